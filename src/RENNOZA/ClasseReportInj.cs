/*
 * Exposes the data of one injector test report as read-only string properties. Each property is
 * built on demand from static state in Form1, from resource strings and from two lookup helpers.
 * The report describes whichever injector the shared static InjectorIndex points at, and every
 * per-injector property reads that index at the moment it is called rather than storing it. So a
 * caller must set the index before reading the properties and keep it fixed while one report is
 * being filled. Language-dependent captions are picked by matching Form1.LINGUA against five fixed
 * names, with a fallback for any other value, and the unit label of the model line depends on
 * which injector form is still open.
 */
namespace RENNOZA
{
    /// <summary>
    /// Holds no per-report state apart from indirizzo, so two instances created for different
    /// injectors report the same test rows once InjectorIndex has moved on, because the index is
    /// static and shared.
    /// </summary>
    public class ClasseReportInj
    {

        /// <summary>
        /// Shared by every instance and read by each per-injector getter at call time. It starts at
        /// 1, and the datatest columns read by this class also start at 1, so index 0 of the Form1
        /// collections is reached only if a caller sets it to 0. It is used as an index with no
        /// range check here, so a value outside the bounds of the Form1 collections makes the
        /// getters throw.
        /// </summary>
        static public int InjectorIndex = 1;

        /// <summary>
        /// Public, writable field set once by the constructor; a later change to Form1's address
        /// values does not reach an existing instance, though a caller can overwrite the field
        /// directly.
        /// </summary>
        public string indirizzo;

        /// <summary>
        /// Joins the three Form1 values with " - ", so address "A", city "B" and country "C" give
        /// "A - B - C". String concatenation treats a null part as empty, so a null city gives "A -
        /// - C".
        /// </summary>
        public ClasseReportInj()
        {
            indirizzo = Form1.INDIRIZZO + " - " + Form1.CITTA + " - " + Form1.STATO;
        }

        public string LOGOPATH
        {
            get
            {
                string p = "file:///"+System.Windows.Forms.Application.StartupPath+"/";
                return p;
            }
        }

        /// <summary>
        /// Passes Form1.INTESTAZIONE through unchanged on each read, so it reflects the value at
        /// the time the report reads it.
        /// </summary>
        public string DATI_SOFTWARE
        {
            get { return Form1.INTESTAZIONE; }
        }

        /// <summary>
        /// Lists the four release values in a fixed order, each as "NAME = value" and joined by " -
        /// ". It then appends the string returned by EmbeddedStringTable.LookupString(34704) right
        /// after the last value, with no separator added here.
        /// </summary>
        public string DATI_PARAMETRI
        {
            get { return "IXDALIN = " + Form1.RELEASE_IXDALIN + " - DELPHI = " + Form1.RELEASE_DELPHI + " - DENSO = " + Form1.RELEASE_DENSO + " - SIEMENS = " + Form1.RELEASE_SIEMENS + EmbeddedStringTable.LookupString(34704); }
        }

        /// <summary>
        /// Returns the current static index as text, so with InjectorIndex set to 3 it reads "3" on
        /// every instance, including instances created while the index held another value.
        /// </summary>
        public string INJ_CURRENT
        {
            get { return InjectorIndex.ToString(); }
        }


        /// <summary>
        /// The three client properties read Form1 on each call, so they show the client data set
        /// when the report reads them, not when the instance was created.
        /// </summary>
        public string clienteNAME
        {
            get { return Form1.CLIENTENAME; }
        }

        public string clienteADDRESS
        {
            get { return Form1.CLIENTEADDRESS; }
        }

        public string clienteTEL
        {
            get { return Form1.CLIENTETEL; }
        }

        /// <summary>
        /// Matching is exact and case-sensitive, so "English" or a null LINGUA falls to the default
        /// branch and returns Properties.Resources.dqw. Each of the five listed language names maps
        /// to its own resource.
        /// </summary>
        public string scritta_valori_nominali
        {
            get
            {
                switch (Form1.LINGUA)
                {
                    case "ITALIANO":
                        return Properties.Resources.dqz;
                    case "ENGLISH":
                        return Properties.Resources.dqx;
                    case "FRANCAIS":
                        return Properties.Resources.drb;
                    case "DEUTSCH":
                        return Properties.Resources.dqy;
                    case "ESPAGNOL":
                        return Properties.Resources.dra;
                    default:
                        return Properties.Resources.dqw;
                }
            }
        }

        /// <summary>
        /// Uses the same five language names and the same fallback rule as scritta_valori_nominali
        /// but a separate set of resources; an unlisted or null language returns
        /// Properties.Resources.dri.
        /// </summary>
        public string scritta_valori_codifica
        {
            get
            {
                switch (Form1.LINGUA)
                {
                    case "ITALIANO":
                        return Properties.Resources.drl;
                    case "ENGLISH":
                        return Properties.Resources.drj;
                    case "FRANCAIS":
                        return Properties.Resources.drn;
                    case "DEUTSCH":
                        return Properties.Resources.drk;
                    case "ESPAGNOL":
                        return Properties.Resources.drm;
                    default:
                        return Properties.Resources.dri;
                }
            }
        }

        /// <summary>
        /// Returns a fixed literal instead of a resource: "MG" in capitals for FRANCAIS and
        /// ESPAGNOL, and "mg" for ITALIANO, ENGLISH, DEUTSCH and any other value, null included.
        /// </summary>
        public string scritta_valori_misura
        {
            get
            {
                switch (Form1.LINGUA)
                {
                    case "ITALIANO":
                        return "mg";
                    case "ENGLISH":
                        return "mg";
                    case "FRANCAIS":
                        return "MG";
                    case "DEUTSCH":
                        return "mg";
                    case "ESPAGNOL":
                        return "MG";
                    default:
                        return "mg";
                }
            }
        }

        /// <summary>
        /// Builds "Manufacturer - InjectorCode [unit]". The checks run in a fixed order:
        /// Injector200, then Injector100, then forminj_tellevex. The first of these forms that is not
        /// disposed decides the unit through its MOSTRA_TEMPO_DI_APERTURA flag for this injector.
        /// True gives "[mg/1000]" and false gives "[mg/LSD]". For example, if Injector200 is
        /// disposed and Injector100 is open with the flag false, the result ends in "[mg/LSD]".
        /// </summary>
        public string inj_modello
        {
            // Manufacturer and InjectorCode come from Form1.datiiniettore at InjectorIndex in
            // every branch, so only the bracketed unit differs. If Injector200 and Injector100 are
            // both disposed and forminj_tellevex is open with its flag true, the result ends in
            // "[mg/1000]". If all three forms are disposed, the && checks stop at IsDisposed, no
            // flag is read, and the result ends in "[mg/LSD]".
            get
            {
                // IsDisposed is read on each form in turn, so Injector200, Injector100 and
                // forminj_tellevex must all be non-null objects. A null one throws before any later
                // check runs.
                if (Form1.Injector200.IsDisposed == false && Form1.Injector200.MOSTRA_TEMPO_DI_APERTURA[InjectorIndex] == true)
                    return Form1.datiiniettore[InjectorIndex].Manufacturer + " - " + Form1.datiiniettore[InjectorIndex].InjectorCode + " [mg/1000]";
                else if (Form1.Injector200.IsDisposed == false && Form1.Injector200.MOSTRA_TEMPO_DI_APERTURA[InjectorIndex] == false)
                    return Form1.datiiniettore[InjectorIndex].Manufacturer + " - " + Form1.datiiniettore[InjectorIndex].InjectorCode + " [mg/LSD]";

                else if (Form1.Injector100.IsDisposed == false && Form1.Injector100.MOSTRA_TEMPO_DI_APERTURA[InjectorIndex] == false)
                    return Form1.datiiniettore[InjectorIndex].Manufacturer + " - " + Form1.datiiniettore[InjectorIndex].InjectorCode + " [mg/LSD]";
                else if (Form1.Injector100.IsDisposed == false && Form1.Injector100.MOSTRA_TEMPO_DI_APERTURA[InjectorIndex] == true)
                    return Form1.datiiniettore[InjectorIndex].Manufacturer + " - " + Form1.datiiniettore[InjectorIndex].InjectorCode + " [mg/1000]";

                else if (Form1.Injector200.IsDisposed == false && Form1.Injector200.MOSTRA_TEMPO_DI_APERTURA[InjectorIndex] == false)
                    return Form1.datiiniettore[InjectorIndex].Manufacturer + " - " + Form1.datiiniettore[InjectorIndex].InjectorCode + " [mg/LSD]";
                else if (Form1.Injector200.IsDisposed == false && Form1.Injector200.MOSTRA_TEMPO_DI_APERTURA[InjectorIndex] == true)
                    return Form1.datiiniettore[InjectorIndex].Manufacturer + " - " + Form1.datiiniettore[InjectorIndex].InjectorCode + " [mg/1000]";

                else if (Form1.forminj_tellevex.IsDisposed == false && Form1.forminj_tellevex.MOSTRA_TEMPO_DI_APERTURA[InjectorIndex] == false)
                    return Form1.datiiniettore[InjectorIndex].Manufacturer + " - " + Form1.datiiniettore[InjectorIndex].InjectorCode + " [mg/LSD]";
                else if (Form1.forminj_tellevex.IsDisposed == false && Form1.forminj_tellevex.MOSTRA_TEMPO_DI_APERTURA[InjectorIndex] == true)
                    return Form1.datiiniettore[InjectorIndex].Manufacturer + " - " + Form1.datiiniettore[InjectorIndex].InjectorCode + " [mg/1000]";

                else if (Form1.Injector200.IsDisposed == false)
                {
                    // Both branches of this block return, so the Injector100 and forminj_tellevex
                    // blocks below are checked only when Injector200 is disposed.
                    if (Form1.Injector200.MOSTRA_TEMPO_DI_APERTURA[InjectorIndex] == true)
                        return Form1.datiiniettore[InjectorIndex].Manufacturer + " - " + Form1.datiiniettore[InjectorIndex].InjectorCode + " [mg/1000]";
                    else
                        return Form1.datiiniettore[InjectorIndex].Manufacturer + " - " + Form1.datiiniettore[InjectorIndex].InjectorCode + " [mg/LSD]";
                }

                else if (Form1.Injector100.IsDisposed == false)
                {
                    if (Form1.Injector100.MOSTRA_TEMPO_DI_APERTURA[InjectorIndex] == true)
                        return Form1.datiiniettore[InjectorIndex].Manufacturer + " - " + Form1.datiiniettore[InjectorIndex].InjectorCode + " [mg/1000]";
                    else
                        return Form1.datiiniettore[InjectorIndex].Manufacturer + " - " + Form1.datiiniettore[InjectorIndex].InjectorCode + " [mg/LSD]";
                }

                else if (Form1.forminj_tellevex.IsDisposed == false)
                {
                    if (Form1.forminj_tellevex.MOSTRA_TEMPO_DI_APERTURA[InjectorIndex] == true)
                        return Form1.datiiniettore[InjectorIndex].Manufacturer + " - " + Form1.datiiniettore[InjectorIndex].InjectorCode + " [mg/1000]";
                    else
                        return Form1.datiiniettore[InjectorIndex].Manufacturer + " - " + Form1.datiiniettore[InjectorIndex].InjectorCode + " [mg/LSD]";
                }

                else
                    return Form1.datiiniettore[InjectorIndex].Manufacturer + " - " + Form1.datiiniettore[InjectorIndex].InjectorCode + " [mg/LSD]";
            }
        }


        /// <summary>
        /// The &amp;&amp; short-circuits, so TEMPO_RISPOSTA_RILEVATO is not indexed at all when the
        /// sensor is not installed. A measured value is shown only when it is strictly positive. A
        /// reading of 0 or below, or an uninstalled sensor, gives "---", while a reading of 12 with
        /// the sensor installed gives "12".
        /// </summary>
        public string response_time
        {
            get
            {
                if (Form1.SENSORE_TEMPO_RISPOSTA_INSTALLATO == true && Form1.common.TEMPO_RISPOSTA_RILEVATO[InjectorIndex] > 0)
                    return Form1.common.TEMPO_RISPOSTA_RILEVATO[InjectorIndex].ToString();
                else
                    return "---";
            }
        }

        /// <summary>
        /// Returns the entry stored for the current injector with no fallback text, so a null entry
        /// reaches the report as null.
        /// </summary>
        public string inj_vecchiocodice
        {
            get { return Form1.OLD_CODICE[InjectorIndex]; }
        }

        /// <summary>
        /// Reads a separate collection from inj_vecchiocodice with the same index; the old and new
        /// codes are not compared or checked against each other here.
        /// </summary>
        public string inj_nuovocodice
        {
            get { return Form1.NEW_CODICE[InjectorIndex]; }
        }


        /// <summary>
        /// Takes the serial from the same datiiniettore entry that inj_modello uses for
        /// manufacturer and code, so all three stay on one injector only while InjectorIndex is
        /// unchanged.
        /// </summary>
        public string inj_seriale
        {
            get { return Form1.datiiniettore[InjectorIndex].SN; }
        }


        /// <summary>
        /// Each group of five properties reads one element of the two-dimensional Form1.datatest,
        /// using InjectorIndex as the row and a fixed test slot as the column, and returns one
        /// field of that element. In this group the column is 1, so with InjectorIndex 2 these five
        /// read datatest[2, 1]. The element is fetched again on every property read and is never
        /// cached.
        /// </summary>
        public string inj1_1_nometest
        {
            get { return Form1.datatest[InjectorIndex, 1].nometest; }
        }

        public string inj1_1_valorinominali
        {
            get { return Form1.datatest[InjectorIndex, 1].valori_nominali; }
        }

        public string inj1_1_valoritest
        {
            get { return Form1.datatest[InjectorIndex, 1].valori_test; }
        }

        public string inj1_1_esito
        {
            get { return Form1.datatest[InjectorIndex, 1].esito; }
        }

        public string inj1_1_codifica
        {
            get { return Form1.datatest[InjectorIndex, 1].codifica; }
        }


        /// <summary>
        /// Slot 2 uses the same row rule as the slot 1 group, so changing InjectorIndex between
        /// reads of these five properties would mix two injectors in one row of the report.
        /// </summary>
        public string inj1_2_nometest
        {
            get { return Form1.datatest[InjectorIndex, 2].nometest; }
        }

        public string inj1_2_valorinominali
        {
            get { return Form1.datatest[InjectorIndex, 2].valori_nominali; }
        }

        public string inj1_2_valoritest
        {
            get { return Form1.datatest[InjectorIndex, 2].valori_test; }
        }

        public string inj1_2_esito
        {
            get { return Form1.datatest[InjectorIndex, 2].esito; }
        }

        public string inj1_2_codifica
        {
            get { return Form1.datatest[InjectorIndex, 2].codifica; }
        }

        public string inj1_3_nometest
        {
            get { return Form1.datatest[InjectorIndex, 3].nometest; }
        }

        public string inj1_3_valorinominali
        {
            get { return Form1.datatest[InjectorIndex, 3].valori_nominali; }
        }

        public string inj1_3_valoritest
        {
            get { return Form1.datatest[InjectorIndex, 3].valori_test; }
        }

        public string inj1_3_esito
        {
            get { return Form1.datatest[InjectorIndex, 3].esito; }
        }

        public string inj1_3_codifica
        {
            get { return Form1.datatest[InjectorIndex, 3].codifica; }
        }


        public string inj1_4_nometest
        {
            get { return Form1.datatest[InjectorIndex, 4].nometest; }
        }

        public string inj1_4_valorinominali
        {
            get { return Form1.datatest[InjectorIndex, 4].valori_nominali; }
        }

        public string inj1_4_valoritest
        {
            get { return Form1.datatest[InjectorIndex, 4].valori_test; }
        }

        public string inj1_4_esito
        {
            get { return Form1.datatest[InjectorIndex, 4].esito; }
        }

        public string inj1_4_codifica
        {
            get { return Form1.datatest[InjectorIndex, 4].codifica; }
        }

        public string inj1_5_nometest
        {
            get { return Form1.datatest[InjectorIndex, 5].nometest; }
        }

        public string inj1_5_valorinominali
        {
            get { return Form1.datatest[InjectorIndex, 5].valori_nominali; }
        }

        public string inj1_5_valoritest
        {
            get { return Form1.datatest[InjectorIndex, 5].valori_test; }
        }

        public string inj1_5_esito
        {
            get { return Form1.datatest[InjectorIndex, 5].esito; }
        }

        public string inj1_5_codifica
        {
            get { return Form1.datatest[InjectorIndex, 5].codifica; }
        }

        public string inj1_6_nometest
        {
            get { return Form1.datatest[InjectorIndex, 6].nometest; }
        }

        public string inj1_6_valorinominali
        {
            get { return Form1.datatest[InjectorIndex, 6].valori_nominali; }
        }

        public string inj1_6_valoritest
        {
            get { return Form1.datatest[InjectorIndex, 6].valori_test; }
        }

        public string inj1_6_esito
        {
            get { return Form1.datatest[InjectorIndex, 6].esito; }
        }

        public string inj1_6_codifica
        {
            get { return Form1.datatest[InjectorIndex, 6].codifica; }
        }

        public string inj1_7_nometest
        {
            get { return Form1.datatest[InjectorIndex, 7].nometest; }
        }

        public string inj1_7_valorinominali
        {
            get { return Form1.datatest[InjectorIndex, 7].valori_nominali; }
        }

        public string inj1_7_valoritest
        {
            get { return Form1.datatest[InjectorIndex, 7].valori_test; }
        }

        public string inj1_7_esito
        {
            get { return Form1.datatest[InjectorIndex, 7].esito; }
        }

        public string inj1_7_codifica
        {
            get { return Form1.datatest[InjectorIndex, 7].codifica; }
        }

        /// <summary>
        /// Up to slot 9, each group uses the literal column that matches the number in its property
        /// name.
        /// </summary>
        public string inj1_8_nometest
        {
            get { return Form1.datatest[InjectorIndex, 8].nometest; }
        }

        public string inj1_8_valorinominali
        {
            get { return Form1.datatest[InjectorIndex, 8].valori_nominali; }
        }

        public string inj1_8_valoritest
        {
            get { return Form1.datatest[InjectorIndex, 8].valori_test; }
        }

        public string inj1_8_esito
        {
            get { return Form1.datatest[InjectorIndex, 8].esito; }
        }

        public string inj1_8_codifica
        {
            get { return Form1.datatest[InjectorIndex, 8].codifica; }
        }

        public string inj1_9_nometest
        {
            get { return Form1.datatest[InjectorIndex, 9].nometest; }
        }

        public string inj1_9_valorinominali
        {
            get { return Form1.datatest[InjectorIndex, 9].valori_nominali; }
        }

        public string inj1_9_valoritest
        {
            get { return Form1.datatest[InjectorIndex, 9].valori_test; }
        }

        public string inj1_9_esito
        {
            get { return Form1.datatest[InjectorIndex, 9].esito; }
        }

        public string inj1_9_codifica
        {
            get { return Form1.datatest[InjectorIndex, 9].codifica; }
        }

        /// <summary>
        /// From slot 10 onward the column is not a literal. Here it is the int returned by
        /// NumericConstants.GetInt(12), and between groups it is this GetInt argument that changes,
        /// not the number in the property name. Renumbering a group therefore means editing the
        /// GetInt argument in all five of its getters together.
        /// </summary>
        public string inj1_10_nometest
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(12)].nometest; }
        }

        public string inj1_10_valorinominali
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(12)].valori_nominali; }
        }

        public string inj1_10_valoritest
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(12)].valori_test; }
        }

        public string inj1_10_esito
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(12)].esito; }
        }

        public string inj1_10_codifica
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(12)].codifica; }
        }


        /// <summary>
        /// Slot 11 takes its column from NumericConstants.GetInt(13). All five getters of a group
        /// must pass the same argument, or one report row would draw fields from different datatest
        /// elements.
        /// </summary>
        public string inj1_11_nometest
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(13)].nometest; }
        }

        public string inj1_11_valorinominali
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(13)].valori_nominali; }
        }

        public string inj1_11_valoritest
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(13)].valori_test; }
        }

        public string inj1_11_esito
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(13)].esito; }
        }

        public string inj1_11_codifica
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(13)].codifica; }
        }


        public string inj1_12_nometest
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(14)].nometest; }
        }

        public string inj1_12_valorinominali
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(14)].valori_nominali; }
        }

        public string inj1_12_valoritest
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(14)].valori_test; }
        }

        public string inj1_12_esito
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(14)].esito; }
        }

        public string inj1_12_codifica
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(14)].codifica; }
        }


        public string inj1_13_nometest
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(15)].nometest; }
        }

        public string inj1_13_valorinominali
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(15)].valori_nominali; }
        }

        public string inj1_13_valoritest
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(15)].valori_test; }
        }

        public string inj1_13_esito
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(15)].esito; }
        }

        public string inj1_13_codifica
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(15)].codifica; }
        }


        public string inj1_14_nometest
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(16)].nometest; }
        }

        public string inj1_14_valorinominali
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(16)].valori_nominali; }
        }

        public string inj1_14_valoritest
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(16)].valori_test; }
        }

        public string inj1_14_esito
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(16)].esito; }
        }

        public string inj1_14_codifica
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(16)].codifica; }
        }


        public string inj1_15_nometest
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(17)].nometest; }
        }

        public string inj1_15_valorinominali
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(17)].valori_nominali; }
        }

        public string inj1_15_valoritest
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(17)].valori_test; }
        }

        public string inj1_15_esito
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(17)].esito; }
        }

        public string inj1_15_codifica
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(17)].codifica; }
        }


        /// <summary>
        /// Slot 16 follows the same pattern and passes 18 to NumericConstants.GetInt in each of its
        /// five getters.
        /// </summary>
        public string inj1_16_nometest
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(18)].nometest; }
        }

        public string inj1_16_valorinominali
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(18)].valori_nominali; }
        }

        public string inj1_16_valoritest
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(18)].valori_test; }
        }

        public string inj1_16_esito
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(18)].esito; }
        }

        public string inj1_16_codifica
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(18)].codifica; }
        }


        public string inj1_17_nometest
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(19)].nometest; }
        }

        public string inj1_17_valorinominali
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(19)].valori_nominali; }
        }

        public string inj1_17_valoritest
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(19)].valori_test; }
        }

        public string inj1_17_esito
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(19)].esito; }
        }

        public string inj1_17_codifica
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(19)].codifica; }
        }


        public string inj1_18_nometest
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(20)].nometest; }
        }

        public string inj1_18_valorinominali
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(20)].valori_nominali; }
        }

        public string inj1_18_valoritest
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(20)].valori_test; }
        }

        public string inj1_18_esito
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(20)].esito; }
        }

        public string inj1_18_codifica
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(20)].codifica; }
        }


        public string inj1_19_nometest
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(21)].nometest; }
        }

        public string inj1_19_valorinominali
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(21)].valori_nominali; }
        }

        public string inj1_19_valoritest
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(21)].valori_test; }
        }

        public string inj1_19_esito
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(21)].esito; }
        }

        public string inj1_19_codifica
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(21)].codifica; }
        }


        /// <summary>
        /// The last group calls NumericConstants.GetInt(23). Because the column is computed on each
        /// read, the value GetInt returns for that argument decides which datatest element slot 20
        /// shows.
        /// </summary>
        public string inj1_20_nometest
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(23)].nometest; }
        }

        public string inj1_20_valorinominali
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(23)].valori_nominali; }
        }

        public string inj1_20_valoritest
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(23)].valori_test; }
        }

        public string inj1_20_esito
        {
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(23)].esito; }
        }

        public string inj1_20_codifica
        {
            // Like every datatest getter, this one indexes with the current InjectorIndex, so a
            // report that lists slots 1 to 20 must be filled completely before the index moves to
            // the next injector.
            get { return Form1.datatest[InjectorIndex, NumericConstants.GetInt(23)].codifica; }
        }

    }



}
