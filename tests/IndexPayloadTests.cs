/*
 * Exercises the index bodies through Payload. Each read string is round-tripped and each write is
 * compared against a second context. The tests cover serverless and pod create bodies, a missing
 * dimension, partial configure bodies, listings, describing into either transport's Index, and the
 * enum wire names.
 */
using Pinecone.Grpc;

namespace Pinecone.Rest.Tests;

public class IndexPayloadTests
{
    /// <summary>
    /// Has no host or status, because CreateIndexRequest has neither, and holds only the serverless
    /// spec.
    /// </summary>
    const string Serverless = """{"name":"docs","dimension":3,"metric":"dotproduct","spec":{"serverless":{"cloud":"aws","region":"us-east-1"}}}""";

    const string Described = """{"name":"docs","dimension":3,"metric":"cosine","host":"docs-1.svc","spec":{"pod":{"environment":"us-west1-gcp","pod_type":"p1.x1","pods":2,"replicas":2,"shards":1}},"status":{"ready":true,"state":"Ready"}}""";

    [Fact]
    public void CreateIndexWritesTheSpecInUseAndReadsItBack()
    {
        var request = new CreateIndexRequest
        {
            Name = "docs",
            Dimension = 3,
            Metric = Metric.DotProduct,
            Spec = new IndexSpec { Serverless = new ServerlessSpec { Cloud = "aws", Region = "us-east-1" } }
        };
        // Pod is null, so the WhenWritingNull condition leaves it out and the output equals
        // Serverless exactly.
        Assert.Equal(Serverless, Payload.Write(c => c.CreateIndexRequest, request));

        CreateIndexRequest read = Payload.Read(c => c.CreateIndexRequest, Serverless);
        Assert.Equal(("docs", 3u, Metric.DotProduct), (read.Name, read.Dimension, read.Metric));
        Assert.Equal(("aws", "us-east-1"), (read.Spec.Serverless!.Cloud, read.Spec.Serverless.Region));
        Assert.Null(read.Spec.Pod);

        const string pod = """{"name":"docs","dimension":3,"metric":"euclidean","spec":{"pod":{"environment":"us-west1-gcp","pod_type":"p1.x1","pods":2,"replicas":3,"shards":1}}}""";
        // pods reads into the nullable uint as 2u, while replicas and shards read into plain ints.
        PodSpec podSpec = Payload.Read(c => c.CreateIndexRequest, pod).Spec.Pod!;
        Assert.Equal(("us-west1-gcp", "p1.x1", 2u, 3, 1), (podSpec.Environment, podSpec.PodType, podSpec.Pods, podSpec.Replicas, podSpec.Shards));
    }

    [Fact]
    public void CreateIndexWithoutDimensionIsRejected()
    {
        // Dropping the required dimension must fail with the property's name in the message.
        Assert.Contains("dimension", Payload.ReadError(c => c.CreateIndexRequest, Serverless.Replace("\"dimension\":3,", "")));
    }

    [Fact]
    public void ConfigureIndexLeavesOutWhatIsUnset()
    {
        Assert.Equal("""{"replicas":2,"pod_type":"p1.x2"}""", Payload.Write(c => c.ConfigureIndexRequest, new ConfigureIndexRequest { Replicas = 2, PodType = "p1.x2" }));
        // With PodType unset, the expected body has no pod_type key at all.
        Assert.Equal("""{"replicas":2}""", Payload.Write(c => c.ConfigureIndexRequest, new ConfigureIndexRequest { Replicas = 2 }));
        Assert.Equal("p1.x2", Payload.Read(c => c.ConfigureIndexRequest, """{"pod_type":"p1.x2"}""").PodType);
    }

    [Fact]
    public void ListIndexesGivesEveryIndexWithEveryField()
    {
        // The first index is written inline and the second is Described, so one list holds both
        // spec kinds and both ready states.
        const string json = """{"indexes":[{"name":"docs","dimension":3,"metric":"dotproduct","host":"docs-2.svc","spec":{"serverless":{"cloud":"aws","region":"us-east-1"}},"status":{"ready":false,"state":"ScalingUpPodSize"}},""" + Described + "]}";
        IndexDetails[] indexes = Payload.Read(c => c.ListIndexesResult, json).Indexes;

        Assert.Equal(2, indexes.Length);
        Assert.Equal(("docs", 3u, Metric.DotProduct, "docs-2.svc"), (indexes[0].Name, indexes[0].Dimension, indexes[0].Metric, indexes[0].Host));
        Assert.Equal("us-east-1", indexes[0].Spec.Serverless!.Region);
        Assert.Equal((false, IndexState.ScalingUpPodSize), (indexes[0].Status.Ready, indexes[0].Status.State));
        Assert.Equal((Metric.Cosine, "docs-1.svc", "p1.x1"), (indexes[1].Metric, indexes[1].Host, indexes[1].Spec.Pod!.PodType));
        Assert.Equal((true, IndexState.Ready), (indexes[1].Status.Ready, indexes[1].Status.State));
    }

    [Fact]
    public void DescribeIndexReadsTheSameBodyForEitherTransport()
    {
        Index<RestTransport> rest = Payload.Read(c => c.IndexRestTransport, Described);
        Index<GrpcTransport> grpc = Payload.Read(c => c.IndexGrpcTransport, Described);

        Assert.Equal((rest.Name, rest.Dimension, rest.Metric, rest.Host), (grpc.Name, grpc.Dimension, grpc.Metric, grpc.Host));
        Assert.Equal((rest.Spec.Pod!.Shards, rest.Status.State), (grpc.Spec.Pod!.Shards, grpc.Status.State));
        // The serializer ignores Transport, so reading never fills it.
        Assert.Null(rest.Transport);
        Assert.Null(grpc.Transport);

        var connected = new Index<GrpcTransport> { Name = grpc.Name, Dimension = 3, Metric = grpc.Metric, Host = grpc.Host, Spec = grpc.Spec, Status = grpc.Status, Transport = new GrpcTransport() };
        // Setting Transport does not change the output, which matches the body that was read.
        Assert.Equal(Described, Payload.Write(c => c.IndexGrpcTransport, connected));
    }

    [Fact]
    public void MetricAndIndexStateAreWrittenAsTheirNames()
    {
        Assert.Equal(
            [Metric.Cosine, Metric.DotProduct, Metric.Euclidean],
            new[] { "cosine", "dotproduct", "euclidean" }.Select(name => Payload.Read(c => c.Metric, $"\"{name}\"")));
        // Each IndexState is written under its plain member name, so reading the quoted name must
        // give back the same value.
        foreach (IndexState state in Enum.GetValues<IndexState>())
        {
            Assert.Equal(state, Payload.Read(c => c.IndexState, $"\"{state}\""));
        }

        // An unknown metric name is a JsonException whose message mentions the enum type.
        Assert.Contains("Metric", Payload.ReadError(c => c.Metric, "\"manhattan\""));
    }
}
