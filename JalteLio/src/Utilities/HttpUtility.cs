/*
 * URL helpers: path encoding as the framework does it, and reading one query parameter of a URL.
 */
using System;

namespace JalteLio.Utilities
{
    public static class HttpUtility
    {
        public static string UrlPathEncode(string str)
        {
            return System.Web.HttpUtility.UrlPathEncode(str);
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
