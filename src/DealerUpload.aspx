<%@ Page Language="C#" AutoEventWireup="true" Inherits="Talralor.DealerUpload" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title>Dealer portal - upload a vehicle</title>
</head>
<body>
    <h1>Upload a vehicle</h1>
    <p><a href="DealerHome.aspx">Dealer home</a> | <a href="VehicleManagement.aspx">Vehicles</a></p>
    <h2>Vehicle search</h2>
    <form method="post" action="DealerUpload.aspx">
        <input type="hidden" name="Action" value="vehiclesearch" />
        <label>MM code <input type="text" name="vehicleMMcode" /></label>
        <label>or VIN <input type="text" name="vehicleVinNumber" /></label>
        <button type="submit">Search</button>
    </form>
    <h2>Vehicle</h2>
    <form id="frmDealerUpload" runat="server" enctype="multipart/form-data">
        <p><label>MM code <input type="text" id="txtMMcode" runat="server" /></label></p>
        <p><label>VIN <input type="text" id="txtVehicleVinNumber" runat="server" /></label></p>
        <p><label>Make <input type="text" id="txtVehicleMake" runat="server" /></label></p>
        <p><label>Model <input type="text" id="txtVehicleModel" runat="server" /></label></p>
        <p><label>Body type <input type="text" id="txtVehicleBodyType" runat="server" /></label></p>
        <p>
            <label>Year <input type="text" id="txtVehicleYear" runat="server" /></label>
            <label><input type="checkbox" id="txtOverrideVehicleYear" runat="server" /> Override the year</label>
        </p>
        <p><label>Transmission <input type="text" id="txtVehicleTransmisson" runat="server" /></label></p>
        <p>
            <label><input type="radio" id="rdbtnDiesel" name="fuel" runat="server" /> Diesel</label>
            <label><input type="radio" id="rdbtnPetrol" name="fuel" runat="server" /> Petrol</label>
            <label><input type="radio" id="rdbtnHybrid" name="fuel" runat="server" /> Hybrid</label>
            <label><input type="radio" id="rdbtnOther" name="fuel" runat="server" /> Other</label>
        </p>
        <p><label>Price <input type="text" id="txtVehiclePrice" runat="server" /></label></p>
        <p><label>Mileage <input type="text" id="txtVehicleMileage" runat="server" /></label></p>
        <p><label>Description <textarea id="txtVehicleDescription" runat="server"></textarea></label></p>
        <p><label>Comments <textarea id="txtComments" runat="server"></textarea></label></p>
        <p>
            <input type="file" id="flVehicles1" runat="server" />
            <input type="file" id="flVehicles2" runat="server" />
            <input type="file" id="flVehicles3" runat="server" />
            <input type="file" id="flVehicles4" runat="server" />
            <input type="file" id="flVehicles5" runat="server" />
            <input type="file" id="flVehicles6" runat="server" />
            <input type="file" id="flVehicles7" runat="server" />
        </p>
        <input type="hidden" id="hdnVehicleID" runat="server" />
        <input type="hidden" id="hdnDealerID" runat="server" />
    </form>
    <pre id="lists"></pre>
    <script>
        document.getElementById("lists").textContent = JSON.stringify({ AllWebsites: AllWebsites }, null, 2);
    </script>
</body>
</html>
