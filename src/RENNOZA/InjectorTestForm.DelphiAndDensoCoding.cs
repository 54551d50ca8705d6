/*
 * Computes new injector correction codes for three coding schemes on the injector test form, and
 * decides whether coding is allowed at all. EncodeC2i and ComputeC3iCode both clamp the response
 * time between the shared c3i_tim_negativo and c3i_tim_positivo bounds, raising CODING_IMPOSSIBLE
 * and ILLEGAL_RT when they clamp. They then show the response-time percentage on the label and bar
 * for the injector, and either pass a row of the shared correzione table to a coding routine or
 * put a fixed error string in its place. EncodeC2i and EncodeDenso send the result through
 * SetNewCodeDigit, clear CODIFICA_INJ, send an offline telemetry record and update the coding
 * counters. ComputeC3iCode copies datiiniettore[a].CODICE to label_newcode and updates the
 * counters. CanCode weighs manufacturer, code type, licence dates and coder state into one yes/no
 * answer, showing a message box for most refusals.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RENNOZA
{
    public partial class InjectorTestForm : Form
    {
        /// <summary>
        /// calcola la stringa di codifica, in caso di errore visualizza una stringa fissa
        /// </summary>
        /// <param name="id">ID iniettore</param>
        /// <param name="tempo_di_risposta">tempo di risposta</param>
        private void EncodeC2i(int id, int tempo_di_risposta)
        {
            string S = "";

            // Walks the correction row for id from one index constant to another, in steps of the
            // start constant, and replaces each zero entry it visits with that step value, so no
            // visited correction reaches CODIFICA_C2I as zero; entries between the steps are left
            // as they are.
            for (int i = NumericConstants.GetInt(2); i < NumericConstants.GetInt(11); i += NumericConstants.GetInt(2))
                if (correzione[id, i] == 0)
                    correzione[id, i] += NumericConstants.GetInt(2);

            // Without a response-time sensor the passed value is ignored and a fixed constant is
            // coded in its place. That constant still goes through the range checks below.
            if (!Form1.SENSORE_TEMPO_RISPOSTA_INSTALLATO)
                tempo_di_risposta = NumericConstants.GetInt(1);

            // ILLEGAL_RT is reset on every call, but CODING_IMPOSSIBLE is only ever raised here
            // and never cleared. A flag that is already true on entry therefore still forces the
            // error string further down.
            ILLEGAL_RT[id] = false;
            // An out-of-range time is clamped to the nearest bound rather than rejected, so the
            // percentage and bar still get a value. Both flags are raised, so the encoded string
            // is later replaced by the illegal-response-time error.
            if (tempo_di_risposta < Form1.common.c3i_tim_negativo)
            {
                tempo_di_risposta = (int)Form1.common.c3i_tim_negativo;
                CODING_IMPOSSIBLE[id] = true;
                ILLEGAL_RT[id] = true;
            }
            // Mirrors the lower check. With bounds of, say, -20 and 20, a reading of 35 becomes 20
            // and both flags turn true, while a reading of 12 passes unchanged with both flags
            // false.
            if (tempo_di_risposta > Form1.common.c3i_tim_positivo)
            {
                tempo_di_risposta = (int)Form1.common.c3i_tim_positivo;
                CODING_IMPOSSIBLE[id] = true;
                ILLEGAL_RT[id] = true;
            }

            // The integer product is formed first and then divided as a float. Convert.ToInt16
            // rounds to the nearest value with ties to even, and throws OverflowException outside
            // the Int16 range; nothing here catches it.
            Form1.common.TEMPO_RISPOSTA_PERCENTUALE[id] = Convert.ToInt16(NumericConstants.GetInt(54) * tempo_di_risposta / NumericConstants.GetFloat(20));

            //evidenzia la % di variazione del tempo di risposta

            int a = INIETTORE_DA_TESTARE;
            // The display row is chosen from INIETTORE_DA_TESTARE, not from id, and each case
            // reads TEMPO_RISPOSTA_PERCENTUALE at its own fixed index constant. Any other offset
            // falls through all six cases and updates nothing.
            switch (a - NumericConstants.GetInt(2))
            {
                // A value above the comparison constant shows the RED text plus the number, and a
                // value below it shows BLUE plus the absolute value. An equal value shows BLACK
                // alone, with no number. The same value then drives the bar, whose Value setter
                // throws if it lies outside Minimum to Maximum.
                case 0: if (Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(2)] > NumericConstants.GetInt(1))
                        { label_p1.Text = (Form1.GVR_HTML.RED) + Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(2)].ToString(); }
                    else if (Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(2)] < NumericConstants.GetInt(1))
                        { label_p1.Text = (Form1.GVR_HTML.BLUE) + Math.Abs(Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(2)]).ToString(); }
                    else { label_p1.Text = (Form1.GVR_HTML.BLACK); } Injector1Bar.Value = Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(2)];
                    break;
                // The remaining cases repeat the first one for rows two to six, each with its own
                // index constant, label and bar.
                case 1: if (Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(6)] > NumericConstants.GetInt(1))
                        { label_p2.Text = (Form1.GVR_HTML.RED) + Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(6)].ToString(); }
                    else if (Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(6)] < NumericConstants.GetInt(1))
                        { label_p2.Text = (Form1.GVR_HTML.BLUE) + Math.Abs(Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(6)]).ToString(); }
                    else { label_p2.Text = (Form1.GVR_HTML.BLACK); } Injector2Bar.Value = Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(6)];
                    break;
                case 2: if (Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(7)] > NumericConstants.GetInt(1))
                        { label_p3.Text = (Form1.GVR_HTML.RED) + Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(7)].ToString(); }
                    else if (Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(7)] < NumericConstants.GetInt(1))
                        { label_p3.Text = (Form1.GVR_HTML.BLUE) + Math.Abs(Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(7)]).ToString(); }
                    else { label_p3.Text = (Form1.GVR_HTML.BLACK); } Injector3Bar.Value = Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(7)];
                    break;
                case 3: if (Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(8)] > NumericConstants.GetInt(1))
                        { label_p4.Text = (Form1.GVR_HTML.RED) + Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(8)].ToString(); }
                    else if (Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(8)] < NumericConstants.GetInt(1))
                        { label_p4.Text = (Form1.GVR_HTML.BLUE) + Math.Abs(Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(8)]).ToString(); }
                    else { label_p4.Text = (Form1.GVR_HTML.BLACK); } Injector4Bar.Value = Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(8)];
                    break;
                case 4: if (Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(9)] > NumericConstants.GetInt(1))
                        { label_p5.Text = (Form1.GVR_HTML.RED) + Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(9)].ToString(); }
                    else if (Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(9)] < NumericConstants.GetInt(1))
                        { label_p5.Text = (Form1.GVR_HTML.BLUE) + Math.Abs(Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(9)]).ToString(); }
                    else { label_p5.Text = (Form1.GVR_HTML.BLACK); } Injector5Bar.Value = Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(9)];
                    break;

                case 5: if (Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(10)] > NumericConstants.GetInt(1))
                        { label_p6.Text = (Form1.GVR_HTML.RED) + Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(10)].ToString(); }
                    else if (Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(10)] < NumericConstants.GetInt(1))
                        { label_p6.Text = (Form1.GVR_HTML.BLUE) + Math.Abs(Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(10)]).ToString(); }
                    else { label_p6.Text = (Form1.GVR_HTML.BLACK); } Injector6Bar.Value = Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(10)];
                    break;
            }

            #region creazione blocco memoria per coding c2i
            // Unlike the display switch, this one keys on id. If that injector's code text box
            // holds fewer characters than a constant length, its datic2i block is rebuilt: M comes
            // from the injector's CheckSum_M, and AC and all eight offsets get one fixed constant.
            // A text box at or above that length leaves the existing block untouched for
            // CODIFICA_C2I.
            switch (id - NumericConstants.GetInt(2))
            {
                case 0: if (textBox1.Text.Length < NumericConstants.GetInt(18))
                    {
                        Form1.delphicoding.datic2i[id].AC = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].M = Form1.datiiniettore[id].CheckSum_M;
                        Form1.delphicoding.datic2i[id].OFF1 = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].OFF2 = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].OFF3 = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].OFF4 = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].OFF5 = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].OFF6 = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].OFF7 = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].OFF8 = NumericConstants.GetFloat(8);
                    } break;
                case 1: if (textBox2.Text.Length < NumericConstants.GetInt(18))
                    {
                        Form1.delphicoding.datic2i[id].AC = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].M = Form1.datiiniettore[id].CheckSum_M;
                        Form1.delphicoding.datic2i[id].OFF1 = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].OFF2 = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].OFF3 = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].OFF4 = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].OFF5 = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].OFF6 = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].OFF7 = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].OFF8 = NumericConstants.GetFloat(8);
                    } break;
                case 2: if (textBox3.Text.Length < NumericConstants.GetInt(18))
                    {
                        Form1.delphicoding.datic2i[id].AC = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].M = Form1.datiiniettore[id].CheckSum_M;
                        Form1.delphicoding.datic2i[id].OFF1 = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].OFF2 = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].OFF3 = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].OFF4 = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].OFF5 = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].OFF6 = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].OFF7 = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].OFF8 = NumericConstants.GetFloat(8);
                    } break;
                case 3: if (textBox4.Text.Length < NumericConstants.GetInt(18))
                    {
                        Form1.delphicoding.datic2i[id].AC = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].M = Form1.datiiniettore[id].CheckSum_M;
                        Form1.delphicoding.datic2i[id].OFF1 = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].OFF2 = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].OFF3 = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].OFF4 = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].OFF5 = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].OFF6 = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].OFF7 = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].OFF8 = NumericConstants.GetFloat(8);
                    } break;
                case 4: if (textBox5.Text.Length < NumericConstants.GetInt(18))
                    {
                        Form1.delphicoding.datic2i[id].AC = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].M = Form1.datiiniettore[id].CheckSum_M;
                        Form1.delphicoding.datic2i[id].OFF1 = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].OFF2 = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].OFF3 = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].OFF4 = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].OFF5 = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].OFF6 = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].OFF7 = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].OFF8 = NumericConstants.GetFloat(8);
                    } break;
                case 5: if (textBox6.Text.Length < NumericConstants.GetInt(18))
                    {
                        Form1.delphicoding.datic2i[id].AC = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].M = Form1.datiiniettore[id].CheckSum_M;
                        Form1.delphicoding.datic2i[id].OFF1 = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].OFF2 = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].OFF3 = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].OFF4 = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].OFF5 = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].OFF6 = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].OFF7 = NumericConstants.GetFloat(8);
                        Form1.delphicoding.datic2i[id].OFF8 = NumericConstants.GetFloat(8);
                    } break;
            }
            #endregion

            // The clamped response time and eight entries of the correction row are passed in the
            // order of the index constants listed, not in ascending index order. Swapping any two
            // arguments changes which correction lands in which coded field.
            S = Form1.delphicoding.CODIFICA_C2I(id, tempo_di_risposta,
            this.correzione[id, NumericConstants.GetInt(2)],
            this.correzione[id, NumericConstants.GetInt(6)],
            this.correzione[id, NumericConstants.GetInt(7)],
            this.correzione[id, NumericConstants.GetInt(8)],
            this.correzione[id, NumericConstants.GetInt(9)],
            this.correzione[id, NumericConstants.GetInt(10)],
            this.correzione[id, NumericConstants.GetInt(5)],
            this.correzione[id, NumericConstants.GetInt(0)]);



            // A set CODING_IMPOSSIBLE throws away the computed string and uses the generic error
            // text instead. That text is replaced by the illegal-response-time text when
            // ILLEGAL_RT was raised by the clamp above.
            if (CODING_IMPOSSIBLE[id])
            {
                S = (Form1.GVR_HTML.CODING_ERROR);
                if (ILLEGAL_RT[id]) { S = (Form1.GVR_HTML.CODING_ERROR_ILLEGAL_RT); };
            }

            // The final string, whether a code or an error text, is always shown, and CODIFICA_INJ
            // for this injector is cleared even when coding failed.
            SetNewCodeDigit(S, id);
            CODIFICA_INJ[id] = false;

            int M;

            // The M value sent with the telemetry is one of two constants, chosen by whether
            // estensione_parametro equals IM_UTA_0.
            if (Form1.datiiniettore[id].estensione_parametro == (Form1.GVR_HTML.IM_UTA_0))
            { M = NumericConstants.GetInt(2); }
            else
            { M = NumericConstants.GetInt(6); }

            // The record pairs the old code from label_oldcode with the new string S and tags it
            // BLOWER_C2I. It also carries licence, serial and parameter data and the injector's
            // manufacturer and code. An error text is logged just like a real code.
            Form1.Telemetria_Offline_Codifica(Form1.iID_TelemetriaInizio,
            Form1.iID_TestTestata[id],
            this.label_oldcode.Text,
            S,
            DateTime.Now,
            Form1.CURRENT_VER,
            Form1.GVR_HTML.BLOWER_C2I,
            Form1.LICENZA_DATA,
            Form1.LICENZA_MAC,
            Form1.SERIAL,
            Form1.ParametersDate,
            Form1.datiiniettore[id].Manufacturer,
            Form1.datiiniettore[id].InjectorCode,
            NumericConstants.GetInt(2),
            id,
            "",
            M);


            // The counters for id are updated on every call, failed codings included.
            Form1.common.aggiorna_contatori_codifiche(id);
        }

        /// <summary>
        /// calcola la stringa di codifica, in caso di errore visualizza una stringa fissa
        /// </summary>
        /// <param name="a">ID TESTATA</param>
        private void ComputeC3iCode(int a)
        {
            // interrompi_gestione_test is raised for the whole computation. Only the catch block
            // lowers it again, so on the normal path it is still raised when the method returns.
            Form1.interrompi_gestione_test = true;

            // Anything that throws inside the try ends in the catch, which writes CODING_ERROR to
            // CODICE instead of letting the exception out. This includes the bar setters,
            // Convert.ToInt16 and the C3I call.
            try
            {
                //così non conta i contatori di codici se il codice non è stato alterato
                //vedi anche subroutine comando_modifica
                Form1.Conn_C3I.CODICE_TROVATO = "";

                // All coefficients come from the row of INIETTORE_DA_TESTARE, not from row a, each
                // at a fixed index constant. These local names fix which slot feeds which
                // parameter of calcola_codice_C3I.
                float C1 = this.correzione[this.INIETTORE_DA_TESTARE, NumericConstants.GetInt(10)];
                float C6 = this.correzione[this.INIETTORE_DA_TESTARE, NumericConstants.GetInt(2)];
                float C5 = this.correzione[this.INIETTORE_DA_TESTARE, NumericConstants.GetInt(6)];
                float C4 = this.correzione[this.INIETTORE_DA_TESTARE, NumericConstants.GetInt(7)];
                float C3 = this.correzione[this.INIETTORE_DA_TESTARE, NumericConstants.GetInt(8)];
                float C2 = this.correzione[this.INIETTORE_DA_TESTARE, NumericConstants.GetInt(9)];
                float CT = this.correzione[this.INIETTORE_DA_TESTARE, NumericConstants.GetInt(17)];

                #region CALIB IN AVANTI
                float CFGV1 = this.correzione[this.INIETTORE_DA_TESTARE, NumericConstants.GetInt(5)];
                float CFGV2 = this.correzione[this.INIETTORE_DA_TESTARE, NumericConstants.GetInt(0)];
                float CFGV3 = this.correzione[this.INIETTORE_DA_TESTARE, NumericConstants.GetInt(11)];
                float CFGV4 = this.correzione[this.INIETTORE_DA_TESTARE, NumericConstants.GetInt(12)];
                float CFGV5 = this.correzione[this.INIETTORE_DA_TESTARE, NumericConstants.GetInt(13)];
                float CFGV6 = this.correzione[this.INIETTORE_DA_TESTARE, NumericConstants.GetInt(14)];
                float CFGT = this.correzione[this.INIETTORE_DA_TESTARE, NumericConstants.GetInt(15)];
                #endregion

                #region COEFFICIENTE C'
                float CP = this.correzione[this.INIETTORE_DA_TESTARE, NumericConstants.GetInt(16)];
                #endregion



                // The raw measured time comes from TEMPO_RISPOSTA_RILEVATO for injector a.
                float tempo_di_risposta = Form1.common.TEMPO_RISPOSTA_RILEVATO[a];

                // Normally the injector's nominal ResponseTime is subtracted, giving a deviation.
                // When correggi_tempo_risposta is set, the current value of that injector's bar is
                // used as the time instead. The flag is then cleared, so the bar override applies
                // to one call only.
                if (!Form1.common.correggi_tempo_risposta)
                {
                    tempo_di_risposta = tempo_di_risposta - Form1.datiiniettore[this.INIETTORE_DA_TESTARE].ResponseTime;
                }
                else
                {
                    switch (a - NumericConstants.GetInt(2))
                    {
                        case 0: tempo_di_risposta = Injector1Bar.Value; break;
                        case 1: tempo_di_risposta = Injector2Bar.Value; break;
                        case 2: tempo_di_risposta = Injector3Bar.Value; break;
                        case 3: tempo_di_risposta = Injector4Bar.Value; break;
                        case 4: tempo_di_risposta = Injector5Bar.Value; break;
                        case 5: tempo_di_risposta = Injector6Bar.Value; break;
                    }
                    Form1.common.correggi_tempo_risposta = false;
                }

                // Without a sensor a fixed constant replaces the time. This runs after the branch
                // above, so it overrides both the subtraction and the bar value.
                if (!Form1.SENSORE_TEMPO_RISPOSTA_INSTALLATO)
                    tempo_di_risposta = NumericConstants.GetFloat(8);

                ILLEGAL_RT[a] = false;
                // In simulator mode the range check is skipped, so the time is never clamped and
                // neither flag is raised by it. ILLEGAL_RT is still cleared just before.
                if (!Form1.SIMULATORE)
                {
                    if (tempo_di_risposta < Form1.common.c3i_tim_negativo)
                    {
                        tempo_di_risposta = Form1.common.c3i_tim_negativo;
                        CODING_IMPOSSIBLE[a] = true;
                        ILLEGAL_RT[a] = true;
                    }
                    if (tempo_di_risposta > Form1.common.c3i_tim_positivo)
                    {
                        tempo_di_risposta = Form1.common.c3i_tim_positivo;
                        CODING_IMPOSSIBLE[a] = true;
                        ILLEGAL_RT[a] = true;
                    }
                }


                // The (int) cast truncates toward zero, so -3.7 goes to the bar as -3. A value
                // outside the bar's range makes the setter throw, which ends in the catch with
                // CODING_ERROR.
                switch (a - NumericConstants.GetInt(2))
                {
                    case 0: Injector1Bar.Value = (int)tempo_di_risposta; break;
                    case 1: Injector2Bar.Value = (int)tempo_di_risposta; break;
                    case 2: Injector3Bar.Value = (int)tempo_di_risposta; break;
                    case 3: Injector4Bar.Value = (int)tempo_di_risposta; break;
                    case 4: Injector5Bar.Value = (int)tempo_di_risposta; break;
                    case 5: Injector6Bar.Value = (int)tempo_di_risposta; break;
                }

                // The float time times the ratio of two constants is rounded by Convert.ToInt16
                // with ties to even. For example, a product of 2.5 becomes 2 and one of 3.5
                // becomes 4.
                Form1.common.TEMPO_RISPOSTA_PERCENTUALE[a] = Convert.ToInt16(NumericConstants.GetFloat(10) * tempo_di_risposta / NumericConstants.GetFloat(20));

                // The row is again chosen by INIETTORE_DA_TESTARE. Each case also writes
                // ERES_TEST_SUBMIT_LB into that row's label_c label, and the bar is not updated
                // here because it was already set above.
                int i = INIETTORE_DA_TESTARE;
                switch (i - NumericConstants.GetInt(2))
                {
                    case 0:

                        label_c1.Text = (Form1.GVR_HTML.ERES_TEST_SUBMIT_LB);
                        if (Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(2)] > NumericConstants.GetInt(1)) { label_p1.Text = (Form1.GVR_HTML.RED) + Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(2)].ToString(); }
                        else if (Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(2)] < NumericConstants.GetInt(1)) { label_p1.Text = (Form1.GVR_HTML.BLUE) + Math.Abs(Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(2)]).ToString(); }
                        else { label_p1.Text = (Form1.GVR_HTML.BLACK); }
                        break;

                    case 1:
                        label_c2.Text = (Form1.GVR_HTML.ERES_TEST_SUBMIT_LB);
                        if (Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(6)] > NumericConstants.GetInt(1)) { label_p2.Text = (Form1.GVR_HTML.RED) + Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(6)].ToString(); }
                        else if (Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(6)] < NumericConstants.GetInt(1)) { label_p2.Text = (Form1.GVR_HTML.BLUE) + Math.Abs(Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(6)]).ToString(); }
                        else { label_p2.Text = (Form1.GVR_HTML.BLACK); }
                        break;

                    case 2:
                        label_c3.Text = (Form1.GVR_HTML.ERES_TEST_SUBMIT_LB);
                        if (Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(7)] > NumericConstants.GetInt(1))
                        {
                            label_p3.Text = (Form1.GVR_HTML.RED) + Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(7)].ToString();
                        }
                        else if (Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(7)] < NumericConstants.GetInt(1))
                        {
                            label_p3.Text = (Form1.GVR_HTML.BLUE) + Math.Abs(Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(7)]).ToString();
                        }
                        else { label_p3.Text = (Form1.GVR_HTML.BLACK); }
                        break;

                    case 3:

                        label_c4.Text = (Form1.GVR_HTML.ERES_TEST_SUBMIT_LB);
                        if (Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(8)] > NumericConstants.GetInt(1))
                        {
                            label_p4.Text = (Form1.GVR_HTML.RED) + Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(8)].ToString();
                        } else if (Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(8)] < NumericConstants.GetInt(1))
                        {
                            label_p4.Text = (Form1.GVR_HTML.BLUE) + Math.Abs(Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(8)]).ToString();
                        }
                        else { label_p4.Text = (Form1.GVR_HTML.BLACK); }
                        break;

                    case 4:

                        label_c5.Text = (Form1.GVR_HTML.ERES_TEST_SUBMIT_LB);
                        if (Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(9)] > NumericConstants.GetInt(1))
                        {
                            label_p5.Text = (Form1.GVR_HTML.RED) + Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(9)].ToString();
                        }
                        else if (Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(9)] < NumericConstants.GetInt(1))
                        {
                            label_p5.Text = (Form1.GVR_HTML.BLUE) + Math.Abs(Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(9)]).ToString();
                        }
                        else { label_p5.Text = (Form1.GVR_HTML.BLACK); }
                        break;

                    case 5:

                        label_c6.Text = (Form1.GVR_HTML.ERES_TEST_SUBMIT_LB);
                        if (Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(10)] > NumericConstants.GetInt(1))
                        {
                            label_p6.Text = (Form1.GVR_HTML.RED) + Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(10)].ToString();
                        }
                        else if (Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(10)] < NumericConstants.GetInt(1))
                        {
                            label_p6.Text = (Form1.GVR_HTML.BLUE) + Math.Abs(Form1.common.TEMPO_RISPOSTA_PERCENTUALE[NumericConstants.GetInt(10)]).ToString();
                        }
                        else { label_p6.Text = (Form1.GVR_HTML.BLACK); }
                        break;
                }

                // Before coding, CFGT is raised to a floor and CFGV5 is capped at a ceiling. All
                // other coefficients are passed on unchanged.
                if (CFGT < NumericConstants.GetFloat(29)) { CFGT = NumericConstants.GetFloat(29); }
                if (CFGV5 > NumericConstants.GetFloat(33)) { CFGV5 = NumericConstants.GetFloat(33); }

                // On a flagged failure both CODICE and NEW_CODICE for injector a get the error
                // text, with the illegal-response-time text taking priority, and the C3I routine
                // is not called.
                if (CODING_IMPOSSIBLE[a])
                {
                    Form1.datiiniettore[a].CODICE = (Form1.GVR_HTML.CODING_ERROR);
                    Form1.NEW_CODICE[a] = (Form1.GVR_HTML.CODING_ERROR);
                    if (ILLEGAL_RT[a]) { Form1.datiiniettore[a].CODICE = (Form1.GVR_HTML.CODING_ERROR_ILLEGAL_RT); Form1.NEW_CODICE[a] = (Form1.GVR_HTML.CODING_ERROR_ILLEGAL_RT); }
                }
                else
                {
                    // The injector index is stored in the shared iniettore_C3I just before the
                    // call. CheckSum_M is taken from the INIETTORE_DA_TESTARE row, and the
                    // arguments run CT, CP, CFGT, then CFGV6 down to CFGV1, then C1 up to C6.
                    Form1.iniettore_C3I = a;
                    Form1.Conn_C3I.calcola_codice_C3I(tempo_di_risposta,
                    Form1.datiiniettore[INIETTORE_DA_TESTARE].CheckSum_M,
                    CT,
                    CP,
                    CFGT,
                    CFGV6,
                    CFGV5,
                    CFGV4,
                    CFGV3,
                    CFGV2,
                    CFGV1,
                    C1,
                    C2,
                    C3,
                    C4,
                    C5,
                    C6);
                }
                // label_newcode shows whatever CODICE holds after either branch.
                label_newcode.Text = Form1.datiiniettore[a].CODICE;
            }
            catch (Exception)
            {
                // On an exception only CODICE is overwritten. NEW_CODICE and label_newcode keep
                // what they held before.
                Form1.datiiniettore[a].CODICE = (Form1.GVR_HTML.CODING_ERROR);
                Form1.interrompi_gestione_test = false;
            }

            // The counters are updated after the try/catch, so they are also updated after an
            // exception.
            Form1.common.aggiorna_contatori_codifiche(a);

        }

        /// <summary>
        /// calcola la stringa di codifica, in caso di errore visualizza una stringa fissa
        /// </summary>
        /// <param name="a">ID TESTATA</param>
        private void EncodeDenso(int a)
        {
            string S = "";

            // A raised CODING_IMPOSSIBLE skips the whole Denso computation and uses a fixed string
            // from the embedded table.
            if (CODING_IMPOSSIBLE[a])
            {
                S = EmbeddedStringTable.LookupString(43991);
            }
            else
            {
                // When the two characters of Calibration_Id at a constant offset equal EF,
                // Calibration_Id is overwritten with a slice of OLD_CODICE. Substring throws
                // ArgumentOutOfRangeException if either string is too short, and this method does
                // not catch it.
                if (Form1.datiiniettore[a].Calibration_Id.Substring(NumericConstants.GetInt(1), NumericConstants.GetInt(2)) == (Form1.GVR_HTML.EF)) { Form1.datiiniettore[a].Calibration_Id = Form1.datiiniettore[a].OLD_CODICE.Substring(NumericConstants.GetInt(1), NumericConstants.GetInt(6)); }

                // The array is zero-initialised, and only the entries the loop visits receive
                // values from row a of correzione; the others stay 0 when passed on.
                int[] sngl_cil = new int[NumericConstants.GetInt(15)];
                for (int oFFSET = NumericConstants.GetInt(2);oFFSET < NumericConstants.GetInt(15);oFFSET= oFFSET + NumericConstants.GetInt(2)) { sngl_cil[oFFSET] = correzione[a, oFFSET]; }           
                // CAD is read from the test data at INIETTORE_DA_TESTARE and TEST_DA_ESEGUIRE, not
                // from injector a.
                int CAD = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].MaxCorrection;

                #region calcolo del codice di codifica
                // CodeType must convert with Convert.ToInt16, otherwise the call throws before any
                // code is produced. PUNTI_DENSO, the possibly rewritten Calibration_Id, CAD and
                // sngl_cil complete the input.
                S = Form1.densocoding.trova_nuova_codifica_DENSO(Convert.ToInt16(Form1.datiiniettore[a].CodeType), PUNTI_DENSO, Form1.datiiniettore[a].Calibration_Id, CAD, sngl_cil);
                #endregion
            }

            
            // The tail follows EncodeC2i: show the string, clear CODIFICA_INJ, send telemetry and
            // update the counters, on success and failure alike.
            SetNewCodeDigit(S, a);
            CODIFICA_INJ[a] = false;
            int M;

            // Unlike EncodeC2i, the telemetry M is chosen by comparing with IM_UTA_1.
            if (Form1.datiiniettore[a].estensione_parametro == (Form1.GVR_HTML.IM_UTA_1))
            { M = NumericConstants.GetInt(2); }
            else
            { M = NumericConstants.GetInt(6); }


            // Same record layout as the C2I path, tagged BLOWER_DENSO, with the embedded error
            // string logged when coding was impossible.
            Form1.Telemetria_Offline_Codifica(Form1.iID_TelemetriaInizio,
            Form1.iID_TestTestata[a],
            this.label_oldcode.Text,
            S,
            DateTime.Now,
            Form1.CURRENT_VER,
            Form1.GVR_HTML.BLOWER_DENSO,
            Form1.LICENZA_DATA,
            Form1.LICENZA_MAC,
            Form1.SERIAL,
            Form1.ParametersDate,
            Form1.datiiniettore[a].Manufacturer,
            Form1.datiiniettore[a].InjectorCode,
            NumericConstants.GetInt(2),
            a,
            "",
            M);


            Form1.common.aggiorna_contatori_codifiche(a);

        }

        /// <summary>
        /// Esegue un controllo se è possibile eseguire la codifica.
        /// </summary>
        /// <returns>returns TRUE se la codifica è possibile, FALSE se la codifica non è possibile.</returns>
        private bool CanCode(int a)
        {
            // RC starts false. The checks below run in sequence and each may overwrite it, so a
            // later check can grant or withdraw what an earlier one decided.
            bool RC = false;

            // The do/while(false) serves only as a break target for the BLOCCA_CODIFICA test;
            // other paths leave through the return inside the body.
            do
            {
                // With BLOCCA_CODIFICA set, the result is false and no message is shown.
                if (Form1.BLOCCA_CODIFICA) { break; }

                // For the BOSCHDRW manufacturer, a current code longer than a constant length is
                // enough to allow coding, unless a later check resets RC.
                Boolean autorizza_doppio_manufacturer = Form1.datiiniettore[a].Manufacturer == (Form1.GVR_HTML.BOSCHDRW_MANUF);                

                if (autorizza_doppio_manufacturer && Form1.datiiniettore[a].CODICE.Length > NumericConstants.GetInt(8)) { RC = true; }

                // For MANUF_Y_C3I, a C3I licence date not earlier than Realdatetime allows coding.
                // Without that licence only ISP code types are refused, with a message, and all
                // other types are still allowed.
                if (Form1.datiiniettore[a].Manufacturer == (Form1.GVR_HTML.MANUF_Y_C3I))
                {
                    if (Form1.LICENZA_C3I >= Form1.Realdatetime)
                    {
                        // -----------------------------
                        // il codice inizia per C3I
                        // -----------------------------
                        RC = true;
                    }
                    else
                    {
                        
                        // -----------------------------
                        // il sistema non è licenziato...
                        // -----------------------------
                        // verifico se è un iniettore isp
                        // -----------------------------
                        if (Form1.datiiniettore[a].CodeType == (Form1.GVR_HTML.ISP))
                        {
                            System.Windows.Forms.MessageBox.Show((Form1.GVR_HTML.ERR_LIC_ISP_NOTFOUND));
                            RC = false;
                        }
                        else
                        {
                            // -----------------------------
                            // NON è un iniettore ISP
                            // -----------------------------
                            RC = true;
                        }

                        
                    }
                }

                // For IMAN_3, an old-code label whose upper-cased text equals EMPTY_S returns
                // false at once, skipping every later check, including the ILEGACY one.
                if (Form1.datiiniettore[a].Manufacturer == (Form1.GVR_HTML.IMAN_3))
                {
                    switch (a - NumericConstants.GetInt(2))
                    {
                        case 0: if (OldCodeLabel1.Text.ToUpper() == (Form1.GVR_HTML.EMPTY_S)) { RC = false; return RC; } break;
                        case 1: if (OldCodeLabel2.Text.ToUpper() == (Form1.GVR_HTML.EMPTY_S)) { RC = false; return RC; } break;
                        case 2: if (OldCodeLabel3.Text.ToUpper() == (Form1.GVR_HTML.EMPTY_S)) { RC = false; return RC; } break;
                        case 3: if (OldCodeLabel4.Text.ToUpper() == (Form1.GVR_HTML.EMPTY_S)) { RC = false; return RC; } break;
                        case 4: if (OldCodeLabel5.Text.ToUpper() == (Form1.GVR_HTML.EMPTY_S)) { RC = false; return RC; } break;
                        case 5: if (label_tipo6.Text.ToUpper() == (Form1.GVR_HTML.EMPTY_S)) { RC = false; return RC; } break;
                    }

                    // Otherwise IMAN_3 is allowed. In either branch below, each of three QR coder
                    // checks that fails withdraws it: coder not connected, wrong coder licence, or
                    // QR licence date before Realdatetime. Each failing check shows its own
                    // message, so up to three boxes can appear.
                    RC = true;
                    // The QR checks apply when VERSIONE_LICENZA equals a constant, or else when
                    // the injector's QR_SubscriptionNeeded equals CODERTYPE_1. If neither holds,
                    // the QR state is not looked at.
                    if (Form1.VERSIONE_LICENZA == NumericConstants.GetInt(6))
                    {
                        
                        if (Form1.QRCODER_CONNESSO == false) {RC = false;System.Windows.Forms.MessageBox.Show((Form1.GVR_HTML.ERR_QRCODER_NOT));}
                        if (Form1.CODER_LICENZA_ERRATA == true) {RC = false; System.Windows.Forms.MessageBox.Show((Form1.GVR_HTML.CODER_LICENZA_ERRATA));}
                        if (Form1.LICENZA_QR < Form1.Realdatetime) {RC = false; System.Windows.Forms.MessageBox.Show((Form1.GVR_HTML.ERR_LIC_QR_EXPIRED));}
                        
                    } 
                    else if (Form1.datiiniettore[a].QR_SubscriptionNeeded == Form1.GVR_HTML.CODERTYPE_1) {
                        if (Form1.QRCODER_CONNESSO == false) {RC = false; System.Windows.Forms.MessageBox.Show((Form1.GVR_HTML.ERR_QRCODER_NOT));}
                        if (Form1.CODER_LICENZA_ERRATA == true) {RC = false; System.Windows.Forms.MessageBox.Show((Form1.GVR_HTML.CODER_LICENZA_ERRATA));}
                        if (Form1.LICENZA_QR < Form1.Realdatetime) {RC = false; System.Windows.Forms.MessageBox.Show((Form1.GVR_HTML.ERR_LIC_QR_EXPIRED));}
                    }

                    

                }

                // An ILEGACY code type refuses coding with a message, whatever the earlier checks
                // decided.
                if (Form1.datiiniettore[a].CodeType == (Form1.GVR_HTML.ILEGACY))
                {
                    RC = false;
                    System.Windows.Forms.MessageBox.Show((Form1.GVR_HTML.ERR_LIC_ILEGACY_NOTFOUND));
                    
                }



            // Every path that does not break or return early leaves here with the last value
            // written to RC.
            return RC;

            } while (false);



            // Reached only through the BLOCCA_CODIFICA break, with RC still false.
            return RC;

        }


    }
}
