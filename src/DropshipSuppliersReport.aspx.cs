/*
 * Renders one of two local RDLC supplier reports in the ReportViewer on the page's first load. The
 * ExcludeInactiveSuppliers query value picks the report: exactly "true" or "false" runs the
 * DC-linked stored procedure with DCId and PrintOption, and anything else runs the dropship
 * supplier listing. Both reports are loaded from the application base directory.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using Microsoft.Reporting.WebForms;
using Suppliers.DataContext;

namespace Suppliers
{
    public class Default : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;

        protected ReportViewer ReportViewer;

        protected ScriptManager ScriptManager1;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                LanmeRelDataContext _dataContext = new LanmeRelDataContext();

                string reportPath = AppDomain.CurrentDomain.BaseDirectory;

                // The comparison is case-sensitive, so "True" or a missing value falls through to
                // the dropship report.
                if (Request.QueryString["ExcludeInactiveSuppliers"] == "true" || Request.QueryString["ExcludeInactiveSuppliers"] == "false")
                {
                    // A missing DCId converts to 0, and a non-numeric one throws FormatException.
                    int? dcId = Convert.ToInt32(Request.QueryString["DCId"]);
                    String printOption = Request.QueryString["PrintOption"];
                    bool? excludeInactiveSuppliers = Convert.ToBoolean(Request.QueryString["ExcludeInactiveSuppliers"]);
                
                    reportPath = "LinkedToDC.rdlc";

                    ReportViewer.LocalReport.ReportPath = AppDomain.CurrentDomain.BaseDirectory + reportPath;
                    ReportViewer.ShowParameterPrompts = false;
                    // The name "SuppliersLinkedToDC" must match the dataset name inside
                    // LinkedToDC.rdlc.
                    ReportViewer.LocalReport.DataSources.Add(new ReportDataSource("SuppliersLinkedToDC", _dataContext.listSuppliersLinkedToDC(dCId: dcId, excludeInactiveSuppliers: excludeInactiveSuppliers, reportOption: printOption).AsQueryable()));
                    ReportViewer.ShowReportBody = true;
                    ReportViewer.LocalReport.Refresh();
                }
                else
                {
                    reportPath += "DSHSuppliers.rdlc";
                    ReportViewer.LocalReport.ReportPath = reportPath;
                    ReportViewer.LocalReport.DataSources.Add(new ReportDataSource("DropshipSuppliersDataSet", _dataContext.listSuppliers_new().AsQueryable()));
                }
            }
        }
    }
}
