using IxdalinCoding;
using Xunit;

public class CoreCodeTests
{
    // Each coder with the field names its layout uses, as the test forms fill them.
    public static TheoryData<string, int, string[]> Coders => new TheoryData<string, int, string[]>
    {
        { "Short", 2, new[] { "EM", "LL", "VL", "VE", "VE2" } },
        { "Isa", 1, new[] { "EM", "LL", "VL", "VE", "ISA" } },
        { "Hex", 3, new[] { "EM", "LL", "VL", "VE", "VE2" } },
        { "Full", 0, new[] { "EM", "LL", "VL", "VE", "VE2", "RESERVE", "REST" } },
        { "Full", 1, new[] { "EM", "LL", "VL", "VE", "VE2", "KEM", "VE3" } },
    };

    static IxdalinCode Create(string kind, int k)
    {
        switch (kind)
        {
            case "Short": return new ShortCode(k);
            case "Isa": return new IsaCode(k);
            case "Hex": return new HexCode(k);
            default: return new FullLengthCode(k);
        }
    }

    [Theory]
    [MemberData(nameof(Coders))]
    public void CodeRoundTrips(string kind, int k, string[] fields)
    {
        IxdalinCode coder = Create(kind, k);
        coder.ResetFields();
        for (int i = 0; i < fields.Length; i++)
        {
            // Alternate the ends of each field's range, negatives included.
            int value = i % 2 == 0 ? coder.GetMinValue(fields[i]) + i / 2 : coder.GetMaxValue(fields[i]) - i / 2;
            coder.SetData(fields[i], value);
        }
        string code = coder.GetCode();

        IxdalinCode reader = Create(kind, k);
        Assert.Equal(EnteredCodeInfo.Ok, reader.SetCode(code.ToLower()));
        foreach (string field in fields)
            Assert.Equal(coder.GetData(field), reader.GetData(field));
        Assert.Equal(k, reader.GetData("KL"));
    }

    [Fact]
    public void AllZeroCodes()
    {
        Assert.Equal("AAAAAEA", new ShortCode(0).GetCode());
        Assert.Equal("AAAAAPA", new ShortCode(2).GetCode());
        Assert.Equal("AAAAAEA", new IsaCode(0).GetCode());
        Assert.Equal("000000001", new HexCode(0).GetCode());
        Assert.Equal("AAAAAEAAA", new FullLengthCode(0).GetCode());
    }

    [Fact]
    public void BadCodesAreRefused()
    {
        IxdalinCode coder = new ShortCode(0);
        Assert.Equal(EnteredCodeInfo.BadCode, coder.SetCode("AAAAAEAA"));
        Assert.Equal(EnteredCodeInfo.UnTranliteratedChar, coder.SetCode("AAAAAA0"));
        Assert.Equal(EnteredCodeInfo.UnTranliteratedChar, new HexCode(0).SetCode("00000000G"));
        Assert.Equal(EnteredCodeInfo.BadCode, new FullLengthCode(0).SetCode("AAAAAEA"));

        // A checksum that does not match puts back the fields the coder was made with.
        coder.SetData("VL", 5);
        Assert.Equal(EnteredCodeInfo.CodeIntegrityFailed, coder.SetCode("AAAAAAA"));
        Assert.Equal(0, coder.GetData("VL"));
        Assert.Equal(EnteredCodeInfo.CodeIntegrityFailed, new HexCode(0).SetCode("000000000"));
        Assert.Equal(EnteredCodeInfo.CodeIntegrityFailed, new FullLengthCode(1).SetCode("AAAAAAAAA"));
    }

    [Fact]
    public void UnknownFieldsThrow()
    {
        IxdalinCode coder = new IsaCode(0);
        Assert.Throws<System.ArgumentException>(() => coder.SetData("VE2", 1));
        Assert.Throws<System.ArgumentException>(() => coder.SetData("KL", 1));
        Assert.Throws<System.ArgumentOutOfRangeException>(() => coder.SetData("LL", coder.GetMaxValue("LL") + 1));
    }
}
