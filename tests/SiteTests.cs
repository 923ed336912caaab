/*
 * Starts the site once for the test class, then drives its requirement forms over HTTP. Each post
 * first reads the page's hidden fields, fills the four text fields, presses the Submit button and
 * checks the HTML that comes back. A local SMTP server on port 2525 catches the mail in the tests
 * that expect sending. The Site fixture is shared by all tests and kills its process tree when
 * they finish.
 */
using System.Diagnostics;
using System.Net;
using System.Text.RegularExpressions;
using netDumbster.smtp;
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
        // Tries up to 120 times with a one-second sleep between failures, so the site gets about
        // two minutes to answer.
        for (var tries = 0; tries < 120; tries++, Thread.Sleep(1000))
        {
            // While the site boots, refused connections surface from .Result as AggregateException
            // and are ignored, and a non-success status also leads to another try.
            try { if (Http.GetAsync("about.aspx").Result.IsSuccessStatusCode) return; }
            catch (AggregateException) { }
        }
        throw new TimeoutException("the site did not answer");
    }

    /// <summary>
    /// Kill(true) ends the whole process tree that the start script launched, not just the script
    /// itself.
    /// </summary>
    public void Dispose() => start.Kill(true);
}

public class SiteTests(Site site) : IClassFixture<Site>
{
    static readonly string[] Fields = { "txtFullName", "txtEmailID", "txtContact", "txtRequirement" };
    static readonly string[] Placeholders = { "Full Name", "Email ID", "Contact No", "Requirement" };
    static readonly string[] Filled = { "Jane Doe", "jane@example.org", "555 0100", "A boat for four" };

    /// <summary>Opens the page, then posts it back with the four values and the button.</summary>
    async Task<string> Post(string page, string[] values)
    {
        // Hidden inputs from a fresh GET, such as view state, go back with the post so the server
        // accepts it. The pattern expects the attributes in the order type, name, id, value.
        var form = Regex.Matches(await site.Http.GetStringAsync(page), "<input type=\"hidden\" name=\"(\\w+)\" id=\"\\w+\" value=\"([^\"]*)\"")
            .ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value));
        // Values pair with Fields by index.
        for (var i = 0; i < 4; i++) form[Fields[i]] = values[i];
        // Naming the button in the form tells the server which control posted the page.
        form["cmdSubmit"] = "Submit";
        var response = await site.Http.PostAsync(page, new FormUrlEncodedContent(form));
        return await response.Content.ReadAsStringAsync();
    }

    /// <summary>The text that a TextBox or a multi-line TextBox shows in the page.</summary>
    static string Field(string html, string name)
    {
        // Either a single-line input with its value before name, or a textarea with its text after
        // the tag. Only one group matches, so joining the two gives the shown text.
        var match = Regex.Match(html, $"(?:value=\"([^\"]*)\" )?name=\"{name}\" id=\"{name}\"(?: />|>\\s*([^<]*)</textarea>)");
        Assert.True(match.Success, name);
        return WebUtility.HtmlDecode(match.Groups[1].Value + match.Groups[2].Value);
    }

    [Theory]
    [InlineData("about.aspx", "About us")]
    [InlineData("contact.aspx", "Contact us")]
    public async Task PageOpens(string page, string text)
    {
        var response = await site.Http.GetAsync(page);
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Assert.Contains(text, await response.Content.ReadAsStringAsync());
    }

    [Theory]
    [InlineData("customized.aspx")]
    [InlineData("fishing.aspx")]
    [InlineData("elrilio.aspx")]
    public async Task FormMailsRequirementAndClears(string page)
    {
        using var smtp = SimpleSmtpServer.Start(2525);
        var html = await Post(page, Filled);
        Assert.Contains("style=\"color:Green;\">Requirement Send Successfully...", html);
        // Exactly one mail must arrive.
        var mail = Assert.Single(smtp.ReceivedEmail);
        Assert.Equal("requirements@localhost", Assert.Single(mail.ToAddresses).Address);
        foreach (var value in Filled) Assert.Contains(value, mail.MessageParts[0].BodyData);
        foreach (var field in Fields) Assert.Equal("", Field(html, field));
    }

    [Theory]
    [InlineData(0, "")]
    [InlineData(0, "Full Name")]
    [InlineData(1, "")]
    [InlineData(1, "Email ID")]
    [InlineData(2, "")]
    [InlineData(2, "Contact No")]
    [InlineData(3, "")]
    [InlineData(3, "Requirement")]
    public async Task MissingFieldIsPromptedAndNotSent(int field, string value)
    {
        using var smtp = SimpleSmtpServer.Start(2525);
        // Cloning keeps the shared Filled array unchanged for other tests.
        var values = (string[])Filled.Clone();
        // For example, field 0 set to "Full Name": the placeholder text must be rejected just like
        // an empty field.
        values[field] = value;
        var html = await Post("customized.aspx", values);
        Assert.Contains("style=\"color:Red;\">Please Enter Your " + Placeholders[field], html);
        Assert.Equal(0, smtp.ReceivedEmailCount);
    }

    [Fact]
    public async Task FailedSendKeepsEntries()
    {
        // No SMTP server is started here, so sending fails and the page must keep what was typed.
        var html = await Post("fishing.aspx", Filled);
        Assert.Contains("style=\"color:Red;\">Requirement is not Send Successfully...", html);
        for (var i = 0; i < 4; i++) Assert.Equal(Filled[i], Field(html, Fields[i]));
    }
}
