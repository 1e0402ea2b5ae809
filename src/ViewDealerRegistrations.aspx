<%@ Page Language="C#" AutoEventWireup="true" Inherits="Talralor.ViewDealerRegistrations" %>
<!DOCTYPE html>
<html>
<head>
    <title>Dealer portal - dealer registrations</title>
</head>
<body>
    <h1>Dealer registrations</h1>
    <form id="form1" runat="server">
        <div id="TransunionRequestTracker" runat="server">
            <asp:Label ID="lblTransuinRequestCounter" runat="server" />
        </div>
    </form>
    <pre id="lists"></pre>
    <script>
        document.getElementById("lists").textContent = JSON.stringify({ AllWebsites: AllWebsites, AllDealers: AllDealers }, null, 2);
    </script>
    <h2>Activate or deactivate a dealer</h2>
    <form method="post" action="ViewDealerRegistrations.aspx">
        <input type="hidden" name="Action" value="activatedealer" />
        <label>Dealer ID <input type="text" name="DealerID" /></label>
        <button type="submit">Activate</button>
    </form>
    <form method="post" action="ViewDealerRegistrations.aspx">
        <input type="hidden" name="Action" value="deactivatedealer" />
        <label>Dealer ID <input type="text" name="DealerID" /></label>
        <button type="submit">Deactivate</button>
    </form>
    <h2>Create a system user</h2>
    <form method="post" action="ViewDealerRegistrations.aspx">
        <input type="hidden" name="Action" value="createuser" />
        <label>E-mail address <input type="email" name="email" /></label>
        <label>Password <input type="password" name="password" /></label>
        <button type="submit">Create</button>
    </form>
    <h2>Dealer vehicles</h2>
    <form method="post" action="ViewDealerRegistrations.aspx">
        <input type="hidden" name="Action" value="viewdealervehicles" />
        <label>Dealer ID <input type="text" name="DealerID" /></label>
        <button type="submit">View vehicles</button>
    </form>
    <form method="post" action="ViewDealerRegistrations.aspx">
        <input type="hidden" name="Action" value="viewdealervehicleimages" />
        <label>Vehicle ID <input type="text" name="vehicleID" /></label>
        <button type="submit">View images</button>
    </form>
    <form method="post" action="ViewDealerRegistrations.aspx">
        <input type="hidden" name="Action" value="activatedealervehicle" />
        <label>Dealer ID <input type="text" name="dealerid" /></label>
        <label>Vehicle ID <input type="text" name="vehicleID" /></label>
        <button type="submit">Activate vehicle</button>
    </form>
    <form method="post" action="ViewDealerRegistrations.aspx">
        <input type="hidden" name="Action" value="removedealervehicle" />
        <label>Dealer ID <input type="text" name="dealerid" /></label>
        <label>Vehicle ID <input type="text" name="vehicleID" /></label>
        <button type="submit">Remove vehicle</button>
    </form>
    <h2>Dealer details and websites</h2>
    <form method="post" action="ViewDealerRegistrations.aspx">
        <input type="hidden" name="Action" value="getdealerwebsites" />
        <label>Dealer ID <input type="text" name="dealerid" /></label>
        <button type="submit">View websites</button>
    </form>
    <form method="post" action="ViewDealerRegistrations.aspx">
        <input type="hidden" name="Action" value="updatedealerwebsites" />
        <p><label>Dealer ID <input type="text" name="dealerid" /></label></p>
        <p><label>Websites (as "1,3,") <input type="text" name="websitesSelected" /></label></p>
        <p><label>Director name <input type="text" name="DirectorName" /></label></p>
        <p><label>Company registration <input type="text" name="Registration" /></label></p>
        <p><label>FSP number <input type="text" name="FSPNumber" /></label></p>
        <p><label>VAT number <input type="text" name="VatNumber" /></label></p>
        <p><label>Telephone number <input type="text" name="TelephoneNumber" /></label></p>
        <p><label>Mobile number <input type="text" name="MobileNumber" /></label></p>
        <p><label>Street address <input type="text" name="StreetAddress1" /></label> <input type="text" name="StreetAddress2" /></p>
        <p><label>Street code <input type="text" name="StreetCode" /></label></p>
        <p><label>Postal address <input type="text" name="PostalAddress1" /></label> <input type="text" name="PostalAddress2" /></p>
        <p><label>Postal code <input type="text" name="PostalCode" /></label></p>
        <button type="submit">Save</button>
    </form>
    <h2>Vehicle websites</h2>
    <form method="post" action="ViewDealerRegistrations.aspx">
        <input type="hidden" name="Action" value="updatevehicledetails" />
        <label>Vehicle ID <input type="text" name="vehicleID" /></label>
        <label>Websites (as "1,3,") <input type="text" name="websites" /></label>
        <button type="submit">Save</button>
    </form>
</body>
</html>
