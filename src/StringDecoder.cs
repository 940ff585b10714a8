/*
 * Resolves integer ids to strings read from an embedded resource stream, caching each result. The
 * first call opens the stream and reads a header that selects either one shared key or per-string
 * keys. Each id is turned into a stream offset, from which a key, a flagged length and a data
 * block are read, transformed, optionally XORed with the assembly's public key token, and decoded
 * as single-byte or UTF-16 text. All work runs under a lock because the reader's position is
 * shared state. Once the cache reaches 733 entries the stream and key state are released.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;

internal static class StringDecoder
{

    /// <summary>
    /// Opened lazily on first use and closed once the cache fills; a null value triggers reopening
    /// on the next miss.
    /// </summary>
    private static BinaryReader reader;

    /// <summary>
    /// Set when the header length is nonzero; then every string uses this key and no per-string key
    /// is read.
    /// </summary>
    private static byte[] sharedKey;

    /// <summary>
    /// Used only when no shared key exists; -1 means each string carries its own length prefix.
    /// </summary>
    private static short keyLength;

    private static bool hexMode;

    /// <summary>
    /// Null when the assembly is unsigned; an empty token is normalized to null so the XOR step is
    /// skipped.
    /// </summary>
    private static byte[] publicKeyToken;

    /// <summary>
    /// Sized for 733 entries, the same count at which the reader is released.
    /// </summary>
    private static readonly Dictionary<int, string> cache = new Dictionary<int, string>(733);

    /// <summary>
    /// Forwards to GetResourceString with no other behavior.
    /// </summary>
    public static string vo(int id)
    {
        return StringDecoder.GetResourceString(id);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetResourceString(int id)
    {
        string value;

        // The lock covers cache lookup, lazy initialization and stream reads, because concurrent
        // calls would otherwise move the shared stream position.
        lock (cache)
        {
            if (cache.TryGetValue(id, out value))
            {
                return value;
            }
            if (StringDecoder.reader == null)
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                StringDecoder.hexMode = false;
                StringDecoder.reader = new BinaryReader(assembly.GetManifestResourceStream("\u200B\u2009\u2001\u2005\u2001\u2001\u2000\u2003\u2004\u2001\u2002\u2004\u2008\u2004"));
                short headerLength = (short)((int)StringDecoder.reader.ReadInt16() ^ 31314);

                if (headerLength == 0)
                {
                    StringDecoder.keyLength = (short)((int)StringDecoder.reader.ReadInt16() ^ -30581);
                }
                else
                {
                    StringDecoder.sharedKey = StringDecoder.reader.ReadBytes((int)headerLength);
                }
                AssemblyName assemblyName = assembly.GetName();
                StringDecoder.publicKeyToken = assemblyName.GetPublicKeyToken();
                if (StringDecoder.publicKeyToken != null && StringDecoder.publicKeyToken.Length == 0)
                {
                    StringDecoder.publicKeyToken = null;
                }
            }
            // The id is XORed with a constant to get the byte offset of its record, and that
            // offset also masks the length fields read next.
            int position = id ^ -180811312;

            StringDecoder.reader.BaseStream.Position = (long)position;
            byte[] key;

            if (StringDecoder.sharedKey != null)
            {
                key = StringDecoder.sharedKey;
            }
            else
            {
                short length;

                if (StringDecoder.keyLength == -1)
                {
                    length = (short)((int)StringDecoder.reader.ReadInt16() ^ 6521 ^ position);
                }
                else
                {
                    length = StringDecoder.keyLength;
                }
                if (length == 0)
                {
                    key = null;
                }
                else
                {
                    key = StringDecoder.reader.ReadBytes((int)length);
                }
            }

            int dataLength = StringDecoder.reader.ReadInt32() ^ position ^ 1155994039;
            // The top bit marks single-byte text and is cleared before the length is used to read
            // the data block.
            bool isAnsi = (dataLength & -2147483648) != 0;

            if (isAnsi)
            {
                dataLength &= 2147483647;
            }
            byte[] data = af.vp(key, StringDecoder.reader.ReadBytes(dataLength));

            if ((StringDecoder.publicKeyToken != null) != StringDecoder.hexMode)
            {
                for (int i = 0; i < dataLength; i++)
                {
                    byte tokenByte = StringDecoder.publicKeyToken[i & 7];

                    // Rotates the token byte left by three within eight bits, for example 0x81
                    // becomes 0x0C; i & 7 cycles through the eight token bytes.
                    tokenByte = (byte)((int)tokenByte << 3 | (int)tokenByte >> 5);
                    data[i] = (byte)((int)data[i] ^ (int)tokenByte);
                }
            }
            if (isAnsi && !StringDecoder.hexMode)
            {
                char[] chars = new char[dataLength];

                for (int j = 0; j < dataLength; j++)
                {
                    chars[j] = (char)data[j];
                }
                value = new string(chars);
            }
            else
            {
                value = Encoding.Unicode.GetString(data, 0, data.Length);
            }
            if (StringDecoder.hexMode)
            {
                // In hex mode the decoded text is replaced by a hex number derived from the id and
                // data length.
                value = ((id + dataLength ^ 936568).ToString("X"));
            }
            // Interning makes repeated lookups return the same string instance; Add would throw on
            // a duplicate id, but the cache check above prevents that.
            StringDecoder.cache.Add(id, value = string.Intern(value));
            if (StringDecoder.cache.Count == 733)
            {
                // Releasing the stream and keys here means a later uncached id reopens the
                // resource and rereads the header.
                StringDecoder.reader.Close();
                StringDecoder.reader = null;
                StringDecoder.publicKeyToken = null;
                StringDecoder.sharedKey = null;
            }
        }
        return value;
    }
}
