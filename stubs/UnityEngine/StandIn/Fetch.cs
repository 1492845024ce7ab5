// Stand-in for the engine's downloads (WWW, UnityWebRequest): file:// and plain paths read files, http(s):// goes through HttpClient.
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine.StandIn
{
    internal class Fetch
    {
        static readonly HttpClient http = new HttpClient();

        public byte[] bytes;
        public string error;
        public long responseCode;
        public bool networkError;

        // The file a file:// address or plain path names; a file:// address's query string (e.g. ?version=) is not part of its path.
        internal static string LocalPath(string url)
        {
            return url != null && url.StartsWith("file://", StringComparison.OrdinalIgnoreCase) ? Uri.UnescapeDataString(url.Substring(7).Split('?')[0]) : url;
        }

        public static Task<Fetch> Start(string url)
        {
            return Task.Run(async () =>
            {
                var r = new Fetch();
                try
                {
                    if (url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
                    {
                        using (var response = await http.GetAsync(url))
                        {
                            r.bytes = await response.Content.ReadAsByteArrayAsync();
                            r.responseCode = (long)response.StatusCode;
                            if (!response.IsSuccessStatusCode) r.error = (int)response.StatusCode + " " + response.ReasonPhrase;
                        }
                    }
                    else
                    {
                        r.bytes = File.ReadAllBytes(LocalPath(url));
                        r.responseCode = 200;
                    }
                }
                catch (Exception e)
                {
                    r.networkError = true;
                    r.error = e is IOException || e is UnauthorizedAccessException ? "Couldn't open file " + url : e.Message;
                }
                return r;
            });
        }
    }
}
