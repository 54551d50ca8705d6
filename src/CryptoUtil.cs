/*
 * Groups three encryption routes: RSACryptoServiceProvider helpers, RabCrypto string encryption
 * keyed by table strings, and password-based AES over strings and byte arrays. The static
 * constructor must run before any RabCrypto call, since it supplies both keys and the
 * hashAlgorithms array. Each AES method derives its key and IV from its own EmbeddedStringTable
 * password and the caller's salt. An encrypt/decrypt pair therefore round-trips only when both
 * lookups yield the same password and the same salt is passed.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using CryptoLib;

internal static partial class CryptoUtil
{
	private static string decryptionKey;
	private static string encryptionKey;
	private static RSAxParameters.RSAxHashAlgorithm[] hashAlgorithms;

	/// <summary>
	/// Imports the parameters into a new provider that is disposed after use. A
	/// CryptographicException is printed and turned into null; other exceptions propagate.
	/// </summary>
	private static byte[] RsaEncrypt(byte[] data, RSAParameters parameters, bool useOaep)
	{
		try
		{
			byte[] result;
			using (RSACryptoServiceProvider RSA = new RSACryptoServiceProvider())
			{
				RSA.ImportParameters(parameters);
				result = RSA.Encrypt(data, useOaep);
			}
			return result;
		}
		catch (CryptographicException ex)
		{
			Console.WriteLine(ex.Message);
			return null;
		}
	}
	private static byte[] RsaDecrypt(byte[] data, RSAParameters parameters, bool useOaep)
	{
		try
		{
			byte[] result;
			using (RSACryptoServiceProvider RSA = new RSACryptoServiceProvider())
			{
				RSA.ImportParameters(parameters);
				result = RSA.Decrypt(data, useOaep);
			}
			return result;
		}
		catch (CryptographicException ex)
		{
			// Unlike RsaEncrypt, prints the full exception text rather than only its message.
			Console.WriteLine(ex.ToString());
			return null;
		}
	}
	/// <summary>
	/// Generates a new key pair of keySize bits; the two outputs differ only in the boolean passed
	/// to ToXmlString, which decides whether private parameters are included.
	/// </summary>
	public static void ExportKeyPair(int keySize, out string firstKeyXml, out string secondKeyXml)
	{
		using (RSACryptoServiceProvider RSA = new RSACryptoServiceProvider(keySize))
		{
			firstKeyXml = RSA.ToXmlString(NumericConstants.GetInt(1) != 0);
			secondKeyXml = RSA.ToXmlString(NumericConstants.GetInt(2) != 0);
		}
	}

	/// <summary>
	/// UTF-8 encodes the text, encrypts it with RabCrypto under encryptionKey and returns Base64.
	/// DecryptString reverses this with decryptionKey, passing GetInt(1) where this method passes
	/// GetInt(2).
	/// </summary>
	public static string EncryptString(string plainText)
	{
		string result = null;
		RabCrypto rabCrypto = new RabCrypto(encryptionKey, NumericConstants.GetInt(1006));
		rabCrypto.RSAxHashAlgorithm = hashAlgorithms[NumericConstants.GetInt(2)];
		byte[] array = rabCrypto.Encrypt(Encoding.UTF8.GetBytes(plainText), NumericConstants.GetInt(2) != 0, NumericConstants.GetInt(1) != 0);
		result = Convert.ToBase64String(array);
		return result;
	}

	public static string DecryptString(string cipherText)
	{
		string result = null;
		RabCrypto rabCrypto = new RabCrypto(decryptionKey, NumericConstants.GetInt(1006));
		rabCrypto.RSAxHashAlgorithm = hashAlgorithms[NumericConstants.GetInt(2)];
		byte[] array = rabCrypto.Decrypt(Convert.FromBase64String(cipherText), NumericConstants.GetInt(1) != 0, NumericConstants.GetInt(1) != 0);
		result = Encoding.UTF8.GetString(array);
		return result;
	}
	/// <summary>
	/// Sends a table string through EncryptString and DecryptString; nothing is returned or stored,
	/// so the only lasting effect is any exception either step raises.
	/// </summary>
	public static void ProcessKeys()
	{
		string source = EmbeddedStringTable.LookupString(101359);
		string converted = EncryptString(source);
		string result = DecryptString(converted);
	}
	/// <summary>
	/// Does the same round trip inline, with a separate RabCrypto instance built for each key.
	/// </summary>
	public static void EncryptThenDecrypt()
	{
		string text = EmbeddedStringTable.LookupString(101315);
		RabCrypto rabCrypto = new RabCrypto(encryptionKey, NumericConstants.GetInt(1006));
		rabCrypto.RSAxHashAlgorithm = hashAlgorithms[NumericConstants.GetInt(2)];
		string cipher = Convert.ToBase64String(rabCrypto.Encrypt(Encoding.UTF8.GetBytes(text), NumericConstants.GetInt(2) != 0, NumericConstants.GetInt(1) != 0));
		RabCrypto rabCrypto2 = new RabCrypto(decryptionKey, NumericConstants.GetInt(1006));
		rabCrypto2.RSAxHashAlgorithm = hashAlgorithms[NumericConstants.GetInt(2)];
		string plain = Encoding.UTF8.GetString(rabCrypto2.Decrypt(Convert.FromBase64String(cipher), NumericConstants.GetInt(1) != 0, NumericConstants.GetInt(1) != 0));
	}
	public static string AesEncryptString(string text, byte[] salt)
	{
		string password = EmbeddedStringTable.LookupString(99447);
		// Encodes the text as UTF-16, so AesDecryptString must decode with the same encoding.
		byte[] bytes = Encoding.Unicode.GetBytes(text);
		Aes aes = Aes.Create();
		try
		{
			Rfc2898DeriveBytes rfc2898DeriveBytes = new Rfc2898DeriveBytes(password, salt);
			// Successive GetBytes calls continue the derived stream, so the key and IV are
			// different bytes, and their call order fixes which bytes each receives.
			aes.Key = rfc2898DeriveBytes.GetBytes(NumericConstants.GetInt(3));
			aes.IV = rfc2898DeriveBytes.GetBytes(NumericConstants.GetInt(18));
			using (MemoryStream memoryStream = new MemoryStream())
			{
				using (CryptoStream cryptoStream = new CryptoStream(memoryStream, aes.CreateEncryptor(), (CryptoStreamMode)NumericConstants.GetInt(2)))
				{
					cryptoStream.Write(bytes, NumericConstants.GetInt(1), bytes.Length);
					// Closing writes the final padded block, which must happen before
					// memoryStream.ToArray reads the result.
					cryptoStream.Close();
				}
				text = Convert.ToBase64String(memoryStream.ToArray());
			}
		}
		finally
		{
			if (aes != null)
			{
				((IDisposable)aes).Dispose();
			}
		}
		return text;
	}
	public static string AesDecryptString(string text, byte[] salt)
	{
		string password = EmbeddedStringTable.LookupString(99429);
		// The substitution runs before Base64 decoding, so the text must be valid Base64 once it
		// is done.
		text = text.Replace(EmbeddedStringTable.LookupString(99419), EmbeddedStringTable.LookupString(99413));
		byte[] bytes = Convert.FromBase64String(text);
		Aes aes = Aes.Create();
		try
		{
			Rfc2898DeriveBytes rfc2898DeriveBytes = new Rfc2898DeriveBytes(password, salt);
			aes.Key = rfc2898DeriveBytes.GetBytes(NumericConstants.GetInt(3));
			aes.IV = rfc2898DeriveBytes.GetBytes(NumericConstants.GetInt(18));

			using (var memoryStream = new MemoryStream())
			{
				var cryptoStream = new CryptoStream(memoryStream, aes.CreateDecryptor(), (CryptoStreamMode)NumericConstants.GetInt(2));
				cryptoStream.Write(bytes, NumericConstants.GetInt(1), bytes.Length);
				// Close runs the final decrypt step, so the stream's bytes are decoded only after
				// the last block is included.
				cryptoStream.Close();
				text = Encoding.Unicode.GetString(memoryStream.ToArray());
			}
		}
		finally
		{
			if (aes != null)
			{
				((IDisposable)aes).Dispose();
			}
		}
		return text;
	}
	/// <summary>
	/// Byte-array counterpart of AesEncryptString: no text encoding is applied, and the raw
	/// ciphertext is returned.
	/// </summary>
	public static byte[] AesEncryptBytes(byte[] data, byte[] salt)
	{
		string password = EmbeddedStringTable.LookupString(99415);
		MemoryStream memoryStream = new MemoryStream();
		Aes aes = Aes.Create();
		Rfc2898DeriveBytes rfc2898DeriveBytes = new Rfc2898DeriveBytes(password, salt);
		aes.Key = rfc2898DeriveBytes.GetBytes(NumericConstants.GetInt(3));
		aes.IV = rfc2898DeriveBytes.GetBytes(NumericConstants.GetInt(18));
		memoryStream = new MemoryStream();
		CryptoStream cryptoStream = new CryptoStream(memoryStream, aes.CreateEncryptor(), (CryptoStreamMode)NumericConstants.GetInt(2));
		cryptoStream.Write(data, NumericConstants.GetInt(1), data.Length);
		cryptoStream.Close();
		return memoryStream.ToArray();
	}
	public static byte[] AesDecryptBytes(byte[] data, byte[] salt)
	{
		string password = EmbeddedStringTable.LookupString(99397);
		MemoryStream memoryStream = new MemoryStream();
		Aes aes = Aes.Create();
		Rfc2898DeriveBytes rfc2898DeriveBytes = new Rfc2898DeriveBytes(password, salt);
		aes.Key = rfc2898DeriveBytes.GetBytes(NumericConstants.GetInt(3));
		aes.IV = rfc2898DeriveBytes.GetBytes(NumericConstants.GetInt(18));
		memoryStream = new MemoryStream();
		CryptoStream cryptoStream = new CryptoStream(memoryStream, aes.CreateDecryptor(), (CryptoStreamMode)NumericConstants.GetInt(2));
		cryptoStream.Write(data, NumericConstants.GetInt(1), data.Length);
		cryptoStream.Close();
		return memoryStream.ToArray();
	}
	/// <summary>
	/// Loads both RabCrypto keys and fills two slots of hashAlgorithms; the slot at GetInt(2) is
	/// the one every RabCrypto caller reads.
	/// </summary>
	static CryptoUtil()
	{
		decryptionKey = EmbeddedStringTable.LookupString(99387);
		encryptionKey = EmbeddedStringTable.LookupString(100076);
		RSAxParameters.RSAxHashAlgorithm[] algorithms = new RSAxParameters.RSAxHashAlgorithm[NumericConstants.GetInt(7)];
		algorithms[NumericConstants.GetInt(2)] = (RSAxParameters.RSAxHashAlgorithm)NumericConstants.GetInt(2);
		algorithms[NumericConstants.GetInt(6)] = (RSAxParameters.RSAxHashAlgorithm)NumericConstants.GetInt(6);
		hashAlgorithms = algorithms;
	}
}
