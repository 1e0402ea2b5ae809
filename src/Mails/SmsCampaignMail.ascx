<%@ Control Language="C#" AutoEventWireup="true" Inherits="Talralor.Mails.SmsCampaignMail" %>
<div style="font-family:Verdana;font-size:10pt;">
    <p>SMS campaign booking</p>
    <p>
        Dealership name: ##DEALERSHIPNAME<br />
        Contact name: ##CONTACTNAME<br />
        Mobile number: ##MOBILENUMBER<br />
        E-mail address: ##EMAILADDRESS<br />
        Preferred delivery date: ##PREFERREDDELIVERYDATE
    </p>
    <p>SMS details: ##SMSDETAILS</p>
    <p>Special instructions: ##SPECIALINSTRUCTIONS</p>
</div>
