using System;

/// <summary>
/// Eleven-character code. Each character is one hex digit, held in its own 8-bit slot of the bit
/// sequence.
/// </summary>
internal class IxdalinCodeVariantF : IxdalinCoding.IxdalinCode
{
    const string m_code = "0123456789ABCDEF";

    const int m_nBitsPerChar = 8;

    int m_Quantisation;

    /// <summary>
    /// nQuantisation is not written into the code directly. It becomes the default for KeyLevel,
    /// reapplied on every InitFields call: at construction and after a checksum mismatch.
    /// </summary>
    public IxdalinCodeVariantF(int nQuantisation)
    {
        // k ist der k-Faktor von der MSE
        KeyLevel = new Support.Binary(6, Support.Binary.DataFormat.Hex);     // 6 ist die KL-Zahl
        EngineMode = new Support.Binary(5, Support.Binary.DataFormat.Decimal); // 5 ist der Fahrzeugindex 32 möglich
        LowLimit = new Support.Binary(9, Support.Binary.DataFormat.Decimal);
        VehicleLevel = new Support.Binary(5, Support.Binary.DataFormat.Decimal); // 5 ist der Hersteller-Index 32 möglich

        VehicleEquipment = new Support.Binary(9, Support.Binary.DataFormat.Decimal);
        m_Quantisation = nQuantisation;
        // Must come after all five fields are created, since InitFields writes to each of them.
        InitFields();
    }


    public override double Quantisation
    {
        get
        {
            double CurrentQuantisation;
            // KeyLevel 0, 1 and 2 map to fixed factors; 3 and every other value yield 0.42.
            switch ((int)KeyLevel)
            {
                case 0:
                    CurrentQuantisation = 0.164;
                    break;
                case 1:
                    CurrentQuantisation = 0.328;
                    break;
                case 2:
                    CurrentQuantisation = 0.210;
                    break;
                default://3
                    CurrentQuantisation = 0.42;
                    break;
            }
            return (CurrentQuantisation);
        }
    }


    //***********************************************************************************************************************
    // Input		: Steuergerätecode
    // Output		: Fehler
    // Description	: 
    //***********************************************************************************************************************
    public override IxdalinCoding.EnteredCodeInfo SetCode(string Code)
    {
        // Layout as offset and width: EM 0/5, LL 5/9, VL 14/5, VE 21/9, checksum 31/8, KL 38/6.
        // GetCode writes at the same offsets.
        BitSequence allData = new BitSequence();

        // Any length other than 11 is rejected before any field changes.
        if (Code.Length != 11)
            return IxdalinCoding.EnteredCodeInfo.CodeLengthTooShort;

        // Upper-casing lets lower-case hex letters match m_code.
        Code = Code.ToUpper();

        //--------------------------------------------------------------
        // Sicherstellen, dass nur gültige Zeichen enthalten sind
        //--------------------------------------------------------------
        for (int i = 0; i < 11; i++)
        {
            // Value is the digit's position in m_code, from 0 to 15. Character i then fills bits
            // 8*i to 8*i+7; for example, character 2 lands in bits 16 to 23.
            int Value = m_code.IndexOf(Code[i]);
            if (Value == -1)
            {
                return IxdalinCoding.EnteredCodeInfo.NonHexNumberDetected;
            }

            //--------------------------------------------------------------
            // Datencode aufbereiten
            //--------------------------------------------------------------
            allData.FillBits(8 * i, 8, (byte)Value);
        }

        //--------------------------------------------------------------
        // Füllen der Komponenten von vorne nach hinten
        //--------------------------------------------------------------
        EngineMode.SetValue(allData.ExtractBits(0, 5));
        LowLimit.SetValue(allData.ExtractBits(5, 9));
        VehicleLevel.SetValue(allData.ExtractBits(14, 5));
        VehicleEquipment.SetValue(allData.ExtractBits(21, 9));
        KeyLevel.SetValue(allData.ExtractBits(38, 6));

        //--------------------------------------------------------------
        // Prüfsum ermitteln
        //--------------------------------------------------------------
        int nSum1 = allData.ReadValue(31, 8);	// Vorhandene Prüfsumme aus dem Code
        int nSum2 = CalcCheckSum();		// Errechnete Prüfsume aus readout

        // CalcCheckSum works on the fields just decoded, so they must be filled first. On a
        // mismatch, InitFields discards them so no part of the rejected code stays set.
        if (nSum1 != nSum2)
        {
            InitFields();
            return IxdalinCoding.EnteredCodeInfo.CalculatedEqualsCodeCheckSum;
        }

        return IxdalinCoding.EnteredCodeInfo.CodeOK;	// Code war OK
    }


    //***********************************************************************************************************************
    // Input		: Keine
    // Output		: Steuergerätecode
    // Description	: 
    //***********************************************************************************************************************
    public override string GetCode()
    {
        // Fields are written at the same offsets SetCode reads, so a decoded code is rebuilt in
        // the same layout.
        BitSequence allData = new BitSequence();

        string CurrentCode = "";

        //--------------------------------------------------------------
        // Inhalt der Binaries hinzufügen
        //--------------------------------------------------------------
        allData.CopyBits(0, EngineMode.ToBoolArray());
        allData.CopyBits(5, LowLimit.ToBoolArray());
        allData.CopyBits(14, VehicleLevel.ToBoolArray());
        allData.CopyBits(21, VehicleEquipment.ToBoolArray());
        allData.FillBits(31, 8, (byte)CalcCheckSum());
        allData.CopyBits(38, KeyLevel.ToBoolArray());

        //--------------------------------------------------------------
        // Programcode erstellen
        //--------------------------------------------------------------
        for (int i = 0; i < 11; i++)
        {
            CurrentCode += m_code[allData.ReadValue(8 * i, 8)].ToString();
        }

        return CurrentCode;
    }

    //***********************************************************************************************************************
    // Input	: None
    // Output	: check sum
    // Description	: Calculates the checksum of a coding data
    //***********************************************************************************************************************
    private int CalcCheckSum()
    {
        // Sum of all five field values, KeyLevel included.
        int Value = (int)EngineMode + (int)LowLimit + (int)VehicleLevel + (int)VehicleEquipment + (int)KeyLevel;

        // 17 == 0x11, 289 == 0x121
        int Sum = ((Value & 17) + ((Value & 289) >> 8) + 1) & 17;
        // Only bits 0 and 4 survive the final mask, so the result is always 0, 1, 16 or 17. For
        // example, Value 17 gives (17 + 0 + 1) & 17 = 16.
        return (Sum);

    }

    private void InitFields()
    {
        KeyLevel.SetValue(m_Quantisation);
        EngineMode.SetValue(0);
        LowLimit.SetValue(0);
        VehicleLevel.SetValue(0);
        VehicleEquipment.SetValue(0);
    }

}
