/*
 * Hashing, Rijndael encryption and string-scrambling helpers. Text becomes UTF-8 bytes for MD5,
 * and the digest is returned as Base64 or as raw bytes. Encrypt and Decrypt share one format: a
 * random IV followed by the CBC ciphertext, Base64 encoded. GenerateKey builds a repeatable
 * alphanumeric string from two seeds.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

public static class CryptoUtil
{
    /// <summary>
    /// Byte length of an MD5 digest, also the size of the array GetMD5Hash returns for empty input.
    /// </summary>
    public const int MD5_HASH_BYTE_ARRAY_LENGTH = 16;

    public static string MD5HashTextData(string textData)
    {
        using (var md5 = MD5.Create())
        {
            //Get the string to be hashed as UTF-8 bytes.
            var textBuffer = Encoding.UTF8.GetBytes(textData);

            //Convert the byte buffer into an MD5 hash.
            var hash = md5.ComputeHash(textBuffer);

            //Convert the hashed byte array to a base 64 string.
            var base64HashString = Convert.ToBase64String(hash);
            return base64HashString;
        }
    }

    // Not sure why, but sometimes a file we generate can be zero bytes... let's introduce a placeholder value so we don't
    //  fail further down the chain
    public static byte[] GetMD5Hash(byte[] bytes)
    {
        // Null and empty input both take this branch, so callers never receive null here.
        if (bytes == null || bytes.Length == 0)
        {
            return new byte[MD5_HASH_BYTE_ARRAY_LENGTH];
        }
        using (var md5 = MD5.Create())
        {
            return md5.ComputeHash(bytes);
        }
    }

    public static byte[] GetMD5Hash(string text)
    {
        var bytes = Encoding.UTF8.GetBytes(text);
        return GetMD5Hash(bytes);
    }

    public static string Encrypt(string plainText, byte[] key)
    {
        byte[] encrypted;

        using (RijndaelManaged aes = new RijndaelManaged())
        {
            aes.GenerateIV();
            aes.Key = key;
			aes.BlockSize = 128;
			aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;

            var encryptor = aes.CreateEncryptor();

            using (MemoryStream stream = new MemoryStream())
            {
                // The IV is written unencrypted at the front so that Decrypt can read the same
                // number of bytes back before decrypting.
                stream.Write(aes.IV, 0, aes.IV.Length);
                using (CryptoStream crypto = new CryptoStream(stream, encryptor, CryptoStreamMode.Write))
                using (StreamWriter writer = new StreamWriter(crypto))
                {
                    writer.Write(plainText);
                }

                // The writer and crypto stream are disposed before ToArray, which flushes the
                // final padded block into the memory stream.
                encrypted = stream.ToArray();
            }
        }
        // InsertLineBreaks wraps the output every 76 characters; Convert.FromBase64String in
        // Decrypt ignores those breaks.
        return Convert.ToBase64String(encrypted, 0, encrypted.Length, Base64FormattingOptions.InsertLineBreaks);
    }

    public static string Decrypt(string cipherText, byte[] key)
    {
        var encrypted = Convert.FromBase64String(cipherText);
        string plaintext = null;

        using (RijndaelManaged aes = new RijndaelManaged())
        {
            aes.Key = key;
			aes.BlockSize = 128;
			aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;

            using (MemoryStream stream = new MemoryStream(encrypted))
            {
                // aes.IV here is only read for its length; the actual IV bytes are then taken from
                // the front of the data.
                var IV = new byte[aes.IV.Length];
                stream.Read(IV, 0, IV.Length);

                aes.IV = IV;
                var decryptor = aes.CreateDecryptor();

                // The crypto stream reads on from the current position, just past the IV, so only
                // the ciphertext is decrypted.
                using (CryptoStream crypto = new CryptoStream(stream, decryptor, CryptoStreamMode.Read))
                using (StreamReader reader = new StreamReader(crypto))
                {
                    plaintext = reader.ReadToEnd();
                }
            }
        }

        return plaintext;
    }
    public static string GenerateKey(int seedA, int seedB, int size)
    {
        StringBuilder builder = new StringBuilder();
        // Equal arguments give an equal string within one runtime, because System.Random is seeded
        // deterministically; for example, seedA 3 and seedB 2 give seed 12.
        System.Random random = new System.Random(seedA << seedB);
        for (int i = 0; i < size; i++)
        {
            char c;
            // Each character first picks one of three ranges with equal chance: digits from code
            // 48, uppercase from 65, lowercase from 97. NextDouble stays below 1, so the floor
            // lands within the 10 or 26 codes of that range.
            switch (random.Next(0, 3))
            {
                case 0:
                    c = Convert.ToChar(Convert.ToInt32(Math.Floor(10 * random.NextDouble() + 48)));
                    break;
                case 1:
                    c = Convert.ToChar(Convert.ToInt32(Math.Floor(26 * random.NextDouble() + 65)));
                    break;
                default: // 2
                    c = Convert.ToChar(Convert.ToInt32(Math.Floor(26 * random.NextDouble() + 97)));
                    break;
            }
            builder.Append(c);
        }
        return builder.ToString();
    }

    /// <summary>
    /// Adds key to each character code, then reverses the order; for "ab" with key 1 this gives
    /// "cb".
    /// </summary>
    public static string ObsfucateString(string source, int key)
    {
        int length = source.Length;
        char[] dest = new char[length];

        for (int i = 0; i < length; ++i)
        {
            dest[i] = (char)(source[i] + key);
        }

        char[] dest2 = new char[length];

        // reverse direction
        for (int i = 0; i < length; ++i)
        {
            dest2[i] = dest[dest.Length - 1 - i];
        }

        string obsfucatedString = new string(dest2);
        return obsfucatedString;
    }
}
