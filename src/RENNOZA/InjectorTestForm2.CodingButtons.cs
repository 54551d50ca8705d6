/*
 * Computes and records a new correction code for one injector slot, and decides whether a slot may
 * be coded at all. ComputeInjectorCode builds the code from the correction table row of
 * INIETTORE_DA_TESTARE and a start-of-injection value, clamps that value, and writes the result
 * into Form1's shared per-slot state. EncodeInjectorAndReport takes the Form1.densocoding route
 * and also sends a telemetry record. The UpdateCodingButtonN handlers call CheckCodingLicence
 * before they toggle CODIFICA_INJ for their slot, and the Clear handlers reset a slot's UI so
 * later toggles ignore it. The remaining helpers fill ixdalin fields, set up the tolerance chart
 * and refresh the report viewer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dundas.Charting.WinControl;
using Microsoft.Reporting.WinForms;

namespace RENNOZA
{
    public partial class InjectorTestForm2 : Form
    {


        #region -------- BOTTONI CODIFICA ----------------------------  4
        /// <summary>
        /// Sets Form1.interrompi_gestione_test to true on entry, and only the catch block sets it
        /// back to false. The correction values come from row INIETTORE_DA_TESTARE, while the code,
        /// the flags and the counters are written at slot a.
        /// </summary>
        void ComputeInjectorCode(int a)
        {
            Form1.interrompi_gestione_test = true;
            try
            {
                // Cleared before any computation starts.
                Form1.Conn_C3I.CODICE_TROVATO = "";
                // The correzione cells are cast to float. Columns 3, 7–18, 6 and 1 are read here,
                // and they are passed to calcola_codice_C3I in reverse order of these names.
                float Corr_p1 = (float)correzione[INIETTORE_DA_TESTARE, 3];
                float Corr_p2 = (float)correzione[INIETTORE_DA_TESTARE, 7];
                float Corr_p3 = (float)correzione[INIETTORE_DA_TESTARE, 8];
                float Corr_p4 = (float)correzione[INIETTORE_DA_TESTARE, 9];
                float Corr_p5 = (float)correzione[INIETTORE_DA_TESTARE, 10];
                float Corr_p6 = (float)correzione[INIETTORE_DA_TESTARE, 11];
                float Corr_p0 = (float)correzione[INIETTORE_DA_TESTARE, 6];
                float Corr_p00 = (float)correzione[INIETTORE_DA_TESTARE, 1];
                float Corr_p12 = (float)correzione[INIETTORE_DA_TESTARE, 12];
                float Corr_p13 = (float)correzione[INIETTORE_DA_TESTARE, 13];
                float Corr_p14 = (float)correzione[INIETTORE_DA_TESTARE, 14];
                float Corr_p15 = (float)correzione[INIETTORE_DA_TESTARE, 15];
                float Corr_p16 = (float)correzione[INIETTORE_DA_TESTARE, 16];
                float Corr_p17 = (float)correzione[INIETTORE_DA_TESTARE, 17];
                float Corr_p18 = (float)correzione[INIETTORE_DA_TESTARE, 18];
                // Starts from the response time measured for slot a.
                float Start_of_injection = Form1.common.TEMPO_RISPOSTA_RILEVATO[a];
                // Without the correction flag, the injector's configured ResponseTime is
                // subtracted, e.g. measured 120 minus ResponseTime 100 gives 20.
                if (!Form1.common.correggi_tempo_risposta)
                {
                    Start_of_injection = Start_of_injection - Form1.datiiniettore[INIETTORE_DA_TESTARE].ResponseTime;
                }
                else
                {
                    // With the flag set, the operator's bar value replaces the measurement:
                    // a=3→responseBar5, 4→responseBar2, 5→responseBar3, 6→responseBar4,
                    // 7→responseBar1. Any other slot keeps the raw measured value, with nothing
                    // subtracted.
                    switch (a - 3)
                    {
                        case 0:
                            Start_of_injection = (float)responseBar5.Value;
                            break;
                        case 1:
                            Start_of_injection = (float)responseBar2.Value;
                            break;
                        case 2:
                            Start_of_injection = (float)responseBar3.Value;
                            break;
                        case 3:
                            Start_of_injection = (float)responseBar4.Value;
                            break;
                        case 4:
                            Start_of_injection = (float)responseBar1.Value;
                            break;
                    }
                    // The flag is cleared so the bar value is used for this one call only. The
                    // next call falls back to the measured value.
                    Form1.common.correggi_tempo_risposta = false;
                }

                // Applied after both branches, so a missing sensor overrides even an operator-set
                // bar value.
                if (!Form1.SENSORE_TEMPO_RISPOSTA_INSTALLATO)
                    Start_of_injection = 0;

                // ILLEGAL_RT is reset on every call, but CODING_IMPOSSIBLE is only ever set here,
                // never cleared. A true value set earlier or elsewhere therefore persists.
                ILLEGAL_RT[a] = false;
                // Clamps the value into [c3i_tim_negativo, c3i_tim_positivo] and marks the slot
                // both uncodable and illegal. For example, with a lower limit of -50, a value of
                // -60 becomes -50 and both flags turn true.
                if (Start_of_injection < Form1.common.c3i_tim_negativo)
                {
                    Start_of_injection = Form1.common.c3i_tim_negativo;
                    CODING_IMPOSSIBLE[a] = true;
                    ILLEGAL_RT[a] = true;
                }

                if (Start_of_injection > Form1.common.c3i_tim_positivo)
                {
                    Start_of_injection = Form1.common.c3i_tim_positivo;
                    CODING_IMPOSSIBLE[a] = true;
                    ILLEGAL_RT[a] = true;
                }

                // Writes the clamped value back to the same bar the mapping above uses. The (int)
                // cast truncates toward zero, so 12.7 is shown as 12.
                switch (a - 3)
                {
                    case 0:
                        responseBar5.Value = (int)Start_of_injection;
                        break;
                    case 1:
                        responseBar2.Value = (int)Start_of_injection;
                        break;
                    case 2:
                        responseBar3.Value = (int)Start_of_injection;
                        break;
                    case 3:
                        responseBar4.Value = (int)Start_of_injection;
                        break;
                    case 4:
                        responseBar1.Value = (int)Start_of_injection;
                        break;
                }

                // The percentage is a scaled copy of the clamped value. Convert.ToInt16 rounds to
                // the nearest even integer on a .5 tie and throws OverflowException outside the
                // Int16 range, which sends control to the catch block.
                Form1.common.TEMPO_RISPOSTA_PERCENTUALE[a] = Convert.ToInt16(NumericConstants.GetFloat(10) * Start_of_injection / NumericConstants.GetFloat(20));
                int d = INIETTORE_DA_TESTARE;
                switch (d - 3)
                {
                    case 0:
                        label_c1.Text = "state_corrected";
                        // A positive percentage shows "state_lt" plus the value, a negative one
                        // shows "state_gt" plus its absolute value (-7 gives "state_gt7"), and
                        // zero shows "state_ok".
                        if (Form1.common.TEMPO_RISPOSTA_PERCENTUALE[3] > 0)
                            label_p1.Text = "state_lt" +
                                            Form1.common.TEMPO_RISPOSTA_PERCENTUALE[3].ToString();
                        else if (Form1.common.TEMPO_RISPOSTA_PERCENTUALE[3] < 0)
                            label_p1.Text = "state_gt" +
                                            Math.Abs(Form1.common.TEMPO_RISPOSTA_PERCENTUALE[3]).ToString();
                        else
                            label_p1.Text = "state_ok";
                        break;

                    case 1:
                        label_c2.Text = "state_corrected";
                        if (Form1.common.TEMPO_RISPOSTA_PERCENTUALE[7] > 0)
                            label_p2.Text = "state_lt" +
                                            Form1.common.TEMPO_RISPOSTA_PERCENTUALE[7].ToString();
                        else if (Form1.common.TEMPO_RISPOSTA_PERCENTUALE[7] < 0)
                            label_p2.Text = "state_gt" +
                                            Math.Abs(Form1.common.TEMPO_RISPOSTA_PERCENTUALE[7]).ToString();
                        else
                            label_p2.Text = "state_ok";
                        break;

                    case 2:
                        label_c3.Text = "state_corrected";
                        if (Form1.common.TEMPO_RISPOSTA_PERCENTUALE[8] > 0)
                            label_p3.Text = "state_lt" +
                                            Form1.common.TEMPO_RISPOSTA_PERCENTUALE[8].ToString();
                        else if (Form1.common.TEMPO_RISPOSTA_PERCENTUALE[8] < 0)
                            label_p3.Text = "state_gt" +
                                            Math.Abs(Form1.common.TEMPO_RISPOSTA_PERCENTUALE[8]).ToString();
                        else
                            label_p3.Text = "state_ok";
                        break;

                    case 3:
                        label_c4.Text = "state_corrected";
                        if (Form1.common.TEMPO_RISPOSTA_PERCENTUALE[9] > 0)
                            label_p4.Text = "state_lt" +
                                            Form1.common.TEMPO_RISPOSTA_PERCENTUALE[9].ToString();
                        else if (Form1.common.TEMPO_RISPOSTA_PERCENTUALE[9] < 0)
                            label_p4.Text = "state_gt" +
                                            Math.Abs(Form1.common.TEMPO_RISPOSTA_PERCENTUALE[9]).ToString();
                        else
                            label_p4.Text = "state_ok";
                        break;

                    case 4:
                        label_c5.Text = "state_corrected";
                        if (Form1.common.TEMPO_RISPOSTA_PERCENTUALE[10] > 0)
                            label_p5.Text = "state_lt" +
                                            Form1.common.TEMPO_RISPOSTA_PERCENTUALE[10].ToString();
                        else if (Form1.common.TEMPO_RISPOSTA_PERCENTUALE[10] < 0)
                            label_p5.Text = "state_gt" +
                                            Math.Abs(Form1.common.TEMPO_RISPOSTA_PERCENTUALE[10]).ToString();
                        else
                            label_p5.Text = "state_ok";

                        break;
                }
                // Each of these two corrections is bounded on one side only before it reaches the
                // encoder: Corr_p16 is floored at -15 and Corr_p14 is capped at 30.
                if (Corr_p16 < -15)
                { Corr_p16 = -15; }
                if (Corr_p14 > 30)
                { Corr_p14 = 30; }

                // CODIFICA C3i
                if (CODING_IMPOSSIBLE[a])
                {
                    // An uncodable slot gets "NO C3I" in both the injector data and NEW_CODICE. If
                    // the cause was an out-of-range response time, the override below writes
                    // "RND-T" instead.
                    Form1.datiiniettore[a].CODICE = "NO C3I";
                    Form1.NEW_CODICE[a] = "NO C3I";
                    if (ILLEGAL_RT[a])
                    {
                        Form1.datiiniettore[a].CODICE = "RND-T";
                        Form1.NEW_CODICE[a] = "RND-T";
                    }
                }
                else
                {
                    // Records slot a in shared state just before the encoder call, which receives
                    // the clamped start value, CheckSum_M and the corrections from p18 down to p1.
                    Form1.iniettore_C3I = a;
                    Form1.Conn_C3I.calcola_codice_C3I(Start_of_injection,
                        Form1.datiiniettore[INIETTORE_DA_TESTARE].CheckSum_M, Corr_p18, Corr_p17, Corr_p16, Corr_p15,
                        Corr_p14, Corr_p13, Corr_p12, Corr_p00, Corr_p0, Corr_p6, Corr_p5, Corr_p4, Corr_p3, Corr_p2,
                        Corr_p1);
                }

                // Shows whatever datiiniettore[a].CODICE holds at this point, since this method
                // assigns it only on the uncodable path.
                label_newcode.Text = Form1.datiiniettore[a].CODICE;
            }
            catch (Exception)
            {
                // Any exception thrown in the try block leaves the slot marked "NO C3I" and
                // re-enables test handling. label_newcode is not updated on this path.
                Form1.datiiniettore[a].CODICE = "NO C3I";
                Form1.interrompi_gestione_test = false;
            }
            // Sits outside the try block, so the coding counters for slot a are updated on both
            // the success path and the failure path.
            Form1.common.aggiorna_contatori_codifiche(a);
        }
        #endregion
        #region ---------- INJ DENSO -------------------------------- 4
        /// <summary>
        /// Unlike ComputeInjectorCode, this method reads correction row a, but it still takes
        /// MaxCorrection from the test of INIETTORE_DA_TESTARE. It updates the labels, clears the
        /// slot's coding request, sends telemetry and updates the counters.
        /// </summary>
        void EncodeInjectorAndReport(int a)
        {
            string SS;
            int t5 = 0;
            // Has 15 entries, but only the even indices 2 to 14 are filled below (seven values).
            // Indices 0, 1 and the odd ones stay 0.
            int[] IC_inj = new int[15];
            // ------------ DENSO 2D structure conversion ---------
            if (CODING_IMPOSSIBLE[a])
            {
                SS = "No coding";
            }
            else
            {
                // A Calibration_Id that starts with "##" is replaced by the first six characters
                // of OLD_CODICE. Substring throws if either string is too short, and no catch in
                // this method handles that.
                if (Form1.datiiniettore[a].Calibration_Id.Substring(0, 2) == "##")
                    Form1.datiiniettore[a].Calibration_Id = Form1.datiiniettore[a].OLD_CODICE.Substring(0, 6);


                // Steps i = 2, 4, …, 14, copying the matching correction columns of row a.
                for (int i = 2; i < 15; i = i + 2)
                {
                    IC_inj[i] = correzione[a, i];
                }
                int ctFlow_MaxCorrection = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].MaxCorrection;

                // CodeType is parsed with Convert.ToInt16, which throws FormatException for
                // non-numeric text.
                SS = Form1.densocoding.trova_nuova_codifica_DENSO(
                        Convert.ToInt16(Form1.datiiniettore[a].CodeType),
                        PUNTI_DENSO,
                        Form1.datiiniettore[a].Calibration_Id,
                        ctFlow_MaxCorrection,
                        IC_inj);
            }

            // -------- DENSO 2D structure conversion END ---------

            UpdateNewCodeLabels(SS, a);
            // Cleared after the labels are updated, so a later toggle has to request coding again.
            CODIFICA_INJ[a] = false;

            // The last telemetry argument is 1 for a "DNS" parameter extension and 2 for anything
            // else.
            t5 = 0;
            if (Form1.datiiniettore[a].estensione_parametro == "DNS")
                t5 = 1;
            else
                t5 = 2;
            // Sent for both outcomes, so the record pairs the old code label with either the new
            // code or "No coding".
            Form1.Telemetria_Offline_Codifica(Form1.iID_TelemetriaInizio, Form1.iID_TestTestata[a],
                label_oldcode.Text, SS, DateTime.Now, Form1.CURRENT_VER, "DENSO", Form1.LICENZA_DATA,
                Form1.LICENZA_MAC, Form1.SERIAL, Form1.ParametersDate, Form1.datiiniettore[a].Manufacturer,
                Form1.datiiniettore[a].InjectorCode, 1, a, "", t5);

            Form1.common.aggiorna_contatori_codifiche(a);
        }

        #endregion
        #region ---------------- SISTEMA DI CONTROLLO E VISUALIZZAZIONE BOTTONI CODIFICA -----------
        /// <summary>
        /// Returns false whenever Form1.BLOCCA_CODIFICA is set. The manufacturer checks are
        /// separate if blocks, so a later block can overwrite ret, and the F2P3 check at the end
        /// overrides every earlier result.
        /// </summary>
        bool CheckCodingLicence(int numiniettore)
        {
            bool ret = false;
            if (!Form1.BLOCCA_CODIFICA)
            {
                // Coding is allowed only when the slot's current CODICE is longer than 7
                // characters.
                if (Form1.datiiniettore[numiniettore].Manufacturer == "C-DENSO")
                {
                    if (Form1.datiiniettore[numiniettore].CODICE.Length > 7)
                        ret = true;
                }

                if (Form1.datiiniettore[numiniettore].Manufacturer == "C3I")//manufacturer C3I
                {
                    // If LICENZA_C3I is earlier than Realdatetime, F2P3 is refused and every other
                    // type is allowed; otherwise any type is allowed here. An F2P3 slot with that
                    // earlier licence date therefore sees two message boxes, this one and the one
                    // at the end.
                    if (Form1.LICENZA_C3I < Form1.Realdatetime)
                    {
                        if (Form1.datiiniettore[numiniettore].CodeType == "F2P3") //CODETYPE F2P3
                        {
                            MessageBox.Show(
                                "Attenzione! Coding F2P3 not supported. \nPlease refer to QR Coder Config Tool");
                            ret = false;
                        }
                        else
                            ret = true;
                    }
                    else
                    {
                        ret = true;
                    }
                }

                if (Form1.datiiniettore[numiniettore].Manufacturer == "China")
                {
                    switch (numiniettore - 1)
                    {
                        case 0:
                            // If the slot's code label already reads ON (in any letter case), the
                            // method returns false at once and skips the checks below. Slots
                            // outside 1..5 match no case and go straight to the licence checks.
                            if (codeLabel1.Text.ToUpper() == "ON")
                            {
                                ret = false;
                                return ret;
                            }
                            break;
                        case 1:
                            if (codeLabel6.Text.ToUpper() == "ON")
                            {
                                ret = false;
                                return ret;
                            }
                            break;
                        case 2:
                            if (codeLabel5.Text.ToUpper() == "ON")
                            {
                                ret = false;
                                return ret;
                            }
                            break;
                        case 3:
                            if (codeLabel4.Text.ToUpper() == "ON")
                            {
                                ret = false;
                                return ret;
                            }
                            break;
                        case 4:
                            if (statusLabel.Text.ToUpper() == "ON")
                            {
                                ret = false;
                                return ret;
                            }
                            break;
                    }

                    // Assumed true and then vetoed. Each failing condition shows its own message,
                    // so one call can raise up to three boxes.
                    ret = true;
                    // Licence version 0 always runs the coder and subscription checks. Any other
                    // version runs them only when the injector's QR_SubscriptionNeeded is "1" and
                    // otherwise leaves ret true.
                    if (Form1.VERSIONE_LICENZA == 0)
                    {
                        if (!Form1.QRCODER_CONNESSO)
                        {
                            ret = false;
                            MessageBox.Show("Coder not connected!");
                        }

                        if (Form1.CODER_LICENZA_ERRATA)
                        {
                            ret = false;
                            MessageBox.Show("Coder not authorized!");
                        }
                        if (Form1.LICENZA_QR < Form1.Realdatetime)
                        {
                            ret = false;
                            MessageBox.Show("Missing subscription for CHINA coding");
                        }
                    }
                    else if (Form1.datiiniettore[numiniettore].QR_SubscriptionNeeded == "1")
                    {
                        if (!Form1.QRCODER_CONNESSO)
                        {
                            ret = false;
                            MessageBox.Show("Coder not connected!");
                        }

                        if (Form1.CODER_LICENZA_ERRATA)
                        {
                            ret = false;
                            MessageBox.Show("Coder not authorized!");
                        }
                        if (Form1.LICENZA_QR < Form1.Realdatetime)
                        {
                            ret = false;
                            MessageBox.Show("Missing subscription for CHINA coding");
                        }
                    }

                }

                // Applies to every manufacturer, so an F2P3 slot always ends up refused.
                if (Form1.datiiniettore[numiniettore].CodeType == "F2P3")
                {
                    ret = false;
                    MessageBox.Show("Coding F2P3 non supported. \nPlease refer to QR Coder Config Tool");
                }
            }
            return ret;
        }

        /// <summary>
        /// The &amp;&amp; short-circuits, so an uninstalled slot never reaches CheckCodingLicence
        /// and its message boxes. Each allowed click flips CODIFICA_INJ[1], shows the image and
        /// runs ToggleCheckStatesOne when turning on, and clears the image when turning off.
        /// </summary>
        private void UpdateCodingButton1(object sender, EventArgs e)
        {
            if (INIETTORE_INSTALLATO[1] && CheckCodingLicence(1))
            {
                CODIFICA_INJ[1] = ((CODIFICA_INJ[1]) == false);
                if (CODIFICA_INJ[1] == true)
                {
                    button_codifica1.BackgroundImage = RENNOZA.Properties.Resources.dis;
                    ToggleCheckStatesOne(null, null);
                }
                else
                    button_codifica1.BackgroundImage = null;
            }
        }
        /// <summary>
        /// Same toggle pattern as UpdateCodingButton1, for slot 2 with ToggleCheckStatesTwo.
        /// </summary>
        private void UpdateCodingButton2(object sender, EventArgs e)
        {
            if (INIETTORE_INSTALLATO[2] && CheckCodingLicence(2))
            {
                CODIFICA_INJ[2] = ((CODIFICA_INJ[2]) == false);
                if (CODIFICA_INJ[2] == true)
                {
                    button_codifica2.BackgroundImage = RENNOZA.Properties.Resources.dis;
                    ToggleCheckStatesTwo(null, null);
                }
                else
                    button_codifica2.BackgroundImage = null;
            }
        }
        /// <summary>
        /// Same toggle pattern for slot 3, with ToggleCheckStatesThree.
        /// </summary>
        private void UpdateCodingButton3(object sender, EventArgs e)
        {
            if (INIETTORE_INSTALLATO[3] && CheckCodingLicence(3))
            {
                CODIFICA_INJ[3] = ((CODIFICA_INJ[3]) == false);
                if (CODIFICA_INJ[3] == true)
                {
                    button_codifica3.BackgroundImage = RENNOZA.Properties.Resources.dis;
                    ToggleCheckStatesThree(null, null);
                }
                else
                    button_codifica3.BackgroundImage = null;
            }
        }
        /// <summary>
        /// Same toggle pattern for slot 4, with ToggleCheckStatesFour.
        /// </summary>
        private void UpdateCodingButton4(object sender, EventArgs e)
        {
            if (INIETTORE_INSTALLATO[4] && CheckCodingLicence(4))
            {
                CODIFICA_INJ[4] = ((CODIFICA_INJ[4]) == false);
                if (CODIFICA_INJ[4] == true)
                {
                    button_codifica4.BackgroundImage = RENNOZA.Properties.Resources.dis;
                    ToggleCheckStatesFour(null, null);
                }
                else
                    button_codifica4.BackgroundImage = null;
            }
        }
        /// <summary>
        /// Same toggle pattern for slot 5, with ToggleCheckStatesFive.
        /// </summary>
        private void UpdateCodingButton5(object sender, EventArgs e)
        {
            if (INIETTORE_INSTALLATO[5] && CheckCodingLicence(5))
            {
                CODIFICA_INJ[5] = ((CODIFICA_INJ[5]) == false);
                if (CODIFICA_INJ[5] == true)
                {
                    button_codifica5.BackgroundImage = RENNOZA.Properties.Resources.dis;
                    ToggleCheckStatesFive(null, null);
                }
                else
                    button_codifica5.BackgroundImage = null;
            }
        }
        #endregion ---------------------------------------
        #region -------- SELEZIONE GRADUATORIA IXDALIN --------------------

        /// <summary>
        /// Stores NominalFlow minus the measured result into the ixdalin field chosen by the
        /// current test's CodeField. The (int) cast truncates toward zero, so 10 − 12.6 = −2.6 is
        /// stored as −2.
        /// </summary>
        void SetIxdalinFlowDeviation()
        {
            string codeField = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodeField;
            float deviation = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE];

            // A code field that matches none of the entries leaves every ixdalin value unchanged.
            if (codeField == EmbeddedStringTable.LookupString(59654))
                ixdalin_VE = (int)deviation;
            else if (codeField == EmbeddedStringTable.LookupString(59649))
                ixdalin_VE2 = (int)deviation;
            else if (codeField == EmbeddedStringTable.LookupString(59901))
                ixdalin_LL = (int)deviation;
            else if (codeField == EmbeddedStringTable.LookupString(59896))
                ixdalin_VL = (int)deviation;
            else if (codeField == EmbeddedStringTable.LookupString(59899))
                ixdalin_EM = (int)deviation;
        }

        /// <summary>
        /// Takes the value from the caller instead of computing a deviation from the test results.
        /// </summary>
        void SetIxdalinFlowValue(float rr)
        {
            // The match is exact and case-sensitive, and unknown code fields are ignored. The
            // value is stored unrounded, unlike in SetIxdalinFlowDeviation.
            switch (Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodeField)
            {
                case "IxdalinVE":
                    ixdalin_VE = rr;
                    break;
                case "IxdalinVE2":
                    ixdalin_VE2 = rr;
                    break;
                case "IxdalinLL":
                    ixdalin_LL = rr;
                    break;
                case "IxdalinVL":
                    ixdalin_VL = rr;
                    break;
                case "IxdalinEM":
                    ixdalin_EM = rr;
                    break;
            }
        }

        #endregion ---------------------------------------------
        #region ------------ CLASSE GRAFICO QLT --------------------------
        /// <summary>
        /// Replaces all series with one line series named "QLT" and shades a green band from
        /// NominalFlow − range to NominalFlow + range. For example, NominalFlow 50 and range 5 give
        /// an offset of 45 and a width of 10, covering 45 to 55.
        /// </summary>
        void SetupToleranceChart()
        {
            StatusLabel.Visible = false;

            chart1.Visible = true;

            chart1.Series.Clear();
            chart1.Series.Add("QLT");

            chart1.Series["QLT"].ChartType = "Line";

            // The strip is added through index 0 and configured through "Default", so the first chart
            // area has to be the one named Default.
            chart1.ChartAreas[0].AxisY.StripLines.Add(new Dundas.Charting.WinControl.StripLine());
            chart1.ChartAreas["Default"].AxisY.StripLines[0].IntervalOffset = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - range;
            chart1.ChartAreas["Default"].AxisY.StripLines[0].StripWidth = range * 2;
            chart1.ChartAreas["Default"].AxisY.StripLines[0].BackColor = System.Drawing.Color.LightGreen;

            // Set once the chart is configured, marking it as shown.
            Form1.VISUALIZZAGRAFICO = true;

        }

        #endregion
        #region --------- FUNZIONI AGGIORNAMENTO REPORT -------------

        /// <summary>
        /// RefreshReport rebuilds the report contents, and Refresh then repaints the viewer
        /// control.
        /// </summary>
        void RefreshReportViewer(object sender, EventArgs e)
        {
            reportViewer1.RefreshReport();
            reportViewer1.Refresh();
        }

        void ShowReportForInjector1(object sender, EventArgs e)
        {
            int a = 1;
            {
                // The index is set before RefreshReport so the report is rebuilt for this slot.
                // Slots 1 to 5 belong to injectors 1 to 5.
                ClasseReportInj.InjectorIndex = a;
                reportViewer1.RefreshReport();
            }
            reportViewer1.Refresh();
        }

        /// <summary>
        /// Same as ShowReportForInjector1, but for slot 2.
        /// </summary>
        void ShowReportForInjector2(object sender, EventArgs e)
        {
            int a = 2;
            {
                ClasseReportInj.InjectorIndex = a;
                reportViewer1.RefreshReport();
            }
            reportViewer1.Refresh();
        }

        /// <summary>
        /// Same as ShowReportForInjector1, but for slot 3.
        /// </summary>
        void ShowReportForInjector3(object sender, EventArgs e)
        {
            int a = 3;
            {
                ClasseReportInj.InjectorIndex = a;
                reportViewer1.RefreshReport();
            }
            reportViewer1.Refresh();
        }

        /// <summary>
        /// Same as ShowReportForInjector1, but for slot 4.
        /// </summary>
        void ShowReportForInjector4(object sender, EventArgs e)
        {
            int a = 4;
            {
                ClasseReportInj.InjectorIndex = a;
                reportViewer1.RefreshReport();
            }
            reportViewer1.Refresh();
        }

        /// <summary>
        /// Same as ShowReportForInjector1, but for slot 5.
        /// </summary>
        void ShowReportForInjector5(object sender, EventArgs e)
        {
            int a = 5;
            {
                ClasseReportInj.InjectorIndex = a;
                reportViewer1.RefreshReport();
            }
            reportViewer1.Refresh();
        }

        #endregion ----------------------
        #region ------------ FUNZIONI CANCELLAZIONE VALORI NELLE INTESTAZIONI

        /// <summary>
        /// While a test is running, the slot's UI and installed flag are left as they are, but the
        /// single-slot report is still cleared either way. Clearing codeLabel1 also removes any
        /// "ON" that CheckCodingLicence tests for slot 1.
        /// </summary>
        void ClearInjector1Entry(object sender, EventArgs e)
        {
            bool ret = Form1.TESTINCORSO;
            if (!ret)
            {
                label_inj1.Text = "";
                codeLabel1.Text = "";
                textBox1.Text = "";
                checkList1.Items.Clear();
                // Once this is false, UpdateCodingButton1 ignores clicks for the slot until it is
                // marked installed again.
                INIETTORE_INSTALLATO[1] = false;
                button_codifica1.BackgroundImage = null;
            }
            Form1.common.cancella_report_singolo(1);
        }

        /// <summary>
        /// Slot 2 uses codeLabel6, the same label CheckCodingLicence reads for slot 2.
        /// </summary>
        void ClearInjector2Entry(object sender, EventArgs e)
        {
            bool ret = Form1.TESTINCORSO;
            if (!ret)
            {
                label_inj2.Text = "";
                codeLabel6.Text = "";
                textBox2.Text = "";
                checkList2.Items.Clear();
                INIETTORE_INSTALLATO[2] = false;
                button_codifica2.BackgroundImage = null;
            }
            Form1.common.cancella_report_singolo(2);
        }

        /// <summary>
        /// Slot 3 uses codeLabel5, matching the label mapping in CheckCodingLicence.
        /// </summary>
        void ClearInjector3Entry(object sender, EventArgs e)
        {
            bool ret = Form1.TESTINCORSO;
            if (!ret)
            {
                label_inj3.Text = "";
                codeLabel5.Text = "";
                textBox3.Text = "";
                checkList3.Items.Clear();
                INIETTORE_INSTALLATO[3] = false;
                button_codifica3.BackgroundImage = null;
            }
            Form1.common.cancella_report_singolo(3);
        }

        /// <summary>
        /// Slot 4 uses codeLabel4, matching the label mapping in CheckCodingLicence.
        /// </summary>
        void ClearInjector4Entry(object sender, EventArgs e)
        {
            bool ret = Form1.TESTINCORSO;
            if (!ret)
            {
                label_inj4.Text = "";
                codeLabel4.Text = "";
                textBox4.Text = "";
                checkList4.Items.Clear();
                INIETTORE_INSTALLATO[4] = false;
                button_codifica4.BackgroundImage = null;
            }
            Form1.common.cancella_report_singolo(4);
        }
        #endregion
    }
}
