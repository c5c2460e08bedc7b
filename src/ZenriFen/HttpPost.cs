using System.Collections.Generic;
using System.Net;
using System.Text;

namespace ZenriFen
{
    /// <summary>
    /// 说明:表单提交帮助类
    /// </summary>
    public static class HttpPost
    {
        /// <summary>
        /// Posts the fields form-urlencoded in UTF-8 and returns the reply text. A failed
        /// connection throws.
        /// </summary>
        public static string Post(string url, Dictionary<string, string> fields)
        {
            StringBuilder body = new StringBuilder();
            foreach (KeyValuePair<string, string> kv in fields)
            {
                if (body.Length > 0) body.Append('&');
                // Uri's escaping, not System.Web's: under Mono, HttpUtility sets up System.Web's
                // configuration, and the program's appSettings then read empty.
                body.Append(System.Uri.EscapeDataString(kv.Key)).Append('=').Append(System.Uri.EscapeDataString(kv.Value ?? ""));
            }
            using (WebClient wc = new WebClient())
            {
                wc.Encoding = Encoding.UTF8;
                wc.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded; charset=utf-8";
                return wc.UploadString(url, body.ToString());
            }
        }
    }
}
