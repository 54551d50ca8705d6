using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows;


namespace RENNOZA
{
    public partial class InjectorTestForm2 : System.Windows.Forms.Form
    {

   
        /// <summary>
        /// The name a selects which c3i_P1 to c3i_P15 limit pair applies. A name outside the
        /// fifteen cases leaves CORREZIONE_OFFSET as it was and skips the final limit checks,
        /// though the step counter can still advance. INDICE_TEST, INIETTORE_DA_TESTARE and
        /// TEST_DA_ESEGUIRE must already point at the list row, item and result being adjusted.
        /// </summary>
        private void TuneCodingOffset(string a)
        {
            // Limits are loaded only on the first step. Later calls reuse and keep shrinking the
            // value left in CORREZIONE_OFFSET, and both stop branches below reset STEP_ATTUALE to
            // 1, not 0, so they never reload it.
            if (STEP_ATTUALE == 0)
            {
                // A result below the window starts from the code's positive limit. A result inside
                // the window matches neither this test nor the next one, so CORREZIONE_OFFSET
                // keeps whatever value it held before the call.
                if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] < ottimalemin)
                {
                    // Each name reads its own c3i_P*_positivo field, and the (int) cast drops any
                    // fractional part.
                    switch (a)
                    {
                        case ("iq_tbdc_coding"):
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P1_positivo;
                            break;
                        case ("iq_tb_coding"):
                            // The mapping is positional: the n-th name uses c3i_Pn, and the same
                            // order is repeated in the negative switch and in both limit checks. A
                            // new code therefore has to be added to all four switches.
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P2_positivo;
                            break;
                        case ("iq_tb_new_coding"):
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P3_positivo;
                            break;
                        case ("iq_tc_coding"):
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P4_positivo;
                            break;
                        case ("iq_tc_new_coding"):
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P5_positivo;
                            break;
                        case ("iq_td_coding"):
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P6_positivo;
                            break;
                        case ("iq_te_coding"):
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P7_positivo;
                            break;
                        case ("iq_tf_coding"):
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P8_positivo;
                            break;
                        case ("iq_tg_coding"):
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P9_positivo;
                            break;
                        case ("iq_th_coding"):
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P10_positivo;
                            break;
                        case ("iq_th_new_coding"):
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P11_positivo;
                            break;
                        case ("iq_ti_coding"):
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P12_positivo;
                            break;
                        case ("iq_ti_new_coding"):
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P13_positivo;
                            break;
                        case ("iq270_coding"):
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P14_positivo;
                            break;
                        case ("iq270_new_coding"):
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P15_positivo;
                            break;
                    }
                }


                // A result above the window starts from the code's negative limit instead. The two
                // tests are separate ifs; with ottimalemin no greater than ottimalemax, at most
                // one of them matches.
                if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] > (ottimalemax))
                {
                    switch (a)
                    {
                        case ("iq_tbdc_coding"):
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P1_negativo;
                            break;
                        case ("iq_tb_coding"):
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P2_negativo;
                            break;
                        case ("iq_tb_new_coding"):
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P3_negativo;
                            break;
                        case ("iq_tc_coding"):
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P4_negativo;
                            break;
                        case ("iq_tc_new_coding"):
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P5_negativo;
                            break;
                        case ("iq_td_coding"):
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P6_negativo;
                            break;
                        case ("iq_te_coding"):
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P7_negativo;
                            break;
                        case ("iq_tf_coding"):
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P8_negativo;
                            break;
                        case ("iq_tg_coding"):
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P9_negativo;
                            break;
                        case ("iq_th_coding"):
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P10_negativo;
                            break;
                        case ("iq_th_new_coding"):
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P11_negativo;
                            break;
                        case ("iq_ti_coding"):
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P12_negativo;
                            break;
                        case ("iq_ti_new_coding"):
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P13_negativo;
                            break;
                        case ("iq270_coding"):
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P14_negativo;
                            break;
                        case ("iq270_new_coding"):
                            Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P15_negativo;
                            break;
                    }
                }
            }

            // Stop rule for a step that has shrunk to nothing. It needs STEP_ATTUALE above 1, so
            // it cannot fire on the call that loads the limits or on the call right after it.
            // Math.Ceiling rounds up, so a positive step never falls below 1 (ceil(1 / 37.5) = 1),
            // while a negative one climbs to 0 (-4 / 37.5 = -0.107, ceiling 0).
            if ((Form1.common.CORREZIONE_OFFSET <= 0) && (STEP_ATTUALE > 1))
            {

                // Marks the row light blue with outcome NO. Column 6 gets the last result
                // formatted with N0, which groups thousands and shows no decimals. The same NO
                // goes into the report row that Form1.riga_report selects for this item.
                stato_test[INDICE_TEST] = "Recoding";
                CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                resultsView.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
                resultsView.Items[INDICE_TEST].SubItems[6].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("N0");
                resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                // CORREZIONE_ATTUALE is not changed on this path, so the value stored is the one
                // left by the previous call.
                StoreCorrectionForCode(a); //riscrivo correzione coding calcolata al passo precedente
                Form1.common.RAGGIUNTO_LIMITE_CODIFICA_PIEZO = true;
                // STEP_ATTUALE is set to 1 rather than 0. The next call therefore skips limit
                // loading, and since 1 is not above 1, it cannot take this branch again straight
                // away either.
                STEP_ATTUALE = 1;

            }


            else
            {

                // This runs whenever the stop rule above fails, even when the result is already
                // inside the window. The status text, the step increment and the shrinking of the
                // offset all happen, but CORREZIONE_ATTUALE moves only when the result is outside
                // the window.
                stato_test[INDICE_TEST] = "Coding changed";
                STEP_ATTUALE = STEP_ATTUALE + 1;
                // The step shrinks before it is applied, so even the first move uses the scaled
                // value rather than the raw limit. For example, a limit of 150 gives ceil(150 /
                // 37.5) = 4 on the first call, then ceil(4 / 37.5) = 1, and 1 from then on; a
                // limit of 100 gives ceil(2.67) = 3.
                Form1.common.CORREZIONE_OFFSET = (int)Math.Ceiling(Form1.common.CORREZIONE_OFFSET / 37.5);
                if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] < ottimalemin)
                {
                    // Raises the correction by the shrunken step. Because the flag is set here,
                    // any later call that has to lower the correction again ends the search as out
                    // of range.
                    CORREZIONE_ATTUALE = CORREZIONE_ATTUALE + Form1.common.CORREZIONE_OFFSET;
                    
                    Form1.common.RAGGIUNTO_LIMITE_CODIFICA_PIEZO = true;
                }

                //FASE INDIETRO
                if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] > (ottimalemax))
                {
                    // Lowers the correction by the same shrunken step. If the flag was already set
                    // before this point, for example by an upward move on an earlier call, the
                    // search ends here.
                    CORREZIONE_ATTUALE = CORREZIONE_ATTUALE - Form1.common.CORREZIONE_OFFSET;
                    if (Form1.common.RAGGIUNTO_LIMITE_CODIFICA_PIEZO == true)
                    {
                        Form1.common.RAGGIUNTO_LIMITE_CODIFICA_PIEZO = true;
                        // Records the result the same way as the stop branch above, except that
                        // the outcome is OUT OF RANGE and the lowering just made is undone.
                        stato_test[INDICE_TEST] = "Recoding";
                        CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                        resultsView.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
                        resultsView.Items[INDICE_TEST].SubItems[6].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("N0");
                        // Column 8 and the report row get OUT OF RANGE here. The limit check
                        // further down runs afterwards and can still replace both with NO if the
                        // restored correction is within 20 of the negative limit.
                        resultsView.Items[INDICE_TEST].SubItems[8].Text = "OUT OF RANGE";
                        Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "OUT OF RANGE";
                        CORREZIONE_ATTUALE = CORREZIONE_ATTUALE + Form1.common.CORREZIONE_OFFSET;
                        StoreCorrectionForCode(a); //riscrivo correzione coding calcolata al passo precedente
                        // The lowering made on this call is undone before the stored value is
                        // written.
                        STEP_ATTUALE = 1;


                    }

                }

            }


            // The limit checks run after both branches above, including after a stop, using the
            // correction as it now stands. They only set CODING_IMPOSSIBLE and the NO outcome;
            // STEP_ATTUALE, stato_test and the row colour are left as they are.
            if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] > (ottimalemax))
            {


                // A name not in this list gets no check, so CODING_IMPOSSIBLE keeps its earlier
                // value.
                switch (a)
                {
                    case ("iq_tbdc_coding"):
                        // Flags the item when the correction is below minus the negative limit
                        // plus 20. For example, with c3i_P1_negativo = 150 the threshold is -130,
                        // so a correction of -131 is flagged and -130 is not.
                        if (CORREZIONE_ATTUALE < ((-1) * Form1.common.c3i_P1_negativo + 20))
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                        }
                        break;
                    case ("iq_tb_coding"):
                        // Same rule using the P2 limit. Each case below differs only in which
                        // c3i_P*_negativo field it reads.
                        if (CORREZIONE_ATTUALE < ((-1) * Form1.common.c3i_P2_negativo + 20))
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                        }
                        break;
                    case ("iq_tb_new_coding"):
                        if (CORREZIONE_ATTUALE < ((-1) * Form1.common.c3i_P3_negativo + 20))
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                        }
                        break;
                    case ("iq_tc_coding"):
                        if (CORREZIONE_ATTUALE < ((-1) * Form1.common.c3i_P4_negativo + 20))
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                        }
                        break;
                    case ("iq_tc_new_coding"):
                        if (CORREZIONE_ATTUALE < ((-1) * Form1.common.c3i_P5_negativo + 20))
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                        }
                        break;
                    case ("iq_td_coding"):
                        if (CORREZIONE_ATTUALE < ((-1) * Form1.common.c3i_P6_negativo + 20))
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                        }
                        break;
                    case ("iq_te_coding"):
                        if (CORREZIONE_ATTUALE < ((-1) * Form1.common.c3i_P7_negativo + 20))
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                        }
                        break;
                    case ("iq_tf_coding"):
                        if (CORREZIONE_ATTUALE < ((-1) * Form1.common.c3i_P8_negativo + 20))
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                        }
                        break;
                    case ("iq_tg_coding"):
                        if (CORREZIONE_ATTUALE < ((-1) * Form1.common.c3i_P9_negativo + 20))
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                        }
                        break;
                    case ("iq_th_coding"):
                        if (CORREZIONE_ATTUALE < ((-1) * Form1.common.c3i_P10_negativo + 20))
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                        }
                        break;
                    case ("iq_th_new_coding"):
                        if (CORREZIONE_ATTUALE < ((-1) * Form1.common.c3i_P11_negativo + 20))
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                        }
                        break;
                    case ("iq_ti_coding"):
                        if (CORREZIONE_ATTUALE < ((-1) * Form1.common.c3i_P12_negativo + 20))
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                        }
                        break;
                    case ("iq_ti_new_coding"):
                        if (CORREZIONE_ATTUALE < ((-1) * Form1.common.c3i_P13_negativo + 20))
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                        }
                        break;
                    case ("iq270_coding"):
                        if (CORREZIONE_ATTUALE < ((-1) * Form1.common.c3i_P14_negativo + 20))
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                        }
                        break;
                    case ("iq270_new_coding"):
                        // Last code in the list; it reads the P15 negative limit like the others.
                        if (CORREZIONE_ATTUALE < ((-1) * Form1.common.c3i_P15_negativo + 20))
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                        }
                        break;
                }

            }


            // Mirror check for a result still below the window, comparing the correction with the
            // positive limit minus 20.
            if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] < (ottimalemin))
            {
                switch (a)
                {
                    case ("iq_tbdc_coding"):
                        // For example, with c3i_P1_positivo = 150 the threshold is 130, so a
                        // correction of 131 is flagged and 130 is not. In this method, upward
                        // moves never end the search, so this check is the only place that marks
                        // an item whose correction keeps rising toward the limit.
                        if (CORREZIONE_ATTUALE > (Form1.common.c3i_P1_positivo - 20))
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                        }
                        break;
                    case ("iq_tb_coding"):
                        // Same rule using the P2 limit. The remaining cases differ only in which
                        // c3i_P*_positivo field they read.
                        if (CORREZIONE_ATTUALE > (Form1.common.c3i_P2_positivo - 20))
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                        }
                        break;
                    case ("iq_tb_new_coding"):
                        if (CORREZIONE_ATTUALE > (Form1.common.c3i_P3_positivo - 20))
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                        }
                        break;
                    case ("iq_tc_coding"):
                        if (CORREZIONE_ATTUALE > (Form1.common.c3i_P4_positivo - 20))
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                        }
                        break;
                    case ("iq_tc_new_coding"):
                        if (CORREZIONE_ATTUALE > (Form1.common.c3i_P5_positivo - 20))
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                        }
                        break;
                    case ("iq_td_coding"):
                        if (CORREZIONE_ATTUALE > (Form1.common.c3i_P6_positivo - 20))
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                        }
                        break;
                    case ("iq_te_coding"):
                        if (CORREZIONE_ATTUALE > (Form1.common.c3i_P7_positivo - 20))
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                        }
                        break;
                    case ("iq_tf_coding"):
                        if (CORREZIONE_ATTUALE > (Form1.common.c3i_P8_positivo - 20))
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                        }
                        break;
                    case ("iq_tg_coding"):
                        if (CORREZIONE_ATTUALE > (Form1.common.c3i_P9_positivo - 20))
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                        }
                        break;
                    case ("iq_th_coding"):
                        if (CORREZIONE_ATTUALE > (Form1.common.c3i_P10_positivo - 20))
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                        }
                        break;
                    case ("iq_th_new_coding"):
                        if (CORREZIONE_ATTUALE > (Form1.common.c3i_P11_positivo - 20))
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                        }
                        break;
                    case ("iq_ti_coding"):
                        if (CORREZIONE_ATTUALE > (Form1.common.c3i_P12_positivo - 20))
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                        }
                        break;
                    case ("iq_ti_new_coding"):
                        if (CORREZIONE_ATTUALE > (Form1.common.c3i_P13_positivo - 20))
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                        }
                        break;
                    case ("iq270_coding"):
                        if (CORREZIONE_ATTUALE > (Form1.common.c3i_P14_positivo - 20))
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                        }
                        break;
                    case ("iq270_new_coding"):
                        // Last case. An unknown name falls through this switch and the one above
                        // without any check.
                        if (CORREZIONE_ATTUALE > (Form1.common.c3i_P15_positivo - 20))
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                        }
                        break;
                }

            }

        }

    }

}
