// Stand-in for CryptoLib (RabCrypto, RSAxParameters, IO), a library that is not part of this tree.
// RSA on a key in RSAKeyValue XML form (as RSA.ToXmlString writes it), PKCS#1 v1.5 blocks, either
// key usable for either direction; JSON through Newtonsoft.Json.
using System;
using System.IO;
using System.Numerics;
using System.Security.Cryptography;
using System.Xml;
using Newtonsoft.Json;

namespace CryptoLib
{
    public class RSAxParameters
    {
        public enum RSAxHashAlgorithm { SHA256, Unknown, None, MD5, SHA1, SHA512 }
    }

    public class RabCrypto
    {
        private readonly BigInteger modulus;
        private readonly BigInteger publicExponent;
        private readonly BigInteger privateExponent;
        private readonly int blockSize;

        public RSAxParameters.RSAxHashAlgorithm RSAxHashAlgorithm { get; set; }

        /// <summary>keyXml holds Modulus and Exponent, and D when it is a private key; the modulus size comes from the key.</summary>
        public RabCrypto(string keyXml, int modulusSize)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(keyXml);
            modulus = ReadNumber(doc, "Modulus");
            publicExponent = ReadNumber(doc, "Exponent");
            if (doc.DocumentElement["D"] != null) privateExponent = ReadNumber(doc, "D");
            blockSize = Convert.FromBase64String(doc.DocumentElement["Modulus"].InnerText).Length;
        }

        public byte[] Encrypt(byte[] message, bool usePrivate, bool useOAEP)
        {
            if (useOAEP) throw new NotSupportedException("OAEP");
            int chunk = blockSize - 11;
            MemoryStream output = new MemoryStream();
            RandomNumberGenerator rng = RandomNumberGenerator.Create();
            for (int offset = 0; offset < message.Length || offset == 0; offset += chunk)
            {
                int count = Math.Min(chunk, message.Length - offset);
                byte[] block = new byte[blockSize];
                block[1] = (byte)(usePrivate ? 1 : 2);
                int padEnd = blockSize - count - 1;
                for (int i = 2; i < padEnd; i++)
                {
                    if (usePrivate) block[i] = 0xFF;
                    else
                        do { byte[] one = new byte[1]; rng.GetBytes(one); block[i] = one[0]; } while (block[i] == 0);
                }
                Array.Copy(message, offset, block, padEnd + 1, count);
                byte[] result = Apply(block, usePrivate);
                output.Write(result, 0, result.Length);
            }
            return output.ToArray();
        }

        public byte[] Decrypt(byte[] message, bool usePrivate, bool useOAEP)
        {
            if (useOAEP) throw new NotSupportedException("OAEP");
            if (message.Length % blockSize != 0) throw new CryptographicException("Bad data length.");
            MemoryStream output = new MemoryStream();
            for (int offset = 0; offset < message.Length; offset += blockSize)
            {
                byte[] block = new byte[blockSize];
                Array.Copy(message, offset, block, 0, blockSize);
                block = Apply(block, usePrivate);
                int start = Array.IndexOf(block, (byte)0, 2);
                if (block[0] != 0 || (block[1] != 1 && block[1] != 2) || start < 10) throw new CryptographicException("Bad data.");
                output.Write(block, start + 1, blockSize - start - 1);
            }
            return output.ToArray();
        }

        private byte[] Apply(byte[] block, bool usePrivate)
        {
            if (usePrivate && privateExponent.IsZero) throw new CryptographicException("No private key.");
            byte[] little = new byte[block.Length + 1];
            for (int i = 0; i < block.Length; i++) little[i] = block[block.Length - 1 - i];
            BigInteger value = BigInteger.ModPow(new BigInteger(little), usePrivate ? privateExponent : publicExponent, modulus);
            byte[] bytes = value.ToByteArray();
            byte[] result = new byte[blockSize];
            for (int i = 0; i < bytes.Length && i < blockSize; i++) result[blockSize - 1 - i] = bytes[i];
            return result;
        }

        private static BigInteger ReadNumber(XmlDocument doc, string name)
        {
            byte[] big = Convert.FromBase64String(doc.DocumentElement[name].InnerText);
            byte[] little = new byte[big.Length + 1];
            for (int i = 0; i < big.Length; i++) little[i] = big[big.Length - 1 - i];
            return new BigInteger(little);
        }
    }

    public static class IO
    {
        public static object convertFromJSONToObject<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }

        public static string convertFromObjectToJSON(object value)
        {
            return JsonConvert.SerializeObject(value);
        }
    }
}
