using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using CryptoLib;
using RENNOZA;
using Xunit;

public class CoreCryptoTests
{
    [Fact]
    public void AesCipherIsAes128EcbWithZeroPadding()
    {
        byte[] key = Enumerable.Range(0, 16).Select(i => (byte)(i * 17 + 3)).ToArray();
        byte[] data = Encoding.ASCII.GetBytes("injector test bench data, 37 bytes!!!");
        byte[] expected;
        using (Aes aes = Aes.Create())
        {
            aes.Mode = CipherMode.ECB;
            aes.Padding = PaddingMode.Zeros;
            aes.Key = key;
            expected = aes.CreateEncryptor().TransformFinalBlock(data, 0, data.Length);
        }

        AesCipher cipher = new AesCipher();
        cipher.Key = key;
        byte[] encrypted = new byte[48];
        Assert.Equal(48, cipher.EncryptData(data, ref encrypted));
        Assert.Equal(expected, encrypted);

        byte[] decrypted = new byte[48];
        Assert.Equal(48, cipher.DecryptData(encrypted, ref decrypted));
        Assert.Equal(data, decrypted.Take(data.Length).ToArray());
        Assert.All(decrypted.Skip(data.Length), b => Assert.Equal(0, b));
    }

    [Fact]
    public void CompRoundTrips()
    {
        byte[] data = Enumerable.Range(0, 100).Select(i => (byte)(i * 7)).ToArray();
        Assert.Equal(data, Comp.Mydeshrink(Comp.Myshrink(data)));
        Assert.NotEqual(data, Comp.Myshrink(data));
        Assert.Equal(data, Comp.MyDecompress(Comp.MyCompress(data)));
        Assert.Equal(data, data.Compress().Decompress());
        Assert.Equal("PORTATA;12,5", "PORTATA;12,5".CompressToBase64().DecompressFromBase64());
    }

    [Fact]
    public void SplitPairTakesSevenTicksOffTheHoldTime()
    {
        byte hi = 1, lo = 3;
        PairCodec.SplitPair(ref hi, ref lo);
        Assert.Equal(0, hi);
        Assert.Equal(252, lo);

        // Hold times of 7 ticks or less become 1.
        hi = 0; lo = 7;
        PairCodec.SplitPair(ref hi, ref lo);
        Assert.Equal(0, hi);
        Assert.Equal(1, lo);
    }

    [Fact]
    public void LicenceFileIsReadAsLicenseCheckerReadsIt()
    {
        string publicKey, privateKey;
        CryptoUtil.ExportKeyPair(1024, out publicKey, out privateKey);
        DataLicense written = new DataLicense("SN-1", "MACHINE", "RENNOZA", new DateTime(2030, 1, 2), "C1", new DateTime(2030, 3, 4), null, DateTime.MinValue, null, DateTime.MinValue, null, DateTime.MinValue, null, DateTime.MinValue, null, DateTime.MinValue, "7");
        byte[] plain = Encoding.UTF8.GetBytes(IO.convertFromObjectToJSON(written));
        string nfile = Convert.ToBase64String(new RabCrypto(privateKey, 1005).Encrypt(plain, true, false));

        // LicenseChecker.LoadLicense: public key, no OAEP, JSON into DataLicense.
        RabCrypto rab = new RabCrypto(publicKey, 1005);
        rab.RSAxHashAlgorithm = RSAxParameters.RSAxHashAlgorithm.SHA256;
        string asas = Encoding.UTF8.GetString(rab.Decrypt(Convert.FromBase64String(nfile), false, false));
        DataLicense read = (DataLicense)IO.convertFromJSONToObject<DataLicense>(asas);
        Assert.Equal("SN-1", read.Code);
        Assert.Equal("MACHINE", read.id);
        Assert.Equal(new DateTime(2030, 1, 2), read.ExipedDateLic);
        Assert.Equal("0", read.revision);

        // The keys LicenseChecker holds are placeholders: nothing decrypts with them.
        Assert.ThrowsAny<Exception>(() => new RabCrypto("<PRIMARY_KEY>", 1005).Decrypt(Convert.FromBase64String(nfile), false, false));
        Assert.ThrowsAny<CryptographicException>(() => new RabCrypto(publicKey, 1005).Encrypt(plain, true, false));
    }
}
