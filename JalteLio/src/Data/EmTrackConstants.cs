/*
 * Constants shared by the library and the app.
 */
namespace JalteLio.Data
{
    public class EmTrackConstants
    {
        /// <summary>
        /// Scopes asked of the PING single sign-on provider; offline_access brings the refresh token.
        /// </summary>
        public const string SSO_SCOPES_PING = "openid profile offline_access";

        /// <summary>
        /// The screen a collar assignment deep link opens (its "screen" parameter).
        /// </summary>
        public enum CollarAssignmentScreen
        {
            None,
            Transfer,
            Completion
        }
    }
}
