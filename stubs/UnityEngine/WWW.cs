// Stand-in for the Unity engine: WWW as a real HTTP GET (HttpClient honours the http_proxy setting).
namespace UnityEngine
{
    public class WWW
    {
        static readonly HttpClient client = new();
        readonly Task<string> download;

        public WWW(string url)
        {
            download = client.GetStringAsync(url);
        }

        /// <summary>Waits for the download to end.</summary>
        public string text => download.GetAwaiter().GetResult();
    }
}
