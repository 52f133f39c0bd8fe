<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="BingMapProjectBetaVersion.Default" %>
<%@ Register TagPrefix="uc" TagName="huongdan" Src="~/huongdan.ascx" %>
<%@ Register TagPrefix="uc" TagName="lienhe" Src="~/lienhe.ascx" %>
<%@ Register TagPrefix="uc" TagName="didong" Src="~/didong.ascx" %>
<!DOCTYPE html>
<html>
<head>
    <meta charset="utf-8" />
    <title>WebMap</title>
    <script type="text/javascript" src="<%= System.Web.Configuration.WebConfigurationManager.AppSettings["MapsApi"] %>"></script>
    <style>
        #tabs div { display: inline-block; }
        #left { float: left; width: 200px; }
        #mapDiv { margin-left: 210px; width: 600px; height: 400px; }
    </style>
</head>
<body id="body" runat="server">
    <form id="form1" runat="server">
        <% string tab = Session["MenuTab"] as string ?? strMenuTabSearch;
           string left = Session["LeftMenu"] as string ?? strLeftMenuSearch; %>
        <div id="tabs">
            <% if (tab != "td") { %>
            <asp:Panel ID="pn_tabmenutd" runat="server"><asp:ImageButton ID="td" runat="server" AlternateText="Tìm đường" OnClick="td_Click" /></asp:Panel>
            <asp:Panel ID="pn_tabmenutt_hover" runat="server"><asp:ImageButton ID="tt_hover" runat="server" AlternateText="[Tra từ]" /></asp:Panel>
            <% } else { %>
            <asp:Panel ID="pn_tabmenutd_hover" runat="server"><asp:ImageButton ID="td_hover" runat="server" AlternateText="[Tìm đường]" /></asp:Panel>
            <asp:Panel ID="pn_tabmenutt" runat="server"><asp:ImageButton ID="tt" runat="server" AlternateText="Tra từ" OnClick="tt_Click" /></asp:Panel>
            <% } %>
            <asp:ImageButton ID="lookup" runat="server" AlternateText="Tra cứu" OnClick="LookUp_Click" />
        </div>
        <div id="left">
            <asp:Panel ID="pnLeftMenu2" runat="server">
                <asp:Panel ID="pnLeftMenu" runat="server">
                    <asp:LinkButton ID="lbtnDuongDi2" runat="server" Text="Đường đi" OnClick="duongdi_Click" /><br />
                    <asp:LinkButton ID="lbtnDiDong2" runat="server" Text="Di động" OnClick="didong_Click" /><br />
                    <asp:LinkButton ID="lbtnHuongDan2" runat="server" Text="Hướng dẫn" OnClick="huongdan_Click" /><br />
                    <asp:LinkButton ID="lbtnLienHe2" runat="server" Text="Liên hệ" OnClick="lienhe_Click" />
                </asp:Panel>
            </asp:Panel>
            <% if (left == "huongdan") { %><uc:huongdan ID="tabhuongdan" runat="server" /><% } %>
            <% if (left == "lienhe") { %><uc:lienhe ID="tablienhe" runat="server" /><% } %>
            <% if (left == "didong") { %><uc:didong ID="tabdidong" runat="server" /><% } %>
        </div>
        <div id="mapDiv"></div>
        <% if (tab == "td") { %><asp:Panel ID="pnFootertd" runat="server">WebMap</asp:Panel><% } %>
    </form>
</body>
</html>
