namespace SelviDex.Serialization
{
    /// <summary>The JsonSerializerContext associated with this serializer.</summary>
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptions(PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase, PropertyNameCaseInsensitive = true, RespectRequiredConstructorParameters = true, Converters = new global::System.Type[] {typeof(global::Taldaza.Sdk.Serialization.RefResultJsonConverter<string, global::SelviDex.Nodes.InvalidNameError>), typeof(global::Taldaza.Sdk.Serialization.RefResultJsonConverter<string, global::TaldazaDriveError>), typeof(global::Taldaza.Sdk.Serialization.ValResultJsonConverter<global::Author, global::SelviDex.Nodes.SignatureVerificationError>)})]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::SelviDex.Shares.Share))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::SelviDex.Caching.CachedNodeInfo))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::SelviDex.Volumes.VolumeId?))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Taldaza.Sdk.Serialization.SerializableRefResult<string, global::TaldazaDriveError>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Taldaza.Sdk.Serialization.SerializableRefResult<string, string>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Taldaza.Sdk.Serialization.SerializableValResult<global::Author, global::SelviDex.Nodes.SignatureVerificationError>))]
    [global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "10.0.14.21808")]
    internal sealed partial class DriveEntitiesSerializerContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> _Boolean;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Api.Shares.ShareId> _ShareId;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Api.Shares.ShareId?> _NullableShareId;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Author> _Author;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Author?> _NullableAuthor;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Caching.CachedNodeInfo> _CachedNodeInfo;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Nodes.AdditionalMetadataProperty> _AdditionalMetadataProperty;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Nodes.FileContentDigests> _FileContentDigests;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Nodes.FileDraftNode> _FileDraftNode;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Nodes.FileNode> _FileNode;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Nodes.FolderNode> _FolderNode;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Nodes.Node> _Node;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Nodes.NodeUid> _NodeUid;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Nodes.NodeUid?> _NullableNodeUid;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Nodes.OwnedBy> _OwnedBy;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Nodes.PhotoNode> _PhotoNode;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Nodes.Revision> _Revision;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Nodes.RevisionUid> _RevisionUid;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Nodes.SignatureVerificationError> _SignatureVerificationError;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Nodes.ThumbnailHeader> _ThumbnailHeader;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Nodes.ThumbnailType> _ThumbnailType;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::TaldazaDriveError> _TaldazaDriveError;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Shares.Share> _Share;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Shares.ShareType> _ShareType;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Volumes.VolumeId> _VolumeId;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Volumes.VolumeId?> _NullableVolumeId;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Taldaza.Sdk.Addresses.AddressId> _AddressId;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Taldaza.Sdk.Result<global::Author, global::SelviDex.Nodes.SignatureVerificationError>> _ResultAuthorSignatureVerificationError;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Taldaza.Sdk.Result<global::Author, global::SelviDex.Nodes.SignatureVerificationError>?> _NullableResultAuthorSignatureVerificationError;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Taldaza.Sdk.Result<string, global::TaldazaDriveError>> _ResultStringTaldazaDriveError;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Taldaza.Sdk.Serialization.SerializableRefResult<string, global::TaldazaDriveError>> _SerializableRefResultStringTaldazaDriveError;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Taldaza.Sdk.Serialization.SerializableRefResult<string, string>> _SerializableRefResultStringString;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Taldaza.Sdk.Serialization.SerializableValResult<global::Author, global::SelviDex.Nodes.SignatureVerificationError>> _SerializableValResultAuthorSignatureVerificationError;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::SelviDex.Nodes.AdditionalMetadataProperty>> _IReadOnlyListAdditionalMetadataProperty;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::SelviDex.Nodes.NodeUid>> _IReadOnlyListNodeUid;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::SelviDex.Nodes.ThumbnailHeader>> _IReadOnlyListThumbnailHeader;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.Generic.IReadOnlyList<global::TaldazaDriveError>> _IReadOnlyListTaldazaDriveError;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTime> _DateTime;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTime?> _NullableDateTime;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.ReadOnlyMemory<byte>> _ReadOnlyMemoryByte;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.ReadOnlyMemory<byte>?> _NullableReadOnlyMemoryByte;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Text.Json.JsonElement> _JsonElement;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<long> _Int64;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<long?> _NullableInt64;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string> _String;

        private const global::System.Reflection.BindingFlags InstanceMemberBindingFlags =
            global::System.Reflection.BindingFlags.Instance |
            global::System.Reflection.BindingFlags.Public |
            global::System.Reflection.BindingFlags.NonPublic;

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> Boolean
        {
            get => _Boolean ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool>)Options.GetTypeInfo(typeof(bool));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> Create_Boolean(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<bool>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> jsonTypeInfo))
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<bool>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.BooleanConverter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Api.Shares.ShareId> ShareId
        {
            get => _ShareId ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Api.Shares.ShareId>)Options.GetTypeInfo(typeof(global::SelviDex.Api.Shares.ShareId));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Api.Shares.ShareId> Create_ShareId(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::SelviDex.Api.Shares.ShareId>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Api.Shares.ShareId> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::SelviDex.Api.Shares.ShareId), new global::Taldaza.Sdk.Serialization.StrongIdJsonConverter<global::SelviDex.Api.Shares.ShareId>(), options, true);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::SelviDex.Api.Shares.ShareId>(options, converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Api.Shares.ShareId?> NullableShareId
        {
            get => _NullableShareId ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Api.Shares.ShareId?>)Options.GetTypeInfo(typeof(global::SelviDex.Api.Shares.ShareId?));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Api.Shares.ShareId?> Create_NullableShareId(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::SelviDex.Api.Shares.ShareId?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Api.Shares.ShareId?> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter<global::SelviDex.Api.Shares.ShareId?> converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::SelviDex.Api.Shares.ShareId>(options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::SelviDex.Api.Shares.ShareId?>(options, converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Author> Author
        {
            get => _Author ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Author>)Options.GetTypeInfo(typeof(global::Author));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Author> Create_Author(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Author>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Author> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Author> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Author>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Author(){EmailAddress = (string)args[0]},
                    PropertyMetadataInitializer = _ => AuthorPropInit(options),
                    ConstructorParameterMetadataInitializer = AuthorCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Author).GetConstructor(InstanceMemberBindingFlags, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = AuthorSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Author>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] AuthorPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Author),
                Converter = null,
                Getter = static obj => ((global::Author)obj).EmailAddress,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "EmailAddress",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Author).GetProperty("EmailAddress", InstanceMemberBindingFlags, binder: null, returnType: typeof(global::System.String), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info0);
            return properties;
        }
        private void AuthorSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Author value)
        {
            writer.WriteStartObject();
            writer.WriteString(PropName_emailAddress, value.EmailAddress);
            writer.WriteEndObject();
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] AuthorCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "EmailAddress",
                ParameterType = typeof(global::System.String),
                Position = 0,
                IsNullable = true,
                IsMemberInitializer = true,
            },
        };
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Author?> NullableAuthor
        {
            get => _NullableAuthor ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Author?>)Options.GetTypeInfo(typeof(global::Author?));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Author?> Create_NullableAuthor(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Author?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Author?> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter<global::Author?> converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::Author>(options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Author?>(options, converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Caching.CachedNodeInfo> CachedNodeInfo
        {
            get => _CachedNodeInfo ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Caching.CachedNodeInfo>)Options.GetTypeInfo(typeof(global::SelviDex.Caching.CachedNodeInfo));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Caching.CachedNodeInfo> Create_CachedNodeInfo(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::SelviDex.Caching.CachedNodeInfo>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Caching.CachedNodeInfo> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::SelviDex.Caching.CachedNodeInfo> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::SelviDex.Caching.CachedNodeInfo>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::SelviDex.Caching.CachedNodeInfo((global::SelviDex.Nodes.Node)args[0], (global::SelviDex.Api.Shares.ShareId?)args[1], (global::System.ReadOnlyMemory<byte>)args[2]),
                    PropertyMetadataInitializer = _ => CachedNodeInfoPropInit(options),
                    ConstructorParameterMetadataInitializer = CachedNodeInfoCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::SelviDex.Caching.CachedNodeInfo).GetConstructor(InstanceMemberBindingFlags, binder: null, new[] { typeof(global::SelviDex.Nodes.Node), typeof(global::SelviDex.Api.Shares.ShareId?), typeof(global::System.ReadOnlyMemory<byte>) }, modifiers: null),
                    SerializeHandler = CachedNodeInfoSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::SelviDex.Caching.CachedNodeInfo>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CachedNodeInfoPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::SelviDex.Nodes.Node>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SelviDex.Caching.CachedNodeInfo),
                Converter = null,
                Getter = static obj => ((global::SelviDex.Caching.CachedNodeInfo)obj).Node,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Node",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::SelviDex.Caching.CachedNodeInfo).GetProperty("Node", InstanceMemberBindingFlags, binder: null, returnType: typeof(global::SelviDex.Nodes.Node), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::SelviDex.Nodes.Node>(options, info0);
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::SelviDex.Api.Shares.ShareId?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SelviDex.Caching.CachedNodeInfo),
                Converter = null,
                Getter = static obj => ((global::SelviDex.Caching.CachedNodeInfo)obj).MembershipShareId,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "MembershipShareId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::SelviDex.Caching.CachedNodeInfo).GetProperty("MembershipShareId", InstanceMemberBindingFlags, binder: null, returnType: typeof(global::SelviDex.Api.Shares.ShareId?), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::SelviDex.Api.Shares.ShareId?>(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.ReadOnlyMemory<byte>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::SelviDex.Caching.CachedNodeInfo),
                Converter = null,
                Getter = static obj => ((global::SelviDex.Caching.CachedNodeInfo)obj).NameHashDigest,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "NameHashDigest",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::SelviDex.Caching.CachedNodeInfo).GetProperty("NameHashDigest", InstanceMemberBindingFlags, binder: null, returnType: typeof(global::System.ReadOnlyMemory<byte>), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.ReadOnlyMemory<byte>>(options, info2);
            return properties;
        }
        private void CachedNodeInfoSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::SelviDex.Caching.CachedNodeInfo value)
        {
            writer.WriteStartObject();
            writer.WritePropertyName(PropName_node);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Node, Node);
            writer.WritePropertyName(PropName_membershipShareId);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.MembershipShareId, NullableShareId);
            writer.WritePropertyName(PropName_nameHashDigest);
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.NameHashDigest, ReadOnlyMemoryByte);
            writer.WriteEndObject();
        }
    }
}
