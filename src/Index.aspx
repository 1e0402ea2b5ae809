<%@ Page Language="C#" AutoEventWireup="true" Inherits="Talralor.Index" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Dealer portal - log in</title>
</head>
<body>
    <form id="frmLogin" runat="server">
        <h1>Dealer portal</h1>
        <p>
            <label for="txtUsername">E-mail address</label>
            <asp:TextBox ID="txtUsername" runat="server" />
        </p>
        <p>
            <label for="txtPassword">Password</label>
            <asp:TextBox ID="txtPassword" runat="server" TextMode="Password" />
        </p>
        <asp:Button ID="btnLogin" runat="server" Text="Log in" OnClick="btnLogin_Click" />
        <p><asp:Label ID="lblMessage" runat="server" /></p>
        <p><a href="DealerRegistration.aspx">Register a dealership</a></p>
    </form>
</body>
</html>
