using System;
using System.Text;

namespace Library
{
    public static class HexEncoding
    {
        /// <summary>
        /// Number of bytes in a hex string; characters that are not hex digits are skipped.
        /// </summary>
        public static int GetByteCount(string hexString)
        {
            int digits = 0;
            foreach (char c in hexString)
            {
                if (Uri.IsHexDigit(c))
                {
                    digits++;
                }
            }
            return digits / 2;
        }

        /// <summary>
        /// Converts hex text to bytes. Characters that are not hex digits are skipped and counted
        /// in discarded; an odd last digit is dropped.
        /// </summary>
        public static byte[] GetBytes(string hexString, out int discarded)
        {
            StringBuilder digits = new StringBuilder();
            foreach (char c in hexString)
            {
                if (Uri.IsHexDigit(c))
                {
                    digits.Append(c);
                }
            }
            discarded = hexString.Length - digits.Length;
            byte[] bytes = new byte[digits.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(digits.ToString(i * 2, 2), 16);
            }
            return bytes;
        }

        public static string ToString(byte[] bytes)
        {
            return BitConverter.ToString(bytes).Replace('-', ' ');
        }

        public static string ToStringNoSpace(byte[] bytes)
        {
            return BitConverter.ToString(bytes).Replace("-", "");
        }
    }
}
