/*
 * Maps every byte of an input stream through a fixed lookup table into an output stream, dropping
 * runs of input bytes at set output counts. The constructor fills the table once. Translate then
 * walks the input one byte at a time, keeping its loop offset in step with the stream's own
 * position, and rewinds the output when done so a caller can read it from the start. Every table
 * key and value comes from NumericConstants.GetInt, so the concrete byte values are defined there.
 */
using System.Collections;

class SubstitutionTranslator
{
    /// <summary>
    /// Lookup table from input byte value to output byte value. It is read only by Translate, with
    /// a boxed int from ReadByte as the key.
    /// </summary>
    Hashtable _dic1;
    public SubstitutionTranslator()
    {
        _dic1 = new Hashtable();
        // Entries whose key and value use the same GetInt argument map a byte to itself. The first
        // run of entries and the closing run are of this kind.
        _dic1.Add(NumericConstants.GetInt(1), NumericConstants.GetInt(1));
        _dic1.Add(NumericConstants.GetInt(2), NumericConstants.GetInt(2));
        _dic1.Add(NumericConstants.GetInt(6), NumericConstants.GetInt(6));
        _dic1.Add(NumericConstants.GetInt(7), NumericConstants.GetInt(7));
        _dic1.Add(NumericConstants.GetInt(8), NumericConstants.GetInt(8));
        _dic1.Add(NumericConstants.GetInt(9), NumericConstants.GetInt(9));
        _dic1.Add(NumericConstants.GetInt(10), NumericConstants.GetInt(10));
        _dic1.Add(NumericConstants.GetInt(5), NumericConstants.GetInt(5));
        _dic1.Add(NumericConstants.GetInt(0), NumericConstants.GetInt(0));
        _dic1.Add(NumericConstants.GetInt(11), NumericConstants.GetInt(11));
        _dic1.Add(NumericConstants.GetInt(12), NumericConstants.GetInt(12));
        _dic1.Add(NumericConstants.GetInt(13), NumericConstants.GetInt(13));
        _dic1.Add(NumericConstants.GetInt(14), NumericConstants.GetInt(14));
        _dic1.Add(NumericConstants.GetInt(15), NumericConstants.GetInt(15));
        _dic1.Add(NumericConstants.GetInt(16), NumericConstants.GetInt(16));
        _dic1.Add(NumericConstants.GetInt(17), NumericConstants.GetInt(17));
        _dic1.Add(NumericConstants.GetInt(18), NumericConstants.GetInt(18));
        _dic1.Add(NumericConstants.GetInt(19), NumericConstants.GetInt(19));
        _dic1.Add(NumericConstants.GetInt(20), NumericConstants.GetInt(20));
        _dic1.Add(NumericConstants.GetInt(21), NumericConstants.GetInt(21));
        // From here on, key and value use different GetInt arguments, and the entries link into a
        // chain. Argument 22 maps to 23, 23 to 108, 108 to 50, 50 to 51, and so on through 62, 28,
        // 29, 101 and more, until 74 maps back to 22. Hashtable.Add throws ArgumentException for a
        // key already present, so any added or edited entry must keep all key values distinct.
        // Translate's byte.Parse also needs every value to lie between 0 and 255.
        _dic1.Add(NumericConstants.GetInt(22), NumericConstants.GetInt(23));
        _dic1.Add(NumericConstants.GetInt(24), NumericConstants.GetInt(25));
        _dic1.Add(NumericConstants.GetInt(26), NumericConstants.GetInt(27));
        _dic1.Add(NumericConstants.GetInt(28), NumericConstants.GetInt(29));
        _dic1.Add(NumericConstants.GetInt(30), NumericConstants.GetInt(31));
        _dic1.Add(NumericConstants.GetInt(32), NumericConstants.GetInt(33));
        _dic1.Add(NumericConstants.GetInt(34), NumericConstants.GetInt(35));
        _dic1.Add(NumericConstants.GetInt(36), NumericConstants.GetInt(37));
        _dic1.Add(NumericConstants.GetInt(31), NumericConstants.GetInt(38));
        _dic1.Add(NumericConstants.GetInt(39), NumericConstants.GetInt(40));
        _dic1.Add(NumericConstants.GetInt(41), NumericConstants.GetInt(42));
        _dic1.Add(NumericConstants.GetInt(43), NumericConstants.GetInt(32));
        _dic1.Add(NumericConstants.GetInt(44), NumericConstants.GetInt(3));
        _dic1.Add(NumericConstants.GetInt(45), NumericConstants.GetInt(46));
        _dic1.Add(NumericConstants.GetInt(33), NumericConstants.GetInt(47));
        _dic1.Add(NumericConstants.GetInt(48), NumericConstants.GetInt(39));
        _dic1.Add(NumericConstants.GetInt(46), NumericConstants.GetInt(49));
        _dic1.Add(NumericConstants.GetInt(50), NumericConstants.GetInt(51));
        _dic1.Add(NumericConstants.GetInt(52), NumericConstants.GetInt(53));
        _dic1.Add(NumericConstants.GetInt(54), NumericConstants.GetInt(55));
        _dic1.Add(NumericConstants.GetInt(37), NumericConstants.GetInt(56));
        _dic1.Add(NumericConstants.GetInt(55), NumericConstants.GetInt(57));
        _dic1.Add(NumericConstants.GetInt(58), NumericConstants.GetInt(59));
        _dic1.Add(NumericConstants.GetInt(60), NumericConstants.GetInt(61));
        _dic1.Add(NumericConstants.GetInt(38), NumericConstants.GetInt(52));
        _dic1.Add(NumericConstants.GetInt(51), NumericConstants.GetInt(62));
        _dic1.Add(NumericConstants.GetInt(53), NumericConstants.GetInt(63));
        _dic1.Add(NumericConstants.GetInt(64), NumericConstants.GetInt(65));
        _dic1.Add(NumericConstants.GetInt(57), NumericConstants.GetInt(66));
        _dic1.Add(NumericConstants.GetInt(65), NumericConstants.GetInt(67));
        _dic1.Add(NumericConstants.GetInt(68), NumericConstants.GetInt(69));
        _dic1.Add(NumericConstants.GetInt(70), NumericConstants.GetInt(71));
        _dic1.Add(NumericConstants.GetInt(72), NumericConstants.GetInt(73));
        _dic1.Add(NumericConstants.GetInt(74), NumericConstants.GetInt(22));
        _dic1.Add(NumericConstants.GetInt(73), NumericConstants.GetInt(48));
        _dic1.Add(NumericConstants.GetInt(75), NumericConstants.GetInt(70));
        _dic1.Add(NumericConstants.GetInt(59), NumericConstants.GetInt(41));
        _dic1.Add(NumericConstants.GetInt(76), NumericConstants.GetInt(77));
        _dic1.Add(NumericConstants.GetInt(78), NumericConstants.GetInt(79));
        _dic1.Add(NumericConstants.GetInt(80), NumericConstants.GetInt(43));
        _dic1.Add(NumericConstants.GetInt(81), NumericConstants.GetInt(24));
        _dic1.Add(NumericConstants.GetInt(82), NumericConstants.GetInt(83));
        _dic1.Add(NumericConstants.GetInt(84), NumericConstants.GetInt(58));
        _dic1.Add(NumericConstants.GetInt(61), NumericConstants.GetInt(85));
        _dic1.Add(NumericConstants.GetInt(86), NumericConstants.GetInt(87));
        _dic1.Add(NumericConstants.GetInt(88), NumericConstants.GetInt(84));
        _dic1.Add(NumericConstants.GetInt(89), NumericConstants.GetInt(68));
        _dic1.Add(NumericConstants.GetInt(90), NumericConstants.GetInt(91));
        _dic1.Add(NumericConstants.GetInt(92), NumericConstants.GetInt(93));
        _dic1.Add(NumericConstants.GetInt(94), NumericConstants.GetInt(95));
        _dic1.Add(NumericConstants.GetInt(96), NumericConstants.GetInt(97));
        _dic1.Add(NumericConstants.GetInt(93), NumericConstants.GetInt(98));
        _dic1.Add(NumericConstants.GetInt(66), NumericConstants.GetInt(76));
        _dic1.Add(NumericConstants.GetInt(99), NumericConstants.GetInt(100));
        _dic1.Add(NumericConstants.GetInt(49), NumericConstants.GetInt(34));
        _dic1.Add(NumericConstants.GetInt(29), NumericConstants.GetInt(101));
        _dic1.Add(NumericConstants.GetInt(102), NumericConstants.GetInt(103));
        _dic1.Add(NumericConstants.GetInt(35), NumericConstants.GetInt(104));
        _dic1.Add(NumericConstants.GetInt(105), NumericConstants.GetInt(74));
        _dic1.Add(NumericConstants.GetInt(63), NumericConstants.GetInt(106));
        _dic1.Add(NumericConstants.GetInt(103), NumericConstants.GetInt(107));
        _dic1.Add(NumericConstants.GetInt(23), NumericConstants.GetInt(108));
        _dic1.Add(NumericConstants.GetInt(109), NumericConstants.GetInt(110));
        _dic1.Add(NumericConstants.GetInt(104), NumericConstants.GetInt(111));
        _dic1.Add(NumericConstants.GetInt(112), NumericConstants.GetInt(113));
        _dic1.Add(NumericConstants.GetInt(114), NumericConstants.GetInt(26));
        _dic1.Add(NumericConstants.GetInt(3), NumericConstants.GetInt(115));
        _dic1.Add(NumericConstants.GetInt(115), NumericConstants.GetInt(64));
        _dic1.Add(NumericConstants.GetInt(101), NumericConstants.GetInt(75));
        _dic1.Add(NumericConstants.GetInt(95), NumericConstants.GetInt(78));
        _dic1.Add(NumericConstants.GetInt(67), NumericConstants.GetInt(116));
        _dic1.Add(NumericConstants.GetInt(87), NumericConstants.GetInt(44));
        _dic1.Add(NumericConstants.GetInt(100), NumericConstants.GetInt(60));
        _dic1.Add(NumericConstants.GetInt(113), NumericConstants.GetInt(89));
        _dic1.Add(NumericConstants.GetInt(117), NumericConstants.GetInt(94));
        _dic1.Add(NumericConstants.GetInt(77), NumericConstants.GetInt(117));
        _dic1.Add(NumericConstants.GetInt(118), NumericConstants.GetInt(119));
        _dic1.Add(NumericConstants.GetInt(97), NumericConstants.GetInt(92));
        _dic1.Add(NumericConstants.GetInt(108), NumericConstants.GetInt(50));
        _dic1.Add(NumericConstants.GetInt(120), NumericConstants.GetInt(105));
        _dic1.Add(NumericConstants.GetInt(27), NumericConstants.GetInt(54));
        _dic1.Add(NumericConstants.GetInt(79), NumericConstants.GetInt(86));
        _dic1.Add(NumericConstants.GetInt(25), NumericConstants.GetInt(109));
        _dic1.Add(NumericConstants.GetInt(62), NumericConstants.GetInt(28));
        _dic1.Add(NumericConstants.GetInt(47), NumericConstants.GetInt(99));
        _dic1.Add(NumericConstants.GetInt(42), NumericConstants.GetInt(72));
        _dic1.Add(NumericConstants.GetInt(85), NumericConstants.GetInt(112));
        _dic1.Add(NumericConstants.GetInt(91), NumericConstants.GetInt(121));
        _dic1.Add(NumericConstants.GetInt(116), NumericConstants.GetInt(120));
        _dic1.Add(NumericConstants.GetInt(111), NumericConstants.GetInt(102));
        _dic1.Add(NumericConstants.GetInt(121), NumericConstants.GetInt(81));
        _dic1.Add(NumericConstants.GetInt(106), NumericConstants.GetInt(30));
        _dic1.Add(NumericConstants.GetInt(98), NumericConstants.GetInt(90));
        _dic1.Add(NumericConstants.GetInt(56), NumericConstants.GetInt(36));
        _dic1.Add(NumericConstants.GetInt(107), NumericConstants.GetInt(82));
        _dic1.Add(NumericConstants.GetInt(119), NumericConstants.GetInt(88));
        _dic1.Add(NumericConstants.GetInt(40), NumericConstants.GetInt(45));
        _dic1.Add(NumericConstants.GetInt(83), NumericConstants.GetInt(96));
        _dic1.Add(NumericConstants.GetInt(71), NumericConstants.GetInt(114));
        _dic1.Add(NumericConstants.GetInt(110), NumericConstants.GetInt(118));
        _dic1.Add(NumericConstants.GetInt(69), NumericConstants.GetInt(80));
        // These closing entries map their arguments to themselves again.
        _dic1.Add(NumericConstants.GetInt(122), NumericConstants.GetInt(122));
        _dic1.Add(NumericConstants.GetInt(123), NumericConstants.GetInt(123));
        _dic1.Add(NumericConstants.GetInt(124), NumericConstants.GetInt(124));
        _dic1.Add(NumericConstants.GetInt(125), NumericConstants.GetInt(125));
        _dic1.Add(NumericConstants.GetInt(126), NumericConstants.GetInt(126));
        _dic1.Add(NumericConstants.GetInt(127), NumericConstants.GetInt(127));
        _dic1.Add(NumericConstants.GetInt(128), NumericConstants.GetInt(128));
    }
    /// <summary>
    /// The input must already be at its start. The loop counts position from zero and compares it
    /// with Length, while reads use the stream's own position. The output must be writable and
    /// seekable, since its Position is reset at the end.
    /// </summary>
    public void Translate(System.IO.Stream myFile, System.IO.Stream myCode)
    {
        int count = 0;
        // Length is read once; the reads and seeks below do not change it.
        long length = myFile.Length;
        for (long position = 0; position < length; position += 1)
        {
            // ReadByte returns an int from 0 to 255, which is boxed and looked up by Equals. It
            // only matches a key of the same type and value. A missing key yields null, and
            // ToString then throws NullReferenceException.
            string strChar = _dic1[myFile.ReadByte()].ToString();
            // The value is turned into text and parsed back as a byte, so a value outside 0 to 255
            // throws OverflowException.
            myCode.WriteByte(byte.Parse(strChar));
            // count tracks bytes written, not input bytes read, so the skip points below depend on
            // output length.
            count += 1;
            // Only the first matching branch runs. The two equality branches each fire once, at
            // their exact count, and only if that count is not a multiple of GetInt(17).
            if (count % NumericConstants.GetInt(17) == 0)
            {
                // Trace with a skip of k: reading at offset p leaves the stream at p+1. position
                // becomes p+k, the seek goes to p+k+1, and the loop's increment also brings
                // position to p+k+1. So k input bytes are dropped and the two positions stay in
                // step. If the seek goes past Length, the loop simply ends.
                position += NumericConstants.GetInt(12);
                myFile.Seek(position + 1, System.IO.SeekOrigin.Begin);
            }
            else if (count == NumericConstants.GetInt(119))
            {
                // Same skip-and-seek pattern, dropping GetInt(20) input bytes once, when count
                // equals GetInt(119).
                position += NumericConstants.GetInt(20);
                myFile.Seek(position + 1, System.IO.SeekOrigin.Begin);
            }
            else if (count == NumericConstants.GetInt(4))
            {
                // Same pattern, dropping GetInt(32) input bytes once, when count equals GetInt(4).
                position += NumericConstants.GetInt(32);
                myFile.Seek(position + 1, System.IO.SeekOrigin.Begin);
            }
        }
        // Rewinds the output so the translated bytes can be read from the start.
        myCode.Position = 0;
    }
}
