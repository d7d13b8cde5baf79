// Stand-in for UnityEngine.WWW: a download fetched in its constructor (file:// read from disk, http(s) with a GET) and done from the next frame.
using System;
using System.IO;
using System.Net;
using System.Net.Http;

namespace UnityEngine
{
    public class WWW : IDisposable
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
        AssetBundle bundle;

        public string url { get; private set; }
        public byte[] bytes { get; private set; }
        public string error { get; private set; }
        // As in the engine, a download is never done in the frame that starts it.
        public bool isDone { get { return Time.frameCount > startFrame; } }
        public float progress { get { return 1f; } }
        readonly int startFrame = Time.frameCount;

        public WWW(string url)
        {
            this.url = url;
            try
            {
                if (url.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
                    bytes = File.ReadAllBytes(new Uri(url).LocalPath);
                else
                {
                    using (HttpResponseMessage response = client.Send(new HttpRequestMessage(HttpMethod.Get, url)))
                    {
                        if (!response.IsSuccessStatusCode) error = (int)response.StatusCode + " " + response.ReasonPhrase;
                        using (var ms = new MemoryStream())
                        {
                            response.Content.ReadAsStream().CopyTo(ms);
                            bytes = ms.ToArray();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                error = e.Message;
                bytes = new byte[0];
            }
        }

        // Nothing is kept between runs, so every bundle is downloaded.
        public static WWW LoadFromCacheOrDownload(string url, int version, uint crc = 0) { return new WWW(url); }

        public AssetBundle assetBundle { get { return error != null ? null : bundle ?? (bundle = new AssetBundle { name = Path.GetFileNameWithoutExtension(url) }); } }

        public static string EscapeURL(string s) { return WebUtility.UrlEncode(s); }

        public void Dispose() { }
    }
}
