#pragma warning disable CS0162
#pragma warning disable CS0219
#pragma warning disable CS0618
#pragma warning disable CS1591
#pragma warning disable CS3016
#pragma warning disable IL2026
#pragma warning disable IL3050

namespace Pinecone.Rest
{
    internal sealed partial class SerializerContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ListIndexesResultPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Pinecone.Rest.IndexDetails[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Pinecone.Rest.ListIndexesResult),
                Converter = null,
                Getter = static obj => ((global::Pinecone.Rest.ListIndexesResult)obj).Indexes,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Indexes",
                JsonPropertyName = null,
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Pinecone.Rest.IndexDetails[]>(options, info0);
            properties[0].IsRequired = true;
            return properties;
        }

        private void ListIndexesResultSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Pinecone.Rest.ListIndexesResult? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            global::Pinecone.Rest.IndexDetails[] __value_Indexes = value.Indexes;
            if (__value_Indexes != null)
            {
                writer.WritePropertyName(PropName_indexes);
                IndexDetailsArraySerializeHandler(writer, __value_Indexes);
            }

            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ListIndexesResultCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Indexes",
                ParameterType = typeof(global::Pinecone.Rest.IndexDetails[]),
                Position = 0,
            },
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.QueryRequest> QueryRequest
            => _QueryRequest ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.QueryRequest>)Options.GetTypeInfo(typeof(global::Pinecone.Rest.QueryRequest));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.QueryRequest> Create_QueryRequest(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Pinecone.Rest.QueryRequest>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.QueryRequest> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Pinecone.Rest.QueryRequest>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Pinecone.Rest.QueryRequest()
                    {
                        TopK = ((uint)args[0]),
                        Filter = ((global::Pinecone.Rest.MetadataMap)args[1]),
                        Namespace = ((string)args[2]),
                        IncludeValues = ((bool)args[3]),
                        IncludeMetadata = ((bool)args[4])
                    },
                    PropertyMetadataInitializer = _ => QueryRequestPropInit(options),
                    ConstructorParameterMetadataInitializer = QueryRequestCtorParamInit,
                    SerializeHandler = QueryRequestSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Pinecone.Rest.QueryRequest>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] QueryRequestPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[8];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Pinecone.Rest.QueryRequest),
                Converter = null,
                Getter = static obj => ((global::Pinecone.Rest.QueryRequest)obj).Id,
                Setter = static (obj, value) => ((global::Pinecone.Rest.QueryRequest)obj).Id = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float[]?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Pinecone.Rest.QueryRequest),
                Converter = null,
                Getter = static obj => ((global::Pinecone.Rest.QueryRequest)obj).Vector,
                Setter = static (obj, value) => ((global::Pinecone.Rest.QueryRequest)obj).Vector = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Vector",
                JsonPropertyName = null,
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float[]?>(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Pinecone.Rest.SparseVector?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Pinecone.Rest.QueryRequest),
                Converter = null,
                Getter = static obj => ((global::Pinecone.Rest.QueryRequest)obj).SparseVector,
                Setter = static (obj, value) => ((global::Pinecone.Rest.QueryRequest)obj).SparseVector = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SparseVector",
                JsonPropertyName = null,
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Pinecone.Rest.SparseVector?>(options, info2);

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<uint>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Pinecone.Rest.QueryRequest),
                Converter = null,
                Getter = static obj => ((global::Pinecone.Rest.QueryRequest)obj).TopK,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TopK",
                JsonPropertyName = null,
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<uint>(options, info3);
            properties[3].IsRequired = true;

            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Pinecone.Rest.MetadataMap>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Pinecone.Rest.QueryRequest),
                Converter = null,
                Getter = static obj => ((global::Pinecone.Rest.QueryRequest)obj).Filter,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Filter",
                JsonPropertyName = null,
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Pinecone.Rest.MetadataMap>(options, info4);

            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Pinecone.Rest.QueryRequest),
                Converter = null,
                Getter = static obj => ((global::Pinecone.Rest.QueryRequest)obj).Namespace,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Namespace",
                JsonPropertyName = null,
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info5);
            properties[5].IsRequired = true;

            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Pinecone.Rest.QueryRequest),
                Converter = null,
                Getter = static obj => ((global::Pinecone.Rest.QueryRequest)obj).IncludeValues,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IncludeValues",
                JsonPropertyName = null,
            };
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info6);
            properties[6].IsRequired = true;

            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Pinecone.Rest.QueryRequest),
                Converter = null,
                Getter = static obj => ((global::Pinecone.Rest.QueryRequest)obj).IncludeMetadata,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IncludeMetadata",
                JsonPropertyName = null,
            };
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info7);
            properties[7].IsRequired = true;

            return properties;
        }

        private void QueryRequestSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Pinecone.Rest.QueryRequest? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            var __value_Id = value.Id;
            if (__value_Id != null)
            {
                writer.WriteString(PropName_id, __value_Id);
            }
            var __value_Vector = value.Vector;
            if (__value_Vector != null)
            {
                writer.WritePropertyName(PropName_vector);
                SingleArraySerializeHandler(writer, __value_Vector);
            }
            var __value_SparseVector = value.SparseVector;
            if (__value_SparseVector.HasValue)
            {
                writer.WritePropertyName(PropName_sparseVector);
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_SparseVector, NullableSparseVector);
            }
            writer.WriteNumber(PropName_topK, value.TopK);
            var __value_Filter = value.Filter;
            if (__value_Filter != null)
            {
                writer.WritePropertyName(PropName_filter);
                MetadataMapSerializeHandler(writer, __value_Filter);
            }
            var __value_Namespace = value.Namespace;
            if (__value_Namespace != null)
            {
                writer.WriteString(PropName_namespace, __value_Namespace);
            }
            writer.WriteBoolean(PropName_includeValues, value.IncludeValues);
            writer.WriteBoolean(PropName_includeMetadata, value.IncludeMetadata);

            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] QueryRequestCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "TopK",
                ParameterType = typeof(uint),
                Position = 0,
            },
            new()
            {
                Name = "Filter",
                ParameterType = typeof(global::Pinecone.Rest.MetadataMap),
                Position = 1,
            },
            new()
            {
                Name = "Namespace",
                ParameterType = typeof(string),
                Position = 2,
            },
            new()
            {
                Name = "IncludeValues",
                ParameterType = typeof(bool),
                Position = 3,
            },
            new()
            {
                Name = "IncludeMetadata",
                ParameterType = typeof(bool),
                Position = 4,
            },
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.QueryResponse> QueryResponse
            => _QueryResponse ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.QueryResponse>)Options.GetTypeInfo(typeof(global::Pinecone.Rest.QueryResponse));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.QueryResponse> Create_QueryResponse(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Pinecone.Rest.QueryResponse>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.QueryResponse> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Pinecone.Rest.QueryResponse>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Pinecone.Rest.QueryResponse()
                    {
                        Matches = ((global::Pinecone.Rest.ScoredVector[])args[0]),
                        Namespace = ((string)args[1])
                    },
                    PropertyMetadataInitializer = _ => QueryResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = QueryResponseCtorParamInit,
                    SerializeHandler = QueryResponseSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Pinecone.Rest.QueryResponse>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] QueryResponsePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Pinecone.Rest.ScoredVector[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Pinecone.Rest.QueryResponse),
                Converter = null,
                Getter = static obj => ((global::Pinecone.Rest.QueryResponse)obj).Matches,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Matches",
                JsonPropertyName = null,
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Pinecone.Rest.ScoredVector[]>(options, info0);
            properties[0].IsRequired = true;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Pinecone.Rest.QueryResponse),
                Converter = null,
                Getter = static obj => ((global::Pinecone.Rest.QueryResponse)obj).Namespace,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Namespace",
                JsonPropertyName = null,
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            properties[1].IsRequired = true;

            return properties;
        }

        private void QueryResponseSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Pinecone.Rest.QueryResponse value)
        {
            writer.WriteStartObject();

            var __value_Matches = value.Matches;
            if (__value_Matches != null)
            {
                writer.WritePropertyName(PropName_matches);
                ScoredVectorArraySerializeHandler(writer, __value_Matches);
            }
            var __value_Namespace = value.Namespace;
            if (__value_Namespace != null)
            {
                writer.WriteString(PropName_namespace, __value_Namespace);
            }

            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] QueryResponseCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Matches",
                ParameterType = typeof(global::Pinecone.Rest.ScoredVector[]),
                Position = 0,
            },
            new()
            {
                Name = "Namespace",
                ParameterType = typeof(string),
                Position = 1,
            },
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.UpdateRequest> UpdateRequest
            => _UpdateRequest ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.UpdateRequest>)Options.GetTypeInfo(typeof(global::Pinecone.Rest.UpdateRequest));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.UpdateRequest> Create_UpdateRequest(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Pinecone.Rest.UpdateRequest>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.UpdateRequest> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Pinecone.Rest.UpdateRequest>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Pinecone.Rest.UpdateRequest()
                    {
                        SetMetadata = ((global::Pinecone.Rest.MetadataMap)args[0]),
                        Namespace = ((string)args[1]),
                        Id = ((string)args[2]),
                        Values = ((float[])args[3]),
                        SparseValues = ((global::Pinecone.Rest.SparseVector?)args[4]),
                        Metadata = ((global::Pinecone.Rest.MetadataMap)args[5])
                    },
                    PropertyMetadataInitializer = _ => UpdateRequestPropInit(options),
                    ConstructorParameterMetadataInitializer = UpdateRequestCtorParamInit,
                    SerializeHandler = UpdateRequestSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Pinecone.Rest.UpdateRequest>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
