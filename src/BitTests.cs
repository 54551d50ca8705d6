using System.Security.Cryptography;

abstract partial class BitTests
{
    public static bool IsMaskSet(byte value, byte mask) { if ((value & mask) > 0) return true; return false; }
}
