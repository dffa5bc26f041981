using System;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Net.Http.Headers;
using UnityEngine;

namespace VeldaVelLogic
{
    // Posts a request body and waits for the reply's text (the HTTP game requests).
    public class HttpHelper
    {
        private static readonly HttpClient mClient = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };

        // The reply's text, or null when the post fails or the server answers an error status. A
        // compressed body goes gzipped, with its Content-Encoding.
        public static string HttpPost(string url, byte[] body, bool compress)
        {
            try
            {
                if (compress)
                {
                    MemoryStream ms = new MemoryStream();
                    using (GZipStream gzip = new GZipStream(ms, CompressionLevel.Optimal))
                    {
                        gzip.Write(body, 0, body.Length);
                    }
                    body = ms.ToArray();
                }
                ByteArrayContent content = new ByteArrayContent(body);
                content.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
                if (compress)
                {
                    content.Headers.ContentEncoding.Add("gzip");
                }
                using (HttpResponseMessage reply = mClient.PostAsync(url, content).GetAwaiter().GetResult())
                {
                    if (!reply.IsSuccessStatusCode)
                    {
                        Debug.LogError("HttpPost " + url + " " + (int)reply.StatusCode);
                        return null;
                    }
                    return reply.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                }
            }
            catch (Exception e)
            {
                Debug.LogError("HttpPost " + url + " " + e.Message);
                return null;
            }
        }
    }
}
