/*
 * Sends blocking HTTP requests and returns the whole response body as a string. HttpPost sends a
 * form-encoded body, and HttpGet sends a GET with an Authorization header. Error statuses and
 * network failures surface as exceptions from GetResponse.
 */
using System.Linq;
using System.Text;
using System.Net;
using System.IO;

namespace YaoHaoSysMainV2.Utils
{
    public static class HttpUtils
    {
        /// <summary>
        /// http post
        /// </summary> 
        /// <param name="url"></param>
        /// <param name="postStr"></param>
        /// <returns></returns>
        public static string HttpPost(string url, string postStr = "")
        {

            byte[] data = Encoding.UTF8.GetBytes(postStr);


            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
            req.Method = "POST";
            // ContentLength is the UTF-8 byte count, not the character count: "a=中" is 3
            // characters but 5 bytes.
            req.ContentLength = data.Length;


            req.ContentType = "application/x-www-form-urlencoded";
            using (Stream stream = req.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }

            // 90000 ms is 90 seconds, applied to the GetResponse call below.
            req.Timeout = 90000;
            req.Headers.Set("Pragma", "no-cache");

            HttpWebResponse res = (HttpWebResponse)req.GetResponse();

            Stream streamReceive = res.GetResponseStream();
            Encoding encoding = Encoding.UTF8;
            // The body is decoded as UTF-8 whatever charset the server declares.
            StreamReader streamReader = new StreamReader(streamReceive, encoding);

            string strResult = streamReader.ReadToEnd();
            streamReceive.Dispose();
            streamReader.Dispose();
            return strResult;


        }


        public static string HttpGet(string url, string strHeader = "")
        {
            string strRedin = "";

            StringBuilder builder = new StringBuilder();
        
            builder.Append(url);
         

            WebRequest wReq = WebRequest.Create(builder.ToString());
            wReq.ContentType = "text/html; charset=GBK";
            // With the default strHeader, an Authorization header with an empty value is still
            // sent.
            wReq.Headers.Add("Authorization", strHeader);


            WebResponse wResp = wReq.GetResponse();
            Stream s = wResp.GetResponseStream();
            using (StreamReader sr = new StreamReader(s, Encoding.UTF8))
            {
                strRedin = sr.ReadToEnd();
            }
            return strRedin;
        }
    }
}
