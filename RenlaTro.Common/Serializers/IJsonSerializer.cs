/*
 * Turns JSON text into an object of the requested type.
 */
namespace RenlaTro.Common.Serializers
{
    public interface IJsonSerializer
    {
        T JsonDeserialize<T>(string json);
    }
}
