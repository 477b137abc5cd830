/*
 * Checks MetadataValue and MetadataMap through Payload. Each JSON kind reads as a string, double,
 * bool, array or map, nested filters keep their structure, and JSON null is refused.
 */
namespace Pinecone.Rest.Tests;

public class MetadataTests
{
    [Fact]
    public void MetadataKeepsStringsNumbersBoolsAndLists()
    {
        MetadataMap map = Payload.Read(c => c.MetadataMap, """{"genre":"drama","year":2020,"rating":4.5,"draft":false,"tags":["a","b"]}""");
        Assert.Equal("drama", map["genre"].Value);
        // Numbers always come back as double, so the integer 2020 is 2020.0, and the round trip
        // still writes it as 2020.
        Assert.Equal((2020.0, 4.5, false), (map["year"].Value, map["rating"].Value, map["draft"].Value));
        Assert.Equal(["a", "b"], ((MetadataValue[])map["tags"].Value).Select(tag => tag.Value));
    }

    [Fact]
    public void EachKindOfValueIsReadAndWrittenAsTheBareValue()
    {
        var nested = new MetadataMap { ["$in"] = new MetadataValue([new MetadataValue("comedy"), new MetadataValue(2.5), new MetadataValue(true)]) };
        // A map that holds a list of three kinds is written as bare JSON, with no wrapper for the
        // struct.
        Assert.Equal("""{"$in":["comedy",2.5,true]}""", Payload.Write(c => c.MetadataValue, new MetadataValue(nested)));

        Assert.IsType<string>(Payload.Read(c => c.MetadataValue, "\"x\"").Value);
        Assert.IsType<double>(Payload.Read(c => c.MetadataValue, "1").Value);
        Assert.IsType<bool>(Payload.Read(c => c.MetadataValue, "true").Value);
        Assert.Equal<object>(["x", 1.0, true], Payload.Read(c => c.MetadataValueArray, """["x",1,true]""").Select(value => value.Value));
        Assert.IsType<MetadataMap>(Payload.Read(c => c.MetadataValue, """{"a":{"$eq":1}}""").Value);

        const string filter = """{"genre":{"$in":["comedy","drama"]},"year":{"$gte":2020},"$or":[{"a":{"$eq":1}},{"b":{"$eq":"x"}}]}""";
        var or = (MetadataValue[])Payload.Read(c => c.MetadataMap, filter)["$or"].Value;
        // $or holds maps whose values are maps again: or[1] is {"b":{"$eq":"x"}}, so two casts
        // reach "x".
        Assert.Equal("x", ((MetadataMap)((MetadataMap)or[1].Value)["b"].Value)["$eq"].Value);
    }

    [Fact]
    public void AValueMetadataCannotHoldIsAJsonError()
    {
        // JSON null is not a kind MetadataValue can hold, so reading it fails with the token named
        // in the message.
        Assert.Contains("Null", Payload.ReadError(c => c.MetadataMap, """{"genre":null}"""));
    }
}
