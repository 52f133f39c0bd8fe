/*
 * xUnit tests that request pages from the running site and check the returned HTML, including how
 * Default.aspx changes across postbacks. Each test gets its own client, and so its own session.
 * Multi-step tests feed each response's HTML into the next Site.PostBack call, so the page's
 * hidden state fields carry over from one step to the next.
 */
using Xunit;

namespace BingMapProjectBetaVersion.Tests
{
    /// <summary>
    /// IClassFixture gives every test in this class the same Site, so the site starts once and is
    /// shared by all these tests.
    /// </summary>
    public class DefaultTests : IClassFixture<Site>
    {
        readonly Site site;

        public DefaultTests(Site site) => this.site = site;

        [Fact]
        public async Task MapPageStartsTheMapOnLoad()
        {
            var html = await site.Client().GetStringAsync("Default.aspx");
            Assert.Contains("<body id=\"body\" onload=\"initialize()\" onunload=\"GUnload()\">", html);
            Assert.Contains("function initialize()", html);
            Assert.Contains("var location = new GLatLng(centerLatitude, centerLongitude);", html);
        }

        [Fact]
        public async Task MapPageLoadsTheMapsApiFromItsSetting()
        {
            var client = site.Client();
            // Both requests use one client; the second checks that the script the page points at
            // is served and defines GMap2.
            Assert.Contains("<script type=\"text/javascript\" src=\"/stubs/gmaps.js\">", await client.GetStringAsync("Default.aspx"));
            Assert.Contains("function GMap2(div)", await client.GetStringAsync("stubs/gmaps.js"));
        }

        [Theory]
        [InlineData("Admin/LoginUI.aspx")]
        [InlineData("Admin/AdminUI.aspx")]
        public async Task AdminPagesAnswerWithTheirForm(string page)
        {
            Assert.Contains("id=\"form1\"", await site.Client().GetStringAsync(page));
        }

        [Fact]
        public async Task TabButtonsSelectTheirTab()
        {
            var client = site.Client();
            var html = await client.GetStringAsync("Default.aspx");
            // On first load the td tab's ids render and the tt tab's do not; posting tt's image
            // coordinates swaps them, and posting td swaps them back.
            AssertRendered(html, "pn_tabmenutd_hover pn_tabmenutt pnFootertd", "pn_tabmenutd pn_tabmenutt_hover");
            html = await Site.PostBack(client, html, "tt.x", "5", "tt.y", "5");
            AssertRendered(html, "pn_tabmenutd pn_tabmenutt_hover", "pn_tabmenutd_hover pn_tabmenutt pnFootertd");
            html = await Site.PostBack(client, html, "td.x", "5", "td.y", "5");
            AssertRendered(html, "pn_tabmenutd_hover pn_tabmenutt pnFootertd", "pn_tabmenutd pn_tabmenutt_hover");
        }

        [Fact]
        public async Task LeftMenuPicksTheControlShown()
        {
            var client = site.Client();
            var html = await client.GetStringAsync("Default.aspx");
            Assert.DoesNotContain("<h3>", html);
            // Each link is posted from the previous page's HTML; an empty expected title, as for
            // lbtnDuongDi2, means none of the three headings may appear.
            foreach (var (link, shown) in new[] { ("lbtnHuongDan2", "Hướng dẫn"), ("lbtnLienHe2", "Liên hệ"), ("lbtnDiDong2", "Di động"), ("lbtnDuongDi2", "") })
            {
                html = await Site.PostBack(client, html, "__EVENTTARGET", link);
                Assert.Contains("id=\"pnLeftMenu\"", html);
                // Each heading must be present exactly when its title equals the expected one, so
                // no other panel's heading may also render.
                foreach (var title in new[] { "Hướng dẫn", "Liên hệ", "Di động" })
                    Assert.True(html.Contains("<h3>" + title + "</h3>") == (title == shown), link + ": " + title);
            }
        }

        [Fact]
        public async Task LookUpTogglesTheSquareScript()
        {
            var client = site.Client();
            var html = await client.GetStringAsync("Default.aspx");
            Assert.DoesNotContain("GPolygon", html);
            html = await Site.PostBack(client, html, "lookup.x", "5", "lookup.y", "5");
            Assert.Contains("GPolygon", html);
            // Posting the same button again must remove GPolygon, so the look-up state has to
            // survive between postbacks.
            html = await Site.PostBack(client, html, "lookup.x", "5", "lookup.y", "5");
            Assert.DoesNotContain("GPolygon", html);
        }

        /// <summary>
        /// Ids are matched as whole id="..." attributes, so pn_tabmenutd does not match inside
        /// pn_tabmenutd_hover.
        /// </summary>
        static void AssertRendered(string html, string shown, string hidden)
        {
            foreach (var id in shown.Split(' '))
                Assert.True(html.Contains("id=\"" + id + "\""), id + " not rendered");
            foreach (var id in hidden.Split(' '))
                Assert.False(html.Contains("id=\"" + id + "\""), id + " rendered");
        }
    }
}
