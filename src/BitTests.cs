/*
 * Holds single-bit byte masks, lowest first, and tests a byte against one.
 */
using System.Security.Cryptography;

abstract partial class BitTests
{
    public static byte[] dhs = { 1, 2, 4, 8, 16, 32, 64, 128 };
    public static bool IsMaskSet(byte value, byte mask) { if ((value & mask) > 0) return true; return false; }
}
