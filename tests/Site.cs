/*
 * Talks to the running site as a browser would: the client keeps cookies, leaves redirects
 * unfollowed, replays the WebForms login postback, and reads the JSON that a report viewer writes
 * into its div. SignIn and Viewer need a client from NewClient, so that the auth cookie from
 * signing in is sent with later requests.
 */
namespace PROJETO.Tests {
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Net.Http;
    using System.Text.Json;
    using System.Text.RegularExpressions;
    using System.Threading.Tasks;
    using Xunit;


    /// <summary>
    /// The site that test.sh starts (SITE_URL), asked as a browser asks: cookies kept, redirects
    /// not followed.
    /// </summary>
    public static class Site {

        public const string LoginMessage = "Usuário ou senha inválidos.";

        public static HttpClient NewClient() {
            // Unfollowed redirects let tests assert the 302 and its Location; the cookie container
            // holds the forms authentication ticket between calls.
            var handler = new HttpClientHandler { AllowAutoRedirect = false, CookieContainer = new CookieContainer() };
            return new HttpClient(handler) { BaseAddress = new Uri(Environment.GetEnvironmentVariable("SITE_URL") ?? "http://127.0.0.1:8080/") };
        }

        /// <summary>
        /// Fills the login form reached with returnUrl and presses its button.
        /// </summary>
        public static async Task<HttpResponseMessage> SignIn(HttpClient client, string returnUrl, string password) {
            string url = "/Login.aspx?ReturnUrl=" + WebUtility.UrlEncode(returnUrl);
            string form = await client.GetStringAsync(url);
            var fields = new Dictionary<string, string> {
                { "txtUsuario", "secretaria" }, { "txtSenha", password }, { "btnEntrar", "Entrar" },
            };
            // Hidden inputs such as view state are copied into the post so the page handles it as
            // a postback of this form. The pattern expects the attributes in type, name, id, value
            // order, and their values are HTML-decoded.
            foreach (Match hidden in Regex.Matches(form, "<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\"")) {
                fields[hidden.Groups[1].Value] = WebUtility.HtmlDecode(hidden.Groups[2].Value);
            }
            return await client.PostAsync(url, new FormUrlEncodedContent(fields));
        }

        /// <summary>
        /// The parameters that the page's report viewer was handed.
        /// </summary>
        public static async Task<JsonElement> Viewer(HttpClient client, string pathAndQuery) {
            var response = await client.GetAsync(pathAndQuery);
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            // The lazy Singleline match stops at the first closing div; the encoded JSON inside
            // cannot contain one because its angle brackets are escaped.
            Match viewer = Regex.Match(await response.Content.ReadAsStringAsync(), "<div id=\"TelerikReportViewer1\">(.*?)</div>", RegexOptions.Singleline);
            Assert.True(viewer.Success);
            return JsonDocument.Parse(WebUtility.HtmlDecode(viewer.Groups[1].Value)).RootElement;
        }
    }
}
