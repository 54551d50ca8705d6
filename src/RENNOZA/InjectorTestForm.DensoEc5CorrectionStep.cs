#if ULTIMATE && INJ

using System;
using System.Drawing;
using System.Windows.Forms;
using Dundas;
using System.Data.SqlClient;
using Microsoft.Win32;    

namespace RENNOZA
{
    public partial class InjectorTestForm : System.Windows.Forms.Form
    {
        private void ExecuteTestStep(string a)
        {
            switch (STEP_ATTUALE)
            {
                case 0:
                    if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] < ottimalemin)
                    {
                        switch (a)
                        {
                            case "CP Q AP ABS LR P1(mmc)":
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P1_positivo;
                                break;
                            case "CP Q AP ABS LR P2(mmc)":
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P2_positivo;
                                break;
                            case "CP Q AP ABS LR P3(mmc)":
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P3_positivo;
                                break;
                            case "CP Q AP ABS LR P4(mmc)":
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P4_positivo;
                                break;
                            case "CP Q AP ABS LR P5(mmc)":
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P5_positivo;
                                break;
                            case "CP Q AP ABS LR P6(mmc)":
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P6_positivo;
                                break;
                            case "CP Q AP ABS LR P7(mmc)":
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P7_positivo;
                                break;
                            case "CP Q AP ABS LR P8(mmc)":
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P8_positivo;
                                break;
                            case "CP Q AP ABS LR P9(mmc)":
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P9_positivo;
                                break;
                            case "CP Q AP ABS LR P10(mmc)":
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P10_positivo;
                                break;
                            case "CP Q AP ABS LR P11(mmc)":
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P11_positivo;
                                break;
                            case "CP Q AP ABS LR P12(mmc)":
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P12_positivo;
                                break;
                            case "CP Q AP ABS LR P13(mmc)":
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P13_positivo;
                                break;
                            case "CP Q AP ABS LR P14(mmc)":
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P14_positivo;
                                break;
                            case "CP Q AP ABS LR P15(mmc)":
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P15_positivo;
                                break;
                        }
                    }
                    if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] > ottimalemax)
                    {
                        switch (a)
                        {
                            case "CP Q AP ABS LR P1(mmc)":
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P1_negativo;
                                break;
                            case "CP Q AP ABS LR P2(mmc)":
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P2_negativo;
                                break;
                            case "CP Q AP ABS LR P3(mmc)":
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P3_negativo;
                                break;
                            case "CP Q AP ABS LR P4(mmc)":
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P4_negativo;
                                break;
                            case "CP Q AP ABS LR P5(mmc)":
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P5_negativo;
                                break;
                            case "CP Q AP ABS LR P6(mmc)":
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P6_negativo;
                                break;
                            case "CP Q AP ABS LR P7(mmc)":
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P7_negativo;
                                break;
                            case "CP Q AP ABS LR P8(mmc)":
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P8_negativo;
                                break;
                            case "CP Q AP ABS LR P9(mmc)":
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P9_negativo;
                                break;
                            case "CP Q AP ABS LR P10(mmc)":
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P10_negativo;
                                break;
                            case "CP Q AP ABS LR P11(mmc)":
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P11_negativo;
                                break;
                            case "CP Q AP ABS LR P12(mmc)":
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P12_negativo;
                                break;
                            case "CP Q AP ABS LR P13(mmc)":
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P13_negativo;
                                break;
                            case "CP Q AP ABS LR P14(mmc)":
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P14_negativo;
                                break;
                            case "CP Q AP ABS LR P15(mmc)":
                                Form1.common.CORREZIONE_OFFSET = (int)Form1.common.c3i_P15_negativo;
                                break;
                        }
                    }
                    break;
            }
            if (Form1.common.CORREZIONE_OFFSET <= 7 && STEP_ATTUALE > 0)   // cioè equilibriamo al massimo entro un +/-7
            {
                // siamo in tolleranza e abbiamo discreta precisione di 1-2 mg
                stato_test[INDICE_TEST] = "tested";
                CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                ResultsList.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
                ResultsList.Items[INDICE_TEST].SubItems[6].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("0.000");
                ResultsList.Items[INDICE_TEST].SubItems[8].Text = "OK";
                Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "OK";
                ApplyCorrectionByCode(a);
                Form1.common.RAGGIUNTO_LIMITE_CODIFICA_PIEZO = false;
                STEP_ATTUALE = 0;
            }
            else
            {
                stato_test[INDICE_TEST] = "tested";
                STEP_ATTUALE = STEP_ATTUALE + 1;
                Form1.common.CORREZIONE_OFFSET = (int)(Math.Ceiling(Form1.common.CORREZIONE_OFFSET / 2f));
                if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] < ottimalemin)
                {
                    CORREZIONE_ATTUALE = CORREZIONE_ATTUALE + Form1.common.CORREZIONE_OFFSET;
                    Form1.common.RAGGIUNTO_LIMITE_CODIFICA_PIEZO = false;
                }
                if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] > ottimalemax)
                {
                    CORREZIONE_ATTUALE = CORREZIONE_ATTUALE - Form1.common.CORREZIONE_OFFSET;
                    if (Form1.common.RAGGIUNTO_LIMITE_CODIFICA_PIEZO)
                    {
                        Form1.common.RAGGIUNTO_LIMITE_CODIFICA_PIEZO = false;
                        stato_test[INDICE_TEST] = "tested";
                        CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                        ResultsList.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
                        ResultsList.Items[INDICE_TEST].SubItems[6].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("0.000");
                        ResultsList.Items[INDICE_TEST].SubItems[8].Text = "No retest";
                        Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "No retest";
                        ApplyCorrectionByCode(a);
                        STEP_ATTUALE = 0;
                    }
                }
            }

            //speriamo di scendere in tolleranza, in +, in - quanto la precisione di risultato non è importante

            if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] > ottimalemax)
            {
                switch (a)
                {
                    case "CP Q AP ABS LR P1(mmc)":
                        if (CORREZIONE_ATTUALE < -Form1.common.c3i_P1_negativo + 30)          // IL 30 È UN FATTOR DI SICUREZZA
                        {
                            // ci fermiamo, abbiamo terminato lo spazio dentro la cella di memoria
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            ResultsList.Items[INDICE_TEST].SubItems[8].Text = "OK";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "OK";
                        }
                        break;
                    case "CP Q AP ABS LR P2(mmc)":
                        if (CORREZIONE_ATTUALE < -Form1.common.c3i_P2_negativo + 30)
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            ResultsList.Items[INDICE_TEST].SubItems[8].Text = "OK";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "OK";
                        }
                        break;
                    case "CP Q AP ABS LR P3(mmc)":
                        if (CORREZIONE_ATTUALE < -Form1.common.c3i_P3_negativo + 30)
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            ResultsList.Items[INDICE_TEST].SubItems[8].Text = "OK";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "OK";
                        }
                        break;
                    case "CP Q AP ABS LR P4(mmc)":
                        if (CORREZIONE_ATTUALE < -Form1.common.c3i_P4_negativo + 30)
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            ResultsList.Items[INDICE_TEST].SubItems[8].Text = "OK";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "OK";
                        }
                        break;
                    case "CP Q AP ABS LR P5(mmc)":
                        if (CORREZIONE_ATTUALE < -Form1.common.c3i_P5_negativo + 30)
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            ResultsList.Items[INDICE_TEST].SubItems[8].Text = "OK";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "OK";
                        }
                        break;
                    case "CP Q AP ABS LR P6(mmc)":
                        if (CORREZIONE_ATTUALE < -Form1.common.c3i_P6_negativo + 30)
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            ResultsList.Items[INDICE_TEST].SubItems[8].Text = "OK";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "OK";
                        }
                        break;
                    case "CP Q AP ABS LR P7(mmc)":
                        if (CORREZIONE_ATTUALE < -Form1.common.c3i_P7_negativo + 30)
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            ResultsList.Items[INDICE_TEST].SubItems[8].Text = "OK";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "OK";
                        }
                        break;
                    case "CP Q AP ABS LR P8(mmc)":
                        if (CORREZIONE_ATTUALE < -Form1.common.c3i_P8_negativo + 30)
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            ResultsList.Items[INDICE_TEST].SubItems[8].Text = "OK";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "OK";
                        }
                        break;
                    case "CP Q AP ABS LR P9(mmc)":
                        if (CORREZIONE_ATTUALE < -Form1.common.c3i_P9_negativo + 30)
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            ResultsList.Items[INDICE_TEST].SubItems[8].Text = "OK";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "OK";
                        }
                        break;
                    case "CP Q AP ABS LR P10(mmc)":
                        if (CORREZIONE_ATTUALE < -Form1.common.c3i_P10_negativo + 30)
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            ResultsList.Items[INDICE_TEST].SubItems[8].Text = "OK";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "OK";
                        }
                        break;
                    case "CP Q AP ABS LR P11(mmc)":
                        if (CORREZIONE_ATTUALE < -Form1.common.c3i_P11_negativo + 30)
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            ResultsList.Items[INDICE_TEST].SubItems[8].Text = "OK";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "OK";
                        }
                        break;
                    case "CP Q AP ABS LR P12(mmc)":
                        if (CORREZIONE_ATTUALE < -Form1.common.c3i_P12_negativo + 30)
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            ResultsList.Items[INDICE_TEST].SubItems[8].Text = "OK";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "OK";
                        }
                        break;
                    case "CP Q AP ABS LR P13(mmc)":
                        if (CORREZIONE_ATTUALE < -Form1.common.c3i_P13_negativo + 30)
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            ResultsList.Items[INDICE_TEST].SubItems[8].Text = "OK";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "OK";
                        }
                        break;
                    case "CP Q AP ABS LR P14(mmc)":
                        if (CORREZIONE_ATTUALE < -Form1.common.c3i_P14_negativo + 30)
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            ResultsList.Items[INDICE_TEST].SubItems[8].Text = "OK";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "OK";
                        }
                        break;
                    case "CP Q AP ABS LR P15(mmc)":
                        if (CORREZIONE_ATTUALE < -Form1.common.c3i_P15_negativo + 30)
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            ResultsList.Items[INDICE_TEST].SubItems[8].Text = "OK";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "OK";
                        }
                        break;
                }
            }
            if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] < ottimalemin)
            {
                switch (a)
                {
                    case "CP Q AP ABS LR P1(mmc)":
                        if (CORREZIONE_ATTUALE > Form1.common.c3i_P1_positivo - 30)
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            ResultsList.Items[INDICE_TEST].SubItems[8].Text = "OK";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "OK";
                        }
                        break;
                    case "CP Q AP ABS LR P2(mmc)":
                        if (CORREZIONE_ATTUALE > Form1.common.c3i_P2_positivo - 30)
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            ResultsList.Items[INDICE_TEST].SubItems[8].Text = "OK";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "OK";
                        }
                        break;
                    case "CP Q AP ABS LR P3(mmc)":
                        if (CORREZIONE_ATTUALE > Form1.common.c3i_P3_positivo - 30)
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            ResultsList.Items[INDICE_TEST].SubItems[8].Text = "OK";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "OK";
                        }
                        break;
                    case "CP Q AP ABS LR P4(mmc)":
                        if (CORREZIONE_ATTUALE > Form1.common.c3i_P4_positivo - 30)
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            ResultsList.Items[INDICE_TEST].SubItems[8].Text = "OK";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "OK";
                        }
                        break;
                    case "CP Q AP ABS LR P5(mmc)":
                        if (CORREZIONE_ATTUALE > Form1.common.c3i_P5_positivo - 30)
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            ResultsList.Items[INDICE_TEST].SubItems[8].Text = "OK";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "OK";
                        }
                        break;
                    case "CP Q AP ABS LR P6(mmc)":
                        if (CORREZIONE_ATTUALE > Form1.common.c3i_P6_positivo - 30)
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            ResultsList.Items[INDICE_TEST].SubItems[8].Text = "OK";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "OK";
                        }
                        break;
                    case "CP Q AP ABS LR P7(mmc)":
                        if (CORREZIONE_ATTUALE > Form1.common.c3i_P7_positivo - 30)
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            ResultsList.Items[INDICE_TEST].SubItems[8].Text = "OK";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "OK";
                        }
                        break;
                    case "CP Q AP ABS LR P8(mmc)":
                        if (CORREZIONE_ATTUALE > Form1.common.c3i_P8_positivo - 30)
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            ResultsList.Items[INDICE_TEST].SubItems[8].Text = "OK";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "OK";
                        }
                        break;
                    case "CP Q AP ABS LR P9(mmc)":
                        if (CORREZIONE_ATTUALE > Form1.common.c3i_P9_positivo - 30)
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            ResultsList.Items[INDICE_TEST].SubItems[8].Text = "OK";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "OK";
                        }
                        break;
                    case "CP Q AP ABS LR P10(mmc)":
                        if (CORREZIONE_ATTUALE > Form1.common.c3i_P10_positivo - 30)
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            ResultsList.Items[INDICE_TEST].SubItems[8].Text = "OK";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "OK";
                        }
                        break;
                    case "CP Q AP ABS LR P11(mmc)":
                        if (CORREZIONE_ATTUALE > Form1.common.c3i_P11_positivo - 30)
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            ResultsList.Items[INDICE_TEST].SubItems[8].Text = "OK";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "OK";
                        }
                        break;
                    case "CP Q AP ABS LR P12(mmc)":
                        if (CORREZIONE_ATTUALE > Form1.common.c3i_P12_positivo - 30)
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            ResultsList.Items[INDICE_TEST].SubItems[8].Text = "OK";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "OK";
                        }
                        break;
                    case "CP Q AP ABS LR P13(mmc)":
                        if (CORREZIONE_ATTUALE > Form1.common.c3i_P13_positivo - 30)
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            ResultsList.Items[INDICE_TEST].SubItems[8].Text = "OK";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "OK";
                        }
                        break;
                    case "CP Q AP ABS LR P14(mmc)":
                        if (CORREZIONE_ATTUALE > Form1.common.c3i_P14_positivo - 30)
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            ResultsList.Items[INDICE_TEST].SubItems[8].Text = "OK";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "OK";
                        }
                        break;
                    case "CP Q AP ABS LR P15(mmc)":
                        if (CORREZIONE_ATTUALE > Form1.common.c3i_P15_positivo - 30)
                        {
                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                            ResultsList.Items[INDICE_TEST].SubItems[8].Text = "OK";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "OK";
                        }
                        break;
                }
            }
        }


    }
}

#endif
