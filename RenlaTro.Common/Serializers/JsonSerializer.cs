/*
 * Deserializes JSON through Json.NET.
 */
namespace RenlaTro.Common.Serializers
{
    using Newtonsoft.Json;

    using RenlaTro.Common.Annotations;

    [UsedImplicitly]
    public class JsonSerializer : IJsonSerializer
    {
        public T JsonDeserialize<T>(string json)
        {
            // Uses Json.NET's default settings.
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
