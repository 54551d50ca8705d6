/*
 * Helpers that recombine a two-part number and match fixed keywords in text.
 */
using System;

class PairCodec
{
    public PairCodec()
    { }
    public static void SplitPair(ref byte tens, ref byte units)
    {
        // Folds the pair as tens*b + units, with b from GetInt(4). If the result exceeds the
        // GetInt(5) amount it is shifted down by that amount, otherwise it becomes 1. It is then
        // split back using the same b.
        int s = tens * NumericConstants.GetInt(4) + units;
        if (s > NumericConstants.GetInt(5)) s -= NumericConstants.GetInt(5);
        else s = 1;
        tens = (byte)(s / NumericConstants.GetInt(4));
        units = (byte)(s % NumericConstants.GetInt(4));
    }
    public static bool ParseFlagOn(string text)
    {
        // Input is trimmed and upper-cased before every comparison, so case and surrounding spaces
        // do not matter. Null text throws NullReferenceException.
        if (text.Trim().ToUpper().Equals("LAMBDAG2") || text.Trim().ToUpper().Equals("LAMBDAG25") || text.Trim().ToUpper().Equals("POMPETECG2") || text.Trim().ToUpper().Equals("POMPETECG25")) return true;
        return (text.Trim().ToUpper().Equals("EE".ToUpper()) || text.Trim().ToUpper().Equals("PE".ToUpper()));
    }
    public static bool ParseFlagOff(string text)
    {
        if (text.Trim().ToUpper().Equals("MORELLO") || text.Trim().ToUpper().Equals("MORELLOUNITEC")) return true;
        return (text.Trim().ToUpper().Equals("EN".ToUpper()) || text.Trim().ToUpper().Equals("EM".ToUpper()));
    }
}
