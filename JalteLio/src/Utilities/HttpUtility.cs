/*
 * URL helpers: encoding one field of the '&'-joined request strings (every reserved character, '&' among them,
 * is escaped, so a field cannot split), and reading one query parameter of a URL.
 */
using System;

namespace JalteLio.Utilities
{
    public static class HttpUtility
    {
        public static string UrlPathEncode(string str)
        {
            return str == null ? null : Uri.EscapeDataString(str);
        }

        /// <summary>
        /// Returns the value of the query parameter, or "" when the URL has no such parameter.
        /// </summary>
        public static string getParameter(string url, string name)
        {
            int query = url.IndexOf('?');
            string value = System.Web.HttpUtility.ParseQueryString(query < 0 ? string.Empty : url.Substring(query + 1))[name];
            return value ?? string.Empty;
        }
    }
}
