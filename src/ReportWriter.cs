/*
 * Turns a fixed-width text record into a plain-text report for either an injector or a pump. Each
 * writer rewinds the input stream, reads it all, puts a string from EmbeddedStringTable in front
 * of it, and reads every field with Substring at an index from NumericConstants.GetInt and a width
 * of one to four characters. Each value is written through a format pattern from
 * EmbeddedStringTable, either as read or after scaling or offsetting by NumericConstants.GetDouble
 * values. The output is written from position 0, flushed and rewound so the caller can read it
 * straight away; neither stream is closed here.
 */
using System;
using System.IO;

static class ReportWriter
{
    /// <summary>
    /// Writes the injector report in this order: a header with name, code and injector type; a
    /// block that depends on the type; then five groups separated by blank lines. Each group has
    /// four lines read from consecutive field indexes, the fourth multiplied by GetDouble(7),
    /// followed by lines built from Portate8000 and Portate10000 that depend on the type and on
    /// Result. A field that is too short or not numeric throws out of the method and leaves the
    /// output partly written and not flushed.
    /// </summary>
    public static void WriteInjectorReport(String PumpCode, String PumpName, Stream InputStreamFile, Stream OutputStreamFile)
    {
        System.IO.StreamReader sr = new System.IO.StreamReader(InputStreamFile);
        // Rewinds so the whole input is read even if the caller left the position at the end; the
        // input stream must therefore be seekable.
        long SeekResult = sr.BaseStream.Seek(0L, System.IO.SeekOrigin.Begin);

        // Every later Substring index points into this combined string, prefix included, not into
        // the raw input.
        string strDati = EmbeddedStringTable.LookupString(36024) + sr.ReadToEnd();
        System.IO.StreamWriter sw = new System.IO.StreamWriter(OutputStreamFile);
        // Writing starts at byte 0 of the output; any bytes already there beyond the end of the
        // new text stay in place.
        long SeeResult = sw.BaseStream.Seek(0L, System.IO.SeekOrigin.Begin);

        double tmpNum;
        double actualPortata4;
        // One digit chooses the logic: 2 means GAS2, and any other digit means GAS1. Only 0, 3 and
        // 4 have formulas of their own. A GAS1 record with a digit such as 1 writes nothing in the
        // Result switches and only the four plain lines of each group.
        int Result = Int32.Parse(strDati.Substring(NumericConstants.GetInt(92), 1));
        Conversions.InjectorType _TypeInjector = (Result == 2 ? Conversions.InjectorType.GAS2 : Conversions.InjectorType.GAS1);
        // Defaults used when a branch does not assign them. ActualPortata1 and ActualPortata2 are
        // set only in the GAS2 branch, and the later GAS2 group formulas read them.
        double ActualPortata1 = NumericConstants.GetDouble(2);
        double ActualPortata2 = NumericConstants.GetDouble(2);
        double Portate10000 = NumericConstants.GetDouble(2);
        double Portate8000 = NumericConstants.GetDouble(2);

        // Header lines pass PumpName, PumpCode and the enum name of the injector type as format
        // arguments to the looked-up patterns.
        sw.WriteLine(EmbeddedStringTable.LookupString(36026), PumpName);
        sw.WriteLine(EmbeddedStringTable.LookupString(36004), PumpCode);
        sw.WriteLine(EmbeddedStringTable.LookupString(35990), _TypeInjector.ToString());
        sw.WriteLine();

        // For GAS1, Result decides how each of the next four lines is made. 0 writes fixed texts,
        // or GetDouble(8) for the last line. 3 and 4 parse two-digit fields at GetInt(50),
        // GetInt(54), GetInt(109) and GetInt(99) and a three-digit field at GetInt(112), each
        // adjusted by its own constants.
        switch (_TypeInjector)
        {
            case Conversions.InjectorType.GAS1:
                switch (Result)
                {
                    case 0:
                        sw.WriteLine(EmbeddedStringTable.LookupString(35968));
                        break;

                    case 3:
                        // A field "07" parses to 7 and is written as 7 + GetDouble(1) for Result
                        // 3, but as plain 7 for Result 4.
                        tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(50), 2));
                        actualPortata4 = tmpNum + NumericConstants.GetDouble(1);
                        sw.WriteLine(EmbeddedStringTable.LookupString(36208), actualPortata4.ToString());
                        break;

                    case 4:
                        tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(50), 2));
                        actualPortata4 = tmpNum;
                        sw.WriteLine(EmbeddedStringTable.LookupString(36208), actualPortata4.ToString());
                        break;
                }

                // Result 0 writes a fixed text, while Results 3 and 4 share one rule here: the
                // two-digit field written unchanged.
                if (Result == 0)
                {
                    sw.WriteLine(EmbeddedStringTable.LookupString(36193));
                }
                else if ((Result >= 3) && (Result <= 4))
                {
                    tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(54), 2));
                    actualPortata4 = tmpNum;
                    sw.WriteLine(EmbeddedStringTable.LookupString(36178), actualPortata4.ToString());
                }

                switch (Result)
                {
                    case 0:
                        sw.WriteLine(EmbeddedStringTable.LookupString(36157));
                        break;

                    case 3:
                        tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(109), 2));
                        actualPortata4 = tmpNum + NumericConstants.GetDouble(3);
                        sw.WriteLine(EmbeddedStringTable.LookupString(36136), actualPortata4.ToString());
                        break;

                    case 4:
                        tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(109), 2));
                        // Result 4 scales the offset value: GetDouble(4) × (field + GetDouble(3))
                        // / GetDouble(5). Result 3 uses field + GetDouble(3) without scaling.
                        actualPortata4 = NumericConstants.GetDouble(4) * (tmpNum + NumericConstants.GetDouble(3)) / NumericConstants.GetDouble(5);
                        sw.WriteLine(EmbeddedStringTable.LookupString(36136), actualPortata4.ToString());
                        break;
                }

                switch (Result)
                {
                    case 0:
                        sw.WriteLine(EmbeddedStringTable.LookupString(36116));
                        break;

                    case 3:
                        tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(99), 2));
                        // The same two-digit field gets a different constant added for each
                        // Result: GetDouble(6) for 3, GetDouble(7) for 4.
                        actualPortata4 = tmpNum + NumericConstants.GetDouble(6);
                        sw.WriteLine(EmbeddedStringTable.LookupString(36100), actualPortata4.ToString());
                        break;

                    case 4:
                        tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(99), 2));
                        actualPortata4 = tmpNum + NumericConstants.GetDouble(7);
                        sw.WriteLine(EmbeddedStringTable.LookupString(36100), actualPortata4.ToString());
                        break;
                }

                // Result 0 writes GetDouble(8) directly. Results 3 and 4 read three digits,
                // subtract an offset (GetDouble(9) for 3, GetDouble(11) for 4) and then multiply
                // by GetDouble(10).
                switch (Result)
                {
                    case 0:
                        actualPortata4 = NumericConstants.GetDouble(8);
                        sw.WriteLine(EmbeddedStringTable.LookupString(36342), actualPortata4.ToString());
                        break;

                    case 3:
                        tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(112), 3));
                        actualPortata4 = (tmpNum - NumericConstants.GetDouble(9)) * NumericConstants.GetDouble(10);
                        sw.WriteLine(EmbeddedStringTable.LookupString(36342), actualPortata4.ToString());
                        break;

                    case 4:
                        tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(112), 3));
                        actualPortata4 = (tmpNum - NumericConstants.GetDouble(11)) * NumericConstants.GetDouble(10);
                        sw.WriteLine(EmbeddedStringTable.LookupString(36342), actualPortata4.ToString());
                        break;
                }
                break;

            // GAS2 writes three computed lines that do not depend on Result. Because division
            // binds first, the first two values are GetDouble(12) − (field / GetDouble(13)), and
            // they stay in ActualPortata1 and ActualPortata2 for every later GAS2 group line.
            case Conversions.InjectorType.GAS2:
                tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(50), 3));
                ActualPortata1 = NumericConstants.GetDouble(12) - tmpNum / NumericConstants.GetDouble(13);
                sw.WriteLine(EmbeddedStringTable.LookupString(36322), ActualPortata1.ToString());

                tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(86), 3));
                ActualPortata2 = NumericConstants.GetDouble(12) - tmpNum / NumericConstants.GetDouble(13);
                sw.WriteLine(EmbeddedStringTable.LookupString(36306), ActualPortata2.ToString());

                tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(99), 3));
                // Same (field − offset) × GetDouble(10) shape as the GAS1 Result 3 and 4 line, but
                // with offset GetDouble(14) and a three-digit field at GetInt(99).
                actualPortata4 = (tmpNum - NumericConstants.GetDouble(14)) * NumericConstants.GetDouble(10);
                sw.WriteLine(EmbeddedStringTable.LookupString(36342), actualPortata4.ToString());
                break;
        }

        sw.WriteLine();

        // First of five groups that follow one pattern, with indexes GetInt(131..134), (137..140),
        // (142..145), (147..150) and (152..155): the first three values are written unchanged and
        // the fourth is multiplied by GetDouble(7).
        tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(131), 4));
        actualPortata4 = tmpNum;
        sw.WriteLine(EmbeddedStringTable.LookupString(36291), actualPortata4.ToString());

        tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(132), 4));
        actualPortata4 = tmpNum;
        sw.WriteLine(EmbeddedStringTable.LookupString(36253), actualPortata4.ToString());

        tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(133), 4));
        actualPortata4 = tmpNum;
        sw.WriteLine(EmbeddedStringTable.LookupString(36224), actualPortata4.ToString());

        tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(134), 4));
        actualPortata4 = tmpNum * NumericConstants.GetDouble(7);
        sw.WriteLine(EmbeddedStringTable.LookupString(36450), actualPortata4.ToString());

        // GAS1 takes Portate8000 from a field at GetInt(135) here (141, 146, 151 and 156 in the
        // later groups) and a second field at GetInt(136) that all five groups share. Result 3
        // uses that shared field as Portate10000. Results 0 and 4 cap it at Portate8000, so
        // Portate8000 = 1200 with a shared field of 1500 gives 1200. Any other Result writes
        // neither line.
        if (_TypeInjector == Conversions.InjectorType.GAS1)
        {
            Portate8000 = double.Parse(strDati.Substring(NumericConstants.GetInt(135), 4));
            tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(136), 4));

            switch (Result)
            {
                case 3:
                    Portate10000 = tmpNum;
                    sw.WriteLine(EmbeddedStringTable.LookupString(36418), Portate10000.ToString());
                    break;
                case 0:
                case 4:
                    Portate10000 = (Portate8000 < tmpNum ? Portate8000 : tmpNum);
                    sw.WriteLine(EmbeddedStringTable.LookupString(36418), Portate10000.ToString());
                    break;
            }

            // Falls back to GetDouble(2) when Portate8000 < Portate10000. Result 3 writes
            // Portate8000 − Portate10000, so 1500 and 1200 give 300, while 1200 and 1500 give the
            // fallback. Results 0 and 4 subtract GetDouble(15) instead, and since their
            // Portate10000 is capped at Portate8000, the fallback never applies to them.
            switch (Result)
            {
                case 3:
                    actualPortata4 = (Portate8000 < Portate10000 ? NumericConstants.GetDouble(2) : Portate8000 - Portate10000);
                    sw.WriteLine(EmbeddedStringTable.LookupString(36391), actualPortata4.ToString());
                    break;
                case 0:
                case 4:
                    actualPortata4 = (Portate8000 < Portate10000 ? NumericConstants.GetDouble(2) : Portate8000 - NumericConstants.GetDouble(15));
                    sw.WriteLine(EmbeddedStringTable.LookupString(36391), actualPortata4.ToString());
                    break;
            }
        }
        else if (_TypeInjector == Conversions.InjectorType.GAS2)
        {
            tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(135), 4));
            Portate8000 = (tmpNum + NumericConstants.GetDouble(16) + ActualPortata1 + ActualPortata2) / NumericConstants.GetDouble(13);
            sw.WriteLine(EmbeddedStringTable.LookupString(36391), Portate8000.ToString());
        }

        sw.WriteLine();

        // Second group: same four-line pattern with indexes GetInt(137) to GetInt(140).
        tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(137), 4));
        actualPortata4 = tmpNum;
        sw.WriteLine(EmbeddedStringTable.LookupString(36362), actualPortata4.ToString());

        tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(138), 4));
        actualPortata4 = tmpNum;
        sw.WriteLine(EmbeddedStringTable.LookupString(36576), actualPortata4.ToString());

        tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(139), 4));
        actualPortata4 = tmpNum;
        sw.WriteLine(EmbeddedStringTable.LookupString(36551), actualPortata4.ToString());

        tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(140), 4));
        actualPortata4 = tmpNum * NumericConstants.GetDouble(7);
        sw.WriteLine(EmbeddedStringTable.LookupString(36509), actualPortata4.ToString());

        // Same GAS1 and GAS2 rules as the first group; only Portate8000 changes to the field at
        // GetInt(141), and the shared GetInt(136) field is read again.
        if (_TypeInjector == Conversions.InjectorType.GAS1)
        {
            Portate8000 = double.Parse(strDati.Substring(NumericConstants.GetInt(141), 4));
            tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(136), 4));

            switch (Result)
            {
                case 3:
                    Portate10000 = tmpNum;
                    sw.WriteLine(EmbeddedStringTable.LookupString(36729), Portate10000.ToString());
                    break;

                case 0:
                case 4:
                    Portate10000 = (Portate8000 < tmpNum ? Portate8000 : tmpNum);
                    sw.WriteLine(EmbeddedStringTable.LookupString(36729), Portate10000.ToString());
                    break;
            }

            switch (Result)
            {
                case 3:
                    actualPortata4 = (Portate8000 < Portate10000 ? NumericConstants.GetDouble(2) : Portate8000 - Portate10000);
                    sw.WriteLine(EmbeddedStringTable.LookupString(36698), actualPortata4.ToString());
                    break;

                case 0:
                case 4:
                    actualPortata4 = (Portate8000 < Portate10000 ? NumericConstants.GetDouble(2) : Portate8000 - NumericConstants.GetDouble(15));
                    sw.WriteLine(EmbeddedStringTable.LookupString(36698), actualPortata4.ToString());
                    break;
            }
        }
        else if (_TypeInjector == Conversions.InjectorType.GAS2)
        {
            tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(141), 4));
            Portate8000 = (tmpNum + NumericConstants.GetDouble(16) + ActualPortata1 + ActualPortata2) / NumericConstants.GetDouble(13);
            sw.WriteLine(EmbeddedStringTable.LookupString(36698), Portate8000.ToString());
        }

        sw.WriteLine();

        // Third group, with indexes GetInt(142) to GetInt(145).
        tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(142), 4));
        actualPortata4 = tmpNum;
        sw.WriteLine(EmbeddedStringTable.LookupString(36665), actualPortata4.ToString());

        tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(143), 4));
        actualPortata4 = tmpNum;
        sw.WriteLine(EmbeddedStringTable.LookupString(36635), actualPortata4.ToString());

        tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(144), 4));
        actualPortata4 = tmpNum;
        sw.WriteLine(EmbeddedStringTable.LookupString(36862), actualPortata4.ToString());

        tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(145), 4));
        actualPortata4 = tmpNum * NumericConstants.GetDouble(7);
        sw.WriteLine(EmbeddedStringTable.LookupString(36824), actualPortata4.ToString());

        // Same rules again, with Portate8000 from GetInt(146).
        if (_TypeInjector == Conversions.InjectorType.GAS1)
        {
            Portate8000 = double.Parse(strDati.Substring(NumericConstants.GetInt(146), 4));
            tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(136), 4));

            switch (Result)
            {
                case 3:
                    Portate10000 = tmpNum;
                    sw.WriteLine(EmbeddedStringTable.LookupString(36792), Portate10000.ToString());
                    break;
                case 0:
                case 4:
                    Portate10000 = (Portate8000 < tmpNum ? Portate8000 : tmpNum);
                    sw.WriteLine(EmbeddedStringTable.LookupString(36792), Portate10000.ToString());
                    break;
            }

            switch (Result)
            {
                case 3:
                    actualPortata4 = (Portate8000 < Portate10000 ? NumericConstants.GetDouble(2) : Portate8000 - Portate10000);
                    sw.WriteLine(EmbeddedStringTable.LookupString(36765), actualPortata4.ToString());
                    break;
                case 0:
                case 4:
                    actualPortata4 = (Portate8000 < Portate10000 ? NumericConstants.GetDouble(2) : Portate8000 - NumericConstants.GetDouble(15));
                    sw.WriteLine(EmbeddedStringTable.LookupString(36765), actualPortata4.ToString());
                    break;
            }
        }
        else if (_TypeInjector == Conversions.InjectorType.GAS2)
        {
            tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(146), 4));
            Portate8000 = (tmpNum + NumericConstants.GetDouble(16) + ActualPortata1 + ActualPortata2) / NumericConstants.GetDouble(13);
            sw.WriteLine(EmbeddedStringTable.LookupString(36765), Portate8000.ToString());
        }

        sw.WriteLine();

        // Fourth group, with indexes GetInt(147) to GetInt(150).
        tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(147), 4));
        actualPortata4 = tmpNum;
        sw.WriteLine(EmbeddedStringTable.LookupString(36736), actualPortata4.ToString());

        tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(148), 4));
        actualPortata4 = tmpNum;
        sw.WriteLine(EmbeddedStringTable.LookupString(34909), actualPortata4.ToString());

        tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(149), 4));
        actualPortata4 = tmpNum;
        sw.WriteLine(EmbeddedStringTable.LookupString(34883), actualPortata4.ToString());

        tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(150), 4));
        actualPortata4 = tmpNum * NumericConstants.GetDouble(7);
        sw.WriteLine(EmbeddedStringTable.LookupString(34840), actualPortata4.ToString());

        // Same rules again, with Portate8000 from GetInt(151).
        if (_TypeInjector == Conversions.InjectorType.GAS1)
        {
            Portate8000 = double.Parse(strDati.Substring(NumericConstants.GetInt(151), 4));
            tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(136), 4));

            switch (Result)
            {
                case 3:
                    Portate10000 = tmpNum;
                    sw.WriteLine(EmbeddedStringTable.LookupString(35067), Portate10000.ToString());
                    break;

                case 0:
                case 4:
                    Portate10000 = (Portate8000 < tmpNum ? Portate8000 : tmpNum);
                    sw.WriteLine(EmbeddedStringTable.LookupString(35067), Portate10000.ToString());
                    break;
            }

            switch (Result)
            {
                case 3:
                    actualPortata4 = (Portate8000 < Portate10000 ? NumericConstants.GetDouble(2) : Portate8000 - Portate10000);
                    sw.WriteLine(EmbeddedStringTable.LookupString(35035), actualPortata4.ToString());
                    break;

                case 0:
                case 4:
                    actualPortata4 = (Portate8000 < Portate10000 ? NumericConstants.GetDouble(2) : Portate8000 - NumericConstants.GetDouble(15));
                    sw.WriteLine(EmbeddedStringTable.LookupString(35035), actualPortata4.ToString());
                    break;
            }
        }
        else if (_TypeInjector == Conversions.InjectorType.GAS2)
        {
            tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(151), 4));
            Portate8000 = (tmpNum + NumericConstants.GetDouble(16) + ActualPortata1 + ActualPortata2) / NumericConstants.GetDouble(13);
            sw.WriteLine(EmbeddedStringTable.LookupString(35035), Portate8000.ToString());
        }

        sw.WriteLine();

        // Fifth group, with indexes GetInt(152) to GetInt(155).
        tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(152), 4));
        actualPortata4 = tmpNum;
        sw.WriteLine(EmbeddedStringTable.LookupString(35001), actualPortata4.ToString());

        tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(153), 4));
        actualPortata4 = tmpNum;
        sw.WriteLine(EmbeddedStringTable.LookupString(34967), actualPortata4.ToString());

        tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(154), 4));
        actualPortata4 = tmpNum;
        sw.WriteLine(EmbeddedStringTable.LookupString(35190), actualPortata4.ToString());

        tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(155), 4));
        actualPortata4 = tmpNum * NumericConstants.GetDouble(7);
        sw.WriteLine(EmbeddedStringTable.LookupString(35148), actualPortata4.ToString());

        // Same rules again, with Portate8000 from GetInt(156).
        if (_TypeInjector == Conversions.InjectorType.GAS1)
        {
            Portate8000 = double.Parse(strDati.Substring(NumericConstants.GetInt(156), 4));
            tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(136), 4));

            switch (Result)
            {
                case 3:
                    Portate10000 = tmpNum;
                    sw.WriteLine(EmbeddedStringTable.LookupString(35112), Portate10000.ToString());
                    break;

                case 0:
                case 4:
                    Portate10000 = (Portate8000 < tmpNum ? Portate8000 : tmpNum);
                    sw.WriteLine(EmbeddedStringTable.LookupString(35112), Portate10000.ToString());
                    break;
            }

            switch (Result)
            {
                case 3:
                    actualPortata4 = (Portate8000 < Portate10000 ? NumericConstants.GetDouble(2) : Portate8000 - Portate10000);
                    sw.WriteLine(EmbeddedStringTable.LookupString(35081), actualPortata4.ToString());
                    break;
                case 0:
                case 4:
                    actualPortata4 = (Portate8000 < Portate10000 ? NumericConstants.GetDouble(2) : Portate8000 - NumericConstants.GetDouble(15));
                    sw.WriteLine(EmbeddedStringTable.LookupString(35081), actualPortata4.ToString());
                    break;
            }
        }
        else if (_TypeInjector == Conversions.InjectorType.GAS2)
        {
            tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(156), 4));
            Portate8000 = (tmpNum + NumericConstants.GetDouble(16) + ActualPortata1 + ActualPortata2) / NumericConstants.GetDouble(13);
            sw.WriteLine(EmbeddedStringTable.LookupString(35081), Portate8000.ToString());
        }

        // Flush pushes the buffered text into the stream without closing it, and resetting the
        // position lets the caller read the report from its start.
        sw.Flush();
        OutputStreamFile.Position = 0;
    }

    /// <summary>
    /// Writes the pump report: name and code, then equipment, pressure control, regulator and
    /// direction lines, each picked by a small integer code and written as an enum name, then
    /// numeric readings in groups separated by blank lines. A code outside the listed cases writes
    /// no line for that item instead of failing.
    /// </summary>
    public static void WritePumpReport(String PumpCode, String PumpName, Stream InputStreamFile, Stream OutputStreamFile)
    {
        System.IO.StreamReader sr = new System.IO.StreamReader(InputStreamFile);
        long SeekResult = sr.BaseStream.Seek(0L, System.IO.SeekOrigin.Begin);

        // As in the injector report, every Substring index counts from the start of this prefix.
        String strDati = EmbeddedStringTable.LookupString(35304) + sr.ReadToEnd();
        System.IO.StreamWriter sw = new System.IO.StreamWriter(OutputStreamFile);
        long SeekPos = sw.BaseStream.Seek(0L, System.IO.SeekOrigin.Begin);

        Int32 Result;
        double tmpNum;
        double tempMax;

        // PumpType, a four-digit field, decides the equipment line and the branches further down.
        // With 3, the computed lines use DriveSpeed and a final group of three values is added.
        Int32 PumpType = Int32.Parse(strDati.Substring(NumericConstants.GetInt(134), 4));
        // DriveSpeed is read once and used both for its own header line and for the PumpType 3
        // formulas.
        double DriveSpeed = double.Parse(strDati.Substring(NumericConstants.GetInt(157), 4));

        sw.WriteLine(EmbeddedStringTable.LookupString(35306), PumpName);
        sw.WriteLine(EmbeddedStringTable.LookupString(35284), PumpCode);

        switch (PumpType)
        {
            case 0:
                sw.WriteLine(EmbeddedStringTable.LookupString(35274), Conversions.PumpEquipment.CENTRIFUGAL.ToString());
                break;
            case 1:
                sw.WriteLine(EmbeddedStringTable.LookupString(35274), Conversions.PumpEquipment.MULTISTAGE.ToString());
                break;
            case 2:
                sw.WriteLine(EmbeddedStringTable.LookupString(35274), Conversions.PumpEquipment.PDISPLACEMENT.ToString());
                break;
            case 3:
                sw.WriteLine(EmbeddedStringTable.LookupString(35274), Conversions.PumpEquipment.GENERICSYNCRO.ToString());
                break;
            case 4:
                sw.WriteLine(EmbeddedStringTable.LookupString(35274), Conversions.PumpEquipment.OTHERMULTIPLIER.ToString());
                break;
        }

        // Two-digit code in which 0 means NO and 1 means YES; "01" parses to 1.
        Result = Int32.Parse(strDati.Substring(NumericConstants.GetInt(50), 2));
        switch (Result)
        {
            case 0:
                sw.WriteLine(EmbeddedStringTable.LookupString(35253), Conversions.PressureControl.NO.ToString());
                break;
            case 1:
                sw.WriteLine(EmbeddedStringTable.LookupString(35253), Conversions.PressureControl.YES.ToString());
                break;
        }

        // Two-digit code: 0 maps to Rack1 and 1 to STD.
        Result = Int32.Parse(strDati.Substring(NumericConstants.GetInt(105), 2));
        switch (Result)
        {
            case 0:
                sw.WriteLine(EmbeddedStringTable.LookupString(35234), Conversions.RegulatorType.Rack1.ToString());
                break;
            case 1:
                sw.WriteLine(EmbeddedStringTable.LookupString(35234), Conversions.RegulatorType.STD.ToString());
                break;
        }

        // Direction comes from a four-digit field, so "0001" means COUNTERCLOCKWISE.
        Result = Int32.Parse(strDati.Substring(NumericConstants.GetInt(136), 4));
        switch (Result)
        {
            case 0:
                sw.WriteLine(EmbeddedStringTable.LookupString(35213), Conversions.PumpDirection.CLOCKWISE.ToString());
                break;
            case 1:
                sw.WriteLine(EmbeddedStringTable.LookupString(35213), Conversions.PumpDirection.COUNTERCLOCKWISE.ToString());
                break;
        }

        tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(158), 4));
        sw.WriteLine(EmbeddedStringTable.LookupString(35448), tmpNum.ToString());

        sw.WriteLine(EmbeddedStringTable.LookupString(35424), DriveSpeed.ToString());

        tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(159), 4));
        sw.WriteLine(EmbeddedStringTable.LookupString(35393), tmpNum.ToString());

        sw.WriteLine();

        tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(160), 4));
        sw.WriteLine(EmbeddedStringTable.LookupString(35374), tmpNum.ToString());

        tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(131), 4));
        sw.WriteLine(EmbeddedStringTable.LookupString(35336), tmpNum.ToString());

        sw.WriteLine();

        tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(137), 4));
        sw.WriteLine(EmbeddedStringTable.LookupString(35556), tmpNum.ToString());

        sw.WriteLine();

        tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(144), 4));
        sw.WriteLine(EmbeddedStringTable.LookupString(35516), tmpNum.ToString());

        // For PumpType 3, both lines are linear in DriveSpeed: GetDouble(17) + GetDouble(18) ×
        // DriveSpeed and GetDouble(20) + GetDouble(21) × DriveSpeed. Other types write only the
        // second line, with the field at GetInt(141) in place of DriveSpeed.
        if (PumpType == 3)
        {
            tmpNum = NumericConstants.GetDouble(17) + NumericConstants.GetDouble(18) * DriveSpeed;
            sw.WriteLine(EmbeddedStringTable.LookupString(35472), tmpNum.ToString());
            tmpNum = NumericConstants.GetDouble(20) + NumericConstants.GetDouble(21) * DriveSpeed;
            sw.WriteLine(EmbeddedStringTable.LookupString(35689), tmpNum.ToString());
        }
        else
        {
            tmpNum = NumericConstants.GetDouble(20) + NumericConstants.GetDouble(21) * double.Parse(strDati.Substring(NumericConstants.GetInt(141), 4));
            sw.WriteLine(EmbeddedStringTable.LookupString(35689), tmpNum.ToString());
        }
        // Divided by GetDouble(23); the later group and the PumpType 3 group use the same divisor.
        tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(146), 4)) / NumericConstants.GetDouble(23);
        sw.WriteLine(EmbeddedStringTable.LookupString(35646), tmpNum.ToString());

        sw.WriteLine();

        tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(161), 4));
        sw.WriteLine(EmbeddedStringTable.LookupString(35599), tmpNum.ToString());

        // Same choice as above. The two PumpType 3 values here repeat those of the earlier group
        // under different labels, and other types read the field at GetInt(140).
        if (PumpType == 3)
        {
            tmpNum = NumericConstants.GetDouble(17) + NumericConstants.GetDouble(18) * DriveSpeed;
            sw.WriteLine(EmbeddedStringTable.LookupString(35811), tmpNum.ToString());
            tmpNum = NumericConstants.GetDouble(20) + NumericConstants.GetDouble(21) * DriveSpeed;
            sw.WriteLine(EmbeddedStringTable.LookupString(35764), tmpNum.ToString());
        }
        else
        {
            tmpNum = NumericConstants.GetDouble(20) + NumericConstants.GetDouble(21) * double.Parse(strDati.Substring(NumericConstants.GetInt(140), 4));
            sw.WriteLine(EmbeddedStringTable.LookupString(35764), tmpNum.ToString());
        }
        tmpNum = double.Parse(strDati.Substring(NumericConstants.GetInt(145), 4)) / NumericConstants.GetDouble(23);
        sw.WriteLine(EmbeddedStringTable.LookupString(35721), tmpNum.ToString());

        // Extra group written only for PumpType 3: three four-digit fields, each divided by
        // GetDouble(23).
        if (PumpType == 3)
        {
            sw.WriteLine();

            tempMax = double.Parse(strDati.Substring(NumericConstants.GetInt(133), 4)) / NumericConstants.GetDouble(23);
            sw.WriteLine(EmbeddedStringTable.LookupString(33882), tempMax.ToString());

            tempMax = double.Parse(strDati.Substring(NumericConstants.GetInt(139), 4)) / NumericConstants.GetDouble(23);
            sw.WriteLine(EmbeddedStringTable.LookupString(33854), tempMax.ToString());

            tempMax = double.Parse(strDati.Substring(NumericConstants.GetInt(162), 4)) / NumericConstants.GetDouble(23);
            sw.WriteLine(EmbeddedStringTable.LookupString(33826), tempMax.ToString());
        }

        // Ends like the injector report: flush, leave both streams open and rewind the output.
        sw.Flush();
        OutputStreamFile.Position = 0;
    }
}
