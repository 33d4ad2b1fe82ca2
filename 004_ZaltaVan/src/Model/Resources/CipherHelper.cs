using System;

namespace ZaltaVan.Model.Resources
{
    /// <summary>
    /// Deciphers embedded files. No ciphered file and no cipher of any variant is part of this tree:
    /// an empty input gives an empty result (the callers' "not found" path); any other input is refused.
    /// </summary>
    public static class CipherHelper
    {
        public static byte[] Decipher(byte[] bytes, int variant)
        {
            if (bytes == null || bytes.Length == 0)
            {
                return new byte[0];
            }

            throw new NotSupportedException($"Cipher variant {variant} is not available.");
        }
    }
}
