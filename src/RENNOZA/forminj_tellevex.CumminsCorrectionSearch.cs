/*
 * Runs one step of a search for an injector correction. The first step seeds a shared offset from
 * the test's maximum correction. Each later step shrinks that offset and moves CORREZIONE_ATTUALE
 * toward the window set by ottimalemin and ottimalemax. A search ends by colouring the result row,
 * writing the outcome to Form1.datatest and applying the correction through SetInjectorCorrection.
 * STEP_ATTUALE carries progress between calls, while the offset and the limit flag sit in
 * Form1.common.
 */
namespace RENNOZA
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class forminj_tellevex : Form
    {
        private void RunCorrectionSearch(string value)
        {
            if (this.STEP_ATTUALE == 0)
            {
                // The offset is seeded only when STEP_ATTUALE is zero, so a new search must start
                // at step zero; later calls reuse the shrunken offset.
                Form1.common.CORREZIONE_OFFSET = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].MaxCorrection;
            }
            // Stops the search once the offset has dropped below a threshold after enough steps.
            // The parameter value is used only by SetInjectorCorrection.
            if ((Form1.common.CORREZIONE_OFFSET < NumericConstants.GetInt(6)) && (this.STEP_ATTUALE > NumericConstants.GetInt(1)))
            {
                this.stato_test[this.INDICE_TEST] = EmbeddedStringTable.LookupString(50554);
                this.CODING_IMPOSSIBLE[this.INIETTORE_DA_TESTARE] = NumericConstants.GetInt(2) != 0;
                this.ResultList.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
                this.ResultList.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].ToString(EmbeddedStringTable.LookupString(50547));
                this.ResultList.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(8)].Text = EmbeddedStringTable.LookupString(50543);
                Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].esito = EmbeddedStringTable.LookupString(50543);
                this.SetInjectorCorrection(value);
                Form1.common.RAGGIUNTO_LIMITE_CODIFICA_PIEZO = NumericConstants.GetInt(1) != 0;
                this.STEP_ATTUALE = NumericConstants.GetInt(1);
                return;
            }
            this.stato_test[this.INDICE_TEST] = EmbeddedStringTable.LookupString(50534);
            this.STEP_ATTUALE += NumericConstants.GetInt(2);
            // The ceiling of the float quotient keeps the offset from rounding down, so a quotient
            // of 3.5 becomes 4, not 3.
            Form1.common.CORREZIONE_OFFSET = (int)Math.Ceiling((double)(Form1.common.CORREZIONE_OFFSET / NumericConstants.GetFloat(62)));
            // Below the window, the correction rises by the offset and the shared flag is updated.
            // That flag decides below whether a result above the window ends the search.
            if (this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] < this.ottimalemin)
            {
                this.CORREZIONE_ATTUALE += Form1.common.CORREZIONE_OFFSET;
                Form1.common.RAGGIUNTO_LIMITE_CODIFICA_PIEZO = NumericConstants.GetInt(1) != 0;
            }
            if (!(this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] > this.ottimalemax))
            {
                return;
            }
            this.CORREZIONE_ATTUALE -= Form1.common.CORREZIONE_OFFSET;
            // If the flag is not set, a result above the window only lowers the correction, and
            // the search goes on at the next call.
            if (!Form1.common.RAGGIUNTO_LIMITE_CODIFICA_PIEZO)
            {
                return;
            }
            Form1.common.RAGGIUNTO_LIMITE_CODIFICA_PIEZO = NumericConstants.GetInt(1) != 0;
            this.stato_test[this.INDICE_TEST] = EmbeddedStringTable.LookupString(50554);
            this.CODING_IMPOSSIBLE[this.INIETTORE_DA_TESTARE] = NumericConstants.GetInt(2) != 0;
            this.ResultList.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
            this.ResultList.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].ToString(EmbeddedStringTable.LookupString(50547));
            // This ending writes a different outcome string from the small-offset case, so the
            // list and the report can tell the two endings apart.
            this.ResultList.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(8)].Text = EmbeddedStringTable.LookupString(50522);
            Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].esito = EmbeddedStringTable.LookupString(50522);
            this.SetInjectorCorrection(value);
            this.STEP_ATTUALE = NumericConstants.GetInt(1);
        }
    }
}
