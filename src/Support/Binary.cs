/*
 * Holds a fixed-width signed two's-complement or unsigned integer, and converts it between an int
 * and a bool array with the most significant bit first.
 */
using System;

namespace Support
{
    public class Binary
    {
        /// <summary>
        /// Integer and Decimal share value 0 with SIGNED, and Enumeration and Hex share 1 with
        /// UNSIGNED, so they behave identically.
        /// </summary>
        public enum DataFormat : byte { SIGNED = 0, UNSIGNED = 1, Integer = 0, Enumeration = 1, Decimal = 0, Hex = 1 }
        int bits;
        int x;
        Binary.DataFormat format;
        public Binary(int NumberOfBits, Binary.DataFormat Format) { bits = NumberOfBits; format = Format; }
        public int Min
        {
            get
            {
                // With 8 bits, the signed range is -128 to 127 and the unsigned range is 0 to 255.
                if (format != Binary.DataFormat.UNSIGNED) return (int)(-Math.Pow(2, bits - 1));
                return 0;
            }
        }
        public int Max
        {
            get
            {
                if (format == Binary.DataFormat.UNSIGNED) return (int)(Math.Pow(2, bits) - 1);
                return (int)(Math.Pow(2, bits - 1) - 1);
            }
        }
        public void SetValue(bool[] Data)
        {
            if (Data.Length != bits) throw new ArgumentException();
            x = 0;
            for (int ii = 0; ii < bits; ii += 1)
                if (Data[ii]) x += (int)Math.Pow(2, bits - 1 - ii);
            // Two's-complement correction: 8 bits all true sum to 255, and subtracting 256 gives
            // -1.
            if (Data[0] && format == Binary.DataFormat.SIGNED) x -= (int)Math.Pow(2, bits);
        }
        public void SetValue(int Data)
        {
            if (Data < Min || Data > Max)
                throw new ArgumentOutOfRangeException("", "Data must be between " + Min.ToString() + " and " + Max.ToString());
            x = Data;
        }
        public static explicit operator int(Binary MyNumber)
        {
            return MyNumber.x;
        }
        public bool[] ToBoolArray()
        {
            bool[] Data = new bool[bits];
            int y = 0;
            // A negative value is stored as 2^bits + x, so -1 in 8 bits becomes 255, with all bits
            // true.
            if (x < 0) y = (int)Math.Pow(2, bits) + x;
            else y = x;
            for (int ii = 0; ii < bits; ii += 1)
                Data[ii] = ((y >> (bits - 1 - ii)) & 1) != 0;
            return Data;
        }
    }

}
