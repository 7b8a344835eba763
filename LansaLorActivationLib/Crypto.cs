using System;
using System.Collections.Generic;
using System.IO;
using System.Management;
using System.Security.Cryptography;
using System.Text;

namespace LansaLorActivationLib
{
    // AES-256-CBC with an HMAC-SHA256 over IV and cipher text; both keys derived from the key string.
    // Output: Base64 of IV (16) + cipher text + MAC (32). A wrong key fails the MAC check.
    public static class StringAndFileCrypto
    {
        /// <summary>
        /// The salt is fixed, so a key string always derives the same keys. Changing the salt makes
        /// all existing data undecryptable.
        /// </summary>
        static readonly byte[] Salt = Encoding.ASCII.GetBytes("LansaLorActivationLib.StringAndFileCrypto");

        public static string Encrypt(string plain, string key)
        {
            // Null or empty input gives "" without encrypting; Decrypt returns "" for the same
            // input.
            if (string.IsNullOrEmpty(plain))
                return "";
            byte[] keys = DeriveKeys(key);
            using (Aes aes = Aes.Create())
            {
                aes.Key = Slice(keys, 0, 32);
                aes.GenerateIV();
                byte[] data = Encoding.UTF8.GetBytes(plain);
                byte[] cipher;
                using (ICryptoTransform t = aes.CreateEncryptor())
                    cipher = t.TransformFinalBlock(data, 0, data.Length);
                // Example: 5 UTF-8 bytes pad to one 16-byte block, giving 16+16+32 = 64 bytes,
                // which is 88 Base64 characters.
                byte[] all = new byte[16 + cipher.Length + 32];
                Buffer.BlockCopy(aes.IV, 0, all, 0, 16);
                Buffer.BlockCopy(cipher, 0, all, 16, cipher.Length);
                using (HMACSHA256 mac = new HMACSHA256(Slice(keys, 32, 32)))
                    Buffer.BlockCopy(mac.ComputeHash(all, 0, 16 + cipher.Length), 0, all, 16 + cipher.Length, 32);
                return Convert.ToBase64String(all);
            }
        }

        public static string Decrypt(string cipher, string key)
        {
            if (string.IsNullOrEmpty(cipher))
                return "";
            byte[] all = Convert.FromBase64String(cipher);
            // The minimum is an IV, one cipher block and a MAC. FromBase64String has already
            // thrown FormatException on non-Base64 text.
            if (all.Length < 16 + 16 + 32)
                throw new CryptographicException("The text is not encrypted data.");
            byte[] keys = DeriveKeys(key);
            int length = all.Length - 32;
            byte[] expected;
            using (HMACSHA256 mac = new HMACSHA256(Slice(keys, 32, 32)))
                expected = mac.ComputeHash(all, 0, length);
            // Every byte is compared with no early exit, so the time taken does not depend on
            // where the first difference is.
            int diff = 0;
            for (int i = 0; i < 32; i++)
                diff |= expected[i] ^ all[length + i];
            if (diff != 0)
                throw new CryptographicException("Wrong key or damaged data.");
            // Decryption runs only after the MAC matches, so a wrong key gives the exception above
            // rather than a padding error or wrong text.
            using (Aes aes = Aes.Create())
            {
                aes.Key = Slice(keys, 0, 32);
                aes.IV = Slice(all, 0, 16);
                using (ICryptoTransform t = aes.CreateDecryptor())
                    return Encoding.UTF8.GetString(t.TransformFinalBlock(all, 16, length - 16));
            }
        }

        /// <summary>
        /// Holds the derived keys for each distinct key string for the life of the process; entries
        /// are never removed.
        /// </summary>
        static readonly Dictionary<string, byte[]> Derived = new Dictionary<string, byte[]>();

        // Derivation is slow by design, so each key string is derived once.
        static byte[] DeriveKeys(string key)
        {
            // Null and "" derive the same keys.
            key = key ?? "";
            lock (Derived)
            {
                byte[] keys;
                if (!Derived.TryGetValue(key, out keys))
                    using (Rfc2898DeriveBytes d = new Rfc2898DeriveBytes(key, Salt, 10000))
                        Derived[key] = keys = d.GetBytes(64);
                return keys;
            }
        }

        internal static byte[] Slice(byte[] data, int offset, int count)
        {
            byte[] part = new byte[count];
            Buffer.BlockCopy(data, offset, part, 0, count);
            return part;
        }
    }

    // Inner layer of a licence file: bound to the computer by using its ID as the key.
    public static class LicenseFileCrypto
    {
        /// <summary>
        /// Only the same computer ID string decrypts the licence.
        /// </summary>
        public static string Decrypt(string text, string computerId)
        {
            return StringAndFileCrypto.Decrypt(text, computerId);
        }
    }

    // Outer layer of a licence file: Base64 of RSA-OAEP blocks of bitStrength/8 bytes each.
    public class ReadProtectedLicense
    {
        public string DecryptString(string text, int bitStrength, string key)
        {
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(bitStrength))
            {
                // Decryption needs the private key in this XML.
                rsa.FromXmlString(key);
                byte[] data = Convert.FromBase64String(text.Trim());
                // Example: a 2048-bit key gives 256-byte blocks. A shorter tail is passed as is.
                int block = bitStrength / 8;
                using (MemoryStream plain = new MemoryStream())
                {
                    for (int i = 0; i < data.Length; i += block)
                    {
                        byte[] part = rsa.Decrypt(StringAndFileCrypto.Slice(data, i, Math.Min(block, data.Length - i)), true);
                        plain.Write(part, 0, part.Length);
                    }
                    // The blocks are joined before UTF-8 decoding, so a character split across two
                    // blocks decodes correctly.
                    return Encoding.UTF8.GetString(plain.ToArray());
                }
            }
        }
    }

    public class GetComputerID
    {
        // The machine ID on Linux (Mono), the processor ID from WMI on Windows.
        public string getCPUID()
        {
            if (File.Exists("/etc/machine-id"))
                return File.ReadAllText("/etc/machine-id").Trim();
            return ProcessorId();
        }

        static string ProcessorId()
        {
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT ProcessorId FROM Win32_Processor"))
                foreach (ManagementBaseObject o in searcher.Get())
                    return Convert.ToString(o["ProcessorId"]);
            return "";
        }
    }
}
