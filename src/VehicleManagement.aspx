<%@ Page Language="C#" AutoEventWireup="true" Inherits="Talralor.VehicleManagement" %>
<!DOCTYPE html>
<html>
<head>
    <title>Dealer portal - vehicles</title>
</head>
<body>
    <h1>Vehicles</h1>
    <p><a href="DealerHome.aspx">Dealer home</a> | <a href="DealerUpload.aspx">Upload a vehicle</a></p>
    <form id="frmVehicleManagement" runat="server">
        <p><label>Condition <input type="text" id="txtVehicleCondition" runat="server" /></label></p>
        <p><label>Price <input type="text" id="txtVehiclePrice" runat="server" /></label></p>
        <p><label>Mileage <input type="text" id="txtVehicleMileage" runat="server" /></label></p>
        <p><label>Description <textarea id="txtVehicleDescription" runat="server"></textarea></label></p>
        <p><label>Comments <textarea id="txtComments" runat="server"></textarea></label></p>
    </form>
    <pre id="lists"></pre>
    <script>
        document.getElementById("lists").textContent = JSON.stringify({ AllVehicles: AllVehicles, AllWebsites: AllWebsites }, null, 2);
    </script>
    <h2>Mark available</h2>
    <form method="post" action="VehicleManagement.aspx">
        <input type="hidden" name="Action" value="vehicleavailable" />
        <label>Vehicle ID <input type="text" name="vehicleID" /></label>
        <button type="submit">Available</button>
    </form>
    <h2>Mark sold</h2>
    <form method="post" action="VehicleManagement.aspx">
        <input type="hidden" name="Action" value="vehiclesold" />
        <label>Vehicle ID <input type="text" name="vehicleID" /></label>
        <button type="submit">Sold</button>
    </form>
    <h2>Remove vehicle</h2>
    <form method="post" action="VehicleManagement.aspx">
        <input type="hidden" name="Action" value="removevehicle" />
        <label>Vehicle ID <input type="text" name="vehicleID" /></label>
        <button type="submit">Remove</button>
    </form>
    <h2>Vehicle images</h2>
    <form method="post" action="VehicleManagement.aspx">
        <input type="hidden" name="Action" value="viewdealervehicleimages" />
        <label>Vehicle ID <input type="text" name="vehicleID" /></label>
        <button type="submit">View images</button>
    </form>
    <h2>Update vehicle details</h2>
    <form method="post" action="VehicleManagement.aspx">
        <input type="hidden" name="Action" value="updatevehicledetails" />
        <p><label>Vehicle ID <input type="text" name="vehicleID" /></label></p>
        <p><label>Condition <input type="text" name="vehicleCondition" /></label></p>
        <p><label>Price <input type="text" name="vehiclePrice" /></label></p>
        <p><label>Mileage <input type="text" name="vehicleMileage" /></label></p>
        <p><label>Description <textarea name="vehicleDescription"></textarea></label></p>
        <p><label>Comments <textarea name="comments"></textarea></label></p>
        <p><label>Websites (as "1,3,") <input type="text" name="websites" /></label></p>
        <button type="submit">Save</button>
    </form>
</body>
</html>
