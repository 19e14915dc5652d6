// Stand-in for the sign-in services in front of the EmTrack server, written from the app's callers
// (EmTrackUtil.getPingAccessToken/refreshPingAccessToken/ssoLogout through Util.OidcIdentityService, and
// EmTrackUtil.getDmzAccessToken):
// - the PING single sign-on provider, an OpenID Connect provider under the authority {server}/sso: discovery,
//   authorize (code flow with PKCE; it signs in the store's single sign-on user at once, without a page), token
//   (authorization_code, refresh_token), the signing keys, single log-out and token revocation;
// - the DMZ gateway's client-credentials token, which every DMZ-routed request must carry as its Bearer token.
// Clients and the single sign-on user come from the store's signIn.xml; issued codes and tokens live as long as the run.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.IdentityModel.JsonWebTokens;
using Microsoft.IdentityModel.Tokens;
using static EmTrackServer.Store;

namespace EmTrackServer
{
    public class SignIn
    {
        private class Grant
        {
            public string User, ClientId, RedirectUri, Challenge, Nonce, Scope;
            public DateTime Expires;
        }

        private readonly Store store;
        private readonly int tokenLifetime;
        /// <summary>
        /// A new RSA key is made at every start and kept only in memory, so tokens signed in an
        /// earlier run no longer match the key set served here; a provider that keeps its signing
        /// keys across restarts would still accept them.
        /// </summary>
        private readonly RsaSecurityKey key = new RsaSecurityKey(RSA.Create(2048)) { KeyId = NewId() };
        // codes and refresh tokens (both locked by refreshTokens): the grant they stand for
        private readonly Dictionary<string, Grant> codes = new Dictionary<string, Grant>();
        private readonly Dictionary<string, Grant> refreshTokens = new Dictionary<string, Grant>();
        private readonly Dictionary<string, DateTime> dmzTokens = new Dictionary<string, DateTime>();

        /// <param name="tokenLifetime">lifetime of the access tokens in seconds (option --token-lifetime)</param>
        public SignIn(Store store, string tokenLifetime)
        {
            this.store = store;
            this.tokenLifetime = string.IsNullOrEmpty(tokenLifetime) ? 3600 : int.Parse(tokenLifetime);
        }

        public void Map(WebApplication app)
        {
            app.MapGet("/sso/.well-known/openid-configuration", (HttpContext ctx) =>
            {
                string a = Authority(ctx);
                return Results.Json(new Dictionary<string, object>
                {
                    ["issuer"] = a,
                    ["authorization_endpoint"] = a + "/as/authorization.oauth2",
                    ["token_endpoint"] = a + "/as/token.oauth2",
                    ["jwks_uri"] = a + "/pf/JWKS",
                    ["revocation_endpoint"] = a + "/as/revoke_token.oauth2",
                    ["end_session_endpoint"] = a + "/idp/startSLO.ping",
                    ["response_types_supported"] = new[] { "code" },
                    ["grant_types_supported"] = new[] { "authorization_code", "refresh_token" },
                    ["subject_types_supported"] = new[] { "public" },
                    ["id_token_signing_alg_values_supported"] = new[] { SecurityAlgorithms.RsaSha256 },
                    ["code_challenge_methods_supported"] = new[] { "S256" },
                    ["scopes_supported"] = new[] { "openid", "profile", "offline_access" },
                });
            });
            app.MapGet("/sso/pf/JWKS", () =>
            {
                RSAParameters p = key.Rsa.ExportParameters(false);
                return Results.Json(new { keys = new[] { new Dictionary<string, string> { ["kty"] = "RSA", ["use"] = "sig",
                    ["alg"] = SecurityAlgorithms.RsaSha256, ["kid"] = key.KeyId,
                    ["n"] = Base64UrlEncoder.Encode(p.Modulus), ["e"] = Base64UrlEncoder.Encode(p.Exponent) } } });
            });
            app.MapGet("/sso/as/authorization.oauth2", Authorize);
            app.MapPost("/sso/as/token.oauth2", async (HttpContext ctx) =>
            {
                return Token(ctx, await ctx.Request.ReadFormAsync());
            });
            app.MapPost("/sso/as/revoke_token.oauth2", async (HttpContext ctx) =>
            {
                IFormCollection form = await ctx.Request.ReadFormAsync();
                string clientId = ClientId(ctx, form);
                if (Client("ssoClient", clientId) == null)
                {
                    return Results.Json(new { error = "invalid_client" }, statusCode: 401);
                }
                // Only refresh tokens are removed here. Access tokens are self-contained signed
                // tokens that nothing checks against a list, so revoking one has no effect and it
                // stays usable until it expires. The OAuth token revocation standard asks
                // providers to support revoking access tokens as well.
                lock (refreshTokens)
                {
                    if (refreshTokens.TryGetValue(form["token"], out Grant grant) && grant.ClientId == clientId)
                    {
                        refreshTokens.Remove(form["token"]);
                    }
                }
                return Results.Ok();
            });
            // the provider keeps no browser session of its own: single log-out only says so
            app.MapGet("/sso/idp/startSLO.ping", () => Results.Content("<html><body>Signed out.</body></html>", "text/html"));
            app.MapPost("/dmz/token", async (HttpContext ctx) =>
            {
                IFormCollection form = await ctx.Request.ReadFormAsync();
                XElement client = Client("dmzClient", form["client_id"]);
                if (client == null || A(client, "clientSecret") != form["client_secret"] || form["grant_type"] != "client_credentials")
                {
                    return Results.Content(new XDocument(new XElement("tokenResponse",
                        new XElement("error", form["grant_type"] != "client_credentials" ? "unsupported_grant_type" : "invalid_client"))).ToString(),
                        "application/xml", statusCode: 400);
                }
                string token = NewId();
                lock (dmzTokens)
                {
                    dmzTokens[token] = DateTime.UtcNow.AddSeconds(tokenLifetime);
                }
                return Results.Content(new XDocument(new XElement("tokenResponse", new XElement("access_token", token),
                    new XElement("token_type", "Bearer"), new XElement("expires_in", tokenLifetime))).ToString(), "application/xml");
            });
        }

        /// <summary>Whether a DMZ-routed request's Bearer token was issued here and has not expired.</summary>
        public bool DmzTokenValid(string bearer)
        {
            lock (dmzTokens)
            {
                return dmzTokens.TryGetValue(bearer, out DateTime expires) && DateTime.UtcNow < expires;
            }
        }

        private static string Authority(HttpContext ctx)
        {
            return ctx.Request.Scheme + "://" + ctx.Request.Host + "/sso";
        }

        private static string NewId()
        {
            return Base64UrlEncoder.Encode(RandomNumberGenerator.GetBytes(32));
        }

        /// <summary>The client's id: the form's client_id, else the user of a Basic header (client_id:secret).</summary>
        private static string ClientId(HttpContext ctx, IFormCollection form)
        {
            string basic = ctx.Request.Headers.Authorization.ToString();
            if (form["client_id"].Count == 0 && basic.StartsWith("Basic "))
            {
                return Uri.UnescapeDataString(Encoding.UTF8.GetString(Convert.FromBase64String(basic.Substring(6))).Split(':')[0]);
            }
            return form["client_id"];
        }

        private XElement Client(string kind, string clientId)
        {
            XDocument signIn = store.Load("signIn.xml");
            return signIn == null ? null : Kids(signIn.Root, kind).FirstOrDefault(c => A(c, "clientId") == clientId);
        }

        // GET ?client_id&redirect_uri&response_type=code&scope&state&nonce&code_challenge&code_challenge_method=S256
        private IResult Authorize(HttpContext ctx)
        {
            IQueryCollection q = ctx.Request.Query;
            XElement client = Client("ssoClient", q["client_id"]);
            if (client == null || A(client, "redirectUri") != q["redirect_uri"])
            {
                return Results.Content("<html><body>Unknown client or redirect URI.</body></html>", "text/html", statusCode: 400);
            }
            string redirect = q["redirect_uri"] + "?";
            if (q["response_type"] != "code" || q["code_challenge_method"] != "S256")
            {
                redirect += "error=" + (q["response_type"] != "code" ? "unsupported_response_type" : "invalid_request");
            }
            else
            {
                string code = NewId();
                lock (refreshTokens)
                {
                    codes[code] = new Grant
                    {
                        User = A(Kids(store.Load("signIn.xml").Root, "ssoUser").First(), "userId"), ClientId = q["client_id"],
                        RedirectUri = q["redirect_uri"], Challenge = q["code_challenge"], Nonce = q["nonce"], Scope = q["scope"],
                        Expires = DateTime.UtcNow.AddMinutes(1)
                    };
                }
                redirect += "code=" + code;
            }
            // The state parameter is added even when the request carried none, which gives an
            // empty state=. OAuth 2.0 returns state only when the client sent one.
            return Results.Redirect(redirect + "&state=" + Uri.EscapeDataString(q["state"].ToString()));
        }

        // grant_type=authorization_code (code, redirect_uri, code_verifier, client_id) or refresh_token (refresh_token, client_id)
        private IResult Token(HttpContext ctx, IFormCollection form)
        {
            Grant grant;
            string clientId = ClientId(ctx, form);
            string refreshToken = NewId();
            lock (refreshTokens)
            {
                if (form["grant_type"] == "authorization_code")
                {
                    string challenge = Base64UrlEncoder.Encode(SHA256.HashData(Encoding.ASCII.GetBytes(form["code_verifier"].ToString())));
                    if (!codes.Remove(form["code"], out grant) || grant.Expires < DateTime.UtcNow
                        || grant.ClientId != clientId || grant.RedirectUri != form["redirect_uri"] || grant.Challenge != challenge)
                    {
                        return Results.Json(new { error = "invalid_grant" }, statusCode: 400);
                    }
                }
                else if (form["grant_type"] == "refresh_token")
                {
                    if (!refreshTokens.TryGetValue(form["refresh_token"], out grant) || grant.ClientId != clientId)
                    {
                        return Results.Json(new { error = "invalid_grant" }, statusCode: 400);
                    }
                    refreshTokens.Remove(form["refresh_token"]);
                }
                else
                {
                    return Results.Json(new { error = "unsupported_grant_type" }, statusCode: 400);
                }
                refreshTokens[refreshToken] = grant;
            }
            string issuer = Authority(ctx);
            SigningCredentials signing = new SigningCredentials(key, SecurityAlgorithms.RsaSha256);
            JsonWebTokenHandler handler = new JsonWebTokenHandler();
            string accessToken = handler.CreateToken(new SecurityTokenDescriptor
            {
                Issuer = issuer, Audience = grant.ClientId, Expires = DateTime.UtcNow.AddSeconds(tokenLifetime), SigningCredentials = signing,
                Claims = new Dictionary<string, object> { ["sub"] = grant.User, ["preferred_username"] = grant.User,
                    ["client_id"] = grant.ClientId, ["scope"] = grant.Scope, ["jti"] = NewId() }
            });
            string idToken = handler.CreateToken(new SecurityTokenDescriptor
            {
                Issuer = issuer, Audience = grant.ClientId, Expires = DateTime.UtcNow.AddSeconds(tokenLifetime), SigningCredentials = signing,
                Claims = new Dictionary<string, object> { ["sub"] = grant.User, ["nonce"] = grant.Nonce }
            });
            return Results.Json(new Dictionary<string, object> { ["access_token"] = accessToken, ["id_token"] = idToken,
                ["refresh_token"] = refreshToken, ["token_type"] = "Bearer", ["expires_in"] = tokenLifetime });
        }
    }
}
