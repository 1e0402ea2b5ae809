<%@ Control Language="C#" AutoEventWireup="true" Inherits="Talralor.Mails.ConctactUs" %>
<div style="font-family:Verdana;font-size:10pt;">
    <p>Contact us request</p>
    <p>
        Dealership name: ##DEALERSHIPNAME<br />
        Contact name: ##CONTACTNAME<br />
        Mobile number: ##MOBILENUMBER<br />
        E-mail address: ##EMAILADDRESS<br />
        Subject: ##SUBJECT
    </p>
    <p>##MESSAGE</p>
</div>
