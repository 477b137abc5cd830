/*
 * Checks SerializerContext.Default by reflection. Each type listed in its JsonSerializable
 * attributes must resolve to a type info of that same type. Each JsonTypeInfo<T> property must
 * return an info for T whose originating resolver is Default itself.
 */
using System.Reflection;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Pinecone.Rest.Tests;

public class ContextTests
{
    [Fact]
    public void EveryTypeResolvesToItsOwnTypeInfo()
    {
        // The first constructor argument of each JsonSerializable attribute is the type it lists.
        IEnumerable<Type> roots = typeof(SerializerContext).CustomAttributes
            .Where(attribute => attribute.AttributeType == typeof(JsonSerializableAttribute))
            .Select(attribute => (Type)attribute.ConstructorArguments[0].Value!);
        foreach (Type type in roots)
        {
            Assert.Equal(type, SerializerContext.Default.GetTypeInfo(type)?.Type);
        }

        // Every type info the context holds, nested ones included, comes from its own Create_ method.
        foreach (PropertyInfo property in typeof(SerializerContext).GetProperties().Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(JsonTypeInfo<>)))
        {
            var typeInfo = (JsonTypeInfo)property.GetValue(SerializerContext.Default)!;
            Assert.Equal(property.PropertyType.GetGenericArguments()[0], typeInfo.Type);
            Assert.Same(SerializerContext.Default, typeInfo.OriginatingResolver);
        }
    }
}
