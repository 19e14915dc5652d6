/*
 * The browser of OidcIdentityService where no web view can be shown: it requests the authorize URL
 * and follows the provider's redirects (keeping its cookies) until one goes to the app's redirect
 * URI, whose URL is the result. A page that does not redirect (a sign-in form) is an error.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using IdentityModel.OidcClient.Browser;

namespace com.solradex.emtrack.android.Util
{
    public class RedirectBrowser : IBrowser
    {
        public async Task<BrowserResult> InvokeAsync(BrowserOptions options, CancellationToken cancellationToken = default)
        {
            var handler = new HttpClientHandler { AllowAutoRedirect = false, CookieContainer = new CookieContainer() };
            using (var client = new HttpClient(handler))
            {
                Uri url = new Uri(options.StartUrl);
                while (true)
                {
                    HttpResponseMessage response = await client.GetAsync(url, cancellationToken);
                    if (response.Headers.Location == null)
                    {
                        return new BrowserResult
                        {
                            ResultType = response.IsSuccessStatusCode ? BrowserResultType.UnknownError : BrowserResultType.HttpError,
                            Error = "The sign-in page did not redirect to the app (" + (int)response.StatusCode + ")."
                        };
                    }
                    Uri location = response.Headers.Location.IsAbsoluteUri ? response.Headers.Location : new Uri(url, response.Headers.Location);
                    if (location.OriginalString.StartsWith(options.EndUrl, StringComparison.OrdinalIgnoreCase))
                    {
                        return new BrowserResult { ResultType = BrowserResultType.Success, Response = location.OriginalString };
                    }
                    url = location;
                }
            }
        }
    }
}
