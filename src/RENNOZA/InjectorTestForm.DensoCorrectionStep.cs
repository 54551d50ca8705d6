/*
 * Runs one step of a search for a correction value for the injector selected by
 * INIETTORE_DA_TESTARE, driven by the measured value RISULTATO_TEST[INIETTORE_DA_TESTARE,
 * TEST_DA_ESEGUIRE] and the window from ottimalemin to ottimalemax. On the first step, when
 * STEP_ATTUALE is zero, the step size CORREZIONE_OFFSET in Form1.common is taken from the
 * delphi_pN_positivo or delphi_pN_negativo field that matches code a. On later steps that size is
 * shrunk and CORREZIONE_ATTUALE is moved toward the window. The search finishes when the step size
 * falls to a threshold or CORREZIONE_ATTUALE nears the matching delphi limit. Finishing colours
 * the ResultsList row, writes the result and outcome, copies the outcome into Form1.datatest,
 * calls ApplyCorrectionByCode(a) and resets STEP_ATTUALE. STEP_ATTUALE, CORREZIONE_ATTUALE and the
 * Form1.common fields stay set between calls, so each call works from what the previous one left.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RENNOZA
{
    public partial class InjectorTestForm : Form
    {
        /// <summary>
        /// The code a is compared with eight table strings, each tied to one delphi_pN pair. If a
        /// matches none of them, no step size is picked here and both limit checks below stay
        /// false.
        /// </summary>
        private void ProcessTestResult(string a)
        {
            // The step size is picked only on the first step. Later calls reuse and shrink the
            // CORREZIONE_OFFSET left by the previous call.
            if (this.STEP_ATTUALE == 0)
            {
                // A result below the window picks the positivo field. A result inside the window
                // matches neither test, so CORREZIONE_OFFSET keeps whatever value it already had.
                if (this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] < this.ottimalemin)
                {
                    if (a == EmbeddedStringTable.LookupString(43282))
                    {
                        Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p1_positivo;
                    }
                    else if (a == EmbeddedStringTable.LookupString(43278))
                    {
                        Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p2_positivo;
                    }
                    else if (a == EmbeddedStringTable.LookupString(43274))
                    {
                        Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p3_positivo;
                    }
                    else if (a == EmbeddedStringTable.LookupString(43270))
                    {
                        Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p4_positivo;
                    }
                    else if (a == EmbeddedStringTable.LookupString(43266))
                    {
                        Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p5_positivo;
                    }
                    else if (a == EmbeddedStringTable.LookupString(43518))
                    {
                        Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p6_positivo;
                    }
                    else if (a == EmbeddedStringTable.LookupString(43514))
                    {
                        Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p7_positivo;
                    }
                    else if (a == EmbeddedStringTable.LookupString(43510))
                    {
                        Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p8_positivo;
                    }
                }
                // This is a separate if, not an else. Each comparison is made against the window
                // bounds on its own.
                if (this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] > this.ottimalemax)
                {
                    if (a == EmbeddedStringTable.LookupString(43282))
                    {
                        Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p1_negativo;
                    }
                    else if (a == EmbeddedStringTable.LookupString(43278))
                    {
                        Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p2_negativo;
                    }
                    else if (a == EmbeddedStringTable.LookupString(43274))
                    {
                        Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p3_negativo;
                    }
                    else if (a == EmbeddedStringTable.LookupString(43270))
                    {
                        Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p4_negativo;
                    }
                    else if (a == EmbeddedStringTable.LookupString(43266))
                    {
                        Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p5_negativo;
                    }
                    else if (a == EmbeddedStringTable.LookupString(43518))
                    {
                        Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p6_negativo;
                    }
                    else if (a == EmbeddedStringTable.LookupString(43514))
                    {
                        Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p7_negativo;
                    }
                    else if (a == EmbeddedStringTable.LookupString(43510))
                    {
                        Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p8_negativo;
                    }
                }
            }

            // On the first call this compares the size just picked above. Both bounds come from
            // NumericConstants, so the step count must pass its bound as well before a small
            // enough step size ends the search.
            if (Form1.common.CORREZIONE_OFFSET <= NumericConstants.GetInt(7) && this.STEP_ATTUALE > NumericConstants.GetInt(1))
            {
                // Finish path: it sets the state text and the CODING_IMPOSSIBLE flag, turns the
                // row light sky blue, puts the formatted result in one subitem and the outcome
                // text in another.
                this.stato_test[this.INDICE_TEST] = EmbeddedStringTable.LookupString(43506);
                this.CODING_IMPOSSIBLE[this.INIETTORE_DA_TESTARE] = NumericConstants.GetInt(2) != 0;
                this.ResultsList.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
                this.ResultsList.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].ToString(EmbeddedStringTable.LookupString(43499));
                this.ResultsList.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(8)].Text = EmbeddedStringTable.LookupString(43495);
                // The report row index comes from Form1.riga_report for this injector. This keeps
                // the ResultsList and Form1.datatest outcomes for the same test in step.
                Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].esito = EmbeddedStringTable.LookupString(43495);
                this.ApplyCorrectionByCode(a);
                Form1.common.RAGGIUNTO_LIMITE_CODIFICA_PIEZO = NumericConstants.GetInt(1) != 0;
                // STEP_ATTUALE is reset to the same NumericConstants value used in the step check
                // above.
                this.STEP_ATTUALE = NumericConstants.GetInt(1);
            }
            else
            {
                this.stato_test[this.INDICE_TEST] = EmbeddedStringTable.LookupString(43486);
                // Continue path: the step counter advances before the step size is shrunk.
                this.STEP_ATTUALE += NumericConstants.GetInt(2);
                // The step size is divided and then rounded up. The ceiling keeps a small positive
                // quotient from truncating to zero, so 0.4 becomes 1 and 7.5 becomes 8. The loop
                // therefore ends through the threshold test or the limit checks, not through the
                // size shrinking to zero.
                Form1.common.CORREZIONE_OFFSET = (int)Math.Ceiling((double)(Form1.common.CORREZIONE_OFFSET / NumericConstants.GetFloat(62)));
                // A result below the window raises CORREZIONE_ATTUALE by the shrunk step. It also
                // assigns RAGGIUNTO_LIMITE_CODIFICA_PIEZO, which the above-window branch reads on
                // a later call.
                if (this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] < this.ottimalemin)
                {
                    this.CORREZIONE_ATTUALE += Form1.common.CORREZIONE_OFFSET;
                    Form1.common.RAGGIUNTO_LIMITE_CODIFICA_PIEZO = NumericConstants.GetInt(1) != 0;
                }
                // A result above the window lowers CORREZIONE_ATTUALE by the shrunk step.
                if (this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] > this.ottimalemax)
                {
                    this.CORREZIONE_ATTUALE -= Form1.common.CORREZIONE_OFFSET;
                    // Going above the window ends the search here only while
                    // RAGGIUNTO_LIMITE_CODIFICA_PIEZO is set. That flag is assigned on stepping
                    // up, on the finish path and just below, each time from the same
                    // NumericConstants-derived value. This branch writes the outcome text from the
                    // 43474 entry rather than the 43495 entry used on the size-based finish.
                    if (Form1.common.RAGGIUNTO_LIMITE_CODIFICA_PIEZO)
                    {
                        Form1.common.RAGGIUNTO_LIMITE_CODIFICA_PIEZO = NumericConstants.GetInt(1) != 0;
                        this.stato_test[this.INDICE_TEST] = EmbeddedStringTable.LookupString(43506);
                        this.CODING_IMPOSSIBLE[this.INIETTORE_DA_TESTARE] = NumericConstants.GetInt(2) != 0;
                        this.ResultsList.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
                        this.ResultsList.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].ToString(EmbeddedStringTable.LookupString(43499));
                        this.ResultsList.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(8)].Text = EmbeddedStringTable.LookupString(43474);
                        Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].esito = EmbeddedStringTable.LookupString(43474);
                        this.ApplyCorrectionByCode(a);
                        this.STEP_ATTUALE = NumericConstants.GetInt(1);
                    }
                }
            }

            // These limit checks run after either earlier path, including one that already
            // finished this call, so the same row and report fields can be written a second time.
            // The bound is the negated negativo field plus a margin from GetFloat(48). For
            // example, with delphi_p1_negativo at 100, the bound is -100 plus the margin, and any
            // correction below it ends the search.
            if (this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] > this.ottimalemax)
            {
                bool limitReached = false;
                if (a == EmbeddedStringTable.LookupString(43282))
                {
                    limitReached = this.CORREZIONE_ATTUALE < -Form1.common.delphi_p1_negativo + NumericConstants.GetFloat(48);
                }
                else if (a == EmbeddedStringTable.LookupString(43278))
                {
                    limitReached = this.CORREZIONE_ATTUALE < -Form1.common.delphi_p2_negativo + NumericConstants.GetFloat(48);
                }
                else if (a == EmbeddedStringTable.LookupString(43274))
                {
                    limitReached = this.CORREZIONE_ATTUALE < -Form1.common.delphi_p3_negativo + NumericConstants.GetFloat(48);
                }
                else if (a == EmbeddedStringTable.LookupString(43270))
                {
                    limitReached = this.CORREZIONE_ATTUALE < -Form1.common.delphi_p4_negativo + NumericConstants.GetFloat(48);
                }
                else if (a == EmbeddedStringTable.LookupString(43266))
                {
                    limitReached = this.CORREZIONE_ATTUALE < -Form1.common.delphi_p5_negativo + NumericConstants.GetFloat(48);
                }
                else if (a == EmbeddedStringTable.LookupString(43518))
                {
                    limitReached = this.CORREZIONE_ATTUALE < -Form1.common.delphi_p6_negativo + NumericConstants.GetFloat(48);
                }
                else if (a == EmbeddedStringTable.LookupString(43514))
                {
                    limitReached = this.CORREZIONE_ATTUALE < -Form1.common.delphi_p7_negativo + NumericConstants.GetFloat(48);
                }
                else if (a == EmbeddedStringTable.LookupString(43510))
                {
                    limitReached = this.CORREZIONE_ATTUALE < -Form1.common.delphi_p8_negativo + NumericConstants.GetFloat(48);
                }
                // A reached limit marks the injector in CODING_IMPOSSIBLE and applies the
                // finishing steps with the 43474 outcome, in the same way as the reversal branch
                // above.
                if (limitReached)
                {
                    this.CODING_IMPOSSIBLE[this.INIETTORE_DA_TESTARE] = NumericConstants.GetInt(2) != 0;
                    this.ResultsList.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(8)].Text = EmbeddedStringTable.LookupString(43474);
                    Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].esito = EmbeddedStringTable.LookupString(43474);
                    this.stato_test[this.INDICE_TEST] = EmbeddedStringTable.LookupString(43506);
                    this.ResultsList.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
                    this.ResultsList.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].ToString(EmbeddedStringTable.LookupString(43499));
                    this.ApplyCorrectionByCode(a);
                    this.STEP_ATTUALE = NumericConstants.GetInt(1);
                }
            }

            // This mirrors the check above for a result below the window. It compares against the
            // positivo field minus the same GetFloat(48) margin.
            if (this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] < this.ottimalemin)
            {
                bool limitReached = false;
                if (a == EmbeddedStringTable.LookupString(43282))
                {
                    // For example, with delphi_p1_positivo at 100, the bound is 100 minus the
                    // margin, and any correction above it ends the search.
                    limitReached = this.CORREZIONE_ATTUALE > Form1.common.delphi_p1_positivo - NumericConstants.GetFloat(48);
                }
                else if (a == EmbeddedStringTable.LookupString(43278))
                {
                    limitReached = this.CORREZIONE_ATTUALE > Form1.common.delphi_p2_positivo - NumericConstants.GetFloat(48);
                }
                else if (a == EmbeddedStringTable.LookupString(43274))
                {
                    limitReached = this.CORREZIONE_ATTUALE > Form1.common.delphi_p3_positivo - NumericConstants.GetFloat(48);
                }
                else if (a == EmbeddedStringTable.LookupString(43270))
                {
                    limitReached = this.CORREZIONE_ATTUALE > Form1.common.delphi_p4_positivo - NumericConstants.GetFloat(48);
                }
                else if (a == EmbeddedStringTable.LookupString(43266))
                {
                    limitReached = this.CORREZIONE_ATTUALE > Form1.common.delphi_p5_positivo - NumericConstants.GetFloat(48);
                }
                else if (a == EmbeddedStringTable.LookupString(43518))
                {
                    limitReached = this.CORREZIONE_ATTUALE > Form1.common.delphi_p6_positivo - NumericConstants.GetFloat(48);
                }
                else if (a == EmbeddedStringTable.LookupString(43514))
                {
                    limitReached = this.CORREZIONE_ATTUALE > Form1.common.delphi_p7_positivo - NumericConstants.GetFloat(48);
                }
                else if (a == EmbeddedStringTable.LookupString(43510))
                {
                    limitReached = this.CORREZIONE_ATTUALE > Form1.common.delphi_p8_positivo - NumericConstants.GetFloat(48);
                }
                // The finishing steps here match the above-window case, so either direction of
                // overshoot leaves the row, the report and STEP_ATTUALE in the same state.
                if (limitReached)
                {
                    this.CODING_IMPOSSIBLE[this.INIETTORE_DA_TESTARE] = NumericConstants.GetInt(2) != 0;
                    this.ResultsList.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(8)].Text = EmbeddedStringTable.LookupString(43474);
                    Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].esito = EmbeddedStringTable.LookupString(43474);
                    this.stato_test[this.INDICE_TEST] = EmbeddedStringTable.LookupString(43506);
                    this.ResultsList.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
                    this.ResultsList.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].ToString(EmbeddedStringTable.LookupString(43499));
                    this.ApplyCorrectionByCode(a);
                    this.STEP_ATTUALE = NumericConstants.GetInt(1);
                }
            }
        }
    }
}
