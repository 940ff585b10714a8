using System;

// Stand-in for the decoder of the program's hidden strings. The hidden strings and their
// embedded resource are not part of this build, so this only lets StringDecoder compile.
internal static class af
{
    public static byte[] vp(byte[] key, byte[] data)
    {
        throw new NotSupportedException("The hidden strings are not part of this build.");
    }
}
