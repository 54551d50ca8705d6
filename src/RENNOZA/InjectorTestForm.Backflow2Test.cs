/*
 * Runs one backflow test as a phase machine: each call does one step chosen by FASE_TEST and
 * returns, so a caller must invoke it repeatedly. Phase 0 works out the pass band, pressure target
 * and countdown. Phase 1 waits for rail pressure to settle within 15 of the target, or fails the
 * test. Phase 2 rewrites the driver parameter bytes in Form1.ASKINJ on every call until the
 * countdown reaches the measurement window. Phase 3 waits for the countdown to fall below 1, then
 * records the flow reading, judges it against the band and writes a report row. This method sets
 * QUANTOMANCA but never lowers it.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using System.Resources;
using System.Drawing.Printing;
using Microsoft.Reporting.WinForms;
using System.Drawing.Imaging;

namespace RENNOZA
{
    public partial class InjectorTestForm : Form
    {
        public void TEST_BACKFLOW2()
        {
            // Runs once per test. It ends by moving to phase 1, so none of this setup repeats on
            // later calls.
            if ((FASE_TEST == 0))
            {
                // ''''''''''''''''''''''' FASE 0 '''''''''''''''''''''''''''''''
                // ''''''''' IMPOSTA PRESSIONEOTTENERE ''''''''''''''''''
                ApplyInjectorSettings();
                label_step.Text = "";
                Form1.DRV_OUT1.bit1 = true;
                Form1.DRV_OUT1.bit2 = true;
                // FlowRange is a percentage of NominalFlow. For example, FlowRange 10 and
                // NominalFlow 50 give a range of 5, so sogliamin is 45 and sogliamax is 55.
                range = ((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].FlowRange / 100f)
                            * Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow);
                sogliamin = (Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - range);
                sogliamax = (Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow + range);
                label_nominal.Text = (Form1.datitest[INIETTORE_DA_TESTARE,
                                TEST_DA_ESEGUIRE].NominalFlow.ToString("0.00") + " cc/min");
                label_range.Text = ("±"
                            + (range.ToString("0.00") + " cc/min"));
                label_nominal_coding.Text = "-";
                label_range_coding.Text = "-";
                ResultsList.Items[INDICE_TEST].BackColor = Color.LightGreen;
                // The countdown covers both windows. For example, MeasurementTime 30 plus
                // AdjustingTime 20 starts it at 50.
                Form1.QUANTOMANCA = (Form1.datitest[INIETTORE_DA_TESTARE,
                            TEST_DA_ESEGUIRE].MeasurementTime + Form1.datitest[INIETTORE_DA_TESTARE,
                            TEST_DA_ESEGUIRE].AdjustingTime);
                Form1.PRESSIONEDAOTTENERE = Form1.datitest[INIETTORE_DA_TESTARE,
                        TEST_DA_ESEGUIRE].SettedPressure;
                VELOCITA1000RPM = true;
                statusLabel.Text = "RICIRCOLO";
                statusLabel.Visible = true;
                ApplyPumpCurrent();
                // Both counters go up once per test start, because this block runs only in phase
                // 0.
                Form1.TimeCounters.numero_tests = (Form1.TimeCounters.numero_tests + 1);
                Form1.TimeCounters.test_iniettori = (Form1.TimeCounters.test_iniettori + 1);
                FASE_TEST = (FASE_TEST + 1);
                return;
            }
            // '''''''''''''''''''''''' FASE 1 '''''''''''''''''''''''''''''''''
            // ''''''''' CONTROLLO PRESSIONE '''''''''''''''''
            if ((FASE_TEST == 1))
            {
                // Inside the strict band of target ±15 the test advances at once. For example,
                // with a target of 300, a reading of 290 passes and 315 does not.
                if ((((Form1.storagedata.presrail > (Form1.PRESSIONEDAOTTENERE - 15.0))
                            && (Form1.storagedata.presrail < (Form1.PRESSIONEDAOTTENERE + 15.0)))))
                {
                    FASE_TEST = (FASE_TEST + 1);
                    return;
                }
                // Keeps waiting while QUANTOMANCA is at least progressBar1.Maximum minus
                // AdjustingTime. For example, with Maximum 50 and AdjustingTime 20, pressure is
                // checked against the band only once the countdown is below 30.
                if ((Form1.QUANTOMANCA >= (progressBar1.Maximum - Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].AdjustingTime)))
                {
                    return;
                }
                // A reading exactly on the target ±15 edge matches neither this test nor the one
                // above, so it falls through and advances the phase.
                if ((((Form1.storagedata.presrail < (Form1.PRESSIONEDAOTTENERE - 15.0))
                            || (Form1.storagedata.presrail > (Form1.PRESSIONEDAOTTENERE + 15.0)))))
                {
                    stato_test[INDICE_TEST] = "FAIL";
                    statusLabel.Visible = false;
                    // The test is shut down before the modal message box opens. Shutdown therefore
                    // does not wait for the operator to close the dialog.
                    DISATTIVAZIONE_TEST();
                    MessageBox.Show(("PREssIONE NON RaggIuNtA... vERIfIcArE IMPIAntO DI URtO!" + "\n"
                                    + "...OPPURE...è IL SEnSORE RAIL cHE è ROtTO!!!"));
                    return;
                }
                statusLabel.Visible = false;
                FASE_TEST = (FASE_TEST + 1);
                return;
            }
            if ((FASE_TEST == 2))
            {
                //  ''''''''''''''''' FASE 2 '''''''''''''''''''''''
                //  ''''''''''' DEFINIZIONE PARAMETRI INIEZIONI ''''''
                Form1.PCINFO1.bit0 = true;
                // An exact, case-sensitive string match picks the byte layout: this branch puts
                // inrush timing in bytes 22–25 and slopes and levels in bytes 26–29.
                if ((Form1.datiiniettore[INIETTORE_DA_TESTARE].InjectorType == "Diesel Injector"))
                {
                    Form1.ASKINJ[16] = ((byte)(26));
                    // Only byte 17 depends on the manufacturer string. Every other byte in this
                    // branch is filled the same way.
                    if ((Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer == "IXDALIN"))
                    {
                        Form1.ASKINJ[17] = ((byte)(243));
                    }
                    else
                    {
                        Form1.ASKINJ[17] = ((byte)(254));
                    }
                    Form1.ASKINJ[18] = ((byte)(1));
                    // HighVoltage is scaled by 60 and truncated to a byte. For example, 2.5
                    // becomes 150.
                    Form1.ASKINJ[19] = ((byte)((
                                    (Form1.datiiniettore[INIETTORE_DA_TESTARE].HighVoltage * 60f))));
                    // InjectionRate × 22 is split into a high byte and a low byte. For example, a
                    // rate of 100 gives 2200, which is sent as 8 and 152.
                    Form1.ASKINJ[20] = ((byte)((
                                    ((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * 22)
                                                / 256))));
                    Form1.ASKINJ[21] = ((byte)((
                                    ((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * 22)
                                                % 256))));
                    // InRushTime is first converted into BASETEMPI units, then split into a
                    // base-61 quotient and remainder. For example, 130 units become 2 and 8.
                    Form1.ASKINJ[22] = ((byte)((
                                    ((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI)
                                                / 61f))));
                    Form1.ASKINJ[23] = ((byte)((
                                    (Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI)
                                                % 61f)));
                    // HoldTime uses the same base-61 split as the inrush time, stored in bytes 24
                    // and 25.
                    Form1.ASKINJ[24] = ((byte)((
                                    ((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI)
                                                / 61f))));
                    Form1.ASKINJ[25] = ((byte)((
                                    (Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI)
                                                % 61f)));
                    if (MOSTRA_TEMPO_DI_APERTURA[INIETTORE_DA_TESTARE])
                    {
                        // This call happens only when the injector's flag is set. It runs after
                        // the timing bytes are written and before the slope and level bytes.
                        Form1.common.CORREGGI_CICLIMACCHINA(INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE);
                    }
                    // Slopes are sent in steps of 25. For example, a SlopeUp of 250 becomes 10.
                    Form1.ASKINJ[26] = ((byte)((
                                    (Form1.datiiniettore[INIETTORE_DA_TESTARE].SlopeUp / 25.0))));
                    Form1.ASKINJ[27] = ((byte)((
                                    (Form1.datiiniettore[INIETTORE_DA_TESTARE].SlopeDown / 25.0))));
                    Form1.ASKINJ[28] = ((byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].InRushLevel));
                    Form1.ASKINJ[29] = ((byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].HoldLevel));
                }
                else
                {
                    // In the other injector type, bytes 22–23 carry HoldTime in place of the
                    // inrush time, and bytes 24–25 carry the on and off times.
                    Form1.ASKINJ[16] = ((byte)(27));
                    Form1.ASKINJ[17] = ((byte)(16));
                    Form1.ASKINJ[18] = ((byte)(1));
                    Form1.ASKINJ[19] = ((byte)((
                                    (Form1.datiiniettore[INIETTORE_DA_TESTARE].HighVoltage * 60f))));
                    Form1.ASKINJ[20] = ((byte)((
                                    ((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * 22)
                                                / 256))));
                    Form1.ASKINJ[21] = ((byte)((
                                    ((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * 22)
                                                % 256))));
                    Form1.ASKINJ[22] = ((byte)((
                                    ((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI)
                                                / 61f))));
                    Form1.ASKINJ[23] = ((byte)((
                                    (Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI)
                                                % 61f)));
                    if (MOSTRA_TEMPO_DI_APERTURA[INIETTORE_DA_TESTARE])
                    {
                        // SplitPair takes both timing bytes by reference, so it can rewrite them
                        // in place when the flag is set.
                        PairCodec.SplitPair(ref Form1.ASKINJ[22], ref Form1.ASKINJ[23]);
                    }
                    // On-time is stored as its distance from 61 in BASETEMPI units. For example,
                    // 20 units give 41.
                    Form1.ASKINJ[24] = ((byte)((
                                    (61f
                                                - (Form1.datiiniettore[INIETTORE_DA_TESTARE].OnTime / Form1.BASETEMPI)))));
                    // Off-time is counted in steps of 25 down from 200. For example, 2500 gives
                    // 100.
                    Form1.ASKINJ[25] = ((byte)((
                                    (200.0
                                                - (Form1.datiiniettore[INIETTORE_DA_TESTARE].OffTime / 25.0)))));
                }
                // With the earlier example numbers (30 measurement, 20 adjusting), this branch is
                // taken once QUANTOMANCA is 30 or less. BuildChartStrips runs only at that
                // transition.
                if ((Form1.QUANTOMANCA <= Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].MeasurementTime))
                {
                    BuildChartStrips();
                    FASE_TEST = (FASE_TEST + 1);
                }
                return;
            }
            if ((FASE_TEST == 3))
            {
                // ''''''''''''''''''''''''' FASE 3 '''''''''''''''''''''''''''
                //  ''''''''''''''''' SPEGNO SEGNALE DRIVER '''''''''''
                if ((Form1.QUANTOMANCA < 1))
                {
                    // Clears the driver bit that phase 2 set, before the reading is stored.
                    Form1.PCINFO1.bit0 = false;
                    statusLabel.Visible = false;
                    stato_test[INDICE_TEST] = "PASS";
                    ResultsList.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
                    // The stored result is whatever fluxinj holds on the call where the countdown
                    // drops below 1.
                    RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] = Form1.storagedata.fluxinj;
                    ResultsList.Items[INDICE_TEST].SubItems[2].Text = Form1.storagedata.fluxinj.ToString("0.00");
                    // The report row index is advanced before any field is written, so this test
                    // fills a new row and does not overwrite the previous one.
                    Form1.riga_report[INIETTORE_DA_TESTARE] = (Form1.riga_report[INIETTORE_DA_TESTARE] + 1);
                    Form1.datatest[INIETTORE_DA_TESTARE,
                            Form1.riga_report[INIETTORE_DA_TESTARE]].nometest = "BACKFLOW ...";
                    Form1.datatest[INIETTORE_DA_TESTARE,
                            Form1.riga_report[INIETTORE_DA_TESTARE]].valori_nominali = (sogliamin.ToString("0.00") + (" - "
                                    + (sogliamax.ToString("0.00") + " cc/min")));
                    Form1.datatest[INIETTORE_DA_TESTARE,
                            Form1.riga_report[INIETTORE_DA_TESTARE]].valori_test = (RISULTATO_TEST[INIETTORE_DA_TESTARE,
                                    TEST_DA_ESEGUIRE].ToString("0.00") + " cc/min");
                    // Both bounds are inclusive. With a band of 45 to 55, readings of 45.00 and
                    // 55.00 pass, and 44.99 fails.
                    if (((RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] >= sogliamin)
                                && (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] <= sogliamax)))
                    {
                        ResultsList.Items[INDICE_TEST].SubItems[3].Text = "PASS";
                        Form1.datatest[INIETTORE_DA_TESTARE,
                                Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "PASS";
                    }
                    else
                    {
                        ResultsList.Items[INDICE_TEST].SubItems[3].Text = "FAIL";
                        Form1.datatest[INIETTORE_DA_TESTARE,
                                Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "FAIL";
                    }
                    // Resetting to 0 means the next call starts phase 0 setup again rather than
                    // repeating phase 3.
                    FASE_TEST = 0;
                }
                return;
            }
        }
    }
}
