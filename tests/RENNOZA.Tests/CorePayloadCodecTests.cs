using System;
using System.IO;
using System.Text;
using RENNOZA;
using Xunit;

// Rename to .cs once src/PayloadCodec.cs is in the build (it reads Form1.info_cr).
public class CorePayloadCodecTests
{
    [Fact]
    public void KeyThreeRoundTripsAsFormLimitInjUsesIt()
    {
        string path = Path.GetTempFileName();
        File.Delete(path);
        // Write_marca_modello
        MemoryStream clear = new MemoryStream(Encoding.ASCII.GetBytes("Manufacturer            ! BOSCH\nModel    ! CRIN2\n"));
        using (FileStream output = new FileStream(path, FileMode.CreateNew, FileAccess.Write, FileShare.ReadWrite))
            new PayloadCodec().EncryptWithKeyThree(clear, output);
        Assert.NotEqual(clear.ToArray(), File.ReadAllBytes(path));
        // Leggo_marca_modello
        MemoryStream ms = new MemoryStream();
        using (FileStream input = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            new PayloadCodec().DecryptWithKeyThree(input, ms);
        Assert.Equal("Manufacturer            ! BOSCH\nModel    ! CRIN2\n", new StreamReader(ms).ReadToEnd());
        File.Delete(path);
    }

    // A file as the program's data files are packed: AES-128 (zero padded), gzip, block shuffle.
    // The key is the one PayloadCodec(seed, type) gives: the four bytes of seed xored with type, repeated.
    static string PackedFile(string text, int seed, byte type)
    {
        byte[] seedBytes = BitConverter.GetBytes(seed);
        byte[] key = new byte[16];
        for (int i = 0; i < 16; i++) key[i] = (byte)(seedBytes[i % 4] ^ type);
        AesCipher aes = new AesCipher();
        aes.Key = key;
        byte[] data = Encoding.ASCII.GetBytes(text);
        byte[] encrypted = new byte[(data.Length + 15) / 16 * 16];
        aes.EncryptData(data, ref encrypted);
        string path = Path.GetTempFileName();
        File.WriteAllBytes(path, Comp.Myshrink(Comp.MyCompress(encrypted)));
        return path;
    }

    [Fact]
    public void ParameterFileUnpacksWithTheStartKey()
    {
        // decodificafile_RELEASE_PARAMETRI
        string path = PackedFile("RELEASE_PARAMETRI\t3.1\nVER_C\t5\ninfo_cr\t1\n", 0x76942169, 0);
        MemoryStream ms = new MemoryStream();
        using (FileStream file = new FileStream(path, FileMode.Open, FileAccess.Read))
            new PayloadCodec(0x76942169, 0).UnpackFile(file, ms);
        Assert.Equal("RELEASE_PARAMETRI\t3.1\nVER_C\t5\ninfo_cr\t1\n", new StreamReader(ms).ReadToEnd().TrimEnd('\0'));
        File.Delete(path);
    }

    [Fact]
    public void DataFileOpensWithTheKeyTheParameterFileSets()
    {
        // Form1 start: new PayloadCodec(VER_C, info_cr); then Common.ImportInjectorData / Formpompa.
        string path = PackedFile("DatiTest0;1\nPressione;1600\n", 5, 1);
        Form1.info_cr = 1;
        new PayloadCodec(5, 1);
        MemoryStream ms = new MemoryStream();
        using (FileStream file = new FileStream(path, FileMode.Open, FileAccess.Read))
            new PayloadCodec().DecryptTrimmedText(file, ms);
        Form1.info_cr = 0;
        Assert.Equal("DatiTest0;1\nPressione;1600\n", new StreamReader(ms).ReadToEnd());
        File.Delete(path);
    }
}
