<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="lienhe.ascx.cs" Inherits="BingMapProjectBetaVersion.lienhe" %>
<div class="tab">
    <h3>Liên hệ</h3>
</div>
