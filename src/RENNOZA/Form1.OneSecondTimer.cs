/*
 * Runs the bench's once-a-second housekeeping and its licence checks for the main form.
 * timer1sec_Tick runs on each tick. It consumes one-shot request flags, adds up test and coding
 * time, and derives 2- and 4-tick phase flags and an oil temperature trend. It then turns the
 * active hardware alarms into a status message, a full or partial lockout and the enabled state of
 * the child forms' start-test buttons, before refreshing data and, during a test, the charts.
 * UpdateLicenseData copies the loaded licence into form fields. VERIFICA_LICENZA then judges those
 * fields, and on a failure it stops both timers, sets BLOCCA_COMUNICAZIONI and disables F1–F7. The
 * remaining methods are small helpers for reply rates, chart points, injector lookup,
 * response-time buffers and writing a library file.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Ports;
using System.Management;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Dundas.Charting.WinControl;

namespace RENNOZA
{
    public partial class Form1 : Form
    {
        //++++++++++++++++++++++++INTERVALLO DI 1SECONDO+++++++++++++++++++++++++++++++++++++++++++
        private void timer1sec_Tick(object sender, EventArgs e)
        {
            // A one-shot request: the flag is cleared before the buffers are emptied, so each
            // request empties them once, on the next tick.
            if (azzera_RT == true)
            {
                azzera_RT = false;
                svuota_buffer_tempo_di_risposta();
            }

            // While the configured start date is still in the future, F1–F7 are disabled on every
            // tick; nothing in this method enables them again once that date passes.
            if (Form1.DATA_START_SOFTWARE > DateTime.Now)
            {
                buttonF1.Enabled = false;
                buttonF2.Enabled = false;
                buttonF3.Enabled = false;
                buttonF4.Enabled = false;

                buttonF5.Enabled = false;
                buttonF6.Enabled = false;
                buttonF7.Enabled = false;

                label_msgflash1.Text = "PROGRAM WILL START ON ";
            }

            if (TERMOREGOLAZIONE)//##############--220215
            {
                // memorizzo tempo di esecuzione
                TimeSpan TS = TimeSpan.FromSeconds(1);
                // Each tick adds exactly one second to the test time while thermoregulation is on,
                // whatever the timer's actual interval is.
                TimeCounters.time_test = TimeCounters.time_test.Add(TS);
                bool codificaattiva = false;
                // The coding time grows by the same second only when codifica_in_corso is set at
                // the moment of the tick.
                for (int iii = 0; iii < 7; iii++)
                {
                    if (codifica_in_corso == true)
                    {
                        codificaattiva = true;
                    }
                }
                if (codificaattiva == true)
                {
                    TimeCounters.time_codifiche = TimeCounters.time_codifiche.Add(TS);
                }

            }

            // Counts 1, 2, 3, 4, 5 and resets to 0 on the sixth tick, so the cycle repeats every
            // six ticks.
            tick5sec = tick5sec + 1;

            if (tick5sec > 5)
            {
                tick5sec = 0;
            }


            // The flag is cleared after the header refresh, so one request gives exactly one
            // refresh.
            if (aggiornamento_intestazione == true)
            {
                aggiorna_intestazione();
                aggiornamento_intestazione = false;
            }

            // Runs on every tick, ahead of the NONCOMUNICARE early return that can skip the rest.
            CONTROLLA_COMUNICAZIONI();

            // The flag is not cleared here, so the filter is emptied on each tick for as long as
            // it stays set.
            if (svuotafiltro_inj)
            {
                svuotafiltroinj();
            }

            volteuscito1secondo = volteuscito1secondo + 1;
            // Even counts set SECONDO2_PASSATI and refresh the alarm and board LEDs, so the LEDs
            // update every other tick; odd counts clear the flag.
            if ((volteuscito1secondo % 2) == 0)
            {
                SECONDO2_PASSATI = true;

                led_allarmi();
                led_schede();
            }
            else

                if ((volteuscito1secondo % 2) == 1)
                {
                    SECONDO2_PASSATI = false;
                }
            // On every fourth tick the oil temperature window is shifted, and SECONDO4_PASSATI is
            // raised for that tick only.
            if ((volteuscito1secondo % 4) == 0)
            {
                if (MACHINE == "ZEXEL950")
                {
                    // Six samples taken four ticks apart span twenty ticks; the oldest sample is
                    // dropped and the current oil temperature is appended.
                    ultimatemp[0] = ultimatemp[1];
                    ultimatemp[1] = ultimatemp[2];
                    ultimatemp[2] = ultimatemp[3];
                    ultimatemp[3] = ultimatemp[4];
                    ultimatemp[4] = ultimatemp[5];
                    ultimatemp[5] = storagedata.tempolio;

                    // A non-decreasing window marks rising and a non-increasing one marks falling;
                    // for example, 40,41,41,42,43,44 gives rising. If all six are equal, both
                    // tests pass and the second wins, leaving falling. A mixed window leaves both
                    // flags as they were.
                    if (ultimatemp[0] <= ultimatemp[1] && ultimatemp[1] <= ultimatemp[2] && ultimatemp[2] <= ultimatemp[3] && ultimatemp[3] <= ultimatemp[4] && ultimatemp[4] <= ultimatemp[5])
                    {
                        this.TEMPERATURA_IN_SALITA = true;
                        this.TEMPERATURA_IN_DISCESA = false;
                    }

                    if (ultimatemp[0] >= ultimatemp[1] && ultimatemp[1] >= ultimatemp[2] && ultimatemp[2] >= ultimatemp[3] && ultimatemp[3] >= ultimatemp[4] && ultimatemp[4] >= ultimatemp[5])
                    {
                        this.TEMPERATURA_IN_SALITA = false;
                        this.TEMPERATURA_IN_DISCESA = true;
                    }
                }
                SECONDO4_PASSATI = true;
            }
            else
            {
                SECONDO4_PASSATI = false;
            }

            // blocco decides below whether the start buttons are disabled, and ALLARMEBLOCCANTE
            // decides whether BLOCCATUTTO runs. Both are recomputed from scratch on each tick.
            bool blocco = false;
            ALLARMEBLOCCANTE = false;
            // Returning here also skips BENCHON_SEC, the board presence flags, REFRESHDATA and the
            // chart update, and ALLARMEBLOCCANTE stays cleared.
            if (NONCOMUNICARE)
            {
                return;
            }

            // The CPU board alarm disables the start buttons but leaves ALLARMEBLOCCANTE false, so
            // on its own it never triggers BLOCCATUTTO.
            if (ALLARME_CPU == true)
            {
                // allarme comunicazioni board CPU
                label_msgflash3.Text = "CPU BOARD DISCONNECTED";
                label_msgflash3.ForeColor = Color.Red;
                blocco = true;
                ALLARMEBLOCCANTE = false;
            }


            // Each active alarm overwrites label_msgflash3, so when several are active, the last
            // one checked in this sequence is the one shown.
            if (ALLARME_COMUNICAZIONE2 == true)
            {
                label_msgflash3.Text = "INJECTOR ARRAY BOARD DISCONNECTED";
                label_msgflash3.ForeColor = Color.Red;
                blocco = true;
                ALLARMEBLOCCANTE = true;
            }
            if (ALLARME_COMUNICAZIONE3 == true)
            {
                label_msgflash3.Text = "RELAYS BOARD DISCONNECTED";
                label_msgflash3.ForeColor = Color.Red;
                blocco = true;
                ALLARMEBLOCCANTE = true;
            }
            // REVO and PB3500 skip the emergency, inverter, oil level, thermostat and pressure
            // switch alarms; ZEXEL950 also skips the thermostat alarm.
            if (ALLARME_EMERGENZA == true && MACHINE != "REVO" && MACHINE != "PB3500")
            {
                label_msgflash3.Text = "EMERGENCY PRESSED";
                label_msgflash3.ForeColor = Color.Red;
                blocco = true;
                ALLARMEBLOCCANTE = true;
            }
            if (ALLARME_INVERTER1 == true && MACHINE != "REVO" && MACHINE != "PB3500")
            {
                label_msgflash3.Text = "INVERTER 1 ERROR";
                label_msgflash3.ForeColor = Color.Red;
                blocco = true;
                ALLARMEBLOCCANTE = true;
            }
            if (ALLARME_INVERTER2 == true && MACHINE != "REVO" && MACHINE != "PB3500")
            {
                label_msgflash3.Text = "INVERTER 2 ERROR";
                label_msgflash3.ForeColor = Color.Red;
                blocco = true;
                ALLARMEBLOCCANTE = true;
            }
            if (ALLARME_MAXOIL == true && MACHINE != "REVO" && MACHINE != "PB3500")
            {
                label_msgflash3.Text = "MAXIMUM LEVEL OIL ERROR";
                label_msgflash3.ForeColor = Color.Red;
                // This sets both flags, like the other oil level alarm.
                ALLARMEBLOCCANTE = true;
                blocco = true;
            }
            if (ALLARME_MINOIL == true && MACHINE != "REVO" && MACHINE != "PB3500")
            {
                label_msgflash3.Text = "MINIMUM LEVEL OIL ERROR";
                label_msgflash3.ForeColor = Color.Red;
                blocco = true;
                ALLARMEBLOCCANTE = true;
            }


            if (ALLARME_TERMOSTATO == true && MACHINE != "REVO" && MACHINE != "PB3500" && MACHINE != "ZEXEL950")
            {
                label_msgflash3.Text = "THERMOSTAT ERROR";
                label_msgflash3.ForeColor = Color.Red;
                blocco = true;
                ALLARMEBLOCCANTE = true;
            }
            if (ALLARME_PRESSOSTATO == true && MACHINE != "REVO" && MACHINE != "PB3500")
            {
                // The pressure switch counts as an alarm only with thermoregulation on and a test
                // running; otherwise it just shows the green resolved text and leaves blocco
                // unchanged.
                if (TERMOREGOLAZIONE && TESTINCORSO)
                {
                    label_msgflash3.Text = "OIL PRESSURE OVER THE LIMIT";
                    label_msgflash3.ForeColor = Color.Red;
                    blocco = true;
                    ALLARMEBLOCCANTE = true;
                }
                else
                {
                    label_msgflash3.Text = "ALARMS RESOLVED";
                    label_msgflash3.ForeColor = Color.Green;
                }
            }

            if (ALLARME_SPORTELLO == true)
            {
                label_msgflash3.Text = "DOORS OPEN";
                label_msgflash3.ForeColor = Color.Red;
                blocco = true;
                // On ZEXEL950 and REVO an open door gives a partial lock instead of setting
                // ALLARMEBLOCCANTE, so on those machines it never leads to BLOCCATUTTO.
                if (MACHINE == "ZEXEL950" || MACHINE == "REVO")
                {
                    BLOCCA_PARZIALMENTE();
                }
                else
                {
                    ALLARMEBLOCCANTE = true;
                }
            }

            // A full lockout needs both a blocking alarm on this tick and the ALLARMIBLOCCANTI
            // setting on.
            if (ALLARMEBLOCCANTE && ALLARMIBLOCCANTI)
            {
                BLOCCATUTTO();
            }

            // With ALLARMIBLOCCANTI off, alarms never disable the buttons, and their message is
            // replaced by the green resolved text on the same tick.
            if( blocco == false || ALLARMIBLOCCANTI == false )
            { 
                label_msgflash3.Text = "ALARMS RESOLVED";
                label_msgflash3.ForeColor = Color.Green;
                formtestpompa.button_STARTTESTPOMPA.Enabled = true;
                formtestfree.buttonStartTest.Enabled = true;
                formtestdrv.buttonSTART_CONTINUITA.Enabled = true;


                    // The injector windows can be closed, so each is touched only while not
                    // disposed; the three test forms above are used without that check.
                    if (!Injector100.IsDisposed)
                    {
                        Injector100.button_START_TEST.Enabled = true; 
                    }
                    if (!Injector200.IsDisposed)
                    {
                        Injector200.button_START_TEST.Enabled = true; 
                    }
                    if (!Injector200.IsDisposed)
                    {
                        Injector200.button_START_TEST.Enabled = true;
                    }
                    if (!forminj_tellevex.IsDisposed)
                    {
                        forminj_tellevex.button_START_TEST.Enabled = true;
                    }
                    if (!forminj_tellevex.IsDisposed)
                    {
                        forminj_tellevex.button_START_TEST.Enabled = true;
                    }
                    if (!forminj_tellevex.IsDisposed)
                    {
                        forminj_tellevex.button_START_TEST.Enabled = true;
                    }



            }
            else
            {
                // In simulator mode the pump, free and continuity buttons, and those of
                // Injector100 and Injector200, are enabled despite active alarms.
                if (SIMULATORE == false)
                {
                    formtestpompa.button_STARTTESTPOMPA.Enabled = false;
                    formtestfree.buttonStartTest.Enabled = false;
                    formtestdrv.buttonSTART_CONTINUITA.Enabled = false;


                    if (!Injector100.IsDisposed)
                    {
                        Injector100.button_START_TEST.Enabled = false; 
                    }
                    if (!Injector200.IsDisposed)
                    {
                        Injector200.button_START_TEST.Enabled = false; 
                    }
                    if (!Injector200.IsDisposed)
                    {
                        Injector200.button_START_TEST.Enabled = false;
                    }
                    if (!forminj_tellevex.IsDisposed)
                    {
                        forminj_tellevex.button_START_TEST.Enabled = false;
                    }
                    if (!forminj_tellevex.IsDisposed)
                    {
                        forminj_tellevex.button_START_TEST.Enabled = false;
                    }
                    if (!forminj_tellevex.IsDisposed)
                    {
                        forminj_tellevex.button_START_TEST.Enabled = false;
                    }
                }
                else
                {
                    formtestpompa.button_STARTTESTPOMPA.Enabled = true;
                    formtestfree.buttonStartTest.Enabled = true;
                    formtestdrv.buttonSTART_CONTINUITA.Enabled = true;


                    if (!Injector100.IsDisposed)
                    {
                        Injector100.button_START_TEST.Enabled = true; 
                    }
                    if (!Injector200.IsDisposed)
                    {
                        Injector200.button_START_TEST.Enabled = true; 
                    }
                    if (!Injector200.IsDisposed)
                    {
                        Injector200.button_START_TEST.Enabled = true;
                    }
                    if (!forminj_tellevex.IsDisposed)
                    {
                        forminj_tellevex.button_START_TEST.Enabled = true;
                    }
                    if (!forminj_tellevex.IsDisposed)
                    {
                        forminj_tellevex.button_START_TEST.Enabled = false;
                    }
                    if (!forminj_tellevex.IsDisposed)
                    {
                        forminj_tellevex.button_START_TEST.Enabled = false;
                    }
                }
            }

            // Counts only the ticks that get past the NONCOMUNICARE return.
            BENCHON_SEC = BENCHON_SEC + 1;

            // Reply rates are measured only while this menu item is checked, and the stored
            // previous counters advance only then.
            if (this.VoceMenu3_3.Checked == true)
            {
                calcolavelocitaseriale();
            }

            // Each board's presence flag is cleared and its alarm counter raised on every tick;
            // this method only clears and increments them, so only code outside it can set them
            // back.
            this.formdiagnostica.schedainj_485_ON = false;
            counter_allarme_schedainj = counter_allarme_schedainj + 1;

            this.formdiagnostica.schedarele_485_ON = false;
            counter_allarme_schedarele = counter_allarme_schedarele + 1;

            this.formdiagnostica.schedadrv_485_ON = false;
            counter_allarme_schedadrv = counter_allarme_schedadrv + 1;


            // The external board is watched only when DENSOEXT is set.
            if (DENSOEXT)
            {
                this.formdiagnostica.schedadenso_ON = false;
                counter_allarme_schedadenso = counter_allarme_schedadenso + 1;
            }

            // REFRESHDATA runs on every tick that gets past the early return, whether or not a
            // test is running.
            REFRESHDATA();
            // Charts are redrawn, and the test's countdown drops by one each tick (accelera_timer
            // shortens the tick in simulator mode), only while a test is running.
            if (TESTINCORSO)
            {
                QUANTOMANCA--;
                AGGIORNA_GRAFICI();
            }
        }

        /// <summary>
        /// Shows in the comms log ("vel (ms)") the mean time between one board's replies over the
        /// last tick, "-" when the board gave none.
        /// </summary>
        private void calcolavelocitaseriale()
        {
            // For example, with Interval 1000 and INJcoms grown from 120 to 140, the label shows
            // 1000 / 20 = 50. With no new replies the division is skipped and "-" is shown, so the
            // divisor is never zero.
            formlog.labelINJvel.Text = (INJcoms > OLDINJcoms) ? (timer1sec.Interval / (INJcoms - OLDINJcoms)).ToString() : "-";
            formlog.labelRELEvel.Text = (RELEcoms > OLDRELEcoms) ? (timer1sec.Interval / (RELEcoms - OLDRELEcoms)).ToString() : "-";
            formlog.labelDRVvel.Text = (DRVcoms > OLDDRVcoms) ? (timer1sec.Interval / (DRVcoms - OLDDRVcoms)).ToString() : "-";
            formlog.labelDENSOvel.Text = (DENSOcoms > OLDDENSOcoms) ? (timer1sec.Interval / (DENSOcoms - OLDDENSOcoms)).ToString() : "-";
            // Saving the counters makes the next call measure only the replies that arrive after
            // this point.
            OLDINJcoms = INJcoms;
            OLDRELEcoms = RELEcoms;
            OLDDRVcoms = DRVcoms;
            OLDDENSOcoms = DENSOcoms;
        }

        /// <summary>
        /// Adds this tick's reading to the chart of the running test at X = offset_axisx: injector
        /// flow on the injector windows, pump flow on Formpompa (rail pressure in the low-speed
        /// test, which grades presrail; Formpompa.TestControl.cs:258 picks that test by the same name) and
        /// the selected flow on Formfree. Each test's set-up leaves one series on its chart.
        /// </summary>
        private void AGGIORNA_GRAFICI()
        {
            if (VISUALIZZAGRAFICO)
            {
                // Every open injector window gets the same flow point, each on its first series.
                if (!Injector200.IsDisposed) Injector200.chart1.Series[0].Points.AddXY(offset_axisx, storagedata.fluxinj);
                if (!Injector100.IsDisposed) Injector100.chart1.Series[0].Points.AddXY(offset_axisx, storagedata.fluxinj);
                if (!forminj_tellevex.IsDisposed) forminj_tellevex.chart1.Series[0].Points.AddXY(offset_axisx, storagedata.fluxinj);
            }
            if (VISUALIZZAGRAFICO_POMPA)
            {
                string test = formtestpompa.NOME_TEST_DAESEGUIRE;
                // The length test keeps Substring(0, 3) from throwing on names shorter than three
                // characters. A name starting with the looked-up prefix plots rail pressure; any
                // other name plots pump flow.
                bool bassoregime = test.Length > 2 && test.Substring(0, 3) == EmbeddedStringTable.LookupString(21386);
                formtestpompa.chart1.Series[0].Points.AddXY(offset_axisx, bassoregime ? storagedata.presrail : storagedata.fluxpompa);
            }
            if (VISUALIZZAGRAFICO_FREE)
            {
                // On the free test form, TESTFREEPOMPA picks pump flow; otherwise injector flow is
                // plotted.
                formtestfree.chart1.Series[0].Points.AddXY(offset_axisx, TESTFREEPOMPA ? storagedata.fluxpompa : storagedata.fluxinj);
            }
            // X advances once per call even when no chart is shown, so it counts the ticks of the
            // running test.
            offset_axisx++;
        }

        /// <summary>
        /// Reports whether the name equals one of the ten slots inj1 to inj10. The match is exact,
        /// with no trimming or case folding done here.
        /// </summary>
        public static bool IsInjectorInList(string curr_testplan)
        {
            bool trovato = false;
            if (injectorList.inj1 == curr_testplan || injectorList.inj2 == curr_testplan || injectorList.inj3 == curr_testplan || injectorList.inj4 == curr_testplan || injectorList.inj5 == curr_testplan
                || injectorList.inj6 == curr_testplan || injectorList.inj7 == curr_testplan || injectorList.inj8 == curr_testplan || injectorList.inj9 == curr_testplan || injectorList.inj10 == curr_testplan)
            {
                trovato = true;
            }
            return trovato;
        }

        /// <summary>
        /// Loads the licence and copies it into the fields that VERIFICA_LICENZA and the title bar
        /// read, so it has to run before that check.
        /// </summary>
        private void UpdateLicenseData()
        {
            LicenseChecker license = new LicenseChecker();
            DataLicense getLicense = license.LoadLicense();
            // The serials are trimmed, so stray spaces in the stored licence do not reach later
            // comparisons.
            LICENZA_CODER = getLicense.CoderSN.Trim();
            LICENZA_QRCODER = getLicense.QRcoderSN.Trim();
            LICENZA_DATA = getLicense.ExipedDateLic;

            // The comparison is strict, so a licence is still valid on its expiry day. Expiry sets
            // both expired flags and blocks coding; a valid date clears only BLOCCA_CODIFICA and
            // leaves the expired flags as they were.
            if (getLicense.ExipedDateLic < System.DateTime.Today)
            {
                LICENZA_SCADUTA = true;
                LICENZAEXT_SCADUTA = true;
                BLOCCA_CODIFICA = true;
            }
            else
            {
                BLOCCA_CODIFICA = false;
            }


            LICENZA_DATAPAGAMENTO = getLicense.DateLockProgram;

            // The payment date uses the same strict comparison, and this flag is only ever set
            // here, never cleared.
            if (LICENZA_DATAPAGAMENTO < System.DateTime.Today)
            {
                LICENZA_PAGAMENTO_SCADUTA = true;
            }

                // The code is trimmed and uppercased, so VERIFICA_LICENZA's comparison with SERIAL
                // succeeds only when SERIAL matches in upper case.
                string id = getLicense.Code.Trim().ToUpper();
                LICENZA_CODICE_BANCO = id;
                LICENZA_MAC = getLicense.id;
                VERSIONE_LICENZA = 2;
                LICENZA_C3I = getLicense.ExiredDateCoder;
                LICENZA_QR = getLicense.ExiredDateQRCoder;

                TimeSpan ts = LICENZA_DATA - System.DateTime.Today;

        }

        /// <summary>
        /// Checks the licence fields against the bench and, on a failure, stops both timers, sets
        /// BLOCCA_COMUNICAZIONI and disables F1–F7; stopping timer1sec also stops timer1sec_Tick
        /// from running.
        /// </summary>
        private void VERIFICA_LICENZA()
        {
            CODICEBANCO_ERRATO = false;
            // The comparison is exact, so a SERIAL of "ab12" fails against the stored code "AB12".
            if (LICENZA_CODICE_BANCO != SERIAL)
            {
                CODICEBANCO_ERRATO = true;
            }

            string messaggio_licenza = "";
            if (LINGUA.Trim().ToUpper().Equals("IT"))
            {
                messaggio_licenza = "UPGRADE YOUR LICENSE";
            }
            else
            {
                messaggio_licenza = "UPGRADE YOUR LICENSE";
            }

            if (CODICEBANCO_ERRATO)
            {
                this.timer1.Enabled = false;
                this.timer1sec.Enabled = false;
                BLOCCA_COMUNICAZIONI = true;
                this.buttonF1.Enabled = false;
                this.buttonF2.Enabled = false;
                this.buttonF3.Enabled = false;
                this.buttonF4.Enabled = false;

                this.buttonF5.Enabled = false;
                this.buttonF6.Enabled = false;
                this.buttonF7.Enabled = false;

                label_msgflash1.Text = "SERIAL NUMBER ERROR";
            }

            // The title is composed once, guarded by scritta_aggiornata, and kept in INTESTAZIONE;
            // later licence changes do not rewrite it.
            if (!scritta_aggiornata)
            {
                this.Text = "TALDAVO Software(" + VERSIONESOFTWARE;
                this.Text = this.Text + ") EXPDATE-" + LICENZA_DATA.ToShortDateString();
                this.Text = this.Text + "- MAC: " + LICENZA_MAC.ToUpper();
                this.Text = this.Text + " - " + "SERIAL: " + SERIAL;
                this.Text = this.Text + " - " + RELEASE_PARAMETRI;

                scritta_aggiornata = true;

                INTESTAZIONE = this.Text;
            }

            // Each check that follows overwrites label_msgflash1, so the last failing check in
            // this order decides the message shown.
            if (ERRORE_DATA_SISTEMA)
            {
                this.timer1.Enabled = false;
                this.timer1sec.Enabled = false;
                BLOCCA_COMUNICAZIONI = true;
                this.buttonF1.Enabled = false;
                this.buttonF2.Enabled = false;
                this.buttonF3.Enabled = false;
                this.buttonF4.Enabled = false;

                this.buttonF5.Enabled = false;
                this.buttonF6.Enabled = false;
                this.buttonF7.Enabled = false;

                label_msgflash1.Text = "PLEASE UPDATE SYSTEM DATE";
            }



            // An expired external licence only changes the message and turns off CODIFICAC2I,
            // except on HPCR and HPCR4, where the check below also locks the bench.
            if (LICENZAEXT_SCADUTA)
            {
                label_msgflash1.Text = "PLEASE INSERT NEW EXTERNAL PLUG";
                CODIFICAC2I = false;
            }

            if (LICENZA_NON_TROVATA)
            {
                this.timer1.Enabled = false;
                this.timer1sec.Enabled = false;
                BLOCCA_COMUNICAZIONI = true;
                this.buttonF1.Enabled = false;
                this.buttonF2.Enabled = false;
                this.buttonF3.Enabled = false;
                this.buttonF4.Enabled = false;

                this.buttonF5.Enabled = false;
                this.buttonF6.Enabled = false;
                this.buttonF7.Enabled = false;

                label_msgflash1.Text = "INSERT HARDWARE DONGLE AND RESTART PROGRAM -  " + LicenseChecker.MachineId;
            }


            // The machine name is uppercased here, so a lower-case "hpcr" also matches.
            if (MACHINE.ToUpper() == "HPCR" || MACHINE.ToUpper() == "HPCR4")
            {
                if (LICENZA_NON_TROVATA || LICENZAEXT_SCADUTA)
                {
                    this.timer1.Enabled = false;
                    this.timer1sec.Enabled = false;
                    BLOCCA_COMUNICAZIONI = true;
                    this.buttonF1.Enabled = false;
                    this.buttonF2.Enabled = false;
                    this.buttonF3.Enabled = false;
                    this.buttonF4.Enabled = false;

                    this.buttonF5.Enabled = false;
                    this.buttonF6.Enabled = false;
                    this.buttonF7.Enabled = false;
                }
            }



            // The message box is modal, so the lockout below takes effect only after the user
            // closes it.
            if (LICENZA_PAGAMENTO_SCADUTA == true)
            {
                MessageBox.Show("Please update SOFTWARE - Call Contoso Service");
                this.timer1.Enabled = false;
                this.timer1sec.Enabled = false;
                BLOCCA_COMUNICAZIONI = true;
                this.buttonF1.Enabled = false;
                this.buttonF2.Enabled = false;
                this.buttonF3.Enabled = false;
                this.buttonF4.Enabled = false;

                this.buttonF5.Enabled = false;
                this.buttonF6.Enabled = false;
                this.buttonF7.Enabled = false;

            }
        }



        /// <summary>
        /// Writes the first 1078272 bytes of Conn_C3I.bytes_dll to a library file in the startup
        /// folder and appends all of C3I.exe after them. If that file exists, it then calls
        /// Decompress and sets rimuove_ACK. FileMode.Create overwrites an existing file, and
        /// FileMode.Open throws if C3I.exe is absent.
        /// </summary>
        private void scrive_dll()
        {
            FileStream fileStream = new FileStream(Application.StartupPath + @"\RabottiCoder.dll", FileMode.Create);
            BinaryWriter binaryWriter = new BinaryWriter(fileStream);
            binaryWriter.Write(Conn_C3I.bytes_dll, 0, 1078272);

            FileStream fileStream2 = new FileStream(Application.StartupPath + @"\C3I.exe", FileMode.Open);
            BinaryReader binaryReader = new BinaryReader(fileStream2);
            byte[] buffer = binaryReader.ReadBytes((int)fileStream2.Length);
            binaryWriter.Write(buffer, 0, buffer.Length);
            binaryWriter.Flush();
            binaryWriter.Close();

            if (File.Exists(Application.StartupPath + @"\RabottiCoder.dll"))
            {
                Form1.Conn_C3I.Decompress();
            }
            rimuove_ACK = true;
        }

        /// <summary>
        /// Resets the response-time buffer and the detected response times; both loops start at
        /// index 1, so element 0 of each is left as it was.
        /// </summary>
        private void svuota_buffer_tempo_di_risposta()
        {
            for (int i = 1; i < buffer_tempo_risposta.Length; i++)
            {
                buffer_tempo_risposta[i] = -1;
            }

            for (int k = 1; k < 7; k++)
            {
                common.TEMPO_RISPOSTA_RILEVATO[k] = 0;
            }

        }

        /// <summary>
        /// Shows the last serial reply in a modal message box, which blocks until the user closes
        /// it.
        /// </summary>
        private void stampa_risposta()
        {
            MessageBox.Show(risposta_seriale);
        }


    }
}
