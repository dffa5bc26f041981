using System;
using System.Threading.Tasks;

namespace VeldaVelLogic
{
    // Posts a request body in the background; the callback gets the reply's text (null on failure) on
    // the worker thread.
    public class AsyncHttpHelper
    {
        public static void HttpPost(string url, byte[] body, bool compress, Action<string> callback)
        {
            Task.Run(() => callback(HttpHelper.HttpPost(url, body, compress)));
        }
    }
}
