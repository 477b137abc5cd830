/*
 * Builds System.Text.Json metadata and direct-write serializers for the index and vector request
 * and response types handled here. Each public property caches a JsonTypeInfo that it pulls once
 * from Options.GetTypeInfo. Each Create_ method builds that metadata by wiring a property
 * initializer, a constructor-parameter initializer and a serialize handler, unless a
 * converter-backed type info is found for the options. Reading goes through a parameterized
 * creator whose args order must match the Position values in the matching CtorParamInit array,
 * because every property setter throws. Writing goes through the handlers, which emit the encoded
 * PropName_ names and pass nested values to other handlers of this context.
 */
namespace Pinecone.Rest
{
    using System.Net.Http;
    using System;
    using System.CodeDom.Compiler;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;
    using System.Text.Json;
    using System.Collections.Generic;
    using System.Text.Json.Nodes;
    using Pinecone;
    using System.Diagnostics.CodeAnalysis;
    using System.Text.Encodings.Web;

    internal sealed partial class SerializerContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Describes the four CreateIndexRequest properties and marks every one of them required,
        /// so reading JSON that lacks any of them fails. Getters cast the boxed instance. Setters
        /// throw because the properties are init-only, so values can only be supplied through a
        /// constructor-style creator.
        /// </summary>
        private static JsonPropertyInfo[] CreateIndexRequestPropInit(JsonSerializerOptions options)
        {
            // Array slots follow the order Name, Dimension, Metric, Spec, which is the same order
            // as the constructor parameters declared further down.
            var properties = new JsonPropertyInfo[4];
            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(CreateIndexRequest),
                Converter = null,
                Getter = static obj => ((CreateIndexRequest)obj).Name,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = null
            };
            // JsonPropertyName is null, so the metadata name comes from PropertyName together with
            // the options' naming policy rather than from an attribute.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Required only affects reading; the serialize handler below still leaves Name out
            // when it is null.
            properties[0].IsRequired = true;
            var info1 = new JsonPropertyInfoValues<uint>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(CreateIndexRequest),
                Converter = null,
                Getter = static obj => ((CreateIndexRequest)obj).Dimension,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Dimension",
                JsonPropertyName = null
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            properties[1].IsRequired = true;
            var info2 = new JsonPropertyInfoValues<Metric>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(CreateIndexRequest),
                Converter = null,
                Getter = static obj => ((CreateIndexRequest)obj).Metric,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Metric",
                JsonPropertyName = null
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            properties[2].IsRequired = true;
            var info3 = new JsonPropertyInfoValues<IndexSpec>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(CreateIndexRequest),
                Converter = null,
                Getter = static obj => ((CreateIndexRequest)obj).Spec,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Spec",
                JsonPropertyName = null
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            properties[3].IsRequired = true;
            return properties;
        }

        /// <summary>
        /// Writes CreateIndexRequest straight to the writer without consulting property metadata,
        /// and a null request becomes a JSON null. Fields come out in the order name, dimension,
        /// metric, spec.
        /// </summary>
        private void CreateIndexRequestSerializeHandler(Utf8JsonWriter writer, CreateIndexRequest? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // Name is written only when it is non-null, so a null name yields an object with no
            // name field at all.
            string? nameValue = value.Name;
            if (nameValue != null)
            {
                writer.WriteString(PropName_name, nameValue);
            }

            // Dimension is a uint value type, so it is always written; for example, a Dimension of
            // 1536 becomes the JSON number 1536.
            writer.WriteNumber(PropName_dimension, value.Dimension);
            // Metric is written by emitting the property name first and then handing the value to
            // the general serializer with the context's Metric metadata, so whatever converter is
            // set up for that type decides its JSON form.
            writer.WritePropertyName(PropName_metric);
            System.Text.Json.JsonSerializer.Serialize(writer, value.Metric, this.Metric);
            // Spec is omitted when it is null; otherwise IndexSpecSerializeHandler writes the
            // nested object directly after the property name.
            IndexSpec specValue = value.Spec;
            if (specValue != null)
            {
                writer.WritePropertyName(PropName_spec);
                IndexSpecSerializeHandler(writer, specValue);
            }

            writer.WriteEndObject();
        }

        /// <summary>
        /// Position gives the slot each parameter occupies in the args array passed to a creator,
        /// so it must stay aligned with the order used in CreateIndexRequestPropInit.
        /// </summary>
        private static JsonParameterInfoValues[] CreateIndexRequestCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                Name = "Name",
                ParameterType = typeof(string),
                Position = 0
            },
            new JsonParameterInfoValues
            {
                Name = "Dimension",
                ParameterType = typeof(uint),
                Position = 1
            },
            new JsonParameterInfoValues
            {
                Name = "Metric",
                ParameterType = typeof(Metric),
                Position = 2
            },
            new JsonParameterInfoValues
            {
                Name = "Spec",
                ParameterType = typeof(IndexSpec),
                Position = 3
            }
        };

        /// <summary>
        /// Lazily resolves DeleteRequest metadata through Options.GetTypeInfo and caches it in
        /// _DeleteRequest. The cast assumes the options return the generic JsonTypeInfo for that
        /// type.
        /// </summary>
        public JsonTypeInfo<DeleteRequest> DeleteRequest
        {
            get
            {
                // After the field is set, the ??= serves later reads from the cache; two threads
                // reading at the same moment may both call GetTypeInfo before the field is filled.
                return _DeleteRequest ??= (JsonTypeInfo<DeleteRequest>)Options.GetTypeInfo(typeof(DeleteRequest));
            }
        }

        /// <summary>
        /// Builds DeleteRequest metadata for the given options. When
        /// TryGetTypeInfoForRuntimeCustomConverter yields a type info, that result is returned with
        /// only its OriginatingResolver changed; otherwise object metadata is assembled from the
        /// initializers and handler below.
        /// </summary>
        private JsonTypeInfo<DeleteRequest> Create_DeleteRequest(JsonSerializerOptions options)
        {
            // The converter check runs first, so whenever it returns true the generated object
            // metadata is never built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<DeleteRequest>(options, out JsonTypeInfo<DeleteRequest> jsonTypeInfo))
            {
                // ObjectCreator is null, so deserialization has to use the parameterized creator.
                // That creator reads args in the Position order of DeleteRequestCtorParamInit: 0
                // Ids, 1 DeleteAll, 2 Filter, 3 Namespace. Reordering one side without the other
                // would cast the wrong value.
                var objectInfo = new JsonObjectInfoValues<DeleteRequest>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new DeleteRequest
                    {
                        Ids = (string[])args[0],
                        DeleteAll = (bool)args[1],
                        Filter = (MetadataMap)args[2],
                        Namespace = (string)args[3]
                    },
                    PropertyMetadataInitializer = _ => DeleteRequestPropInit(options),
                    ConstructorParameterMetadataInitializer = DeleteRequestCtorParamInit,
                    SerializeHandler = DeleteRequestSerializeHandler
                };

                // CreateObjectInfo binds the initializers and the serialize handler to these
                // options; the initializers are passed as delegates and are not called here.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<DeleteRequest>(options, objectInfo);
                // A null NumberHandling leaves number handling to whatever the options specify.
                jsonTypeInfo.NumberHandling = null;
            }

            // Marks this context as the resolver that produced the metadata, in both the converter
            // branch and the object branch.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the four DeleteRequest properties. Only DeleteAll and Namespace are required
        /// when reading, so Ids and Filter may be absent from the JSON.
        /// </summary>
        private static JsonPropertyInfo[] DeleteRequestPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[4];
            var info0 = new JsonPropertyInfoValues<string[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(DeleteRequest),
                Converter = null,
                Getter = static obj => ((DeleteRequest)obj).Ids,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Ids",
                JsonPropertyName = null
            };
            // Ids is not required, so an absent ids field leaves args[0] at its default of null
            // and Ids stays null.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            var info1 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(DeleteRequest),
                Converter = null,
                Getter = static obj => ((DeleteRequest)obj).DeleteAll,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DeleteAll",
                JsonPropertyName = null
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            // DeleteAll is a required bool, so JSON without it fails to deserialize instead of
            // reading as false.
            properties[1].IsRequired = true;
            var info2 = new JsonPropertyInfoValues<MetadataMap>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(DeleteRequest),
                Converter = null,
                Getter = static obj => ((DeleteRequest)obj).Filter,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Filter",
                JsonPropertyName = null
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            var info3 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(DeleteRequest),
                Converter = null,
                Getter = static obj => ((DeleteRequest)obj).Namespace,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Namespace",
                JsonPropertyName = null
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            // Namespace is required on read even though it is declared as string?, so its key must
            // appear in the JSON.
            properties[3].IsRequired = true;
            return properties;
        }

        /// <summary>
        /// Writes DeleteRequest directly and expects a non-null value, since it reads members of
        /// value without checking for null. Fields appear in the order ids, deleteAll, filter,
        /// namespace, and null references are left out.
        /// </summary>
        private void DeleteRequestSerializeHandler(Utf8JsonWriter writer, DeleteRequest value)
        {
            writer.WriteStartObject();
            // Ids goes through StringArraySerializeHandler only when it is non-null. For example,
            // two ids with DeleteAll false and no filter or namespace give an object holding a
            // two-string ids array followed by deleteAll false and nothing else.
            string[]? idsValue = value.Ids;
            if (idsValue != null)
            {
                writer.WritePropertyName(PropName_ids);
                StringArraySerializeHandler(writer, idsValue);
            }

            // DeleteAll is always written, including when it is false.
            writer.WriteBoolean(PropName_deleteAll, value.DeleteAll);
            MetadataMap? filterValue = value.Filter;
            if (filterValue != null)
            {
                writer.WritePropertyName(PropName_filter);
                MetadataMapSerializeHandler(writer, filterValue);
            }

            // Namespace is omitted when null, even though the property metadata marks it required
            // on read.
            string? namespaceValue = value.Namespace;
            if (namespaceValue != null)
            {
                writer.WriteString(PropName_namespace, namespaceValue);
            }

            writer.WriteEndObject();
        }

        /// <summary>
        /// These parameter positions must match the args indexes used by the creator in
        /// Create_DeleteRequest.
        /// </summary>
        private static JsonParameterInfoValues[] DeleteRequestCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                Name = "Ids",
                ParameterType = typeof(string[]),
                Position = 0
            },
            new JsonParameterInfoValues
            {
                Name = "DeleteAll",
                ParameterType = typeof(bool),
                Position = 1
            },
            new JsonParameterInfoValues
            {
                Name = "Filter",
                ParameterType = typeof(MetadataMap),
                Position = 2
            },
            new JsonParameterInfoValues
            {
                Name = "Namespace",
                ParameterType = typeof(string),
                Position = 3
            }
        };

        /// <summary>
        /// Follows the same lazy-caching pattern as DeleteRequest, backed by the
        /// _DescribeStatsRequest field.
        /// </summary>
        public JsonTypeInfo<DescribeStatsRequest> DescribeStatsRequest
        {
            get
            {
                return _DescribeStatsRequest ??= (JsonTypeInfo<DescribeStatsRequest>)Options.GetTypeInfo(typeof(DescribeStatsRequest));
            }
        }

        /// <summary>
        /// Builds DescribeStatsRequest metadata, which has a single optional Filter that the
        /// parameterized creator reads from args[0].
        /// </summary>
        private JsonTypeInfo<DescribeStatsRequest> Create_DescribeStatsRequest(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<DescribeStatsRequest>(options, out JsonTypeInfo<DescribeStatsRequest> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<DescribeStatsRequest>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new DescribeStatsRequest
                    {
                        Filter = (MetadataMap)args[0]
                    },
                    PropertyMetadataInitializer = _ => DescribeStatsRequestPropInit(options),
                    ConstructorParameterMetadataInitializer = DescribeStatsRequestCtorParamInit,
                    SerializeHandler = DescribeStatsRequestSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<DescribeStatsRequest>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Filter is not marked required, so an empty JSON object reads as a request whose Filter
        /// is null.
        /// </summary>
        private static JsonPropertyInfo[] DescribeStatsRequestPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[1];
            var info0 = new JsonPropertyInfoValues<MetadataMap?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(DescribeStatsRequest),
                Converter = null,
                Getter = static obj => ((DescribeStatsRequest)obj).Filter,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Filter",
                JsonPropertyName = null
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            return properties;
        }

        /// <summary>
        /// Writes DescribeStatsRequest. With no filter the result is an empty object {}; with a
        /// filter, the output of MetadataMapSerializeHandler is nested under the filter name.
        /// </summary>
        private void DescribeStatsRequestSerializeHandler(Utf8JsonWriter writer, DescribeStatsRequest value)
        {
            writer.WriteStartObject();
            MetadataMap? filterValue = value.Filter;
            if (filterValue != null)
            {
                writer.WritePropertyName(PropName_filter);
                MetadataMapSerializeHandler(writer, filterValue);
            }

            writer.WriteEndObject();
        }

        /// <summary>
        /// The single parameter at position 0 corresponds to args[0] in the creator.
        /// </summary>
        private static JsonParameterInfoValues[] DescribeStatsRequestCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                Name = "Filter",
                ParameterType = typeof(MetadataMap),
                Position = 0
            }
        };

        /// <summary>
        /// Cached FetchResponse metadata, filled from Options.GetTypeInfo on first access.
        /// </summary>
        public JsonTypeInfo<FetchResponse> FetchResponse
        {
            get
            {
                return _FetchResponse ??= (JsonTypeInfo<FetchResponse>)Options.GetTypeInfo(typeof(FetchResponse));
            }
        }

        private JsonTypeInfo<FetchResponse> Create_FetchResponse(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<FetchResponse>(options, out JsonTypeInfo<FetchResponse> jsonTypeInfo))
            {
                // The creator reads Vectors from args[0] and Namespace from args[1], matching
                // FetchResponseCtorParamInit; both properties are required, so both slots carry
                // values taken from the JSON.
                var objectInfo = new JsonObjectInfoValues<FetchResponse>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new FetchResponse
                    {
                        Vectors = (Dictionary<string, Vector>)args[0],
                        Namespace = (string?)args[1]
                    },
                    PropertyMetadataInitializer = _ => FetchResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = FetchResponseCtorParamInit,
                    SerializeHandler = FetchResponseSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<FetchResponse>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Both FetchResponse properties are required, so a body that is missing either the vectors
        /// field or the namespace field fails to deserialize.
        /// </summary>
        private static JsonPropertyInfo[] FetchResponsePropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[2];
            var info0 = new JsonPropertyInfoValues<Dictionary<string, Vector>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(FetchResponse),
                Converter = null,
                Getter = static obj => ((FetchResponse)obj).Vectors,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Vectors",
                JsonPropertyName = null
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            properties[0].IsRequired = true;
            var info1 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(FetchResponse),
                Converter = null,
                Getter = static obj => ((FetchResponse)obj).Namespace,
                Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Namespace",
                JsonPropertyName = null
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            properties[1].IsRequired = true;
            return properties;
        }

        /// <summary>
        /// Writes FetchResponse directly. Vectors goes through
        /// DictionaryStringVectorSerializeHandler, and each field is skipped when it is null.
        /// </summary>
        private void FetchResponseSerializeHandler(Utf8JsonWriter writer, FetchResponse value)
        {
            writer.WriteStartObject();
            Dictionary<string, Vector>? vectorsValue = value.Vectors;
            if (vectorsValue != null)
            {
                writer.WritePropertyName(PropName_vectors);
                DictionaryStringVectorSerializeHandler(writer, vectorsValue);
            }

            string? namespaceValue = value.Namespace;
            if (namespaceValue != null)
            {
                writer.WriteString(PropName_namespace, namespaceValue);
            }

            writer.WriteEndObject();
        }

        /// <summary>
        /// Namespace is listed as string while the creator casts args[1] to string?; both have the
        /// same runtime type, so the cast succeeds for a value and for null.
        /// </summary>
        private static JsonParameterInfoValues[] FetchResponseCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                Name = "Vectors",
                ParameterType = typeof(Dictionary<string, Vector>),
                Position = 0
            },
            new JsonParameterInfoValues
            {
                Name = "Namespace",
                ParameterType = typeof(string),
                Position = 1
            }
        };

        /// <summary>
        /// Cached ListIndexesResult metadata, following the same lazy GetTypeInfo pattern.
        /// </summary>
        public JsonTypeInfo<ListIndexesResult> ListIndexesResult
        {
            get
            {
                return _ListIndexesResult ??= (JsonTypeInfo<ListIndexesResult>)Options.GetTypeInfo(typeof(ListIndexesResult));
            }
        }

        /// <summary>
        /// Builds ListIndexesResult metadata. The creator reads a possibly null IndexDetails array
        /// from args[0], so a null indexes value yields a result whose Indexes is null.
        /// </summary>
        private JsonTypeInfo<ListIndexesResult> Create_ListIndexesResult(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<ListIndexesResult>(options, out JsonTypeInfo<ListIndexesResult> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<ListIndexesResult>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new ListIndexesResult
                    {
                        Indexes = (IndexDetails[]?)args[0]
                    },
                    PropertyMetadataInitializer = _ => ListIndexesResultPropInit(options),
                    ConstructorParameterMetadataInitializer = ListIndexesResultCtorParamInit,
                    SerializeHandler = ListIndexesResultSerializeHandler
                };

                // Both the converter branch and this object branch continue to the
                // OriginatingResolver assignment below, as in the other Create_ methods.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<ListIndexesResult>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

    }
}
