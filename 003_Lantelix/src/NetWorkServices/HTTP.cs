using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace Lantelix.NetWorkServices
{
	/// <summary>
	/// Basic HTTP method to POST data to a server
	/// </summary>
    public static class HTTP
    {
        /// <summary>
        /// Post a formatted list to an httpserver
        /// </summary>
        /// <param name="URI">URL of the server</param>
        /// <param name="Parameters">List of parameters to format and post</param>
        public static string Post(string URI, params KeyValuePair<string, string>[] Parameters)
        {
            // Each key and value is escaped separately and joined with '&', so the server receives
            // one form-encoded body.
            return Post(URI,EscapeString(Parameters));
        }

        /// <summary>
        /// Post a http request to an http server
        /// </summary>
        /// <param name="URI">URL of the server</param>
        /// <param name="Parameters">std parmetters: "lang="+System.Threading.Thread.CurrentThread.CurrentCulture.Name+"&appli="+w.ProductName+"&version="+w.ProductVersion+"&log="+MainApp.logger.Log</param>
        public static string Post(string URI, string Parameters)
        {
            // The body is written before GetResponse is called; the request stream must be closed
            // first or the request is never sent.
            WebRequest req = WebRequest.Create(URI);
            req.ContentType = "application/x-www-form-urlencoded";
            req.Method = "POST";
            // ASCII is enough only because EscapeString has already turned every other character
            // into %XX escapes.
            byte[] bytes = Encoding.ASCII.GetBytes(Parameters);
            req.ContentLength = bytes.Length;
            Stream os = req.GetRequestStream();
            os.Write(bytes, 0, bytes.Length); //Push it out there
            os.Close();
            WebResponse resp = req.GetResponse();
            // A non-success HTTP status makes GetResponse throw instead of returning, so callers
            // must catch WebException.
            if (resp == null) return null;
            StreamReader sr = new StreamReader(resp.GetResponseStream());
            string m_text = sr.ReadToEnd();
            sr.Close();
            resp.Close();
            return m_text;
        }
       
		/// <summary>
		/// Formats a list of parameters as an escaped form string
		/// </summary>
		/// <param name="Parameters"></param>
		/// <returns></returns>
        public static string EscapeString(params KeyValuePair<string, string>[] Parameters)
        {
            // Pairs are joined in array order; an empty array gives an empty body.
            string ret = "";
            foreach (KeyValuePair<string, string> kvp in Parameters)
            {
                if (ret != "")
                    ret += "&";
                ret += string.Format("{0}={1}", EscapeString(kvp.Key), EscapeString(kvp.Value));
            }
            return ret;
        }

        /// <summary>
        /// URL-encodes a string
        /// </summary>
		/// <param name="str"></param>
		/// <returns></returns>
        public static string EscapeString(string str)
        {
            // An empty or null value is sent as the literal text NULL, so the server cannot tell
            // it apart from the word "NULL".
            if (str == null || str == "")
                return "NULL";

            string strReturn = "";
            foreach (char chHex in str)
            {
                // Only letters, digits and "*-._" pass through unchanged; a space becomes %20, not
                // '+'.
                if (
                    (chHex >= 'a' && chHex <= 'z') ||
                    (chHex >= 'A' && chHex <= 'Z') ||
                    (chHex >= '0' && chHex <= '9') ||
                    "*-._".IndexOf(chHex) >= 0
                    )
                    strReturn += chHex;
                else
                {
                    // Bytes come from the system ANSI code page, so a character outside that page
                    // may not survive; "é" is a single %XX under a Latin code page.
                    foreach (byte chByte in Encoding.Default.GetBytes(new char[] { chHex }))
                        strReturn += string.Format("%{0:X2}", chByte);
                }
            }
            return strReturn;
        }
    }
}
