/*
 * Runs one round of a stepwise search for a correction that brings an injector's measured result
 * back inside ottimalemin..ottimalemax. On the first round (STEP_ATTUALE 0) the code letter
 * tk_pressed picks a starting offset from one of eight positive or negative limits in
 * Form1.common. Every round then halves that offset, rounding up, and adds it to or subtracts it
 * from CORREZIONE_ATTUALE, depending on which side of the window the result fell. The search state
 * lives in shared fields (STEP_ATTUALE, CORREZIONE_ATTUALE, Form1.common.CORREZIONE_OFFSET and
 * RAGGIUNTO_LIMITE_CODIFICA_PIEZO), so each call continues from where the previous one stopped.
 * When the offset is at zero or below, or the correction nears a limit, the round takes an end
 * path: it marks the test as an error, flags the injector in CODING_IMPOSSIBLE, and writes the
 * result to the list view and the report row. It then sets STEP_ATTUALE to 1, not 0, so a later
 * call does not pick a fresh starting offset.
 */
using RENNOZA.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;


namespace RENNOZA
{
    public partial class InjectorTestForm2 : Form
    {

        /// <summary>
        /// Applies the current measured result to the search. tk_pressed selects limits 1 to 8, but
        /// only the letters P, N, L, T, Q, R, S and F match a case. Any other letter leaves the
        /// starting offset unchanged and skips both limit checks, while the halving and stepping
        /// below still run. A result inside the window still advances STEP_ATTUALE and halves the
        /// offset, but it does not move CORREZIONE_ATTUALE.
        /// </summary>
        void ApplyTestOutcome(String tk_pressed )

        {

            // Only a fresh search, at STEP_ATTUALE 0, picks a starting offset. Both tests use
            // strict comparisons, so a result exactly equal to ottimalemin or ottimalemax keeps
            // whatever CORREZIONE_OFFSET already held.
            if (STEP_ATTUALE == 0)
            {
                // The do/while(false) runs its body exactly once. The breaks inside belong to the
                // switch statements and only leave the switch, not this block.
                do
                {
                    // Result below the window: the starting offset is the positive limit for the
                    // code. The int cast truncates any fractional part toward zero, so a limit of
                    // 12.7 would give 12.
                    if((((RISULTATO_TEST[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE] < ottimalemin ))))
                    {
                        // >> ACK FASE 1 
                        switch (tk_pressed)
                        { 
                            // Letters map in the order P, N, L, T, Q, R, S, F to limits 1 to 8,
                            // and the same order recurs in every switch of this method.
                            case "P": 
                            {
                               Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p1_positivo; break; 
                            }
                            case "N":
                            {
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p2_positivo; break;  
                            }
                            case "L":
                            {
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p3_positivo; break;  
                            }
                            case "T":
                            {
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p4_positivo; break;  
                            }
                            case "Q":
                            {
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p5_positivo; break;  
                            }
                            case "R":
                            {
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p6_positivo; break;  
                            }
                            case "S":
                            {
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p7_positivo; break;  
                            }
                            case "F":
                            {
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p8_positivo; break;                                      
                            }

                        }
                    }
                    // Result above the window: the same letters select the negativo limits. The
                    // code treats them as a positive size, which the step block halves and
                    // subtracts from CORREZIONE_ATTUALE and which the limit check compares as
                    // -negativo.
                    if ((RISULTATO_TEST[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE] > ottimalemax ))
                    { 
                        // >> ACK FASE 1 
                        switch (tk_pressed)
                        { 
                            case "P":
                            {
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p1_negativo; break;  
                            }
                            case "N":
                            {
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p2_negativo; break;  
                            }
                            case "L":
                            {
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p3_negativo; break;  
                            }
                            case "T":
                            {
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p4_negativo; break;  
                            }
                            case "Q":
                            {
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p5_negativo; break;  
                            }
                            case "R":
                            {
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p6_negativo; break;  
                            }
                            case "S":
                            {
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p7_negativo; break;  
                            }
                            case "F":
                            {
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.delphi_p8_negativo; break;                                      
                            }

                        }

                    }
                }
                while(false);
            }
            // <[ STEP_ATTUALE= 0 ]> 


            do
            {
                // End path for a used-up offset. Halving with rounding up never takes a positive
                // offset to zero, since 1 stays 1, so this branch is reached only when the offset
                // was already zero or negative, for instance from a zero limit. The STEP_ATTUALE >
                // 1 test lets the first round after a start run even then.
                if(((Form1.common.CORREZIONE_OFFSET <= 0 ) && (STEP_ATTUALE > 1 )))
                {
                     // << PRIMA fase ERRORE : OFFSET GIA ARRIVATO A ZERO 
                    stato_test[INDICE_TEST] = "ERRORE";
                    // The impossible-coding flag is indexed by injector, while stato_test and the
                    // list row are indexed by INDICE_TEST.
                    CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                    // Every end path in this method colours the row light sky blue, both here and
                    // in the limit checks below.
                    resultsView.Items[INDICE_TEST].BackColor = Color.LightSkyBlue; 
                    // Column 6 shows the measured value with four decimals, so 1.5 appears as
                    // 1.5000, using the current culture's decimal separator.
                    resultsView.Items[INDICE_TEST].SubItems[6].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("f4");
                    resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO"; 
                
                    // The outcome also goes to this injector's report record at row
                    // Form1.riga_report[INIETTORE_DA_TESTARE], so that row index must already be
                    // valid when an end path runs.
                    Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";

                    // Hands the code letter to StoreCorrectionForCode while CORREZIONE_ATTUALE
                    // still holds the value the search has reached.
                    StoreCorrectionForCode(tk_pressed);

                    // The flag stays set until a later upward step clears it.
                    Form1.common.RAGGIUNTO_LIMITE_CODIFICA_PIEZO = true;
                    // Setting 1 instead of 0 keeps the next call out of the starting-offset block.
                    STEP_ATTUALE = 1;

                }
                else
                {


                    // Normal round: the status returns to TEST even if an earlier call had set
                    // ERRORE at this index.
                    stato_test[INDICE_TEST] = "TEST"; 

                    // The counter rises before the offset is halved, so the round that moves from
                    // step 0 to step 1 already uses half the starting offset. A starting limit of
                    // 40 gives offsets 20, 10, 5, 3, 2, 1, 1 and so on; a limit of 7 gives 4, 2,
                    // 1, 1.
                    STEP_ATTUALE = STEP_ATTUALE+1; 
                    // Ceiling of a float division halves and rounds up: 5 becomes 3, 1 stays 1, 0
                    // stays 0, and -3 becomes -1. The float casts stop this from being integer
                    // division, which would turn 5 into 2.
                    Form1.common.CORREZIONE_OFFSET = (int) Math.Ceiling((float)Form1.common.CORREZIONE_OFFSET/(float)2); 
                    if ((RISULTATO_TEST[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE] < ottimalemin )) 
                    { 

                        // Below the window the correction rises by the halved offset:
                        // CORREZIONE_ATTUALE 0 with offset 20 becomes 20.
                        CORREZIONE_ATTUALE = CORREZIONE_ATTUALE+Form1.common.CORREZIONE_OFFSET;
                        // Any upward step clears the flag, so a later over-max round keeps
                        // searching in the branch below.
                        Form1.common.RAGGIUNTO_LIMITE_CODIFICA_PIEZO = false;
                    }
                    if ((RISULTATO_TEST[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE] > ottimalemax )) 
                    {
                        // Above the window the correction falls by the halved offset: 20 with
                        // offset 10 becomes 10.
                        CORREZIONE_ATTUALE = CORREZIONE_ATTUALE-Form1.common.CORREZIONE_OFFSET;
                        // The flag may have been set by the zero-offset path. Once set, any
                        // over-max result ends coding here.
                        // This end path writes "SI" where the others write "NO".
                        if ((Form1.common.RAGGIUNTO_LIMITE_CODIFICA_PIEZO ))
                        {
                        // << PROBLEMI CON LIMITI CORREZIONE POSITIVA 
                            Form1.common.RAGGIUNTO_LIMITE_CODIFICA_PIEZO = true; 
                            stato_test[INDICE_TEST] = "ERRORE";
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            resultsView.Items[INDICE_TEST].BackColor = Color.LightSkyBlue; 
                            resultsView.Items[INDICE_TEST].SubItems[6].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("f4");
                            resultsView.Items[INDICE_TEST].SubItems[8].Text = "SI"; 
                       
                            // The report row gets the same SI as column 8 of the list, so both
                            // records agree on this path.
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "SI";

                            // The stored correction is the one this round has just lowered,
                            // because the subtraction happens before this call.
                            StoreCorrectionForCode(tk_pressed);
                            // RAGGIUNTO_LIMITE_CODIFICA_PIEZO stays set after this reset. On the
                            // next call, a result above the window ends the search again at once,
                            // unless a round below the window clears the flag first.
                            STEP_ATTUALE = 1;

                        }
                    }
                
                }
            }
            while(false);

     // CONTROLLI SUI LIMITI DI CORREZIONE 
            do
            {     
                // This limit check tests the same measured result after the step block, so it runs
                // whether or not an end path above has already fired. If both fire, the writes
                // here come last: column 8 and esito end as NO, and StoreCorrectionForCode is
                // called a second time.
                if((((RISULTATO_TEST[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE] > ottimalemax ))))
                {
                    // >> OLTRE LIMITI : CONTROLLO CORREZIONE GIA' A VALORI NEGATIVI 
                    switch (tk_pressed)
                    { 
                        case "P":
                        {

                            // The search stops once the correction has come within
                            // DOPPIO_STEP_CORREZIONE of the negative limit. With
                            // delphi_p1_negativo 40 and DOPPIO_STEP_CORREZIONE 4 the threshold is
                            // -36, so a correction of -37 ends coding while -36 continues.
                            if((CORREZIONE_ATTUALE< -Form1.common.delphi_p1_negativo+ Form1.common.DOPPIO_STEP_CORREZIONE)){
                                // Same end writes as in the step block, with NO as the outcome.
                                CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                                resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                                Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                                stato_test[INDICE_TEST] = "ERRORE";
                                resultsView.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
                                resultsView.Items[INDICE_TEST].SubItems[6].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("f4");
                                // Unlike the step block, these limit paths never change
                                // RAGGIUNTO_LIMITE_CODIFICA_PIEZO.
                                StoreCorrectionForCode(tk_pressed);
                                STEP_ATTUALE = 1;  
                            }
                            break; 
                        }
                        case "N":
                        {
                            // The cases from here to F repeat the P case and differ only in which
                            // negativo limit they read, limits 2 to 8.
                            if((CORREZIONE_ATTUALE< -Form1.common.delphi_p2_negativo+ Form1.common.DOPPIO_STEP_CORREZIONE)){
                                CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                                resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                                Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                                stato_test[INDICE_TEST] = "ERRORE";
                                resultsView.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
                                resultsView.Items[INDICE_TEST].SubItems[6].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("f4");
                                StoreCorrectionForCode(tk_pressed);
                                STEP_ATTUALE = 1;  
                            }
                            break; 
                        }
                        case "L":
                        {
                            if((CORREZIONE_ATTUALE< -Form1.common.delphi_p3_negativo+ Form1.common.DOPPIO_STEP_CORREZIONE)){
                                CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                                resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                                Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                                stato_test[INDICE_TEST] = "ERRORE";
                                resultsView.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
                                resultsView.Items[INDICE_TEST].SubItems[6].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("f4");
                                StoreCorrectionForCode(tk_pressed);
                                STEP_ATTUALE = 1;  
                            }
                            break; 
                        }
                        case "T":
                        {
                            if((CORREZIONE_ATTUALE< -Form1.common.delphi_p4_negativo+ Form1.common.DOPPIO_STEP_CORREZIONE)){
                                CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                                resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                                Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                                stato_test[INDICE_TEST] = "ERRORE";
                                resultsView.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
                                resultsView.Items[INDICE_TEST].SubItems[6].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("f4");
                                StoreCorrectionForCode(tk_pressed);
                                STEP_ATTUALE = 1;  
                            }
                            break;  
                        }
                        case "Q":
                        {
                            if((CORREZIONE_ATTUALE< -Form1.common.delphi_p5_negativo+ Form1.common.DOPPIO_STEP_CORREZIONE)){
                                CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                                resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                                Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                                stato_test[INDICE_TEST] = "ERRORE";
                                resultsView.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
                                resultsView.Items[INDICE_TEST].SubItems[6].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("f4");
                                StoreCorrectionForCode(tk_pressed);
                                STEP_ATTUALE = 1;  
                            }
                            break;  
                        }
                        case "R":
                        {
                            if((CORREZIONE_ATTUALE< -Form1.common.delphi_p6_negativo+ Form1.common.DOPPIO_STEP_CORREZIONE)){
                                CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                                resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                                Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                                stato_test[INDICE_TEST] = "ERRORE";
                                resultsView.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
                                resultsView.Items[INDICE_TEST].SubItems[6].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("f4");
                                StoreCorrectionForCode(tk_pressed);
                                STEP_ATTUALE = 1;  
                            }
                            break; 
                        }
                        case "S":
                        {
                            if((CORREZIONE_ATTUALE< -Form1.common.delphi_p7_negativo+ Form1.common.DOPPIO_STEP_CORREZIONE)){
                                CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                                resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                                Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                                stato_test[INDICE_TEST] = "ERRORE";
                                resultsView.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
                                resultsView.Items[INDICE_TEST].SubItems[6].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("f4");
                                StoreCorrectionForCode(tk_pressed);
                                STEP_ATTUALE = 1;  
                            }
                            break; 
                        }
                        case "F": 
                        {
                            // F reads the eighth limit, the last of the set. A letter outside the
                            // eight matches no case, so no limit is checked.
                            if((CORREZIONE_ATTUALE< -Form1.common.delphi_p8_negativo+ Form1.common.DOPPIO_STEP_CORREZIONE)) 
                            {
                                CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                                resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                                Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                                stato_test[INDICE_TEST] = "ERRORE";
                                resultsView.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
                                resultsView.Items[INDICE_TEST].SubItems[6].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("f4");
                                StoreCorrectionForCode(tk_pressed);
                                STEP_ATTUALE = 1;  
                            }
                            break; 
                        }

                    }
                

                }
            }
            while(false);


            // Mirror check for results below the window, where the search has been raising the
            // correction. It runs after the block above, using the same measured result.
            do
            {     
                if((((RISULTATO_TEST[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE] < ottimalemin ))))
                {
                    // >> OLTRE LIMITI : CONTROLLO CORREZIONE GIA' A VALORI POSITIVI 
                    switch (tk_pressed)
                    { 
                        case "P":
                        {
                            // The search stops once the correction has come within
                            // DOPPIO_STEP_CORREZIONE of the positive limit. With
                            // delphi_p1_positivo 40 and DOPPIO_STEP_CORREZIONE 4 the threshold is
                            // 36, so 37 ends coding while 36 continues.
                            if((CORREZIONE_ATTUALE> Form1.common.delphi_p1_positivo-Form1.common.DOPPIO_STEP_CORREZIONE)){
                                CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                                resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                                Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                                stato_test[INDICE_TEST] = "ERRORE";
                                resultsView.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
                                resultsView.Items[INDICE_TEST].SubItems[6].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("f4");
                                // The correction stored here already includes the increase from
                                // this round's step block, which runs first.
                                StoreCorrectionForCode(tk_pressed);
                                STEP_ATTUALE = 1;   
                            }
                            break;
                        }
                        case "N":
                        {
                            // Same test against the second positive limit. The cases below differ
                            // only in which positivo limit they read.
                            if((CORREZIONE_ATTUALE> Form1.common.delphi_p2_positivo-Form1.common.DOPPIO_STEP_CORREZIONE)){
                                CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                                resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                                Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                                stato_test[INDICE_TEST] = "ERRORE";
                                resultsView.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
                                resultsView.Items[INDICE_TEST].SubItems[6].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("f4");
                                StoreCorrectionForCode(tk_pressed);
                                STEP_ATTUALE = 1;   
                            }
                            break;
                        }
                        case "L":
                        {
                            if((CORREZIONE_ATTUALE> Form1.common.delphi_p3_positivo-Form1.common.DOPPIO_STEP_CORREZIONE)){
                                CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                                resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                                Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                                stato_test[INDICE_TEST] = "ERRORE";
                                resultsView.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
                                resultsView.Items[INDICE_TEST].SubItems[6].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("f4");
                                StoreCorrectionForCode(tk_pressed);
                                STEP_ATTUALE = 1;   
                            }
                            break;
                        }
                        case "T":
                        {
                            if((CORREZIONE_ATTUALE> Form1.common.delphi_p4_positivo-Form1.common.DOPPIO_STEP_CORREZIONE)){
                                CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                                resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                                Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                                stato_test[INDICE_TEST] = "ERRORE";
                                resultsView.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
                                resultsView.Items[INDICE_TEST].SubItems[6].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("f4");
                                StoreCorrectionForCode(tk_pressed);
                                STEP_ATTUALE = 1;   
                            }
                            break;
                        }
                        case "Q":
                        {
                            if((CORREZIONE_ATTUALE> Form1.common.delphi_p5_positivo-Form1.common.DOPPIO_STEP_CORREZIONE)){
                                CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                                resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                                Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                                stato_test[INDICE_TEST] = "ERRORE";
                                resultsView.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
                                resultsView.Items[INDICE_TEST].SubItems[6].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("f4");
                                StoreCorrectionForCode(tk_pressed);
                                STEP_ATTUALE = 1;   
                            }
                            break;
                        }
                        case "R":
                        {
                            if((CORREZIONE_ATTUALE> Form1.common.delphi_p6_positivo-Form1.common.DOPPIO_STEP_CORREZIONE)){
                                CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                                resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                                Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                                stato_test[INDICE_TEST] = "ERRORE";
                                resultsView.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
                                resultsView.Items[INDICE_TEST].SubItems[6].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("f4");
                                StoreCorrectionForCode(tk_pressed);
                                STEP_ATTUALE = 1;   
                            }
                            break;
                        }
                        case "S":
                        {
                            if((CORREZIONE_ATTUALE> Form1.common.delphi_p7_positivo-Form1.common.DOPPIO_STEP_CORREZIONE)){
                                CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                                resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                                Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                                stato_test[INDICE_TEST] = "ERRORE";
                                resultsView.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
                                resultsView.Items[INDICE_TEST].SubItems[6].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("f4");
                                StoreCorrectionForCode(tk_pressed);
                                STEP_ATTUALE = 1;   
                            }
                            break;
                        }
                        case "F": 
                        {
                            // Eighth positive limit, the last case of the method. Whatever state
                            // this call leaves in the shared fields is where the next call starts.
                            if((CORREZIONE_ATTUALE> Form1.common.delphi_p8_positivo-Form1.common.DOPPIO_STEP_CORREZIONE)) 
                            {
                                CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                                resultsView.Items[INDICE_TEST].SubItems[8].Text = "NO";
                                Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NO";
                                stato_test[INDICE_TEST] = "ERRORE";
                                resultsView.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
                                resultsView.Items[INDICE_TEST].SubItems[6].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("f4");
                                StoreCorrectionForCode(tk_pressed);
                                STEP_ATTUALE = 1;   
                            }
                            break;   
                        }

                    }
                

                }
            }
            while(false);
        }



    }
}
