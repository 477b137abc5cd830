/*
 * Defines the JSON bodies for index, collection and vector calls, and MetadataValue, a tagged
 * union of string, double, bool, list or nested map used for metadata and filters. Members map to
 * JSON properties by name, and attributes set the wire name, enum form or null handling where
 * those need to differ. MetadataValueConverter reads and writes each value by token kind. It hands
 * lists and maps back to the serializer through the options' type infos, and their elements return
 * through the converter, so nesting recurses. Index<TTransport> carries the same body as
 * IndexDetails, plus a transport that is never serialized.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Pinecone.Rest
{
    /// <summary>
    /// The converter makes Metric a JSON string, and JsonStringEnumMemberName gives each member its
    /// lowercase wire name, so DotProduct is "dotproduct". An unknown string such as "manhattan"
    /// fails with a JsonException.
    /// </summary>
    [JsonConverter(typeof(JsonStringEnumConverter<Metric>))]
    public enum Metric
    {
        [JsonStringEnumMemberName("cosine")] Cosine,
        [JsonStringEnumMemberName("dotproduct")] DotProduct,
        [JsonStringEnumMemberName("euclidean")] Euclidean
    }

    /// <summary>
    /// No member has a wire-name attribute, so each state is read and written under its exact
    /// member name, such as "ScalingUpPodSize".
    /// </summary>
    [JsonConverter(typeof(JsonStringEnumConverter<IndexState>))]
    public enum IndexState
    {
        Initializing,
        InitializationFailed,
        ScalingUp,
        ScalingDown,
        ScalingUpPodSize,
        ScalingDownPodSize,
        Terminating,
        Ready
    }

    /// <summary>
    /// There is no converter attribute here, so unless the options add one, values go over the wire
    /// as numbers in declaration order: Initializing 0, Ready 1, Terminating 2.
    /// </summary>
    public enum CollectionStatus
    {
        Initializing,
        Ready,
        Terminating
    }

    /// <summary>
    /// Has no members and is used as the type argument of Index&lt;TTransport&gt;.
    /// </summary>
    public sealed class RestTransport;

    public sealed class IndexStatus
    {
        public bool Ready { get; init; }
        public IndexState State { get; init; }
    }

    public sealed class ServerlessSpec
    {
        public string Cloud { get; init; }
        public string Region { get; init; }
    }

    public sealed class PodSpec
    {
        public string Environment { get; init; }
        /// <summary>
        /// JsonPropertyName fixes the wire name as pod_type, whatever naming policy the options
        /// use.
        /// </summary>
        [JsonPropertyName("pod_type")] public string PodType { get; init; }
        /// <summary>
        /// Pods is nullable but Replicas and Shards are not, so a body that omits replicas or
        /// shards reads them as 0.
        /// </summary>
        public uint? Pods { get; init; }
        public int Replicas { get; init; }
        public int Shards { get; init; }
    }

    public sealed class IndexSpec
    {
        /// <summary>
        /// Only the spec that is set is written. With Serverless set and Pod null, the output holds
        /// just the serverless object, and reading that body back leaves Pod null.
        /// </summary>
        [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public ServerlessSpec? Serverless { get; init; }
        [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)] public PodSpec? Pod { get; init; }
    }

    /// <summary>
    /// A body that lacks any required member fails with a JsonException. Host is the only optional
    /// member.
    /// </summary>
    public sealed class IndexDetails
    {
        public required string Name { get; init; }
        public required uint Dimension { get; init; }
        public required Metric Metric { get; init; }
        public string Host { get; init; }
        public required IndexSpec Spec { get; init; }
        public required IndexStatus Status { get; init; }
    }

    /// <summary>
    /// Has the same members and wire shape as IndexDetails. The type argument only chooses the
    /// Transport type, so Index&lt;RestTransport&gt; and Index&lt;GrpcTransport&gt; read the same
    /// body.
    /// </summary>
    public sealed class Index<TTransport>
    {
        public required string Name { get; init; }
        public required uint Dimension { get; init; }
        public required Metric Metric { get; init; }
        public string Host { get; init; }
        public required IndexSpec Spec { get; init; }
        public required IndexStatus Status { get; init; }
        /// <summary>
        /// The serializer always ignores this member: reading leaves it at its default, and a value
        /// set in code is not written.
        /// </summary>
        [JsonIgnore] public TTransport Transport { get; init; }
    }

    public sealed class ListIndexesResult
    {
        public required IndexDetails[] Indexes { get; init; }
    }

    public sealed class CreateIndexRequest
    {
        public required string Name { get; init; }
        public required uint Dimension { get; init; }
        public required Metric Metric { get; init; }
        public required IndexSpec Spec { get; init; }
    }

    /// <summary>
    /// Both members are nullable, so either can be left unset. The tests expect an unset member to
    /// be left out of the written body.
    /// </summary>
    public sealed class ConfigureIndexRequest
    {
        public int? Replicas { get; init; }
        [JsonPropertyName("pod_type")] public string? PodType { get; init; }
    }

    public struct IndexNamespace
    {
        public required string Name { get; init; }
        public required uint VectorCount { get; init; }
    }

    public sealed class IndexStats
    {
        public IndexNamespace[] Namespaces { get; init; }
        public uint Dimension { get; init; }
        public float IndexFullness { get; init; }
        public uint TotalVectorCount { get; init; }
    }

    /// <summary>
    /// A default instance has a null Filter, which the tests expect to write as {}.
    /// </summary>
    public struct DescribeStatsRequest
    {
        public MetadataMap? Filter { get; init; }
    }

    public sealed class CreateCollectionRequest
    {
        public string Name { get; init; }
        public string Source { get; init; }
    }

    public sealed class CollectionDetails
    {
        public required string Name { get; init; }
        /// <summary>
        /// Size is nullable and not required, so a collection body without size reads it as null.
        /// Every other member must be present.
        /// </summary>
        public long? Size { get; init; }
        public required CollectionStatus Status { get; init; }
        public required uint Dimension { get; init; }
        [JsonPropertyName("vector_count")] public required long VectorCount { get; init; }
        public required string Environment { get; init; }
    }

    public sealed class ListCollectionsResult
    {
        public CollectionDetails[] Collections { get; init; }
    }

    /// <summary>
    /// Because this is a struct, the members that hold it use SparseVector? to tell an absent
    /// sparse vector from a present one.
    /// </summary>
    public struct SparseVector
    {
        public uint[] Indices { get; init; }
        public float[] Values { get; init; }
    }

    /// <summary>
    /// UpdateRequest derives from this class, so these members also form part of an update body.
    /// </summary>
    public class Vector
    {
        public required string Id { get; init; }
        public required float[] Values { get; init; }
        public SparseVector? SparseValues { get; init; }
        public MetadataMap Metadata { get; init; }
    }

    public sealed class ScoredVector
    {
        public required string Id { get; init; }
        public required double Score { get; init; }
        public float[] Values { get; init; }
        public SparseVector? SparseValues { get; init; }
        public MetadataMap Metadata { get; init; }
    }

    public sealed class UpsertRequest
    {
        /// <summary>
        /// Any IEnumerable is accepted. The serializer enumerates it while writing, so a lazy LINQ
        /// sequence is written in full each time.
        /// </summary>
        public required IEnumerable<Vector> Vectors { get; init; }
        /// <summary>
        /// Required but nullable: the key must be present when reading, but its value may be null.
        /// </summary>
        public required string? Namespace { get; init; }
    }

    public struct UpsertResponse
    {
        public required uint UpsertedCount { get; init; }
    }

    public sealed class QueryRequest
    {
        /// <summary>
        /// Id, Vector and SparseVector are optional and settable. A query either names a stored
        /// vector by Id or gives values, and the caller chooses which to set.
        /// </summary>
        public string? Id { get; set; }
        public float[]? Vector { get; set; }
        public SparseVector? SparseVector { get; set; }
        public required uint TopK { get; init; }
        public MetadataMap Filter { get; init; }
        public required string Namespace { get; init; }
        public required bool IncludeValues { get; init; }
        public required bool IncludeMetadata { get; init; }
    }

    public struct QueryResponse
    {
        public required ScoredVector[] Matches { get; init; }
        public required string Namespace { get; init; }
    }

    /// <summary>
    /// Written as a JSON object whose keys are the vector ids.
    /// </summary>
    public struct FetchResponse
    {
        public required Dictionary<string, Vector> Vectors { get; init; }
        public required string? Namespace { get; init; }
    }

    /// <summary>
    /// Inherits Id, Values, SparseValues and Metadata from Vector, so Id and Values stay required
    /// when an update body is read. SetMetadata is a separate map from the inherited Metadata.
    /// </summary>
    public sealed class UpdateRequest : Vector
    {
        public MetadataMap SetMetadata { get; init; }
        public required string Namespace { get; init; }
    }

    /// <summary>
    /// Ids, Filter and DeleteAll are three ways to choose what to delete. deleteAll must be present
    /// in every body that is read, even when it is false.
    /// </summary>
    public struct DeleteRequest
    {
        public string[] Ids { get; init; }
        public required bool DeleteAll { get; init; }
        public MetadataMap Filter { get; init; }
        public required string? Namespace { get; init; }
    }

    /// <summary>
    /// MetadataValueConverter looks up the type info of this exact type for nested objects, and
    /// Write casts to it. A nested map must therefore be a MetadataMap, not a plain Dictionary.
    /// </summary>
    public sealed class MetadataMap : Dictionary<string, MetadataValue>;

    /// <summary>
    /// One metadata or filter value: a string, a number, a bool, a list or a nested map.
    /// </summary>
    [JsonConverter(typeof(MetadataValueConverter))]
    public readonly struct MetadataValue
    {
        /// <summary>
        /// Each constructor stores its argument boxed in Value, and Write switches on that runtime
        /// type. An int argument converts to the double overload.
        /// </summary>
        public MetadataValue(string value) => Value = value;
        public MetadataValue(double value) => Value = value;
        public MetadataValue(bool value) => Value = value;
        public MetadataValue(MetadataValue[] value) => Value = value;
        public MetadataValue(MetadataMap value) => Value = value;

        public object Value { get; }
    }

    /// <summary>
    /// Reads and writes a MetadataValue as the bare JSON value, lists and maps through the type
    /// infos of the options in use.
    /// </summary>
    internal sealed class MetadataValueConverter : JsonConverter<MetadataValue>
    {
        /// <summary>
        /// Chooses the kind from the current token, and every number becomes a double, so
        /// "year":2020 reads as 2020.0. Arrays and objects go back to the serializer with the type
        /// infos the options give for MetadataValue[] and MetadataMap. Those options must resolve
        /// both types, and the casts expect the generic type infos.
        /// </summary>
        public override MetadataValue Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) => reader.TokenType switch
        {
            JsonTokenType.String => new(reader.GetString()),
            JsonTokenType.Number => new(reader.GetDouble()),
            JsonTokenType.True or JsonTokenType.False => new(reader.GetBoolean()),
            JsonTokenType.StartArray => new(JsonSerializer.Deserialize(ref reader, (JsonTypeInfo<MetadataValue[]>)options.GetTypeInfo(typeof(MetadataValue[])))),
            JsonTokenType.StartObject => new(JsonSerializer.Deserialize(ref reader, (JsonTypeInfo<MetadataMap>)options.GetTypeInfo(typeof(MetadataMap)))),
            _ => throw new JsonException($"A metadata value cannot be {reader.TokenType}.")
        };

        /// <summary>
        /// Mirrors Read by the runtime type of Value, so each constructor's value writes back as
        /// the same JSON kind. A double such as 2020.0 is written as 2020.
        /// </summary>
        public override void Write(Utf8JsonWriter writer, MetadataValue value, JsonSerializerOptions options)
        {
            switch (value.Value)
            {
                case string text:
                    writer.WriteStringValue(text);
                    break;
                case double number:
                    writer.WriteNumberValue(number);
                    break;
                case bool flag:
                    writer.WriteBooleanValue(flag);
                    break;
                case MetadataValue[] list:
                    JsonSerializer.Serialize(writer, list, (JsonTypeInfo<MetadataValue[]>)options.GetTypeInfo(typeof(MetadataValue[])));
                    break;
                // Any other Value is cast as a MetadataMap, the last kind a constructor can store.
                default:
                    JsonSerializer.Serialize(writer, (MetadataMap)value.Value, (JsonTypeInfo<MetadataMap>)options.GetTypeInfo(typeof(MetadataMap)));
                    break;
            }
        }
    }
}

namespace Pinecone.Grpc
{
    /// <summary>
    /// Like RestTransport, a memberless type used as the type argument of Index&lt;TTransport&gt;.
    /// </summary>
    public sealed class GrpcTransport;
}
