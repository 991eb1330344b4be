// Stand-in for the FireSharp client library, which NuGet does not serve here: the members that ZilAyar
// calls, reading a Firebase Realtime Database through its REST interface.
using System;
using System.Net;
using System.Text;
using FireSharp.Interfaces;
using FireSharp.Response;
using Newtonsoft.Json;

namespace FireSharp.Interfaces
{
    public interface IFirebaseConfig
    {
        string AuthSecret { get; }
        string BasePath { get; }
    }

    public interface IFirebaseClient
    {
        FirebaseResponse Get(string path);
    }
}

namespace FireSharp.Config
{
    public class FirebaseConfig : IFirebaseConfig
    {
        public string AuthSecret { get; set; }
        public string BasePath { get; set; }
    }
}

namespace FireSharp.Response
{
    public class FirebaseResponse
    {
        private readonly string body;

        public FirebaseResponse(string body)
        {
            this.body = body;
        }

        /// <summary>
        /// The stored node as T; a path with no record answers "null", which gives null.
        /// </summary>
        public T ResultAs<T>()
        {
            return JsonConvert.DeserializeObject<T>(body);
        }
    }
}

namespace FireSharp
{
    public class FirebaseClient : IFirebaseClient
    {
        private readonly IFirebaseConfig config;

        public FirebaseClient(IFirebaseConfig config)
        {
            this.config = config;
        }

        /// <summary>
        /// GET {BasePath}{path}.json?auth={AuthSecret}; throws a WebException when the server can't
        /// be reached or answers an error.
        /// </summary>
        public FirebaseResponse Get(string path)
        {
            using (WebClient web = new WebClient { Encoding = Encoding.UTF8 })
            {
                return new FirebaseResponse(web.DownloadString(config.BasePath + path + ".json?auth=" + Uri.EscapeDataString(config.AuthSecret)));
            }
        }
    }
}
