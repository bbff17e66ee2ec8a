#nullable disable annotations // Annotations enabled at usage site
#nullable disable warnings // Disable warnings for this file

namespace SelviDex.Serialization
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;
    using global::SelviDex;
    using global::SelviDex.Caching;
    using global::SelviDex.Nodes;
    using global::SelviDex.Serialization;
    using global::SelviDex.Shares;
    using global::SelviDex.Volumes;
    using global::Taldaza.Sdk;
    using global::Taldaza.Sdk.Serialization;
    
    internal sealed partial class DriveEntitiesSerializerContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Nodes.OwnedBy> OwnedBy
        {
            get => _OwnedBy ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Nodes.OwnedBy>)Options.GetTypeInfo(typeof(global::SelviDex.Nodes.OwnedBy));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Nodes.OwnedBy> Create_OwnedBy(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::SelviDex.Nodes.OwnedBy>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Nodes.OwnedBy> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::SelviDex.Nodes.OwnedBy>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::SelviDex.Nodes.OwnedBy((global::System.String)args[0], (global::System.String)args[1]),
                    PropertyMetadataInitializer = _ => OwnedByPropInit(options),
                    ConstructorParameterMetadataInitializer = OwnedByCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::SelviDex.Nodes.OwnedBy).GetConstructor(global::System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, [typeof(global::System.String), typeof(global::System.String)], null),
                    SerializeHandler = OwnedBySerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::SelviDex.Nodes.OwnedBy>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] OwnedByPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SelviDex.Nodes.OwnedBy),
                Converter = null,
                Getter = static obj => ((global::SelviDex.Nodes.OwnedBy)obj).Email,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Email",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::SelviDex.Nodes.OwnedBy).GetProperty("Email", global::System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SelviDex.Nodes.OwnedBy),
                Converter = null,
                Getter = static obj => ((global::SelviDex.Nodes.OwnedBy)obj).Organization,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Organization",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::SelviDex.Nodes.OwnedBy).GetProperty("Organization", global::System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info1);

            return properties;
        }

        private void OwnedBySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::SelviDex.Nodes.OwnedBy value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            writer.WriteString(PropName_email, value.Email);
            writer.WriteString(PropName_organization, value.Organization);
            writer.WriteEndObject();
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] OwnedByCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Email",
                ParameterType = typeof(global::System.String),
                Position = 0,
                HasDefaultValue = true,
                DefaultValue = null,
                IsNullable = true,
            },
            new()
            {
                Name = "Organization",
                ParameterType = typeof(global::System.String),
                Position = 1,
                HasDefaultValue = true,
                DefaultValue = null,
                IsNullable = true,
            },
        };
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Nodes.PhotoNode> PhotoNode
        {
            get => _PhotoNode ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Nodes.PhotoNode>)Options.GetTypeInfo(typeof(global::SelviDex.Nodes.PhotoNode));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Nodes.PhotoNode> Create_PhotoNode(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::SelviDex.Nodes.PhotoNode>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Nodes.PhotoNode> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::SelviDex.Nodes.PhotoNode>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::SelviDex.Nodes.PhotoNode()
                    {
                        CaptureTime = (global::System.DateTime)args[0],
                        AlbumUids = (global::System.Collections.Generic.IReadOnlyList<global::SelviDex.Nodes.NodeUid>)args[1],
                        ActiveRevision = (global::SelviDex.Nodes.Revision)args[2],
                        TotalSizeOnCloudStorage = (global::System.Int64)args[3],
                        MediaType = (global::System.String)args[4],
                        Uid = (global::SelviDex.Nodes.NodeUid)args[5],
                        ParentUid = (global::SelviDex.Nodes.NodeUid?)args[6],
                        Name = (global::Taldaza.Sdk.Result<string, global::SelviDex.TaldazaDriveError>)args[7],
                        CreationTime = (global::System.DateTime)args[8],
                        TrashTime = (global::System.DateTime?)args[9],
                        NameAuthor = (global::Taldaza.Sdk.Result<global::SelviDex.Nodes.Author, global::SelviDex.Nodes.SignatureVerificationError>)args[10],
                        Author = (global::Taldaza.Sdk.Result<global::SelviDex.Nodes.Author, global::SelviDex.Nodes.SignatureVerificationError>)args[11],
                        OwnedBy = (global::SelviDex.Nodes.OwnedBy)args[12],
                        Errors = (global::System.Collections.Generic.IReadOnlyList<global::SelviDex.TaldazaDriveError>)args[13],
                    },
                    PropertyMetadataInitializer = _ => PhotoNodePropInit(options),
                    ConstructorParameterMetadataInitializer = PhotoNodeCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::SelviDex.Nodes.PhotoNode).GetConstructor(global::System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = PhotoNodeSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::SelviDex.Nodes.PhotoNode>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::SelviDex.Nodes.NodeUid>> Create_NullableNodeUid(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<global::SelviDex.Nodes.NodeUid>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::SelviDex.Nodes.NodeUid>> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::SelviDex.Nodes.NodeUid>(options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Nullable<global::SelviDex.Nodes.NodeUid>>(options, converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
