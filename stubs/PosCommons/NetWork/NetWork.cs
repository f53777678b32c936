// Stand-in for the maker's PosCommons library: HTTP calls to head office, and the scale sync.
using System.IO;
using System.Net;
using System.Text;

namespace PosCommons.NetWork
{
    public class RestClient
    {
        /// <summary>GET; returns the body (UTF-8).</summary>
        public static string getProduct(string url)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "GET";
            request.Timeout = 10000;
            return Read(request);
        }

        /// <summary>POST of a JSON body (UTF-8); returns the answer's body.</summary>
        public static string prodductPost(string url, string json)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.Timeout = 10000;
            request.ContentType = "application/json; charset=utf-8";
            byte[] body = Encoding.UTF8.GetBytes(json);
            request.ContentLength = body.Length;
            using (Stream stream = request.GetRequestStream())
                stream.Write(body, 0, body.Length);
            return Read(request);
        }

        private static string Read(HttpWebRequest request)
        {
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                return reader.ReadToEnd();
        }
    }

    /// <summary>Plain stand-in for the data sync with the shop scales (a device): it logs and succeeds.</summary>
    public class Common
    {
        private NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        public bool callSync()
        {
            return callSync(0);
        }

        public bool callSync(int num)
        {
            logger.Info("callSync(" + num + "): scale sync stand-in, nothing sent");
            return true;
        }
    }
}
