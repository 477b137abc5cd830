using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;

namespace Pinecone.Rest.Tests;

/// <summary>
/// Reads and writes through SerializerContext.Default, and checks that a context whose options rule
/// out the fast-path handlers, so that only the property metadata is used, writes the same JSON.
/// </summary>
static class Payload
{
    static readonly SerializerContext PropertyMetadataOnly = new(new JsonSerializerOptions(SerializerContext.Default.Options)
    {
        Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping
    });

    public static T Read<T>(Func<SerializerContext, JsonTypeInfo<T>> typeInfo, string json)
    {
        foreach (SerializerContext context in new[] { SerializerContext.Default, PropertyMetadataOnly })
        {
            Assert.Equal(json, JsonSerializer.Serialize(JsonSerializer.Deserialize(json, typeInfo(context))!, typeInfo(context)));
        }

        return JsonSerializer.Deserialize(json, typeInfo(SerializerContext.Default))!;
    }

    public static string Write<T>(Func<SerializerContext, JsonTypeInfo<T>> typeInfo, T value)
    {
        string json = JsonSerializer.Serialize(value, typeInfo(SerializerContext.Default));
        Assert.Equal(json, JsonSerializer.Serialize(value, typeInfo(PropertyMetadataOnly)));
        return json;
    }

    public static string ReadError<T>(Func<SerializerContext, JsonTypeInfo<T>> typeInfo, string json) =>
        Assert.Throws<JsonException>(() => JsonSerializer.Deserialize(json, typeInfo(SerializerContext.Default))).Message;
}
