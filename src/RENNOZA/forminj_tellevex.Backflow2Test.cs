/*
 * Runs a backflow injector test one step per call, with FASE_TEST as the phase counter. The switch
 * key is FASE_TEST minus a constant lookup, and a step that finishes adds that same lookup to
 * FASE_TEST; a step still waiting on a condition returns without changing it and is entered again
 * on the next call. Case 0 prepares the outputs, the flow window and the pump target, case 1 waits
 * for rail pressure, case 2 fills the ASKINJ command bytes, and case 3 stores the measured flow in
 * the result list and the Form1 report rows. The window bounds sogliamin and sogliamax are fields,
 * so they carry over from case 0 to case 3.
 */
using System;


using System.Data;

using System.Drawing;


using System.Windows.Forms;

namespace RENNOZA

{
    public partial class forminj_tellevex : Form

    {

        public void TEST_BACKFLOW2() {

            // Each call runs at most one case; a key outside 0 to 3 falls to default and returns
            // without touching any state.
            switch (FASE_TEST - NumericConstants.GetInt(2)) {

                default:

                    return;

                case 0 :

                    // Case 0 runs again in full on every call until one of the machine branches
                    // advances FASE_TEST, so StartInjectorTest, the output bits and the labels
                    // below are reapplied each time while an operator prompt is still open.
                    StartInjectorTest();

                    label_step.Text = EmbeddedStringTable.LookupString(45754);

                    Form1.DRV_OUT1.bit1 = NumericConstants.GetInt(1) != 0;

                    Form1.DRV_OUT1.bit2 = NumericConstants.GetInt(2) != 0;

                    if (ABILITA_KEC) {

                        Form1.DRV_OUT2.bit1 = NumericConstants.GetInt(2) != 0;

                        Form1.DRV_OUT2.bit0 = NumericConstants.GetInt(1) != 0;

                    }

                    // When both ABILITA_KEC and ABILITA_KEP are set, this block runs second, so
                    // its bit0 and bit1 values are the ones that stay.
                    if (ABILITA_KEP) {

                        Form1.DRV_OUT2.bit0 = NumericConstants.GetInt(2) != 0;

                        Form1.DRV_OUT2.bit1 = NumericConstants.GetInt(1) != 0;

                    }

                    // The window is symmetric around NominalFlow. For example, if NominalFlow is
                    // 50 and FlowRange divided by the lookup gives 0.1, range is 5 and the pass
                    // window below becomes 45 to 55.
                    range = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].FlowRange / NumericConstants.GetFloat(10) * Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow;

                    sogliamin = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - range;

                    sogliamax = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow + range;

                    label_nominal.Text = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow.ToString(EmbeddedStringTable.LookupString(45750)) + EmbeddedStringTable.LookupString(45746);

                    label_range.Text = EmbeddedStringTable.LookupString(45738) + range.ToString(EmbeddedStringTable.LookupString(45750)) + EmbeddedStringTable.LookupString(45746);

                    label_nominal_coding.Text = EmbeddedStringTable.LookupString(45754);

                    label_range_coding.Text = EmbeddedStringTable.LookupString(45754);

                    ResultList.Items[INDICE_TEST].BackColor = Color.LightGreen;

                    // The three machine types are checked in turn against MACHINE in upper case;
                    // if none of them matches, FASE_TEST never advances and case 0 repeats on
                    // every call.
                    if (Form1.MACHINE.ToUpper() == EmbeddedStringTable.LookupString(45735)) {

                        Form1.PRESSIONEDAOTTENERE = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].SettedPressure;

                        VELOCITA1000RPM = NumericConstants.GetInt(2) != 0;

                        StatusLabel.Text = EmbeddedStringTable.LookupString(45726);

                        StatusLabel.Visible = NumericConstants.GetInt(2) != 0;

                        SetPumpCurrent();

                        // This machine type moves on at once, with no operator prompt.
                        FASE_TEST += NumericConstants.GetInt(2);

                    }

                    if (Form1.MACHINE.ToUpper() == EmbeddedStringTable.LookupString(45712)) {

                        // For this machine type, Form1.fm's panel is moved into this form's panel1
                        // at a fixed position and size to show a prompt, and the step advances
                        // only after fm.responso becomes true.
                        chart1.Visible = NumericConstants.GetInt(1) != 0;

                        string e = EmbeddedStringTable.LookupString(45704) + Form1.VELOCITA.ToString() + EmbeddedStringTable.LookupString(45947);

                        Form1.fm.SetMeggage(e);

                        Form1.fm.panel1.Parent = panel1;

                        Form1.fm.panel1.Location = new Point(NumericConstants.GetInt(531), NumericConstants.GetInt(44));

                        Form1.fm.panel1.Size = new Size(NumericConstants.GetInt(545), NumericConstants.GetInt(355));

                        Form1.fm.panel1.BringToFront();

                        // Once there is an answer, responso is cleared so that a later prompt
                        // waits again, and the panel is returned to Form1.fm before the pump is
                        // set up.
                        if (Form1.fm.responso) {

                            Form1.fm.responso = NumericConstants.GetInt(1) != 0;

                            Form1.fm.panel1.Parent = Form1.fm;

                            Form1.fm.SetMeggage("");

                            Form1.fm.SetMeggage("");

                            StatusLabel.Text = EmbeddedStringTable.LookupString(45726);

                            StatusLabel.Visible = NumericConstants.GetInt(2) != 0;

                            // Here the pressure target is set only after the answer, while the
                            // next branch sets it before its prompt because its message includes
                            // that value.
                            Form1.PRESSIONEDAOTTENERE = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].SettedPressure;

                            SetPumpCurrent();

                            FASE_TEST += NumericConstants.GetInt(2);

                        }

                    }

                    if (Form1.MACHINE.ToUpper() == EmbeddedStringTable.LookupString(45936)) {

                        Form1.PRESSIONEDAOTTENERE = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].SettedPressure;

                        chart1.Visible = NumericConstants.GetInt(1) != 0;

                        // Array slots that are never assigned stay null, and string.Concat treats
                        // null as empty, so only the filled slots make up the message.
                        string[] messageParts = new string[NumericConstants.GetInt(9)];

                        messageParts[NumericConstants.GetInt(1)] = EmbeddedStringTable.LookupString(45704);

                        messageParts[NumericConstants.GetInt(2)] = Form1.VELOCITA.ToString();

                        messageParts[NumericConstants.GetInt(6)] = EmbeddedStringTable.LookupString(45928);

                        // This reads the PRESSIONEDAOTTENERE just assigned above, so the
                        // assignment has to come first.
                        messageParts[NumericConstants.GetInt(7)] = Form1.PRESSIONEDAOTTENERE.ToString(EmbeddedStringTable.LookupString(45900));

                        messageParts[NumericConstants.GetInt(8)] = EmbeddedStringTable.LookupString(45902);

                        string s = string.Concat(messageParts);

                        Form1.fm.SetMeggage(s);

                        Form1.fm.panel1.Parent = panel1;

                        Form1.fm.panel1.Location = new Point(NumericConstants.GetInt(531), NumericConstants.GetInt(44));

                        Form1.fm.panel1.Size = new Size(NumericConstants.GetInt(545), NumericConstants.GetInt(355));

                        Form1.fm.panel1.BringToFront();

                        if (Form1.fm.responso) {

                            Form1.fm.responso = NumericConstants.GetInt(1) != 0;

                            Form1.fm.panel1.Parent = Form1.fm;

                            Form1.fm.SetMeggage("");

                            StatusLabel.Text = EmbeddedStringTable.LookupString(45726);

                            StatusLabel.Visible = NumericConstants.GetInt(2) != 0;

                            SetPumpCurrent();

                            FASE_TEST += NumericConstants.GetInt(2);

                        }

                    }

                    return;

                case 1 :

                    // These counters grow on every call made while case 1 waits, not once per
                    // test.
                    Form1.TimeCounters.numero_tests += NumericConstants.GetInt(2);

                    Form1.TimeCounters.test_iniettori += NumericConstants.GetInt(2);

                    // The pressure is accepted when it lies strictly inside the target plus or
                    // minus the lookup tolerance; the step then advances without checking the
                    // time.
                    if (Form1.storagedata.presrail > Form1.PRESSIONEDAOTTENERE - NumericConstants.GetDouble(16) && Form1.storagedata.presrail < Form1.PRESSIONEDAOTTENERE + NumericConstants.GetDouble(16)) {

                        FASE_TEST += NumericConstants.GetInt(2);

                        return;

                    }

                    // The step keeps waiting while QUANTOMANCA is at least progressBar1.Maximum
                    // minus AdjustingTime. For example, with a Maximum of 100 and an AdjustingTime
                    // of 20, it waits while QUANTOMANCA is 80 or more.
                    if (Form1.QUANTOMANCA >= progressBar1.Maximum - Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].AdjustingTime) {

                        return;

                    }

                    // Once the adjusting time is over, a pressure strictly outside the window
                    // marks the test with the failure text, stops it through DISATTIVAZIONE_TEST
                    // and tells the operator.
                    if (Form1.storagedata.presrail < Form1.PRESSIONEDAOTTENERE - NumericConstants.GetDouble(16) || Form1.storagedata.presrail > Form1.PRESSIONEDAOTTENERE + NumericConstants.GetDouble(16)) {

                        stato_test[INDICE_TEST] = EmbeddedStringTable.LookupString(45899);

                        StatusLabel.Visible = NumericConstants.GetInt(1) != 0;

                        DISATTIVAZIONE_TEST();

                        MessageBox.Show(EmbeddedStringTable.LookupString(45882));

                        return;

                    }

                    // Execution reaches this point only when the reading lies exactly on a window
                    // edge, since the two checks above cover every other ordered value.
                    StatusLabel.Visible = NumericConstants.GetInt(1) != 0;

                    FASE_TEST += NumericConstants.GetInt(2);

                    return;

                case 2 :

                    // This flag and the whole ASKINJ block below are written again on every call
                    // until the measurement time is reached.
                    Form1.PCINFO1.bit0 = NumericConstants.GetInt(1) != 0;

                    // The injector type selects the fixed header bytes and the timing layout; the
                    // other values are scaled into single bytes, and the casts drop any fraction.
                    if (Form1.datiiniettore[INIETTORE_DA_TESTARE].InjectorType == EmbeddedStringTable.LookupString(46072)) {

                        Form1.ASKINJ[NumericConstants.GetInt(6)] = (byte)NumericConstants.GetInt(19);

                        if (Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer == EmbeddedStringTable.LookupString(46071)) {

                            Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(8);

                        } else {

                            Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(0);

                        }

                        Form1.ASKINJ[NumericConstants.GetInt(8)] = (byte)NumericConstants.GetInt(2);

                        Form1.ASKINJ[NumericConstants.GetInt(9)] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].HighVoltage * NumericConstants.GetFloat(60));

                        // InjectionRate times one lookup is split by another lookup into quotient
                        // and remainder bytes. For example, with a product of 45 and a divisor of
                        // 4, the first byte gets 11 and the second gets 1.
                        Form1.ASKINJ[NumericConstants.GetInt(10)] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) / NumericConstants.GetInt(4));

                        Form1.ASKINJ[NumericConstants.GetInt(5)] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) % NumericConstants.GetInt(4));

                        // Each time is turned into BASETEMPI ticks and sent as two bytes: the tick
                        // count divided by the base lookup (truncated) and the remainder.
                        Form1.ASKINJ[NumericConstants.GetInt(0)] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI / NumericConstants.GetFloat(61));

                        Form1.ASKINJ[NumericConstants.GetInt(11)] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI % NumericConstants.GetFloat(61));

                        Form1.ASKINJ[NumericConstants.GetInt(12)] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI / NumericConstants.GetFloat(61));

                        Form1.ASKINJ[NumericConstants.GetInt(13)] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI % NumericConstants.GetFloat(61));

                        if (MOSTRA_TEMPO_DI_APERTURA[INIETTORE_DA_TESTARE]) {

                            // This is called after the timing bytes have been written, so it sees
                            // their final values.
                            Form1.common.CORREGGI_CICLIMACCHINA(INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE);

                        }

                        Form1.ASKINJ[NumericConstants.GetInt(14)] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].SlopeUp / NumericConstants.GetDouble(25));

                        Form1.ASKINJ[NumericConstants.GetInt(15)] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].SlopeDown / NumericConstants.GetDouble(25));

                        Form1.ASKINJ[NumericConstants.GetInt(16)] = (byte)Form1.datiiniettore[INIETTORE_DA_TESTARE].InRushLevel;

                        Form1.ASKINJ[NumericConstants.GetInt(17)] = (byte)Form1.datiiniettore[INIETTORE_DA_TESTARE].HoldLevel;

                    } else {

                        // In this layout only HoldTime fills the split timing slots, and OnTime
                        // and OffTime go out as amounts subtracted from constant lookups instead
                        // of as inrush data.
                        Form1.ASKINJ[NumericConstants.GetInt(6)] = (byte)NumericConstants.GetInt(15);

                        Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(6);

                        Form1.ASKINJ[NumericConstants.GetInt(8)] = (byte)NumericConstants.GetInt(2);

                        Form1.ASKINJ[NumericConstants.GetInt(9)] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].HighVoltage * NumericConstants.GetFloat(60));

                        Form1.ASKINJ[NumericConstants.GetInt(10)] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) / NumericConstants.GetInt(4));

                        Form1.ASKINJ[NumericConstants.GetInt(5)] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) % NumericConstants.GetInt(4));

                        Form1.ASKINJ[NumericConstants.GetInt(0)] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI / NumericConstants.GetFloat(61));

                        Form1.ASKINJ[NumericConstants.GetInt(11)] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI % NumericConstants.GetFloat(61));

                        if (MOSTRA_TEMPO_DI_APERTURA[INIETTORE_DA_TESTARE]) {

                            // The two hold-time bytes are passed by reference, so SplitPair can
                            // rewrite them in place; it has to run after both are computed.
                            PairCodec.SplitPair(ref Form1.ASKINJ[NumericConstants.GetInt(0)], ref Form1.ASKINJ[NumericConstants.GetInt(11)]);

                        }

                        Form1.ASKINJ[NumericConstants.GetInt(12)] = (byte)(NumericConstants.GetFloat(61) - Form1.datiiniettore[INIETTORE_DA_TESTARE].OnTime / Form1.BASETEMPI);

                        Form1.ASKINJ[NumericConstants.GetInt(13)] = (byte)(NumericConstants.GetDouble(12) - Form1.datiiniettore[INIETTORE_DA_TESTARE].OffTime / NumericConstants.GetDouble(25));

                    }

                    // Once QUANTOMANCA is at or below MeasurementTime, the chart is set up and the
                    // phase advances.
                    if (Form1.QUANTOMANCA > Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].MeasurementTime) {

                        return;

                    }

                    SetupChartStrip();

                    FASE_TEST += NumericConstants.GetInt(2);

                    return;

                case 3 :

                    // The step waits until QUANTOMANCA drops below the lookup threshold before
                    // reading the result.
                    if (Form1.QUANTOMANCA >= NumericConstants.GetInt(2)) {

                        return;

                    }

                    Form1.PCINFO1.bit0 = NumericConstants.GetInt(1) != 0;

                    StatusLabel.Visible = NumericConstants.GetInt(1) != 0;

                    stato_test[INDICE_TEST] = EmbeddedStringTable.LookupString(46062);

                    ResultList.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;

                    // The flow reading taken at this moment becomes the test result shown in the
                    // list and written to the report.
                    RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] = Form1.storagedata.fluxinj;

                    ResultList.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString(EmbeddedStringTable.LookupString(45750));

                    // The report row index is advanced before the row is written, so each
                    // completed test fills a new row.
                    Form1.riga_report[INIETTORE_DA_TESTARE] += NumericConstants.GetInt(2);

                    Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].nometest = EmbeddedStringTable.LookupString(46055);

                    // The nominal column records the sogliamin to sogliamax window from case 0,
                    // not the nominal flow itself.
                    Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_nominali = sogliamin.ToString(EmbeddedStringTable.LookupString(45750)) + EmbeddedStringTable.LookupString(46042) + sogliamax.ToString(EmbeddedStringTable.LookupString(45750)) + EmbeddedStringTable.LookupString(45746);

                    Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_test = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString(EmbeddedStringTable.LookupString(45750)) + EmbeddedStringTable.LookupString(45746);

                    // The window is inclusive at both ends, so a result exactly equal to sogliamin
                    // or sogliamax passes.
                    if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] >= sogliamin && RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] <= sogliamax) {

                        ResultList.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(7)].Text = EmbeddedStringTable.LookupString(46038);

                        Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = EmbeddedStringTable.LookupString(46033);

                    } else {

                        ResultList.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(7)].Text = EmbeddedStringTable.LookupString(46030);

                        Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = EmbeddedStringTable.LookupString(46027);

                    }

                    // FASE_TEST is set to the value the switch subtracts, so the next call has a
                    // key of zero.
                    FASE_TEST = NumericConstants.GetInt(2);

                    return;

            }

        }

    }

}
