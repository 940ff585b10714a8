/*
 * Converts loosely typed configuration values into booleans, numbers, strings and dates, and also
 * provides string helpers and symmetric encryption. The converters share the rule that null or
 * unparseable input falls back to a default (false, 0, empty or the current time), and text that
 * parses as the boolean true becomes 1 in every numeric converter. Every fixed literal the class
 * needs is fetched by numeric id from StringDecoder.GetResourceString, and methods that pass the
 * same id get the same text. The Rijndael pair and the DES pair must each be used together,
 * because each decrypt reverses the matching encrypt's byte layout.
 */
using System;
using System.Security.Cryptography;
using System.Text;

public sealed class ConfigReader
{
    /// <summary>
    /// Whitespace-only text is not treated as empty here, because only an exact match with
    /// string.Empty after ToString() returns true.
    /// </summary>
    public static bool IsNullOrEmpty(object value)
    {
        if (value == null)
        {
            return true;
        }
        if (value.ToString() == string.Empty)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Returns true when the text parses as a boolean true or when ToInt yields 1, so both "true"
    /// and "1" count, while "yes" or "2" give false.
    /// </summary>
    public static bool IsTrue(object value)
    {
        if (value == null)
        {
            return false;
        }
        bool result = false;

        bool.TryParse(value.ToString(), out result);
        if (ConfigReader.ToInt(value) == 1)
        {
            return true;
        }
        return result;
    }

    public static decimal ToDecimal(object value)
    {
        if (ConfigReader.ParsesAsTrue(value))
        {
            return 1.00m;
        }
        string text = (value == null) ? StringDecoder.GetResourceString(-180801726) : value.ToString();
        decimal result = 0.0m;

        decimal.TryParse(text, out result);
        return result;
    }

    public static double ToDouble(object value)
    {
        if (ConfigReader.ParsesAsTrue(value))
        {
            return 1.0;
        }
        string text = (value == null) ? StringDecoder.GetResourceString(-180801726) : value.ToString();
        double result = 0.0;
        double.TryParse(text, out result);
        return result;
    }

    /// <summary>
    /// Same steps as ToDecimal but with float precision, so "abc" gives 0f and "True" gives 1f.
    /// </summary>
    public static float ToFloat(object value)
    {
        if (ConfigReader.ParsesAsTrue(value))
        {
            return 1f;
        }
        string text = (value == null) ? StringDecoder.GetResourceString(-180801726) : value.ToString();
        float result = 0f;
        float.TryParse(text, out result);
        return result;
    }

    /// <summary>
    /// Parses first and lets the boolean check override afterwards: "12" gives 12, "true" gives 1,
    /// and "1.5" gives 0 because int.TryParse with default styles rejects a decimal point.
    /// </summary>
    public static int ToInt(object value)
    {
        string text = (value == null) ? StringDecoder.GetResourceString(-180801726) : value.ToString();
        int result = 0;
        int.TryParse(text, out result);
        if (ConfigReader.ParsesAsTrue(value))
        {
            return 1;
        }
        return result;
    }

    /// <summary>
    /// Text outside the short range, such as "40000", makes TryParse fail and the method returns 0
    /// rather than a truncated value.
    /// </summary>
    public static short ToShort(object value)
    {
        string text = (value == null) ? StringDecoder.GetResourceString(-180801726) : value.ToString();
        short result = 0;
        short.TryParse(text, out result);
        if (ConfigReader.ParsesAsTrue(value))
        {
            return 1;
        }
        return result;
    }

    /// <summary>
    /// Shared by IsTrue and the numeric converters; bool.TryParse is case-insensitive and ignores
    /// surrounding whitespace, so " TRUE " also counts.
    /// </summary>
    private static bool ParsesAsTrue(object value)
    {
        if (value == null)
        {
            return false;
        }
        bool result = false;

        bool.TryParse(value.ToString(), out result);
        return result;
    }

    /// <summary>
    /// Null becomes string.Empty; the string helpers below rely on this so they never call methods
    /// on null.
    /// </summary>
    public static string ToStringOrEmpty(object value)
    {
        if (value != null)
        {
            return value.ToString();
        }
        return string.Empty;
    }

    public static string EscapeQuotes(object value)
    {
        if (value != null)
        {
            // Replaces every occurrence of one resource text with another; the first id is also
            // used as the wrapping text in QuoteValue and in ReplaceEscapeSequences.
            return value.ToString().Replace(StringDecoder.GetResourceString(-180795307), StringDecoder.GetResourceString(-180795299));
        }
        return string.Empty;
    }

    public static string ReplaceAll(object source, object oldValue, object newValue, StringComparison comparison)
    {
        // Passing -1 as capacity lets ReplaceAllCore size its buffer from the source length; null
        // arguments become empty strings first.
        return ConfigReader.ReplaceAllCore(ConfigReader.ToStringOrEmpty(source), ConfigReader.ToStringOrEmpty(oldValue), ConfigReader.ToStringOrEmpty(newValue), comparison, -1);
    }

    private static string ReplaceAllCore(string source, string oldValue, string newValue, StringComparison comparison, int capacity)
    {
        if (source == string.Empty)
        {
            return string.Empty;
        }
        // An empty search string would make IndexOf match at the same start position forever, so
        // the source is returned unchanged instead.
        if (oldValue == string.Empty)
        {
            return source;
        }
        int start = 0;
        int oldLength = oldValue.Length;
        int index = source.IndexOf(oldValue, comparison);
        // The initial capacity is capped at 4096 characters; the builder still grows past that if
        // needed.
        StringBuilder builder = new StringBuilder((capacity < 0) ? Math.Min(4096, source.Length) : capacity);

        // Copies the text between matches, then the replacement, and resumes searching after the
        // match. With source "a-b-c", "-" to "+": appends "a+" (next start 2), then "b+" (next
        // start 4), then the tail "c", giving "a+b+c".
        while (index >= 0)
        {
            builder.Append(source, start, index - start);
            builder.Append(newValue);
            start = index + oldLength;
            index = source.IndexOf(oldValue, start, comparison);
        }
        builder.Append(source, start, source.Length - start);
        return builder.ToString();
    }

    public static string ToDisplayString(object value)
    {
        // Null, empty, or text equal to the null-substitute resource all fall through to the same
        // fallback resource string.
        if (value != null && !(value.ToString() == string.Empty) && !(value.ToString() == StringDecoder.GetResourceString(-180801726)))
        {
            return value.ToString();
        }
        return StringDecoder.GetResourceString(-180795322);
    }

    public static string QuoteValue(object value)
    {
        // Wraps non-empty values in the same resource text on both sides; empty-like values get
        // the unwrapped fallback used by ToDisplayString.
        if (value != null && !(value.ToString() == string.Empty) && !(value.ToString() == StringDecoder.GetResourceString(-180801726)))
        {
            return StringDecoder.GetResourceString(-180795307) + value.ToString() + StringDecoder.GetResourceString(-180795307);
        }
        return StringDecoder.GetResourceString(-180795322);
    }

    public static DateTime ToDateTime(object value)
    {
        // Null or unparseable text yields the current local time rather than DateTime.MinValue, so
        // callers cannot tell a missing value from a real one.
        DateTime result = DateTime.Now;
        if (value == null)
        {
            return result;
        }
        return DateTime.TryParse(value.ToString(), out result) ? result : DateTime.Now;
    }

    public static string JoinWithCommas(string[] values)
    {
        string result = string.Empty;
        // A null array throws on values.Length; an empty array returns an empty string.
        if (values.Length > 0)
        {
            for (int i = 0; i < values.Length; i++)
            {
                result = result + values[i] + StringDecoder.GetResourceString(-180811437);
            }
            // Removes everything from the last comma onward, which drops the separator appended
            // after the final element.
            result = result.Substring(0, result.LastIndexOf(','));
        }
        return result;
    }

    public static string Encrypt(string plainText)
    {
        // Uses the same salt and password ids as Decrypt, so Decrypt reverses Encrypt's output.
        return ConfigReader.EncryptRijndael(plainText, StringDecoder.GetResourceString(-180795279), StringDecoder.GetResourceString(-180795292));
    }

    public static string EncryptRijndael(string plainText, string salt, string password)
    {
        string text = plainText;
        // Plain text is converted as ASCII, so characters outside that range become '?' and will
        // not survive a round trip.
        byte[] plainBytes = Encoding.ASCII.GetBytes(text);
        RijndaelManaged rijndael = new RijndaelManaged();
        byte[] saltBytes = Encoding.ASCII.GetBytes(salt);
        // Rfc2898DeriveBytes is PBKDF2; the key and IV are read in sequence from the same
        // derivation, and RijndaelManaged defaults give a 32-byte key and a 16-byte IV.
        Rfc2898DeriveBytes deriveBytes = new Rfc2898DeriveBytes(password, saltBytes);
        rijndael.Key = deriveBytes.GetBytes(rijndael.KeySize / 8);
        rijndael.IV = deriveBytes.GetBytes(rijndael.BlockSize / 8);
        byte[] cipherBytes = rijndael.CreateEncryptor().TransformFinalBlock(plainBytes, 0, plainBytes.Length);
        // The output layout is IV followed by ciphertext, Base64-encoded; DecryptRijndael splits
        // it again at the IV length.
        byte[] output = new byte[cipherBytes.Length + rijndael.IV.Length];
        int i;

        for (i = 0; i < rijndael.IV.Length; i++)
        {
            output[i] = rijndael.IV[i];
        }
        for (int j = 0; j < cipherBytes.Length; j++)
        {
            output[rijndael.IV.Length + j] = cipherBytes[j];
        }
        return Convert.ToBase64String(output);
    }

    public static string Decrypt(string cipherText)
    {
        return ConfigReader.DecryptRijndael(cipherText, StringDecoder.GetResourceString(-180795279), StringDecoder.GetResourceString(-180795292));
    }

    public static string DecryptRijndael(string cipherText, string salt, string password)
    {
        string result = string.Empty;
        // Any failure, including bad Base64, a wrong key or padding error, is swallowed and the
        // method returns an empty string.
        try
        {
            string text = cipherText;
            ASCIIEncoding.ASCII.GetBytes(text);
            RijndaelManaged rijndael = new RijndaelManaged();
            byte[] saltBytes = Encoding.ASCII.GetBytes(salt);
            Rfc2898DeriveBytes deriveBytes = new Rfc2898DeriveBytes(password, saltBytes);
            rijndael.Key = deriveBytes.GetBytes(rijndael.KeySize / 8);
            rijndael.IV = deriveBytes.GetBytes(rijndael.BlockSize / 8);
            byte[] allBytes = Convert.FromBase64String(text);
            byte[] iv = new byte[rijndael.IV.Length];
            // Input shorter than the IV makes this array size negative, which throws and ends in
            // the empty-string result.
            byte[] cipherBytes = new byte[allBytes.Length - rijndael.IV.Length];
            int i;

            for (i = 0; i < iv.Length; i++)
            {
                iv[i] = allBytes[i];
            }
            for (int j = 0; j < cipherBytes.Length; j++)
            {
                cipherBytes[j] = allBytes[iv.Length + j];
            }
            // The IV stored in the message replaces the derived one, so decryption uses whatever
            // IV the encrypting side wrote.
            rijndael.IV = iv;
            result = ASCIIEncoding.ASCII.GetString(rijndael.CreateDecryptor().TransformFinalBlock(cipherBytes, 0, cipherBytes.Length));
        }
        catch
        {
        }
        return result;
    }

    public static string ReverseDateParts(object value)
    {
        string result = string.Empty;
        string text = ConfigReader.ToStringOrEmpty(value);
        // Splits on both '/' and '-', so mixed separators still give separate parts.
        string[] parts = text.Split(new char[]
        {
            '/',
            '-'
        });
        // Fewer than three parts returns the input unchanged; parts beyond the third are dropped
        // in the result.
        if (parts.Length < 3)
        {
            return text;
        }
        // Reverses the first three parts around one resource separator: "a/b/c" becomes "c",
        // separator, "b", separator, "a".
        result = parts[2] + StringDecoder.GetResourceString(-180795365) + parts[1] + StringDecoder.GetResourceString(-180795365) + parts[0];
        return result;
    }

    public static string RemoveDelimiter(object value)
    {
        string result = string.Empty;
        string text = ConfigReader.ToStringOrEmpty(value);
        // Only one kind of delimiter is removed: if the first resource text is present, the second
        // is left in place; the second id matches ReverseDateParts' separator.
        if (text.Contains(StringDecoder.GetResourceString(-180795389)))
        {
            result = text.Replace(StringDecoder.GetResourceString(-180795389), string.Empty);
        }
        else
        {
            if (text.Contains(StringDecoder.GetResourceString(-180795365)))
            {
                result = text.Replace(StringDecoder.GetResourceString(-180795365), string.Empty);
            }
            else
            {
                result = text;
            }
        }
        return result;
    }

    public static string DecryptDes(string cipherText)
    {
        string keyText = StringDecoder.GetResourceString(-180795381);
        // This buffer is replaced by the Base64-decoded bytes before use.
        byte[] inputBytes = new byte[cipherText.Length + 1];
        byte[] key = new byte[0];
        byte[] iv = new byte[]
        {
            18,
            52,
            86,
            120,
            144,
            171,
            205,
            239
        };
        try
        {
            // Only the first eight characters of the key text are used as the 8-byte DES key;
            // shorter text makes Substring throw.
            key = UTF8Encoding.UTF8.GetBytes(keyText.Substring(0, 8));
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            inputBytes = System.Convert.FromBase64String(cipherText);
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
            CryptoStream cryptoStream = new CryptoStream(memoryStream, des.CreateDecryptor(key, iv), CryptoStreamMode.Write);
            cryptoStream.Write(inputBytes, 0, inputBytes.Length);
            cryptoStream.FlushFinalBlock();
            Encoding encoding = new UTF8Encoding();
            return encoding.GetString(memoryStream.ToArray());
        }
        catch (Exception)
        {
            // Unlike DecryptRijndael, errors here propagate to the caller.
            throw;
        }
    }

    public static string EncryptDes(string plainText)
    {
        // The key text comes from a different resource id than DecryptDes uses, and the same fixed
        // eight-byte IV as DecryptDes.
        string keyText = StringDecoder.GetResourceString(-180795333);
        byte[] key = new byte[0];
        byte[] iv = new byte[]
        {
            18,
            52,
            86,
            120,
            144,
            171,
            205,
            239
        };
        try
        {
            key = UTF8Encoding.UTF8.GetBytes(keyText.Substring(0, 8));
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            byte[] inputBytes = UTF8Encoding.UTF8.GetBytes(plainText);
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
            CryptoStream cryptoStream = new CryptoStream(memoryStream, des.CreateEncryptor(key, iv), CryptoStreamMode.Write);
            cryptoStream.Write(inputBytes, 0, inputBytes.Length);
            cryptoStream.FlushFinalBlock();
            return System.Convert.ToBase64String(memoryStream.ToArray());
        }
        catch (Exception ex)
        {
            // On failure the exception message is returned in place of Base64 output, so callers
            // cannot tell it from ciphertext by type.
            return ex.Message;
        }
    }

    public static string ReplaceEscapeSequences(string text)
    {
        // Four replacements run in order, each on the previous result, so text produced by an
        // earlier step can be matched again by a later one.
        return text.Replace(StringDecoder.GetResourceString(-180811400), StringDecoder.GetResourceString(-180795349)).Replace(StringDecoder.GetResourceString(-180794412), StringDecoder.GetResourceString(-180794404)).Replace(StringDecoder.GetResourceString(-180795307), StringDecoder.GetResourceString(-180794423)).Replace(StringDecoder.GetResourceString(-180794382), StringDecoder.GetResourceString(-180794374));
    }
}
