/*
 * Turns the state of a pump test bench into the strings a pump test report needs: header and
 * company data, customer and pump data, labels in the selected language, file URIs for the charts
 * and logo, and the name, nominal values, measured values and outcome of each test step. Only the
 * constructor stores anything. Every getter reads Form1's static members, or forms reachable
 * through them, each time it is called, so the report shows whatever those forms hold at that
 * moment. Form1's static form references (formtestpompa, formtestdrv, formtestfree and the
 * injector forms) must be assigned before the getters that reach through them are read, or a
 * NullReferenceException is thrown. The injector-name getters choose which injector form to
 * consult from the forms' disposal state.
 */
using System.Windows.Forms;
using RENNOZA.Properties;

namespace RENNOZA
{
    //classe per il report della pompa
    public class ReportPompa
    {
        //variabili per indirizzo collaudo
        private string indirizzoclienteCollaudo;
                                                            

        /// <summary>
        /// Builds the customer test address once, when the report object is created, so later
        /// changes to Form1's address fields are not seen by this instance.
        /// </summary>
        public ReportPompa()
        {
            // With INDIRIZZO "A", CITTA "B" and STATO "C" the field holds "A - B - C". A null part
            // becomes empty in the concatenation, so a null INDIRIZZO gives " - B - C".
            this.indirizzoclienteCollaudo = Form1.INDIRIZZO + " - " + Form1.CITTA + " - " + Form1.STATO;
        }

        #region INTESTAZIONE REPORT
        /// <summary>
        /// Returns Form1.INTESTAZIONE unchanged. BANCO returns the same value, so both header slots
        /// always show the same text.
        /// </summary>
        public string DATI_SOFTWARE
        {
            get
            {
                //dati software per intestazione
                string _dati_software = Form1.INTESTAZIONE;

                return _dati_software;
            }

        }
        #endregion


        #region DATI PARAMETRI

        //recupero dati parametri
        public string DATI_PARAMETRI
        {
            // The string is rebuilt on each read, so it shows the release values Form1 holds at
            // the time of the call.
            get
            {
                string _dati_parametri;

                // The result has one line per maker, separated by "\n" only. RELEASE_IXDALIN "2"
                // gives the first line "Ixdalin Common Rail 2". A null release leaves just the maker
                // name and a trailing space, because concatenation treats null as empty.
                _dati_parametri = "Ixdalin Common Rail " + Form1.RELEASE_IXDALIN
                                  + "\n"
                                  + "Delphi Common Rail " + Form1.RELEASE_DELPHI
                                  + "\n"
                                  + "Denso Common Rail " + Form1.RELEASE_DENSO
                                  + "\n"
                                  + "Siemens Common Rail " + Form1.RELEASE_SIEMENS;

                return _dati_parametri;
            }
        }

        #endregion

        //dati banco
        public string BANCO
        {
            get
            {
                // This is the same source as DATI_SOFTWARE. A null INTESTAZIONE is passed through
                // as null, because there is no concatenation here to turn it into an empty string.
                string banco = Form1.INTESTAZIONE;

                return banco;
            }
        }

        #region NOMI TEST

        /// <summary>
        /// The low-speed test name is the caption currently on formtestpompa's tabPageTest, so it
        /// follows whatever that tab shows. The tightness, efficiency and regulator names below are
        /// fixed English strings and do not change with LINGUA. formtestpompa must be non-null when
        /// this is read.
        /// </summary>
        public string test_BASSOREGIME
        {
            get
            {
                string test = Form1.formtestpompa.tabPageTest.Text;

                return test;
            }
        }

        /// <summary>
        /// This fixed label is returned for every LINGUA value, as are the two labels that follow.
        /// </summary>
        public string test_TENUTA
        {
            get
            {
                string test = "Test Tightness";

                return test;
            }
        }

        public string test_EFFICIENZA
        {
            get
            {
                string test = "Test Efficiency High Speed";

                return test;
            }
        }

        public string test_REGOLATORE
        {
            get
            {
                string test = "Test Regulator";

                return test;
            }
        }

        /// <summary>
        /// The continuity test name is read from the caption of formtestdrv's tabPageContinuita, so
        /// formtestdrv must be assigned and non-null before this is read.
        /// </summary>
        public string test_CONTINUITA_NAME
        {
            get
            {
                string _testcontinuita_name = Form1.formtestdrv.tabPageContinuita.Text;
                return _testcontinuita_name;
            }
        }
       
        /// <summary>
        /// This always returns the empty string and never null, so a field bound to it shows
        /// nothing.
        /// </summary>
        public string test_FUNZIONALITADOWN_NAME
        {
            get
            {
                string _testfunzionalitaDOWN_name = "";
                return _testfunzionalitaDOWN_name;
            }
        }

        /// <summary>
        /// Passes formtestdrv's continuity outcome through unchanged, including null. The text
        /// comes from formtestdrv, not from formtestpompa.datitest like the pump results.
        /// </summary>
        public string ESITO_TEST_CONTINUITA
        {
            get
            {
                return Form1.formtestdrv.ESITO_CONTINUITA;
            }
        }

        #endregion

        #region SCRITTE PARAMETRI TEST
        public string scritta_parametri_test
        {
            get
            {
                // The match is exact and case-sensitive: "I", "E", "G" and "S" have their own
                // text. Any other value, such as "P", lowercase "e" or null, falls to default and
                // gets the Italian label. A switch on a null string takes the default branch, so
                // null does not throw.
                switch (Form1.LINGUA)
                {
                    case "I": return "Valore Nominale";
                    case "E": return "Nominal Value";
                    case "G": return "Nominalwert";
                    case "S": return "Valor nominal";
                    default: return "Valore Nominale";
                }
            }
        }

        public string scritta_valori_nominali
        {
            get
            {
                // The text comes from the project's resources through the generated Resources
                // class, one entry per language. Unlike the label above, "P" has its own entry
                // here. An unmatched code, such as "e", uses the _default entry.
                switch (Form1.LINGUA)
                {
                    case "I": return Resources.scritta_valori_nominali_I;
                    case "E": return Resources.scritta_valori_nominali_E;
                    case "G": return Resources.scritta_valori_nominali_G;
                    case "S": return Resources.scritta_valori_nominali_S;
                    case "P": return Resources.scritta_valori_nominali_P;
                    default: return Resources.scritta_valori_nominali_default;
                }
            }
        }

        public string scritta_valori_misura
        {
            get
            {
                // "P" returns the same text as "G". Codes that match no case get the Italian
                // "Valore".
                switch (Form1.LINGUA)
                {
                    case "I": return "Valore";
                    case "E": return "Value";
                    case "G": return "Wert";
                    case "S": return "Valor";
                    case "P": return "Wert";
                    default: return "Valore";
                }
            }
        }
        #endregion


        #region INTESTAZIONE COLLAUDO

        public string CompanyName
        {
            get
            {
                // Passed through unchanged, so a null AZIENDA stays null.
                return Form1.AZIENDA;
            }
        }
        public string CompanyAddress
        {
            get
            {
                // Unlike the address built in the constructor, this leaves out STATO. With
                // INDIRIZZO "A" and CITTA "B" it returns "A - B".
                return Form1.INDIRIZZO + " - " + Form1.CITTA;
            }
        }
        public string CompanyContact
        {
            get
            {
                // With TELEFONO "1" and FAX "2" this gives "Tel: 1 - Fax: 2". Null values become
                // empty, giving "Tel:  - Fax: ".
                return "Tel: " + Form1.TELEFONO + " - Fax: " + Form1.FAX;

            }
        }

        #endregion
        #region nuovi
        //pompa montata
        public string pompaMONTATA
        {
            get
            {
                // Brand and model are joined by one space. Brand "X" and model "Y" give "X Y". If
                // both are null the result is a single space, not null.
                return Form1.POMPASELEZIONATAMARCA + " " + Form1.POMPASELEZIONATAMODELLO;
            }
        }

        //clienteNAME
        public string clienteNAME
        {
            // This and the next three getters pass the Form1 customer and machine fields through
            // unchanged, so null stays null, unlike the concatenated getters above.
            get
            {
                return Form1.CLIENTENAME;
            }
        }
        //clienteADDRESS
        public string clienteADDRESS
        {
            get
            {
                return Form1.CLIENTEADDRESS;
            }
        }
        //clienteTEL
        public string clienteTEL
        {
            get
            {
                return Form1.CLIENTETEL;
            }
        }
        //macchina
        public string machine
        {
            get
            {
                return Form1.MACHINE;
            }
        }
          #endregion

        #region INDIRIZZI GRAFICI



        //grafico tenuta
        public string indirizzograficotenuta
        {
            get
            {
                return "file://" + Application.StartupPath + "/Grafici/tenuta.bmp";
            }
        }
        //grafico up
        public string indirizzograficofunzionalitaUP
        {
            get
            {
                // Same pattern as the tightness chart, pointing to Grafici/up.bmp under the
                // startup folder.
                return "file://" + Application.StartupPath + "/Grafici/up.bmp";
            }
        }
        //grafico DOWN
        public string indirizzograficofunzionalitaDOWN
        {
            get
            {
                // Same pattern, pointing to Grafici/down.bmp.
                return "file://" + Application.StartupPath + "/Grafici/down.bmp";
            }
        }
        //percorso logo
        public string indirizzoimmaginelogo
        {
            get
            {
                return "file://" + Application.StartupPath + "/Dati/logo.jpg";
            }
        }
        #endregion

        #region RISULTATI TESTS

        #region TEST A BASSO REGIME


        /// <summary>
        /// Each result getter from here on reads one field of formtestpompa.datitest at the time of
        /// the call, so formtestpompa and its datitest must both be non-null. The digit in a
        /// getter's name selects the field with the same name in datitest, and each step has a
        /// testname, nominalvalues, testvalues and esito getter. Values, including null, are passed
        /// through unchanged.
        /// </summary>
        public string bassoregime1_testname
        {
            get
            {
                return Form1.formtestpompa.datitest.bassoregime1_testname;
            }
        }
        public string bassoregime2_testname
        {
            get
            {
                return Form1.formtestpompa.datitest.bassoregime2_testname;
            }
        }
        public string bassoregime1_nominalvalues
        {
            get
            {
                return Form1.formtestpompa.datitest.bassoregime1_nominalvalues;
            }
        }
        public string bassoregime2_nominalvalues
        {
            get
            {
                return Form1.formtestpompa.datitest.bassoregime2_nominalvalues;
            }

        }
        public string bassoregime1_testvalues
        {
            get
            {
                return Form1.formtestpompa.datitest.bassoregime1_testvalues;

            }
        }
        public string bassoregime2_testvalues
        {
            get
            {
                return Form1.formtestpompa.datitest.bassoregime2_testvalues;
            }

        }
        public string bassoregime1_esito
        {
            get
            {
                return Form1.formtestpompa.datitest.bassoregime1_esito;
            }
        }
        public string bassoregime2_esito
        {
            get
            {
                return Form1.formtestpompa.datitest.bassoregime2_esito;
            }
        }

        #endregion

        #region test efficienza

        /// <summary>
        /// The efficiency group has four steps, read from the efficienza1 to efficienza4 fields of
        /// datitest.
        /// </summary>
        public string efficienza1_testname
        {
            get
            {
                return Form1.formtestpompa.datitest.efficienza1_testname;
            }
        }
        public string efficienza2_testname
        {
            get
            {
                return Form1.formtestpompa.datitest.efficienza2_testname;
            }
        }
        public string efficienza3_testname
        {
            get
            {
                return Form1.formtestpompa.datitest.efficienza3_testname;
            }
        }
        public string efficienza4_testname
        {
            get
            {
                return Form1.formtestpompa.datitest.efficienza4_testname;
            }
        }
        public string efficienza1_nominalvalues
        {
            get
            {
                return Form1.formtestpompa.datitest.efficienza1_nominalvalues;
            }
        }
        public string efficienza2_nominalvalues
        {
            get
            {
                return Form1.formtestpompa.datitest.efficienza2_nominalvalues;
            }

        }
        public string efficienza3_nominalvalues
        {
            get
            {
                return Form1.formtestpompa.datitest.efficienza3_nominalvalues;
            }

        }
        public string efficienza4_nominalvalues
        {
            get
            {
                return Form1.formtestpompa.datitest.efficienza4_nominalvalues;
            }
        }
        public string efficienza1_testvalues
        {
            get
            {
                return Form1.formtestpompa.datitest.efficienza1_testvalues;

            }
        }
        public string efficienza2_testvalues
        {
            get
            {
                return Form1.formtestpompa.datitest.efficienza2_testvalues;
            }

        }
        public string efficienza3_testvalues
        {
            get
            {
                return Form1.formtestpompa.datitest.efficienza3_testvalues;
            }

        }
        public string efficienza4_testvalues
        {
            get
            {
                return Form1.formtestpompa.datitest.efficienza4_testvalues;
            }

        }
        public string efficienza1_esito
        {
            get
            {
                return Form1.formtestpompa.datitest.efficienza1_esito;
            }
        }
        public string efficienza2_esito
        {
            get
            {
                return Form1.formtestpompa.datitest.efficienza2_esito;
            }
        }
        public string efficienza3_esito
        {
            get
            {
                return Form1.formtestpompa.datitest.efficienza3_esito;
            }
        }
        public string efficienza4_esito
        {
            get
            {
                return Form1.formtestpompa.datitest.efficienza4_esito;
            }
        }

        #endregion

        #region test regolatore

        /// <summary>
        /// The regulator group has five steps, numbered 1 to 5, mapped one-to-one onto regolatore1
        /// to regolatore5 in datitest.
        /// </summary>
        public string regolatore1_testname
        {
            get
            {
                return Form1.formtestpompa.datitest.regolatore1_testname;
            }
        }
        public string regolatore2_testname
        {
            get
            {
                return Form1.formtestpompa.datitest.regolatore2_testname;
            }
        }
        public string regolatore3_testname
        {
            get
            {
                return Form1.formtestpompa.datitest.regolatore3_testname;
            }
        }
        public string regolatore4_testname
        {
            get
            {
                return Form1.formtestpompa.datitest.regolatore4_testname;
            }
        }
        public string regolatore5_testname
        {
            get
            {
                return Form1.formtestpompa.datitest.regolatore5_testname;
            }
        }
        public string regolatore1_nominalvalues
        {
            get
            {
                return Form1.formtestpompa.datitest.regolatore1_nominalvalues;
            }
        }
        public string regolatore2_nominalvalues
        {
            get
            {
                return Form1.formtestpompa.datitest.regolatore2_nominalvalues;
            }

        }
        public string regolatore3_nominalvalues
        {
            get
            {
                return Form1.formtestpompa.datitest.regolatore3_nominalvalues;
            }

        }
        public string regolatore4_nominalvalues
        {
            get
            {
                return Form1.formtestpompa.datitest.regolatore4_nominalvalues;
            }
        }
        public string regolatore5_nominalvalues
        {
            get
            {
                return Form1.formtestpompa.datitest.regolatore5_nominalvalues;
            }
        }
        public string regolatore1_testvalues
        {
            get
            {
                return Form1.formtestpompa.datitest.regolatore1_testvalues;

            }
        }
        public string regolatore2_testvalues
        {
            get
            {
                return Form1.formtestpompa.datitest.regolatore2_testvalues;
            }

        }
        public string regolatore3_testvalues
        {
            get
            {
                return Form1.formtestpompa.datitest.regolatore3_testvalues;
            }

        }
        public string regolatore4_testvalues
        {
            get
            {
                return Form1.formtestpompa.datitest.regolatore4_testvalues;
            }

        }
        public string regolatore5_testvalues
        {
            get
            {
                return Form1.formtestpompa.datitest.regolatore5_testvalues;
            }

        }
        public string regolatore1_esito
        {
            get
            {
                return Form1.formtestpompa.datitest.regolatore1_esito;
            }
        }
        public string regolatore2_esito
        {
            get
            {
                return Form1.formtestpompa.datitest.regolatore2_esito;
            }
        }
        public string regolatore3_esito
        {
            get
            {
                return Form1.formtestpompa.datitest.regolatore3_esito;
            }
        }
        public string regolatore4_esito
        {
            get
            {
                return Form1.formtestpompa.datitest.regolatore4_esito;
            }
        }
        public string regolatore5_esito
        {
            get
            {
                return Form1.formtestpompa.datitest.regolatore5_esito;
            }
        }

        #endregion

        #region test tenuta
        /// <summary>
        /// The tightness group has a single step, with only the tenuta1 fields.
        /// </summary>
        public string tenuta1_testname
        {
            get
            {
                return Form1.formtestpompa.datitest.tenuta1_testname;
            }
        }

        public string tenuta1_nominalvalues
        {
            get
            {
                return Form1.formtestpompa.datitest.tenuta1_nominalvalues;
            }
        }

        public string tenuta1_testvalues
        {
            get
            {
                return Form1.formtestpompa.datitest.tenuta1_testvalues;
            }
        }
        public string tenuta1_esito
        {
            get
            {
                return Form1.formtestpompa.datitest.tenuta1_esito;
            }
        }
        #endregion

        #region test denso

        /// <summary>
        /// The denso group has four steps, mapped onto denso1 to denso4 in datitest in the same way
        /// as the efficiency group.
        /// </summary>
        public string denso1_testname
        {
            get
            {
                return Form1.formtestpompa.datitest.denso1_testname;
            }
        }
        public string denso2_testname
        {
            get
            {
                return Form1.formtestpompa.datitest.denso2_testname;
            }
        }
        public string denso3_testname
        {
            get
            {
                return Form1.formtestpompa.datitest.denso3_testname;
            }
        }
        public string denso4_testname
        {
            get
            {
                return Form1.formtestpompa.datitest.denso4_testname;
            }
        }
       
        public string denso1_nominalvalues
        {
            get
            {
                return Form1.formtestpompa.datitest.denso1_nominalvalues;
            }
        }
        public string denso2_nominalvalues
        {
            get
            {
                return Form1.formtestpompa.datitest.denso2_nominalvalues;
            }

        }
        public string denso3_nominalvalues
        {
            get
            {
                return Form1.formtestpompa.datitest.denso3_nominalvalues;
            }

        }
        public string denso4_nominalvalues
        {
            get
            {
                return Form1.formtestpompa.datitest.denso4_nominalvalues;
            }
        }
       
        public string denso1_testvalues
        {
            get
            {
                return Form1.formtestpompa.datitest.denso1_testvalues;

            }
        }
        public string denso2_testvalues
        {
            get
            {
                return Form1.formtestpompa.datitest.denso2_testvalues;
            }

        }
        public string denso3_testvalues
        {
            get
            {
                return Form1.formtestpompa.datitest.denso3_testvalues;
            }

        }
        public string denso4_testvalues
        {
            get
            {
                return Form1.formtestpompa.datitest.denso4_testvalues;
            }

        }
      
        public string denso1_esito
        {
            get
            {
                return Form1.formtestpompa.datitest.denso1_esito;
            }
        }
        public string denso2_esito
        {
            get
            {
                return Form1.formtestpompa.datitest.denso2_esito;
            }
        }
        public string denso3_esito
        {
            get
            {
                return Form1.formtestpompa.datitest.denso3_esito;
            }
        }
        public string denso4_esito
        {
            get
            {
                return Form1.formtestpompa.datitest.denso4_esito;
            }
        }
       
        #endregion

        #endregion

        #region descrizioni post test
        public string descrizione1
        {
            get
            {
                // The three descriptions come from Form1's static reportinj_ fields and not from a
                // form's datitest, so they need no test form to be open.
                return Form1.reportinj_descrizione1;
            }
        }

        public string descrizione2
        {
            get
            {
                return Form1.reportinj_descrizione2;
            }
        }
        public string descrizione3
        {
            get
            {
                return Form1.reportinj_descrizione3;
            }
        }
        #endregion

        #region valori iniettore

        public string TestLowSpeed
        {
            get
            {
                // Like the descriptions, these three values are static Form1 fields passed through
                // unchanged, including null.
                return Form1.reportinj_TestLowSpeed;
            }
        }

        public string TestEfficiency
        {
            get
            {
                return Form1.reportinj_TestEfficiency;
            }
        }
        public string TestRegulator
        {
            get
            {
                return Form1.reportinj_TestRegulator;
            }
        }

        #endregion

        #region TEST FREE
        public string Free_SubTest
        {
            get
            {
                // These Free_ getters read Form1's static reportFree_ fields. The freetest_
                // getters further down read formtestfree.datitest instead, so the two groups can
                // hold different values.
                return Form1.reportFree_SubTest;
            }
        }
        public string Free_NormalValues
        {
            get
            {
                return Form1.reportFree_NormalValues;
            }
        }
        public string Free_TestValues
        {
            get
            {
                return Form1.reportFree_TestValues;
            }
        }
        public string Free_MotorSpeed
        {
            get
            {
                return Form1.reportFree_MotorSpeed;
            }
        }
      
        public string Free_RailBar
        {
            get
            {
                return Form1.reportFree_RailBar;
            }
        }
        public string Free_Opening
        {
            get
            {
                return Form1.reportFree_Opening;
            }
        }
        public string Free_Pressure
        {
            get
            {
                return Form1.reportFree_Pressure;
            }
        }
        #endregion

        #region FREE SUB TEST: con tempo di apertura

        #region 200
        public string inj1_name
        {

            get
            {
                // Injector forms are tried in a fixed order: Injector200, then Injector100, then
                // forminj_tellevex. The first one that is not disposed decides the text. If all
                // three are disposed, the getter falls through to null. Each of these form
                // references must be non-null, because IsDisposed is read on it directly.
                if (Form1.Injector200.IsDisposed == false) //FORM INJ 200 ESISTE
                {


                    // The flag at index 1 is read here, so MOSTRA_TEMPO_DI_APERTURA must have an
                    // element at index 1. Either value of the flag returns the same text, built
                    // from datiiniettore[1]. With Manufacturer "M" and InjectorCode "C" the result
                    // is "injector n°1 - M - cod.C - solo in Low Speed", with no space after
                    // "cod.".
                    if (Form1.Injector200.MOSTRA_TEMPO_DI_APERTURA[1] == true) //USO CON TEMPO
                    {
                        return "injector n°1 - " + Form1.datiiniettore[1].Manufacturer + " - cod." + Form1.datiiniettore[1].InjectorCode + " - solo in Low Speed";

                    }

                    else //USO SENZA TEMPO
                    {
                        return "injector n°1 - " + Form1.datiiniettore[1].Manufacturer + " - cod." + Form1.datiiniettore[1].InjectorCode + " - solo in Low Speed";
                    }
                }

                // Injector200 is always disposed when this point is reached, because the
                // not-disposed case has already returned.
                if (Form1.Injector200.IsDisposed == true) //FORM INJ 200 NON ESISTE
                {
                    // Injector100 is read only once Injector200 is disposed, so Injector100 must
                    // be non-null for this step.
                    if (Form1.Injector100.IsDisposed == false) //FORM INJ 100 ESISTE
                    {
                        if (Form1.Injector100.MOSTRA_TEMPO_DI_APERTURA[1] == true) //USO CON TEMPO
                        {
                            return "injector n°1 - " + Form1.datiiniettore[1].Manufacturer + " - cod." + Form1.datiiniettore[1].InjectorCode + " - solo in Low Speed";

                        }

                        else //USO SENZA TEMPO
                        {
                            return "injector n°1 - " + Form1.datiiniettore[1].Manufacturer + " - cod." + Form1.datiiniettore[1].InjectorCode + " - solo in Low Speed";
                        }
                    }

                    else //form inj 100 non esiste
                    {
                        // Only inj1_name has this third fallback. inj2_name to inj6_name return
                        // null when forminj_tellevex is the only injector form still open.
                        if (Form1.forminj_tellevex.IsDisposed == false) //FORM INJ TELLEVEX ESISTE
                        {
                            // Here the flag is read from forminj_tellevex, and the text is again
                            // built from datiiniettore[1].
                            if (Form1.forminj_tellevex.MOSTRA_TEMPO_DI_APERTURA[1] == true) //USO CON TEMPO
                            {
                                return "injector n°1 - " + Form1.datiiniettore[1].Manufacturer + " - cod." + Form1.datiiniettore[1].InjectorCode + " - solo in Low Speed";

                            }

                            else //USO SENZA TEMPO
                            {
                                return "injector n°1 - " + Form1.datiiniettore[1].Manufacturer + " - cod." + Form1.datiiniettore[1].InjectorCode + " - solo in Low Speed";
                            }
                        }
                    }

                }

                // Reached when all three injector forms are disposed, so a bound field gets null
                // rather than text.
                return null;

            }
        }

        public string inj2_name
        {

            get
            {
                // This is the same lookup as inj1_name without the forminj_tellevex step:
                // Injector200 first, then Injector100, otherwise null. Index 2 of datiiniettore
                // and MOSTRA_TEMPO_DI_APERTURA is injector 2.
                if (Form1.Injector200.IsDisposed == false) //FORM INJ 200 ESISTE
                {


                    // For injector 2 the text ends in lowercase "solo in low speed". With
                    // Manufacturer "M" and InjectorCode "C" it reads "injector n°2 - M - cod.C -
                    // solo in low speed".
                    if (Form1.Injector200.MOSTRA_TEMPO_DI_APERTURA[2] == true) //USO CON TEMPO
                    {
                        return "injector n°2 - " + Form1.datiiniettore[2].Manufacturer + " - cod." + Form1.datiiniettore[2].InjectorCode + " - solo in low speed";

                    }

                    else //USO SENZA TEMPO
                    {
                        return "injector n°2 - " + Form1.datiiniettore[2].Manufacturer + " - cod." + Form1.datiiniettore[2].InjectorCode + " - solo in low speed";
                    }
                }

                if (Form1.Injector200.IsDisposed == true) //FORM INJ 200 NON ESISTE
                {
                    if (Form1.Injector100.IsDisposed == false) //FORM INJ 100 ESISTE
                    {
                        if (Form1.Injector100.MOSTRA_TEMPO_DI_APERTURA[2] == true) //USO CON TEMPO
                        {
                            return "injector n°2 - " + Form1.datiiniettore[2].Manufacturer + " - cod." + Form1.datiiniettore[2].InjectorCode + " - solo in low speed";

                        }

                        else //USO SENZA TEMPO
                        {
                            return "injector n°2 - " + Form1.datiiniettore[2].Manufacturer + " - cod." + Form1.datiiniettore[2].InjectorCode + " - solo in low speed";
                        }
                    }
                }


                // Reached when Injector200 and Injector100 are both disposed. forminj_tellevex is
                // not consulted here.
                return null;

            }
        }


        public string inj3_name
        {

            get
            {
                // This uses the same two-form lookup as inj2_name, with index 3 into both
                // MOSTRA_TEMPO_DI_APERTURA and datiiniettore, and the suffix " - solo in
                // regolatore".
                if (Form1.Injector200.IsDisposed == false) //FORM INJ 200 ESISTE
                {


                    if (Form1.Injector200.MOSTRA_TEMPO_DI_APERTURA[3] == true) //USO CON TEMPO
                    {
                        return "injector n°3 - " + Form1.datiiniettore[3].Manufacturer + " - cod." + Form1.datiiniettore[3].InjectorCode + " - solo in regolatore";

                    }

                    else //USO SENZA TEMPO
                    {
                        return "injector n°3 - " + Form1.datiiniettore[3].Manufacturer + " - cod." + Form1.datiiniettore[3].InjectorCode + " - solo in regolatore";
                    }
                }

                if (Form1.Injector200.IsDisposed == true) //FORM INJ 200 NON ESISTE
                {
                    if (Form1.Injector100.IsDisposed == false) //FORM INJ 100 ESISTE
                    {
                        if (Form1.Injector100.MOSTRA_TEMPO_DI_APERTURA[3] == true) //USO CON TEMPO
                        {
                            return "injector n°3 - " + Form1.datiiniettore[3].Manufacturer + " - cod." + Form1.datiiniettore[3].InjectorCode + " - solo in regolatore";

                        }

                        else //USO SENZA TEMPO
                        {
                            return "injector n°3 - " + Form1.datiiniettore[3].Manufacturer + " - cod." + Form1.datiiniettore[3].InjectorCode + " - solo in regolatore";
                        }
                    }
                }


                // Null when Injector200 and Injector100 are both disposed.
                return null;

            }
        }
        public string inj4_name
        {

            get
            {
                // This is the same lookup as inj3_name, with index 4. The array and the collection
                // need an element at index 4.
                if (Form1.Injector200.IsDisposed == false) //FORM INJ 200 ESISTE
                {


                    if (Form1.Injector200.MOSTRA_TEMPO_DI_APERTURA[4] == true) //USO CON TEMPO
                    {
                        return "injector n°4 - " + Form1.datiiniettore[4].Manufacturer + " - cod." + Form1.datiiniettore[4].InjectorCode + " - solo in regolatore";

                    }

                    else //USO SENZA TEMPO
                    {
                        return "injector n°4 - " + Form1.datiiniettore[4].Manufacturer + " - cod." + Form1.datiiniettore[4].InjectorCode + " - solo in regolatore";
                    }
                }

                if (Form1.Injector200.IsDisposed == true) //FORM INJ 200 NON ESISTE
                {
                    if (Form1.Injector100.IsDisposed == false) //FORM INJ 100 ESISTE
                    {
                        if (Form1.Injector100.MOSTRA_TEMPO_DI_APERTURA[4] == true) //USO CON TEMPO
                        {
                            return "injector n°4 - " + Form1.datiiniettore[4].Manufacturer + " - cod." + Form1.datiiniettore[4].InjectorCode + " - solo in regolatore";

                        }

                        else //USO SENZA TEMPO
                        {
                            return "injector n°4 - " + Form1.datiiniettore[4].Manufacturer + " - cod." + Form1.datiiniettore[4].InjectorCode + " - solo in regolatore";
                        }
                    }
                }


                return null;

            }
        }

        public string inj5_name
        {

            get
            {
                // This is the same lookup with index 5. The text ends in " - solo in regolatore",
                // as for injectors 3, 4 and 6.
                if (Form1.Injector200.IsDisposed == false) //FORM INJ 200 ESISTE
                {


                    if (Form1.Injector200.MOSTRA_TEMPO_DI_APERTURA[5] == true) //USO CON TEMPO
                    {
                        return "injector n°5 - " + Form1.datiiniettore[5].Manufacturer + " - cod." + Form1.datiiniettore[5].InjectorCode + " - solo in regolatore";

                    }

                    else //USO SENZA TEMPO
                    {
                        return "injector n°5 - " + Form1.datiiniettore[5].Manufacturer + " - cod." + Form1.datiiniettore[5].InjectorCode + " - solo in regolatore";
                    }
                }

                if (Form1.Injector200.IsDisposed == true) //FORM INJ 200 NON ESISTE
                {
                    if (Form1.Injector100.IsDisposed == false) //FORM INJ 100 ESISTE
                    {
                        if (Form1.Injector100.MOSTRA_TEMPO_DI_APERTURA[5] == true) //USO CON TEMPO
                        {
                            return "injector n°5 - " + Form1.datiiniettore[5].Manufacturer + " - cod." + Form1.datiiniettore[5].InjectorCode + " - solo in regolatore";

                        }

                        else //USO SENZA TEMPO
                        {
                            return "injector n°5 - " + Form1.datiiniettore[5].Manufacturer + " - cod." + Form1.datiiniettore[5].InjectorCode + " - solo in regolatore";
                        }
                    }
                }


                return null;

            }
        }

        public string inj6_name
        {

            get
            {
                // This is the same lookup with index 6, which is the highest index any name getter
                // reads. MOSTRA_TEMPO_DI_APERTURA on the open injector form and datiiniettore must
                // both reach index 6.
                if (Form1.Injector200.IsDisposed == false) //FORM INJ 200 ESISTE
                {


                    if (Form1.Injector200.MOSTRA_TEMPO_DI_APERTURA[6] == true) //USO CON TEMPO
                    {
                        return "injector n°6 - " + Form1.datiiniettore[6].Manufacturer + " - cod." + Form1.datiiniettore[6].InjectorCode + " - solo in regolatore";

                    }

                    else //USO SENZA TEMPO
                    {
                        return "injector n°6 - " + Form1.datiiniettore[6].Manufacturer + " - cod." + Form1.datiiniettore[6].InjectorCode + " - solo in regolatore";
                    }
                }

                if (Form1.Injector200.IsDisposed == true) //FORM INJ 200 NON ESISTE
                {
                    if (Form1.Injector100.IsDisposed == false) //FORM INJ 100 ESISTE
                    {
                        if (Form1.Injector100.MOSTRA_TEMPO_DI_APERTURA[6] == true) //USO CON TEMPO
                        {
                            return "injector n°6 - " + Form1.datiiniettore[6].Manufacturer + " - cod." + Form1.datiiniettore[6].InjectorCode + " - solo in regolatore";

                        }

                        else //USO SENZA TEMPO
                        {
                            return "injector n°6 - " + Form1.datiiniettore[6].Manufacturer + " - cod." + Form1.datiiniettore[6].InjectorCode + " - solo in regolatore";
                        }
                    }
                }


                return null;

            }
        }
        #endregion
        #endregion

        #region CODICI NEW

        public string inj1_c2i
        {
            get
            {
                // Joins the localized label held in linguaNewCode with the code in IMA1. A label
                // "L" and a code "123" give "L N° 123". The other five getters differ only in the
                // IMA field they read. Null parts become empty, so all-null values give " N° ".
                return Form1.linguaNewCode + " N° " + Form1.IMA1;
            }
        }
        public string inj2_c2i
        {
            get
            {
                return Form1.linguaNewCode + " N° " + Form1.IMA2;
            }
        }
        public string inj3_c2i
        {
            get
            {
                return Form1.linguaNewCode + " N° " + Form1.IMA3;
            }
        }
        public string inj4_c2i
        {
            get
            {
                return Form1.linguaNewCode + " N° " + Form1.IMA4;
            }
        }
        public string inj5_c2i
        {
            get
            {
                return Form1.linguaNewCode + " N° " + Form1.IMA5;
            }
        }
        public string inj6_c2i
        {
            get
            {
                return Form1.linguaNewCode + " N° " + Form1.IMA6;
            }
        }
        #endregion

        #region CODICI OLD

        public string inj1_oldc2i
        {
            get
            {
                // Same pattern as the new codes, using linguaOldCode and OLD_IMA1. A label "L" and
                // a code "9" give "L N° 9".
                return Form1.linguaOldCode + " N° " + Form1.OLD_IMA1;
            }
        }

        public string inj2_oldc2i
        {
            get
            {
                return Form1.linguaOldCode + " N° " + Form1.OLD_IMA2;
            }
        }

        public string inj3_oldc2i
        {
            get
            {
                return Form1.linguaOldCode + " N° " + Form1.OLD_IMA3;
            }
        }

        public string inj4_oldc2i
        {
            get
            {
                return Form1.linguaOldCode + " N° " + Form1.OLD_IMA4;
            }
        }

        public string inj5_oldc2i
        {
            get
            {
                return Form1.linguaOldCode + " N° " + Form1.OLD_IMA5;
            }
        }

        public string inj6_oldc2i
        {
            get
            {
                return Form1.linguaOldCode + " N° " + Form1.OLD_IMA6;
            }
        }
        #endregion

        #region FREE TEST VARIABLES
        public string freetest_device
        {
            get
            {
                // The free-test getters read formtestfree.datitest at the time of the call, so
                // formtestfree must be assigned and non-null. The values pass through unchanged.
                // The property names do not always match the field names: freetest_testvalues
                // reads test_values.
                return Form1.formtestfree.datitest.test_device;
            }
        }
        public string freetest_speed
        {
            get
            {
                return Form1.formtestfree.datitest.test_speed;
            }
        }
        public string freetest_bar
        {
            get
            {
                return Form1.formtestfree.datitest.test_bar;
            }
        }
        public string freetest_apertura
        {
            get
            {
                return Form1.formtestfree.datitest.test_apertura;
            }
        }
        public string freetest_scv1
        {
            get
            {
                // The two SCV values are separate fields of datitest, one for each SCV chart
                // below.
                return Form1.formtestfree.datitest.test_scv1;
            }
        }
        public string freetest_scv2
        {
            get
            {
                return Form1.formtestfree.datitest.test_scv2;
            }
        }
        public string freetest_nominalvalues
        {
            get
            {
                return Form1.formtestfree.datitest.test_nominalvalues;
            }
        }
        public string freetest_testvalues
        {
            get
            {
                return Form1.formtestfree.datitest.test_values;
            }
        }
        public string freetest_esito
        {
            get
            {
                // The free-test outcome is passed through as stored in datitest, including null.
                return Form1.formtestfree.datitest.test_esito;
            }
        }

        #endregion

        #region FREE TEST GRAFICI
        public string freetest_grafico
        {
            get
            {
                return "file://" + Application.StartupPath + "/Grafici/gierovetro_scv1.bmp";
            }
        }

        public string freetest_grafico2
        {
            get
            {
                return "file://" + Application.StartupPath + "/Grafici/gierovetro_scv2.bmp";
            }
        }
        #endregion
    }

}
