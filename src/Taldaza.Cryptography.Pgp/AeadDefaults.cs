namespace Taldaza.Cryptography.Pgp;

public static class AeadDefaults
{
    // Chunk-size octet 16, the largest RFC 9580 lets a writer use: 2^(16 + 6) bytes, 4 MiB.
    public const long StreamingChunkSize = 1L << (16 + 6);
}
