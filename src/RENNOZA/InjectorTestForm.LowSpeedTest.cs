/*
 * Runs one tick of a low-speed fuel-delivery test for the selected injector as a four-phase state
 * machine on FASE_TEST, which moves through phases 200, 201, 202 and 203 and then back to 200.
 * Phase 200 derives the pass band, the countdown and the target rail pressure from Form1.datitest
 * and Form1.datiiniettore. Phase 201 waits for the rail pressure. Phase 202 rewrites the
 * Form1.ASKINJ drive bytes on each tick until the adjusting time has run out. Phase 203 waits for
 * the countdown to end, stores the measured flow in RISULTATO_TEST and a new Form1.datatest report
 * row, and for coding injectors decides a coding outcome. STEP_ATTUALE and CORREZIONE_ATTUALE
 * carry over between cycles: phase 202 adds CORREZIONE_ATTUALE to HoldTime, and setup keeps it
 * whenever the step there is above 1.
 */
#pragma warning disable 108

using System;
using System.Windows.Forms;

namespace RENNOZA
{
    public partial class InjectorTestForm : Form
    {
        /// <summary>
        /// Each call runs only the case for the current phase and moves FASE_TEST on by at most one
        /// step, so the method must be called repeatedly. The cases are written out of order, but
        /// control runs 200, 201, 202, 203 and back to 200. Form1.QUANTOMANCA is assigned here only
        /// in phase 200, so the later phases advance only as other code changes it or
        /// Form1.storagedata between calls.
        /// </summary>
        public void TEST_LOWSPEED()
        {
            // StartTest and the other steps start a test at FASE_TEST 1, which is phase 200 here.
            switch (FASE_TEST + 199)
            {
                // Waits for the rail pressure to settle within 2 of Form1.PRESSIONEDAOTTENERE,
                // with both limits excluded. With a target of 300, a reading of 299.1 moves on to
                // phase 202 at once.
                case 201:
                    {
                        if (Form1.storagedata.presrail > Form1.PRESSIONEDAOTTENERE - 2f
                            && Form1.storagedata.presrail < Form1.PRESSIONEDAOTTENERE + 2f)
                        {
                            FASE_TEST++;
                            break;
                        }

                        // Outside that band the test keeps waiting until QUANTOMANCA drops below
                        // progressBar1.Maximum minus AdjustingTime. With a maximum of 100 and an
                        // adjusting time of 20, the wait ends once QUANTOMANCA is under 80.
                        if (Form1.QUANTOMANCA <
                            progressBar1.Maximum - Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].AdjustingTime)
                        {
                            // Both limits are excluded from this failure test as well, so a
                            // reading of exactly target - 2 or target + 2 moves on instead of
                            // stopping. With a target of 300, a reading of 297.5 stops the test
                            // and a reading of 298.0 moves on.
                            if (Form1.storagedata.presrail < Form1.PRESSIONEDAOTTENERE - 2f
                                || Form1.storagedata.presrail > Form1.PRESSIONEDAOTTENERE + 2f)
                            {
                                stato_test[INDICE_TEST] = "STOP TEST (LOW PRESSURE ON RAIL)";
                                statusLabel.Visible = false;
                                // DISATTIVAZIONE_TEST runs before the message box, and the message
                                // box is modal, so it blocks this call until it is closed.
                                DISATTIVAZIONE_TEST();
                                MessageBox.Show("Low pressure on the rail!\r\nTest interrupted!");
                                break;
                            }

                            // statusLabel is hidden on either path out of the wait once the
                            // adjusting time has passed. It stays visible when the pressure
                            // settles in band first, until phase 203 completes.
                            statusLabel.Visible = false;
                            FASE_TEST++;
                        }

                        break;
                    }

                // Runs on every tick until the adjusting time is used up, so the ASKINJ bytes are
                // recomputed on each call from the current data and CORREZIONE_ATTUALE.
                // PCINFO1.bit0 stays set from here until phase 203 completes.
                case 202:
                    {
                        Form1.PCINFO1.bit0 = true;
                        if (CODIFICA_INJ[INIETTORE_DA_TESTARE])
                        {
                            codingStatusLabel.Text = "CODING";
                            // The label shows CORREZIONE_ATTUALE offset by 300 and passed to
                            // DecimalToBase with base 16. A correction of -20 is passed as 280.
                            label_tempoapertura.Text =
                                Form1.DecimalToBase(CORREZIONE_ATTUALE + 300, 16);
                        }
                        else
                        {
                            codingStatusLabel.Text = "RE-ADAPTIVE";
                        }

                        // The injector type picks one of two layouts for the ASKINJ bytes from 2
                        // onward. An injector whose type is exactly "OUTSIDE OPENING" fills bytes
                        // 2 to 15, and any other type fills bytes 2 to 11. The comparison is exact
                        // and case-sensitive.
                        if (Form1.datiiniettore[INIETTORE_DA_TESTARE].InjectorType == "OUTSIDE OPENING")
                        {
                            Form1.ASKINJ[2] = 6;
                            // The Manufacturer string selects between two fixed values for byte 3,
                            // again by an exact, case-sensitive match.
                            if (Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer == "THINK DIESEL PARTS")
                            {
                                Form1.ASKINJ[3] = 26;
                            }
                            else
                            {
                                Form1.ASKINJ[3] = 20;
                            }

                            Form1.ASKINJ[4] = 1;
                            // HighVoltage is sent in tenths, so 5.5 becomes 55 before the byte
                            // cast.
                            Form1.ASKINJ[5] =
                                (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].HighVoltage * 10);
                            // The rate times 100 is split into a high byte and a low byte. A rate
                            // of 12.5 gives 1250, which is sent as 4 and 226, since 4 * 256 + 226
                            // = 1250.
                            Form1.ASKINJ[6] =
                                (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * 100
                                       / 256);
                            Form1.ASKINJ[7] =
                                (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * 100 %
                                       256);
                            // Times are converted to BASETEMPI units and split into the quotient
                            // and the remainder by 61, so 130 units are sent as 2 and 8 (2 * 61 +
                            // 8). Each remainder byte stays below 61. The quotient must fit in a
                            // byte.
                            Form1.ASKINJ[8] =
                                (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InRushTime
                                       / Form1.BASETEMPI / 61);
                            Form1.ASKINJ[9] =
                                (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InRushTime
                                       / Form1.BASETEMPI % 61);
                            // This is where CORREZIONE_ATTUALE enters the drive bytes. With a
                            // HoldTime of 400, a correction of -20 and a BASETEMPI of 2, the
                            // result is 190 units, which are sent as 3 and 7.
                            Form1.ASKINJ[10] =
                                (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime
                                        + CORREZIONE_ATTUALE) / Form1.BASETEMPI / 61);
                            Form1.ASKINJ[11] =
                                (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime
                                        + CORREZIONE_ATTUALE) / Form1.BASETEMPI % 61);
                            // CORREGGI_CICLIMACCHINA is called only after bytes 10 and 11 hold the
                            // corrected hold time, and before the slope and level bytes are set.
                            if (MOSTRA_TEMPO_DI_APERTURA[INIETTORE_DA_TESTARE])
                            {
                                Form1.common.CORREGGI_CICLIMACCHINA(INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE);
                            }

                            // Slopes are sent in units of 40, so a SlopeUp of 800 becomes 20. The
                            // in-rush and hold levels are cast to byte as they are.
                            Form1.ASKINJ[12] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].SlopeUp / 40);
                            Form1.ASKINJ[13] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].SlopeDown / 40);
                            Form1.ASKINJ[14] =
                                (byte)Form1.datiiniettore[INIETTORE_DA_TESTARE].InRushLevel;
                            Form1.ASKINJ[15] =
                                (byte)Form1.datiiniettore[INIETTORE_DA_TESTARE].HoldLevel;
                        }
                        else
                        {
                            // This layout has no in-rush bytes, so the corrected hold time moves
                            // up to bytes 8 and 9.
                            Form1.ASKINJ[2] = 2;
                            Form1.ASKINJ[3] = 6;
                            Form1.ASKINJ[4] = 1;
                            Form1.ASKINJ[5] =
                                (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].HighVoltage * 10);
                            Form1.ASKINJ[6] =
                                (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * 100
                                       / 256);
                            Form1.ASKINJ[7] =
                                (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * 100 %
                                       256);
                            Form1.ASKINJ[8] =
                                (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime
                                        + CORREZIONE_ATTUALE) / Form1.BASETEMPI / 61);
                            Form1.ASKINJ[9] =
                                (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime
                                        + CORREZIONE_ATTUALE) / Form1.BASETEMPI % 61);
                            if (MOSTRA_TEMPO_DI_APERTURA[INIETTORE_DA_TESTARE])
                            {
                                // SplitPair gets the two hold-time bytes by reference. It runs
                                // after both bytes are written and before the timing bytes 10 and
                                // 11 are set.
                                PairCodec.SplitPair(ref Form1.ASKINJ[8], ref Form1.ASKINJ[9]);
                            }

                            // Byte 10 counts down from 61 by the on-time in BASETEMPI units. Byte
                            // 11 counts down from 200 by the off-time in units of 40, so an
                            // OffTime of 2000 gives 150.
                            Form1.ASKINJ[10] =
                                (byte)(61 - Form1.datiiniettore[INIETTORE_DA_TESTARE].OnTime / Form1.BASETEMPI);
                            Form1.ASKINJ[11] =
                                (byte)(200
                                       - Form1.datiiniettore[INIETTORE_DA_TESTARE].OffTime
                                       / 40);
                        }

                        // Setup set QUANTOMANCA to MeasurementTime plus AdjustingTime, so this
                        // moves on once the adjusting share has run down. BuildChartStrips is
                        // called only at this transition.
                        if (Form1.QUANTOMANCA <= Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].MeasurementTime)
                        {
                            BuildChartStrips();
                            FASE_TEST++;
                        }

                        break;
                    }

                case 203:
                    {
                        // The measurement ends once the countdown drops below 2. Until then, each
                        // tick in this phase does nothing.
                        if (Form1.QUANTOMANCA < 2)
                        {
                            stato_test[INDICE_TEST] = "End (COMPLETED)";
                            ResultsList.Items[INDICE_TEST].BackColor = System.Drawing.Color.LightSkyBlue;
                            statusLabel.Visible = false;
                            FASE_TEST = 2;
                            Form1.PCINFO1.bit0 = false;
                            // RISULTATO_TEST keeps the raw flow, while the grid and the report
                            // show it with two decimals.
                            RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] = Form1.storagedata.fluxinj;
                            ResultsList.Items[INDICE_TEST].SubItems[2].Text = Form1.storagedata.fluxinj.ToString("#0.00");
                            // Setup adds 1 to STEP_ATTUALE, so the value is 2 on the first
                            // measured cycle after the step was left at 1. The flow of that cycle
                            // is kept as portata_iniziale and later shown as the starting value in
                            // the second make's report.
                            if (STEP_ATTUALE == 2)
                            {
                                Form1.common.portata_iniziale = Form1.storagedata.fluxinj.ToString("#0.00");
                            }

                            // Each measurement advances the report row by 1, so results never
                            // overwrite an earlier row for this injector.
                            Form1.riga_report[INIETTORE_DA_TESTARE] += 1;
                            // If riga_report passes the second bound of datatest, this write and
                            // the ones after it throw IndexOutOfRangeException.
                            Form1.datatest[INIETTORE_DA_TESTARE,
                                Form1.riga_report[INIETTORE_DA_TESTARE]].nometest =
                                "Fuel Delivery";
                            // For a non-coding injector the verdict uses the sogliamin to
                            // sogliamax band from setup, inclusive at both ends. With a band of 38
                            // to 42, a result of 42.00 passes and 42.01 does not.
                            if (!CODIFICA_INJ[INIETTORE_DA_TESTARE])
                            {
                                Form1.datatest[INIETTORE_DA_TESTARE,
                                        Form1.riga_report[INIETTORE_DA_TESTARE]].valori_nominali =
                                    sogliamin.ToString("#0.00") + " to " + sogliamax.ToString("#0.00")
                                    + " g/min";
                                Form1.datatest[INIETTORE_DA_TESTARE,
                                        Form1.riga_report[INIETTORE_DA_TESTARE]].valori_test =
                                    RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("#0.00")
                                    + " g/min";
                                if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] >= sogliamin
                                    && RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] <= sogliamax)
                                {
                                    ResultsList.Items[INDICE_TEST].SubItems[3].Text = "PASSED";
                                    Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito
                                        = "PASSED";
                                }
                                else
                                {
                                    ResultsList.Items[INDICE_TEST].SubItems[3].Text = "NOT PASSED";
                                    Form1.datatest[INIETTORE_DA_TESTARE,
                                            Form1.riga_report[INIETTORE_DA_TESTARE]].esito
                                        = "NOT PASSED";
                                }
                            }

                            // IMA_DELTA1 is nominal minus measured, so it is positive when the
                            // injector delivers too little: a nominal of 40 and a result of 38.6
                            // give 1.4. StoreFlowDeviation runs after the delta is set and before
                            // any clamping below.
                            IMA_DELTA1 =
                                Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow
                                - RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE];
                            StoreFlowDeviation();
                            if (CODIFICA_INJ[INIETTORE_DA_TESTARE])
                            {
                                // The coded row first gets the raw delta as its codifica text. The
                                // first make below may overwrite it.
                                Form1.datatest[INIETTORE_DA_TESTARE,
                                    Form1.riga_report[INIETTORE_DA_TESTARE]].codifica =
                                    IMA_DELTA1.ToString("#0.00");
                                // The coding band is plus or minus CodingFlowRange in g/min when
                                // that value is above 1. A nominal of 40 and a CodingFlowRange of
                                // 3 give 37 to 43. A CodingFlowRange of 1 or less falls back to
                                // FlowRange / 100 times nominal, like the setup band.
                                if (Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange > 1)
                                {
                                    ottimalemin =
                                        Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow
                                        - Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE]
                                            .CodingFlowRange;
                                    ottimalemax
                                        = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow
                                        + Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE]
                                            .CodingFlowRange;
                                }
                                else
                                {
                                    ottimalemin =
                                        Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].FlowRange / 100
                                        * Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow;
                                    ottimalemin =
                                        Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow
                                        - ottimalemin;
                                    ottimalemax =
                                        Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].FlowRange / 100
                                        * Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow;
                                    ottimalemax =
                                        Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow
                                        + ottimalemax;
                                }

                                // Only Ixdalin and Delphi give a coding verdict. Any other make
                                // leaves the coded row without an esito. A null Manufacturer
                                // throws here.
                                switch (Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer.ToUpper())
                                {
                                    // The report row for this make shows the setup band and the
                                    // raw reading, while its CODED verdict uses the coding band
                                    // computed above.
                                    case "IXDALIN":
                                        {
                                            Form1.datatest[INIETTORE_DA_TESTARE,
                                                    Form1.riga_report[INIETTORE_DA_TESTARE]].valori_nominali
                                                = sogliamin.ToString("#0.00") + " to "
                                                  + sogliamax.ToString("#0.00") + " g/min";
                                            Form1.datatest[INIETTORE_DA_TESTARE,
                                                    Form1.riga_report[INIETTORE_DA_TESTARE]].valori_test
                                                = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE]
                                                      .ToString("#0.00") + " g/min";
                                            // The delta is clamped only when CodingFlowRange > 1
                                            // is used as an absolute band. The report keeps the
                                            // unclamped text, but SetIxdalinValue gets the clamped
                                            // value. With a range of 3, a delta of -4.2 is
                                            // recorded as "-4.20 MORE THAN ALLOWED RANGE" and
                                            // passed on as -3.
                                            if (Math.Abs(IMA_DELTA1)
                                                > Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE]
                                                      .CodingFlowRange
                                                && Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE]
                                                        .CodingFlowRange > 1)
                                            {
                                                Form1.datatest[INIETTORE_DA_TESTARE,
                                                        Form1.riga_report[INIETTORE_DA_TESTARE]].codifica
                                                    = IMA_DELTA1.ToString("#0.00")
                                                      + " MORE THAN ALLOWED RANGE";
                                                // ComputeOptimalFlow is called only on the
                                                // over-range path, and it runs before IMA_DELTA1 is
                                                // clamped.
                                                ComputeOptimalFlow();
                                                // The sign of the unclamped delta picks
                                                // +CodingFlowRange or -CodingFlowRange. A delta of
                                                // zero cannot reach this point, because its absolute
                                                // value must exceed a range above 1.
                                                if (IMA_DELTA1 > 0f)
                                                {
                                                    IMA_DELTA1 = Form1.datitest[INIETTORE_DA_TESTARE,
                                                            TEST_DA_ESEGUIRE].CodingFlowRange;
                                                }
                                                else
                                                {
                                                    IMA_DELTA1 =
                                                        -Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE]
                                                            .CodingFlowRange;
                                                }
                                            }
                                            else
                                            {
                                                Form1.datatest[INIETTORE_DA_TESTARE,
                                                        Form1.riga_report[INIETTORE_DA_TESTARE]].codifica
                                                    = IMA_DELTA1.ToString("#0.00");
                                            }

                                            // SetIxdalinValue runs on every pass through this
                                            // case, with either the clamped or the unclamped
                                            // delta, before the band check. A reading outside the
                                            // coding band still calls it.
                                            SetIxdalinValue(IMA_DELTA1);
                                            // The verdict tests the measured flow against
                                            // ottimalemin to ottimalemax, inclusive, not against
                                            // the clamped delta.
                                            if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE]
                                                >= ottimalemin
                                                && RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE]
                                                    <= ottimalemax)
                                            {
                                                stato_test[INDICE_TEST] = "End (COMPLETED)";
                                                ResultsList.Items[INDICE_TEST].BackColor = System.Drawing.Color.LightSkyBlue;
                                                ResultsList.Items[INDICE_TEST].SubItems[2].Text
                                                    = Form1.storagedata.fluxinj.ToString("#0.00");
                                                // Ixdalin coding is decided in one measurement. Both
                                                // outcomes reset the step to 1, so the next cycle
                                                // starts again with zero correction.
                                                STEP_ATTUALE = 1;
                                                ResultsList.Items[INDICE_TEST].SubItems[4].Text = "CODED";
                                                Form1.datatest[INIETTORE_DA_TESTARE,
                                                        Form1.riga_report[INIETTORE_DA_TESTARE]].esito
                                                    = "CODED";
                                            }
                                            else
                                            {
                                                stato_test[INDICE_TEST] = "End (COMPLETED)";
                                                ResultsList.Items[INDICE_TEST].BackColor = System.Drawing.Color.LightSkyBlue;
                                                // CODING_IMPOSSIBLE is set per injector, and this
                                                // method never clears it.
                                                CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                                                ResultsList.Items[INDICE_TEST].SubItems[2].Text
                                                    = Form1.storagedata.fluxinj.ToString("#0.00");
                                                STEP_ATTUALE = 1;
                                                ResultsList.Items[INDICE_TEST].SubItems[4].Text = "CODING IMPOSSIBLE";
                                                Form1.datatest[INIETTORE_DA_TESTARE,
                                                        Form1.riga_report[INIETTORE_DA_TESTARE]].esito
                                                    = "CODING IMPOSSIBLE";
                                            }

                                            break;
                                        }

                                    case "DELPHI":
                                        {
                                            // This make reports the coding band, and shows the
                                            // flow as the starting value, then an arrow, then the
                                            // current value. The starting value is
                                            // portata_iniziale from the step-2 measurement.
                                            Form1.datatest[INIETTORE_DA_TESTARE,
                                                    Form1.riga_report[INIETTORE_DA_TESTARE]].valori_nominali
                                                = ottimalemin.ToString("#0.00") + " to "
                                                  + ottimalemax.ToString("#0.00") + " g/min";
                                            Form1.datatest[INIETTORE_DA_TESTARE,
                                                    Form1.riga_report[INIETTORE_DA_TESTARE]].valori_test
                                                = Form1.common.portata_iniziale + " -> "
                                                                                + RISULTATO_TEST[
                                                                                        INIETTORE_DA_TESTARE,
                                                                                        TEST_DA_ESEGUIRE]
                                                                                    .ToString("#0.00")
                                                                                + " g/min";
                                            // Only an in-band result ends the coding sequence
                                            // here, by setting STEP_ATTUALE to 1.
                                            if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE]
                                                >= ottimalemin
                                                && RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE]
                                                    <= ottimalemax)
                                            {
                                                stato_test[INDICE_TEST] = "End (COMPLETED)";
                                                ResultsList.Items[INDICE_TEST].BackColor = System.Drawing.Color.LightSkyBlue;
                                                STEP_ATTUALE = 1;
                                                ResultsList.Items[INDICE_TEST].SubItems[2].Text
                                                    = Form1.storagedata.fluxinj.ToString("#0.00");
                                                ResultsList.Items[INDICE_TEST].SubItems[4].Text = "CODED";
                                                Form1.datatest[INIETTORE_DA_TESTARE,
                                                        Form1.riga_report[INIETTORE_DA_TESTARE]].esito
                                                    = "CODED";
                                            }
                                            else
                                            {
                                                // Out of band, STEP_ATTUALE is not reset here. If
                                                // AdjustHoldTimeCorrection leaves it at 1 or more,
                                                // the next setup raises it above 1 and keeps
                                                // CORREZIONE_ATTUALE instead of zeroing it. Phase
                                                // 202 then adds that correction to HoldTime for the
                                                // next measurement.
                                                AdjustHoldTimeCorrection();
                                            }

                                            break;
                                        }
                                }
                            }

                            // This tail handles non-coding injectors only. A coding injector whose
                            // make matches neither case above gets no verdict and keeps its
                            // STEP_ATTUALE, so the next setup raises it again.
                            if (!CODIFICA_INJ[INIETTORE_DA_TESTARE])
                            {
                                stato_test[INDICE_TEST] = "End (COMPLETED)";
                                ResultsList.Items[INDICE_TEST].BackColor = System.Drawing.Color.LightSkyBlue;
                                // Setup forces STEP_ATTUALE back to 1 for a non-coding injector
                                // anyway, so this value holds through the next cycle.
                                STEP_ATTUALE = 1;
                                ResultsList.Items[INDICE_TEST].SubItems[2].Text = Form1.storagedata.fluxinj.ToString("#0.00");
                            }

                            // This is set after FASE_TEST = 2 above in the same block, so 1 (phase
                            // 200) is the value that stands and the state machine always returns to
                            // setup.
                            FASE_TEST = 1;
                        }

                        break;
                    }

                case 200:
                    {
                        // Setup for one measurement cycle. The pass band is nominal plus or minus
                        // FlowRange / 100 times nominal, and range holds that half-width in g/min.
                        // A nominal of 40 and a computed range of 2 give 38 to 42.
                        ApplyInjectorSettings();
                        Form1.DRV_OUT1.bit1 = true;
                        Form1.DRV_OUT1.bit2 = false;
                        range = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].FlowRange / 100
                                * Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow;
                        sogliamin = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow
                                    - range;
                        sogliamax = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow
                                    + range;
                        // Convert.ToInt32 rounds to the nearest integer, with ties going to the
                        // even value: 60 / 24 = 2.5 gives 2, and 84 / 24 = 3.5 gives 4.
                        delphi_STEP_HOLDTIME_MINUS =
                            Convert.ToInt32(
                                delphi_TEST1_MAX_CORREZIONE_NEGATIVO / 24f);
                        delphi_STEP_HOLDTIME_PLUS
                            = Convert.ToInt32(
                                delphi_TEST1_MAX_CORREZIONE_POSITIVO / 24f);
                        label_nominal.Text = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE]
                                                 .NominalFlow.ToString("#0.00") + " g/min";
                        label_range.Text = "range [ " + range.ToString("#0.00") + " ] g/min";
                        label_nominal_coding.Text = "X";
                        label_range_coding.Text = "X";
                        ResultsList.Items[INDICE_TEST].BackColor = System.Drawing.Color.LightGreen;
                        // QUANTOMANCA starts at MeasurementTime plus AdjustingTime. Phase 202
                        // compares it against MeasurementTime, and phase 203 compares it against
                        // 2.
                        Form1.QUANTOMANCA =
                            Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].MeasurementTime
                            + Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].AdjustingTime;
                        Form1.PRESSIONEDAOTTENERE =
                            Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].SettedPressure;
                        VELOCITA1000RPM = true;
                        statusLabel.Text = "1000 RPM OK";
                        statusLabel.Visible = true;
                        ApplyPumpCurrent();
                        // A non-coding injector is held at step 1, so it always starts with zero
                        // correction. A coding injector gets one step more each cycle, and
                        // CORREZIONE_ATTUALE is zeroed only when the step becomes 1, which means
                        // it was 0 before. After a completed coding cycle resets the step to 1,
                        // the next cycle runs as step 2 and keeps the correction.
                        STEP_ATTUALE++;
                        if (!CODIFICA_INJ[INIETTORE_DA_TESTARE])
                        {
                            STEP_ATTUALE = 1;
                        }

                        label_step.Text = STEP_ATTUALE.ToString();
                        if (STEP_ATTUALE == 1)
                        {
                            CORREZIONE_ATTUALE = 0;
                            statusLabel.Text = "1000 RPM OK";
                            statusLabel.Visible = true;
                        }
                        else
                        {
                            statusLabel.Text = "";
                            statusLabel.Visible = true;
                        }

                        // CORREZIONE_TEST1 gets the correction that this cycle will use. Both
                        // counters rise once per setup, whether or not the test later completes.
                        CORREZIONE_TEST1 = CORREZIONE_ATTUALE;
                        Form1.TimeCounters.numero_tests++;
                        Form1.TimeCounters.test_iniettori++;
                        // Moves on to phase 201, the rail-pressure wait.
                        FASE_TEST++;
                        break;
                    }
            }
        }
    }
}
