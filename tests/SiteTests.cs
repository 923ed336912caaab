using System.Diagnostics;
using System.Net;
using Xunit;

/// <summary>Starts the site with the README's command and stops it after the tests.</summary>
public class Site : IDisposable
{
    readonly Process start;
    public readonly HttpClient Http = new() { BaseAddress = new Uri("http://127.0.0.1:8080/") };

    public Site()
    {
        var root = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(root, "start"))) root = Path.GetDirectoryName(root)!;
        start = Process.Start(new ProcessStartInfo(Path.Combine(root, "start")))!;
        for (var tries = 0; tries < 120; tries++, Thread.Sleep(1000))
        {
            try { if (Http.GetAsync("about.aspx").Result.IsSuccessStatusCode) return; }
            catch (AggregateException) { }
        }
        throw new TimeoutException("the site did not answer");
    }

    public void Dispose() => start.Kill(true);
}

public class SiteTests(Site site) : IClassFixture<Site>
{
    [Theory]
    [InlineData("about.aspx", "About us")]
    [InlineData("contact.aspx", "Contact us")]
    public async Task PageOpens(string page, string text)
    {
        var response = await site.Http.GetAsync(page);
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Assert.Contains(text, await response.Content.ReadAsStringAsync());
    }
}
