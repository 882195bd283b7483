/*
 * Checks in headless Chromium that the page shows a 500 from the service as an error box, both
 * when saving a new name and when updating a found one. It seeds a row through the service, signs
 * in through the login form, waits for the search list to fill, then triggers each failure and
 * reads and dismisses the box.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using OpenQA.Selenium.Support.UI;
using Xunit;

/// <summary>Drives the page's own script in Debian's headless Chromium.</summary>
[Collection("site")]
public class BrowserTests(Site site)
{
    [Fact]
    public async Task Page_shows_an_error_when_the_service_refuses_a_save_or_an_update()
    {
        // Saves one row first, so there is at least one nationality for the search and update
        // steps.
        await site.Call("NacionalidadGuardar", "{nombre: \"Peruana\"}");
        var options = new ChromeOptions { BinaryLocation = "/usr/bin/chromium" };
        options.AddArguments("--headless", "--no-sandbox", "--disable-gpu", "--no-first-run",
            "--disable-background-networking", "--disable-component-update", "--disable-sync");
        using var browser = new ChromeDriver(ChromeDriverService.CreateDefaultService("/usr/bin", "chromedriver"), options);
        var wait = new WebDriverWait(browser, TimeSpan.FromSeconds(20));
        browser.Navigate().GoToUrl(new Uri(site.Root, "privado/nacionalidad.aspx"));
        browser.FindElement(By.Id("nombre")).SendKeys("marta");
        browser.FindElement(By.Id("entrar")).Click();
        wait.Until(b => b.FindElements(By.CssSelector("#dropbusqueda option")).Count > 0);

        // Waits for the first error box, reads its text, then clicks Ok so the next step starts
        // with no box open.
        string ShownError()
        {
            var box = wait.Until(b => b.FindElements(By.CssSelector(".sexy-error")).FirstOrDefault());
            string text = box.Text;
            box.FindElement(By.CssSelector("input[value=Ok]")).Click();
            return text;
        }
        // A double quote in the name breaks the JSON that the script writes, so the service answers 500.
        browser.FindElement(By.Id("txtnombre")).SendKeys("Costa \"Rica\"");
        browser.FindElement(By.Id("btnguardar")).Click();
        Assert.Contains("Error 500", ShownError());

        browser.FindElement(By.Id("btnbuscar")).Click();
        // The update button is awaited until displayed after the search, before a quote is typed
        // into the name.
        wait.Until(b => b.FindElement(By.Id("btnactualizar")).Displayed);
        browser.FindElement(By.Id("txtnombre")).SendKeys("\"");
        browser.FindElement(By.Id("btnactualizar")).Click();
        Assert.Contains("Error 500", ShownError());
    }
}
