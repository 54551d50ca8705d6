/*
 * Loads the language texts for the main form and its child forms from an Access database, and
 * handles the F1–F6 function buttons that toggle thermoregulation, hardware output bits and
 * borrowed test panels. Leggelingua opens prodotti.mdb with LINGUA as the password and reads one
 * table after another. It copies strings into labels, tab captions, the frasedadire message holder
 * and report-caption fields, then closes the connection and calls controllalingua to tick the menu
 * item for LINGUA. Each button handler flips its own statusFn flag. Switching a button on moves a
 * panel owned by another form into panelmain and swaps the button image; switching it off gives
 * the panel back to its owner. F2 and F3 first build the report viewers while init_report is
 * false, and on a CIL machine F2 drives DRV_OUT1.bit7 instead of showing a panel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO.Ports;
using System.Security.Cryptography;
using System.Management;
using RENNOZA;
using RENNOZA.Properties;

namespace RENNOZA
{
    public partial class Form1 : Form
    {
        // Language message number n; empty when the language texts hold none under that number.
        public static string loadlangmsg(int n)
        {
            // The lookup key is the decimal text of n, so loadlangmsg(12) asks strManager for the
            // entry named "12".
            return strManager.GetString(n.ToString()) ?? "";
        }

        /// <summary>
        /// Fills the language texts, table by table, over one open connection. The result of each
        /// Read is never checked, so every table must hold at least as many rows as are consumed
        /// before its last GetString; a shorter table makes GetString throw. Nothing here catches
        /// exceptions, so a failed Open, a missing column or a NULL field (GetString throws on
        /// DBNull) propagates to the caller before controllalingua runs.
        /// </summary>
        private void Leggelingua()
        {
            // The Jet 4.0 OLE DB provider is 32-bit only, so the process must run as 32-bit. The
            // database is the one in the program's folder. LINGUA is the
            // database password here and also the key that controllalingua matches.
            OleDbConnection mySqlFConn = new OleDbConnection("provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\prodotti.mdb;Persist Security Info=False;Jet OLEDB:Database Password=" + LINGUA +";");
            // cmd and mySqlReadazienda are reused for every table after the first; each reader is
            // closed before the variable receives the next one.
            OleDbCommand mySqlCmd , cmd;
            OleDbDataReader mySqlRead, mySqlReadazienda;
            // Open throws if the file is absent or the password in LINGUA does not match.
            mySqlFConn.Open();

#region prenditabellaprincipale

            // Only the first row of TALDAVO3 is used. Its fields are found by column name, so
            // their order in the table does not matter, unlike the positional GetString(1) reads
            // further down.
            mySqlCmd = new OleDbCommand("select * FROM TALDAVO3", mySqlFConn);
            mySqlRead = mySqlCmd.ExecuteReader();
            mySqlRead.Read();
            // GetOrdinal throws IndexOutOfRangeException when the named column does not exist, so
            // each of these column names must be present in the table.
            dblang_not_found = mySqlRead.GetString(mySqlRead.GetOrdinal("dblang_not_found"));
            test_inprogress = mySqlRead.GetString(mySqlRead.GetOrdinal("test_inprogress"));
            pump_notselected = mySqlRead.GetString(mySqlRead.GetOrdinal("pump_notselected"));
            file_invalid = mySqlRead.GetString(mySqlRead.GetOrdinal("file_invalid"));
            operation_failed = mySqlRead.GetString(mySqlRead.GetOrdinal("operation_failed"));
            overwrite_file = mySqlRead.GetString(mySqlRead.GetOrdinal("overwrite_file"));
            mySqlRead.Close();
#endregion
#region prenditabellaazienda
            // The first row of VALORIDEFAULT supplies the company details on formdatiazienda, one
            // column per label, matched by name.
            cmd = new OleDbCommand("select * FROM VALORIDEFAULT", mySqlFConn);
            mySqlReadazienda = cmd.ExecuteReader();
            mySqlReadazienda.Read();
            this.formdatiazienda.labelname.Text = mySqlReadazienda.GetString(mySqlReadazienda.GetOrdinal("azienda"));
            this.formdatiazienda.labelindirizzo.Text = mySqlReadazienda.GetString(mySqlReadazienda.GetOrdinal("indirizzo"));
            this.formdatiazienda.labelcitta.Text = mySqlReadazienda.GetString(mySqlReadazienda.GetOrdinal("citta"));
            this.formdatiazienda.labeltel.Text = mySqlReadazienda.GetString(mySqlReadazienda.GetOrdinal("telefono"));
            this.formdatiazienda.labelfax.Text = mySqlReadazienda.GetString(mySqlReadazienda.GetOrdinal("fax"));
            this.formdatiazienda.labelemail.Text = mySqlReadazienda.GetString(mySqlReadazienda.GetOrdinal("email"));
            this.formdatiazienda.labelprov.Text = mySqlReadazienda.GetString(mySqlReadazienda.GetOrdinal("prov"));
            this.formdatiazienda.labelinternet.Text = mySqlReadazienda.GetString(mySqlReadazienda.GetOrdinal("internet"));
            this.formdatiazienda.labelstato.Text = mySqlReadazienda.GetString(mySqlReadazienda.GetOrdinal("stato"));
            mySqlReadazienda.Close();
#endregion

            #region testpompa
            // From here on, most tables are read by position. GetString(1) is the second column of
            // the current row, and rows come in whatever order the query returns them, since no
            // ORDER BY is given. Reordering rows or columns in the database changes which text
            // lands where.
            cmd = new OleDbCommand("select * from TESTPOMPAROTATIVI", mySqlFConn);
            mySqlReadazienda = cmd.ExecuteReader();
            mySqlReadazienda.Read();
                // The second column of row 1 becomes the caption of the pump-selection tab.
                formtestpompa.tabPageSelezionePompa.Text = mySqlReadazienda.GetString(1); 
            mySqlReadazienda.Read();
            mySqlReadazienda.Read();
            mySqlReadazienda.Close();
            cmd = new OleDbCommand("select * from TESTPOMPAINIETTORI", mySqlFConn);
            mySqlReadazienda = cmd.ExecuteReader();
            mySqlReadazienda.Read();
            mySqlReadazienda.Close();
#endregion

            #region testdrv
            // The rows of TESTDRV_continuita are used in a fixed order. Row 1 names the continuity
            // tab, rows 2 and 3 are passed over, row 4 goes to label1 and row 5 goes to label5, so
            // the table needs at least five rows.
            cmd = new OleDbCommand("select * from TESTDRV_continuita", mySqlFConn);
            mySqlReadazienda = cmd.ExecuteReader();
            mySqlReadazienda.Read();
                formtestdrv.tabPageContinuita.Text = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            mySqlReadazienda.Read();
            mySqlReadazienda.Read();
            formtestdrv.label1.Text = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            formtestdrv.label5.Text = mySqlReadazienda.GetString(1);
            // These two calls only move past rows 6 and 7; if those rows are absent, Read returns
            // false and nothing throws.
            mySqlReadazienda.Read();
            mySqlReadazienda.Read();
            mySqlReadazienda.Close();
#endregion

            #region frasiaddire
            // MISCELLANEA supplies the frasedadire messages, one per row in column 1, in a fixed
            // sequence. 72 rows are consumed, from invalid_pass on row 1 to
            // programma_test_terminato on row 72. Inserting, deleting or reordering a row in the
            // table shifts every later message onto the wrong field.
            cmd = new OleDbCommand("select * from MISCELLANEA", mySqlFConn);
            mySqlReadazienda = cmd.ExecuteReader();
            mySqlReadazienda.Read();
            frasedadire.invalid_pass = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.dati_azienda = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.manuale_tecnico = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.rele_nocom = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.drv_nocom = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.inj_nocom = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.denso_nocom = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.invalid_file = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.selected = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.rail_press = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.first_rpo = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.second_rpo = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.inj_open = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.start_test = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.stop_test = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.select_pump = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.continuita_sel = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.funzionalita_sel = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.test_already = mySqlReadazienda.GetString(1);
            // Row 20 is read here.
            mySqlReadazienda.Read();
            frasedadire.save_filepump = mySqlReadazienda.GetString(1);
            frasedadire.save_fileinj = mySqlReadazienda.GetString(1);
            // Rows 21 and 22 give termo_on and termo_off, the messages that buttonF1_Click puts in
            // frase when thermoregulation is switched on or off.
            mySqlReadazienda.Read();
            frasedadire.termo_on = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.termo_off = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.ixdalin_sel = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.delphi_sel = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.siemens_sel = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.denso_sel = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.selezionata = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.no_attrezzaggio = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.attrezzaggio = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.eliminazionedati = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.impostazioni = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.save_completed = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.settings_backflow = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.settings_preinjection = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.settings_lowspeed = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.settings_mediumvalue = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.settings_maximumvalue = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            // Rows 38 (att_liv_olio_minimo) to 45 (att_nessun_test_disponibile) fill the att_
            // message fields in the order shown.
            frasedadire.att_liv_olio_minimo = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.att_allarme_pressostato = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.att_allarme_termostato = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.att_allarme_inverter = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.att_sportello_aperto = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.att_allarme_emergenza = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.att_attivare_termoregolazione = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.att_nessun_test_disponibile = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            // Rows 46 to 49 fill the four test_..._numero fields: low speed, tenuta, efficiency,
            // regulator.
            frasedadire.test_basso_regime_numero = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.test_tenuta_numero = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.test_efficienza_numero = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.test_regolatore_numero = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.att_pressione_di_test_non_raggiunta = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.test_portata_80 = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.test_portata_30 = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.test_scv1 = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.test_scv2 = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.test_funzionalita = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.att_non_si_puo = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            // Row 57 is test_continuita; the next three rows give test_superato and the
            // short-circuit and open-circuit texts.
            frasedadire.test_continuita = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.test_superato = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.att_corto_circuito = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.att_circuito_aperto = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            // Row 61 is procedura_ricerca_codice; rows 62 to 67 fill the six _iniettore fields in
            // the order shown.
            frasedadire.procedura_ricerca_codice = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.spurgo_iniettore = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.ricircolo_iniettore = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.preiniezione_iniettore = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.bassoregime_iniettore = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.vmedio_iniettore = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.vmax_iniettore = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.controllo_perdite = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.att_codice_iniettore_errato = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.att_selezionare_posizione = mySqlReadazienda.GetString(1);
            mySqlReadazienda.Read();
            frasedadire.salvataggio_note = mySqlReadazienda.GetString(1);                    
            mySqlReadazienda.Read();
            // Row 72 is the last row read; any further rows in MISCELLANEA are ignored.
            frasedadire.programma_test_terminato = mySqlReadazienda.GetString(1);                    
            mySqlReadazienda.Close();
#endregion

            #region leggilabels
            // The first row of the labels table gives the seven injector test names and the report
            // captions, matched by column name.
            cmd = new OleDbCommand("select * from labels", mySqlFConn);
            mySqlReadazienda = cmd.ExecuteReader();
            mySqlReadazienda.Read();
            inj_test1name = mySqlReadazienda.GetString(mySqlReadazienda.GetOrdinal("test1name"));
            inj_test2name = mySqlReadazienda.GetString(mySqlReadazienda.GetOrdinal("test2name"));
            inj_test3name = mySqlReadazienda.GetString(mySqlReadazienda.GetOrdinal("test3name"));
            inj_test4name = mySqlReadazienda.GetString(mySqlReadazienda.GetOrdinal("test4name"));
            inj_test5name = mySqlReadazienda.GetString(mySqlReadazienda.GetOrdinal("test5name"));
            inj_test6name = mySqlReadazienda.GetString(mySqlReadazienda.GetOrdinal("test6name"));
            inj_test7name = mySqlReadazienda.GetString(mySqlReadazienda.GetOrdinal("test7name"));
            reportinj_descrizione1 = mySqlReadazienda.GetString(mySqlReadazienda.GetOrdinal("reportinj_descrizione1"));
            reportinj_descrizione2 = mySqlReadazienda.GetString(mySqlReadazienda.GetOrdinal("reportinj_descrizione2"));
            reportinj_descrizione3 = mySqlReadazienda.GetString(mySqlReadazienda.GetOrdinal("reportinj_descrizione3"));
            // ToUpper follows the current culture's casing rules, so the same database text can be
            // upper-cased differently on machines set to different cultures.
            reportinj_TestLowSpeed = mySqlReadazienda.GetString(mySqlReadazienda.GetOrdinal("reportinj_TestLowSpeed")).ToUpper();
            reportinj_TestEfficiency = mySqlReadazienda.GetString(mySqlReadazienda.GetOrdinal("reportinj_TestEfficiency")).ToUpper();
            reportinj_TestRegulator = mySqlReadazienda.GetString(mySqlReadazienda.GetOrdinal("reportinj_TestRegulator")).ToUpper();
            mySqlReadazienda.Close();

            // The first row of comando_start_fine_test holds the start, stop and code-entry texts.
            cmd = new OleDbCommand("select * from comando_start_fine_test", mySqlFConn);
            mySqlReadazienda = cmd.ExecuteReader();
            mySqlReadazienda.Read();
            linguaStop = mySqlReadazienda.GetString(mySqlReadazienda.GetOrdinal("stoptext"));
            linguaStart = mySqlReadazienda.GetString(mySqlReadazienda.GetOrdinal("starttext"));
            linguaNewCode = mySqlReadazienda.GetString(mySqlReadazienda.GetOrdinal("newcode"));
            linguaOldCode = mySqlReadazienda.GetString(mySqlReadazienda.GetOrdinal("oldcode"));
            // The start caption is written straight onto both start buttons, while the stop and
            // code texts are only kept in fields.
            formtestpompa.button_STARTTESTPOMPA.Text = linguaStart;
            formtestdrv.buttonSTART_CONTINUITA.Text = linguaStart;
            mySqlReadazienda.Close(); mySqlReadazienda = null; cmd= null;

            cmd = new OleDbCommand("select * from comando_on_off_termo", mySqlFConn);
            mySqlReadazienda = cmd.ExecuteReader();
            mySqlReadazienda.Read();

            mySqlReadazienda.Close(); mySqlReadazienda = null; cmd = null;

            #endregion

            #region leggilabelsfree
            // The first row of LABELSPOMPAFREE sets two labels on formtestfree directly; its other
            // columns become the reportFree_ caption fields.
            cmd = new OleDbCommand("select * from LABELSPOMPAFREE", mySqlFConn);
            mySqlReadazienda = cmd.ExecuteReader();
            mySqlReadazienda.Read();
            formtestfree.labelPump.Text = mySqlReadazienda.GetString(mySqlReadazienda.GetOrdinal("pump"));
            formtestfree.labelBackflow.Text = mySqlReadazienda.GetString(mySqlReadazienda.GetOrdinal("backflow"));
            reportFree_SubTest = mySqlReadazienda.GetString(mySqlReadazienda.GetOrdinal("subtest"));
            reportFree_NormalValues = mySqlReadazienda.GetString(mySqlReadazienda.GetOrdinal("normalvalues"));
            reportFree_TestValues = mySqlReadazienda.GetString(mySqlReadazienda.GetOrdinal("testvalues"));
            reportFree_MotorSpeed = mySqlReadazienda.GetString(mySqlReadazienda.GetOrdinal("motorspeed"));
            reportFree_RailBar = mySqlReadazienda.GetString(mySqlReadazienda.GetOrdinal("railbar"));
            reportFree_Opening = mySqlReadazienda.GetString(mySqlReadazienda.GetOrdinal("opening"));
            reportFree_Pressure = mySqlReadazienda.GetString(mySqlReadazienda.GetOrdinal("pressure"));
            mySqlReadazienda.Close(); mySqlReadazienda = null; cmd = null;
            #endregion

            mySqlFConn.Close();
            
            // controllalingua is reached only after every table has been read without an
            // exception, so the ticked menu item matches texts that were actually loaded.
            controllalingua();
        }
        /// <summary>
        /// Clears all eight language menu items, then ticks the one whose code equals LINGUA. The
        /// match is exact and case-sensitive, so an unrecognised code such as "ita" leaves every
        /// item unticked.
        /// </summary>
        private void controllalingua()
        {
            // Convert.ToInt32(false) != 0 is 0 != 0, which is false, and the true form below is 1
            // != 0, which is true, so these lines are plain boolean assignments.
            VoceMenu1_1.Checked = Convert.ToInt32(false) != 0;
            VoceMenu1_2.Checked = Convert.ToInt32(false) != 0;
            VoceMenu1_3.Checked = Convert.ToInt32(false) != 0;
            VoceMenu1_4.Checked = Convert.ToInt32(false) != 0;
            VoceMenu1_5.Checked = Convert.ToInt32(false) != 0;
            VoceMenu1_6.Checked = Convert.ToInt32(false) != 0;
            VoceMenu1_7.Checked = Convert.ToInt32(false) != 0;
            VoceMenu1_8.Checked = Convert.ToInt32(false) != 0;
            switch (LINGUA)
            {
                case "ITA":
                    VoceMenu1_1.Checked = Convert.ToInt32(true) != 0;
                    break;
                case "UK":
                    VoceMenu1_2.Checked = Convert.ToInt32(true) != 0;
                    break;
                case "FRS":
                    VoceMenu1_3.Checked = Convert.ToInt32(true) != 0;
                    break;
                case "SPS":
                    VoceMenu1_4.Checked = Convert.ToInt32(true) != 0;
                    break;
                case "RUS":
                    VoceMenu1_5.Checked = Convert.ToInt32(true) != 0;
                    break;
                case "FINS":
                    VoceMenu1_6.Checked = Convert.ToInt32(true) != 0;
                    break;
                case "ROMS":
                    VoceMenu1_7.Checked = Convert.ToInt32(true) != 0;
                    break;
                case "USERS":
                    VoceMenu1_8.Checked = Convert.ToInt32(true) != 0;
                    break;

            }
        }

        /// <summary>
        /// Each click inverts both statusF1 and TERMOREGOLAZIONE. The new TERMOREGOLAZIONE value
        /// picks the button image and the frasedadire message stored in frase.
        /// </summary>
        private void buttonF1_Click(object sender, EventArgs e)
        {
            statusF1 = !statusF1;
            TERMOREGOLAZIONE = !TERMOREGOLAZIONE;
            if (TERMOREGOLAZIONE == true)
            {
                buttonF1.Image = Resources.djn;
                frase = frasedadire.termo_on;
                    // Only a CV machine gets the hardware output: bit 4 of DRV_OUT2 follows the
                    // thermoregulation state. Other machine types change only the image and the
                    // message.
                    if (MACHINE == "CV")
                    DRV_OUT2.bit4 = Convert.ToInt32(true) != 0;
                // Returning here keeps the switch-off lines below from running.
                return;
            }
            else
            {
                buttonF1.Image = Resources.djh;
                frase = frasedadire.termo_off;
            }
            // On the off path, a CV machine has bit 4 of DRV_OUT2 cleared.
            if (MACHINE == "CV")
                DRV_OUT2.bit4 = Convert.ToInt32(false) != 0;

        }

        private void buttonF2_Click(object sender, EventArgs e)
        {
            statusF2 = !statusF2;
            // While init_report is false, each click first runs inizializza_reportviewers, with
            // label_init shown for the duration of the call.
            if (init_report == false)
            {
                label_init.Visible = Convert.ToInt32(true) != 0;
                inizializza_reportviewers();
                label_init.Visible = Convert.ToInt32(false) != 0;
            }

            if (statusF2 == true)
            {
                // On a CIL machine F2 shows no panel. This path sets DRV_OUT1.bit7, and the off
                // path clears it.
                if (MACHINE == "CIL")
                {
                    buttonF2.Image = Resources.djw;
                    DRV_OUT1.bit7 = Convert.ToInt32(true) != 0;
                }
                else
                {
                    // chiudipannelli receives this button's key before the pump-test panel owned
                    // by formtestpompa is moved into panelmain and raised. A control has only one
                    // parent, so setting Parent takes the panel off its owner form.
                    chiudipannelli("f2");
                    label_msgflash1.Text = "";
                    formtestpompa.paneltestpompa.Parent = this.panelmain;
                    formtestpompa.paneltestpompa.BringToFront();
                    this.buttonF2.Image = Resources.djw;
                    formtestpompa.Refresh();
                }
                return;
            }
            else
            {
                if (MACHINE == "CIL")
                {
                    buttonF2.Image = Resources.djq;
                    DRV_OUT1.bit7 = Convert.ToInt32(false) != 0;
                    return;
                }
                else
                {
                    // Handing the panel back to formtestpompa removes it from panelmain. Only this
                    // branch goes on to clear labelF2, since every other path returns first.
                    formtestpompa.paneltestpompa.Parent = (Form)formtestpompa;
                    buttonF2.Image = Resources.djq;
                }
            }
            labelF2.Image = null;
        }

        /// <summary>
        /// Same on/off pattern as F2 for the injector panels, with the report viewers built first
        /// while init_report is false.
        /// </summary>
        private void buttonF3_Click(object sender, EventArgs e)
        {            
            statusF3 = !statusF3;
            if (init_report == false)
            {
                label_init.Visible = Convert.ToInt32(true) != 0;
                inizializza_reportviewers();
                label_init.Visible = Convert.ToInt32(false) != 0;
            }

            if (statusF3 == true)
            {
                chiudipannelli("f3");
                label_msgflash1.Text = "";
                // Each injector form's panel is moved only while that form is not disposed; the
                // checks skip any form that has been disposed.
                if (Injector200.IsDisposed != true)
                {
                    Injector200.panel1.Parent = this.panelmain;
                    Injector200.panel1.BringToFront();
                }
                if (Injector200.IsDisposed != true)
                {
                    Injector200.panel1.Parent = this.panelmain;
                    Injector200.panel1.BringToFront();
                }
                if (Injector100.IsDisposed != true)
                {
                    Injector100.panel1.Parent = this.panelmain;
                    Injector100.panel1.BringToFront();
                }
                // BringToFront runs in this order, so the forminj_tellevex panel ends up on top of
                // the Injector200 and Injector100 panels whenever it is not disposed.
                if (forminj_tellevex.IsDisposed != true)
                {
                    forminj_tellevex.panel1.Parent = this.panelmain;
                    forminj_tellevex.panel1.BringToFront();
                }
                if (forminj_tellevex.IsDisposed != true)
                {
                    forminj_tellevex.panel1.Parent = this.panelmain;
                    forminj_tellevex.panel1.BringToFront();
                }
                if (forminj_tellevex.IsDisposed != true)
                {
                    forminj_tellevex.panel1.Parent = this.panelmain;
                    forminj_tellevex.panel1.BringToFront();
                }
                // The button image marks F3 as on; Refresh is called on Injector200 only.
                buttonF3.Image = Resources.dkf;
                Injector200.Refresh();
                return;
            }
            else
            {
                // The off path gives each panel whose form is not disposed back to its own form,
                // taking it out of panelmain.
                if (Injector200.IsDisposed != true )
                    Injector200.panel1.Parent = (Form)Injector200;
                if (Injector200.IsDisposed != true)
                    Injector200.panel1.Parent = (Form)Injector200;
                if (Injector100.IsDisposed != true)
                    Injector100.panel1.Parent = (Form)Injector100;
                if (forminj_tellevex.IsDisposed != true)
                    forminj_tellevex.panel1.Parent = (Form)forminj_tellevex;
                if (forminj_tellevex.IsDisposed != true )
                    forminj_tellevex.panel1.Parent = (Form)forminj_tellevex;
                if (forminj_tellevex.IsDisposed != true )
                    forminj_tellevex.panel1.Parent = (Form)forminj_tellevex;
                buttonF3.Image = Resources.djz;
            }
            // Reached only when F3 is switched off, since the on path returns early.
            labelF3.Image = null;
        }

        /// <summary>
        /// Toggles the driver-test panel owned by formtestdrv in and out of panelmain.
        /// </summary>
        private void buttonF4_Click(object sender, EventArgs e)
        {
            statusF4 = !statusF4;
            if (statusF4 == true)
            {
                chiudipannelli("f4");
                label_msgflash1.Text = "";
                formtestdrv.paneltestdrv.Parent = this.panelmain;
                formtestdrv.paneltestdrv.BringToFront();
                this.buttonF4.Image = Resources.dko;
                // The continuity start button is enabled only when datipompa.PressureControl is
                // exactly "LP"; any other value, null included, disables it. The check is made
                // again each time the panel is opened.
                if (datipompa.PressureControl == "LP")
                    formtestdrv.buttonSTART_CONTINUITA.Enabled= Convert.ToInt32(true) != 0;
                else
                    formtestdrv.buttonSTART_CONTINUITA.Enabled = Convert.ToInt32(false) != 0;
                return;
            }
            else
            {
                // Returning the panel to formtestdrv takes it off panelmain; labelF4 is cleared
                // only on this path.
                formtestdrv.paneltestdrv.Parent = (Form)formtestdrv;
                buttonF4.Image = Resources.dki;
            }
            labelF4.Image = null;
        }

        /// <summary>
        /// Toggles the free-test panel owned by formtestfree in and out of panelmain.
        /// </summary>
        private void buttonF5_Click(object sender, EventArgs e)
        {
            statusF5 = !statusF5;
            if (statusF5 == true)
            {
                chiudipannelli("f5");
                label_msgflash1.Text = "";
                formtestfree.paneltestfree.Parent = this.panelmain;
                formtestfree.paneltestfree.BringToFront();
                // setmaxapertura runs on every opening, after the panel is already placed in
                // panelmain.
                formtestfree.setmaxapertura();
                buttonF5.Image = Resources.dkx;
                return;
            }
            else
            {
                formtestfree.paneltestfree.Parent = (Form)formtestfree;
                buttonF5.Image = Resources.dkr;
            }
            labelF5.Image = null;
        }

        /// <summary>
        /// Toggles the diagnostics panel owned by formdiagnostica in and out of panelmain.
        /// </summary>
        private void buttonF6_Click(object sender, EventArgs e)
        {
            statusF6 = !statusF6;
            if (statusF6 == true)
            {
                chiudipannelli("f6");
                label_msgflash1.Text = "";
                formdiagnostica.paneldiagnostica.Parent = this.panelmain;
                formdiagnostica.paneldiagnostica.BringToFront();
                buttonF6.Image = Resources.dlg;
                // DoEvents processes the queued window messages, so the newly raised diagnostics
                // panel is painted before the handler returns; any other queued input is also
                // handled at this point.
                System.Windows.Forms.Application.DoEvents();
                return;
            }
            else
            {
                formdiagnostica.paneldiagnostica.Parent = (Form)formdiagnostica;
                buttonF6.Image = Resources.dla;
            }
            labelF6.Image = null;
        }

        private void buttonF7_Click(object sender, EventArgs e)
        {
            
        }
    }
}
