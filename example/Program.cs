// Reads one JSON document from standard input with the SerializerContext type info named by the
// first argument, and writes the value back with the same type info on one line.
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;
using Pinecone.Rest;

string name = args.Length > 0 ? args[0] : "";
if (typeof(SerializerContext).GetProperty(name)?.GetValue(SerializerContext.Default) is not JsonTypeInfo typeInfo)
{
    Console.Error.WriteLine($"SerializerContext has no type info named '{name}'.");
    return 2;
}

try
{
    object? value = JsonSerializer.Deserialize(Console.In.ReadToEnd(), typeInfo);
    Console.WriteLine(JsonSerializer.Serialize(value, typeInfo));
    return 0;
}
catch (JsonException e)
{
    Console.Error.WriteLine(e.Message);
    return 1;
}
