/*
 * Sends one HTTP request and returns the whole response body decoded as UTF-8. Post is the method
 * the service classes call, with all parameters in the URL and an empty body. Get turns off proxy
 * lookup and keep-alive and accepts gzip. Both close the reader, the streams and the response
 * after reading, then abort the request. Nothing is caught here, so a WebException from a failed
 * connection, a timeout or a non-success status reaches the caller.
 */
using System.Text;
using System.Net;
using System.IO;

namespace TALTEVO.Common
{
    /// <summary>  
    /// http请求辅助类  
    /// </summary> 
    public class HttpUitls
    {
        /// <summary>
        /// 通过get的方式请求http文件流
        /// </summary>
        /// <param name="Url"></param>
        /// <returns></returns>
        public static string Get(string Url)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url);

            request.Proxy = null; // 提高响应速度
            request.KeepAlive = false;// 提高响应速度
            request.Method = "GET";
            request.ContentType = "application/json; charset=UTF-8";// 避免中文乱码
            request.AutomaticDecompression = DecompressionMethods.GZip;// 提高响应速度

            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            Stream responseStream = response.GetResponseStream();           
            // The body is decoded as UTF-8 whatever charset the response declares.
            StreamReader streamReader = new StreamReader(responseStream, Encoding.UTF8);

           
            string content = streamReader.ReadToEnd();
            streamReader.Close();
            responseStream.Close();

            // 关闭释放，不然Api会爆掉
            if (response != null)
            {
                response.Close();
            }
            if (request != null)
            {
                request.Abort();
            }
            return content;
        }

        /// <summary>
        /// 通过post的方式请求http文件流
        /// </summary>
        /// <param name="Url"></param>
        /// <param name="Data"></param>
        /// <param name="Referer"></param>
        /// <returns></returns>
        public static string Post(string Url, string Data, string Referer)
        {


            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url);

            request.Method = "POST";

            request.Referer = Referer;
            // The value is in milliseconds, so the request and the response wait give up after 10
            // seconds with a WebException.
            request.Timeout = 10000;

            // An empty Data, as the service classes pass, gives zero bytes and a ContentLength of
            // 0.
            byte[] bytes = Encoding.UTF8.GetBytes(Data);

           
            request.ContentType = "application/x-www-form-urlencoded";          
            // ContentLength has to be set before GetRequestStream is called and must equal the
            // number of bytes written below.
            request.ContentLength = bytes.Length;

             Stream outstream = request.GetRequestStream();

            outstream.Write(bytes, 0, bytes.Length);
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            StreamReader streamReader = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
            string result = streamReader.ReadToEnd();
            streamReader.Close();
            outstream.Close();
            // 关闭释放，不然Api会爆掉
            if (response != null)
            {
                response.Close();
            }
            if (request != null)
            {
                request.Abort();
            }
            return result;
        }
    }
}
