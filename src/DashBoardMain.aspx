<%@ Page Language="C#" AutoEventWireup="true" Inherits="Talralor.DashBoardMain" %>
<!DOCTYPE html>
<html>
<head>
    <title>Dealer portal - campaigns</title>
</head>
<body>
    <h1>Campaigns</h1>
    <p><a href="DealerHome.aspx">Dealer home</a></p>
    <h2>Book a marketing campaign</h2>
    <form method="post" action="DashBoardMain.aspx">
        <input type="hidden" name="Action" value="bookmarketingcampaign" />
        <p><label>Dealership name <input type="text" name="DealershipNameMarketing" /></label></p>
        <p><label>Contact name <input type="text" name="ContactNameMarketing" /></label></p>
        <p><label>Mobile number <input type="text" name="MobileNumberMarketing" /></label></p>
        <p><label>E-mail address <input type="email" name="EmailAddressMarketing" /></label></p>
        <p><label>Preferred delivery date <input type="date" name="PreferredDeliveryDateMarketing" /></label></p>
        <p><label>Campaign details <textarea name="CampaignDetailsMarketing"></textarea></label></p>
        <p><label>Special instructions <textarea name="SpecialInstructionsMarketing"></textarea></label></p>
        <button type="submit">Book</button>
    </form>
    <h2>Book an SMS campaign</h2>
    <form method="post" action="DashBoardMain.aspx">
        <input type="hidden" name="Action" value="booksmscampaign" />
        <p><label>Dealership name <input type="text" name="DealershipNameSms" /></label></p>
        <p><label>Contact name <input type="text" name="ContactNameSms" /></label></p>
        <p><label>Mobile number <input type="text" name="MobileNumberSms" /></label></p>
        <p><label>E-mail address <input type="email" name="EmailAddressSms" /></label></p>
        <p><label>Preferred delivery date <input type="date" name="PreferredDeliveryDateSms" /></label></p>
        <p><label>SMS details <textarea name="SMSDetailsSms"></textarea></label></p>
        <p><label>Special instructions <textarea name="SpecialInstructionsSms"></textarea></label></p>
        <button type="submit">Book</button>
    </form>
</body>
</html>
