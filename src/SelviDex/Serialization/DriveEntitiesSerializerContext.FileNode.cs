/*
 * Tells System.Text.Json how to read and write a FileNode when the options have no runtime
 * converter for that type. Create_FileNode builds the object metadata from four parts: a creator
 * that fills every init-only member from a positional args array, a lazy property-list
 * initializer, the constructor-parameter list from FileNodeCtorParamInit, and
 * FileNodeSerializeHandler for writing. FileNodePropInit returns thirteen property entries. Except
 * for the ignored TreeEventScopeId at index 5, they follow the same order as the creator's
 * arguments. Every entry except TreeEventScopeId and TrashTime is marked required, so a JSON
 * object that lacks any of the other keys fails to read.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization.Converters;
using System.Text.Json.Serialization.Metadata;
using System.Text.Json.Serialization;
using SelviDex.Caching;
using SelviDex.Nodes;
using SelviDex.Serialization;
using SelviDex.Shares;
using SelviDex.Volumes;
using Taldaza.Sdk.Serialization;
using Taldaza.Sdk;

namespace SelviDex.Serialization;

internal sealed partial class DriveEntitiesSerializerContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    /// <summary>
    /// Each call builds a new JsonTypeInfo for the options passed in. Nothing is cached inside this
    /// method, so reusing the result is up to the caller. The options given here are also captured
    /// by the PropertyMetadataInitializer lambda below, so the property list is built against these
    /// same options.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Nodes.FileNode> Create_FileNode(global::System.Text.Json.JsonSerializerOptions options)
    {
        // Metadata built here applies only when no runtime converter for FileNode is registered in
        // options; a converter found for it takes over both reading and writing, and none of the
        // object metadata below is used.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::SelviDex.Nodes.FileNode>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::SelviDex.Nodes.FileNode> jsonTypeInfo))
        {
            // ObjectCreator is null, so FileNode is only ever built through the parameterized
            // creator. The reader first collects each JSON value into the args array, then creates
            // the node in one object initializer, which is how its init-only members get their
            // values. ConstructorAttributeProviderFactory looks up the parameterless instance
            // constructor, public or not, and uses it only as the source of constructor
            // attributes.
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::SelviDex.Nodes.FileNode> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args =>
                {
                    // Each args index matches a constructor-parameter slot from
                    // FileNodeCtorParamInit, so the order 0 to 11 here must stay in step with that
                    // list. Reordering either side without the other would cast a value to the
                    // wrong member type and throw InvalidCastException at read time.
                    return new SelviDex.Nodes.FileNode
                    {
                        ActiveRevision = ((global::SelviDex.Nodes.Revision)args[0]),
                        TotalSizeOnCloudStorage = ((global::System.Int64)args[1]),
                        MediaType = ((global::System.String)args[2]),
                        Uid = ((global::SelviDex.Nodes.NodeUid)args[3]),
                        ParentUid = ((global::SelviDex.Nodes.NodeUid?)args[4]),
                        Name = ((global::Taldaza.Sdk.Result<global::System.String, global::SelviDex.TaldazaDriveError>)args[5]),
                        CreationTime = ((global::System.DateTime)args[6]),
                        TrashTime = ((global::System.DateTime?)args[7]),
                        NameAuthor = ((global::Taldaza.Sdk.Result<global::SelviDex.Author, global::SelviDex.Nodes.SignatureVerificationError>)args[8]),
                        Author = ((global::Taldaza.Sdk.Result<global::SelviDex.Author, global::SelviDex.Nodes.SignatureVerificationError>)args[9]),
                        OwnedBy = ((global::SelviDex.Nodes.OwnedBy)args[10]),
                        Errors = ((global::System.Collections.Generic.IReadOnlyList<global::SelviDex.TaldazaDriveError>)args[11]),
                    };
                },
                PropertyMetadataInitializer = _ => FileNodePropInit(options),
                ConstructorParameterMetadataInitializer = FileNodeCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(SelviDex.Nodes.FileNode).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                SerializeHandler = FileNodeSerializeHandler
            };

            // Property metadata is produced lazily through PropertyMetadataInitializer, so
            // FileNodePropInit runs only when the serializer first needs the property list, not at
            // this call.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::SelviDex.Nodes.FileNode>(options, objectInfo);
            // Null gives FileNode no number-handling override of its own. Numeric members such as
            // TotalSizeOnCloudStorage then follow the NumberHandling set on the options.
            jsonTypeInfo.NumberHandling = null;
        }

        // Set on both paths, including when a runtime converter supplied the info, so the info
        // reports this context as its resolver.
        jsonTypeInfo.OriginatingResolver = this;
        // The caller gets a JsonTypeInfo<FileNode> whether or not a converter was found, so code
        // that asks for this type does not need to tell the two paths apart.
        return jsonTypeInfo;
    }

    /// <summary>
    /// Builds the property list against the options passed in. Each entry gives the writer a getter
    /// and gives the reader a name to match JSON keys to creator arguments. Entries are built in
    /// index order, and each is finished (required flag and nullability flags) before the next one
    /// begins.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] FileNodePropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        // Thirteen slots for twelve constructor arguments: slot 5 holds TreeEventScopeId, which is
        // ignored and has no matching creator argument. Adding or removing a property means
        // changing this size and every later index together.
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[13];
        // ActiveRevision is declared on FileNode itself, so its getter casts obj straight to
        // FileNode. JsonPropertyName is null, so the JSON key comes from PropertyName after the
        // options' naming policy, if any, is applied.
        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::SelviDex.Nodes.Revision>
        {
            // Every entry in this list, the ignored TreeEventScopeId included, uses the same three
            // flags: a public, non-virtual property rather than a field.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(SelviDex.Nodes.FileNode),
            Converter = null,
            Getter = static obj => ((global::SelviDex.Nodes.FileNode)obj).ActiveRevision,
            Setter = static (obj, value) => { throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ActiveRevision",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(SelviDex.Nodes.FileNode).GetProperty("ActiveRevision", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::SelviDex.Nodes.Revision), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        // Converter is null in the block above, so CreatePropertyInfo takes the converter for
        // Revision from these options instead of fixing one for this property.
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::SelviDex.Nodes.Revision>(options, info0);
        // A JSON object without "ActiveRevision" fails deserialization with a JsonException
        // instead of producing a FileNode with a default revision.
        properties[0].IsRequired = true;
        // Both directions reject null for this reference-typed property: a JSON null for
        // ActiveRevision fails to deserialize, and a null value fails to serialize.
        properties[0].IsGetNullable = false;
        // As the ThumbnailHeader metadata notes, nullability flags like these are enforced only
        // when the options respect nullable annotations. The same applies to the other false
        // IsGetNullable and IsSetNullable lines in this method.
        properties[0].IsSetNullable = false;
        // TotalSizeOnCloudStorage is a long declared on FileNode. NumberHandling is null here and
        // on the type, so a quoted value such as "42" is read only if the options allow reading
        // numbers from strings; otherwise it fails as a type mismatch.
        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Int64>
        {
            // The Setter below always throws InvalidOperationException, as do the setters of every
            // other non-ignored entry. Values reach the node only through the creator's args, so
            // the serializer never assigns them one by one after construction.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(SelviDex.Nodes.FileNode),
            Converter = null,
            Getter = static obj => ((global::SelviDex.Nodes.FileNode)obj).TotalSizeOnCloudStorage,
            Setter = static (obj, value) => { throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "TotalSizeOnCloudStorage",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(SelviDex.Nodes.FileNode).GetProperty("TotalSizeOnCloudStorage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(long), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        // The Int64 type argument has to match the typeof(long) given to GetProperty in
        // AttributeProviderFactory. If the types disagreed, that lookup would find no property and
        // supply no attributes for this member.
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Int64>(options, info1);
        // Required even though Int64 can never be null; the check is on presence of the key, so a
        // missing "TotalSizeOnCloudStorage" fails instead of reading as 0.
        properties[1].IsRequired = true;
        // MediaType is declared on FileOrFileDraftNode, and its getter casts obj to that type.
        // Writing therefore depends on every FileNode instance also being a FileOrFileDraftNode.
        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(SelviDex.Nodes.FileOrFileDraftNode),
            Converter = null,
            Getter = static obj => ((global::SelviDex.Nodes.FileOrFileDraftNode)obj).MediaType,
            Setter = static (obj, value) => { throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "MediaType",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(SelviDex.Nodes.FileOrFileDraftNode).GetProperty("MediaType", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        // The value read for this entry becomes creator argument 2, which the creator casts with
        // (string). Because the entry is required, a missing key fails before the creator runs, so
        // that cast never sees a value that was never read.
        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info2);
        // Required only means the key must appear. An empty string "" satisfies it just as well as
        // any other text.
        properties[2].IsRequired = true;
        // A JSON null for MediaType is rejected, so an empty media type has to arrive as an empty
        // string, never as null.
        properties[2].IsGetNullable = false;
        properties[2].IsSetNullable = false;
        // Uid and every member after it are declared on Node. Each of their getters casts obj to
        // Node, so FileNode instances must also be Node instances.
        var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::SelviDex.Nodes.NodeUid>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(SelviDex.Nodes.Node),
            Converter = null,
            Getter = static obj => ((global::SelviDex.Nodes.Node)obj).Uid,
            Setter = static (obj, value) => { throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Uid",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(SelviDex.Nodes.Node).GetProperty("Uid", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::SelviDex.Nodes.NodeUid), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        // NodeUid's JSON form comes from whatever type info these options resolve for it. This
        // entry adds no converter of its own.
        properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::SelviDex.Nodes.NodeUid>(options, info3);
        // No nullability flags are set for Uid, unlike the string and reference members, so only
        // the required-presence check applies to it.
        properties[3].IsRequired = true;
        // typeof(NodeUid?) is only allowed for a value type, so this entry describes
        // Nullable<NodeUid>. A JSON null reads as a value with HasValue false, which becomes
        // creator argument 4.
        var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::SelviDex.Nodes.NodeUid?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(SelviDex.Nodes.Node),
            Converter = null,
            Getter = static obj => ((global::SelviDex.Nodes.Node)obj).ParentUid,
            Setter = static (obj, value) => { throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ParentUid",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(SelviDex.Nodes.Node).GetProperty("ParentUid", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::SelviDex.Nodes.NodeUid?), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        // The key is checked for presence only. Its value still passes through the nullable
        // converter, so "ParentUid": null satisfies the required rule.
        properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::SelviDex.Nodes.NodeUid?>(options, info4);
        // ParentUid is nullable yet still required: the key must be present, but its value may be
        // JSON null, which reads back as a missing parent.
        properties[4].IsRequired = true;
        // This entry has no getter or setter, and IgnoreCondition is Always, so TreeEventScopeId
        // is never written or read. It still takes index 5. That is why every later property sits
        // one index above its creator argument: Name is property 6 but args[5], and Errors is
        // property 12 but args[11].
        var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Object>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(SelviDex.Nodes.Node),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "TreeEventScopeId",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => null,
        };
        // The Object type argument here does not reflect the real member type; it only carries the
        // ignored entry, and AttributeProviderFactory returns null for it.
        properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Object>(options, info5);
        // The type arguments Result<string, TaldazaDriveError> appear three times: here, in the
        // GetProperty lookup, and in the creator's cast of args[5]. All three must name the same
        // types.
        var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Taldaza.Sdk.Result<global::System.String, global::SelviDex.TaldazaDriveError>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(SelviDex.Nodes.Node),
            Converter = null,
            Getter = static obj => ((global::SelviDex.Nodes.Node)obj).Name,
            Setter = static (obj, value) => { throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Name",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(SelviDex.Nodes.Node).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Taldaza.Sdk.Result<global::System.String, global::SelviDex.TaldazaDriveError>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Taldaza.Sdk.Result<global::System.String, global::SelviDex.TaldazaDriveError>>(options, info6);
        // Name holds a Result of either a string or a TaldazaDriveError; its shape in JSON
        // depends on whatever converter the options resolve for that Result type, and the key must
        // be present.
        properties[6].IsRequired = true;
        // CreationTime becomes args[6]. Its text form comes from the DateTime handling on the
        // options; the built-in converter reads and writes ISO 8601 strings.
        var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.DateTime>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(SelviDex.Nodes.Node),
            Converter = null,
            Getter = static obj => ((global::SelviDex.Nodes.Node)obj).CreationTime,
            Setter = static (obj, value) => { throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "CreationTime",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(SelviDex.Nodes.Node).GetProperty("CreationTime", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.DateTime), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.DateTime>(options, info7);
        // DateTime is a value type, so a present but null "CreationTime" fails to read, and a
        // missing one fails the required check.
        properties[7].IsRequired = true;
        // TrashTime becomes args[7], which the creator casts with (DateTime?). That cast accepts
        // the null this optional entry yields when the key is absent.
        var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.DateTime?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(SelviDex.Nodes.Node),
            Converter = null,
            Getter = static obj => ((global::SelviDex.Nodes.Node)obj).TrashTime,
            Setter = static (obj, value) => { throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "TrashTime",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(SelviDex.Nodes.Node).GetProperty("TrashTime", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.DateTime?), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        // TrashTime is the only member left optional: an absent key or JSON null both produce a
        // null TrashTime, meaning the node carries no trash time.
        properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.DateTime?>(options, info8);
        // NameAuthor becomes creator argument 8, cast to Result<Author,
        // SignatureVerificationError>. The Result's JSON form depends on the converter the options
        // provide for that type.
        var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Taldaza.Sdk.Result<global::SelviDex.Author, global::SelviDex.Nodes.SignatureVerificationError>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(SelviDex.Nodes.Node),
            Converter = null,
            Getter = static obj => ((global::SelviDex.Nodes.Node)obj).NameAuthor,
            Setter = static (obj, value) => { throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "NameAuthor",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(SelviDex.Nodes.Node).GetProperty("NameAuthor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Taldaza.Sdk.Result<global::SelviDex.Author, global::SelviDex.Nodes.SignatureVerificationError>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Taldaza.Sdk.Result<global::SelviDex.Author, global::SelviDex.Nodes.SignatureVerificationError>>(options, info9);
        // NameAuthor and Author share one Result type over Author and SignatureVerificationError;
        // each must be present in JSON, and a failed signature check is stored as the error case,
        // not as a missing key.
        properties[9].IsRequired = true;
        // Author is a separate entry with the same Result type as NameAuthor. The two getters
        // differ only in which member they read, so it is the PropertyName values that keep each
        // value under its own key.
        var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Taldaza.Sdk.Result<global::SelviDex.Author, global::SelviDex.Nodes.SignatureVerificationError>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(SelviDex.Nodes.Node),
            Converter = null,
            Getter = static obj => ((global::SelviDex.Nodes.Node)obj).Author,
            Setter = static (obj, value) => { throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Author",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(SelviDex.Nodes.Node).GetProperty("Author", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Taldaza.Sdk.Result<global::SelviDex.Author, global::SelviDex.Nodes.SignatureVerificationError>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Taldaza.Sdk.Result<global::SelviDex.Author, global::SelviDex.Nodes.SignatureVerificationError>>(options, info10);
        // Required just like NameAuthor, so a JSON object that has NameAuthor but no Author key
        // still fails to read.
        properties[10].IsRequired = true;
        // OwnedBy becomes creator argument 10. Its non-nullable flags set below keep a null owner
        // from being written or read.
        var info11 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::SelviDex.Nodes.OwnedBy>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(SelviDex.Nodes.Node),
            Converter = null,
            Getter = static obj => ((global::SelviDex.Nodes.Node)obj).OwnedBy,
            Setter = static (obj, value) => { throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "OwnedBy",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(SelviDex.Nodes.Node).GetProperty("OwnedBy", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::SelviDex.Nodes.OwnedBy), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::SelviDex.Nodes.OwnedBy>(options, info11);
        properties[11].IsRequired = true;
        // OwnedBy may not be null on read or write, so every serialized FileNode must carry an
        // owner value.
        properties[11].IsGetNullable = false;
        properties[11].IsSetNullable = false;
        // Errors is typed as IReadOnlyList<TaldazaDriveError>. On read, the serializer fills a
        // concrete list for that interface, and the creator casts args[11] back to the interface.
        // Each element is read through the TaldazaDriveError metadata for these options.
        var info12 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::SelviDex.TaldazaDriveError>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(SelviDex.Nodes.Node),
            Converter = null,
            Getter = static obj => ((global::SelviDex.Nodes.Node)obj).Errors,
            Setter = static (obj, value) => { throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Errors",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(SelviDex.Nodes.Node).GetProperty("Errors", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Collections.Generic.IReadOnlyList<global::SelviDex.TaldazaDriveError>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
        };
        properties[12] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<global::SelviDex.TaldazaDriveError>>(options, info12);
        // Errors must be present and non-null; a node with no errors needs an empty JSON array,
        // since null or an absent key fails deserialization.
        properties[12].IsRequired = true;
        properties[12].IsGetNullable = false;
        properties[12].IsSetNullable = false;
        // Slots 0 to 12 are all filled by this point. A slot left null would make building the
        // property list fail when the serializer first asks for it.
        return properties;
    }
}
