/*
 * Holds shared tuning constants and working state, plus routines that act on Form1's static
 * tables. Slot 0 of Form1.datiiniettore and row 0 of Form1.datitest serve as a staging area.
 * puliscistruttura resets slot 0, and ImportInjectorData fills it from a parameter file, clearing
 * it again if the serial check fails. copiastruttura and copiadatitest then copy slot and row 0 to
 * a numbered injector, so the import must run first. Other routines clear report rows, adjust
 * byte-pair counters in Form1.ASKINJ, pick PWM trigger values from Form1.sogliola and set
 * recirculation output bits. Only convertivirgoleinpunti returns a value; the rest work through
 * Form1's static members.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace RENNOZA
{
    /// <summary>
    /// Its methods read and write Form1's static members. ImportInjectorData calls
    /// convertivirgoleinpunti and puliscistruttura through Form1.common rather than on this
    /// instance. So the EFFETTUA_* flags cleared by the final puliscistruttura call belong to
    /// Form1.common, not necessarily to the instance that started the import.
    /// </summary>
    public class Common
    {
        /// <summary>
        /// Bounds come in negative and positive pairs for each index p1 to p8, and a pair need not
        /// be symmetric: p2 spans -0.10 to 0.40 and p7 spans -0.07 to 0.43.
        /// </summary>
        public float delphi_p1_negativo = -0.10F;
        public float delphi_p1_positivo = 0.20F;
        public float delphi_p2_negativo = -0.10F;
        public float delphi_p2_positivo = 0.40F;
        public float delphi_p3_negativo = -0.10F;
        public float delphi_p3_positivo = 0.20F;
        public float delphi_p4_negativo = -0.10F;
        public float delphi_p4_positivo = 0.40F;
        public float delphi_p5_negativo = -0.08F;
        public float delphi_p5_positivo = 0.32F;
        public float delphi_p6_negativo = -0.10F;
        public float delphi_p6_positivo = 0.30F;
        public float delphi_p7_negativo = -0.07F;
        public float delphi_p7_positivo = 0.43F;
        public float delphi_p8_negativo = -0.10F;
        public float delphi_p8_positivo = 0.30F;

        /// <summary>
        /// Negative and positive pairs again, one per P index plus the tim entry; each negative
        /// value is below zero and each positive value above it.
        /// </summary>
        public float c3i_tim_negativo = -0.05F;
        public float c3i_tim_positivo = 0.20F;

        public float c3i_P15_negativo = -0.20F;
        public float c3i_P15_positivo = 0.20F;

        public float c3i_P14_negativo = -0.20F;
        public float c3i_P14_positivo = 0.20F;

        public float c3i_P13_negativo = -0.22F;
        public float c3i_P13_positivo = 0.20F;

        public float c3i_P12_negativo = -0.22F;
        public float c3i_P12_positivo = 0.18F;

        /// <summary>
        /// Only the positive bound of P11 is set here; c3i_P11_negativo is declared further down
        /// with no initializer, so it starts at 0F.
        /// </summary>
        public float c3i_P11_positivo = 0.20F;

        public float c3i_P10_negativo = -0.22F;
        public float c3i_P10_positivo = 0.22F;

        public float c3i_P9_negativo = -0.20F;
        public float c3i_P9_positivo = 0.10F;

        public float c3i_P8_negativo = -0.23F;
        public float c3i_P8_positivo = 0.20F;

        public float c3i_P7_negativo = -0.23F;
        public float c3i_P7_positivo = 0.20F;

        public float c3i_P6_negativo = -0.20F;
        public float c3i_P6_positivo = 0.15F;

        public float c3i_P5_negativo = -0.24F;
        public float c3i_P5_positivo = 0.20F;

        public float c3i_P4_negativo = -0.22F;
        public float c3i_P4_positivo = 0.15F;

        public float c3i_P3_negativo = -0.20F;
        public float c3i_P3_positivo = 0.20F;

        public float c3i_P2_negativo = -0.22F;
        public float c3i_P2_positivo = 0.15F;

        public float c3i_P1_negativo = -0.24F;
        public float c3i_P1_positivo = 0.20F;

        /// <summary>
        /// One float per P index plus tim, kept in the same naming order as the bound pairs above.
        /// </summary>
        public float risoluz_c3i_tim = 0.10F;       
        public float risoluz_P15_c3i = 0.25F;
        public float risoluz_P14_c3i = 0.03F;
        public float risoluz_P13_c3i = 0.07F;
        public float risoluz_P12_c3i = 0.07F;
        public float risoluz_P11_c3i = 0.07F;
        public float risoluz_P10_c3i = 0.07F;
        public float risoluz_P9_c3i = 0.03F;
        public float risoluz_P8_c3i = 0.13F;
        public float risoluz_P7_c3i = 0.12F;
        public float risoluz_P6_c3i = 0.10F;
        public float risoluz_P5_c3i = 0.15F;
        public float risoluz_P4_c3i = 0.03F;
        public float risoluz_P3_c3i = 0.10F;
        public float risoluz_P2_c3i = 0.17F;
        public float risoluz_P1_c3i = 0.17F;


        public int DIVISORE_CORREZIONE = 1;


        /// <summary>
        /// Each of these three arrays has seven slots, indices 0 to 6, all starting at 0.
        /// </summary>
        public int[] TEMPO_RISPOSTA_ORIGINALE=new int[7];
        public int[] TEMPO_RISPOSTA_RILEVATO=new int[7];
        public int[] TEMPO_RISPOSTA_PERCENTUALE=new int[7];

        public int CORREZIONE_OFFSET;
        public float DOPPIO_STEP_CORREZIONE;

        /// <summary>
        /// Both arrays have twelve entries starting false; puliscistruttura resets only entry 0 of
        /// each.
        /// </summary>
        public bool[] EFFETTUA_RICIRC2 = new bool[12];
        public bool[] EFFETTUA_PREINIEZ2 = new bool[12];
        public bool RAGGIUNTO_LIMITE_CODIFICA_PIEZO;

        /// <summary>
        /// Left at the default 0F, unlike the other negative bounds, which are all set below zero.
        /// </summary>
        public float c3i_P11_negativo;
        public float TEMPO_RISPOSTA;
        public bool correggi_tempo_risposta;

        /// <summary>
        /// Twelve step strings, all null until assigned elsewhere.
        /// </summary>
        public string[] portata_step = new string[12];
        public string portata_iniziale;
        public string portata_finale;


        /// <summary>
        /// Resets report row x: the row counter in Form1.riga_report, the five text fields of
        /// Form1.datatest[x, 1..24], and the old and new code strings. Column 0 of datatest is not
        /// touched. x must be a valid index of all these arrays.
        /// </summary>
        public void cancella_report_singolo(int x)
        {
            int[] TEMPRIGAREP = Form1.riga_report;
            TEMPRIGAREP[x] = 0;
            // The loop starts at 1 and stops before 25, so entries 1 to 24 are cleared, the same
            // range cancellazione_reports uses.
            for (int jh = 1; jh < 25; jh += 1)
            {
                Form1.datatest[x, jh].nometest = "";
                Form1.datatest[x, jh].valori_nominali = "";
                Form1.datatest[x, jh].valori_test = "";
                Form1.datatest[x, jh].codifica = "";
                Form1.datatest[x, jh].esito = "";
            }
            Form1.OLD_CODICE[x] = "";
            Form1.NEW_CODICE[x] = "";
        }


        /// <summary>
        /// Performs the same reset as cancella_report_singolo for rows 1 to 4 in turn; row 0 is
        /// left alone. A change to the set of cleared fields has to be made in both methods.
        /// </summary>
        public void cancellazione_reports()
        {
            for (int jk = 1; jk < 5; jk += 1)
            {
                int[] TEMPRIGAREP = Form1.riga_report;
                TEMPRIGAREP[jk] = 0;
                for (int jh = 1; jh < 25; jh += 1)
                {
                    Form1.datatest[jk, jh].nometest = "";
                    Form1.datatest[jk, jh].valori_nominali = "";
                    Form1.datatest[jk, jh].valori_test = "";
                    Form1.datatest[jk, jh].codifica = "";
                    Form1.datatest[jk, jh].esito = "";
                }
                Form1.OLD_CODICE[jk] = "";
                Form1.NEW_CODICE[jk] = "";
            }
        }

        /// <summary>
        /// Builds a copy of v with each comma replaced by a dot and every other character kept, so
        /// "12,5" becomes "12.5" and "1,2,3" becomes "1.2.3". An empty string returns empty, and a
        /// null v throws at v.Length.
        /// </summary>
        public string convertivirgoleinpunti(string v)
        {
            char x = '.';
            string d = "";
            for (int j = 0; j < v.Length; j += 1)
            {
                char c = v[j];
                if (v[j] == ',') d = d + x.ToString();
                else d = d + c.ToString();
            }
            return d;
        }
        /// <summary>
        /// Copies the tests staged in row 0 of Form1.datitest into the row of the given injector.
        /// Slot 0 of that row receives a marked test renamed "rr": the entry named "xx" if there is
        /// one, otherwise the entry named "=".
        /// </summary>
        public void copiadatitest(int iniettore)
        {
            bool salto = false;

            // This scan covers indices 0 to 53, and with several "xx" entries the last one wins
            // slot 0. The salto flag records that one was found, so the "=" search below is
            // skipped.
            for (int O = 0; O < 54; O += 1)
            {
                if (Form1.datitest[0, O].Name == "xx")
                {
                    Form1.datitest[iniettore, 0] = Form1.datitest[0, O];
                    Form1.datitest[iniettore, 0].Name = "rr";
                    Form1.datitest[iniettore, O].Name = "";
                    salto = true;
                }
            }

            // Copies indices 1 to 53 whose name is not "xx"; index 0 of row 0 is never copied by
            // this loop, so slot 0 keeps what the scan above put there.
            for (int O = 1; O < 54; O += 1)
            {
                if (Form1.datitest[0, O].Name != "xx") Form1.datitest[iniettore, O] = Form1.datitest[0, O];
            }

            // Used only when no "xx" entry exists. The last "=" entry becomes slot 0 and also sets
            // the injector's MaximumValue_InRushTime from its InRushTime. If neither marker is
            // present, slot 0 keeps whatever it held before.
            if(salto==false)
            {
                for (int O = 1; O < 54; O += 1)
                {
                    if (Form1.datitest[0, O].Name == "=")
                    {
                        Form1.datitest[iniettore, 0] = Form1.datitest[0, O];
                        Form1.datitest[iniettore, 0].Name = "rr";
                        Form1.datiiniettore[iniettore].MaximumValue_InRushTime = Form1.datitest[iniettore, 0].InRushTime;
                    }
                }
            }
        }
        /// <summary>
        /// Assigns staging slot 0 of Form1.datiiniettore to slot x, so it must follow a successful
        /// ImportInjectorData, which fills slot 0.
        /// </summary>
        public void copiastruttura(int x)
        {
            Form1.datiiniettore[x] = Form1.datiiniettore[0];
        }


        /// <summary>
        /// Lowers two 16-bit counters stored as byte pairs in Form1.ASKINJ by an amount picked from
        /// the test's FlowDivisor. The first counter takes as much as it holds, and any shortfall
        /// is taken from the second counter.
        /// </summary>
        public void CORREGGI_CICLIMACCHINA(int iniettore, int test)
        {
            // The float FlowDivisor is truncated to int, so 2.9 selects case 2. Values outside 1
            // to 4, including 0 and negatives, fall to the default amount 175.
            int PORTATACORREZIONE = (int)Form1.datitest[iniettore, test].FlowDivisor;
            int LITRI_3cc = 0, LITRI_6cc = 0;
            int NUMEROINIEZIONI_3cc = 0, NUMEROINIEZIONI_6cc = 0;
            int LITRISTESSOUTENTE = 0;

            switch (PORTATACORREZIONE)         //portata variabile in base all'utilizzatore
            {
                case 1:
                    LITRI_3cc = 175;
                    break;
                case 2:
                    LITRI_3cc = 131;
                    break;
                case 3:
                    LITRI_3cc = 87;
                    break;
                case 4:
                    LITRI_3cc = 69;
                    break;
                default:
                    LITRI_3cc = 175;
                    break;
            }

            // Each counter is read big-endian, high byte first. The first pair is ASKINJ[13] and
            // [14]; the second pair is ASKINJ[1] and [12], in that order. For example, [13]=1 and
            // [14]=44 give 1*256+44 = 300.
            NUMEROINIEZIONI_3cc = (Form1.ASKINJ[13] * 256) + Form1.ASKINJ[14];       //numero iniezioni utente analizzato
            NUMEROINIEZIONI_6cc = (Form1.ASKINJ[1] * 256) + Form1.ASKINJ[12];         //totale iniezioni dal nuovo banco

            LITRI_6cc = 0;
            LITRISTESSOUTENTE = 0;

            // If the first counter covers the whole amount, only it changes. With FlowDivisor 2
            // the amount is 131, so a counter of 300 becomes 169 and is written back as bytes 0
            // and 169; the second counter is untouched.
            if (NUMEROINIEZIONI_3cc >= LITRI_3cc)            //utente nuovo quindi aggiorna tutto
            {
                NUMEROINIEZIONI_3cc = NUMEROINIEZIONI_3cc - LITRI_3cc;
                Form1.ASKINJ[13] = (byte)(NUMEROINIEZIONI_3cc / 256);
                Form1.ASKINJ[14] = (byte)(NUMEROINIEZIONI_3cc % 256);
                return;
            }

            // Otherwise the first counter is emptied and the rest of the amount moves to the
            // second counter. With amount 131 and a first counter of 100, the first counter
            // becomes 0 and LITRI_6cc becomes 31.
            if (NUMEROINIEZIONI_3cc < LITRI_3cc)            //è lo stesso utente perciò riempi il contenitore e di quello restante completa nel contenitore nuovo
            {
                LITRISTESSOUTENTE = NUMEROINIEZIONI_3cc;
                NUMEROINIEZIONI_3cc = 0;
                LITRI_6cc = LITRI_3cc - LITRISTESSOUTENTE;
                Form1.ASKINJ[13] = (byte)(NUMEROINIEZIONI_3cc / 256);
                Form1.ASKINJ[14] = (byte)(NUMEROINIEZIONI_3cc % 256);
            }

            // The second counter is lowered only if it holds at least the remainder. In the
            // example, 266 (bytes 1 and 10) becomes 235 and is written back as 0 and 235. A
            // counter of 20 stays 20, since nothing takes it below zero.
            if (NUMEROINIEZIONI_6cc >= LITRI_6cc)            //verifica se anche le 6cc sono da aggiornare oppure no in seguito al passaggio tra utenti
            {
                NUMEROINIEZIONI_6cc = NUMEROINIEZIONI_6cc - LITRI_6cc;
                Form1.ASKINJ[1] = (byte)(NUMEROINIEZIONI_6cc / 256);
                Form1.ASKINJ[12] = (byte)(NUMEROINIEZIONI_6cc % 256);
            }
        }



        /// <summary>
        /// The total always goes up by one; the brand counters only for IXDALIN, DELPHI and DENSO,
        /// compared case-insensitively. Manufacturer must be set, since a null value throws at
        /// ToUpper.
        /// </summary>
        public void aggiorna_contatori_codifiche(int KK)
        {
            Form1.TimeCounters.numero_codifiche=Form1.TimeCounters.numero_codifiche+1;

            switch (Form1.datiiniettore[KK].Manufacturer.ToUpper())
            {
                    case "IXDALIN":
                    Form1.TimeCounters.codifiche_ixdalin=Form1.TimeCounters.codifiche_ixdalin+1;
                    break;

                    case "DELPHI":
                    Form1.TimeCounters.codifiche_delphi=Form1.TimeCounters.codifiche_delphi+1;
                    break;

                    case "DENSO":
                    Form1.TimeCounters.codifiche_denso=Form1.TimeCounters.codifiche_denso+1;
                    break;
            }
        }




        /// <summary>
        /// Clears staging slot 0, then reads the file at percorso through PayloadCodec into memory
        /// and parses it line by line as key;value pairs. Injector-level keys fill
        /// Form1.datiiniettore[0]; test-level keys fill Form1.datitest[0, v], where v counts
        /// DatiTest0 lines. The result is kept only if the serial read matches Form1.SERIAL or the
        /// fixed literal below; otherwise slot 0 is cleared again.
        /// </summary>
        public void ImportInjectorData(string percorso)
        {
            PayloadCodec o = new PayloadCodec();

            puliscistruttura();                        //prima di caricare il nuovo iniettore tolgo eventuali vecchi dati nella struttura

            // These two fields are not reset by puliscistruttura, so they are cleared here before
            // parsing.
            Form1.datiiniettore[0].QR_SubscriptionNeeded="";
            Form1.datiiniettore[0].MaxRequiredPressure=0;

            try
            {
                System.IO.FileStream t = new System.IO.FileStream(percorso, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                System.IO.MemoryStream m = new System.IO.MemoryStream();
                // The file is not parsed directly: DecryptTrimmedText writes its output into the
                // memory stream m, and the StreamReader reads lines from m.
                o.DecryptTrimmedText(t, m);
                string x = "";
                System.IO.StreamReader r = new System.IO.StreamReader(m);
                char z = ';';
                int v = 0;

                // The check is an ordinal, case-sensitive suffix match: "x.n" gives ".n", while
                // "x.N" or any other name gives ".iniett".
                if (percorso.EndsWith(".n", StringComparison.Ordinal)) Form1.datiiniettore[0].estensione_parametro = ".n";
                else Form1.datiiniettore[0].estensione_parametro = ".iniett";
                
                while (r.EndOfStream == false)
                {
                    x = r.ReadLine();
                    string[] spezza = x.Split(z);
                    string spezzato1 = null;
                    string spezzato2 = null;
                    // Only the first two ';' fields are used, and anything after a second ';' is
                    // ignored. A value of "-" becomes "0" and commas become dots, so "0,35" parses
                    // as 0.35. A non-empty line without ';' throws at spezza[1], and the import
                    // ends in the catch below. An empty line leaves spezzato1 null, which matches
                    // no case.
                    if (x.Length > 0)                         //se c'è qualcosa in linea (e non è vuota) viene spezzata in due
                    {
                        spezzato1 = spezza[0];              
                        spezzato2 = spezza[1].Trim();
                        if (spezzato2 == "-") spezzato2 = "0";
                        spezzato2 = Form1.common.convertivirgoleinpunti(spezzato2);
                    }

                    // Keys are matched case-sensitively, and unknown keys are skipped silently.
                    // When a key repeats, the later line overwrites the earlier value.
                    switch (spezzato1)       //switch di tipo string , case con testo
                    {
                        //CASO PULSE FILE NAME
                        case "pulseFileName":
                            Form1.datiiniettore[0].PulseFileName = spezzato2.Trim();
                            break;

                        //CASO NOME INIETTORE
                        case "iniettore":
                            if (spezzato2.Substring(0, 1) == "00") spezzato2 = spezzato2.Replace("00", null);        //tolgo i due zero iniziali al nome dell'iniettore composto cosi xxx00123456
                            Form1.datiiniettore[0].Serial = spezzato2.Trim();
                            break;

                        //CASO MODEL
                        case "model":
                            Form1.datiiniettore[0].Model = spezzato2.Trim();
                            break;

                        //CASO CALIB_ID_CODE
                        case "calib_id_code":
                            Form1.datiiniettore[0].Calibration_Id = spezzato2.Trim();
                            break;

                        //CASO RELEASE
                        case "release":
                            Form1.datiiniettore[0].Release = spezzato2.Trim();
                            break;


                        //CASO RESPONSE TIME
                        case "responseTime":
                            // Convert.ToInt16 and ToInt32 need a whole number in the current
                            // culture's format. A decimal such as "1.5" or an empty value throws
                            // and stops the whole import at the catch. Float keys go through
                            // Form1.convertipunti instead.
                            Form1.datiiniettore[0].ResponseTime = System.Convert.ToInt16(spezzato2);
                            break;


                        //CASO MAX REQ PRESSURE
                        case "maxReqPressure":
                            Form1.datiiniettore[0].MaxRequiredPressure = System.Convert.ToInt16(spezzato2);
                            break;


                        //CASO TEST RESPONSE TIME
                        case "testResponseTime":
                            // Line order matters here. Manufacturer must come earlier in the file;
                            // otherwise it is still null from puliscistruttura, ToUpper throws and
                            // parsing stops. For one manufacturer value, compared
                            // case-insensitively, the value is forced to "0" whatever the file
                            // says.
                            if (Form1.datiiniettore[0].Manufacturer.ToUpper() == "CONTINENTAL") Form1.datiiniettore[0].TestForResponseTime = "0";
                            else Form1.datiiniettore[0].TestForResponseTime = spezzato2.Trim();
                            break;


                        //CASO N1
                        case "n1":
                            Form1.datiiniettore[0].Note1 = spezzato2;
                            break;


                        //CASO N2
                        case "n2":
                            Form1.datiiniettore[0].Note2 = spezzato2;
                            break;


                        //CASO N3
                        case "n3":
                            Form1.datiiniettore[0].Note3 = spezzato2;
                            break;


                        //CASO N4
                        case "n4":
                            Form1.datiiniettore[0].Note4 = spezzato2;
                            break;


                        //CASO N5
                        case "n5":
                            Form1.datiiniettore[0].Note5 = spezzato2;
                            break;


                        //CASO TEST QR
                        case "qrSubscriptionNeeded":
                            Form1.datiiniettore[0].QR_SubscriptionNeeded = spezzato2;
                            break;

                        //CASO CODING_PREVIOUS_CODE
                        case "codingWithoutInitialCode":
                            Form1.datiiniettore[0].CodingWithoutInitialCode = spezzato2;
                            break;


                        //CASO CODE TYPE
                        case "codeType":
                            Form1.datiiniettore[0].CodeType = spezzato2.Trim();
                            break;


                        //CASO CHECK SUM
                        case "checkSum":
                            Form1.datiiniettore[0].CheckSum_M = System.Convert.ToInt32(spezzato2);
                            break;

                        //CASO NUMBER CODE CHARS
                        case "numberOfCodeChars":
                            Form1.datiiniettore[0].NumberOfCodeChars = System.Convert.ToInt32(spezzato2);
                            break;


                        //CASO IMAGE
                        case "solenoidConCoilshiftUp":
                            Form1.datiiniettore[0].ImageFileName = spezzato2;
                            break;


                        // CASO K COEFFICENT
                        case "kCoefficient":
                            Form1.datiiniettore[0].K_Coefficient = System.Convert.ToInt32(spezzato2);
                            break;


                        //CASO MARCA
                        case "Manufacturer":
                            Form1.datiiniettore[0].Manufacturer = spezzato2.Trim();
                            break;


                        //CASO COIL CARD
                        case "InjectorCode":
                            Form1.datiiniettore[0].InjectorCode = spezzato2.Trim();
                            break;

                        //CASO COIL COLOR
                        case "InjectorType":
                            Form1.datiiniettore[0].InjectorType = spezzato2.Trim();
                            break;
                        //CASO SALITA
                        case "SlopeUp":
                            Form1.datiiniettore[0].SlopeUp = Form1.convertipunti(spezzato2);
                            break;


                        //CASO DISCESA
                        case "SlopeDown":
                            Form1.datiiniettore[0].SlopeDown = Form1.convertipunti(spezzato2);
                            break;


                        //CASO INRUSHLEVEL
                        case "InRushLevel":
                            Form1.datiiniettore[0].InRushLevel = Form1.convertipunti(spezzato2);
                            break;


                        //CASO HOLDLEVEL
                        case "HoldLevel":
                            Form1.datiiniettore[0].HoldLevel = Form1.convertipunti(spezzato2);
                            break;

                        //CASO HIGHVOLTAGE
                        case "HighVoltage":
                            Form1.datiiniettore[0].HighVoltage = Form1.convertipunti(spezzato2);
                            break;

                        //CASO TON
                        case "OnTime":
                            Form1.datiiniettore[0].OnTime = Form1.convertipunti(spezzato2);
                            break;

                        //CASO TOFF
                        case "OffTime":
                            Form1.datiiniettore[0].OffTime = Form1.convertipunti(spezzato2);
                            break;

                        //CASO CODICI DEL TELLEVEX
                        case "CodeDistance":
                            Form1.datiiniettore[0].CodeDistance = System.Convert.ToInt32(spezzato2);
                            break;

                        case "CodeFluid":
                            Form1.datiiniettore[0].CodeFluid = System.Convert.ToInt32(spezzato2);
                            break;

                        case "CodeDiameter":
                            Form1.datiiniettore[0].CodeDiameter = System.Convert.ToInt32(spezzato2);
                            break;

                        case "CodeFilter":
                            Form1.datiiniettore[0].CodeFilter = System.Convert.ToInt32(spezzato2);
                            break;

                        case "CodeSlope":
                            Form1.datiiniettore[0].CodeSlope = System.Convert.ToInt32(spezzato2);
                            break;

                        //CASO MAX INRUSHTIME
                        case "MaxInRushTime":
                            Form1.datiiniettore[0].MaxInRushTime = System.Convert.ToInt32(spezzato2);
                            break;

                        //CASO INIZIO TIPO DI TEST
                        //CASO 1° TEST
                        case "DatiTest0":
                            {
                                string testname = spezzato2.Trim();
                                v = v + 1;
                                Form1.datitest[0, v].Name = testname;
                                Form1.datitest[0, v].CodingFlowRange = (float)0.005;
                                break;
                            }

                        //CASO INFO TEST
                        case "test_description":
                            // Both "0" and "-" mean no description. "-" has already become "0"
                            // above, so in practice the "0" check does the work.
                            if ((spezzato2 == "0") || (spezzato2 == "-"))           //se il test non ha commento allora non riempiresti la stringa infotest[]
                            {
                                Form1.datitest[0, v].info = "";
                                break;
                            }
                            Form1.datitest[0, v].info = spezzato2;
                            break;

                        //CASO TESTTIME
                        case "TestTime":
                            Form1.datitest[0, v].TestTime = System.Convert.ToInt32(spezzato2);
                            break;

                        //CASO MOTORSPEED
                        case "MotorSpeed":
                            Form1.datitest[0, v].MotorSpeed = System.Convert.ToInt32(spezzato2);
                            break;

                        //CASO SETHEDPRESSURE
                        case "SettedPressure":
                            Form1.datitest[0, v].SettedPressure = System.Convert.ToInt32(spezzato2);
                            break;

                        //CASO MEASURE
                        case "Measurement":
                            Form1.datitest[0, v].Measurement = spezzato2;
                            break;

                        //CASO ADJUSTTIME
                        case "AdjustingTime":
                            Form1.datitest[0, v].AdjustingTime = System.Convert.ToInt32(spezzato2);
                            break;

                        //CASO MEASURETIME
                        case "MeasurementTime":
                            Form1.datitest[0, v].MeasurementTime = System.Convert.ToInt32(spezzato2);
                            break;

                        //CASO FLOWDIVISOR
                        case "FlowDivisor":
                            Form1.datitest[0, v].FlowDivisor = Form1.convertipunti(spezzato2);
                            break;

                        //CASO NOMINALFLOW
                        case "NominalFlow":
                            Form1.datitest[0, v].NominalFlow = Form1.convertipunti(spezzato2);
                            break;

                        //CASO FLOWRANGE
                        case "FlowRange":
                            Form1.datitest[0, v].FlowRange = Form1.convertipunti(spezzato2);
                            break;

                        //CASO NOMINAL DIRECT FLOW
                        case "DirectNominalFlow":
                            // The direct value is also written to NominalFlow, so whichever of
                            // NominalFlow and DirectNominalFlow comes later in the file wins for
                            // NominalFlow. The same holds for FlowRange and DirectFlowRange below.
                            Form1.datitest[0, v].DirectNominalFlow = Form1.convertipunti(spezzato2);

                            Form1.datitest[0, v].NominalFlow = Form1.convertipunti(spezzato2);
                            break;

                        //CASO FLOW RANGE DIRECT FLOW
                        case "DirectFlowRange":
                            Form1.datitest[0, v].DirectFlowRange = Form1.convertipunti(spezzato2);

                            Form1.datitest[0, v].FlowRange = Form1.convertipunti(spezzato2);
                            break;

                        //CASO INIEZIONI AL MINUTO
                        case "InjectionRate":
                            Form1.datitest[0, v].InjectionRate = System.Convert.ToInt32(spezzato2);
                            break;

                        //CASO INRUSHTIME
                        case "InRushTime":
                            Form1.datitest[0, v].InRushTime = Form1.convertipunti(spezzato2);
                            break;

                        //CASO HOLDTIME
                        case "HoldTime":
                            Form1.datitest[0, v].HoldTime = Form1.convertipunti(spezzato2);
                            break;

                        //CASO TPIN
                        case "TotalPulseTime":
                            Form1.datitest[0, v].TotalPulseTime = Form1.convertipunti(spezzato2);
                            break;

                        //CASO CODING FLOWRANGE
                        case "CodingFlowRange":
                            Form1.datitest[0, v].CodingFlowRange = Form1.convertipunti(spezzato2);
                            break;

                        //CASO MAX CORRECTION
                        case "MaxCorrection":
                            Form1.datitest[0, v].MaxCorrection = System.Convert.ToInt32(spezzato2);
                            break;

                        //CASO CODE FIELD
                        case "CodeField":
                            Form1.datitest[0, v].CodeField = spezzato2.Trim();
                            break;
                    }
                }
            }


            catch (Exception ex)
            {
                // Any failure, whether opening the file, decoding it or a conversion error, shows
                // the full exception text. Execution then continues to the serial check with
                // whatever fields were filled before the failure.
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }

            // The comparison ignores case. A null Serial skips this test and falls to the literal
            // check and then to the clearing step.
            if ((Form1.datiiniettore[0].Serial != null) && (Form1.datiiniettore[0].Serial.ToUpper() == Form1.SERIAL.ToUpper()))
            {
                return;
            }

            // A slot whose serial equals this literal is kept even though it does not match
            // Form1.SERIAL.
            if (Form1.datiiniettore[0].Serial == "777000")
            {
                return;
            }


            // Reached when neither serial test passes. The message is shown and slot 0 is reset
            // through Form1.common, so nothing from this file remains staged.
            System.Windows.Forms.MessageBox.Show("NON TROVO NEL DATABASE UN INIETTORE tag: UTILIZZARE \"777 000\"");   //NON CARICA NIENTE IN MEMORIA
            Form1.common.puliscistruttura();
        }


        /// <summary>
        /// Blanks only the Name of row 0 entries 0 to 53; every other field of those tests keeps
        /// its value. Because the "xx" and "=" markers that copiadatitest looks for live in Name,
        /// they are removed too.
        /// </summary>
        public void puliscidatitest()             //cancella dei test gia riempiti nel caso si abbia la necessita di cambiarli
        {
            for (int p = 0; p < 54; p += 1)
            {
                Form1.datitest[0, p].Name = "";
            }
        }


        /// <summary>
        /// Resets staging slot 0. Strings go to null or empty, counts and times to 0 or -1, and
        /// float parameters to -0.001F. Release is the exception: it gets a fixed label instead of
        /// null. MaxRequiredPressure and QR_SubscriptionNeeded are left for ImportInjectorData to
        /// clear.
        /// </summary>
        public void puliscistruttura()
        {
            Form1.datiiniettore[0].Manufacturer = null;
            Form1.datiiniettore[0].InjectorCode = null;
            Form1.datiiniettore[0].InjectorType = null;
            Form1.datiiniettore[0].Model = null;
            Form1.datiiniettore[0].Calibration_Id = null;
            Form1.datiiniettore[0].Release = "Taldavo Solenoid Tester";
            Form1.datiiniettore[0].CODICE = null;
            Form1.datiiniettore[0].OLD_CODICE = null;
            Form1.datiiniettore[0].SN = null;
            Form1.datiiniettore[0].Serial = null;
            Form1.datiiniettore[0].ResponseTime = -1;
            Form1.datiiniettore[0].TestForResponseTime = null;
            Form1.datiiniettore[0].CodingWithoutInitialCode = null;
            Form1.datiiniettore[0].CodeType = null;
            // NumberOfCodeChars is set to -1 here but assigned again to 0 a few lines below, so
            // after this method it reads 0.
            Form1.datiiniettore[0].CheckSum_M = -1;
            Form1.datiiniettore[0].NumberOfCodeChars = -1;
            Form1.datiiniettore[0].ImageFileName = null;
            Form1.datiiniettore[0].K_Coefficient = -1;
            Form1.datiiniettore[0].SlopeUp = -0.001F;
            Form1.datiiniettore[0].SlopeDown = -0.001F;
            Form1.datiiniettore[0].InRushLevel = -0.001F;
            Form1.datiiniettore[0].HoldLevel = -0.001F;
            Form1.datiiniettore[0].HighVoltage = -0.001F;
            Form1.datiiniettore[0].OnTime = -0.001F;
            Form1.datiiniettore[0].OffTime = -0.001F;
            Form1.datiiniettore[0].NumberOfCodeChars = 0;


            Form1.datiiniettore[0].BackFlow_Measurement = "";
            Form1.datiiniettore[0].BackFlow_AdjustingTime = 0;
            Form1.datiiniettore[0].BackFlow_MeasurementTime = 0;
            Form1.datiiniettore[0].BackFlow_NominalFlow = -0.001F;
            Form1.datiiniettore[0].BackFlow_FlowRange = -0.001F;
            Form1.datiiniettore[0].BackFlow_MotorSpeed = 0;
            Form1.datiiniettore[0].BackFlow_SettedPressure = 0;
            Form1.datiiniettore[0].BackFlow_InjectionRate = 0;
            Form1.datiiniettore[0].BackFlow_InRushTime = -0.001F;
            Form1.datiiniettore[0].BackFlow_HoldTime = -0.001F;

            Form1.datiiniettore[0].BackFlow2_Measurement = "";
            Form1.datiiniettore[0].BackFlow2_AdjustingTime = 0;
            Form1.datiiniettore[0].BackFlow2_MeasurementTime = 0;
            Form1.datiiniettore[0].BackFlow2_NominalFlow = -0.001F;
            Form1.datiiniettore[0].BackFlow2_FlowRange = -0.001F;
            Form1.datiiniettore[0].BackFlow2_MotorSpeed = 0;
            Form1.datiiniettore[0].BackFlow2_SettedPressure = 0;
            Form1.datiiniettore[0].BackFlow2_InjectionRate = 0;
            Form1.datiiniettore[0].BackFlow2_InRushTime = -0.001F;
            Form1.datiiniettore[0].BackFlow2_HoldTime = -0.001F;

            Form1.datiiniettore[0].PreInjection_Measurement = "";
            Form1.datiiniettore[0].PreInjection_AdjustingTime = 0;
            Form1.datiiniettore[0].PreInjection_MeasurementTime = 0;
            Form1.datiiniettore[0].PreInjection_DirectNominalFlow = -0.001F;
            Form1.datiiniettore[0].PreInjection_DirectFlowRange = -0.001F;
            Form1.datiiniettore[0].PreInjection_MotorSpeed = 0;
            Form1.datiiniettore[0].PreInjection_SettedPressure = 0;
            Form1.datiiniettore[0].PreInjection_InjectionRate = 0;
            Form1.datiiniettore[0].PreInjection_InRushTime = -0.001F;
            Form1.datiiniettore[0].PreInjection_HoldTime = -0.001F;

            Form1.datiiniettore[0].PreInjection2_Measurement = "";
            Form1.datiiniettore[0].PreInjection2_AdjustingTime = 0;
            Form1.datiiniettore[0].PreInjection2_MeasurementTime = 0;
            Form1.datiiniettore[0].PreInjection2_NominalFlow = -0.001F;
            Form1.datiiniettore[0].PreInjection2_FlowRange = -0.001F;
            Form1.datiiniettore[0].PreInjection2_MotorSpeed = 0;
            Form1.datiiniettore[0].PreInjection2_SettedPressure = 0;
            Form1.datiiniettore[0].PreInjection2_InjectionRate = 0;
            Form1.datiiniettore[0].PreInjection2_InRushTime = -0.001F;
            Form1.datiiniettore[0].PreInjection2_HoldTime = -0.001F;

            Form1.datiiniettore[0].LowSpeed_Measurement = "";
            Form1.datiiniettore[0].LowSpeed_AdjustingTime = 0;
            Form1.datiiniettore[0].LowSpeed_MeasurementTime = 0;
            Form1.datiiniettore[0].LowSpeed_DirectNominalFlow = -0.001F;
            Form1.datiiniettore[0].LowSpeed_DirectFlowRange = -0.001F;
            Form1.datiiniettore[0].LowSpeed_MotorSpeed = 0;
            Form1.datiiniettore[0].LowSpeed_SettedPressure = 0;
            Form1.datiiniettore[0].LowSpeed_InjectionRate = 0;
            Form1.datiiniettore[0].LowSpeed_InRushTime = -0.001F;
            Form1.datiiniettore[0].LowSpeed_HoldTime = -0.001F;
            Form1.datiiniettore[0].LowSpeed_BackNominalFlow = -0.001F;
            Form1.datiiniettore[0].LowSpeed_BackFlowRange = -0.001F;

            Form1.datiiniettore[0].MediumValue_Measurement = "";
            Form1.datiiniettore[0].MediumValue_AdjustingTime = 0;
            Form1.datiiniettore[0].MediumValue_MeasurementTime = 0;
            Form1.datiiniettore[0].MediumValue_NominalFlow = -0.001F;
            Form1.datiiniettore[0].MediumValue_FlowRange = -0.001F;
            Form1.datiiniettore[0].MediumValue_MotorSpeed = 0;
            Form1.datiiniettore[0].MediumValue_SettedPressure = 0;
            Form1.datiiniettore[0].MediumValue_InjectionRate = 0;
            Form1.datiiniettore[0].MediumValue_InRushTime = -0.001F;
            Form1.datiiniettore[0].MediumValue_HoldTime = -0.001F;

            Form1.datiiniettore[0].MaximumValue_Measurement = "";
            Form1.datiiniettore[0].MaximumValue_AdjustingTime = 0;
            Form1.datiiniettore[0].MaximumValue_MeasurementTime = 0;
            Form1.datiiniettore[0].MaximumValue_NominalFlow = -0.001F;
            Form1.datiiniettore[0].MaximumValue_FlowRange = -0.001F;
            Form1.datiiniettore[0].MaximumValue_MotorSpeed = 0;
            Form1.datiiniettore[0].MaximumValue_SettedPressure = 0;
            Form1.datiiniettore[0].MaximumValue_InjectionRate = 0;
            Form1.datiiniettore[0].MaximumValue_InRushTime = -0.001F;
            Form1.datiiniettore[0].MaximumValue_HoldTime = -0.001F;

            // Only entry 0 of these two flag arrays is cleared, and they belong to the instance
            // this method is called on.
            EFFETTUA_RICIRC2[0] = false;
            Form1.datiiniettore[0].PulseFileName=null;
            EFFETTUA_PREINIEZ2[0] = false;
        }


        /// <summary>
        /// Finds the entry in Form1.sogliola whose test name and pressure match and loads its
        /// trigger, trigger2 and offset values. It then sets the coder flags for the "pwm" phase;
        /// when nothing matches, the fallback constants below are used instead.
        /// </summary>
        public void INVIA_VALORI_PWM(int iniettore, string marca, int pressione_test)
        {
            bool trovato = false;

            // The special brand check ignores case, but the CodeType check and the table match
            // below are exact. So "marca_speciale" is remapped to A or B, while any other brand
            // must match the table's spelling and case. A null marca throws here.
            if (marca.ToUpper() == "MARCA_SPECIALE")
            {
                if (Form1.datiiniettore[iniettore].CodeType == "TIPO_CODICE_SPECIALE") marca = "MARCA_SPECIALE_A";
                else marca = "MARCA_SPECIALE_B";
            }

            // The loop does not stop at a match, so if several of the 54 entries match, the last
            // one's values are the ones sent.
            for (int p = 0; p < 54; p = p + 1)
            {
                if ((Form1.sogliola[p].test == marca) && (Form1.sogliola[p].pressione == pressione_test))
                {
                    Form1.TRIGGER_DA_INVIARE = Form1.sogliola[p].trigger;
                    Form1.TRIGGER2_DA_INVIARE = Form1.sogliola[p].trigger2;
                    Form1.Conn_C3I.OFFSET_TEMPO = Form1.sogliola[p].offset;
                    Form1.vialibera_coder = true;
                    Form1.fase_coder = "pwm";
                    trovato = true;
                }
            }
            // Both paths set vialibera_coder and fase_coder the same way; they differ only in
            // where the trigger and offset values come from.
            if (trovato) return;

            Form1.TRIGGER_DA_INVIARE = 231;
            Form1.TRIGGER2_DA_INVIARE = 231;
            Form1.Conn_C3I.OFFSET_TEMPO = 12;
            Form1.vialibera_coder = true;
            Form1.fase_coder = "pwm";
        }

        // Opens the recirculation valve of injector 1 to 6 (DRV_OUT1.bit7, then DRV_OUT2 bits 0, 1, 2, 3 and 6) and closes the others.
        public void ATTIVA_EVRICIRCOLO(int iniettore)
        {
            // Each bit is true only for its own number, so at most one of the six is set. A value
            // outside 1 to 6, such as 0 or 7, clears all six.
            Form1.DRV_OUT1.bit7 = iniettore == 1;
            Form1.DRV_OUT2.bit0 = iniettore == 2;
            Form1.DRV_OUT2.bit1 = iniettore == 3;
            Form1.DRV_OUT2.bit2 = iniettore == 4;
            Form1.DRV_OUT2.bit3 = iniettore == 5;
            Form1.DRV_OUT2.bit6 = iniettore == 6;
        }
    }
}
