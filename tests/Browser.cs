/*
 * A test client that drives the site over HTTP on the local host at port 8080. It keeps the path
 * and markup of the last response so the next call can act on that page. Open fetches a page.
 * Click rebuilds the page's form from its hidden and text inputs, fills the text boxes and sets
 * the postback target from the matching link, then posts to the current Url. Each call blocks on
 * the result and returns the same instance, so steps chain.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;

// Opens pages of the site and posts them back as a browser does.
public class Browser
{
    /// <summary>
    /// One client is shared by every instance, so relative page names all resolve against this base
    /// address.
    /// </summary>
    static readonly HttpClient Client = new HttpClient { BaseAddress = new Uri("http://127.0.0.1:8080/") };
    public string Url, Html;

    public Browser Open(string page)
    {
        return Send(new HttpRequestMessage(HttpMethod.Get, page));
    }

    // Clicks the last link showing this text, with the text boxes filled in order.
    public Browser Click(string text, params string[] texts)
    {
        // The key joins the name found before or after value, because inputs render in either
        // order; a repeated name makes ToDictionary throw.
        var form = Regex.Matches(Html, "type=\"(hidden|text)\" (?:name=\"([^\"]+)\" id=\"[^\"]+\" )?value=\"([^\"]*)\"(?: name=\"([^\"]+)\")?")
            .Cast<Match>().ToDictionary(m => m.Groups[2].Value + m.Groups[4].Value, m => WebUtility.HtmlDecode(m.Groups[3].Value));
        var boxes = Regex.Matches(Html, "type=\"text\" (?:value=\"[^\"]*\" )?name=\"([^\"]+)\"");
        for (int i = 0; i < texts.Length; i++)
            form[boxes[i].Groups[1].Value] = texts[i];
        // Last() throws when no link shows this text.
        var link = Regex.Matches(Html, "__doPostBack\\(&#39;([^&]*)&#39;,&#39;([^&]*)&#39;\\)\">" + text + "<").Cast<Match>().Last();
        form["__EVENTTARGET"] = link.Groups[1].Value;
        form["__EVENTARGUMENT"] = link.Groups[2].Value;
        return Send(new HttpRequestMessage(HttpMethod.Post, Url) { Content = new FormUrlEncodedContent(form) });
    }

    Browser Send(HttpRequestMessage request)
    {
        var response = Client.SendAsync(request).Result;
        // This is the path after any redirects, so a later Click posts to the page actually shown.
        Url = response.RequestMessage.RequestUri.AbsolutePath;
        Html = response.Content.ReadAsStringAsync().Result;
        return this;
    }
}
