/*
 * Supplies System.Text.Json metadata and write routines for vector requests and responses, their
 * sparse and metadata parts, and the scalar, string and array types they use. Each public property
 * resolves its type info through Options.GetTypeInfo on first use and caches it in a backing
 * field. Each Create_ method builds that info only when TryGetTypeInfoForRuntimeCustomConverter
 * yields none, and then records this context as the originating resolver. An object type info
 * pairs a property list (PropInit) with a constructor parameter list (CtorParamInit), whose
 * positions index the args array handed to the object creator; for all but SparseVector it also
 * gets a handler that writes JSON directly. The write handlers call one another, so Vector's
 * handler serves single vectors, vector lists, dictionaries and update requests alike, while
 * sparse values go through the NullableSparseVector type info.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;

namespace Pinecone.Rest;

internal sealed partial class SerializerContext : JsonSerializerContext, IJsonTypeInfoResolver
{
	/// <summary>
	/// Lists six properties in a fixed order: SetMetadata and Namespace, declared on UpdateRequest,
	/// then Id, Values, SparseValues and Metadata, declared on Vector. VectorPropInit takes this
	/// array from index 2 on, and the IsRequired lines below address entries by index. Inserting,
	/// removing or reordering an entry therefore shifts both and must be done with them in mind.
	/// Every setter throws, because these properties are init-only and their values arrive through
	/// the constructor parameters instead.
	/// </summary>
	private static JsonPropertyInfo[] UpdateRequestPropInit(JsonSerializerOptions options)
	{
		JsonPropertyInfo[] properties =
		[
			JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<MetadataMap>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(UpdateRequest),
				Converter = null,
				Getter = (obj) => ((UpdateRequest)obj).SetMetadata,
				Setter = (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "SetMetadata",
				JsonPropertyName = null
			}),
			JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<string>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(UpdateRequest),
				Converter = null,
				Getter = (obj) => ((UpdateRequest)obj).Namespace,
				Setter = (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "Namespace",
				JsonPropertyName = null
			}),
			JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<string>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(Vector),
				Converter = null,
				Getter = (obj) => ((Vector)obj).Id,
				Setter = (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "Id",
				JsonPropertyName = null
			}),
			JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<float[]>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(Vector),
				Converter = null,
				Getter = (obj) => ((Vector)obj).Values,
				Setter = (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "Values",
				JsonPropertyName = null
			}),
			JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<SparseVector?>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(Vector),
				Converter = null,
				Getter = (obj) => ((Vector)obj).SparseValues,
				Setter = (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "SparseValues",
				JsonPropertyName = null
			}),
			JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<MetadataMap>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(Vector),
				Converter = null,
				Getter = (obj) => ((Vector)obj).Metadata,
				Setter = (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "Metadata",
				JsonPropertyName = null
			})
		];
		// Marks Namespace, Id and Values as required, so reading JSON that lacks any of them fails
		// with a JsonException, while SetMetadata, SparseValues and Metadata may be absent.
		// Entries 2 and 3 keep this flag when VectorPropInit reuses them.
		properties[1].IsRequired = true;
		properties[2].IsRequired = true;
		properties[3].IsRequired = true;
		return properties;
	}

	/// <summary>
	/// Writes an update request straight to the writer without going through the property list, and
	/// writes a null request as the JSON literal null. Each member is written only when it holds a
	/// value, so an absent member is left out rather than written as null. Members appear in code
	/// order: set metadata, namespace, id, values, sparse values, metadata. For example, a request
	/// with Namespace, Id and a two-element Values and nothing else yields an object of three
	/// members, the last an array of two numbers.
	/// </summary>
	private void UpdateRequestSerializeHandler(Utf8JsonWriter writer, UpdateRequest? value)
	{
		if (value == null)
		{
			writer.WriteNullValue();
			return;
		}
		writer.WriteStartObject();
		MetadataMap? setMetadata  = value.SetMetadata;
		if (setMetadata != null)
		{
			writer.WritePropertyName(PropName_setMetadata);
			// Metadata maps are written by MetadataMapSerializeHandler, the same routine used for
			// Metadata below and by Vector and ScoredVector.
			MetadataMapSerializeHandler(writer, setMetadata);
		}
		string? @namespace = value.Namespace;
		if (@namespace != null)
		{
			writer.WriteString(PropName_namespace, @namespace);
		}
		string? id = value.Id;
		if (id != null)
		{
			writer.WriteString(PropName_id, id);
		}
		float[]? values = value.Values;
		if (values != null)
		{
			writer.WritePropertyName(PropName_values);
			// Dense values go through SingleArraySerializeHandler, which Vector and ScoredVector
			// share.
			SingleArraySerializeHandler(writer, values);
		}

		SparseVector? sparseValues = value.SparseValues;
		// SparseValues is a nullable value, so HasValue rather than a null check decides whether
		// it is written. When it is written, serialization goes through the NullableSparseVector
		// type info, because SparseVector has no direct write handler of its own.
		if (sparseValues.HasValue)
		{
			writer.WritePropertyName(PropName_sparseValues);
			JsonSerializer.Serialize(writer, sparseValues, NullableSparseVector);
		}
		MetadataMap? metadata = value.Metadata;
		if (metadata != null)
		{
			writer.WritePropertyName(PropName_metadata);
			MetadataMapSerializeHandler(writer, metadata);
		}
		writer.WriteEndObject();
	}

	/// <summary>
	/// Gives the six constructor parameters of UpdateRequest. Each Position is the index at which
	/// the matching value sits in the args array an object creator receives, and each Name matches
	/// a property in UpdateRequestPropInit so the library can bind JSON members to parameters. None
	/// carries a default value, so an absent optional member leaves its slot at the default of its
	/// type, here null.
	/// </summary>
	private static JsonParameterInfoValues[] UpdateRequestCtorParamInit()
	{
		return
		[
			new() {Name = "SetMetadata", ParameterType = typeof(MetadataMap), Position = 0, DefaultValue = null},
			new() {Name = "Namespace", ParameterType = typeof(string), Position = 1, DefaultValue = null},
			new() {Name = "Id", ParameterType = typeof(string), Position = 2, DefaultValue = null},
			new() {Name = "Values", ParameterType = typeof(float[]), Position = 3, DefaultValue = null},
			new() {Name = "SparseValues", ParameterType = typeof(SparseVector?), Position = 4, DefaultValue = null},
			new() {Name = "Metadata", ParameterType = typeof(MetadataMap), Position = 5, DefaultValue = null}
		];
	}
	/// <summary>
	/// Resolves the type info once through Options.GetTypeInfo and keeps it in _UpsertRequest, and
	/// later calls return the cached value. Concurrent first calls may each resolve and assign, and
	/// whichever assignment lands last is the one kept.
	/// </summary>
	public JsonTypeInfo<UpsertRequest> UpsertRequest
	{
		get
		{
			return _UpsertRequest ?? (_UpsertRequest = (JsonTypeInfo<UpsertRequest>)Options.GetTypeInfo(typeof(UpsertRequest)));
		}
	}

	/// <summary>
	/// Builds UpsertRequest's type info for both directions. With ObjectCreator null, reading goes
	/// through the parameterized creator, which takes Vectors from args[0] and Namespace from
	/// args[1], as positioned by UpsertRequestCtorParamInit. Writing uses
	/// UpsertRequestSerializeHandler. The property list is produced by the
	/// PropertyMetadataInitializer callback when the library asks for it, not here.
	/// </summary>
	private JsonTypeInfo<UpsertRequest> Create_UpsertRequest(JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<UpsertRequest>(options, out JsonTypeInfo<UpsertRequest> jsonTypeInfo))
		{
			JsonObjectInfoValues<UpsertRequest> objectInfo = new()
			{
				ObjectCreator = null,
				ObjectWithParameterizedConstructorCreator = (args) => new UpsertRequest {
					Vectors = (IEnumerable<Vector>)args[0],
					Namespace = (string?)args[1]
				},
				PropertyMetadataInitializer = (_) => UpsertRequestPropInit(options),
				ConstructorParameterMetadataInitializer = UpsertRequestCtorParamInit,
				SerializeHandler = UpsertRequestSerializeHandler
			};
			jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
			// A null NumberHandling leaves number handling to the options rather than overriding
			// it for this type.
			jsonTypeInfo.NumberHandling = null;
		}
		// Set outside the branch, so a type info obtained from
		// TryGetTypeInfoForRuntimeCustomConverter also records this context as its originating
		// resolver.
		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}

	private static JsonPropertyInfo[] UpsertRequestPropInit(JsonSerializerOptions options)
	{
		JsonPropertyInfo[] properties =
		[
			JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<IEnumerable<Vector>>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(UpsertRequest),
				Converter = null,
				Getter = (obj) => ((UpsertRequest)obj).Vectors,
				Setter = (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "Vectors",
				JsonPropertyName = null
			}),
			JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<string>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(UpsertRequest),
				Converter = null,
				Getter = (obj) => ((UpsertRequest)obj).Namespace,
				Setter = (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "Namespace",
				JsonPropertyName = null
			})
		];
		// Both Vectors and Namespace are required when reading, so JSON lacking either one fails
		// to deserialize.
		properties[0].IsRequired = true;
		properties[1].IsRequired = true;
		return properties;
	}

	/// <summary>
	/// A null request is written as the JSON literal null.
	/// </summary>
	private void UpsertRequestSerializeHandler(Utf8JsonWriter writer, UpsertRequest? value)
	{
		if (value == null)
		{
			writer.WriteNullValue();
			return;
		}
		writer.WriteStartObject();
		// Vectors are written as a JSON array by IEnumerableVectorSerializeHandler, which
		// enumerates the sequence once per write. A lazily evaluated sequence is therefore
		// evaluated during serialization.
		IEnumerable<Vector>? vectors = value.Vectors;
		if (vectors != null)
		{
			writer.WritePropertyName(PropName_vectors);
			IEnumerableVectorSerializeHandler(writer, vectors);
		}
		string? @namespace = value.Namespace;
		if (@namespace != null)
		{
			writer.WriteString(PropName_namespace, @namespace);
		}
		writer.WriteEndObject();
	}

	/// <summary>
	/// Positions 0 and 1 are the args indices read by the creator in Create_UpsertRequest.
	/// </summary>
	private static JsonParameterInfoValues[] UpsertRequestCtorParamInit()
	{
		return
		[
			new() {Name = "Vectors", ParameterType = typeof(IEnumerable<Vector>), Position = 0, DefaultValue = null},
			new() {Name = "Namespace", ParameterType = typeof(string), Position = 1, DefaultValue = null}
		];
	}

	/// <summary>
	/// Cached in _UpsertResponse the same way as UpsertRequest.
	/// </summary>
	public JsonTypeInfo<UpsertResponse> UpsertResponse
	{
		get
		{
			return _UpsertResponse ?? (_UpsertResponse = (JsonTypeInfo<UpsertResponse>)Options.GetTypeInfo(typeof(UpsertResponse)));
		}
	}

	/// <summary>
	/// Reading builds the response from args[0], unboxed as uint. Because UpsertedCount is
	/// required, JSON without it fails to read rather than yielding a count of zero.
	/// </summary>
	private JsonTypeInfo<UpsertResponse> Create_UpsertResponse(JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<UpsertResponse>(options, out JsonTypeInfo<UpsertResponse> jsonTypeInfo))
		{
			JsonObjectInfoValues<UpsertResponse> objectInfo = new()
			{
				ObjectCreator = null,
				ObjectWithParameterizedConstructorCreator = (args) => new UpsertResponse {
					UpsertedCount = (uint)args[0]
				},
				PropertyMetadataInitializer = (_) => UpsertResponsePropInit(options),
				ConstructorParameterMetadataInitializer = UpsertResponseCtorParamInit,
				SerializeHandler = UpsertResponseSerializeHandler
			};
			jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
			jsonTypeInfo.NumberHandling = null;
		}
		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}


	private static JsonPropertyInfo[] UpsertResponsePropInit(JsonSerializerOptions options)
	{
		JsonPropertyInfo[] properties =
		[
			JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<uint>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(UpsertResponse),
				Converter = null,
				Getter = (obj) => ((UpsertResponse)obj).UpsertedCount,
				Setter = (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "UpsertedCount",
				JsonPropertyName = null
			})
		];
		properties[0].IsRequired = true;
		return properties;
	}

	/// <summary>
	/// Writes the count unconditionally as a number, with no null check on the response. A count of
	/// 0 therefore still produces a member holding 0.
	/// </summary>
	private void UpsertResponseSerializeHandler(Utf8JsonWriter writer, UpsertResponse value)
	{
		writer.WriteStartObject();
		writer.WriteNumber(PropName_upsertedCount, value.UpsertedCount);
		writer.WriteEndObject();
	}

	private static JsonParameterInfoValues[] UpsertResponseCtorParamInit()
	{
		return
		[
			new() {Name = "UpsertedCount", ParameterType = typeof(uint), Position = 0, DefaultValue = null}
		];
	}

	/// <summary>
	/// Cached in _ScoredVector, resolved on first use.
	/// </summary>
	public JsonTypeInfo<ScoredVector> ScoredVector
	{
		get
		{
			return _ScoredVector ?? (_ScoredVector = (JsonTypeInfo<ScoredVector>)Options.GetTypeInfo(typeof(ScoredVector)));
		}
	}

	/// <summary>
	/// Reading builds a ScoredVector from five positioned args in the order of
	/// ScoredVectorCtorParamInit: Id, Score, Values, SparseValues and Metadata. Score is unboxed
	/// from args[1] as double.
	/// </summary>
	private JsonTypeInfo<ScoredVector> Create_ScoredVector(JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<ScoredVector>(options, out JsonTypeInfo<ScoredVector> jsonTypeInfo))
		{
			JsonObjectInfoValues<ScoredVector> objectInfo = new()
			{
				ObjectCreator = null,
				ObjectWithParameterizedConstructorCreator = (args) => new ScoredVector
				{
					Id = (string)args[0],
				 	Score = (double)args[1],
					Values = (float[])args[2],
					SparseValues = (SparseVector?)args[3],
					Metadata = (MetadataMap)args[4]
				},
				PropertyMetadataInitializer = (_) => ScoredVectorPropInit(options),
				ConstructorParameterMetadataInitializer = ScoredVectorCtorParamInit,
				SerializeHandler = ScoredVectorSerializeHandler
			};
			jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
			jsonTypeInfo.NumberHandling = null;
		}
		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}

	private static JsonPropertyInfo[] ScoredVectorPropInit(JsonSerializerOptions options)
	{
		JsonPropertyInfo[] properties =
		[
			JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<string>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(ScoredVector),
				Converter = null,
				Getter = (obj) => ((ScoredVector)obj).Id,
				Setter = (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "Id",
				JsonPropertyName = null
			}),
			JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<double>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(ScoredVector),
				Converter = null,
				Getter = (obj) => ((ScoredVector)obj).Score,
				Setter = (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "Score",
				JsonPropertyName = null
			}),
			JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<float[]>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(ScoredVector),
				Converter = null,
				Getter = (obj) => ((ScoredVector)obj).Values,
				Setter = (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "Values",
				JsonPropertyName = null
			}),
			JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<SparseVector?>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(ScoredVector),
				Converter = null,
				Getter = (obj) => ((ScoredVector)obj).SparseValues,
				Setter = (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "SparseValues",
				JsonPropertyName = null
			}),
			JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<MetadataMap>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(ScoredVector),
				Converter = null,
				Getter = (obj) => ((ScoredVector)obj).Metadata,
				Setter = (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "Metadata",
				JsonPropertyName = null
			})
		];
		// Only Id and Score are required when reading. Values, SparseValues and Metadata may be
		// absent, which leaves them null.
		properties[0].IsRequired = true;
		properties[1].IsRequired = true;
		return properties;
	}

	/// <summary>
	/// Writes Id when present, then Score unconditionally, so a score of 0 appears as 0. Values,
	/// SparseValues and Metadata follow, each only when present, through the same helpers Vector
	/// uses.
	/// </summary>
	private void ScoredVectorSerializeHandler(Utf8JsonWriter writer, ScoredVector? value)
	{
		if (value == null)
		{
			writer.WriteNullValue();
			return;
		}
		writer.WriteStartObject();
		string? id = value.Id;
		if (id != null)
		{
			writer.WriteString(PropName_id, id);
		}
		writer.WriteNumber(PropName_score, value.Score);
		float[]? values = value.Values;
		if (values != null)
		{
			writer.WritePropertyName(PropName_values);
			SingleArraySerializeHandler(writer, values);
		}
		SparseVector? sparseValues = value.SparseValues;
		if (sparseValues.HasValue)
		{
			writer.WritePropertyName(PropName_sparseValues);
			JsonSerializer.Serialize(writer, sparseValues, NullableSparseVector);
		}
		MetadataMap? metadata = value.Metadata;
		if (metadata != null)
		{
			writer.WritePropertyName(PropName_metadata);
			MetadataMapSerializeHandler(writer, metadata);
		}
		writer.WriteEndObject();
	}

	private static JsonParameterInfoValues[] ScoredVectorCtorParamInit()
	{
		return
		[
			new() {Name = "Id", ParameterType = typeof(string), Position = 0, DefaultValue = null},
			new() {Name = "Score", ParameterType = typeof(double), Position = 1, DefaultValue = null},
			new() {Name = "Values", ParameterType = typeof(float[]), Position = 2, DefaultValue = null},
			new() {Name = "SparseValues", ParameterType = typeof(SparseVector?), Position = 3, DefaultValue = null},
			new() {Name = "Metadata", ParameterType = typeof(MetadataMap), Position = 4, DefaultValue = null}
		];
	}

	/// <summary>
	/// Cached in _ScoredVectorArray, resolved on first use.
	/// </summary>
	public JsonTypeInfo<ScoredVector[]> ScoredVectorArray
	{
		get
		{
			return _ScoredVectorArray ?? (_ScoredVectorArray = (JsonTypeInfo<ScoredVector[]>)Options.GetTypeInfo(typeof(ScoredVector[])));
		}
	}

	/// <summary>
	/// Arrays of scored vectors are built by CreateArrayTypeInfo, with
	/// ScoredVectorArraySerializeHandler as the writer.
	/// </summary>
	private JsonTypeInfo<ScoredVector[]> Create_ScoredVectorArray(JsonSerializerOptions options) => CreateArrayTypeInfo<ScoredVector>(options, ScoredVectorArraySerializeHandler);

	/// <summary>
	/// Writes each element with ScoredVectorSerializeHandler in index order. A null element becomes
	/// null within the array, and an empty array becomes [].
	/// </summary>
	private void ScoredVectorArraySerializeHandler(Utf8JsonWriter writer, ScoredVector[]? value)
	{
		if (value == null)
		{
			writer.WriteNullValue();
			return;
		}
		writer.WriteStartArray();
		for (int i = 0; i < value.Length; i++)
		{
			ScoredVectorSerializeHandler(writer, value[i]);
		}
		writer.WriteEndArray();
	}

	public JsonTypeInfo<ServerlessSpec> ServerlessSpec
	{
		get
		{
			return _ServerlessSpec ?? (_ServerlessSpec = (JsonTypeInfo<ServerlessSpec>)Options.GetTypeInfo(typeof(ServerlessSpec)));
		}
	}

	/// <summary>
	/// Reading builds a spec from Cloud in args[0] and Region in args[1]; writing uses
	/// ServerlessSpecSerializeHandler.
	/// </summary>
	private JsonTypeInfo<ServerlessSpec> Create_ServerlessSpec(JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<ServerlessSpec>(options, out JsonTypeInfo<ServerlessSpec> jsonTypeInfo))
		{
			JsonObjectInfoValues<ServerlessSpec> objectInfo = new()
			{
				ObjectCreator = null,
				ObjectWithParameterizedConstructorCreator = (args) => new ServerlessSpec
				{
					Cloud = (string)args[0],
					Region = (string)args[1]
				},
				PropertyMetadataInitializer = (_) => ServerlessSpecPropInit(options),
				ConstructorParameterMetadataInitializer = ServerlessSpecCtorParamInit,
				SerializeHandler = ServerlessSpecSerializeHandler
			};
			jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
			jsonTypeInfo.NumberHandling = null;
		}
		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}

	/// <summary>
	/// Neither Cloud nor Region is marked required, so reading accepts JSON lacking either.
	/// </summary>
	private static JsonPropertyInfo[] ServerlessSpecPropInit(JsonSerializerOptions options)
	{
		JsonPropertyInfo[] properties =
		[
			JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<string>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(ServerlessSpec),
				Converter = null,
				Getter = (obj) => ((ServerlessSpec)obj).Cloud,
				Setter = (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "Cloud",
				JsonPropertyName = null
			}),
			JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<string>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(ServerlessSpec),
				Converter = null,
				Getter = (obj) => ((ServerlessSpec)obj).Region,
				Setter = (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "Region",
				JsonPropertyName = null
			})
		];
		return properties;
	}

	/// <summary>
	/// Omits whichever of Cloud and Region is null, so a spec with both null is written as an empty
	/// object.
	/// </summary>
	private void ServerlessSpecSerializeHandler(Utf8JsonWriter writer, ServerlessSpec? value)
	{
		if (value == null)
		{
			writer.WriteNullValue();
			return;
		}
		writer.WriteStartObject();
		string? cloud = value.Cloud;
		if (cloud != null)
		{
			writer.WriteString(PropName_cloud, cloud);
		}
		string? region = value.Region;
		if (region != null)
		{
			writer.WriteString(PropName_region, region);
		}
		writer.WriteEndObject();
	}

	private static JsonParameterInfoValues[] ServerlessSpecCtorParamInit()
	{
		return
		[
			new() {Name = "Cloud", ParameterType = typeof(string), Position = 0, DefaultValue = null},
			new() {Name = "Region", ParameterType = typeof(string), Position = 1, DefaultValue = null}
		];
	}

	public JsonTypeInfo<SparseVector> SparseVector
	{
		get
		{
			return _SparseVector ?? (_SparseVector = (JsonTypeInfo<SparseVector>)Options.GetTypeInfo(typeof(SparseVector)));
		}
	}

	/// <summary>
	/// With SerializeHandler null, writing a SparseVector goes through the library's property-based
	/// path, using the getters from SparseVectorPropInit instead of a dedicated routine. Reading
	/// builds it from Indices in args[0] and Values in args[1].
	/// </summary>
	private JsonTypeInfo<SparseVector> Create_SparseVector(JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<SparseVector>(options, out JsonTypeInfo<SparseVector> jsonTypeInfo))
		{
			JsonObjectInfoValues<SparseVector> objectInfo = new()
			{
				ObjectCreator = null,
				ObjectWithParameterizedConstructorCreator = (args) => new SparseVector
				{
					Indices = (uint[])args[0],
					Values = (float[])args[1]
				},
				PropertyMetadataInitializer = (_) => SparseVectorPropInit(options),
				ConstructorParameterMetadataInitializer = SparseVectorCtorParamInit,
				SerializeHandler = null
			};
			jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
			jsonTypeInfo.NumberHandling = null;
		}
		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}

	/// <summary>
	/// Neither Indices nor Values is marked required, so reading accepts JSON lacking either and
	/// leaves the missing array null.
	/// </summary>
	private static JsonPropertyInfo[] SparseVectorPropInit(JsonSerializerOptions options)
	{
		JsonPropertyInfo[] properties =
		[
			JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<uint[]>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(SparseVector),
				Converter = null,
				Getter = (obj) => ((SparseVector)obj).Indices,
				Setter = (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "Indices",
				JsonPropertyName = null
			}),
			JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<float[]>
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(SparseVector),
				Converter = null,
				Getter = (obj) => ((SparseVector)obj).Values,
				Setter = (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "Values",
				JsonPropertyName = null
			})
		];
		return properties;
	}

	private static JsonParameterInfoValues[] SparseVectorCtorParamInit()
	{
		return
		[
			new() {Name = "Indices", ParameterType = typeof(uint[]), Position = 0, DefaultValue = null},
			new() {Name = "Values", ParameterType = typeof(float[]), Position = 1, DefaultValue = null}
		];
	}

	/// <summary>
	/// This nullable form is the type info the object write handlers pass to
	/// JsonSerializer.Serialize for sparse values.
	/// </summary>
	public JsonTypeInfo<SparseVector?> NullableSparseVector
	{
		get
		{
			return _NullableSparseVector ?? (_NullableSparseVector = (JsonTypeInfo<SparseVector?>)Options.GetTypeInfo(typeof(SparseVector?)));
		}
	}

	/// <summary>
	/// Wraps the options' converter for SparseVector in a nullable converter, so a null value is
	/// written as the JSON literal null and a present one is written by the underlying converter.
	/// </summary>
	private JsonTypeInfo<SparseVector?> Create_NullableSparseVector(JsonSerializerOptions options) => CreateValueInfo<SparseVector?>(options, JsonMetadataServices.GetNullableConverter<SparseVector>(options));

	public JsonTypeInfo<Vector> Vector
	{
		get
		{
			return _Vector ?? (_Vector = (JsonTypeInfo<Vector>)Options.GetTypeInfo(typeof(Vector)));
		}
	}

	/// <summary>
	/// Reading builds a Vector from four positioned args matching VectorCtorParamInit: Id, Values,
	/// SparseValues and Metadata. These positions differ from UpdateRequest's, where the same four
	/// sit at 2 through 5.
	/// </summary>
	private JsonTypeInfo<Vector> Create_Vector(JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<Vector>(options, out JsonTypeInfo<Vector> jsonTypeInfo))
		{
			JsonObjectInfoValues<Vector> objectInfo = new()
			{
				ObjectCreator = null,
				ObjectWithParameterizedConstructorCreator = (args) => new Vector
				{
					Id = (string)args[0],
					Values = (float[])args[1],
					SparseValues = (SparseVector?)args[2],
					Metadata = (MetadataMap)args[3]
				},
				PropertyMetadataInitializer = (_) => VectorPropInit(options),
				ConstructorParameterMetadataInitializer = VectorCtorParamInit,
				SerializeHandler = VectorSerializeHandler
			};
			jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
			jsonTypeInfo.NumberHandling = null;
		}
		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}

	/// <summary>
	/// The last four entries of UpdateRequestPropInit are declared on Vector, with Id and Values
	/// required, so they serve as Vector's own.
	/// </summary>
	private static JsonPropertyInfo[] VectorPropInit(JsonSerializerOptions options) => UpdateRequestPropInit(options)[2..];

	/// <summary>
	/// Writes a vector's members in the order id, values, sparse values, metadata, each only when
	/// present. This routine is also called for every element of vector lists and dictionaries and
	/// by nothing else shown, so a change to its output changes all of them together.
	/// </summary>
	private void VectorSerializeHandler(Utf8JsonWriter writer, Vector? value)
	{
		if (value == null)
		{
			writer.WriteNullValue();
			return;
		}
		writer.WriteStartObject();
		string? id = value.Id;
		if (id != null)
		{
			writer.WriteString(PropName_id, id);
		}
		float[]? values = value.Values;
		if (values != null)
		{
			writer.WritePropertyName(PropName_values);
			SingleArraySerializeHandler(writer, values);
		}
		SparseVector? sparseValues = value.SparseValues;
		if (sparseValues.HasValue)
		{
			writer.WritePropertyName(PropName_sparseValues);
			JsonSerializer.Serialize(writer, sparseValues, NullableSparseVector);
		}
		MetadataMap? metadata = value.Metadata;
		if (metadata != null)
		{
			writer.WritePropertyName(PropName_metadata);
			MetadataMapSerializeHandler(writer, metadata);
		}
		writer.WriteEndObject();
	}

	/// <summary>
	/// Positions 0 to 3 are the args indices read by the creator in Create_Vector.
	/// </summary>
	private static JsonParameterInfoValues[] VectorCtorParamInit()
	{
		return
		[
			new() {Name = "Id", ParameterType = typeof(string), Position = 0, DefaultValue = null},
			new() {Name = "Values", ParameterType = typeof(float[]), Position = 1, DefaultValue = null},
			new() {Name = "SparseValues", ParameterType = typeof(SparseVector?), Position = 2, DefaultValue = null},
			new() {Name = "Metadata", ParameterType = typeof(MetadataMap), Position = 3, DefaultValue = null}
		];
	}

	public JsonTypeInfo<Dictionary<string, Vector>> DictionaryStringVector
	{
		get
		{
			return _DictionaryStringVector ?? (_DictionaryStringVector = (JsonTypeInfo<Dictionary<string, Vector>>)Options.GetTypeInfo(typeof(Dictionary<string, Vector>)));
		}
	}

	/// <summary>
	/// Reading fills a new, empty Dictionary&lt;string, Vector&gt; made by ObjectCreator; writing
	/// uses DictionaryStringVectorSerializeHandler.
	/// </summary>
	private JsonTypeInfo<Dictionary<string, Vector>> Create_DictionaryStringVector(JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<Dictionary<string, Vector>>(options, out JsonTypeInfo<Dictionary<string, Vector>> jsonTypeInfo))
		{
			JsonCollectionInfoValues<Dictionary<string, Vector>> collectionInfo = new()
			{
				ObjectCreator = () => new Dictionary<string, Vector>(),
				SerializeHandler = DictionaryStringVectorSerializeHandler
			};
			jsonTypeInfo = JsonMetadataServices.CreateDictionaryInfo<Dictionary<string, Vector>, string, Vector>(options, collectionInfo);
			jsonTypeInfo.NumberHandling = null;
		}
		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}

	/// <summary>
	/// Writes the dictionary as a JSON object in its enumeration order. Each key becomes a member
	/// name as it stands, with no key policy applied here, and each value is written by
	/// VectorSerializeHandler, where a null value gives null.
	/// </summary>
	private void DictionaryStringVectorSerializeHandler(Utf8JsonWriter writer, Dictionary<string, Vector>? value)
	{
		if (value == null)
		{
			writer.WriteNullValue();
			return;
		}
		writer.WriteStartObject();
		foreach (KeyValuePair<string, Vector> entry in value)
		{
			writer.WritePropertyName(entry.Key);
			VectorSerializeHandler(writer, entry.Value);
		}
		writer.WriteEndObject();
	}

	public JsonTypeInfo<IEnumerable<Vector>> IEnumerableVector
	{
		get
		{
			return _IEnumerableVector ?? (_IEnumerableVector = (JsonTypeInfo<IEnumerable<Vector>>)Options.GetTypeInfo(typeof(IEnumerable<Vector>)));
		}
	}

	/// <summary>
	/// With ObjectCreator null, the library chooses the concrete collection created on reading;
	/// writing uses IEnumerableVectorSerializeHandler.
	/// </summary>
	private JsonTypeInfo<IEnumerable<Vector>> Create_IEnumerableVector(JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<IEnumerable<Vector>>(options, out JsonTypeInfo<IEnumerable<Vector>> jsonTypeInfo))
		{
			JsonCollectionInfoValues<IEnumerable<Vector>> collectionInfo = new()
			{
				ObjectCreator = null,
				SerializeHandler = IEnumerableVectorSerializeHandler
			};
			jsonTypeInfo = JsonMetadataServices.CreateIEnumerableInfo<IEnumerable<Vector>, Vector>(options, collectionInfo);
			jsonTypeInfo.NumberHandling = null;
		}
		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}

	/// <summary>
	/// Writes the sequence as a JSON array of vectors, and an empty sequence gives [].
	/// </summary>
	private void IEnumerableVectorSerializeHandler(Utf8JsonWriter writer, IEnumerable<Vector>? value)
	{
		if (value == null)
		{
			writer.WriteNullValue();
			return;
		}
		writer.WriteStartArray();
		foreach (Vector element in value)
		{
			VectorSerializeHandler(writer, element);
		}
		writer.WriteEndArray();
	}

	/// <summary>
	/// The scalar type infos from here on each pair a type with one of the library's built-in
	/// converters through CreateValueInfo, and each is cached in its own field like the object
	/// infos.
	/// </summary>
	public JsonTypeInfo<int> Int32
	{
		get
		{
			return _Int32 ?? (_Int32 = (JsonTypeInfo<int>)Options.GetTypeInfo(typeof(int)));
		}
	}

	private JsonTypeInfo<int> Create_Int32(JsonSerializerOptions options) => CreateValueInfo<int>(options, JsonMetadataServices.Int32Converter);

	public JsonTypeInfo<int?> NullableInt32
	{
		get
		{
			return _NullableInt32 ?? (_NullableInt32 = (JsonTypeInfo<int?>)Options.GetTypeInfo(typeof(int?)));
		}
	}

	/// <summary>
	/// The nullable forms wrap the options' converter for the underlying type, so null is written
	/// as the JSON literal null.
	/// </summary>
	private JsonTypeInfo<int?> Create_NullableInt32(JsonSerializerOptions options) => CreateValueInfo<int?>(options, JsonMetadataServices.GetNullableConverter<int>(options));

	public JsonTypeInfo<long> Int64
	{
		get
		{
			return _Int64 ?? (_Int64 = (JsonTypeInfo<long>)Options.GetTypeInfo(typeof(long)));
		}
	}

	private JsonTypeInfo<long> Create_Int64(JsonSerializerOptions options) => CreateValueInfo<long>(options, JsonMetadataServices.Int64Converter);

	public JsonTypeInfo<long?> NullableInt64
	{
		get
		{
			return _NullableInt64 ?? (_NullableInt64 = (JsonTypeInfo<long?>)Options.GetTypeInfo(typeof(long?)));
		}
	}

	private JsonTypeInfo<long?> Create_NullableInt64(JsonSerializerOptions options) => CreateValueInfo<long?>(options, JsonMetadataServices.GetNullableConverter<long>(options));

	public JsonTypeInfo<string> String
	{
		get
		{
			return _String ?? (_String = (JsonTypeInfo<string>)Options.GetTypeInfo(typeof(string)));
		}
	}

	private JsonTypeInfo<string> Create_String(JsonSerializerOptions options) => CreateValueInfo<string>(options, JsonMetadataServices.StringConverter);

	public JsonTypeInfo<string[]> StringArray
	{
		get
		{
			return _StringArray ?? (_StringArray = (JsonTypeInfo<string[]>)Options.GetTypeInfo(typeof(string[])));
		}
	}

	/// <summary>
	/// String arrays use their own write handler rather than the library's element converter.
	/// </summary>
	private JsonTypeInfo<string[]> Create_StringArray(JsonSerializerOptions options) => CreateArrayTypeInfo<string>(options, StringArraySerializeHandler);

	/// <summary>
	/// Writes each string in index order. WriteStringValue writes the JSON literal null for a null
	/// element, so an array of a string and a null writes as a JSON string followed by null.
	/// </summary>
	private void StringArraySerializeHandler(Utf8JsonWriter writer, string[]? value)
	{
		if (value == null)
		{
			writer.WriteNullValue();
			return;
		}
		writer.WriteStartArray();
		for (int i = 0; i < value.Length; i++)
		{
			writer.WriteStringValue(value[i]);
		}
		writer.WriteEndArray();
	}

	public JsonTypeInfo<uint> UInt32
	{
		get
		{
			return _UInt32 ?? (_UInt32 = (JsonTypeInfo<uint>)Options.GetTypeInfo(typeof(uint)));
		}
	}

	private JsonTypeInfo<uint> Create_UInt32(JsonSerializerOptions options) => CreateValueInfo<uint>(options, JsonMetadataServices.UInt32Converter);

	public JsonTypeInfo<uint?> NullableUInt32
	{
		get
		{
			return _NullableUInt32 ?? (_NullableUInt32 = (JsonTypeInfo<uint?>)Options.GetTypeInfo(typeof(uint?)));
		}
	}

	private JsonTypeInfo<uint?> Create_NullableUInt32(JsonSerializerOptions options) => CreateValueInfo<uint?>(options, JsonMetadataServices.GetNullableConverter<uint>(options));

	public JsonTypeInfo<uint[]> UInt32Array
	{
		get
		{
			return _UInt32Array ?? (_UInt32Array = (JsonTypeInfo<uint[]>)Options.GetTypeInfo(typeof(uint[])));
		}
	}

	/// <summary>
	/// Passing a null handler leaves the writing of uint arrays to the library's element converter,
	/// which CreateArrayTypeInfo allows.
	/// </summary>
	private JsonTypeInfo<uint[]> Create_UInt32Array(JsonSerializerOptions options) => CreateArrayTypeInfo<uint>(options, null);

	/// <summary>
	/// Builds the type info of a type that a single converter reads and writes, unless the options
	/// carry a converter of their own for it.
	/// </summary>
	private JsonTypeInfo<T> CreateValueInfo<T>(JsonSerializerOptions options, JsonConverter converter)
	{
		// When the helper supplies a type info, it is kept as is; otherwise the given converter
		// builds one. Unlike the object and array builders, this one sets no NumberHandling.
		if (!TryGetTypeInfoForRuntimeCustomConverter<T>(options, out JsonTypeInfo<T> jsonTypeInfo))
		{
			jsonTypeInfo = JsonMetadataServices.CreateValueInfo<T>(options, converter);
		}
		// Set on both paths, so every value info returned here names this context as its
		// originating resolver.
		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}

	/// <summary>
	/// Builds the type info of an array, written by the given handler where there is one, unless
	/// the options carry a converter of their own for it.
	/// </summary>
	private JsonTypeInfo<TElement[]> CreateArrayTypeInfo<TElement>(JsonSerializerOptions options, Action<Utf8JsonWriter, TElement[]> serializeHandler)
	{
		// serializeHandler may be null, as for uint arrays. The array info then has no dedicated
		// write routine, and the library writes each element through its converter.
		if (!TryGetTypeInfoForRuntimeCustomConverter<TElement[]>(options, out JsonTypeInfo<TElement[]> jsonTypeInfo))
		{
			JsonCollectionInfoValues<TElement[]> collectionInfo = new()
			{
				ObjectCreator = null,
				SerializeHandler = serializeHandler
			};
			jsonTypeInfo = JsonMetadataServices.CreateArrayInfo(options, collectionInfo);
			// As with the object infos, a null NumberHandling defers to the options.
			jsonTypeInfo.NumberHandling = null;
		}
		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}
}
