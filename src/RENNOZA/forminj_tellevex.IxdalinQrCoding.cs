/*
 * Runs one step of an injector coding loop. It compares the stored result of the current test with
 * the window ottimalemin..ottimalemax and moves CORREZIONE_ATTUALE up or down by a step that
 * shrinks on each call. The code string a chooses which pair of limits in Form1.common
 * (c3i_Pn_positivo and c3i_Pn_negativo, for P1 to P15) seeds the step and bounds the correction.
 * State carries between calls through STEP_ATTUALE, CORREZIONE_ATTUALE and
 * Form1.common.CORREZIONE_OFFSET, and the method reads only the value already in RISULTATO_TEST.
 * When no valid correction can be reached, it marks the ResultList row, CODING_IMPOSSIBLE and the
 * report entry in Form1.datatest.
 */
using System;
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Runtime;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;
namespace RENNOZA
{
    //Classe del form degli Iniettori TELLEVEX
    public partial class forminj_tellevex : Form
    {
        //Metodo dedicato alla codifica dell'iniettore
        private void RunCodingTest(string a)
        {
            // Only the first step seeds the step size. It uses the full limit for this code, on
            // the side the result must move toward. Later calls keep shrinking the offset that the
            // previous call left in Form1.common.CORREZIONE_OFFSET.
            if (STEP_ATTUALE == 0)
            {
                // When the result is too low, the step size starts at the positive limit. If a
                // matches no case, or the result is inside the window, CORREZIONE_OFFSET keeps
                // whatever value it already held.
                if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] < ottimalemin)
                {
                    // Each code from P1 to P15 has its own limit, and the value is truncated to
                    // int before it is stored.
                    switch (a)
                    {
                        #region CODICE INIETTORE P1
                        case "P1":
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P1_positivo;
                            break;
                        #endregion

                        #region CODICE INIETTORE P2
                        case "P2":
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P2_positivo;
                            break;
                        #endregion

                        #region CODICE INIETTORE P3
                        case "P3":
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P3_positivo;
                            break;
                        #endregion

                        #region CODICE INIETTORE P4
                        case "P4":
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P4_positivo;
                            break;
                        #endregion

                        #region CODICE INIETTORE P5
                        case "P5":
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P5_positivo;
                            break;
                        #endregion

                        #region CODICE INIETTORE P6
                        case "P6":
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P6_positivo;
                            break;
                        #endregion

                        #region CODICE INIETTORE P7
                        case "P7":
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P7_positivo;
                            break;
                        #endregion

                        #region CODICE INIETTORE P8
                        case "P8":
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P8_positivo;
                            break;
                        #endregion

                        #region CODICE INIETTORE P9
                        case "P9":
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P9_positivo;
                            break;
                        #endregion

                        #region CODICE INIETTORE P10
                        case "P10":
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P10_positivo;
                            break;
                        #endregion

                        #region CODICE INIETTORE P11
                        case "P11":
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P11_positivo;
                            break;
                        #endregion

                        #region CODICE INIETTORE P12
                        case "P12":
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P12_positivo;
                            break;
                        #endregion

                        #region CODICE INIETTORE P13
                        case "P13":
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P13_positivo;
                            break;
                        #endregion

                        #region CODICE INIETTORE P14
                        case "P14":
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P14_positivo;
                            break;
                        #endregion

                        #region CODICE INIETTORE P15
                        case "P15":
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P15_positivo;
                            break;
                        #endregion
                    }
                }
                // When the result is too high, the step size starts at the negative limit. It is
                // used here as a size, because the step is subtracted from CORREZIONE_ATTUALE
                // further down.
                if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] > ottimalemax)
                {
                    switch (a)
                    {
                        #region CODICE INIETTORE P1
                        case "P1":
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P1_negativo;
                            break;
                        #endregion

                        #region CODICE INIETTORE P2
                        case "P2":
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P2_negativo;
                            break;
                        #endregion

                        #region CODICE INIETTORE P3
                        case "P3":
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P3_negativo;
                            break;
                        #endregion

                        #region CODICE INIETTORE P4
                        case "P4":
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P4_negativo;
                            break;
                        #endregion

                        #region CODICE INIETTORE P5
                        case "P5":
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P5_negativo;
                            break;
                        #endregion

                        #region CODICE INIETTORE P6
                        case "P6":
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P6_negativo;
                            break;
                        #endregion

                        #region CODICE INIETTORE P7
                        case "P7":
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P7_negativo;
                            break;
                        #endregion

                        #region CODICE INIETTORE P8
                        case "P8":
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P8_negativo;
                            break;
                        #endregion

                        #region CODICE INIETTORE P9
                        case "P9":
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P9_negativo;
                            break;
                        #endregion

                        #region CODICE INIETTORE P10
                        case "P10":
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P10_negativo;
                            break;
                        #endregion

                        #region CODICE INIETTORE P11
                        case "P11":
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P11_negativo;
                            break;
                        #endregion

                        #region CODICE INIETTORE P12
                        case "P12":
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P12_negativo;
                            break;
                        #endregion

                        #region CODICE INIETTORE P13
                        case "P13":
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P13_negativo;
                            break;
                        #endregion

                        #region CODICE INIETTORE P14
                        case "P14":
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P14_negativo;
                            break;
                        #endregion

                        #region CODICE INIETTORE P15
                        case "P15":
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P15_negativo;
                            break;
                        #endregion
                    }
                }
            }
            // Ends coding when the step size has run out. Because of STEP_ATTUALE > 0, this can
            // never fire on the first call. A limit of 0 therefore first passes through the else
            // branch, where ceil(0/1.6) stays 0, and ends here on the next call. A positive offset
            // never reaches 0 through the division below, so only a zero or negative offset leads
            // to this exit.
            if (Form1.common.CORREZIONE_OFFSET <= 0 && STEP_ATTUALE > 0)
            {
                // Sets both the per-test state and the per-injector flag. INDICE_TEST indexes
                // stato_test and the list row, while INIETTORE_DA_TESTARE indexes the per-injector
                // arrays.
                stato_test[INDICE_TEST] = "FINITO_NO_CODING";
                CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                // The light blue background is also used on the CODING_X_MIN exit below, so the
                // colour alone does not tell the two outcomes apart.
                ResultList.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
                // The measured value is written with four decimals next to the NO_CODING outcome.
                // The outcome also goes into the report row that Form1.riga_report selects for
                // this injector.
                ResultList.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("F4");
                ResultList.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(8)].Text = "NO_CODING";
                Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO_CODING";
                SetInjectorCorrection(a);
                // Clearing the limit flag on this exit keeps it from carrying over into the next
                // coding run.
                Form1.common.RAGGIUNTO_LIMITE_CODIFICA_PIEZO = false;
                // Resetting STEP_ATTUALE to 0 makes the next call seed a fresh offset from the
                // limit table instead of going on with the shrinking step.
                STEP_ATTUALE = 0;
            }
            else
            {
                // Still coding: the step counter advances, and the offset shrinks before it is
                // applied.
                stato_test[INDICE_TEST] = "CODING";
                STEP_ATTUALE++;
                // Each call divides the offset by 1.6 in float and rounds up. Example: a limit of
                // 100 gives 63, 40, 25, 16, 10, 7, 5, 4, 3, 2, and then stays at 2, because
                // ceil(2/1.6) = ceil(1.25) = 2. The first step applied is already the reduced
                // value, 63 in this example.
                Form1.common.CORREZIONE_OFFSET = (int)Math.Ceiling((double)((float)Form1.common.CORREZIONE_OFFSET / 1.6f));
                // When the result is too low, the correction is raised and the flag is cleared.
                // The flag can therefore only take effect when it is read on a step where the
                // result is too high.
                if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] < ottimalemin)
                {
                    CORREZIONE_ATTUALE += (int)Form1.common.CORREZIONE_OFFSET;
                    Form1.common.RAGGIUNTO_LIMITE_CODIFICA_PIEZO = false;
                }
                // When the result is too high, the correction is lowered by the same step.
                if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] > ottimalemax)
                {
                    CORREZIONE_ATTUALE -= (int)Form1.common.CORREZIONE_OFFSET;
                    // This method only clears RAGGIUNTO_LIMITE_CODIFICA_PIEZO and never sets it.
                    // If it is already true while the result is still too high, coding stops with
                    // the CODING_X_MIN outcome instead of continuing.
                    if (Form1.common.RAGGIUNTO_LIMITE_CODIFICA_PIEZO)
                    {
                        Form1.common.RAGGIUNTO_LIMITE_CODIFICA_PIEZO = false;
                        stato_test[INDICE_TEST] = "FINITO_NO_CODING";
                        CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                        ResultList.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
                        ResultList.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("F4");
                        // The bookkeeping matches the NO_CODING exit above, with outcome
                        // CODING_X_MIN in both the list column and the report row.
                        ResultList.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(8)].Text = "CODING_X_MIN";
                        Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "CODING_X_MIN";
                        SetInjectorCorrection(a);
                        // As on the other finishing path, the next call starts again from step 0.
                        // Unlike that path, CORREZIONE_ATTUALE has already been lowered by this
                        // step's offset before stopping.
                        STEP_ATTUALE = 0;
                    }
                }
            }
            // After the step is applied, the new correction is checked against this code's limit
            // with a margin of 16 inside it. The check also runs on calls that already finished
            // above. It only marks the outcome and leaves stato_test and STEP_ATTUALE unchanged,
            // so the loop state set earlier in this call stays in place.
            if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] > ottimalemax)
            {
                bool limiteRaggiunto = false;
                switch (a)
                {
                    #region CODICE INIETTORE P1
                    case "P1":
                        // Example: with c3i_P1_negativo = 100 the bound is -100 + 16 = -84, so a
                        // correction of -85 or lower sets limiteRaggiunto.
                        limiteRaggiunto = CORREZIONE_ATTUALE < -Form1.common.c3i_P1_negativo + 16f;
                        break;
                    #endregion

                    #region CODICE INIETTORE P2
                    case "P2":
                        limiteRaggiunto = CORREZIONE_ATTUALE < -Form1.common.c3i_P2_negativo + 16f;
                        break;
                    #endregion

                    #region CODICE INIETTORE P3
                    case "P3":
                        limiteRaggiunto = CORREZIONE_ATTUALE < -Form1.common.c3i_P3_negativo + 16f;
                        break;
                    #endregion

                    #region CODICE INIETTORE P4
                    case "P4":
                        limiteRaggiunto = CORREZIONE_ATTUALE < -Form1.common.c3i_P4_negativo + 16f;
                        break;
                    #endregion

                    #region CODICE INIETTORE P5
                    case "P5":
                        limiteRaggiunto = CORREZIONE_ATTUALE < -Form1.common.c3i_P5_negativo + 16f;
                        break;
                    #endregion

                    #region CODICE INIETTORE P6
                    case "P6":
                        limiteRaggiunto = CORREZIONE_ATTUALE < -Form1.common.c3i_P6_negativo + 16f;
                        break;
                    #endregion

                    #region CODICE INIETTORE P7
                    case "P7":
                        limiteRaggiunto = CORREZIONE_ATTUALE < -Form1.common.c3i_P7_negativo + 16f;
                        break;
                    #endregion

                    #region CODICE INIETTORE P8
                    case "P8":
                        limiteRaggiunto = CORREZIONE_ATTUALE < -Form1.common.c3i_P8_negativo + 16f;
                        break;
                    #endregion

                    #region CODICE INIETTORE P9
                    case "P9":
                        limiteRaggiunto = CORREZIONE_ATTUALE < -Form1.common.c3i_P9_negativo + 16f;
                        break;
                    #endregion

                    #region CODICE INIETTORE P10
                    case "P10":
                        limiteRaggiunto = CORREZIONE_ATTUALE < -Form1.common.c3i_P10_negativo + 16f;
                        break;
                    #endregion

                    #region CODICE INIETTORE P11
                    case "P11":
                        limiteRaggiunto = CORREZIONE_ATTUALE < -Form1.common.c3i_P11_negativo + 16f;
                        break;
                    #endregion

                    #region CODICE INIETTORE P12
                    case "P12":
                        limiteRaggiunto = CORREZIONE_ATTUALE < -Form1.common.c3i_P12_negativo + 16f;
                        break;
                    #endregion

                    #region CODICE INIETTORE P13
                    case "P13":
                        limiteRaggiunto = CORREZIONE_ATTUALE < -Form1.common.c3i_P13_negativo + 16f;
                        break;
                    #endregion

                    #region CODICE INIETTORE P14
                    case "P14":
                        limiteRaggiunto = CORREZIONE_ATTUALE < -Form1.common.c3i_P14_negativo + 16f;
                        break;
                    #endregion

                    #region CODICE INIETTORE P15
                    case "P15":
                        limiteRaggiunto = CORREZIONE_ATTUALE < -Form1.common.c3i_P15_negativo + 16f;
                        break;
                    #endregion
                }
                // Marks the injector as not codable and records NO_CODING in the list column and
                // the report row. The row colour is not changed here, unlike on the finishing
                // paths above.
                if (limiteRaggiunto)
                {
                    CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                    ResultList.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(8)].Text = "NO_CODING";
                    Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO_CODING";
                }
            }
            // Mirror check for a result that is too low, against the positive limit minus the same
            // margin of 16.
            if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] < ottimalemin)
            {
                bool limiteRaggiunto = false;
                switch (a)
                {
                    #region CODICE INIETTORE P1
                    case "P1":
                        // Example: with c3i_P1_positivo = 100 the bound is 100 - 16 = 84, so a
                        // correction of 85 or higher sets limiteRaggiunto.
                        limiteRaggiunto = CORREZIONE_ATTUALE > Form1.common.c3i_P1_positivo - 16f;
                        break;
                    #endregion

                    #region CODICE INIETTORE P2
                    case "P2":
                        limiteRaggiunto = CORREZIONE_ATTUALE > Form1.common.c3i_P2_positivo - 16f;
                        break;
                    #endregion

                    #region CODICE INIETTORE P3
                    case "P3":
                        limiteRaggiunto = CORREZIONE_ATTUALE > Form1.common.c3i_P3_positivo - 16f;
                        break;
                    #endregion

                    #region CODICE INIETTORE P4
                    case "P4":
                        limiteRaggiunto = CORREZIONE_ATTUALE > Form1.common.c3i_P4_positivo - 16f;
                        break;
                    #endregion

                    #region CODICE INIETTORE P5
                    case "P5":
                        limiteRaggiunto = CORREZIONE_ATTUALE > Form1.common.c3i_P5_positivo - 16f;
                        break;
                    #endregion

                    #region CODICE INIETTORE P6
                    case "P6":
                        limiteRaggiunto = CORREZIONE_ATTUALE > Form1.common.c3i_P6_positivo - 16f;
                        break;
                    #endregion

                    #region CODICE INIETTORE P7
                    case "P7":
                        limiteRaggiunto = CORREZIONE_ATTUALE > Form1.common.c3i_P7_positivo - 16f;
                        break;
                    #endregion

                    #region CODICE INIETTORE P8
                    case "P8":
                        limiteRaggiunto = CORREZIONE_ATTUALE > Form1.common.c3i_P8_positivo - 16f;
                        break;
                    #endregion

                    #region CODICE INIETTORE P9
                    case "P9":
                        limiteRaggiunto = CORREZIONE_ATTUALE > Form1.common.c3i_P9_positivo - 16f;
                        break;
                    #endregion

                    #region CODICE INIETTORE P10
                    case "P10":
                        limiteRaggiunto = CORREZIONE_ATTUALE > Form1.common.c3i_P10_positivo - 16f;
                        break;
                    #endregion

                    #region CODICE INIETTORE P11
                    case "P11":
                        limiteRaggiunto = CORREZIONE_ATTUALE > Form1.common.c3i_P11_positivo - 16f;
                        break;
                    #endregion

                    #region CODICE INIETTORE P12
                    case "P12":
                        limiteRaggiunto = CORREZIONE_ATTUALE > Form1.common.c3i_P12_positivo - 16f;
                        break;
                    #endregion

                    #region CODICE INIETTORE P13
                    case "P13":
                        limiteRaggiunto = CORREZIONE_ATTUALE > Form1.common.c3i_P13_positivo - 16f;
                        break;
                    #endregion

                    #region CODICE INIETTORE P14
                    case "P14":
                        limiteRaggiunto = CORREZIONE_ATTUALE > Form1.common.c3i_P14_positivo - 16f;
                        break;
                    #endregion

                    #region CODICE INIETTORE P15
                    case "P15":
                        limiteRaggiunto = CORREZIONE_ATTUALE > Form1.common.c3i_P15_positivo - 16f;
                        break;
                    #endregion
                }
                // Same marking as on the upper side. If a matches no case, limiteRaggiunto stays
                // false and nothing is marked.
                if (limiteRaggiunto)
                {
                    CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                    ResultList.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(8)].Text = "NO_CODING";
                    Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO_CODING";
                }
            }
        }
    }
}
