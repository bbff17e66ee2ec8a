/*
 * Checks that the PGP environment defaults to the system time provider instance and the AEAD
 * streaming chunk size.
 */
using Taldaza.Cryptography.Pgp;

namespace Tests;

public class PgpEnvironmentTests
{
    [Fact]
    public void DefaultsAreTheSystemTimeProviderAndTheAeadStreamingChunkSize()
    {
        Assert.Same(TimeProvider.System, PgpEnvironment.DefaultTimeProviderOverride);
        Assert.Equal(AeadDefaults.StreamingChunkSize, PgpEnvironment.DefaultAeadStreamingChunkLength);
    }
}
