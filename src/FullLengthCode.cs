using System;
using IxdalinCoding;
using Support;

/// <summary>
/// Implements Ixdalin code computation for the nine-character letter code
/// with a key level dependent subcode
/// </summary>
class FullLengthCode : IxdalinCode
{
    /// <summary>
    /// Thirty-two symbols, so each character carries exactly five bits and its index in this string
    /// is its value.
    /// </summary>
    const string Transliteration = "ABCDEFGHIKLMNOPRSTUVWXYZ12345678";
    /// <summary>
    /// Six characters fill the 30-bit main sequence and three fill the 15-bit subcode.
    /// </summary>
    const int N = 9;

    /// <summary>
    /// Key level the fields return to when a code fails its checksum.
    /// </summary>
    int ENG_TYPE;
    /// <summary>
    /// Constructor for the class,
    /// Type is the key level the code is initialised with
    /// </summary>
    public FullLengthCode(int Type)
    {
        ENG_TYPE = Type;
        KeyLevel = new Binary(2, Binary.DataFormat.Enumeration);
        EngineMode = new Binary(7, Binary.DataFormat.Integer);
        LowLimit = new Binary(5, Binary.DataFormat.Integer);
        VehicleLevel = new Binary(7, Binary.DataFormat.Integer);
        VehicleEquipment = new Binary(5, Binary.DataFormat.Integer);

        KeyLevel.SetValue(ENG_TYPE);
        EngineMode.SetValue(0);
        LowLimit.SetValue(0);
        VehicleLevel.SetValue(0);
        VehicleEquipment.SetValue(0);
        init_KLsubcode(ENG_TYPE);
    }

    /// <summary>
    /// Create subcode for the different key levels
    /// </summary>
    private void init_KLsubcode(int type)
    {
        // The key level decides which subcode fields exist, and the fields of the other layout are
        // set to null. Both layouts total 15 bits (6+7+2 and 4+7+4), which is three characters.
        // Only levels 0 to 3 are handled here.
        switch (type)
        {
            case 0:
                VehicleEquipment2 = new Binary(6, Binary.DataFormat.Integer);
                Reserve = new Binary(7, Binary.DataFormat.Integer);
                REST = new Binary(2, Binary.DataFormat.Enumeration);
                KeyEngineMode = null;
                VehicleEquipment3 = null;
                VehicleEquipment2.SetValue(0);
                Reserve.SetValue(0);
                REST.SetValue(0);
                break;

            case 1:
            case 2:
            case 3:
                VehicleEquipment2 = new Binary(4, Binary.DataFormat.Integer);
                KeyEngineMode = new Binary(7, Binary.DataFormat.Integer);
                VehicleEquipment3 = new Binary(4, Binary.DataFormat.Integer);
                Reserve = null;
                REST = null;
                VehicleEquipment2.SetValue(0);
                KeyEngineMode.SetValue(0);
                VehicleEquipment3.SetValue(0);
                break;
        }
    }

    #region Quantizations

    public override Double Quantisation
    {
        get
        {
            // Key level 0 has its own quantisation, and levels 1 to 3 share one.
            switch ((int)KeyLevel)
            {
                case 0:
                    return NumericConstants.GetDouble(173);

                default:
                    return NumericConstants.GetDouble(29);
            }
        }
    }
    #endregion Quantizations

    #region Code Generation Routines

    /// <summary>
    /// Parse Ixdalin code and make its integrity checking.
    /// </summary>
    public override EnteredCodeInfo SetCode(String Code)
    {
        BitSequence b1;
        BitSequence b2;
        int info;
        int t;
        int cs;
        int cs_calc;

        b1 = new BitSequence();
        b2 = new BitSequence();

        // Checked before indexing, so every Code[i] below is in range.
        if (Code.Length != N)
            return EnteredCodeInfo.BadCode;
        // Lower-case input is accepted.
        Code = Code.ToUpper();
        for (info = 0; info < 6; info++)
        {
            if ((t = Transliteration.IndexOf(Code[info])) == -1)
                return EnteredCodeInfo.UnTranliteratedChar;
            b1.FillBits(5 * info, 5, (byte)t);
        }
        for (info = 0; info < 3; info++)
        {
            if ((t = Transliteration.IndexOf(Code[6 + info])) == -1)
                return EnteredCodeInfo.UnTranliteratedChar;
            b2.FillBits(5 * info, 5, (byte)t);
        }

        // Nothing is assigned until all nine characters have mapped, so a bad character leaves the
        // earlier values in place. Main layout: mode 0-6, low limit 7-11, level 12-18, equipment
        // 19-23, checksum 24-27, key level 28-29.
        EngineMode.SetValue(b1.ExtractBits(0, 7));
        LowLimit.SetValue(b1.ExtractBits(7, 5));
        VehicleLevel.SetValue(b1.ExtractBits(12, 7));
        VehicleEquipment.SetValue(b1.ExtractBits(19, 5));
        KeyLevel.SetValue(b1.ExtractBits(28, 2));

        // The key level must be read first because it picks the subcode layout. Rebuilding the
        // subfields also zeroes them before they are filled.
        init_KLsubcode((int)KeyLevel);

        switch ((int)KeyLevel)
        {
            case 0:
                VehicleEquipment2.SetValue(b2.ExtractBits(0, 6));
                Reserve.SetValue(b2.ExtractBits(6, 7));
                REST.SetValue(b2.ExtractBits(13, 2));
                break;

            case 1:
            case 2:
            case 3:
                VehicleEquipment2.SetValue(b2.ExtractBits(0, 4));
                KeyEngineMode.SetValue(b2.ExtractBits(4, 7));
                VehicleEquipment3.SetValue(b2.ExtractBits(11, 4));
                break;
        }

        // The checksum nibble is held in no field, so it is compared with one recomputed from the
        // fields just read.
        cs = b1.ReadValue(24, 4);
        cs_calc = Checksum();

        if (cs == cs_calc)
            return EnteredCodeInfo.Ok;

        // On a mismatch every field returns to its constructor state, so a rejected code leaves no
        // partial values.
        KeyLevel.SetValue(ENG_TYPE);
        EngineMode.SetValue(0);
        LowLimit.SetValue(0);
        VehicleLevel.SetValue(0);
        VehicleEquipment.SetValue(0);
        init_KLsubcode(ENG_TYPE);
        return EnteredCodeInfo.CodeIntegrityFailed;
    }

    /// <summary>
    /// Return encoded Ixdalin code as string
    /// </summary>
    public override String GetCode()
    {
        BitSequence b1 = new BitSequence();
        BitSequence b2 = new BitSequence();

        String code = "";

        b1.CopyBits(0, EngineMode.ToBoolArray());
        b1.CopyBits(7, LowLimit.ToBoolArray());
        b1.CopyBits(12, VehicleLevel.ToBoolArray());
        b1.CopyBits(19, VehicleEquipment.ToBoolArray());
        // Computed from the current fields and written where SetCode reads it, so this output
        // passes SetCode's check.
        b1.FillBits(24, 4, (byte)Checksum());
        b1.CopyBits(28, KeyLevel.ToBoolArray());

        switch ((int)KeyLevel)
        {
            case 0:
                b2.CopyBits(0, VehicleEquipment2.ToBoolArray());
                b2.CopyBits(6, Reserve.ToBoolArray());
                b2.CopyBits(13, REST.ToBoolArray());
                break;

            case 1:
            case 2:
            case 3:
                b2.CopyBits(0, VehicleEquipment2.ToBoolArray());
                b2.CopyBits(4, KeyEngineMode.ToBoolArray());
                b2.CopyBits(11, VehicleEquipment3.ToBoolArray());
                break;
        }

        // Each 5-bit group is 0 to 31, so the lookup stays inside the 32-symbol table.
        for (int i = 0; i < 6; i++)
            code += Transliteration[b1.ReadValue(5 * i, 5)];

        for (int i = 0; i < 3; i++)
            code += Transliteration[b2.ReadValue(5 * i, 5)];

        return code;
    }

    /// <summary>
    /// Compute the 4 bit checksum of all code fields
    /// </summary>
    private int Checksum()
    {
        // Sums every field including the key level. The checksum nibble itself is not part of the
        // sum.
        int sum = (int)EngineMode + (int)LowLimit + (int)VehicleLevel + (int)VehicleEquipment + (int)KeyLevel;

        switch ((int)KeyLevel)
        {
            case 0:
                sum += (int)VehicleEquipment2 + (int)Reserve + (int)REST;
                break;

            case 1:
            case 2:
            case 3:
                sum += (int)VehicleEquipment2 + (int)KeyEngineMode + (int)VehicleEquipment3;
                break;
        }

        // Adds the low nibble, the next nibble and 1, then keeps four bits. Example: sum 0x5A
        // gives 10 + 5 + 1 = 16, which wraps to 0. Bits above the low byte are dropped, and level
        // 0 sums can reach 512, so 0x105 and 0x005 give the same result.
        return ((sum & 0x0F) + ((sum & 0xF0) >> 4) + 1) & 0x0F;
    }

    #endregion Code Generation Routines
}
