/*
 * API response carrying a revision conflict, read from the JSON key Details.
 */
using System.Text.Json.Serialization;
using Taldaza.Sdk.Api;

namespace SelviDex.Api.Files;

internal sealed class RevisionConflictResponse : ApiResponse
{
    /// <summary>
    /// Required, so System.Text.Json deserialization fails when Details is absent.
    /// </summary>
    [JsonPropertyName("Details")]
    public required RevisionConflict Conflict { get; init; }
}
