/*
 * Gets an access token by one of three routes and uses it to move files to and from server URLs,
 * alongside small device and UI helpers for an Android client. The three routes are a
 * client-credentials POST to a token URL, MSAL for the "AZURE" SSO type, and an OIDC identity
 * service for "PING". The access token, refresh token and expiry live in
 * AppManager.Instance.Settings, which every auth method reads and writes, so each transfer uses
 * whatever the last token call stored and sends it as a Bearer header. Transfers mostly report
 * failure through a ref errorMessage string instead of exceptions; each later step runs only while
 * that string is still empty, and HTTP 500 bodies are turned into a message by getInternalError.
 * The SSO paths use EmTrackApplication.PCA and OidcIdentityService, which initSsoBuilder creates;
 * ssoLogout calls it itself, the token methods do not.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Android.App;
using Android.Widget;
using Android.Views;
using Android.Views.InputMethods;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Media;
using Android.Graphics;
using Android.Bluetooth;
using Plugin.CurrentActivity;
using Xamarin.Essentials;
using System.Xml;
using JalteLio;
using JalteLio.Data;
using JalteLio.Xml;
using JalteLio.Utilities;
using com.solradex.emtrack.android;
using com.solradex.emtrack.android.Util;
using Microsoft.Identity.Client;
using System.Net.Http;
using IdentityModel.Client;

namespace EmTrack
{
    public sealed class EmTrackUtil
    {
        public static string CurrentLocation = string.Empty;
        /// <summary>
        /// Looked up from ApplicationManager.Instance on every access rather than cached, so
        /// logging follows whatever log service the application manager holds at the time of the
        /// call.
        /// </summary>
        private static com.solradex.emtrack.android.Util.LogService logger
        {
            get
            {
                return ApplicationManager.Instance.LogSvc;
            }
        }
        /// <summary>
        /// Tag passed as the first argument of every log entry written from this class.
        /// </summary>
        private static string loggerName = "Util";

        /// <summary>
        /// Client-credentials token fetch used when DMZ routing is on. It stores the token and a
        /// shortened expiry in Settings and reports problems only through errorMessage. Callers
        /// must pass an empty errorMessage: after the request body is written, any non-empty value
        /// makes it return early, even one that came in from outside.
        /// </summary>
        public static void getDmzAccessToken(ref string errorMessage) {

            string line = null;
            System.IO.Stream reqStrm = null;
            HttpWebResponse resp = null;
            StreamReader reader = null;
            StringBuilder sbResponse = new StringBuilder();
            
            // With DMZ routing off, any stored token is cleared so no stale Bearer header is sent
            // later, and no error is reported.
            if (!AppManager.Instance.Settings.UseDmzRouting)
            {
                AppManager.Instance.Settings.AccessToken = string.Empty;
                return;
            }

            // A cached token is reused until TokenExpiryDate, which was set ten minutes before the
            // server's real expiry; an empty token always forces a new request.
            if (!string.IsNullOrWhiteSpace(AppManager.Instance.Settings.AccessToken))
            {
                if (DateTime.Now.ToBinary() < AppManager.Instance.Settings.TokenExpiryDate.ToBinary())
                {
                    return;
                }
            }

            // All three settings are required for the form body; the first one found blank sets
            // the message and stops before any network call.
            if (string.IsNullOrWhiteSpace(AppManager.Instance.Settings.TokenUrl))
            {
                errorMessage = "TokenUrl setting is invalid";
                return;
            }
            if (string.IsNullOrWhiteSpace(AppManager.Instance.Settings.ClientId))
            {
                errorMessage = "ClientId setting is invalid";
                return;
            }
            if (string.IsNullOrWhiteSpace(AppManager.Instance.Settings.ClientSecret))
            {
                errorMessage = "ClientSecret setting is invalid";
                return;
            }

            var encoder = new UTF8Encoding();
            // Each value is URL-encoded so a secret containing '&' or '=' cannot break the form
            // into extra fields; grant_type is a fixed literal.
            string requestParameters = "client_id=" + WebUtility.UrlEncode(AppManager.Instance.Settings.ClientId) + "&client_secret=" + WebUtility.UrlEncode(AppManager.Instance.Settings.ClientSecret) + "&grant_type=client_credentials";
            byte[] data = encoder.GetBytes(requestParameters);

            HttpWebRequest req;

            try
            {
                // A malformed or unsupported TokenUrl throws here; it is reported as the error
                // instead of escaping to the caller.
                req = (HttpWebRequest)WebRequest.Create(AppManager.Instance.Settings.TokenUrl);
            }
            catch (Exception e)
            {
                errorMessage = e.Message;

                return;
            }

            req.Method = "POST";
            // The reply is parsed further down as XML, which is why XML is requested instead of a
            // JSON token response.
            req.Accept = "application/xml";
            req.ContentType = "application/x-www-form-urlencoded";
            req.ContentLength = data.Length;
            // Timeout is in milliseconds, so 20000 allows 20 seconds for the request.
            req.Timeout = 20000;

            // Connection failures usually appear here, when the request stream is opened; the
            // stream is closed in finally whether or not the write succeeded.
            try
            {
                reqStrm = req.GetRequestStream();

                reqStrm.Write(data, 0, data.Length);
            }
            catch (Exception e)
            {
                errorMessage = e.Message;

            }
            finally
            {
                if (reqStrm != null)
                {
                    reqStrm.Close();
                }
            }

            // First of three checkpoints: each later stage runs only if every earlier stage left
            // errorMessage empty.
            if (!(string.IsNullOrWhiteSpace(errorMessage)))
            {
                return;
            }

            try
            {
                // A 4xx or 5xx status makes GetResponse throw a WebException, handled below; the
                // StatusDescription check only catches a success code whose reason text is not
                // exactly "OK".
                resp = (HttpWebResponse)req.GetResponse();

                // The comparison is case-sensitive and uses the reason phrase, not the numeric
                // status.
                if (!(resp.StatusDescription.Equals("OK")))
                {

                    errorMessage = resp.StatusDescription;

                    if (resp.StatusCode == HttpStatusCode.InternalServerError)
                    {
                        try
                        {
                            errorMessage = getInternalError(resp);
                        }
                        catch
                        { }
                    }

                    return;
                }

                // The body is read line by line into sbResponse, so line breaks are normalized but
                // the XML content is unchanged.
                reader = new StreamReader(resp.GetResponseStream());

                line = reader.ReadLine();
                while (line != null)
                {
                    sbResponse.Append(line).AppendLine();

                    line = reader.ReadLine();
                }


            }
            catch (WebException ex)
            {
                // A WebException carries the server's response when one arrived; with no response
                // (timeout, DNS or connection failure) the exception text is used instead.
                HttpWebResponse resp2 = (HttpWebResponse)ex.Response;
                if (resp2 != null)
                {
                    errorMessage = resp2.StatusDescription;

                    if (resp2.StatusCode == HttpStatusCode.InternalServerError)
                    {
                        try
                        {
                            errorMessage = getInternalError(ex.Response);
                        }
                        catch
                        { }
                    }
                }
                else
                {
                    errorMessage = ex.Message;
                }

            }
            catch (Exception e)
            {
                errorMessage = e.Message;

            }
            finally
            {
                // The reader is closed before the response; on the early "not OK" return this
                // finally still runs, so the response is always closed.
                if (reader != null)
                {
                    reader.Close();
                }
                if (resp != null)
                {
                    resp.Close();
                    resp = null;
                }
            }

            // Second checkpoint: nothing is parsed if the request stage failed.
            if (!(string.IsNullOrWhiteSpace(errorMessage)))
            {
                return;
            }

            try
            {

                string response = sbResponse.ToString();

                // An empty body skips parsing and leaves the token untouched, which the final
                // check then reports as "Unable to retrieve an Access-Token" if no token was
                // stored earlier.
                if (!(string.IsNullOrWhiteSpace(response)))
                {
                    System.Xml.XmlDocument doc = new System.Xml.XmlDocument();

                    doc.LoadXml(response);

                    // The first access_token element is used. If the element is missing, the list
                    // indexer yields null and .InnerText throws, and the catch below turns that
                    // into the error message.
                    AppManager.Instance.Settings.AccessToken = doc.GetElementsByTagName("access_token")[0].InnerText;

                    int seconds = 0;

                // A non-numeric expires_in leaves seconds at 0; with the 600 subtracted next, the
                // expiry lands in the past, so the next call fetches a new token.
                Int32.TryParse(doc.GetElementsByTagName("expires_in")[0].InnerText, out seconds);

                // Renews ten minutes early. For example, expires_in 3600 becomes 3000, so the
                // token is replaced after 50 minutes instead of 60.
                seconds -= 600;

                // Local time is used, matching the DateTime.Now comparison at the top of this
                // method.
                AppManager.Instance.Settings.TokenExpiryDate = DateTime.Now.AddSeconds(seconds);
            }
            }
            catch (System.Exception e)
            {
                errorMessage = e.Message;
            }

            // Third checkpoint: a parse failure wins over the missing-token message below.
            if (!(string.IsNullOrWhiteSpace(errorMessage)))
            {
                return;
            }

            // A successful reply that produced no token value is still reported as a failure.
            if (string.IsNullOrWhiteSpace(AppManager.Instance.Settings.AccessToken))
            {
                errorMessage="Unable to retrieve an Access-Token";

                return;
            }

        }

        /// <summary>
        /// POSTs requestParameters to downloadUrl and writes the text reply to localFile line by
        /// line. Line endings become the platform's and a trailing newline is always added, so the
        /// file is text, not a byte-for-byte copy. Errors come back in errorMessage; an existing
        /// file at localFile is overwritten.
        /// </summary>
        public static void downloadFile(string localFile, string downloadUrl, string requestParameters, ref string errorMessage)
        {
            string line = null;
            System.IO.Stream reqStrm = null;
            HttpWebResponse resp = null;
            StreamReader reader = null;
            StreamWriter writer = null;

            // Replaces errorMessage with the result of the token call, blocking until it finishes.
            // Any message the caller passed in is therefore lost.
            getAccessToken(ref errorMessage);

            if (!string.IsNullOrEmpty(errorMessage))
            {
                return;
            }

            var encoder = new UTF8Encoding();

            // Sent as the raw body with no Content-Type header set here; the caller is responsible
            // for its format.
            byte[] data = encoder.GetBytes(requestParameters);

            HttpWebRequest req;

            
            try
            {
                req = (HttpWebRequest)WebRequest.Create(downloadUrl);
            }
            catch (Exception e)
            {
                errorMessage = e.Message;

                return;
            }

            // The Authorization header is added only when a token exists, so with no DMZ or SSO
            // route the request goes out unauthenticated.
            req.Method = "POST";

            if (!(string.IsNullOrWhiteSpace(AppManager.Instance.Settings.AccessToken)))
            {
                req.Headers.Add("Authorization", string.Format("Bearer {0}", AppManager.Instance.Settings.AccessToken));

            }

            // ContentLength is the UTF-8 byte count, not the character count; for example, "é"
            // counts as 2.
            req.ContentLength = data.Length;
            req.Timeout = 20000;

            try
            {
                reqStrm = req.GetRequestStream();

                reqStrm.Write(data, 0, data.Length);
            }
            catch (Exception e)
            {
                errorMessage = e.Message;

                // The exception text is searched for the status codes; a 404 or 405 turns off
                // ApplyNewURLs in Settings. The same check is repeated for failures raised by
                // GetResponse.
                if (errorMessage.IndexOf("(405)") > -1 || errorMessage.IndexOf("(404)") > -1)
                {
                    AppManager.Instance.Settings.ApplyNewURLs = false;
                }
            }
            finally
            {
                if (reqStrm != null)
                {
                    reqStrm.Close();
                }
            }

            // Nothing is requested if the body could not be sent.
            if (!(string.IsNullOrEmpty(errorMessage)))
            {
                return;
            }


            try
            {
                // On a success status whose reason text is not "OK", it returns before localFile
                // is opened, so no file is created.
                resp = (HttpWebResponse)req.GetResponse();

                if (!(resp.StatusDescription.Equals("OK")))
                {

                    errorMessage = resp.StatusDescription;

                    if (resp.StatusCode == HttpStatusCode.InternalServerError)
                    {
                        try
                        {
                            errorMessage = getInternalError(resp);
                        }
                        catch
                        { }
                    }

                    return;
                }

                reader = new StreamReader(resp.GetResponseStream());

                // The output file is opened only after a good response, so a failed request leaves
                // any existing file at localFile untouched.
                writer = new StreamWriter(localFile);

                line = reader.ReadLine();
                while (line != null)
                {
                    writer.WriteLine(line);

                    line = reader.ReadLine();
                }
            }
            catch (WebException ex)
            {
                // Runs before the response is inspected, so the ApplyNewURLs flag is cleared even
                // when the message is later replaced by the server's StatusDescription.
                if (ex.Message.Contains("(405)") || ex.Message.Contains("(404)"))
                {
                    AppManager.Instance.Settings.ApplyNewURLs = false;
                }

                HttpWebResponse resp2 = (HttpWebResponse)ex.Response;
                if (resp2 != null)
                {
                    errorMessage = resp2.StatusDescription;

                    if (resp2.StatusCode == HttpStatusCode.InternalServerError)
                    {
                        try
                        {
                            errorMessage = getInternalError(ex.Response);
                        }
                        catch
                        { }
                    }
                }
                else
                {
                    errorMessage = ex.Message;
                }

            }
            catch (Exception e)
            {
                errorMessage = e.Message;
            }
            finally
            {
                // The writer is closed first, which flushes the file. A failure part-way through
                // the read still leaves a partial file on disk.
                if (writer != null)
                {
                    writer.Close();
                }
                if (reader != null)
                {
                    reader.Close();
                }
                if (resp != null)
                {
                    resp.Close();
                    resp = null;
                }
            }
        }

        /// <summary>
        /// Streams localFile as the POST body and checks only that the reply has some line besides
        /// XML declarations; the reply content itself is discarded. Unlike downloadFile, a
        /// malformed uploadUrl throws to the caller, because WebRequest.Create is not wrapped here.
        /// </summary>
        public static void uploadFile(string localFile, string uploadUrl, ref string errorMessage)
        {

            string line = null;
            HttpWebResponse resp = null;
            StreamWriter writer = null;
            StreamReader reader = null;
            StreamReader resultsReader = null;

            // The token call overwrites whatever errorMessage held on entry.
            getAccessToken(ref errorMessage);

            if (!string.IsNullOrEmpty(errorMessage))
            {
                return;
            }

            // No ContentType is set; the server gets the file's lines as an untyped body.
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(uploadUrl);

            req.Method = "POST";

            if (!(string.IsNullOrWhiteSpace(AppManager.Instance.Settings.AccessToken)))
            {
                req.Headers.Add("Authorization", string.Format("Bearer {0}", AppManager.Instance.Settings.AccessToken));

            }

            // Buffering lets the body be written without a ContentLength being known in advance;
            // the whole file is held in memory until GetResponse sends it.
            req.AllowWriteStreamBuffering = true;
            try
            {
                // Each line is rewritten with the platform newline, so the uploaded text keeps its
                // lines but not necessarily its original line-ending bytes.
                writer = new StreamWriter(req.GetRequestStream());

                reader = new StreamReader(localFile);
                line = reader.ReadLine();
                while (line != null)
                {
                    writer.WriteLine(line);

                    line = reader.ReadLine();
                }
            }
            catch (Exception e)
            {
                errorMessage = e.Message;
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
                if (writer != null)
                {
                    writer.Close();
                }

            }

            // The response stage is skipped entirely if reading the file or writing the body
            // failed.
            if (string.IsNullOrEmpty(errorMessage))
            {
                try
                {
                    resp = (HttpWebResponse)req.GetResponse();

                    if (!(resp.StatusDescription.Equals("OK")))
                    {
                        errorMessage = resp.StatusDescription;

                        if (resp.StatusCode == HttpStatusCode.InternalServerError)
                        {
                            try
                            {
                                errorMessage = getInternalError(resp);
                            }
                            catch
                            { }
                        }
                    }
                    else
                    {
                        resultsReader = new StreamReader(resp.GetResponseStream());

                        // Skips leading lines that begin with "<?xml". For example, the body
                        // "<?xml version=...?>\n<Result/>" stops at "<Result/>" and succeeds,
                        // while a body with only the declaration, or an empty body, reaches null.
                        do
                        {
                            line = resultsReader.ReadLine();
                        } while ((line != null) && line.StartsWith("<?xml"));

                        // A reply with no content beyond declarations counts as a failure even
                        // though the status was OK.
                        if (line == null)
                        {
                            errorMessage = "Invalid server response";
                        }
                    }
                }
                catch (WebException ex)
                {
                    HttpWebResponse resp2 = (HttpWebResponse)ex.Response;
                    if (resp2 != null)
                    {
                        errorMessage = resp2.StatusDescription;

                        if (resp2.StatusCode == HttpStatusCode.InternalServerError)
                        {
                            try
                            {
                                errorMessage = getInternalError(ex.Response);
                            }
                            catch
                            { }
                        }
                    }
                    else
                    {
                        errorMessage = ex.Message;
                    }

                }
                catch (Exception e)
                {
                    errorMessage = e.Message;
                }
                finally
                {
                    if (resp != null)
                    {
                        resp.Close();
                        resp = null;
                    }
                    if (resultsReader != null)
                    {
                        resultsReader.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Same upload as the three-argument overload, but the whole reply is saved line by line to
        /// downloadedlFile instead of being checked for content. That file is created only after an
        /// OK response and overwritten if it exists.
        /// </summary>
        public static void uploadFile(string localFile, string downloadedlFile, string uploadUrl, ref string errorMessage)
        {

            string line = null;
            HttpWebResponse resp = null;
            StreamWriter writer = null;
            StreamReader reader = null;
            StreamReader resultsReader = null;
            StreamWriter resultsWriter = null;

            // The token call overwrites errorMessage, as in the other transfer methods.
            getAccessToken(ref errorMessage);

            if (!string.IsNullOrEmpty(errorMessage))
            {
                return;
            }

            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(uploadUrl);

            req.Method = "POST";

            if (!(string.IsNullOrWhiteSpace(AppManager.Instance.Settings.AccessToken)))
            {
                req.Headers.Add("Authorization", string.Format("Bearer {0}", AppManager.Instance.Settings.AccessToken));

            }

            req.AllowWriteStreamBuffering = true;
            try
            {
                writer = new StreamWriter(req.GetRequestStream());

                reader = new StreamReader(localFile);
                line = reader.ReadLine();
                while (line != null)
                {
                    writer.WriteLine(line);

                    line = reader.ReadLine();
                }
            }
            catch (Exception e)
            {
                errorMessage = e.Message;
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
                if (writer != null)
                {
                    writer.Close();
                }

            }

            if (string.IsNullOrEmpty(errorMessage))
            {
                try
                {
                    resp = (HttpWebResponse)req.GetResponse();

                    if (!(resp.StatusDescription.Equals("OK")))
                    {
                        errorMessage = resp.StatusDescription;

                        if (resp.StatusCode == HttpStatusCode.InternalServerError)
                        {
                            try
                            {
                                errorMessage = getInternalError(resp);
                            }
                            catch
                            { }
                        }
                    }
                    else
                    {
                        // The reply file is opened only on success; a 500 or other error leaves
                        // any existing downloadedlFile unchanged.
                        resultsReader = new StreamReader(resp.GetResponseStream());
                        resultsWriter = new StreamWriter(downloadedlFile);

                        line = resultsReader.ReadLine();
                        while (line != null)
                        {
                            resultsWriter.WriteLine(line);

                            line = resultsReader.ReadLine();
                        }
                    }
                }
                catch (WebException ex)
                {
                    HttpWebResponse resp2 = (HttpWebResponse)ex.Response;
                    if (resp2 != null)
                    {
                        errorMessage = resp2.StatusDescription;

                        if (resp2.StatusCode == HttpStatusCode.InternalServerError)
                        {
                            try
                            {
                                errorMessage = getInternalError(ex.Response);
                            }
                            catch
                            { }
                        }
                    }
                    else
                    {
                        errorMessage = ex.Message;
                    }

                }
                catch (Exception e)
                {
                    errorMessage = e.Message;
                }
                finally
                {
                    if (resultsWriter != null)
                    {
                        resultsWriter.Close();
                    }
                    if (resp != null)
                    {
                        resp.Close();
                        resp = null;
                    }
                    if (resultsReader != null)
                    {
                        resultsReader.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Returns 1 when the file is gone afterwards, including when it never existed, and -1 when
        /// the delete throws. It never returns any other value.
        /// </summary>
        public static int deleteFile(string fullFilePath)
        {
            int retval = 1;

            // A missing file is not an error; no delete is attempted and 1 is returned.
            if (System.IO.File.Exists(fullFilePath))
            {
                try
                {
                    System.IO.File.Delete(fullFilePath);
                }
                catch (Exception)
                {
                    retval = -1;
                }
            }
        
            return retval;
        }

        /// <summary>
        /// Writes the XML for the currently selected scan control to its entity file. Any failure,
        /// reported through errorMsg or thrown, is only logged, so callers cannot tell whether the
        /// save worked.
        /// </summary>
        public static void saveScanControl()
        {
            string errorMsg = string.Empty;
            // Reads SelectedScanControl, so a scan control must be selected before this is called.
            string fileName = EmTrackUtilShared.getEntityFileName(AppManager.Instance.Settings.SelectedScanControl.ScanControlId);
            try
            {
                SharedEmTrackXmlHandler.writeXml(fileName, "UTF-8", ref errorMsg);
                if (!string.IsNullOrEmpty(errorMsg))
                {
                    logger.Error(loggerName, String.Format(StringValues.TagAssn_ErrorUpdatingTag0, errorMsg));
                }
            }
            catch (Exception e)
            {
                logger.Error(loggerName, String.Format(StringValues.TagAssn_ErrorUpdatingTag0, e.Message + errorMsg));
            }
        }

        public static void copyFile(string fromFile, string toFile)
        {
            System.IO.File.Copy(fromFile, toFile);
        }

        /// <summary>
        /// Focuses the field first, so the forced soft keyboard has a target. ToggleSoftInput flips
        /// the keyboard state, so a call while it is already shown may hide it.
        /// </summary>
        public static void ShowKeyboard(EditText userInput,Application application)
        {

            userInput.RequestFocus();
            InputMethodManager imm = (InputMethodManager)application.GetSystemService(Android.Content.Context.InputMethodService);
            imm.ToggleSoftInput(ShowFlags.Forced, 0);
        }


        /// <summary>
        /// Uses the field's window token, so the view must be attached to a window for the hide to
        /// take effect.
        /// </summary>
        public static void HideKeyboard(EditText userInput, Application application)
        {

            InputMethodManager imm = (InputMethodManager)(application).GetSystemService(Android.Content.Context.InputMethodService);
            imm.HideSoftInputFromWindow(userInput.WindowToken, 0);
        }

        /// <summary>
        /// BluetoothAdapter.DefaultAdapter is null on devices without Bluetooth; the resulting
        /// exception, or any other, is reported as disabled.
        /// </summary>
        public static bool isBluetoothEnabled()
        {
            try
            {
                return BluetoothAdapter.DefaultAdapter.IsEnabled;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Pulls an error code and text out of a server error body and returns "(code) text", or ""
        /// when the body has no &lt;Error&gt; element. For example,
        /// "&lt;Error&gt;&lt;ErrorCode&gt;42&lt;/ErrorCode&gt;&lt;ErrorMessage&gt;Bad&lt;/ErrorMessage&gt;&lt;/Error&gt;"
        /// gives "(42) Bad". The stream is consumed, so it can be read only once per response.
        /// </summary>
        public static string getInternalError(WebResponse errResp)
        {
            string error = string.Empty;

            using (var stream = errResp.GetResponseStream())
            {
                string contents = (new StreamReader(stream)).ReadToEnd();

                // Tags are found in an upper-cased copy so any letter case matches. The indexes
                // are then applied to the original string, which works because upper-casing these
                // ASCII tags keeps their length.
                if (contents.ToUpper().IndexOf("<ERROR>") > -1)
                {
                    // 11 and 14 are the lengths of "<ERRORCODE>" and "<ERRORMESSAGE>", so each
                    // Substring starts just after the opening tag and runs to the closing tag. If
                    // a tag is missing, the index arithmetic goes negative and Substring throws;
                    // every caller wraps this call so the StatusDescription message stays in
                    // place.
                    error = "(" + contents.Substring((contents.ToUpper().IndexOf("<ERRORCODE>") + 11), (contents.ToUpper().IndexOf("</ERRORCODE>") - contents.ToUpper().IndexOf("<ERRORCODE>") - 11)) + ") " +
                        contents.Substring((contents.ToUpper().IndexOf("<ERRORMESSAGE>") + 14), (contents.ToUpper().IndexOf("</ERRORMESSAGE>") - contents.ToUpper().IndexOf("<ERRORMESSAGE>") - 14));
                }

            }

            return error;
        }

        /// <summary>
        /// One generator is created on first use and reused for every later beep.
        /// </summary>
        private static ToneGenerator toneGenerator = null;
        public static void playBeep()
        {
            try
            {
                if (toneGenerator == null)
                {
                    // Volume 100 is the maximum on the generator's 0 to 100 scale, using the
                    // notification audio stream.
                    toneGenerator = new ToneGenerator(Android.Media.Stream.NotificationDefault, 100);
                }
                toneGenerator.StartTone(Tone.CdmaAlertCallGuard, 100);

            }
            catch
            {
                return;
            }
        }
        /// <summary>
        /// One dialog is shared by every activity; it is null whenever no dialog is currently shown
        /// or kept.
        /// </summary>
        private static Android.App.ProgressDialog progressDialog = null;
        /// <summary>
        /// show=true creates the shared dialog or updates and reshows it; show=false dismisses and
        /// disposes it. A dialog created for one activity is reused by later calls until it is
        /// hidden, even if the activity passed in changes.
        /// </summary>
        public static void ShowProgress(Activity act, Boolean show, string message)
        {
            if (show == true)
            {
                if (!act.IsFinishing)
                {
                    try
                    {
                        // The dialog is created indeterminate (the last argument), titled
                        // "Progress", and bound to the activity passed on this first call.
                        if (progressDialog == null)
                        {
                            progressDialog = ProgressDialog.Show(act, "Progress", message, true);
                        }
                        else
                        {
                            // Reuse keeps the original owner activity; only the message is
                            // replaced.
                            progressDialog.SetMessage(message);
                            if (!progressDialog.IsShowing)
                            {
                                progressDialog.Show();
                            }
                        }
                    }
                    catch (Android.Views.WindowManagerBadTokenException wmbEx)
                    {
                        logger.Error(loggerName, "App attempted to show the progress dialog when the activity is not running: " + wmbEx.Message);
                    }
                }
                else
                {
                    logger.Error(loggerName, "App attempted to show the progress dialog when the activity is not running");
                }
            }
            else
            {
                // Hiding when no dialog exists does nothing. After disposal the next show builds a
                // new dialog for the then-current activity.
                if (progressDialog != null)
                {
                    progressDialog.Dismiss();
                    progressDialog.Dispose();
                    progressDialog = null;
                }
            }
        }

        /// <summary>
        /// Synchronous wrapper that always asks for a silent token and blocks the calling thread on
        /// the async chain until it completes. Its result replaces errorMessage, and "" means
        /// success.
        /// </summary>
        public static void getAccessToken(ref string errorMessage)
        {
            // Task.Result waits for the whole token chain, including any network round trip,
            // before returning.
            errorMessage = getAccessTokenAsync().Result;
        }

        

        public static async Task<string> getAccessTokenAsync()
        {
            return await getAccessToken(true);
        }

        /// <summary>
        /// Chooses the token route from Settings: DMZ routing first, then SSO by SsoType, otherwise
        /// no token at all. Returns "" on success or an error message, which is logged. With SSO on
        /// and a SsoType other than "AZURE" or "PING", nothing is fetched and "" is returned.
        /// </summary>
        public static async Task<string> getAccessToken(bool silentToken)
        {
            string errorMessage = string.Empty;
            // DMZ routing takes priority, so with both DMZ and SSO enabled the SSO route is never
            // used.
            if (AppManager.Instance.Settings.UseDmzRouting)
            {
                getDmzAccessToken(ref errorMessage);
            }
            else if (AppManager.Instance.Settings.UseSso)
            {
                if ("AZURE".Equals(AppManager.Instance.Settings.SsoType))
                {
                    errorMessage = await getAzureAccessToken(silentToken);
                }
                else if ("PING".Equals(AppManager.Instance.Settings.SsoType))
                {
                    errorMessage = await getPingAccessToken(silentToken);
                }
            }
            else
            {
                // Without DMZ or SSO both tokens are cleared, so the transfer methods send no
                // Authorization header.
                AppManager.Instance.Settings.AccessToken = string.Empty;
                AppManager.Instance.Settings.RefreshToken = string.Empty;
            }

            if (!string.IsNullOrEmpty(errorMessage))
            {
                logger.Error(loggerName,"Error getting access token: " + errorMessage);
            }
            // Only presence is logged, never the token itself.
            logger.Trace(loggerName, "AccessToken present: " + !string.IsNullOrEmpty(AppManager.Instance.Settings.AccessToken));

            return errorMessage;
        }

        

        /// <summary>
        /// MSAL token fetch. It first tries the cached first account silently; only when MSAL
        /// requires UI and silentToken is false does it prompt the user. Returns "" on success, and
        /// also in the silent case where no token could be obtained; the stored AccessToken then
        /// keeps its earlier value.
        /// </summary>
        public static async Task<string> getAzureAccessToken(bool silentToken)
        {
            string errorMessage = string.Empty;

            if (!AppManager.Instance.Settings.UseSso)
            {
                AppManager.Instance.Settings.AccessToken = string.Empty;
                AppManager.Instance.Settings.RefreshToken = string.Empty;
                return errorMessage;
            }

            if (string.IsNullOrWhiteSpace(AppManager.Instance.Settings.SsoAuthorityUrl))
            {
                errorMessage = StringValues.Login_SsoAuthorityUrlIsBlank;
                return errorMessage;
            }

            if (string.IsNullOrWhiteSpace(AppManager.Instance.Settings.SsoClientId))
            {
                errorMessage = StringValues.Login_SsoClientIdIsBlank;
                return errorMessage;
            }

            AuthenticationResult authResult = null;
            // Uses the PCA that initSsoBuilder builds. ConfigureAwait(false) means the rest of
            // this method may continue off the UI thread.
            var accounts = await EmTrackApplication.PCA.GetAccountsAsync().ConfigureAwait(false);

            string[] scopes = EmTrackUtilShared.GetAzureScopes();
            try
            {
                // let's see if we have a user in our belly already
                try
                {
                    // With no cached account this passes null, and the silent call then fails with
                    // MsalUiRequiredException, leading to the interactive path when allowed.
                    var firstAccount = accounts.FirstOrDefault();
                    authResult = await EmTrackApplication.PCA.AcquireTokenSilent(scopes, firstAccount)
                                                    .ExecuteAsync().ConfigureAwait(false);
                }
                catch (MsalUiRequiredException ex)
                {
                    // If MsalUiRequiredException is thrown for all accounts, then that means
                    // an interactive authentication is required 
                    if (!silentToken)
                    {
                        // The interactive prompt uses the embedded web view and needs
                        // EmTrackApplication.ParentWindow to be a live parent for the login UI.
                        try
                        {
                            authResult = await EmTrackApplication.PCA.AcquireTokenInteractive(scopes)
                                       .WithUseEmbeddedWebView(true)
                                       .WithParentActivityOrWindow(EmTrackApplication.ParentWindow)
                                       .ExecuteAsync().ConfigureAwait(false);
                        }
                        catch (Exception ex2)
                        {
                            errorMessage = "Acquire token interactive failed. : " + ex2.Message;
                        }
                    }
                }
                // authResult stays null when the silent call failed and no prompt was allowed; the
                // stored token is then left as it was.
                if (authResult != null)
                {
                    if (authResult.AccessToken != null)
                    {
                        AppManager.Instance.Settings.AccessToken = authResult.AccessToken;
                    }
                    else
                    {
                        AppManager.Instance.Settings.AccessToken = string.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                errorMessage = "Authentication failed.: " + ex.Message;
            }

            return errorMessage;
        }

        /// <summary>
        /// OIDC token flow for the "PING" type. In silent mode it reuses a token that is not
        /// expiring within 2 minutes, then tries the refresh token, and only then calls
        /// Authenticate. Authenticate runs whenever those steps leave no token and no error,
        /// whatever silentToken is.
        /// </summary>
        public static async Task<string> getPingAccessToken(bool silentToken)
        {
            string errorMessage = string.Empty;

            if (!AppManager.Instance.Settings.UseSso)
            {
                AppManager.Instance.Settings.AccessToken = string.Empty;
                AppManager.Instance.Settings.RefreshToken = string.Empty;
                return errorMessage;
            }

            if (string.IsNullOrWhiteSpace(AppManager.Instance.Settings.SsoAuthorityUrl))
            {
                errorMessage = StringValues.Login_SsoAuthorityUrlIsBlank;
                return errorMessage;
            }

            if (string.IsNullOrWhiteSpace(AppManager.Instance.Settings.SsoClientId))
            {
                errorMessage = StringValues.Login_SsoClientIdIsBlank;
                return errorMessage;
            }

            // use the current access token if it is available and is not expiring in 2 minutes
            if (silentToken && !string.IsNullOrEmpty(AppManager.Instance.Settings.AccessToken) && !EmTrackUtilShared.TokenExpiringInMinutes(AppManager.Instance.Settings.AccessToken, 2))
            {
                // The current token is still good for more than 2 minutes, so no network call is
                // made.
                return errorMessage;
            }

            // if a refresh token is available, and the access token is expiring in the next 2 minutes, attempt to refresh the token
            if (silentToken && !string.IsNullOrEmpty(AppManager.Instance.Settings.RefreshToken) && EmTrackUtilShared.TokenExpiringInMinutes(AppManager.Instance.Settings.AccessToken, 2))
            {
                // A refresh is used when it yields a token or an error. When it returns "" with no
                // token (for example, no refresh response), the code falls through to a full
                // Authenticate.
                errorMessage = await refreshPingAccessToken();
                if (!string.IsNullOrEmpty(AppManager.Instance.Settings.AccessToken) || !string.IsNullOrEmpty(errorMessage))
                {
                    return errorMessage;
                }
            }

            //request a new access token
            Credentials creds = await EmTrackApplication.OidcIdentityService.Authenticate();
            // On error the stored tokens are left unchanged and only the message is returned.
            if (creds.IsError)
            {
                errorMessage = creds.Error;
            }
            else
            {
                // A null token from a successful response is stored as "", which later means "no
                // token" everywhere in this class.
                if (creds.AccessToken != null)
                {
                    AppManager.Instance.Settings.AccessToken = creds.AccessToken;
                }
                else
                {
                    AppManager.Instance.Settings.AccessToken = string.Empty;
                }
                if (creds.RefreshToken != null)
                {
                    AppManager.Instance.Settings.RefreshToken = creds.RefreshToken;
                }
                else
                {
                    AppManager.Instance.Settings.RefreshToken = string.Empty;
                }
            }

            return errorMessage;
        }

        /// <summary>
        /// Exchanges the stored refresh token for new tokens. Returns "" when SSO is off, when
        /// there is nothing to refresh or when the refresh succeeds, and an error message
        /// otherwise.
        /// </summary>
        public static async Task<string> refreshPingAccessToken()
        {
            if (!AppManager.Instance.Settings.UseSso)
            {
                return "";
            }

            // nothing to refresh
            if (string.IsNullOrEmpty(AppManager.Instance.Settings.RefreshToken))
            {
                return "";
            }

            logger.Trace(loggerName, "Gettting access token from refresh token");

            string errorMessage = string.Empty;
            try
            {
                var creds = await EmTrackApplication.OidcIdentityService.RefreshToken(AppManager.Instance.Settings.RefreshToken);
                if (creds != null)
                {
                    // A rejected refresh clears the access token, so the caller sees no token
                    // together with an error message.
                    if (creds.IsError)
                    {
                        AppManager.Instance.Settings.AccessToken = string.Empty;
                        return "Refreshing token error: " + creds.Error;
                    }

                    if (creds.AccessToken != null)
                    {
                        AppManager.Instance.Settings.AccessToken = creds.AccessToken;
                    }
                    else
                    {
                        AppManager.Instance.Settings.AccessToken = string.Empty;
                    }
                    // A missing refresh token in the reply keeps the old one instead of clearing
                    // it.
                    if (creds.RefreshToken != null)
                    {
                        AppManager.Instance.Settings.RefreshToken = creds.RefreshToken;
                    }
                }
            }
            catch (Exception ex)
            {
                errorMessage = "Error refreshing token: " + ex.Message;
            }
            return errorMessage;
        }

        /// <summary>
        /// Signs the user out of the configured SSO provider. Failures are only logged, and the
        /// stored AccessToken and RefreshToken are not cleared here.
        /// </summary>
        public static async Task ssoLogout()
        {
            if (!AppManager.Instance.Settings.UseSso)
            {
                return;
            }

            if (AppManager.Instance.Settings.SsoType.Equals("AZURE"))
            {
                string errorMessage = string.Empty;
                // The PCA is built first if needed; when the SSO settings are incomplete, logout
                // silently does nothing.
                if (!initSsoBuilder(ref errorMessage))
                {
                    return;
                }

                var accounts = await EmTrackApplication.PCA.GetAccountsAsync().ConfigureAwait(false);
                // Accounts are removed one at a time, re-reading the list after each removal,
                // until MSAL reports none.
                while (accounts.Any())
                {
                    await EmTrackApplication.PCA.RemoveAsync(accounts.FirstOrDefault()).ConfigureAwait(false);
                    accounts = await EmTrackApplication.PCA.GetAccountsAsync().ConfigureAwait(false);
                }
            }
            else if (AppManager.Instance.Settings.SsoType.Equals("PING"))
            {
                // Without a refresh token there is nothing to revoke, so the end-session call is
                // skipped as well.
                if (string.IsNullOrEmpty(AppManager.Instance.Settings.RefreshToken))
                {
                    logger.Trace(loggerName, "Ping logout skipped as no refresh token found.");
                    return;
                }

                HttpClient httpClient = null;
                try
                {
                    // first logout of ping session
                    httpClient = new HttpClient();
                    // The end-session and revocation paths are appended to SsoAuthorityUrl, so
                    // that setting must not end with a slash or the URL gets a double "//".
                    string endUrl = AppManager.Instance.Settings.SsoAuthorityUrl + "/idp/startSLO.ping";

                    var endSessionResponse = await httpClient.GetAsync(endUrl);

                    if (endSessionResponse.IsSuccessStatusCode)
                    {
                        var response = await endSessionResponse.Content.ReadAsStringAsync();

                        logger.Trace(loggerName, "Ping end session response: " + response);

                        // once complete call token revocation
                        logger.Trace(loggerName, "Revoking token");
                        // Revocation runs only after the end-session call returned a success
                        // status; it sends the refresh token with a "refresh_token" hint, using
                        // the SSO client id.
                        var tokenRevocationResponse = await httpClient.RevokeTokenAsync(new TokenRevocationRequest()
                        {
                            Address = AppManager.Instance.Settings.SsoAuthorityUrl + "/as/revoke_token.oauth2",
                            ClientId = AppManager.Instance.Settings.SsoClientId,
                            TokenTypeHint = "refresh_token",
                            Token = AppManager.Instance.Settings.RefreshToken
                        });

                        if (tokenRevocationResponse != null)
                        {
                            if (tokenRevocationResponse.IsError)
                            {
                                logger.Error(loggerName, "Token revocation error: " + tokenRevocationResponse.Error);
                                return;
                            }
                            logger.Trace(loggerName, "Token revocation successful");
                            return;
                        }
                    }
                    else
                    {
                        logger.Error(loggerName, "Ping end session error code: " + ((int)endSessionResponse.StatusCode).ToString());
                        return;
                    }
                }
                catch (Exception ex)
                {
                    logger.Error(loggerName, "Ping logout error: " + ex.Message + ": " + ex.StackTrace);
                }
                finally
                {
                    if (httpClient != null)
                    {
                        httpClient.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Creates the SSO client object for the configured type from Settings. Returns true when
        /// SSO is off or setup succeeds; returns false with errorMessage set when the client id or
        /// authority is empty or construction throws.
        /// </summary>
        public static bool initSsoBuilder(ref string errorMessage)
        {
            if (!AppManager.Instance.Settings.UseSso)
            {
                return true;
            }

            if (string.IsNullOrEmpty(AppManager.Instance.Settings.SsoClientId))
            {
                errorMessage = StringValues.Login_SsoClientIdIsBlank;
                return false;
            }
            if (string.IsNullOrEmpty(AppManager.Instance.Settings.SsoAuthorityUrl))
            {
                errorMessage = StringValues.Login_SsoAuthorityUrlIsBlank;
                return false;
            }

            try
            {
                // The MSAL client is built only once; later calls keep the existing PCA even if
                // the client id or authority settings have changed.
                if (AppManager.Instance.Settings.SsoType.Equals("AZURE") && EmTrackApplication.PCA == null)
                {
                    EmTrackApplication.PCA = PublicClientApplicationBuilder.Create(AppManager.Instance.Settings.SsoClientId)
                       .WithRedirectUri("msauth://com.solradex.emtrack.android/1OiRLdnutpiZyDBev7aaJGa3Oho%3D")
                       .WithAuthority(AppManager.Instance.Settings.SsoAuthorityUrl, true)
                       .WithParentActivityOrWindow(() =>
                       {
                           return EmTrackApplication.ParentWindow;
                       })
                       .Build();

                    logger.Trace(loggerName, "SSO Settings- Authority: " + AppManager.Instance.Settings.SsoAuthorityUrl +
                        ", ClientId: " + AppManager.Instance.Settings.SsoClientId +
                        ", RedirectURI: msauth://com.solradex.emtrack.android/1OiRLdnutpiZyDBev7aaJGa3Oho="
                        );
                }
                else if (AppManager.Instance.Settings.SsoType.Equals("PING"))
                {
                    // Unlike the MSAL branch, the "PING" identity service is recreated on every
                    // call, so it always reflects the current settings.
                    EmTrackApplication.OidcIdentityService = new OidcIdentityService(AppManager.Instance.Settings.SsoClientId, "msauth://com.solradex.emtrack.android/1OiRLdnutpiZyDBev7aaJGa3Oho=",
                        null, EmTrackConstants.SSO_SCOPES_PING, AppManager.Instance.Settings.SsoAuthorityUrl, null);

                    logger.Trace(loggerName, "SSO Settings- Authority: " + AppManager.Instance.Settings.SsoAuthorityUrl +
                        ", ClientId: " + AppManager.Instance.Settings.SsoClientId +
                        ", RedirectURI: msauth://com.solradex.emtrack.android/1OiRLdnutpiZyDBev7aaJGa3Oho="
                        );

                }
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
                return false;
            }
            return true;
        }
    }
}
