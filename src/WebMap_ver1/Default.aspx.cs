/*
 * Serves the main map page by registering a client script block, built from session state, and
 * wiring the body's load and unload events to it. Button handlers store the chosen tab or left
 * menu in session. The lookup button toggles a session flag and redirects, so the next load builds
 * the script with or without the square-drawing click handler. Session values carry state between
 * one user's requests, while the two static strings are shared by every request in the
 * application.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Data.SqlTypes;



namespace BingMapProjectBetaVersion
{
    public partial class Default : System.Web.UI.Page
    {
        #region Variables For Find Way Use
        #endregion

        #region Variables For Search Use
        /// <summary>
        /// Static, so one value is shared by all users rather than kept per session.
        /// </summary>
        public static string strMenuTabSearch = "td";
        /// <summary>
        /// form() is the only code here that changes this value, and the change is seen by every
        /// user.
        /// </summary>
        public static string strLeftMenuSearch = "duongdi";
        #endregion
        #region Variables For Dictonary Use
        #endregion

        protected void Page_Load(object sender, EventArgs e)
        {
            /* set body properties */
            Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "initialize", Script());
            // initialize() is defined inside the script block registered just above.
            body.Attributes.Add("onload", "initialize()");
            body.Attributes.Add("onunload", "GUnload()");
        }

        protected void tt_Click(object sender, ImageClickEventArgs e)
        {
            // Stores the selected tab for later requests; no redirect follows.
            Session["MenuTab"] = "tt";
        }

        protected void td_Click(object sender, ImageClickEventArgs e)
        {
            Session["MenuTab"] = "td";
        }

        protected void LookUp_Click(object sender, ImageClickEventArgs e)
        {
            // The "as" cast yields null when the key is missing or holds a non-string.
            string CheckLookUpSession = Session["CheckLookUp"] as string;
            // Acts as a toggle: null or "" becomes "yes", and any other value becomes "".
            if (CheckLookUpSession == "" || CheckLookUpSession == null)
            {
                Session["CheckLookUp"] = "yes";
            }
            else
            {
                Session["CheckLookUp"] = "";
            }
            // Page_Load runs before click handlers and has already built the script, so the
            // redirect starts a fresh request whose Script() sees the new flag.
            Response.Redirect("Default.aspx");
        }

        protected void duongdi_Click(object sender, EventArgs e)
        {
            // Records the chosen left menu item in session; the other menu handlers below do the
            // same with their own value.
            Session["LeftMenu"] = "duongdi";
        }

        protected void lienhe_Click(object sender, EventArgs e)
        {
            Session["LeftMenu"] = "lienhe";
        }

        protected void didong_Click(object sender, EventArgs e)
        {
            Session["LeftMenu"] = "didong";
        }

        protected void huongdan_Click(object sender, EventArgs e)
        {
            Session["LeftMenu"] = "huongdan";
        }

        protected void form()
        {
            // Writes the static field, so the change affects all users, not just this session.
            strLeftMenuSearch = "huongdan";
        }

        public string Script()
        {
            // Centres the map at zoom 13. Both click listeners fire on every click, adding a
            // marker and opening an info window that shows "lat;lng".
            string mapScriptStart = @"<script language='JavaScript'> 
                                    var centerLatitude = 10.779622500015304;
                                    var centerLongitude = 106.68488502502441;
                                    var startZoom = 13;
                                    var map;

                                    function initialize() {
                                        if (GBrowserIsCompatible()) {
                                            map = new GMap2(document.getElementById('mapDiv'));
                                            var location = new GLatLng(centerLatitude, centerLongitude);                                         
                                            map.setCenter(location, startZoom);
                                            //allow the user to click the map to create a marker
                                            GEvent.addListener(map, 'click', function (overlay, latlng) {
                                                var marker = new GMarker(latlng)
                                                map.addOverlay(marker);
                                            });
                                            GEvent.addListener(map, 'click', function (overlay, latlng) {
                                                map.openInfoWindow(latlng, document.createTextNode(latlng.lat()+';'+latlng.lng()));
                                            });";
            // Draws a square around the clicked point. A click at 10.78, 106.68 gives corners from
            // 10.79, 106.67 to 10.77, 106.69, and the first vertex is repeated to close the ring.
            string lookUpScript = @"GEvent.addListener(map, 'click', function(overlay, latlng) {
                                              var lat = latlng.lat();
                                              var lon = latlng.lng();
                                              var latOffset = 0.01;
                                              var lonOffset = 0.01;
                                              var polygon = new GPolygon([
                                                //A
                                                new GLatLng(lat+latOffset, lon - lonOffset),
                                                //B
                                                new GLatLng(lat + latOffset, lon+ lonOffset),
                                                //C
                                                new GLatLng(lat - latOffset, lon+ lonOffset),
                                                //D
                                                new GLatLng(lat-latOffset, lon - lonOffset),
                                                //A
                                                new GLatLng(lat+latOffset, lon - lonOffset)
                                              ], '#f33f00', 5, 1, '#ff0000', 0.2);
                                              map.addOverlay(polygon);
                                            });";
            // Closes the if block and the initialize function opened in mapScriptStart, so it must
            // be concatenated last.
            string mapScriptEnd = @"map.setUIToDefault();
                                        }
                                    }
                                    window.onload = init();
                                    window.onunload = GUnload();
                           </script>";

            string checkLookUp = Session["CheckLookUp"] as string;
            // Any non-empty value, such as "yes", includes the lookup handler; null or "" omits
            // it.
            if (!(checkLookUp == "" || checkLookUp == null))
            {
                // The lookup listener is placed inside initialize, after the map exists and before
                // the closing braces.
                return mapScriptStart + lookUpScript + mapScriptEnd;
            }
            else
            {
                return mapScriptStart + mapScriptEnd;
            }
        }
    }
}
