using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Web;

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
                body.Append(HttpUtility.UrlEncode(kv.Key, Encoding.UTF8)).Append('=').Append(HttpUtility.UrlEncode(kv.Value ?? "", Encoding.UTF8));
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
