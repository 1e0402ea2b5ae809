<%@ Control Language="C#" AutoEventWireup="true" Inherits="Talralor.Mails.MarketingCampaignMail" %>
<div style="font-family:Verdana;font-size:10pt;">
    <p>Marketing campaign booking</p>
    <p>
        Dealership name: ##DEALERSHIPNAME<br />
        Contact name: ##CONTACTNAME<br />
        Mobile number: ##MOBILENUMBER<br />
        E-mail address: ##EMAILADDRESS<br />
        Preferred delivery date: ##PREFERREDDELIVERYDATE
    </p>
    <p>Campaign details: ##CAMPAIGNDETAILS</p>
    <p>Special instructions: ##SPECIALINSTRUCTIONS</p>
</div>
