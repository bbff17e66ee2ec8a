namespace Taldaza.Cryptography.Pgp;

/// <summary>
/// Specifies the hook for the system environment.
/// </summary>
public static class PgpEnvironment
{
    /// <summary>
    /// Gets the instance of the system's <see cref="TimeProvider"/>.
    /// </summary>
    public static TimeProvider DefaultTimeProviderOverride { get; set; } = TimeProvider.System;

    /// <summary>
    /// Process-wide and mutable; changing it affects every later streamed encryption that relies on
    /// the default chunk size.
    /// </summary>
    public static long DefaultAeadStreamingChunkLength { get; set; } = AeadDefaults.StreamingChunkSize;
}
