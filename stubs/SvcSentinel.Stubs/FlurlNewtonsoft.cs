// Stand-in for the Flurl.Http.Newtonsoft package, which NuGet does not serve here: hands Flurl's
// clients a JSON serializer built on Newtonsoft.Json.
using System.IO;
using Flurl.Http.Configuration;
using Newtonsoft.Json;

namespace Flurl.Http.Newtonsoft
{
    public static class NewtonsoftClientCacheExtensions
    {
        public static IFlurlClientCache UseNewtonsoft(this IFlurlClientCache cache, JsonSerializerSettings settings = null)
            => cache.WithDefaults(builder => builder.Settings.JsonSerializer = new NewtonsoftJsonSerializer(settings));
    }

    public class NewtonsoftJsonSerializer : ISerializer
    {
        private readonly JsonSerializerSettings _settings;

        public NewtonsoftJsonSerializer(JsonSerializerSettings settings = null) => _settings = settings;

        public string Serialize(object obj) => JsonConvert.SerializeObject(obj, _settings);

        public T Deserialize<T>(string s) => JsonConvert.DeserializeObject<T>(s, _settings);

        public T Deserialize<T>(Stream stream)
        {
            using var reader = new StreamReader(stream);
            return Deserialize<T>(reader.ReadToEnd());
        }
    }
}
