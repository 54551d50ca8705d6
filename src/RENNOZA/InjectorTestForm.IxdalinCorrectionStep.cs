/*
 * Tunes an injector's coding correction one step per call, using the last measured test result. On
 * the first step a shared offset in Form1.common is seeded from the test's MaxCorrection. Each
 * call that does not stop early divides that offset and rounds it up. It then raises
 * CORREZIONE_ATTUALE when the result is below ottimalemin, or lowers it when the result is above
 * ottimalemax. When the search ends, the outcome is written to stato_test, the results list and
 * the report row, ApplyCorrectionByCode runs, and STEP_ATTUALE is reset.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Xml.Serialization;
using Microsoft.Reporting.WinForms;
using System.Net.NetworkInformation;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Management;
namespace RENNOZA
{
    public partial class InjectorTestForm : Form
    {
        private void AdjustCodingStep(string a)
        {
            if (STEP_ATTUALE == 0)
            {
                // Only the first step reseeds the offset, so later calls keep shrinking the value
                // the previous call left in Form1.common.
                Form1.common.CORREZIONE_OFFSET = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].MaxCorrection;
            }

            // This check uses the offset as the previous call left it, before this call divides it
            // again.
            if (Form1.common.CORREZIONE_OFFSET < NumericConstants.GetInt(6) && STEP_ATTUALE > NumericConstants.GetInt(1))
            {
                stato_test[INDICE_TEST] = "IMPOSSIBILE";
                CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = NumericConstants.GetInt(2) != 0;
                ResultsList.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
                ResultsList.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("0.0");
                ResultsList.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(8)].Text = "NO";

                Form1.datatest[INIETTORE_DA_TESTARE ,Form1.riga_report [INIETTORE_DA_TESTARE]].esito = "NO";
                // ApplyCorrectionByCode gets this method's own argument and runs only after the
                // outcome has been written to the list and the report.
                ApplyCorrectionByCode(a);
                Form1.common.RAGGIUNTO_LIMITE_CODIFICA_PIEZO = NumericConstants.GetInt(1) != 0;
                STEP_ATTUALE = NumericConstants.GetInt(1);
                return;
            }

            stato_test[INDICE_TEST] = "In corso";
            STEP_ATTUALE = STEP_ATTUALE + NumericConstants.GetInt(2);
            // Rounding up means a small positive offset divided by a positive divisor becomes one,
            // not zero.
            Form1.common.CORREZIONE_OFFSET= (int)Math.Ceiling(Form1.common.CORREZIONE_OFFSET / NumericConstants.GetFloat(62));
            if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] < ottimalemin)
            {

                CORREZIONE_ATTUALE = CORREZIONE_ATTUALE + Form1.common.CORREZIONE_OFFSET;
                // The above-window branch reads this flag on a later call to decide whether to
                // stop.
                Form1.common.RAGGIUNTO_LIMITE_CODIFICA_PIEZO = NumericConstants.GetInt(1) != 0;
            }
            if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] > ottimalemax)
            {
                CORREZIONE_ATTUALE = CORREZIONE_ATTUALE - Form1.common.CORREZIONE_OFFSET;
                if (Form1.common.RAGGIUNTO_LIMITE_CODIFICA_PIEZO == true)
                {

                    Form1.common.RAGGIUNTO_LIMITE_CODIFICA_PIEZO = NumericConstants.GetInt(1) != 0;
                    stato_test[INDICE_TEST] = "IMPOSSIBILE";
                    CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = NumericConstants.GetInt(2) != 0;
                    ResultsList.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
                    ResultsList.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("0.0");
                    ResultsList.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(8)].Text = "SI";


                    // The report row for this injector gets the same outcome text as the list
                    // column.
                    Form1.datatest[INIETTORE_DA_TESTARE ,Form1.riga_report [INIETTORE_DA_TESTARE]].esito = "SI";
                    ApplyCorrectionByCode(a);
                    STEP_ATTUALE = NumericConstants.GetInt(1);
                }
            }
        }
    }
}
