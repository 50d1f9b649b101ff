<%@ Page Language="C#" AutoEventWireup="false" Inherits="PROJETO.Login" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Login</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:TextBox ID="txtUsuario" runat="server" />
        <asp:TextBox ID="txtSenha" runat="server" TextMode="Password" />
        <asp:Button ID="btnEntrar" runat="server" Text="Entrar" OnClick="btnEntrar_Click" />
        <asp:Label ID="lblMensagem" runat="server" />
    </form>
</body>
</html>
