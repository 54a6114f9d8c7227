<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="DropshipSuppliersReport.aspx.cs" Inherits="Suppliers.Default" %>
<%@ Register Assembly="Microsoft.ReportViewer.WebForms" Namespace="Microsoft.Reporting.WebForms" TagPrefix="rsweb" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Suppliers</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <rsweb:ReportViewer ID="ReportViewer" runat="server" />
    </form>
</body>
</html>
