<%@ Page Language="C#" AutoEventWireup="true" Inherits="Talralor.AffilliatedPartners" %>
<!DOCTYPE html>
<html>
<head>
    <title>Dealer portal - affiliated partners</title>
</head>
<body>
    <h1>Affiliated partners</h1>
    <p><a href="DealerHome.aspx">Dealer home</a></p>
</body>
</html>
