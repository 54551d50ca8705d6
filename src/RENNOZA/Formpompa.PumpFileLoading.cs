/*
 * Loads a pump definition file into the shared static state on Form1. The file is first passed
 * through PayloadCodec into memory, then read line by line, and each line is split into a key and
 * a value. Each value is routed by its key either to a Form1.datipompa field or to one step of one
 * of six per-test arrays. A test-type line selects the array, a step line advances that test's
 * counter and picks the element, and the following field lines fill that element, so lines must
 * come in that order. Any exception ends the load with a message box, and assignments already made
 * stay in place.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using Microsoft.Win32;
namespace RENNOZA
{
    public partial class Formpompa : Form
    {
        /// <summary>
        /// Takes the full path of the file: the last characters of the name choose estensione, and
        /// the content fills Form1.datipompa and the Form1.test_* arrays. It returns nothing and
        /// reports failure only through a message box, so a caller cannot tell a complete load from
        /// a partial one.
        /// </summary>
        private void LoadPumpFile(string fileName)
        {
            // The codec is created before the try block, so an exception thrown by its constructor
            // is not caught by this method's handler.
            PayloadCodec codec = new PayloadCodec();
            try
            {
                // The mode and access are cast from NumericConstants values rather than named enum
                // members. A missing or unreadable path throws here and goes straight to the catch
                // before any field is touched.
                FileStream fileStream = new FileStream(fileName, (FileMode)NumericConstants.GetInt(7), (FileAccess)NumericConstants.GetInt(2));
                MemoryStream memoryStream = new MemoryStream();
                // The codec writes its output for the whole file into memoryStream before parsing
                // starts, and everything below reads only this in-memory copy. The reader starts
                // from whatever position memoryStream has once the codec returns.
                codec.DecryptTrimmedText(fileStream, memoryStream);
                string text;
                // StreamReader(Stream) decodes as UTF-8 unless a byte order mark says otherwise.
                StreamReader streamReader = new StreamReader(memoryStream);
                // The single split character for every line comes from a numeric constant cast to
                // char.
                char separator = (char)NumericConstants.GetInt(79);
                // testType carries over from line to line. It holds the value of the most recent
                // test-type line and decides which test array the step and field lines below write
                // to. Until such a line is read it stays empty, so the test-dependent keys that
                // check it match no branch and are dropped.
                string testType = "";
                // step is the index into the currently selected test array. It starts at
                // NumericConstants.GetInt(1) and changes only on a step line, so field lines that
                // come before the first step line write at this starting index.
                int step = NumericConstants.GetInt(1);
                // Compares the last NumericConstants.GetInt(2) characters of the file name with a
                // table string, and the result picks one of two estensione values. A name shorter
                // than that count makes Substring throw, and the catch reports it before any line
                // is read.
                if (fileName.Substring(fileName.Length - NumericConstants.GetInt(2), NumericConstants.GetInt(2)) == EmbeddedStringTable.LookupString(22918))
                {
                    Form1.datipompa.estensione = EmbeddedStringTable.LookupString(22912);
                }
                else
                {
                    Form1.datipompa.estensione = EmbeddedStringTable.LookupString(23166);
                }
                // Every line is visited once. A line whose key matches no branch falls through all
                // of them and changes nothing.
                while (streamReader.EndOfStream == false)
                {
                    text = streamReader.ReadLine();
                    // The separator array is sized by a constant and only one slot is set. Any
                    // slot left unset holds '\0', so Split also breaks a line on that character.
                    char[] separators = new char[NumericConstants.GetInt(2)];
                    separators[NumericConstants.GetInt(1)] = separator;
                    // Key and value are then taken from this array by position. A line with too
                    // few parts makes the value index fall outside the array, and that exception
                    // ends the whole load through the catch.
                    string[] array = text.Split(separators);
                    string key = null;
                    string value = null;
                    // Lines no longer than NumericConstants.GetInt(1) characters keep both key and
                    // value null, and with a null value the substitution check below is skipped.
                    if (text.Length > NumericConstants.GetInt(1))
                    {
                        key = array[NumericConstants.GetInt(1)];
                        value = array[NumericConstants.GetInt(2)];
                        // Only the value goes through DecodeField; the key is compared exactly as
                        // it was split from the line.
                        value = DecodeField(value);
                    }
                    // One particular value, compared after trimming, is replaced by another table
                    // string before any branch sees it, so every field below receives the
                    // replacement.
                    if (value != null && value.Trim() == EmbeddedStringTable.LookupString(23163))
                    {
                        value = EmbeddedStringTable.LookupString(23157);
                    }

                    // Header keys store trimmed text in Form1.datipompa. If a key appears twice,
                    // the later line overwrites the earlier one, so the last occurrence wins.
                    if (key == EmbeddedStringTable.LookupString(23152))
                    {
                        Form1.datipompa.Serial = value.Trim();
                    }
                    else if (key == EmbeddedStringTable.LookupString(23141))
                    {
                        Form1.datipompa.Model = value.Trim();
                    }
                    else if (key == EmbeddedStringTable.LookupString(23139))
                    {
                        Form1.datipompa.PressureLostTest = value.Trim();
                    }
                    else if (key == EmbeddedStringTable.LookupString(23116))
                    {
                        Form1.datipompa.Release = value.Trim();
                    }
                    else if (key == EmbeddedStringTable.LookupString(23108))
                    {
                        Form1.datipompa.Manufacturer = value.Trim();
                    }
                    else if (key == EmbeddedStringTable.LookupString(23097))
                    {
                        Form1.datipompa.PumpCode = value.Trim();
                    }
                    else if (key == EmbeddedStringTable.LookupString(23090))
                    {
                        Form1.datipompa.PumpType = value.Trim();
                    }
                    else if (key == EmbeddedStringTable.LookupString(23066))
                    {
                        Form1.datipompa.PumpEquipment = value.Trim();
                    }
                    else if (key == EmbeddedStringTable.LookupString(23048))
                    {
                        Form1.datipompa.PressureControl = value.Trim();
                    }
                    else if (key == EmbeddedStringTable.LookupString(23288))
                    {
                        Form1.datipompa.DRV_FileName = value.Trim();
                    }
                    else if (key == EmbeddedStringTable.LookupString(23277))
                    {
                        Form1.datipompa.PumpDirection = value.Trim();
                    }
                    else if (key == EmbeddedStringTable.LookupString(23267))
                    {
                        Form1.datipompa.RegulatorType = value.Trim();
                    }
                    else if (key == EmbeddedStringTable.LookupString(23249))
                    {
                        // Convert.ToInt16 parses the untrimmed value, and Int16 parsing allows
                        // whitespace around the digits. Non-numeric text throws FormatException
                        // and values outside -32768..32767 throw OverflowException; either one
                        // ends the load in the catch.
                        Form1.datipompa.WorkingTemperature = Convert.ToInt16(value);
                    }
                    else if (key == EmbeddedStringTable.LookupString(23228))
                    {
                        Form1.datipompa.InnerVolume = Convert.ToInt16(value);
                    }
                    else if (key == EmbeddedStringTable.LookupString(23216))
                    {
                        // Current-style values go through Form1.convertipunti instead of Convert,
                        // so their accepted format and failure behaviour are those of that helper.
                        Form1.datipompa.I_RegulatorCurrentForInjTests = Form1.convertipunti(value);
                    }
                    else if (key == EmbeddedStringTable.LookupString(23190))
                    {
                        Form1.datipompa.II_RegulatorCurrentForInjTests = Form1.convertipunti(value);
                    }
                    else if (key == EmbeddedStringTable.LookupString(23413))
                    {
                        Form1.datipompa.SwitchingCurrent = Form1.convertipunti(value);
                    }
                    else if (key == EmbeddedStringTable.LookupString(23398))
                    {
                        Form1.datipompa.MaximumRegulatorCurrent = Form1.convertipunti(value);
                    }
                    else if (key == EmbeddedStringTable.LookupString(23374))
                    {
                        Form1.datipompa.MinimumRegulatorCurrent = Form1.convertipunti(value);
                    }
                    else if (key == EmbeddedStringTable.LookupString(23350))
                    {
                        Form1.datipompa.SCV_HighVoltage = Form1.convertipunti(value);
                    }
                    else if (key == EmbeddedStringTable.LookupString(23334))
                    {
                        Form1.datipompa.SCV_CurrentLevel = Form1.convertipunti(value);
                    }
                    else if (key == EmbeddedStringTable.LookupString(23319))
                    {
                        Form1.datipompa.SCV_SlopeUp = Form1.convertipunti(value);
                    }
                    else if (key == EmbeddedStringTable.LookupString(23307))
                    {
                        // Unlike the other SCV_ values, the slope multiplier is kept as trimmed
                        // text and is not converted.
                        Form1.datipompa.SCV_SlopeMultiplier = value.Trim();
                    }
                    else if (key == EmbeddedStringTable.LookupString(23543))
                    {
                        // Sets the test type for all following lines until the next test-type
                        // line. It is never cleared, so one test type applies across several step
                        // lines in a row.
                        testType = value.Trim();
                    }
                    else if (key == EmbeddedStringTable.LookupString(23529))
                    {
                        // Step line: testType picks the array, NumericConstants.GetInt(2) is added
                        // to that test's Form1 counter, and the new counter becomes step. For
                        // example, a counter at c before the line puts this step at c + GetInt(2)
                        // and keeps that value, so the next step of the same test lands further
                        // along. This method only ever adds to the counters, so a second load
                        // continues after the steps of the first. If testType matches none of the
                        // six, step stays as it was and later field lines keep writing to the
                        // previous element.
                        if (testType == EmbeddedStringTable.LookupString(21743))
                        {
                            Form1.STEPS_TEST_AIRCLEANING += NumericConstants.GetInt(2);
                            step = Form1.STEPS_TEST_AIRCLEANING;
                            // The element at step must already exist in the array. An index past
                            // its end throws, and the catch ends the load.
                            Form1.test_aircleaning[step].Test = value.Trim();
                            // Each air-cleaning step clears the PressureLostTest value taken from
                            // the header. A PressureLostTest line that comes after this step sets
                            // it again.
                            Form1.datipompa.PressureLostTest = "";
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21731))
                        {
                            Form1.STEPS_TEST_LOWSPEED += NumericConstants.GetInt(2);
                            step = Form1.STEPS_TEST_LOWSPEED;
                            Form1.test_lowspeed[step].Test = value.Trim();
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21716))
                        {
                            Form1.STEPS_TEST_PRESSURELOST += NumericConstants.GetInt(2);
                            step = Form1.STEPS_TEST_PRESSURELOST;
                            Form1.test_pressurelost[step].Test = value.Trim();
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21705))
                        {
                            Form1.STEPS_TEST_EFFICIENCY += NumericConstants.GetInt(2);
                            step = Form1.STEPS_TEST_EFFICIENCY;
                            Form1.test_efficiency[step].Test = value.Trim();
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21692))
                        {
                            Form1.STEPS_TEST_REGULATOR += NumericConstants.GetInt(2);
                            step = Form1.STEPS_TEST_REGULATOR;
                            Form1.test_regulator[step].Test = value.Trim();
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21682))
                        {
                            Form1.STEPS_TEST_DENSOEXT += NumericConstants.GetInt(2);
                            step = Form1.STEPS_TEST_DENSOEXT;
                            Form1.test_densoext[step].Test = value.Trim();
                        }
                    }
                    else if (key == EmbeddedStringTable.LookupString(23526))
                    {
                        // From here on, field keys write into element step of the array chosen by
                        // testType. Vacuum is accepted for all six test types.
                        if (testType == EmbeddedStringTable.LookupString(21743))
                        {
                            Form1.test_aircleaning[step].Vacuum = value.Trim();
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21731))
                        {
                            Form1.test_lowspeed[step].Vacuum = value.Trim();
                            // A low-speed vacuum line also builds Form1.INFOVACUUM by putting the
                            // trimmed value between two table strings. Each later low-speed vacuum
                            // line replaces it, so it reflects the last one read.
                            Form1.INFOVACUUM = EmbeddedStringTable.LookupString(21675) + value.Trim() + EmbeddedStringTable.LookupString(21661);
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21716))
                        {
                            Form1.test_pressurelost[step].Vacuum = value.Trim();
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21705))
                        {
                            Form1.test_efficiency[step].Vacuum = value.Trim();
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21692))
                        {
                            Form1.test_regulator[step].Vacuum = value.Trim();
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21682))
                        {
                            Form1.test_densoext[step].Vacuum = value.Trim();
                        }
                    }
                    else if (key == EmbeddedStringTable.LookupString(23517))
                    {
                        // AdjustingTime has branches for only four test types, so under the
                        // air-cleaning or pressure-lost type this key is ignored. Convert.ToInt32
                        // accepts the full Int32 range, wider than the Int16 fields.
                        if (testType == EmbeddedStringTable.LookupString(21731))
                        {
                            Form1.test_lowspeed[step].AdjustingTime = Convert.ToInt32(value);
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21705))
                        {
                            Form1.test_efficiency[step].AdjustingTime = Convert.ToInt32(value);
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21692))
                        {
                            Form1.test_regulator[step].AdjustingTime = Convert.ToInt32(value);
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21682))
                        {
                            Form1.test_densoext[step].AdjustingTime = Convert.ToInt32(value);
                        }
                    }
                    else if (key == EmbeddedStringTable.LookupString(23507))
                    {
                        // TestTime has no pressure-lost branch; pressure-lost steps take their
                        // timing from the SlopeTime and MeasurementTime keys below.
                        if (testType == EmbeddedStringTable.LookupString(21743))
                        {
                            Form1.test_aircleaning[step].TestTime = Convert.ToInt16(value);
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21731))
                        {
                            Form1.test_lowspeed[step].TestTime = Convert.ToInt16(value);
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21705))
                        {
                            Form1.test_efficiency[step].TestTime = Convert.ToInt16(value);
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21692))
                        {
                            Form1.test_regulator[step].TestTime = Convert.ToInt16(value);
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21682))
                        {
                            Form1.test_densoext[step].TestTime = Convert.ToInt16(value);
                        }
                    }
                    else if (key == EmbeddedStringTable.LookupString(23492))
                    {
                        // MotorSpeed is accepted for all six test types, like Vacuum, Test and
                        // both regulator currents.
                        if (testType == EmbeddedStringTable.LookupString(21743))
                        {
                            Form1.test_aircleaning[step].MotorSpeed = Convert.ToInt16(value);
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21731))
                        {
                            Form1.test_lowspeed[step].MotorSpeed = Convert.ToInt16(value);
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21716))
                        {
                            Form1.test_pressurelost[step].MotorSpeed = Convert.ToInt16(value);
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21705))
                        {
                            Form1.test_efficiency[step].MotorSpeed = Convert.ToInt16(value);
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21692))
                        {
                            Form1.test_regulator[step].MotorSpeed = Convert.ToInt16(value);
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21682))
                        {
                            Form1.test_densoext[step].MotorSpeed = Convert.ToInt16(value);
                        }
                    }
                    else if (key == EmbeddedStringTable.LookupString(23487))
                    {
                        // SettedPressure has no pressure-lost branch, so under that type the key
                        // is ignored.
                        if (testType == EmbeddedStringTable.LookupString(21743))
                        {
                            Form1.test_aircleaning[step].SettedPressure = Convert.ToInt16(value);
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21731))
                        {
                            Form1.test_lowspeed[step].SettedPressure = Convert.ToInt16(value);
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21705))
                        {
                            Form1.test_efficiency[step].SettedPressure = Convert.ToInt16(value);
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21692))
                        {
                            Form1.test_regulator[step].SettedPressure = Convert.ToInt16(value);
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21682))
                        {
                            Form1.test_densoext[step].SettedPressure = Convert.ToInt16(value);
                        }
                    }
                    else if (key == EmbeddedStringTable.LookupString(23470))
                    {
                        // WarningPressure is written to test_pressurelost at step without checking
                        // testType. Under another test type it lands in the pressure-lost element
                        // at that other test's step index.
                        Form1.test_pressurelost[step].WarningPressure = Convert.ToInt16(value);
                    }
                    else if (key == EmbeddedStringTable.LookupString(23454))
                    {
                        // MinPressure is kept only for the low-speed and pressure-lost types; any
                        // other type ignores it.
                        if (testType == EmbeddedStringTable.LookupString(21731))
                        {
                            Form1.test_lowspeed[step].MinPressure = Convert.ToInt16(value);
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21716))
                        {
                            Form1.test_pressurelost[step].MinPressure = Convert.ToInt16(value);
                        }
                    }
                    else if (key == EmbeddedStringTable.LookupString(23442))
                    {
                        // Both regulator currents are parsed through convertipunti and accepted
                        // for all six test types.
                        if (testType == EmbeddedStringTable.LookupString(21743))
                        {
                            Form1.test_aircleaning[step].I_RegulatorCurrent = Form1.convertipunti(value);
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21731))
                        {
                            Form1.test_lowspeed[step].I_RegulatorCurrent = Form1.convertipunti(value);
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21716))
                        {
                            Form1.test_pressurelost[step].I_RegulatorCurrent = Form1.convertipunti(value);
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21705))
                        {
                            Form1.test_efficiency[step].I_RegulatorCurrent = Form1.convertipunti(value);
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21692))
                        {
                            Form1.test_regulator[step].I_RegulatorCurrent = Form1.convertipunti(value);
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21682))
                        {
                            Form1.test_densoext[step].I_RegulatorCurrent = Form1.convertipunti(value);
                        }
                    }
                    else if (key == EmbeddedStringTable.LookupString(21629))
                    {
                        if (testType == EmbeddedStringTable.LookupString(21743))
                        {
                            Form1.test_aircleaning[step].II_RegulatorCurrent = Form1.convertipunti(value);
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21731))
                        {
                            Form1.test_lowspeed[step].II_RegulatorCurrent = Form1.convertipunti(value);
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21716))
                        {
                            Form1.test_pressurelost[step].II_RegulatorCurrent = Form1.convertipunti(value);
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21705))
                        {
                            Form1.test_efficiency[step].II_RegulatorCurrent = Form1.convertipunti(value);
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21692))
                        {
                            Form1.test_regulator[step].II_RegulatorCurrent = Form1.convertipunti(value);
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21682))
                        {
                            Form1.test_densoext[step].II_RegulatorCurrent = Form1.convertipunti(value);
                        }
                    }
                    else if (key == EmbeddedStringTable.LookupString(21609))
                    {
                        // SlopeTime and MeasurementTime, like WarningPressure, always go to
                        // test_pressurelost at the current step, whatever testType is.
                        Form1.test_pressurelost[step].SlopeTime = Convert.ToInt16(value);
                    }
                    else if (key == EmbeddedStringTable.LookupString(21603))
                    {
                        Form1.test_pressurelost[step].MeasurementTime = Convert.ToInt16(value);
                    }
                    else if (key == EmbeddedStringTable.LookupString(21587))
                    {
                        // The flow limits (minimum and maximum flow and back flow) exist only for
                        // the low-speed, efficiency and regulator types; the other types ignore
                        // them.
                        if (testType == EmbeddedStringTable.LookupString(21731))
                        {
                            Form1.test_lowspeed[step].MinFlow = Form1.convertipunti(value);
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21705))
                        {
                            Form1.test_efficiency[step].MinFlow = Form1.convertipunti(value);
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21692))
                        {
                            Form1.test_regulator[step].MinFlow = Form1.convertipunti(value);
                        }
                    }
                    else if (key == EmbeddedStringTable.LookupString(21579))
                    {
                        if (testType == EmbeddedStringTable.LookupString(21731))
                        {
                            Form1.test_lowspeed[step].MinBackFlow = Form1.convertipunti(value);
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21705))
                        {
                            Form1.test_efficiency[step].MinBackFlow = Form1.convertipunti(value);
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21692))
                        {
                            Form1.test_regulator[step].MinBackFlow = Form1.convertipunti(value);
                        }
                    }
                    else if (key == EmbeddedStringTable.LookupString(21567))
                    {
                        if (testType == EmbeddedStringTable.LookupString(21731))
                        {
                            Form1.test_lowspeed[step].MaxFlow = Form1.convertipunti(value);
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21705))
                        {
                            Form1.test_efficiency[step].MaxFlow = Form1.convertipunti(value);
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21692))
                        {
                            Form1.test_regulator[step].MaxFlow = Form1.convertipunti(value);
                        }
                    }
                    else if (key == EmbeddedStringTable.LookupString(21559))
                    {
                        if (testType == EmbeddedStringTable.LookupString(21731))
                        {
                            Form1.test_lowspeed[step].MaxBackFlow = Form1.convertipunti(value);
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21705))
                        {
                            Form1.test_efficiency[step].MaxBackFlow = Form1.convertipunti(value);
                        }
                        else if (testType == EmbeddedStringTable.LookupString(21692))
                        {
                            Form1.test_regulator[step].MaxBackFlow = Form1.convertipunti(value);
                        }
                    }
                    else if (key == EmbeddedStringTable.LookupString(21547))
                    {
                        // The SCV keys always go to test_densoext at the current step, regardless
                        // of testType. Convert.ToBoolean accepts "True" or "False" in any letter
                        // case, with surrounding whitespace, and any other text throws
                        // FormatException.
                        Form1.test_densoext[step].SCV1_Enable = Convert.ToBoolean(value);
                    }
                    else if (key == EmbeddedStringTable.LookupString(21535))
                    {
                        Form1.test_densoext[step].SCV2_Enable = Convert.ToBoolean(value);
                    }
                    else if (key == EmbeddedStringTable.LookupString(21523))
                    {
                        // The duty cycle is parsed as Int16, so it is limited to -32768..32767
                        // like the other Int16 fields.
                        Form1.test_densoext[step].SCV_DutyCycle = Convert.ToInt16(value);
                    }
                    else if (key == EmbeddedStringTable.LookupString(21505))
                    {
                        Form1.test_densoext[step].NominalFlow = Form1.convertipunti(value);
                    }
                    else if (key == EmbeddedStringTable.LookupString(21749))
                    {
                        // FlowRange is the last key checked; a line whose key is still unmatched
                        // at this point is ignored.
                        Form1.test_densoext[step].FlowRange = Convert.ToInt16(value);
                    }
                }
            }
            catch (Exception ex)
            {
                // ex.ToString() shows the exception type, message and stack trace, and the method
                // then returns normally. Every field assigned before the failing line keeps its
                // new value, so datipompa and the test arrays can hold a mix of this file and the
                // state that was there before.
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
