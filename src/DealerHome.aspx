<%@ Page Language="C#" AutoEventWireup="true" Inherits="Talralor.DealerHome" %>
<!DOCTYPE html>
<html>
<head>
    <title>Dealer portal - home</title>
</head>
<body>
    <h1>Dealer home</h1>
    <p>
        <a href="VehicleManagement.aspx">Vehicles</a> | <a href="DealerUpload.aspx">Upload a vehicle</a> |
        <a href="DashBoardMain.aspx">Campaigns</a> | <a href="AffilliatedPartners.aspx">Affiliated partners</a>
    </p>
    <h2>Reset password</h2>
    <form method="post" action="DealerHome.aspx">
        <input type="hidden" name="Action" value="resetpassword" />
        <p><label>New password <input type="password" name="password" /></label></p>
        <button type="submit">Reset password</button>
    </form>
    <h2>Contact us</h2>
    <form method="post" action="DealerHome.aspx">
        <input type="hidden" name="Action" value="contactus" />
        <p><label>Dealership name <input type="text" name="DealershipNameContactUs" /></label></p>
        <p><label>Contact name <input type="text" name="ContactNameContactUs" /></label></p>
        <p><label>Mobile number <input type="text" name="MobileNumberContactUs" /></label></p>
        <p><label>E-mail address <input type="email" name="EmailAddressContactUs" /></label></p>
        <p><label>Subject <input type="text" name="SubjectContactUs" /></label></p>
        <p><label>Message <textarea name="MessageContactUs"></textarea></label></p>
        <button type="submit">Send</button>
    </form>
</body>
</html>
