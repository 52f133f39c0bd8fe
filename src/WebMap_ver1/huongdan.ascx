<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="huongdan.ascx.cs" Inherits="BingMapProjectBetaVersion.huongdan" %>
<div class="tab">
    <h3>Hướng dẫn</h3>
</div>
