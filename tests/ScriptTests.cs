/*
 * Fetches the two scripts the page links and checks each for a marker string, proving the site
 * serves them.
 */
using System.Threading.Tasks;
using Xunit;

[Collection("site")]
public class ScriptTests(Site site)
{
    [Fact]
    public async Task Site_serves_the_scripts_that_the_page_links()
    {
        using var client = site.NewClient();
        Assert.Contains("jQuery", await client.GetStringAsync("js/jquery-1.5.2.min.js"));
        Assert.Contains("var Sexy", await client.GetStringAsync("js/sexyalertbox.v1.2.jquery.js"));
    }
}
