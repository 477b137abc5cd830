namespace Pinecone.Rest
{
    using System;
    using System.Linq;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;

    internal sealed partial class SerializerContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.IndexDetails[]> IndexDetailsArray => _IndexDetailsArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.IndexDetails[]>)Options.GetTypeInfo(typeof(global::Pinecone.Rest.IndexDetails[]));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.IndexDetails[]> Create_IndexDetailsArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Pinecone.Rest.IndexDetails[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.IndexDetails[]> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Pinecone.Rest.IndexDetails[]> collectionInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = IndexDetailsArraySerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private void IndexDetailsArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Pinecone.Rest.IndexDetails[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Length; i++)
            {
                IndexDetailsSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] IndexDetailsPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[6];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Pinecone.Rest.IndexDetails),
                Converter = null,
                Getter = static obj => ((global::Pinecone.Rest.IndexDetails)obj).Name,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = null
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info0);
            
            // Required = true
            properties[0].IsRequired = true;
            
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.UInt32>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Pinecone.Rest.IndexDetails),
                Converter = null,
                Getter = static obj => ((global::Pinecone.Rest.IndexDetails)obj).Dimension,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Dimension",
                JsonPropertyName = null
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.UInt32>(options, info1);
            
            // Required = true
            properties[1].IsRequired = true;
            
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Pinecone.Rest.Metric>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Pinecone.Rest.IndexDetails),
                Converter = null,
                Getter = static obj => ((global::Pinecone.Rest.IndexDetails)obj).Metric,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Metric",
                JsonPropertyName = null
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Pinecone.Rest.Metric>(options, info2);
            
            // Required = true
            properties[2].IsRequired = true;
            
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Pinecone.Rest.IndexDetails),
                Converter = null,
                Getter = static obj => ((global::Pinecone.Rest.IndexDetails)obj).Host,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Host",
                JsonPropertyName = null
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info3);
            
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Pinecone.Rest.IndexSpec?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Pinecone.Rest.IndexDetails),
                Converter = null,
                Getter = static obj => ((global::Pinecone.Rest.IndexDetails)obj).Spec,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Spec",
                JsonPropertyName = null
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Pinecone.Rest.IndexSpec?>(options, info4);
            
            // Required = true
            properties[4].IsRequired = true;
            
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Pinecone.Rest.IndexStatus?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Pinecone.Rest.IndexDetails),
                Converter = null,
                Getter = static obj => ((global::Pinecone.Rest.IndexDetails)obj).Status,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Status",
                JsonPropertyName = null
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Pinecone.Rest.IndexStatus?>(options, info5);
            // Required = true
            properties[5].IsRequired = true;

            return properties;
        }
        private void IndexDetailsSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Pinecone.Rest.IndexDetails? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            global::System.String? __value_Name = value.Name;
            if (__value_Name != null)
            {
                writer.WriteString(PropName_name, __value_Name);
            }
            writer.WriteNumber(PropName_dimension, value.Dimension);
            writer.WritePropertyName(PropName_metric);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Metric, this.Metric);
            global::System.String? __value_Host = value.Host;
            if (__value_Host != null)
            {
                writer.WriteString(PropName_host, __value_Host);
            }
            global::Pinecone.Rest.IndexSpec? __value_Spec = value.Spec;
            if (__value_Spec is not null)
            {
                writer.WritePropertyName(PropName_spec);
                IndexSpecSerializeHandler(writer, __value_Spec);
            }
            global::Pinecone.Rest.IndexStatus? __value_Status = value.Status;
            if (__value_Status is not null)
            {
                writer.WritePropertyName(PropName_status);
                IndexStatusSerializeHandler(writer, __value_Status);
            }

            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] IndexDetailsCtorParamInit() =>
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
            {
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "Name",
                    ParameterType = typeof(global::System.String),
                    Position = 0,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "Dimension",
                    ParameterType = typeof(global::System.UInt32),
                    Position = 1,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "Metric",
                    ParameterType = typeof(global::Pinecone.Rest.Metric),
                    Position = 2,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "Host",
                    ParameterType = typeof(global::System.String),
                    Position = 3,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "Spec",
                    ParameterType = typeof(global::Pinecone.Rest.IndexSpec),
                    Position = 4,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "Status",
                    ParameterType = typeof(global::Pinecone.Rest.IndexStatus),
                    Position = 5,
                }
            };
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.IndexNamespace> IndexNamespace => _IndexNamespace ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.IndexNamespace>)Options.GetTypeInfo(typeof(global::Pinecone.Rest.IndexNamespace));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.IndexNamespace> Create_IndexNamespace(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Pinecone.Rest.IndexNamespace>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.IndexNamespace> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Pinecone.Rest.IndexNamespace> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Pinecone.Rest.IndexNamespace { Name = (global::System.String)args[0], VectorCount = (global::System.UInt32)args[1] },
                    PropertyMetadataInitializer = _ => IndexNamespacePropInit(options),
                    ConstructorParameterMetadataInitializer = IndexNamespaceCtorParamInit,
                    SerializeHandler = IndexNamespaceSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Pinecone.Rest.IndexNamespace>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] IndexNamespacePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Pinecone.Rest.IndexNamespace),
                Converter = null,
                Getter = static obj => ((global::Pinecone.Rest.IndexNamespace)obj).Name,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = null
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info0);
            
            // Required = true
            properties[0].IsRequired = true;
            
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.UInt32>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Pinecone.Rest.IndexNamespace),
                Converter = null,
                Getter = static obj => ((global::Pinecone.Rest.IndexNamespace)obj).VectorCount,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "VectorCount",
                JsonPropertyName = null
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.UInt32>(options, info1);
            // Required = true
            properties[1].IsRequired = true;

            return properties;
        }
        private void IndexNamespaceSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Pinecone.Rest.IndexNamespace value)
        {
            writer.WriteStartObject();

            {
                var __value = value.Name;
                if (__value != null)
                {
                    writer.WriteString(PropName_name, __value);
                }
            }
            writer.WriteNumber(PropName_vectorCount, value.VectorCount);

            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] IndexNamespaceCtorParamInit() =>
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
            {
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "Name",
                    ParameterType = typeof(global::System.String),
                    Position = 0,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "VectorCount",
                    ParameterType = typeof(global::System.UInt32),
                    Position = 1,
                }
            };
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.IndexNamespace[]> IndexNamespaceArray => _IndexNamespaceArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.IndexNamespace[]>)Options.GetTypeInfo(typeof(global::Pinecone.Rest.IndexNamespace[]));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.IndexNamespace[]> Create_IndexNamespaceArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Pinecone.Rest.IndexNamespace[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.IndexNamespace[]> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Pinecone.Rest.IndexNamespace[]> collectionInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = IndexNamespaceArraySerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private void IndexNamespaceArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Pinecone.Rest.IndexNamespace[]? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Length; i++)
            {
                IndexNamespaceSerializeHandler(writer, value[i]);
            }

            writer.WriteEndArray();
        }
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.IndexSpec> IndexSpec => _IndexSpec ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.IndexSpec>)Options.GetTypeInfo(typeof(global::Pinecone.Rest.IndexSpec));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.IndexSpec> Create_IndexSpec(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Pinecone.Rest.IndexSpec>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.IndexSpec> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Pinecone.Rest.IndexSpec> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Pinecone.Rest.IndexSpec { Serverless = (global::Pinecone.Rest.ServerlessSpec?)args[0], Pod = (global::Pinecone.Rest.PodSpec?)args[1] },
                    PropertyMetadataInitializer = _ => IndexSpecPropInit(options),
                    ConstructorParameterMetadataInitializer = IndexSpecCtorParamInit,
                    SerializeHandler = IndexSpecSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Pinecone.Rest.IndexSpec>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] IndexSpecPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Pinecone.Rest.ServerlessSpec?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Pinecone.Rest.IndexSpec),
                Converter = null,
                Getter = static obj => ((global::Pinecone.Rest.IndexSpec)obj).Serverless,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Serverless",
                JsonPropertyName = null
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Pinecone.Rest.ServerlessSpec?>(options, info0);
            
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Pinecone.Rest.PodSpec?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Pinecone.Rest.IndexSpec),
                Converter = null,
                Getter = static obj => ((global::Pinecone.Rest.IndexSpec)obj).Pod,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Pod",
                JsonPropertyName = null
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Pinecone.Rest.PodSpec?>(options, info1);

            return properties;
        }
        private void IndexSpecSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Pinecone.Rest.IndexSpec? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            global::Pinecone.Rest.ServerlessSpec? __value_Serverless = value.Serverless;
            if (__value_Serverless is not null)
            {
                writer.WritePropertyName(PropName_serverless);
                ServerlessSpecSerializeHandler(writer, __value_Serverless);
            }

            global::Pinecone.Rest.PodSpec? __value_Pod = value.Pod;
            if (__value_Pod is not null)
            {
                writer.WritePropertyName(PropName_pod);
                PodSpecSerializeHandler(writer, __value_Pod);
            }

            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] IndexSpecCtorParamInit() =>
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
            {
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "Serverless",
                    ParameterType = typeof(global::Pinecone.Rest.ServerlessSpec),
                    Position = 0,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "Pod",
                    ParameterType = typeof(global::Pinecone.Rest.PodSpec),
                    Position = 1,
                }
            };
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.IndexState> IndexState => _IndexState ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.IndexState>)Options.GetTypeInfo(typeof(global::Pinecone.Rest.IndexState));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.IndexState> Create_IndexState(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Pinecone.Rest.IndexState>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.IndexState> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter enumConverter =
                    ExpandConverter(
                        typeof(global::Pinecone.Rest.IndexState),
                        new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::Pinecone.Rest.IndexState>(),
                        options,
                        true);
                
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Pinecone.Rest.IndexState>(options, enumConverter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.IndexStats> IndexStats => _IndexStats ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.IndexStats>)Options.GetTypeInfo(typeof(global::Pinecone.Rest.IndexStats));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.IndexStats> Create_IndexStats(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Pinecone.Rest.IndexStats>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.IndexStats> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Pinecone.Rest.IndexStats> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Pinecone.Rest.IndexStats { Namespaces = (global::Pinecone.Rest.IndexNamespace[])args[0], Dimension = (global::System.UInt32)args[1], IndexFullness = (global::System.Single)args[2], TotalVectorCount = (global::System.UInt32)args[3] },
                    PropertyMetadataInitializer = _ => IndexStatsPropInit(options),
                    ConstructorParameterMetadataInitializer = IndexStatsCtorParamInit,
                    SerializeHandler = null
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Pinecone.Rest.IndexStats>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] IndexStatsPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Pinecone.Rest.IndexNamespace[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Pinecone.Rest.IndexStats),
                Converter = null,
                Getter = static obj => ((global::Pinecone.Rest.IndexStats)obj).Namespaces,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Namespaces",
                JsonPropertyName = null
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Pinecone.Rest.IndexNamespace[]>(options, info0);
            
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.UInt32>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Pinecone.Rest.IndexStats),
                Converter = null,
                Getter = static obj => ((global::Pinecone.Rest.IndexStats)obj).Dimension,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Dimension",
                JsonPropertyName = null
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.UInt32>(options, info1);
            
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Single>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Pinecone.Rest.IndexStats),
                Converter = null,
                Getter = static obj => ((global::Pinecone.Rest.IndexStats)obj).IndexFullness,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IndexFullness",
                JsonPropertyName = null
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Single>(options, info2);
            
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.UInt32>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Pinecone.Rest.IndexStats),
                Converter = null,
                Getter = static obj => ((global::Pinecone.Rest.IndexStats)obj).TotalVectorCount,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TotalVectorCount",
                JsonPropertyName = null
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.UInt32>(options, info3);

            return properties;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] IndexStatsCtorParamInit() =>
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
            {
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "Namespaces",
                    ParameterType = typeof(global::Pinecone.Rest.IndexNamespace[]),
                    Position = 0,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "Dimension",
                    ParameterType = typeof(global::System.UInt32),
                    Position = 1,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "IndexFullness",
                    ParameterType = typeof(global::System.Single),
                    Position = 2,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "TotalVectorCount",
                    ParameterType = typeof(global::System.UInt32),
                    Position = 3,
                }
            };

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.IndexStatus> IndexStatus => _IndexStatus ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.IndexStatus>)Options.GetTypeInfo(typeof(global::Pinecone.Rest.IndexStatus));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.IndexStatus> Create_IndexStatus(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Pinecone.Rest.IndexStatus>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.IndexStatus> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Pinecone.Rest.IndexStatus> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Pinecone.Rest.IndexStatus { Ready = (global::System.Boolean)args[0], State = (global::Pinecone.Rest.IndexState)args[1] },
                    PropertyMetadataInitializer = _ => IndexStatusPropInit(options),
                    ConstructorParameterMetadataInitializer = IndexStatusCtorParamInit,
                    SerializeHandler = IndexStatusSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Pinecone.Rest.IndexStatus>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] IndexStatusPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Boolean>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Pinecone.Rest.IndexStatus),
                Converter = null,
                Getter = static obj => ((global::Pinecone.Rest.IndexStatus)obj).Ready,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Ready",
                JsonPropertyName = null
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Boolean>(options, info0);
            
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Pinecone.Rest.IndexState>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Pinecone.Rest.IndexStatus),
                Converter = null,
                Getter = static obj => ((global::Pinecone.Rest.IndexStatus)obj).State,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "State",
                JsonPropertyName = null
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Pinecone.Rest.IndexState>(options, info1);

            return properties;
        }
        private void IndexStatusSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Pinecone.Rest.IndexStatus? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            writer.WriteBoolean(PropName_ready, value.Ready);
            writer.WritePropertyName(PropName_state);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.State, this.IndexState);

            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] IndexStatusCtorParamInit() =>
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
            {
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "Ready",
                    ParameterType = typeof(global::System.Boolean),
                    Position = 0,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "State",
                    ParameterType = typeof(global::Pinecone.Rest.IndexState),
                    Position = 1,
                }
            };

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.ListCollectionsResult> ListCollectionsResult => _ListCollectionsResult ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.ListCollectionsResult>)Options.GetTypeInfo(typeof(global::Pinecone.Rest.ListCollectionsResult));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.ListCollectionsResult> Create_ListCollectionsResult(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Pinecone.Rest.ListCollectionsResult>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.ListCollectionsResult> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Pinecone.Rest.ListCollectionsResult> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Pinecone.Rest.ListCollectionsResult { Collections = (global::Pinecone.Rest.CollectionDetails[])args[0] },
                    PropertyMetadataInitializer = _ => ListCollectionsResultPropInit(options),
                    ConstructorParameterMetadataInitializer = ListCollectionsResultCtorParamInit,
                    SerializeHandler = null
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Pinecone.Rest.ListCollectionsResult>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ListCollectionsResultPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Pinecone.Rest.CollectionDetails[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Pinecone.Rest.ListCollectionsResult),
                Converter = null,
                Getter = static obj => ((global::Pinecone.Rest.ListCollectionsResult)obj).Collections,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Collections",
                JsonPropertyName = null
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Pinecone.Rest.CollectionDetails[]>(options, info0);

            return properties;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ListCollectionsResultCtorParamInit() =>
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
            {
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "Collections",
                    ParameterType = typeof(global::Pinecone.Rest.CollectionDetails[]),
                    Position = 0,
                }
            };

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.MetadataMap> MetadataMap => _MetadataMap ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.MetadataMap>)Options.GetTypeInfo(typeof(global::Pinecone.Rest.MetadataMap));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.MetadataMap> Create_MetadataMap(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Pinecone.Rest.MetadataMap>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.MetadataMap> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Pinecone.Rest.MetadataMap> collectionInfo = new()
                {
                    ObjectCreator = () => new global::Pinecone.Rest.MetadataMap(),
                    SerializeHandler = MetadataMapSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateDictionaryInfo<global::Pinecone.Rest.MetadataMap, global::System.String, global::Pinecone.Rest.MetadataValue>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private void MetadataMapSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Pinecone.Rest.MetadataMap? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            foreach (global::System.Collections.Generic.KeyValuePair<global::System.String, global::Pinecone.Rest.MetadataValue> entry in value)
            {
                writer.WritePropertyName(entry.Key);
                global::System.Text.Json.JsonSerializer.Serialize(writer, entry.Value, this.MetadataValue);
            }

            writer.WriteEndObject();
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.MetadataValue> MetadataValue => _MetadataValue ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.MetadataValue>)Options.GetTypeInfo(typeof(global::Pinecone.Rest.MetadataValue));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.MetadataValue> Create_MetadataValue(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Pinecone.Rest.MetadataValue>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.MetadataValue> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter converter =
                    ExpandConverter(
                        typeof(global::Pinecone.Rest.MetadataValue),
                        new global::Pinecone.Rest.MetadataValueConverter(),
                        options);
                
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Pinecone.Rest.MetadataValue>(options, converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.MetadataValue[]> MetadataValueArray => _MetadataValueArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.MetadataValue[]>)Options.GetTypeInfo(typeof(global::Pinecone.Rest.MetadataValue[]));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.MetadataValue[]> Create_MetadataValueArray(global::System.Text.Json.JsonSerializerOptions options) => CreateArrayTypeInfo<global::Pinecone.Rest.MetadataValue>(options, null);

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.Metric> Metric => _Metric ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.Metric>)Options.GetTypeInfo(typeof(global::Pinecone.Rest.Metric));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.Metric> Create_Metric(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Pinecone.Rest.Metric>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.Metric> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter enumConverter =
                    ExpandConverter(
                        typeof(global::Pinecone.Rest.Metric),
                        new global::System.Text.Json.Serialization.JsonStringEnumConverter<global::Pinecone.Rest.Metric>(),
                        options,
                        true);
                
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Pinecone.Rest.Metric>(options, enumConverter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.PodSpec> PodSpec => _PodSpec ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.PodSpec>)Options.GetTypeInfo(typeof(global::Pinecone.Rest.PodSpec));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.PodSpec> Create_PodSpec(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Pinecone.Rest.PodSpec>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.PodSpec> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Pinecone.Rest.PodSpec> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Pinecone.Rest.PodSpec { Environment = (global::System.String)args[0], PodType = (global::System.String)args[1], Pods = (global::System.UInt32?)args[2], Replicas = (global::System.Int32)args[3], Shards = (global::System.Int32)args[4] },
                    PropertyMetadataInitializer = _ => PodSpecPropInit(options),
                    ConstructorParameterMetadataInitializer = PodSpecCtorParamInit,
                    SerializeHandler = PodSpecSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Pinecone.Rest.PodSpec>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] PodSpecPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[5];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Pinecone.Rest.PodSpec),
                Converter = null,
                Getter = static obj => ((global::Pinecone.Rest.PodSpec)obj).Environment,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Environment",
                JsonPropertyName = null
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info0);
            
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Pinecone.Rest.PodSpec),
                Converter = null,
                Getter = static obj => ((global::Pinecone.Rest.PodSpec)obj).PodType,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PodType",
                JsonPropertyName = "pod_type"
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info1);
            
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.UInt32?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Pinecone.Rest.PodSpec),
                Converter = null,
                Getter = static obj => ((global::Pinecone.Rest.PodSpec)obj).Pods,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Pods",
                JsonPropertyName = null
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.UInt32?>(options, info2);
            
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Int32>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Pinecone.Rest.PodSpec),
                Converter = null,
                Getter = static obj => ((global::Pinecone.Rest.PodSpec)obj).Replicas,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Replicas",
                JsonPropertyName = null
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Int32>(options, info3);
            
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Int32>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Pinecone.Rest.PodSpec),
                Converter = null,
                Getter = static obj => ((global::Pinecone.Rest.PodSpec)obj).Shards,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Shards",
                JsonPropertyName = null
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Int32>(options, info4);

            return properties;
        }
        private void PodSpecSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Pinecone.Rest.PodSpec? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            global::System.String? __value_Environment = value.Environment;
            if (__value_Environment != null)
            {
                writer.WriteString(PropName_environment, __value_Environment);
            }
            global::System.String? __value_PodType = value.PodType;
            if (__value_PodType != null)
            {
                writer.WriteString(PropName_pod_type, __value_PodType);
            }
            global::System.UInt32? __value_Pods = value.Pods;
            if (__value_Pods != null)
            {
                writer.WritePropertyName(PropName_pods);
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_Pods, this.NullableUInt32);
            }
            writer.WriteNumber(PropName_replicas, value.Replicas);
            writer.WriteNumber(PropName_shards, value.Shards);

            writer.WriteEndObject();
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] PodSpecCtorParamInit() =>
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
            {
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "Environment",
                    ParameterType = typeof(global::System.String),
                    Position = 0,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "PodType",
                    ParameterType = typeof(global::System.String),
                    Position = 1,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "Pods",
                    ParameterType = typeof(global::System.UInt32?),
                    Position = 2,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "Replicas",
                    ParameterType = typeof(global::System.Int32),
                    Position = 3,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "Shards",
                    ParameterType = typeof(global::System.Int32),
                    Position = 4,
                }
            };

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.ConfigureIndexRequest> ConfigureIndexRequest => _ConfigureIndexRequest ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.ConfigureIndexRequest>)Options.GetTypeInfo(typeof(global::Pinecone.Rest.ConfigureIndexRequest));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.ConfigureIndexRequest> Create_ConfigureIndexRequest(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Pinecone.Rest.ConfigureIndexRequest>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.ConfigureIndexRequest> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Pinecone.Rest.ConfigureIndexRequest> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Pinecone.Rest.ConfigureIndexRequest { Replicas = (global::System.Int32?)args[0], PodType = (global::System.String)args[1] },
                    PropertyMetadataInitializer = _ => ConfigureIndexRequestPropInit(options),
                    ConstructorParameterMetadataInitializer = ConfigureIndexRequestCtorParamInit,
                    SerializeHandler = null
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Pinecone.Rest.ConfigureIndexRequest>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ConfigureIndexRequestPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Int32?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Pinecone.Rest.ConfigureIndexRequest),
                Converter = null,
                Getter = static obj => ((global::Pinecone.Rest.ConfigureIndexRequest)obj).Replicas,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Replicas",
                JsonPropertyName = null
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Int32?>(options, info0);
            
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Pinecone.Rest.ConfigureIndexRequest),
                Converter = null,
                Getter = static obj => ((global::Pinecone.Rest.ConfigureIndexRequest)obj).PodType,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PodType",
                JsonPropertyName = "pod_type"
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String?>(options, info1);

            return properties;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ConfigureIndexRequestCtorParamInit() =>
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
            {
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "Replicas",
                    ParameterType = typeof(global::System.Int32?),
                    Position = 0,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "PodType",
                    ParameterType = typeof(global::System.String),
                    Position = 1,
                }
            };

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.CreateCollectionRequest> CreateCollectionRequest => _CreateCollectionRequest ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.CreateCollectionRequest>)Options.GetTypeInfo(typeof(global::Pinecone.Rest.CreateCollectionRequest));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.CreateCollectionRequest> Create_CreateCollectionRequest(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Pinecone.Rest.CreateCollectionRequest>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.CreateCollectionRequest> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Pinecone.Rest.CreateCollectionRequest> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Pinecone.Rest.CreateCollectionRequest { Name = (global::System.String)args[0], Source = (global::System.String)args[1] },
                    PropertyMetadataInitializer = _ => CreateCollectionRequestPropInit(options),
                    ConstructorParameterMetadataInitializer = CreateCollectionRequestCtorParamInit,
                    SerializeHandler = null
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Pinecone.Rest.CreateCollectionRequest>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CreateCollectionRequestPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Pinecone.Rest.CreateCollectionRequest),
                Converter = null,
                Getter = static obj => ((global::Pinecone.Rest.CreateCollectionRequest)obj).Name,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = null
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info0);
            
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Pinecone.Rest.CreateCollectionRequest),
                Converter = null,
                Getter = static obj => ((global::Pinecone.Rest.CreateCollectionRequest)obj).Source,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Source",
                JsonPropertyName = null
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info1);

            return properties;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] CreateCollectionRequestCtorParamInit() =>
            new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
            {
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "Name",
                    ParameterType = typeof(global::System.String),
                    Position = 0,
                },
                new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
                {
                    Name = "Source",
                    ParameterType = typeof(global::System.String),
                    Position = 1,
                }
            };

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.CreateIndexRequest> CreateIndexRequest => _CreateIndexRequest ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.CreateIndexRequest>)Options.GetTypeInfo(typeof(global::Pinecone.Rest.CreateIndexRequest));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.CreateIndexRequest> Create_CreateIndexRequest(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Pinecone.Rest.CreateIndexRequest>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Pinecone.Rest.CreateIndexRequest> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Pinecone.Rest.CreateIndexRequest> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Pinecone.Rest.CreateIndexRequest { Name = (global::System.String)args[0], Dimension = (global::System.UInt32)args[1], Metric = (global::Pinecone.Rest.Metric)args[2], Spec = (global::Pinecone.Rest.IndexSpec)args[3] },
                    PropertyMetadataInitializer = _ => CreateIndexRequestPropInit(options),
                    ConstructorParameterMetadataInitializer = CreateIndexRequestCtorParamInit,
                    SerializeHandler = CreateIndexRequestSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Pinecone.Rest.CreateIndexRequest>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
