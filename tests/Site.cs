using System.Diagnostics;
using System.Net;
using System.Text.RegularExpressions;

namespace BingMapProjectBetaVersion.Tests
{
    /// <summary>Starts the site with ./run on a port of its own and ends the whole process tree afterwards.</summary>
    public class Site : IDisposable
    {
        const string Port = "8091";
        readonly Process run;

        public Site()
        {
            // The run script sits four levels above the test output directory.
            var root = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../.."));
            run = Process.Start(Path.Combine(root, "run"), Port);
            // The filter rethrows once three minutes pass or run exits; until then it retries each
            // second.
            for (var until = DateTime.Now.AddMinutes(3); ; Thread.Sleep(1000))
            {
                try { Client().GetStringAsync("Default.aspx").Wait(); return; }
                catch when (DateTime.Now < until && !run.HasExited) { }
            }
        }

        /// <summary>A browser of its own: a new session, cookies kept, redirects followed.</summary>
        public HttpClient Client() =>
            new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() })
            {
                // Without the trailing slash, relative paths would replace the last segment.
                BaseAddress = new Uri("http://127.0.0.1:" + Port + "/"),
            };

        /// <summary>Posts Default.aspx back from the page in html, with its hidden fields and the given ones.</summary>
        public static async Task<string> PostBack(HttpClient client, string html, params string[] fields)
        {
            // Only fields whose name starts with __ and equals their id are copied.
            var form = Regex.Matches(html, "name=\"(__\\w+)\" id=\"\\1\" value=\"([^\"]*)\"")
                .ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Value);
            // Fields are name-value pairs that override copied ones; an odd count throws.
            for (var i = 0; i < fields.Length; i += 2)
                form[fields[i]] = fields[i + 1];
            var response = await client.PostAsync("Default.aspx", new FormUrlEncodedContent(form));
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        public void Dispose() => run.Kill(true);
    }
}
