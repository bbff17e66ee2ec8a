/*
 * Supplies System.Text.Json metadata and fast-path writers for drive revisions, thumbnail headers,
 * signature verification errors and drive errors. Each Create_ method first checks whether the
 * options supply a type info through a runtime converter, builds one from the generated metadata
 * only if not, and then tags the result with this context as its resolver. The public properties
 * cache, per context instance, whatever Options.GetTypeInfo returns for their type. Object types
 * pair a property initializer, a constructor-parameter initializer and a serialize handler, and
 * all three must agree on names, order and types. The serialize handlers write straight to a
 * Utf8JsonWriter and pass nested values to sibling handlers or to Serialize with a cached type
 * info, so writing a revision pulls in its uid, digests, thumbnails, metadata and author result,
 * and writing an error pulls in its chain of inner errors.
 */
using SelviDex.Nodes;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using static System.Text.Json.JsonSerializer;

namespace SelviDex.Serialization;

internal sealed partial class DriveEntitiesSerializerContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// Fast-path writer for Revision that produces one object with nine properties in a fixed
    /// order. Plain scalars go straight to the writer. Values that can be null or need their own
    /// converter go through Serialize with a cached type info. Nested types go through their own
    /// handlers, so changing how a member is written means changing its branch here.
    /// </summary>
    [SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "We are never calling the underlying property setter.")]
    private void RevisionSerializeHandler(Utf8JsonWriter writer, SelviDex.Nodes.Revision? value)
    {
        // A null revision becomes the JSON literal null and no object is opened, so the start and
        // end calls below always come in pairs.
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WritePropertyName(PropName_uid);
        // The uid goes through the RevisionUid type info, which Create_RevisionUid backs with
        // UidJsonConverter unless the options supply another converter.
        Serialize(writer, value.Uid, RevisionUid);
        // CreationTime is written directly in the writer's built-in ISO 8601 form.
        // ClaimedModificationTime below goes through the NullableDateTime type info so that a
        // missing value can come out as null.
        writer.WriteString(PropName_creationTime, value.CreationTime);
        writer.WriteNumber(PropName_sizeOnCloudStorage, value.SizeOnCloudStorage);
        writer.WritePropertyName(PropName_claimedSize);
        // ClaimedSize is a long?, so it is routed through the NullableInt64 type info rather than
        // WriteNumber. With no value it is written as null rather than left out, so the property
        // name is always present.
        Serialize(writer, value.ClaimedSize, NullableInt64);
        writer.WritePropertyName(PropName_claimedDigests);
        // ClaimedDigests and the two lists are handed to their own handlers, which write the
        // nested value in place right after the property name already written.
        FileContentDigestsSerializeHandler(writer, value.ClaimedDigests);
        writer.WritePropertyName(PropName_claimedModificationTime);
        Serialize(writer, value.ClaimedModificationTime, NullableDateTime);
        writer.WritePropertyName(PropName_thumbnails);
        IReadOnlyListThumbnailHeaderSerializeHandler(writer, value.Thumbnails);
        writer.WritePropertyName(PropName_additionalClaimedMetadata);
        IReadOnlyListAdditionalMetadataPropertySerializeHandler(writer, value.AdditionalClaimedMetadata);
        writer.WritePropertyName(PropName_contentAuthor);
        // ContentAuthor is an optional Result of Author or SignatureVerificationError. Its type
        // info decides both the missing case and which side of the Result is written, so nothing
        // here branches on it.
        Serialize(writer, value.ContentAuthor, NullableResultAuthorSignatureVerificationError);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Constructor metadata for Revision. Every entry has IsMemberInitializer set, so the nine
    /// values are applied as member initializers on the new object rather than passed as real
    /// constructor arguments. Position gives each value's slot, 0 to 8. IsNullable lets
    /// ClaimedSize, ClaimedModificationTime, AdditionalClaimedMetadata and ContentAuthor be null,
    /// but not ClaimedDigests or Thumbnails.
    /// </summary>
    private static JsonParameterInfoValues[] RevisionCtorParamInit() => [
        new()
        {
            Name = "Uid",
            ParameterType = typeof(RevisionUid),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "CreationTime",
            ParameterType = typeof(DateTime),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "SizeOnCloudStorage",
            ParameterType = typeof(long),
            Position = 2,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "ClaimedSize",
            ParameterType = typeof(long?),
            Position = 3,
            IsNullable = true,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "ClaimedDigests",
            ParameterType = typeof(FileContentDigests),
            Position = 4,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "ClaimedModificationTime",
            ParameterType = typeof(DateTime?),
            Position = 5,
            IsNullable = true,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "Thumbnails",
            ParameterType = typeof(IReadOnlyList<ThumbnailHeader>),
            Position = 6,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "AdditionalClaimedMetadata",
            ParameterType = typeof(IReadOnlyList<AdditionalMetadataProperty>),
            Position = 7,
            IsNullable = true,
            IsMemberInitializer = true
        },
        new()
        {
            Name = "ContentAuthor",
            ParameterType = typeof(Taldaza.Sdk.Result<Author, SignatureVerificationError>?),
            Position = 8,
            IsNullable = true,
            IsMemberInitializer = true
        },
    ];

    /// <summary>
    /// Gets the <see cref="SelviDex.Nodes.RevisionUid"/> <see cref="JsonTypeInfo"/>.
    /// </summary>
    public JsonTypeInfo<SelviDex.Nodes.RevisionUid> RevisionUid => _RevisionUid ??= (JsonTypeInfo<SelviDex.Nodes.RevisionUid>)Options.GetTypeInfo(typeof(SelviDex.Nodes.RevisionUid));

    /// <summary>
    /// Builds the RevisionUid type info as a value info around UidJsonConverter, so a uid is read
    /// and written whole by that converter rather than property by property.
    /// </summary>
    [SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Converter is preserved by source generator.")]
    [SuppressMessage("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Converter is preserved by source generator.")]
    private JsonTypeInfo<SelviDex.Nodes.RevisionUid> Create_RevisionUid(JsonSerializerOptions options)
    {
        // When TryGetTypeInfoForRuntimeCustomConverter yields a type info from the options, the
        // generated converter below is skipped and only the resolver tag is applied.
        if (!TryGetTypeInfoForRuntimeCustomConverter<SelviDex.Nodes.RevisionUid>(options, out JsonTypeInfo<SelviDex.Nodes.RevisionUid> jsonTypeInfo))
        {
            // ExpandConverter receives the type and the options along with the new
            // UidJsonConverter instance, and its result, not the raw converter, is what the value
            // info wraps.
            JsonConverter converter = ExpandConverter(typeof(SelviDex.Nodes.RevisionUid), new SelviDex.Serialization.UidJsonConverter<SelviDex.Nodes.RevisionUid>(), options, true);
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<SelviDex.Nodes.RevisionUid>(options, converter);
        }
        // Set on both branches, so the returned type info always names this context as the
        // resolver that produced it.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Gets the <see cref="SignatureVerificationError"/> <see cref="JsonTypeInfo"/>.
    /// </summary>
    public JsonTypeInfo<SignatureVerificationError> SignatureVerificationError => _SignatureVerificationError ??= (JsonTypeInfo<SignatureVerificationError>)Options.GetTypeInfo(typeof(SignatureVerificationError));

    /// <summary>
    /// SignatureVerificationError has no parameterless creator, so instances come only from its
    /// three-argument constructor. Property metadata comes from SignatureVerificationErrorPropInit,
    /// parameter metadata from SignatureVerificationErrorCtorParamInit, and writing from
    /// SignatureVerificationErrorSerializeHandler.
    /// </summary>
    [SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Getters/Setters/Ctors preserved by source generator.")]
    [SuppressMessage("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Getters/Setters/Ctors preserved by source generator.")]
    private JsonTypeInfo<SignatureVerificationError> Create_SignatureVerificationError(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<SignatureVerificationError>(options, out JsonTypeInfo<SignatureVerificationError> jsonTypeInfo))
        {
            // The creator casts args[0], args[1] and args[2] to Author, string and
            // TaldazaDriveError, matching positions 0, 1 and 2 in
            // SignatureVerificationErrorCtorParamInit. Reordering one without the other would make
            // these casts fail at run time. The attribute provider looks up a constructor with
            // exactly those three parameter types, so it too must follow any signature change.
            JsonObjectInfoValues<SignatureVerificationError> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new SignatureVerificationError((Author)args[0], (string)args[1], (TaldazaDriveError)args[2]),
                PropertyMetadataInitializer = _ => SignatureVerificationErrorPropInit(options),
                ConstructorParameterMetadataInitializer = SignatureVerificationErrorCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(SignatureVerificationError).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, [typeof(Author), typeof(string), typeof(TaldazaDriveError)], modifiers: null),
                SerializeHandler = SignatureVerificationErrorSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<SignatureVerificationError>(options, objectInfo);
            // A null NumberHandling sets no type-level override, so number handling for this type
            // follows the options.
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Describes the three serializable members of SignatureVerificationError in slots 0 to 2 of a
    /// fixed-size array; adding a member means growing the array and filling the new slot. None has
    /// a setter, so on reading the values reach the object only through the constructor. Its
    /// parameters are paired with these properties by name without regard to case, for example
    /// ClaimedAuthor with claimedAuthor.
    /// </summary>
    [UnconditionalSuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Getters/Setters preserved.")]
    [UnconditionalSuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Getters/Setters preserved.")]
    private static JsonPropertyInfo[] SignatureVerificationErrorPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[3];
        // ClaimedAuthor has no ignore condition, so it is written even when null, unlike Message
        // and InnerError below.
        var info0 = new JsonPropertyInfoValues<Author>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(SignatureVerificationError),
            Converter = null,
            Getter = static obj => ((SignatureVerificationError)obj).ClaimedAuthor,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ClaimedAuthor",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(SignatureVerificationError).GetProperty("ClaimedAuthor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(Author), types: Type.EmptyTypes, modifiers: null)
        };
        // CreatePropertyInfo turns each value bag into a JsonPropertyInfo bound to the given
        // options, and the array slot fixes its place in the metadata.
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

        // Message and InnerError are declared on TaldazaDriveError, and the getter reaches them
        // through that base type. That cast only works because SignatureVerificationError is a
        // TaldazaDriveError.
        var info1 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(TaldazaDriveError),
            Converter = null,
            Getter = static obj => ((TaldazaDriveError)obj).Message,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Message",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(TaldazaDriveError).GetProperty("Message", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(string), types: Type.EmptyTypes, modifiers: null)
        };
        // Message uses WhenWritingNull, so a null message is left out rather than written as null.
        // The hand-written serializer below makes the same choice by hand.
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

        // InnerError returns the declaring type itself, so its value is described by the
        // TaldazaDriveError type info, and that type refers back to itself through this property.
        var info2 = new JsonPropertyInfoValues<TaldazaDriveError>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(TaldazaDriveError),
            Converter = null,
            Getter = static obj => ((TaldazaDriveError)obj).InnerError,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "InnerError",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(TaldazaDriveError).GetProperty("InnerError", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(TaldazaDriveError), types: Type.EmptyTypes, modifiers: null)
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

        return properties;
    }

    /// <summary>
    /// Fast-path writer that mirrors the ignore conditions in SignatureVerificationErrorPropInit:
    /// claimedAuthor is always written, while message and innerError appear only when non-null. For
    /// example, an error with an author, a message and no inner error produces an object with two
    /// properties.
    /// </summary>
    [SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "We are never calling the underlying property setter.")]
    private void SignatureVerificationErrorSerializeHandler(Utf8JsonWriter writer, SignatureVerificationError? value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        writer.WritePropertyName(PropName_claimedAuthor);
        AuthorSerializeHandler(writer, value.ClaimedAuthor);
        // Each nullable member is read once into a local, so the null test and the write use the
        // same value.
        var propertyValue0 = value.Message;
        if (propertyValue0 is not null)
        {
            writer.WriteString(PropName_message, propertyValue0);
        }

        var propertyValue1 = value.InnerError;
        if (propertyValue1 is not null)
        {
            writer.WritePropertyName(PropName_innerError);
            // The nested error goes through the TaldazaDriveError handler, so a chain of inner
            // errors is written as nested objects.
            TaldazaDriveErrorSerializeHandler(writer, propertyValue1);
        }

        writer.WriteEndObject();
    }

    /// <summary>
    /// Parameter metadata for the three-argument constructor, in the order of the creator's args
    /// array. message and innerError declare a default of null, so JSON that omits them still
    /// constructs the error with null in those slots. claimedAuthor declares no default and is not
    /// nullable.
    /// </summary>
    private static JsonParameterInfoValues[] SignatureVerificationErrorCtorParamInit() => [
        new()
        {
            Name = "claimedAuthor",
            ParameterType = typeof(Author),
            Position = 0,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
        },
        new()
        {
            Name = "message",
            ParameterType = typeof(string),
            Position = 1,
            HasDefaultValue = true,
            DefaultValue = null,
            IsNullable = true,
        },
        new()
        {
            Name = "innerError",
            ParameterType = typeof(TaldazaDriveError),
            Position = 2,
            HasDefaultValue = true,
            DefaultValue = null,
            IsNullable = true,
        },
    ];

    /// <summary>
    /// Gets the <see cref="SelviDex.Nodes.ThumbnailHeader"/> <see cref="JsonTypeInfo"/>.
    /// </summary>
    public JsonTypeInfo<SelviDex.Nodes.ThumbnailHeader> ThumbnailHeader => _ThumbnailHeader ??= (JsonTypeInfo<SelviDex.Nodes.ThumbnailHeader>)Options.GetTypeInfo(typeof(SelviDex.Nodes.ThumbnailHeader));

    /// <summary>
    /// ThumbnailHeader is built differently from the error types. The parameterless ObjectCreator
    /// makes an empty instance, and the reader then fills Id and Type through property setters, so
    /// no constructor parameter metadata is supplied.
    /// </summary>
    [SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Getters/Setters/Ctors preserved by source generator.")]
    [SuppressMessage("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Getters/Setters/Ctors preserved by source generator.")]
    private JsonTypeInfo<SelviDex.Nodes.ThumbnailHeader> Create_ThumbnailHeader(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<SelviDex.Nodes.ThumbnailHeader>(options, out JsonTypeInfo<SelviDex.Nodes.ThumbnailHeader> jsonTypeInfo))
        {
            // Passing [] to GetConstructor looks up the parameterless constructor that
            // ObjectCreator calls.
            JsonObjectInfoValues<SelviDex.Nodes.ThumbnailHeader> objectInfo = new()
            {
                ObjectCreator = static () => new SelviDex.Nodes.ThumbnailHeader(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => ThumbnailHeaderPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(SelviDex.Nodes.ThumbnailHeader).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, [], modifiers: null),
                SerializeHandler = ThumbnailHeaderSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<SelviDex.Nodes.ThumbnailHeader>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Describes Id and Type, the two settable members of ThumbnailHeader, in slots 0 and 1.
    /// </summary>
    [UnconditionalSuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Getters/Setters preserved.")]
    [UnconditionalSuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "Getters/Setters preserved.")]
    private static JsonPropertyInfo[] ThumbnailHeaderPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[2];
        // ThumbnailHeader is a value type, which Unsafe.Unbox requires. The setter gets a
        // reference into the boxed instance the reader is filling and writes there, rather than
        // into a copy that would be thrown away. The null-forgiving value! only quiets the
        // compiler.
        var info0 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(SelviDex.Nodes.ThumbnailHeader),
            Converter = null,
            Getter = static obj => ((SelviDex.Nodes.ThumbnailHeader)obj).Id,
            Setter = static (obj, value) => Unsafe.Unbox<SelviDex.Nodes.ThumbnailHeader>(obj).Id = value!,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Id",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(SelviDex.Nodes.ThumbnailHeader).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(string), types: Type.EmptyTypes, modifiers: null)
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
        // Id is marked non-nullable for both reading and writing, which the serializer enforces
        // when its options respect nullable annotations. Type needs no such flags because an enum
        // cannot be null.
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;

        var info1 = new JsonPropertyInfoValues<SelviDex.Nodes.ThumbnailType>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(SelviDex.Nodes.ThumbnailHeader),
            Converter = null,
            Getter = static obj => ((SelviDex.Nodes.ThumbnailHeader)obj).Type,
            Setter = static (obj, value) => Unsafe.Unbox<SelviDex.Nodes.ThumbnailHeader>(obj).Type = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Type",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(SelviDex.Nodes.ThumbnailHeader).GetProperty("Type", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(SelviDex.Nodes.ThumbnailType), types: Type.EmptyTypes, modifiers: null)
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

        return properties;
    }

    /// <summary>
    /// ThumbnailHeader is a struct, so unlike the other handlers this one has no null branch and
    /// always writes an object with id and type.
    /// </summary>
    [SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "We are never calling the underlying property setter.")]
    private void ThumbnailHeaderSerializeHandler(Utf8JsonWriter writer, SelviDex.Nodes.ThumbnailHeader value)
    {
        writer.WriteStartObject();
        writer.WriteString(PropName_id, value.Id);
        writer.WritePropertyName(PropName_type);
        // Type is routed through the ThumbnailType type info, so enum formatting is decided by
        // Create_ThumbnailType or by a converter the options supply.
        Serialize(writer, value.Type, ThumbnailType);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Gets the <see cref="SelviDex.Nodes.ThumbnailType"/> <see cref="JsonTypeInfo"/>.
    /// </summary>
    public JsonTypeInfo<SelviDex.Nodes.ThumbnailType> ThumbnailType => _ThumbnailType ??= (JsonTypeInfo<SelviDex.Nodes.ThumbnailType>)Options.GetTypeInfo(typeof(SelviDex.Nodes.ThumbnailType));

    /// <summary>
    /// Wraps the library's enum converter for ThumbnailType as a value type info. The
    /// null-forgiving operator asserts that GetEnumConverter returns a converter here.
    /// </summary>
    [SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Converter is preserved by source generator.")]
    [SuppressMessage("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Converter is preserved by source generator.")]
    private JsonTypeInfo<SelviDex.Nodes.ThumbnailType> Create_ThumbnailType(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<SelviDex.Nodes.ThumbnailType>(options, out JsonTypeInfo<SelviDex.Nodes.ThumbnailType> jsonTypeInfo))
        {
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<SelviDex.Nodes.ThumbnailType>(options, JsonMetadataServices.GetEnumConverter<SelviDex.Nodes.ThumbnailType>(options)!);
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Gets the <see cref="TaldazaDriveError"/> <see cref="JsonTypeInfo"/>.
    /// </summary>
    public JsonTypeInfo<TaldazaDriveError> TaldazaDriveError => _TaldazaDriveError ??= (JsonTypeInfo<TaldazaDriveError>)Options.GetTypeInfo(typeof(TaldazaDriveError));

    /// <summary>
    /// TaldazaDriveError is created only through its constructor that takes a string and a
    /// TaldazaDriveError, with args[0] cast to string and args[1] to TaldazaDriveError, in the
    /// order TaldazaDriveErrorCtorParamInit gives. Because the inner error has the same type,
    /// reading a nested chain reuses this type info at each level.
    /// </summary>
    [SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Getters/Setters/Ctors preserved by source generator.")]
    [SuppressMessage("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "Getters/Setters/Ctors preserved by source generator.")]
    private JsonTypeInfo<TaldazaDriveError> Create_TaldazaDriveError(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<TaldazaDriveError>(options, out JsonTypeInfo<TaldazaDriveError> jsonTypeInfo))
        {
            JsonObjectInfoValues<TaldazaDriveError> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new TaldazaDriveError((string)args[0], (TaldazaDriveError)args[1]),
                PropertyMetadataInitializer = _ => TaldazaDriveErrorPropInit(options),
                ConstructorParameterMetadataInitializer = TaldazaDriveErrorCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(TaldazaDriveError).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, [typeof(string), typeof(TaldazaDriveError)], modifiers: null),
                SerializeHandler = TaldazaDriveErrorSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<TaldazaDriveError>(options, objectInfo);
            // As for SignatureVerificationError, a null NumberHandling sets no override for this
            // type, so number handling follows the options.
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
