/*
 * Checks that collection bodies round-trip through Payload. The create body writes its two fields,
 * a described collection reads every field with size optional, a listing keeps its order, and a
 * body that lacks a required field is rejected.
 */
namespace Pinecone.Rest.Tests;

public class CollectionTests
{
    /// <summary>
    /// status 1 reads as CollectionStatus.Ready because the enum is numbered in declaration order.
    /// </summary>
    const string Backup = """{"name":"backup","size":3126700,"status":1,"dimension":3,"vector_count":120,"environment":"us-east1-gcp"}""";

    /// <summary>
    /// Has no size key, so Size reads as null, and status 0 is Initializing.
    /// </summary>
    const string Unsized = """{"name":"staging","status":0,"dimension":8,"vector_count":0,"environment":"us-west1-gcp"}""";

    [Fact]
    public void CreateCollectionNamesItsSource()
    {
        const string json = """{"name":"backup","source":"docs"}""";
        Assert.Equal(json, Payload.Write(c => c.CreateCollectionRequest, new CreateCollectionRequest { Name = "backup", Source = "docs" }));
        CreateCollectionRequest read = Payload.Read(c => c.CreateCollectionRequest, json);
        Assert.Equal(("backup", "docs"), (read.Name, read.Source));
    }

    [Fact]
    public void DescribeCollectionReadsEveryFieldAndSizeMayBeAbsent()
    {
        CollectionDetails backup = Payload.Read(c => c.CollectionDetails, Backup);
        Assert.Equal(("backup", 3126700L, CollectionStatus.Ready, 3u, 120L, "us-east1-gcp"), (backup.Name, backup.Size, backup.Status, backup.Dimension, backup.VectorCount, backup.Environment));

        Assert.Null(Payload.Read(c => c.CollectionDetails, Unsized).Size);
    }

    [Fact]
    public void ListCollectionsKeepsOrderAndFields()
    {
        CollectionDetails[] collections = Payload.Read(c => c.ListCollectionsResult, $$"""{"collections":[{{Backup}},{{Unsized}}]}""").Collections;
        Assert.Equal(["backup", "staging"], collections.Select(collection => collection.Name));
        Assert.Equal((CollectionStatus.Initializing, 8u, "us-west1-gcp"), (collections[1].Status, collections[1].Dimension, collections[1].Environment));
    }

    [Fact]
    public void CollectionWithoutEnvironmentIsRejected()
    {
        // Removes the environment pair and expects the JsonException message to name the missing
        // required property.
        Assert.Contains("environment", Payload.ReadError(c => c.CollectionDetails, Backup.Replace(",\"environment\":\"us-east1-gcp\"", "")));
    }
}
