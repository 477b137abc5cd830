/*
 * Covers the vector bodies through Payload. The tests write upserts from a lazy sequence, run
 * queries by vector or by id and read their ordered matches, and read fetch results keyed by id.
 * They also cover updates, deletes by ids, filter or all, index stats per namespace, and a query
 * response rejected for lacking its namespace.
 */
namespace Pinecone.Rest.Tests;

public class VectorDataTests
{
    /// <summary>
    /// The second match has only id and score, so its other members stay unset and nothing extra
    /// appears when it is written back.
    /// </summary>
    const string Matched = """{"matches":[{"id":"b","score":0.92,"values":[0.3,0.4],"sparseValues":{"indices":[1,7],"values":[0.5,0.25]},"metadata":{"genre":"drama"}},{"id":"a","score":0.5}],"namespace":"ns"}""";

    static MetadataMap Genre(string genre) => new() { ["genre"] = new MetadataValue(genre) };

    [Fact]
    public void UpsertWritesEveryVectorOfALazySequence()
    {
        // Select builds the vectors lazily. Payload.Write serializes twice, so the sequence is
        // enumerated once per write and gives equal output each time.
        var vectors = new[] { "a", "b" }.Select(id => id == "a"
            ? new Vector { Id = id, Values = [0.1f, 0.2f] }
            : new Vector { Id = id, Values = [0.3f, 0.4f], SparseValues = new SparseVector { Indices = [1, 7], Values = [0.5f, 0.25f] }, Metadata = Genre("drama") });

        Assert.Equal(
            """{"vectors":[{"id":"a","values":[0.1,0.2]},{"id":"b","values":[0.3,0.4],"sparseValues":{"indices":[1,7],"values":[0.5,0.25]},"metadata":{"genre":"drama"}}],"namespace":"ns"}""",
            Payload.Write(c => c.UpsertRequest, new UpsertRequest { Vectors = vectors, Namespace = "ns" }));
        // A null request writes the JSON literal null.
        Assert.Equal("null", Payload.Write(c => c.UpsertRequest, null!));
        Assert.Equal(2u, Payload.Read(c => c.UpsertResponse, """{"upsertedCount":2}""").UpsertedCount);
    }

    [Fact]
    public void QueryByVectorOrByIdAndReadTheMatchesInOrder()
    {
        var byVector = new QueryRequest { Vector = [0.1f, 0.2f], SparseVector = new SparseVector { Indices = [3], Values = [0.5f] }, TopK = 2, Filter = Genre("drama"), Namespace = "ns", IncludeValues = true, IncludeMetadata = true };
        Assert.Equal(
            """{"vector":[0.1,0.2],"sparseVector":{"indices":[3],"values":[0.5]},"topK":2,"filter":{"genre":"drama"},"namespace":"ns","includeValues":true,"includeMetadata":true}""",
            Payload.Write(c => c.QueryRequest, byVector));
        // Read round-trips this body, so the unset vector and sparseVector must be left out when
        // it is written.
        QueryRequest byId = Payload.Read(c => c.QueryRequest, """{"id":"a","topK":5,"namespace":"ns","includeValues":false,"includeMetadata":true}""");
        Assert.Equal(("a", 5u, "ns", false, true), (byId.Id, byId.TopK, byId.Namespace, byId.IncludeValues, byId.IncludeMetadata));
        Assert.Null(byId.SparseVector);

        QueryResponse response = Payload.Read(c => c.QueryResponse, Matched);
        Assert.Equal(["b", "a"], response.Matches.Select(match => match.Id));
        Assert.Equal((0.92, 7u, "drama"), (response.Matches[0].Score, response.Matches[0].SparseValues!.Value.Indices[1], response.Matches[0].Metadata["genre"].Value));
        // The second match has no values key, so Values stays null.
        Assert.Null(response.Matches[1].Values);
    }

    [Fact]
    public void QueryResponseWithoutNamespaceIsRejected()
    {
        // namespace is required on QueryResponse, so removing it must fail with the name in the
        // message.
        Assert.Contains("namespace", Payload.ReadError(c => c.QueryResponse, Matched.Replace(",\"namespace\":\"ns\"", "")));
    }

    [Fact]
    public void FetchKeysTheVectorsById()
    {
        FetchResponse fetched = Payload.Read(c => c.FetchResponse, """{"vectors":{"a":{"id":"a","values":[0.1,0.2]},"b":{"id":"b","values":[0.3],"metadata":{"genre":"drama"}}},"namespace":"ns"}""");
        // The id keys keep the order they had in the JSON object.
        Assert.Equal(["a", "b"], fetched.Vectors.Keys);
        Assert.Equal([0.3f], fetched.Vectors["b"].Values);
    }

    [Fact]
    public void UpdateWritesTheVectorAndItsNewMetadata()
    {
        // UpdateRequest's own members come first and the members inherited from Vector follow, the
        // order the round trip must reproduce.
        const string json = """{"setMetadata":{"genre":"comedy"},"namespace":"ns","id":"a","values":[0.1],"sparseValues":{"indices":[2],"values":[0.5]}}""";
        UpdateRequest update = Payload.Read(c => c.UpdateRequest, json);
        Assert.Equal(("a", "ns", "comedy", 2u), (update.Id, update.Namespace, update.SetMetadata["genre"].Value, update.SparseValues!.Value.Indices[0]));
        Assert.Equal(json, Payload.Write(c => c.UpdateRequest, update));
    }

    [Fact]
    public void DeleteByIdsByFilterOrAll()
    {
        Assert.Equal(["a", "b"], Payload.Read(c => c.DeleteRequest, """{"ids":["a","b"],"deleteAll":false,"namespace":"ns"}""").Ids);
        Assert.Equal("drama", Payload.Read(c => c.DeleteRequest, """{"deleteAll":false,"filter":{"genre":"drama"},"namespace":"ns"}""").Filter["genre"].Value);
        // Ids and Filter are null here, and the expected body leaves both out.
        Assert.Equal("""{"deleteAll":true,"namespace":"ns"}""", Payload.Write(c => c.DeleteRequest, new DeleteRequest { DeleteAll = true, Namespace = "ns" }));
    }

    [Fact]
    public void IndexStatsAreAskedWithAnOptionalFilterAndReadPerNamespace()
    {
        // A default request has a null Filter and is expected to write as an empty object.
        Assert.Equal("{}", Payload.Write(c => c.DescribeStatsRequest, new DescribeStatsRequest()));
        Assert.Equal("""{"filter":{"genre":"drama"}}""", Payload.Write(c => c.DescribeStatsRequest, new DescribeStatsRequest { Filter = Genre("drama") }));

        // The first namespace has an empty name, and totalVectorCount 10 is read as given rather
        // than summed from 3 and 7.
        IndexStats stats = Payload.Read(c => c.IndexStats, """{"namespaces":[{"name":"","vectorCount":3},{"name":"ns","vectorCount":7}],"dimension":3,"indexFullness":0.25,"totalVectorCount":10}""");
        Assert.Equal(["", "ns"], stats.Namespaces.Select(n => n.Name));
        Assert.Equal((7u, 3u, 0.25f, 10u), (stats.Namespaces[1].VectorCount, stats.Dimension, stats.IndexFullness, stats.TotalVectorCount));
    }
}
