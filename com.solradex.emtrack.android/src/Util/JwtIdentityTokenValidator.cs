/*
 * The identity token validator of OidcIdentityService (IdentityModel.OidcClient brings none of its own): the token
 * must be signed with one of the keys the authority publishes (its jwks_uri), by an algorithm the client's policy
 * allows, issued by the authority for this client, and not expired. OidcClient then checks its nonce.
 */
using System.Linq;
using System.Security.Claims;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using IdentityModel;
using IdentityModel.OidcClient;
using IdentityModel.OidcClient.Results;
using Microsoft.IdentityModel.JsonWebTokens;
using Microsoft.IdentityModel.Tokens;

namespace com.solradex.emtrack.android.Util
{
    public class JwtIdentityTokenValidator : IIdentityTokenValidator
    {
        public async Task<IdentityTokenValidationResult> ValidateAsync(string identityToken, OidcClientOptions options, CancellationToken cancellationToken = default)
        {
            var keyOptions = new JsonSerializerOptions { DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull };
            var parameters = new TokenValidationParameters
            {
                ValidIssuer = options.ProviderInformation.IssuerName,
                ValidAudience = options.ClientId,
                IssuerSigningKeys = options.ProviderInformation.KeySet.Keys
                    .Select(k => new Microsoft.IdentityModel.Tokens.JsonWebKey(JsonSerializer.Serialize(k, keyOptions))),
                ValidAlgorithms = options.Policy.ValidSignatureAlgorithms,
                ClockSkew = options.ClockSkew,
                NameClaimType = JwtClaimTypes.Name,
                RoleClaimType = JwtClaimTypes.Role
            };
            TokenValidationResult result = await new JsonWebTokenHandler().ValidateTokenAsync(identityToken, parameters);
            if (!result.IsValid)
            {
                return new IdentityTokenValidationResult { Error = "invalid_identity_token", ErrorDescription = result.Exception?.Message };
            }
            return new IdentityTokenValidationResult
            {
                User = new ClaimsPrincipal(result.ClaimsIdentity),
                SignatureAlgorithm = ((JsonWebToken)result.SecurityToken).Alg
            };
        }
    }
}
