// Stand-in for Microsoft's ReportViewer for Web Forms (a report renderer that no registry serves here).
// It renders each data set of the local report's .rdlc as a plain HTML table: one column per field,
// one row per item of the data source of the same name.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Xml.Linq;

namespace Microsoft.Reporting.WebForms
{
    public class ReportViewer : Control
    {
        public LocalReport LocalReport { get; } = new LocalReport();

        public bool ShowParameterPrompts { get; set; } = true;

        public bool ShowReportBody { get; set; } = true;

        protected override void Render(HtmlTextWriter writer)
        {
            if (!ShowReportBody)
                return;
            foreach (var dataSet in XDocument.Load(LocalReport.ReportPath).Descendants().Where(e => e.Name.LocalName == "DataSet"))
            {
                string name = (string)dataSet.Attribute("Name");
                var source = LocalReport.DataSources.FirstOrDefault(s => s.Name == name);
                if (source == null)
                    throw new InvalidOperationException("A data source instance has not been supplied for the data source '" + name + "'.");
                var dataFields = dataSet.Descendants().Where(e => e.Name.LocalName == "DataField").Select(e => e.Value).ToList();
                writer.Write("<table>");
                foreach (object item in (IEnumerable)source.Value)
                {
                    writer.Write("<tr>");
                    foreach (string dataField in dataFields)
                        writer.Write("<td>" + HttpUtility.HtmlEncode(item.GetType().GetProperty(dataField).GetValue(item, null)) + "</td>");
                    writer.Write("</tr>");
                }
                writer.Write("</table>");
            }
        }
    }

    public class LocalReport
    {
        public string ReportPath { get; set; }

        public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();

        public void Refresh()
        {
        }
    }

    public class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }

        public object Value { get; }
    }
}
