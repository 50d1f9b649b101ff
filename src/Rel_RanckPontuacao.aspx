<%@ Page Language="C#" AutoEventWireup="false" Inherits="PROJETO.Reports.Rel_RanckPontuacao" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Rel_RanckPontuacao</title>
    <link id="commonCss" runat="server" rel="stylesheet" href="~/Styles/common.css" />
    <link id="skinCss" runat="server" rel="stylesheet" href="~/Styles/skin.css" />
</head>
<body>
    <form id="form1" runat="server">
        <telerik:ReportViewer ID="TelerikReportViewer1" runat="server" />
    </form>
</body>
</html>
