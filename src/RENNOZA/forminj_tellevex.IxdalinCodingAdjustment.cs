/*
 * Runs one step of a halving search that moves an injector's coding correction until its measured
 * result lies between ottimalemin and ottimalemax. It then records the verdict in ResultList and
 * in Form1.datatest. Each call reads the current result, moves CORREZIONE_ATTUALE toward that
 * window by Form1.common.CORREZIONE_OFFSET, and halves the offset, so the caller has to measure
 * again and call again after every step. On the call where STEP_ATTUALE is 0, the offset is seeded
 * from the injector's delphi positive or negative value. A run ends as Passed once the offset has
 * shrunk to 1, or as Not Convergent when the correction nears the injector's limit or the shared
 * piezo limit flag is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RENNOZA
{
public partial class forminj_tellevex : Form
{
        /// <summary>
        /// STEP_ATTUALE, CORREZIONE_ATTUALE and Form1.common.CORREZIONE_OFFSET all keep their
        /// values between calls, and that is how one call continues the previous one. The injector
        /// string has to match one of the eight labels "Inj. 1" to "Inj. 8" exactly. Any other
        /// string matches no case, so the offset is not seeded and neither limit check can end the
        /// run. The only ending left is then the offset-based pass.
        /// </summary>
        private void AdjustCodingTest(string injector){
            
           // Seeding happens only on the call where STEP_ATTUALE is 0. If the first result already
           // lies inside the window, neither switch below runs and the offset keeps whatever value
           // it had before this call.
           if (STEP_ATTUALE==0){
               // Below the window, the seed is the injector's positive value. The else branch
               // further down adds the halved offset to the correction, which raises it.
               if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] < ottimalemin)
                {
                    switch(injector){
                                case "Inj. 1" :
                                // If the delphi value carries a fraction, the int cast drops it
                                // toward zero. For example, 500.9 becomes 500 and -500.9 becomes
                                // -500.
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p1_positivo;
                               break;
                                case "Inj. 2" :
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p2_positivo;
                               break;
                               case "Inj. 3" : 
                                 Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p3_positivo;
                               break;
                               case "Inj. 4" : 
                                 Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p4_positivo;
                               break;
                               case "Inj. 5" : 
                                 Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p5_positivo;
                               break;
                               case "Inj. 6" : 
                                 Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p6_positivo;
                               break;
                               case "Inj. 7" : 
                                 Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p7_positivo;
                               break;
                               case "Inj. 8" : 
                                 Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p8_positivo;
                               break;
                    }

                }

                // Above the window, the seed is the injector's negative value, and the else branch
                // subtracts it from the correction. The two tests exclude each other only while
                // ottimalemin is not greater than ottimalemax. Otherwise both could match, and
                // this seed would overwrite the one set above.
                if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] > ottimalemax)
                {
                    switch(injector){
                                case "Inj. 1" :
                                   Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p1_negativo;
                               break;
                                case "Inj. 2" :
                                   Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p2_negativo;
                               break;
                               case "Inj. 3" : 
                                   Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p3_negativo;
                               break;
                               case "Inj. 4" : 
                                   Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p4_negativo;
                               break;
                               case "Inj. 5" : 
                                   Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p5_negativo;
                               break;
                               case "Inj. 6" : 
                                  Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p6_negativo;
                               break;
                               case "Inj. 7" : 
                                  Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p7_negativo;
                               break;
                               case "Inj. 8" : 
                                  Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p8_negativo;
                               break;
                    }

                }
            }

                // This check reads the offset left by the previous call, before this call shrinks
                // it. STEP_ATTUALE must exceed 1, so the calls at steps 0 and 1 always take the
                // else branch, and at least two shrinks happen before this verdict. The offset
                // only reaches zero or below from a start of zero or a negative value; a positive
                // start settles at 1, as the example at the division shows, so 1 also ends the run.
                if ((Form1.common.CORREZIONE_OFFSET <= 1) && (STEP_ATTUALE > 1)){
                        // stato_test gets "Passed" both here and in every Not Convergent branch.
                        // Column 8 and the datatest esito are the only places that tell the two
                        // outcomes apart.
                        stato_test[INDICE_TEST] = "Passed";
                        CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = false;
                        this.ResultList.Items[INDICE_TEST].BackColor=Color.LightSkyBlue;
                        // The measured value is shown with one decimal, so 12.34 appears as
                        // "12.3". Column 6 holds the value and column 8 the verdict, so the row
                        // needs at least nine subitems.
                        this.ResultList.Items[INDICE_TEST].SubItems[6].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("f1");
                        this.ResultList.Items[INDICE_TEST].SubItems[8].Text = "Passed";
                        // Form1.riga_report[INIETTORE_DA_TESTARE] picks this injector's current
                        // row in Form1.datatest, and the verdict is written into that row.
                        Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "Passed";
                        
                        // Every ending branch in this method records its verdict first and then
                        // calls SetInjectorCorrection. The limit checks further down run after
                        // this block on every call. So one call can reach SetInjectorCorrection
                        // twice: once here and once there.
                        SetInjectorCorrection(injector);

                        // The piezo limit flag is cleared at the end of a run, so it cannot end
                        // the next run as Not Convergent.
                        Form1.common.RAGGIUNTO_LIMITE_CODIFICA_PIEZO = false;
                        // STEP_ATTUALE is set to 1, not 0. If this method runs again before
                        // anything resets STEP_ATTUALE to 0, it skips seeding. The verdict's
                        // greater-than-1 test also fails, so that call goes to the else branch and
                        // halves the leftover offset.
                        STEP_ATTUALE = 1;
                }else{

                    // The status string is two spaces followed by three dots, and it marks a run
                    // still in progress. STEP_ATTUALE counts the calls made in the run.
                    stato_test[INDICE_TEST] = "  " + "...";
                    STEP_ATTUALE += 1;
                    // The offset is halved, rounded up. For example, 500 gives 250, 125, 63, 32,
                    // 16, 8, 4, 2, then 1, and 1 stays 1, because the ceiling of any positive
                    // quotient is at least 1. A negative offset rounds toward zero instead: -3
                    // gives ceil(-1.5) = -1, then ceil(-0.5) = 0.
                    Form1.common.CORREZIONE_OFFSET = (int)Math.Ceiling(((float)(Form1.common.CORREZIONE_OFFSET) / 2.0));
                    // The halved offset is applied, not the seed. With a seed of 500 and a result
                    // that stays below the window, the steps added are 250, 125, 63, 32, 16, 8, 4,
                    // 2 and 1, which total 501. The call after the step of 1 passes. A result
                    // inside the window matches neither test, so the correction stays put while
                    // the offset keeps halving toward the pass.
                    if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] < ottimalemin)
                    {
                        CORREZIONE_ATTUALE = CORREZIONE_ATTUALE + (int)Form1.common.CORREZIONE_OFFSET;
                        // A step below the window clears the limit flag. So the not-convergent
                        // branch under the above-window test fires only when the flag is already
                        // true at a call whose result lies above the window.
                        Form1.common.RAGGIUNTO_LIMITE_CODIFICA_PIEZO = false;
                    }
                    if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] > ottimalemax)
                    {
                        // The correction drops by the same halved offset that an upward step would
                        // add, so the search can swing back and forth across the window while its
                        // steps shrink.
                        CORREZIONE_ATTUALE = CORREZIONE_ATTUALE - (int)Form1.common.CORREZIONE_OFFSET;
                        // This method only ever clears RAGGIUNTO_LIMITE_CODIFICA_PIEZO, so a true
                        // value comes from outside the method. When it is true, the run ends as
                        // Not Convergent. The subtraction just above has already changed
                        // CORREZIONE_ATTUALE before SetInjectorCorrection is called.
                        if (Form1.common.RAGGIUNTO_LIMITE_CODIFICA_PIEZO)
                        {
                            Form1.common.RAGGIUNTO_LIMITE_CODIFICA_PIEZO = false;
                            stato_test[INDICE_TEST] = "Passed";
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = false;
                             this.ResultList.Items[INDICE_TEST].BackColor=Color.LightSkyBlue;
                            this.ResultList.Items[INDICE_TEST].SubItems[6].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("f1");
                            // Column 8 and esito say Not Convergent, while stato_test says Passed,
                            // just as in the pass branch.
                            this.ResultList.Items[INDICE_TEST].SubItems[8].Text = "Not Convergent";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito="Not Convergent";
                            SetInjectorCorrection(injector);
                            STEP_ATTUALE = 1;
                        }

                    }
                }

            // The limit checks run on every call, whatever the step, and use the correction just
            // updated. A row already marked Passed or Not Convergent above can therefore be
            // written again here as Not Convergent. In that case SetInjectorCorrection runs a
            // second time and STEP_ATTUALE is set to 1 again.
            if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] > ottimalemax)
            {
                switch(injector){
                                case "Inj. 1" :
                                    // The bound is the negated negative value plus 48. If
                                    // delphi_p1_negativo were 500, the bound would be -452: a
                                    // correction of -460 ends the run, while -452 itself or -440
                                    // lets it go on, because the test is strictly less-than.
                                    if (CORREZIONE_ATTUALE < -Form1.common.delphi_p1_negativo + 48)
                                    {
                                        // CODING_IMPOSSIBLE is set false here, as it is in every
                                        // other ending branch of this method.
                                        CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = false;
                                        this.ResultList.Items[INDICE_TEST].SubItems[8].Text = "Not Convergent";
                                        Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito="Not Convergent";
                                        stato_test[INDICE_TEST] = "Passed";
                                        this.ResultList.Items[INDICE_TEST].BackColor=Color.LightSkyBlue;
                                        this.ResultList.Items[INDICE_TEST].SubItems[6].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("f1");
                                        SetInjectorCorrection(injector);
                                        // After the reset, the run's state matches the pass
                                        // branch: STEP_ATTUALE is 1, and the offset keeps whatever
                                        // value the halving left.
                                        STEP_ATTUALE = 1;
                                    }
                               break;
                                case "Inj. 2" :
                                    // The cases for injectors 2 to 8 repeat the Inj. 1 check,
                                    // differing only in which delphi negative value sets the
                                    // bound.
                                    if (CORREZIONE_ATTUALE < -Form1.common.delphi_p2_negativo  + 48)
                                    {
                                        CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = false;
                                        this.ResultList.Items[INDICE_TEST].SubItems[8].Text ="Not Convergent";
                                        Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito="Not Convergent";
                                        stato_test[INDICE_TEST] = "Passed";
                                        this.ResultList.Items[INDICE_TEST].BackColor=Color.LightSkyBlue;
                                        this.ResultList.Items[INDICE_TEST].SubItems[6].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("f1");
                                        SetInjectorCorrection(injector);
                                        STEP_ATTUALE = 1;
                                    }
                               break;
                               case "Inj. 3" : 
                                    if (CORREZIONE_ATTUALE < -Form1.common.delphi_p3_negativo + 48)
                                    {
                                        CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = false;
                                        this.ResultList.Items[INDICE_TEST].SubItems[8].Text = "Not Convergent";
                                        Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "Not Convergent";
                                        stato_test[INDICE_TEST] = "Passed";
                                        this.ResultList.Items[INDICE_TEST].BackColor=Color.LightSkyBlue;
                                        this.ResultList.Items[INDICE_TEST].SubItems[6].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("f1");
                                        SetInjectorCorrection(injector);
                                        STEP_ATTUALE = 1;
                                    }
                               break;
                               case "Inj. 4" : 
                                 if (CORREZIONE_ATTUALE < -Form1.common.delphi_p4_negativo + 48)
                                    {
                                        CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = false;
                                        this.ResultList.Items[INDICE_TEST].SubItems[8].Text = "Not Convergent";
                                        Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "Not Convergent";
                                        stato_test[INDICE_TEST] = "Passed";
                                        this.ResultList.Items[INDICE_TEST].BackColor=Color.LightSkyBlue;
                                        this.ResultList.Items[INDICE_TEST].SubItems[6].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("f1");
                                        SetInjectorCorrection(injector);
                                        STEP_ATTUALE = 1;
                                    }
                               break;
                               case "Inj. 5" : 
                                 if (CORREZIONE_ATTUALE < -Form1.common.delphi_p5_negativo + 48)
                                    {
                                        CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = false;
                                        this.ResultList.Items[INDICE_TEST].SubItems[8].Text = "Not Convergent";
                                        Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "Not Convergent";
                                        stato_test[INDICE_TEST] = "Passed";
                                        this.ResultList.Items[INDICE_TEST].BackColor=Color.LightSkyBlue;
                                        this.ResultList.Items[INDICE_TEST].SubItems[6].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("f1");
                                        SetInjectorCorrection(injector);
                                        STEP_ATTUALE = 1;
                                    }
                               break;
                               case "Inj. 6" : 
                                 if (CORREZIONE_ATTUALE < -Form1.common.delphi_p6_negativo + 48)
                                    {
                                        CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = false;
                                        this.ResultList.Items[INDICE_TEST].SubItems[8].Text = "Not Convergent";
                                        Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "Not Convergent";
                                        stato_test[INDICE_TEST] = "Passed";
                                        this.ResultList.Items[INDICE_TEST].BackColor=Color.LightSkyBlue;
                                        this.ResultList.Items[INDICE_TEST].SubItems[6].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("f1");
                                        SetInjectorCorrection(injector);
                                        STEP_ATTUALE = 1;
                                    }
                               break;
                               case "Inj. 7" : 
                                 if (CORREZIONE_ATTUALE < -Form1.common.delphi_p7_negativo + 48)
                                    {
                                        CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = false;
                                        this.ResultList.Items[INDICE_TEST].SubItems[8].Text = "Not Convergent";
                                        Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "Not Convergent";
                                        stato_test[INDICE_TEST] = "Passed";
                                        this.ResultList.Items[INDICE_TEST].BackColor=Color.LightSkyBlue;
                                        this.ResultList.Items[INDICE_TEST].SubItems[6].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("f1");
                                        SetInjectorCorrection(injector);
                                        STEP_ATTUALE = 1;
                                    }
                               break;
                               case "Inj. 8" : 
                                  // This is the last above-window case. Any label outside the
                                  // eight matches nothing, so no limit is checked and the run can
                                  // end only through the offset.
                                  if (CORREZIONE_ATTUALE < -Form1.common.delphi_p8_negativo + 48)
                                    {
                                        CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = false;
                                        this.ResultList.Items[INDICE_TEST].SubItems[8].Text = "Not Convergent";
                                        Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "Not Convergent";
                                        stato_test[INDICE_TEST] = "Passed";
                                        this.ResultList.Items[INDICE_TEST].BackColor=Color.LightSkyBlue;
                                        this.ResultList.Items[INDICE_TEST].SubItems[6].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("f1");
                                        SetInjectorCorrection(injector);
                                        STEP_ATTUALE = 1;
                                    }
                               break;
                    }
            }

                // This is the mirror of the above-window checks. When the result is below the
                // window, the correction climbs, and the run stops once it comes within 48 of the
                // injector's positive value.
                if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] < ottimalemin)
                {
                        switch(injector){
                                case "Inj. 1" :
                                    // With delphi_p1_positivo at 500, a seed of 500 and a starting
                                    // correction of 0, the bound is 452. The correction goes 250,
                                    // 375, 438, then 470, and 470 is greater than 452, so that
                                    // fourth call ends as Not Convergent. A correction of exactly
                                    // 452 would continue, because the test is strictly
                                    // greater-than.
                                    if (CORREZIONE_ATTUALE > Form1.common.delphi_p1_positivo - 48)
                                    {
                                        CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = false;
                                        this.ResultList.Items[INDICE_TEST].SubItems[8].Text = "Not Convergent";
                                        Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "Not Convergent";
                                        stato_test[INDICE_TEST] = "Passed";
                                        this.ResultList.Items[INDICE_TEST].BackColor=Color.LightSkyBlue;
                                        this.ResultList.Items[INDICE_TEST].SubItems[6].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("f1");
                                        SetInjectorCorrection(injector);
                                        STEP_ATTUALE = 1;
                                    }
                               break;
                                case "Inj. 2" :
                                    // The cases for injectors 2 to 8 repeat the Inj. 1 check, each
                                    // reading its own delphi positive value for the bound.
                                    if (CORREZIONE_ATTUALE > Form1.common.delphi_p2_positivo  - 48)
                                    {
                                        CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = false;
                                        this.ResultList.Items[INDICE_TEST].SubItems[8].Text = "Not Convergent";
                                        Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "Not Convergent";
                                        stato_test[INDICE_TEST] = "Passed";
                                        this.ResultList.Items[INDICE_TEST].BackColor=Color.LightSkyBlue;
                                        this.ResultList.Items[INDICE_TEST].SubItems[6].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("f1");
                                        SetInjectorCorrection(injector);
                                        STEP_ATTUALE = 1;
                                    }
                               break;
                               case "Inj. 3" : 
                                    if (CORREZIONE_ATTUALE > Form1.common.delphi_p3_positivo - 48)
                                    {
                                        CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = false;
                                        this.ResultList.Items[INDICE_TEST].SubItems[8].Text = "Not Convergent";
                                        Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "Not Convergent";
                                        stato_test[INDICE_TEST] = "Passed";
                                        this.ResultList.Items[INDICE_TEST].BackColor=Color.LightSkyBlue;
                                        this.ResultList.Items[INDICE_TEST].SubItems[6].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("f1");
                                        SetInjectorCorrection(injector);
                                        STEP_ATTUALE = 1;
                                    }
                               break;
                               case "Inj. 4" : 
                                 if (CORREZIONE_ATTUALE > Form1.common.delphi_p4_positivo - 48)
                                    {
                                        CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = false;
                                        this.ResultList.Items[INDICE_TEST].SubItems[8].Text = "Not Convergent";
                                        Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "Not Convergent";
                                        stato_test[INDICE_TEST] = "Passed";
                                        this.ResultList.Items[INDICE_TEST].BackColor=Color.LightSkyBlue;
                                        this.ResultList.Items[INDICE_TEST].SubItems[6].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("f1");
                                        SetInjectorCorrection(injector);
                                        STEP_ATTUALE = 1;
                                    }
                               break;
                               case "Inj. 5" : 
                                 if (CORREZIONE_ATTUALE > Form1.common.delphi_p5_positivo - 48)
                                    {
                                        CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = false;
                                        this.ResultList.Items[INDICE_TEST].SubItems[8].Text = "Not Convergent";
                                        Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "Not Convergent";
                                        stato_test[INDICE_TEST] = "Passed";
                                        this.ResultList.Items[INDICE_TEST].BackColor=Color.LightSkyBlue;
                                        this.ResultList.Items[INDICE_TEST].SubItems[6].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("f1");
                                        SetInjectorCorrection(injector);
                                        STEP_ATTUALE = 1;
                                    }
                               break;
                               case "Inj. 6" : 
                                 if (CORREZIONE_ATTUALE > Form1.common.delphi_p6_positivo - 48)
                                    {
                                        CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = false;
                                        this.ResultList.Items[INDICE_TEST].SubItems[8].Text = "Not Convergent";
                                        Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "Not Convergent";
                                        stato_test[INDICE_TEST] = "Passed";
                                        this.ResultList.Items[INDICE_TEST].BackColor=Color.LightSkyBlue;
                                        this.ResultList.Items[INDICE_TEST].SubItems[6].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("f1");
                                        SetInjectorCorrection(injector);
                                        STEP_ATTUALE = 1;
                                    }
                               break;
                               case "Inj. 7" : 
                                 if (CORREZIONE_ATTUALE > Form1.common.delphi_p7_positivo- 48)
                                    {
                                        CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = false;
                                        this.ResultList.Items[INDICE_TEST].SubItems[8].Text = "Not Convergent";
                                        Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "Not Convergent";
                                        stato_test[INDICE_TEST] = "Passed";
                                        this.ResultList.Items[INDICE_TEST].BackColor=Color.LightSkyBlue;
                                        this.ResultList.Items[INDICE_TEST].SubItems[6].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("f1");
                                        SetInjectorCorrection(injector);
                                        STEP_ATTUALE = 1;
                                    }
                               break;
                               case "Inj. 8" : 
                                  // This is the last below-window case. An unmatched label skips
                                  // every limit check.
                                  if (CORREZIONE_ATTUALE > Form1.common.delphi_p8_positivo - 48)
                                    {
                                        CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = false;
                                        this.ResultList.Items[INDICE_TEST].SubItems[8].Text = "Not Convergent";
                                        Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "Not Convergent";
                                        stato_test[INDICE_TEST] = "Passed";
                                        this.ResultList.Items[INDICE_TEST].BackColor=Color.LightSkyBlue;
                                        this.ResultList.Items[INDICE_TEST].SubItems[6].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("f1");
                                        SetInjectorCorrection(injector);
                                        // This is the final ending branch. After the switch the
                                        // method returns, and the next step waits for the caller
                                        // to measure again and call again.
                                        STEP_ATTUALE = 1;
                                    }
                               break;
                    }
                }
        }

        
    }
}
