/*
 * Stores a fixed-size array of bits and moves bit fields in and out of it, with the most
 * significant bit at the lowest index.
 */
using System;

class BitSequence
{
    public BitSequence()
    {
        bits = new bool[NumericConstants.GetInt(3)];
    }
    public const int WordBits = 32;
    private bool[] bits;
    public void FillBits(int start, int count, byte value)
    {
        // The mask dhs[count-1-i] walks from high to low, so count 3 and value 5 store true,
        // false, true. The count must be at most 8, the length of dhs.
        for (int i = 0; i < count; i += 1) bits[start + i] = BitTests.IsMaskSet(value, BitTests.dhs[(count - 1) - i]);
    }
    public void CopyBits(int start, bool[] source) { Array.Copy(source, 0, bits, start, source.Length); }
    public bool[] ExtractBits(byte start, byte count)
    {
        bool[] result = new bool[count];
        {
            Array.Copy(bits, start, result, 0, count);
        }
        return result;
    }
    public int ReadValue(int start, int count)
    {
        int result = 0;
        for (int i = 0; i < count; i += 1)
            if (bits[start + i]) result += ((int)Math.Pow(2, (count - 1) - i));
        return result;
    }
};
