using Xunit;

namespace BingMapProjectBetaVersion.Tests
{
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
        }

        [Theory]
        [InlineData("Admin/LoginUI.aspx")]
        [InlineData("Admin/AdminUI.aspx")]
        public async Task AdminPagesAnswerWithTheirForm(string page)
        {
            Assert.Contains("id=\"form1\"", await site.Client().GetStringAsync(page));
        }
    }
}
