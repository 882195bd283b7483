/*
 * Checks that the private page redirects an anonymous client to the login page and, after signing
 * in as lucia on the same cookie-keeping client, serves the page with that name in bold.
 */
using System.Net;
using System.Threading.Tasks;
using Xunit;

[Collection("site")]
public class PageTests(Site site)
{
    [Fact]
    public async Task Page_sends_to_login_then_shows_the_signed_in_user()
    {
        using var client = site.NewClient();
        var first = await client.GetAsync("privado/nacionalidad.aspx");
        Assert.Equal(HttpStatusCode.Found, first.StatusCode);
        Assert.Equal("/stubs/login.aspx", first.Headers.Location.OriginalString);

        Assert.Equal(HttpStatusCode.Found, (await site.SignIn(client, "lucia")).StatusCode);
        var page = await client.GetAsync("privado/nacionalidad.aspx");
        Assert.Equal(HttpStatusCode.OK, page.StatusCode);
        Assert.Contains("font-weight:bolder;\">lucia</span>", await page.Content.ReadAsStringAsync());
    }
}
