using Xunit;

public class NumberPoolTests
{
    [Fact]
    public void TablesAreSeparate()
    {
        // InjectorTestForm.17.cs reads the same 100 as GetInt(54) and as GetFloat(10).
        Assert.Equal(100, NumericConstants.GetInt(54));
        Assert.Equal(100f, NumericConstants.GetFloat(10));
    }
}
