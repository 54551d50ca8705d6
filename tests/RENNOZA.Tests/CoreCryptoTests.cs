using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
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
}
