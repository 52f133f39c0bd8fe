<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AdminUI.aspx.cs" Inherits="BingMapProjectBetaVersion.Admin.AdminUI" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>Quản trị</title>
</head>
<body id="body" runat="server">
    <form id="form1" runat="server">
        <h1>Quản trị</h1>
    </form>
</body>
</html>
