using System;
using IxdalinCoding;
using Support;

/// <summary>
/// Implements Ixdalin code computation for the nine-character hexadecimal code
/// </summary>
class HexCode : IxdalinCode
{
    /// <summary>
    /// Sixteen symbols, four bits per character. Case is folded before lookup.
    /// </summary>
    const string Transliteration = "0123456789ABCDEF";
    /// <summary>
    /// Eight characters carry the 32 field bits and the ninth is the checksum nibble alone.
    /// </summary>
    const int N = 9;
    /// <summary>
    /// Key level restored on reset.
    /// </summary>
    int Engine_subtype;

    /// <summary>
    /// Constructor for the class,
    /// Type is the key level the code is initialised with
    /// </summary>
    public HexCode(int Type)
    {
        KeyLevel = new Binary(2, Binary.DataFormat.Enumeration);
        EngineMode = new Binary(7, Binary.DataFormat.Integer);
        LowLimit = new Binary(5, Binary.DataFormat.Integer);
        VehicleLevel = new Binary(7, Binary.DataFormat.Integer);
        VehicleEquipment = new Binary(5, Binary.DataFormat.Integer);
        VehicleEquipment2 = new Binary(5, Binary.DataFormat.Integer);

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

        if (Code.Length != N)
        {

            return EnteredCodeInfo.BadCode;
        }
        Code = Code.ToUpper();
        // Nothing is assigned until all nine characters map, so a bad character leaves the
        // previous values.
        for (info = 0; info < 8; info++)
        {
            if ((t = Transliteration.IndexOf(Code[info])) == -1)
            {
                return EnteredCodeInfo.UnTranliteratedChar;
            }
            b1.FillBits(4 * info, 4, (byte)t);
        }
        if ((t = Transliteration.IndexOf(Code[8])) == -1)
        {
            return EnteredCodeInfo.UnTranliteratedChar;
        }
        b2.FillBits(0, 4, (byte)t);

        // Layout: mode 0-6, low limit 7-11, level 12-18, equipment 19-23, equipment 2 24-28, key
        // level 29-30. Bit 31 is read into no field.
        EngineMode.SetValue(b1.ExtractBits(0, 7));
        LowLimit.SetValue(b1.ExtractBits(7, 5));
        VehicleLevel.SetValue(b1.ExtractBits(12, 7));
        VehicleEquipment.SetValue(b1.ExtractBits(19, 5));
        VehicleEquipment2.SetValue(b1.ExtractBits(24, 5));
        KeyLevel.SetValue(b1.ExtractBits(29, 2));
        // Unlike the letter codes, the checksum here is a separate character, not a nibble among
        // the field bits.
        cs = b2.ReadValue(0, 4);

        cs_calc = Checksum();
        if (cs == cs_calc)
            return EnteredCodeInfo.Ok;

        // On a mismatch all fields are reset, so a rejected code leaves no partial values.
        init_KLsubcode();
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
        b1.CopyBits(24, VehicleEquipment2.ToBoolArray());
        b1.CopyBits(29, KeyLevel.ToBoolArray());

        b2.FillBits(0, 4, (byte)Checksum());

        for (int i = 0; i < 8; i++)
            code += Transliteration[b1.ReadValue(4 * i, 4)];
        code += Transliteration[b2.ReadValue(0, 4)];
        return code;
    }

    /// <summary>
    /// Compute the 4 bit checksum of all code fields
    /// </summary>
    private int Checksum()
    {
        int sum = (int)EngineMode + (int)LowLimit + (int)VehicleLevel + (int)VehicleEquipment + (int)VehicleEquipment2 + (int)KeyLevel;
        // The sum can reach 350, and bits above the low byte are dropped. Example: 0x3C gives 12 +
        // 3 + 1 = 16, which wraps to 0.
        return ((sum & 0x0F) + ((sum & 0xF0) >> 4) + 1) & 0x0F;
    }

    /// <summary>
    /// Reset the code fields to the initial key level
    /// </summary>
    /// 
    private void init_KLsubcode()
    {
        // Called by the constructor and after a failed checksum. The key level takes the
        // constructor type and every other field becomes 0.
        KeyLevel.SetValue(Engine_subtype);            
        EngineMode.SetValue(0);
        LowLimit.SetValue(0);
        VehicleLevel.SetValue(0);
        VehicleEquipment.SetValue(0);
        VehicleEquipment2.SetValue(0);
        
    }
    #endregion Code Generation Routines
}
