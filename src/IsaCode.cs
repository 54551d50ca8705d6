using System;
using IxdalinCoding;
using Support;

/// <summary>
/// Implements Ixdalin code computation for the seven-character letter code
/// carrying an ISA field
/// </summary>
class IsaCode : IxdalinCode
{
    /// <summary>
    /// Thirty-two symbols, five bits per character. Case is folded before lookup.
    /// </summary>
    const string Transliteration = "ABCDEFGHIKLMNOPRSTUVWXYZ12345678";
    /// <summary>
    /// Six characters hold the main fields and checksum, and the seventh holds the ISA field alone.
    /// </summary>
    const int N = 7;
    /// <summary>
    /// Key level restored on reset.
    /// </summary>
    int Engine_subtype;

    /// <summary>
    /// Constructor for the class,
    /// Type is the key level the code is initialised with
    /// </summary>
    public IsaCode(int Type)
    {
        KeyLevel = new Binary(2, Binary.DataFormat.Enumeration);
        EngineMode = new Binary(7, Binary.DataFormat.Integer);
        LowLimit = new Binary(5, Binary.DataFormat.Integer);
        VehicleLevel = new Binary(7, Binary.DataFormat.Integer);
        VehicleEquipment = new Binary(5, Binary.DataFormat.Integer);
        IsaCode2 = new Binary(5, Binary.DataFormat.Enumeration);

        Engine_subtype = Type;
        init_KLsubcode();
    }
    #region Quantizations

    public override Double Quantisation
    {
        get
        {
            // Each of the four key levels has its own quantisation.
            switch ((int)KeyLevel)
            {
                case 0:
                    return NumericConstants.GetDouble(173);
                case 1:
                    return NumericConstants.GetDouble(174);
                case 2:
                    return NumericConstants.GetDouble(29);
                default:
                    return NumericConstants.GetDouble(33);
            }
        }
    }
    #endregion Quantizations

    #region Code Generation Routines
    /// <summary>
    /// Reset the code fields to the initial key level
    /// </summary>
    private void init_KLsubcode()
    {
        // Called by the constructor and after a failed checksum. The key level takes the
        // constructor type and every other field becomes 0.
        KeyLevel.SetValue(Engine_subtype);
        EngineMode.SetValue(0);
        LowLimit.SetValue(0);
        VehicleLevel.SetValue(0);
        VehicleEquipment.SetValue(0);
        IsaCode2.SetValue(0);
    }

    /// <summary>
    /// Parse Ixdalin code and make its integrity checking.
    /// </summary>
    public override EnteredCodeInfo SetCode(String Code)
    {            
        BitSequence b1_;
        BitSequence b2_;
        int info;
        int t;
        int cs;
        int cs_calc;

        b1_ = new BitSequence();
        b2_ = new BitSequence();

        if (Code.Length != N)
            return EnteredCodeInfo.BadCode;
        Code = Code.ToUpper();
        for (info = 0; info < 6; info++)
        {
            if ((t = Transliteration.IndexOf(Code[info])) == -1)
                return EnteredCodeInfo.UnTranliteratedChar;
            b1_.FillBits(5 * info, 5, (byte)t);
        }
        for (info = 0; info < 1; info++)
        {
            if ((t = Transliteration.IndexOf(Code[6 + info])) == -1)
                return EnteredCodeInfo.UnTranliteratedChar;
            b2_.FillBits(5 * info, 5, (byte)t);
        }

        // Nothing is assigned until all seven characters map, so a bad character leaves the
        // earlier values. The layout matches the other letter codes: checksum 24-27, key level
        // 28-29.
        EngineMode.SetValue(b1_.ExtractBits(0, 7));
        LowLimit.SetValue(b1_.ExtractBits(7, 5));
        VehicleLevel.SetValue(b1_.ExtractBits(12, 7));
        VehicleEquipment.SetValue(b1_.ExtractBits(19, 5));
        KeyLevel.SetValue(b1_.ExtractBits(28, 2));
        // The ISA field is an enumeration, but its integer value counts in the checksum like the
        // other fields.
        IsaCode2.SetValue(b2_.ExtractBits(0, 5));
        // The checksum nibble is held in no field, so it is compared with one computed from the
        // fields just read.
        cs = b1_.ReadValue(24, 4);


        cs_calc = Checksum();


        if (cs == cs_calc)
            return EnteredCodeInfo.Ok;

        // On a mismatch all fields are reset, so a rejected code leaves no partial values.
        init_KLsubcode();
        return EnteredCodeInfo.CodeIntegrityFailed;
    }

    ///<summary>
    /// Return encoded Ixdalin code as string
    ///</summary>
    public override String GetCode()
    {
        BitSequence b1 = new BitSequence();
        BitSequence b2 = new BitSequence();
        String code = "";
        b1.CopyBits(0, EngineMode.ToBoolArray());
        b1.CopyBits(7, LowLimit.ToBoolArray());
        b1.CopyBits(12, VehicleLevel.ToBoolArray());
        b1.CopyBits(19, VehicleEquipment.ToBoolArray());
        // Computed from the current fields and written where SetCode reads it.
        b1.FillBits(24, 4, (byte)Checksum());
        b1.CopyBits(28, KeyLevel.ToBoolArray());
        b2.CopyBits(0, IsaCode2.ToBoolArray());
        for (int i = 0; i < 6; i++)
            code += Transliteration[b1.ReadValue(5 * i, 5)];
        for (int i = 0; i < 1; i++)
            code += Transliteration[b2.ReadValue(5 * i, 5)];
        return code;
    }

    /// <summary>
    /// Compute the 4 bit checksum of all code fields
    /// </summary>
    private int Checksum()
    {
        int sum = (int)EngineMode + (int)LowLimit + (int)VehicleLevel + (int)VehicleEquipment + (int)IsaCode2 + (int)KeyLevel;
        // The sum can reach 350, and bits above the low byte are dropped. Example: 0x4E gives 14 +
        // 4 + 1 = 19, which keeps 3.
        return ((sum & 0x0F) + ((sum & 0xF0) >> 4) + 1) & 0x0F;
    }
    #endregion Code Generation Routines
}
