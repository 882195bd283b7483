/*
 * Starts the site with the run script on a free loopback port, waits until its login page answers,
 * and kills the process tree when disposed. SiteCollection shares one instance across every class
 * in the "site" collection, so all tests hit the same running site and data. Clients from
 * NewClient keep cookies and don't follow redirects.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

/// <summary>Starts ../run on a free loopback port for the tests, and stops it after them.</summary>
public sealed class Site : IDisposable
{
    private readonly Process run;
    public readonly Uri Root;

    public Site()
    {
        // Port 0 lets the OS pick a free port; the listener stops at once so the site can bind it.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        Root = new Uri($"http://127.0.0.1:{port}/");

        // Walks up from the test output directory to the first directory that holds run, which
        // becomes the working directory.
        string dir = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "run"))) dir = Path.GetDirectoryName(dir);
        var start = new ProcessStartInfo("bash", "run") { WorkingDirectory = dir };
        start.Environment["PORT"] = port.ToString();
        run = Process.Start(start);

        using var client = NewClient();
        // Polls every half second for up to three minutes, giving up early if the run process has
        // exited.
        for (var until = DateTime.Now.AddMinutes(3); !Up(client); Thread.Sleep(500))
        {
            if (run.HasExited || DateTime.Now > until) throw new InvalidOperationException("./run did not start the site");
        }
    }

    private static bool Up(HttpClient client)
    {
        // Connection errors surface through .Result wrapped in AggregateException and count as not
        // up yet.
        try { return client.GetAsync("stubs/login.aspx").Result.IsSuccessStatusCode; }
        catch (AggregateException) { return false; }
    }

    public HttpClient NewClient() =>
        new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, CookieContainer = new CookieContainer() }) { BaseAddress = Root };

    /// <summary>Signs in through the login stand-in's form and returns where it redirects.</summary>
    public async Task<HttpResponseMessage> SignIn(HttpClient client, string name)
    {
        string form = await client.GetStringAsync("stubs/login.aspx");
        // Pulls the hidden ASP.NET form fields out of the login page so the postback is accepted.
        string Field(string id) => Regex.Match(form, $"id=\"{id}\" value=\"([^\"]*)\"").Groups[1].Value;
        return await client.PostAsync("stubs/login.aspx", new FormUrlEncodedContent(new[] {
            KeyValuePair.Create("__VIEWSTATE", Field("__VIEWSTATE")),
            KeyValuePair.Create("__EVENTVALIDATION", Field("__EVENTVALIDATION")),
            KeyValuePair.Create("nombre", name),
            KeyValuePair.Create("entrar", "Entrar") }));
    }

    /// <summary>Posts to WSPuesto.asmx the way the page's script does and returns msg.d.</summary>
    public async Task<JsonElement> Call(string method, string body)
    {
        using var client = NewClient();
        var answer = await client.PostAsync("WSPuesto.asmx/" + method, new StringContent(body, Encoding.UTF8, "application/json"));
        // Non-200 answers fail the test here, so callers only ever get the d property of a
        // successful body.
        Assert.Equal(HttpStatusCode.OK, answer.StatusCode);
        return JsonDocument.Parse(await answer.Content.ReadAsStringAsync()).RootElement.GetProperty("d");
    }

    /// <summary>
    /// Kill(true) ends the whole tree started by bash, not just bash itself.
    /// </summary>
    public void Dispose() => run.Kill(true);
}

[CollectionDefinition("site")]
public class SiteCollection : ICollectionFixture<Site> { }
