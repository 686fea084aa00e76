using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// A browser for the tests: keeps cookies, and posts a page's form back with its hidden fields.
public class Browser
{
    /// <summary>
    /// The trailing slash matters: every path is resolved against Root with new Uri, so without it
    /// the last segment of the address would be replaced.
    /// </summary>
    public static readonly Uri Root = new Uri(Environment.GetEnvironmentVariable("SITE_URL") ?? "http://127.0.0.1:8081/");
    public readonly CookieContainer Cookies = new CookieContainer();
    readonly HttpClient http;
    Uri url;
    public string Page;

    /// <summary>
    /// The loop retries once a second, up to 120 times. If the site never answers, it gives up
    /// without throwing and the tests fail on their own requests.
    /// </summary>
    static Browser()
    {
        // the first request of a fresh site compiles its pages
        for (int i = 0; i < 120; i++)
        {
            try { new HttpClient().GetAsync(Root).Result.EnsureSuccessStatusCode(); return; }
            catch (Exception) { Thread.Sleep(1000); }
        }
    }

    public Browser()
    {
        http = new HttpClient(new SocketsHttpHandler
        {
            CookieContainer = Cookies,
            // the BBS cookie holds the user name as UTF-8, as a browser keeps it
            RequestHeaderEncodingSelector = (name, request) => Encoding.UTF8,
            ResponseHeaderEncodingSelector = (name, request) => Encoding.UTF8
        }) { Timeout = TimeSpan.FromMinutes(2) };
    }

    public string Get(string path)
    {
        return Read(http.GetAsync(new Uri(Root, path)).Result);
    }

    // fields are name/value pairs; a pair whose value is a byte[] is posted as a file
    public string Post(params object[] fields)
    {
        var form = new MultipartFormDataContent();
        // Any hidden field whose name the caller passes is left out, so the caller's value
        // replaces the page's value instead of being sent twice.
        var given = new HashSet<object>(fields);
        // The pattern only matches hidden inputs written with type, name, id and value in this
        // order.
        foreach (Match m in Regex.Matches(Page, "<input type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]+\" value=\"([^\"]*)\""))
            if (!given.Contains(m.Groups[1].Value)) form.Add(new StringContent(WebUtility.HtmlDecode(m.Groups[2].Value)), m.Groups[1].Value);
        // Fields must come in pairs. An odd count throws when the last value is read.
        for (int i = 0; i < fields.Length; i += 2)
        {
            if (fields[i + 1] is byte[] file) form.Add(new ByteArrayContent(file), (string)fields[i], (string)fields[i] + ".png");
            else form.Add(new StringContent((string)fields[i + 1]), (string)fields[i]);
        }
        // The action is resolved against the address of the last response, not Root, so relative
        // actions point back to the current page. With no form the action is empty and the post
        // goes to that same address.
        string action = WebUtility.HtmlDecode(Regex.Match(Page, "<form [^>]*action=\"([^\"]*)\"").Groups[1].Value);
        return Read(http.PostAsync(new Uri(url, action), form).Result);
    }

    public byte[] Bytes(string path)
    {
        return http.GetByteArrayAsync(new Uri(Root, path)).Result;
    }

    string Read(HttpResponseMessage response)
    {
        // After redirects this is the final address, which Post resolves the next action against.
        url = response.RequestMessage.RequestUri;
        Page = response.Content.ReadAsStringAsync().Result;
        // The body is kept before the assert so a failure shows it.
        Assert.True(response.IsSuccessStatusCode, url + "\n" + Page);
        return Page;
    }

    // the name of the button in the grid row that links to ?menuID=id
    public string RowButton(int id)
    {
        // Singleline lets the lazy .*? span lines; it stops at the first delete button after the
        // link. Gives an empty string when nothing matches.
        return Regex.Match(Page, "menuID=" + id + "\".*?name=\"([^\"]+)\" value=\"删 除\"", RegexOptions.Singleline).Groups[1].Value;
    }

    public static Browser Admin()
    {
        var b = new Browser();
        b.Get("admin/login.aspx");
        b.Post("TextBox1", "admin", "TextBox2", "admin", "Button1", "登 陆");
        return b;
    }
}
