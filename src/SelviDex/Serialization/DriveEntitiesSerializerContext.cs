using System.Text.Json.Serialization;
using SelviDex.Caching;
using SelviDex.Shares;
using SelviDex.Volumes;
using Taldaza.Sdk.Serialization;

namespace SelviDex.Serialization;

[JsonSerializable(typeof(Share))]
[JsonSerializable(typeof(CachedNodeInfo))]
[JsonSerializable(typeof(VolumeId?))]
[JsonSerializable(typeof(SerializableRefResult<string, TaldazaDriveError>))]
[JsonSerializable(typeof(SerializableRefResult<string, string>))]
[JsonSerializable(typeof(SerializableValResult<Account.Author, Nodes.SignatureVerificationError>))]
[JsonSourceGenerationOptions(
    Converters =
    [
        typeof(RefResultJsonConverter<string, Nodes.InvalidNameError>),
        typeof(RefResultJsonConverter<string, TaldazaDriveError>),
        typeof(ValResultJsonConverter<Account.Author, Nodes.SignatureVerificationError>),
    ],
    PropertyNameCaseInsensitive = true,
    PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
    RespectRequiredConstructorParameters = true
)]
internal sealed partial class DriveEntitiesSerializerContext : JsonSerializerContext;
