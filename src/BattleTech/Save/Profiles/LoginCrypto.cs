using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace BattleTech.Save.Profiles
{
    public static class LoginCrypto
    {
        public static string ObfuscateString(DateTime time, string source)
        {
            var unixTime = time.Subtract(new DateTime(1970, 1, 1));
            var unixTimestamp = unixTime.TotalSeconds;
            // TotalSeconds is a double, so the remainder keeps its fraction and sign until the
            // cast truncates it. For example, 100.5 seconds gives 16.5, then 16, then (16+2)*2 =
            // 36. A time before 1970 gives a negative shift: -100 seconds gives -16, then -28.
            var unixDiff = (short)(unixTimestamp % 42);

            unixDiff += 2;
            unixDiff *= 2;

            var bytes = Encoding.UTF8.GetBytes(source);
            var encodedSource = Convert.ToBase64String(bytes);
            var caesarShifted = Caesar(encodedSource, unixDiff);
            var reversed = new string(caesarShifted.Reverse().ToArray());

            return reversed;
        }

        public static string DeobfuscateString(DateTime time, string source)
        {
            var unixTime = time.Subtract(new DateTime(1970, 1, 1));
            var unixTimestamp = unixTime.TotalSeconds;
            var unixDiff = (short)(unixTimestamp % 42);

            unixDiff += 2;
            unixDiff *= 2;
            unixDiff *= -1;

            // The reversal is undone first, because it was the last step when encoding.
            var reversed = new string(source.Reverse().ToArray());
            var caesarShifted = Caesar(reversed, unixDiff);
            // This throws FormatException if the shifted text is not valid Base64, for instance
            // when a different time is passed than the one used to encode.
            var bytes = Convert.FromBase64String(caesarShifted);
            var decodedSource = Encoding.UTF8.GetString(bytes);

            return decodedSource;
        }

        private static string Caesar(string source, short shift)
        {
            var max = Convert.ToInt32(char.MaxValue);
            var min = Convert.ToInt32(char.MinValue);
            var buffer = source.ToCharArray();
            for (var i = 0; i < buffer.Length; i++)
            {
                var shifted = Convert.ToInt32(buffer[i]) + shift;
                if (shifted > max)
                {
                    shifted -= max;
                }
                else if (shifted < min)
                {
                    shifted += max;
                }

                buffer[i] = Convert.ToChar(shifted);
            }
            return new string(buffer);
        }

        public static string ParadoxSHA256(string password)
        {
            var sha256 = new SHA256Managed();
            var builder = string.Empty;

            // A fixed suffix is appended before hashing. The 32-byte digest is written as 64
            // lowercase hex characters.
            var bytes = Encoding.UTF8.GetBytes($"{password}PASSWORD_SALT_PLACEHOLDER");
            var hash = sha256.ComputeHash(bytes, 0, bytes.Length);
            foreach (var c in hash)
            {
                builder += c.ToString("x2");
            }
            return builder;
        }

        public static string SHA256(string password)
        {
            var sha256 = new SHA256Managed();
            var builder = string.Empty;

            // Unlike ParadoxSHA256, this uses ASCII and no suffix, so the two helpers give
            // different digests for the same input.
            var crypto = sha256.ComputeHash(Encoding.ASCII.GetBytes(password), 0, Encoding.ASCII.GetByteCount(password));
            foreach (var c in crypto)
            {
                builder += c.ToString("x2");
            }
            return builder;
        }
    }
}
