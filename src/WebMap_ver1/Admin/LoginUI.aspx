<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="LoginUI.aspx.cs" Inherits="BingMapProjectBetaVersion.Admin.LoginUI" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>Đăng nhập</title>
</head>
<body>
    <form id="form1" runat="server">
        <h1>Đăng nhập</h1>
    </form>
</body>
</html>
