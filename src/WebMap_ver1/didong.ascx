<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="didong.ascx.cs" Inherits="BingMapProjectBetaVersion.didong" %>
<div class="tab">
    <h3>Di động</h3>
</div>
