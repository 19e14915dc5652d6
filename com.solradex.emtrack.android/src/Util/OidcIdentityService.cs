/*
 * Single sign-on over OpenID Connect (the PING route of EmTrack.EmTrackUtil.getPingAccessToken):
 * Authenticate runs the authorization-code flow with PKCE against the authority, RefreshToken trades
 * a refresh token for new tokens. The browser leg is done by RedirectBrowser unless a browser is given; the
 * identity token is checked by JwtIdentityTokenValidator. A failure, also an exception (authority not reached,
 * discovery refused), comes back as Credentials.Error, which the callers show.
 */
using System;
using System.Threading.Tasks;
using IdentityModel.OidcClient;
using IdentityModel.OidcClient.Browser;
using IdentityModel.OidcClient.Results;

namespace com.solradex.emtrack.android.Util
{
    public class OidcIdentityService
    {
        private readonly OidcClient oidcClient;

        public OidcIdentityService(string clientId, string redirectUri, string clientSecret, string scope, string authorityUrl, IBrowser browser)
        {
            var options = new OidcClientOptions
            {
                Authority = authorityUrl,
                ClientId = clientId,
                ClientSecret = clientSecret,
                Scope = scope,
                RedirectUri = redirectUri,
                // only the tokens are used, not the user's profile
                LoadProfile = false,
                IdentityTokenValidator = new JwtIdentityTokenValidator(),
                Browser = browser ?? new RedirectBrowser()
            };
            oidcClient = new OidcClient(options);
        }

        public async Task<Credentials> Authenticate()
        {
            LoginResult loginResult;
            try
            {
                loginResult = await oidcClient.LoginAsync(new LoginRequest());
            }
            catch (Exception e)
            {
                return new Credentials { Error = e.Message };
            }
            if (loginResult.IsError)
            {
                return new Credentials { Error = loginResult.Error };
            }
            return new Credentials
            {
                AccessToken = loginResult.AccessToken,
                RefreshToken = loginResult.RefreshToken
            };
        }

        public async Task<Credentials> RefreshToken(string refreshToken)
        {
            RefreshTokenResult refreshResult;
            try
            {
                refreshResult = await oidcClient.RefreshTokenAsync(refreshToken);
            }
            catch (Exception e)
            {
                return new Credentials { Error = e.Message };
            }
            if (refreshResult.IsError)
            {
                return new Credentials { Error = refreshResult.Error };
            }
            return new Credentials
            {
                AccessToken = refreshResult.AccessToken,
                RefreshToken = refreshResult.RefreshToken
            };
        }
    }

    public class Credentials
    {
        public string AccessToken { get; set; }
        public string RefreshToken { get; set; }
        public string Error { get; set; }
        public bool IsError => !string.IsNullOrEmpty(Error);
    }
}
