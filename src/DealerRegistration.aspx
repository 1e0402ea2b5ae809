<%@ Page Language="C#" AutoEventWireup="true" Inherits="Talralor.DealerRegistration" %>
<!DOCTYPE html>
<html>
<head>
    <title>Dealer portal - register a dealership</title>
</head>
<body>
    <h1>Register a dealership</h1>
    <form method="post" action="DealerRegistration.aspx">
        <input type="hidden" name="Action" value="register" />
        <p><label>Dealership name <input type="text" name="DealershipName" /></label></p>
        <p><label>Director name <input type="text" name="DirectorName" /></label></p>
        <p><label>Company registration <input type="text" name="Registration" /></label></p>
        <p><label>Finance house <input type="text" name="FinanceHouse" /></label></p>
        <p><label>FSP number <input type="text" name="FSPNumber" /></label></p>
        <p><label>VAT number <input type="text" name="VatNumber" /></label></p>
        <p><label>Telephone number <input type="text" name="TelephoneNumber" /></label></p>
        <p><label>Mobile number <input type="text" name="MobileNumber" /></label></p>
        <p><label>E-mail address <input type="email" name="EmailAddress" /></label></p>
        <p><label>Street address <input type="text" name="StreetAddress1" /></label> <input type="text" name="StreetAddress2" /></p>
        <p><label>Street code <input type="text" name="StreetCode" /></label></p>
        <p><label>Postal address <input type="text" name="PostalAddress1" /></label> <input type="text" name="PostalAddress2" /></p>
        <p><label>Postal code <input type="text" name="PostalCode" /></label></p>
        <p><label>Website <input type="text" name="DealerWebsite" /></label></p>
        <p>
            <label><input type="checkbox" name="chkDealerShipTypeNew" value="true" /> New vehicles</label>
            <label><input type="checkbox" name="chkDealerShipTypeUsed" value="true" /> Used vehicles</label>
        </p>
        <p><label>Password <input type="password" name="Password" /></label> (8 to 20 characters: a digit, a lower-case and an upper-case letter and a symbol)</p>
        <button type="submit">Register</button>
    </form>
    <form id="frmDealerRegistration" runat="server">
        <asp:Button ID="btnLogin" runat="server" Text="Log in" OnClick="btnLogin_Click" />
    </form>
</body>
</html>
