/*
 * Repaints the status indicators on two gauge controls from alarm and light flags held by the
 * form, and watches two serial ports for replies that do not arrive. Each painter compares a
 * range's current FillColor with the target color before writing it, so an indicator already in
 * the right color is left as it is. CONTROLLA_COMUNICAZIONI turns stuck RTS lines and per-board
 * failure counters into alarm flags. It sets ALLARME_COMUNICAZIONE2 or ALLARME_COMUNICAZIONE3 and
 * clears LUCEINJ, LUCERELE, LUCEDRV or LUCEDENSO, which are the same flags led_allarmi and
 * led_schede read. Those faults therefore show on screen the next time the painters run.
 */
using System.Data.Sql;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using Dundas.Gauges;
using Dundas.Charting;



namespace RENNOZA
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Drives one range of the "coperchiofisso" gauge on gaugealarms per alarm flag: Firebrick
        /// fading to OrangeRed while the flag is set, Green fading to Chartreuse while it is clear.
        /// Ranges "0", "1", "6", "7" and "8" are updated on every machine. Ranges "5", "9" and "10"
        /// are skipped for E84 and M24, and range "2" is also skipped for M36; a skipped range
        /// keeps whatever colors it already had.
        /// </summary>
        private void led_allarmi()
        {
            // FillColor is the only value tested, and FillGradientEndColor is written only in the
            // same block, so both ends of the gradient change together on each transition and
            // nothing is reassigned while the state stays the same.
            if (ALLARME_EMERGENZA && gaugealarms.LinearGauges["coperchiofisso"].Ranges["0"].FillColor != Color.Firebrick)
            {
                gaugealarms.LinearGauges["coperchiofisso"].Ranges["0"].FillColor = Color.Firebrick;
                gaugealarms.LinearGauges["coperchiofisso"].Ranges["0"].FillGradientEndColor = Color.OrangeRed;
            }

            if (!ALLARME_EMERGENZA && gaugealarms.LinearGauges["coperchiofisso"].Ranges["0"].FillColor != Color.Green)
            {
                gaugealarms.LinearGauges["coperchiofisso"].Ranges["0"].FillColor = Color.Green;
                gaugealarms.LinearGauges["coperchiofisso"].Ranges["0"].FillGradientEndColor = Color.Chartreuse;
            }
            // ALLARME_MINOIL uses an if/else-if shape, but the result matches the paired set/clear
            // tests used for the other flags: red when set, green when clear, with no write when
            // the color already matches.
            if (MACHINE != "E84" && MACHINE != "M24")
            {
                if (ALLARME_MINOIL)
                {
                    if (gaugealarms.LinearGauges["coperchiofisso"].Ranges["5"].FillColor != Color.Firebrick)
                    {
                        gaugealarms.LinearGauges["coperchiofisso"].Ranges["5"].FillColor = Color.Firebrick;
                        gaugealarms.LinearGauges["coperchiofisso"].Ranges["5"].FillGradientEndColor = Color.OrangeRed;
                    }
                }
                else if (gaugealarms.LinearGauges["coperchiofisso"].Ranges["5"].FillColor != Color.Green)
                {
                    gaugealarms.LinearGauges["coperchiofisso"].Ranges["5"].FillColor = Color.Green;
                    gaugealarms.LinearGauges["coperchiofisso"].Ranges["5"].FillGradientEndColor = Color.Chartreuse;
                }
            }

            // The same E84/M24 exclusion is repeated for each inverter range, so on those machines
            // ranges "9" and "10" are never touched by this method.
            if (MACHINE != "E84" && MACHINE!= "M24") 
            {
                 if (ALLARME_INVERTER1)
                 {
                     if (gaugealarms.LinearGauges["coperchiofisso"].Ranges["9"].FillColor != Color.Firebrick)
                     {
                         gaugealarms.LinearGauges["coperchiofisso"].Ranges["9"].FillColor = Color.Firebrick;
                         gaugealarms.LinearGauges["coperchiofisso"].Ranges["9"].FillGradientEndColor = Color.OrangeRed;
                     }
                 }

                 if (!ALLARME_INVERTER1 && gaugealarms.LinearGauges["coperchiofisso"].Ranges["9"].FillColor != Color.Green)
                 {
                     gaugealarms.LinearGauges["coperchiofisso"].Ranges["9"].FillColor = Color.Green;
                     gaugealarms.LinearGauges["coperchiofisso"].Ranges["9"].FillGradientEndColor = Color.Chartreuse;
                 }
             }
             if (MACHINE != "E84" && MACHINE != "M24") 
             {
                 if (ALLARME_INVERTER2)
                 {
                     if (gaugealarms.LinearGauges["coperchiofisso"].Ranges["10"].FillColor != Color.Firebrick)
                     {
                         gaugealarms.LinearGauges["coperchiofisso"].Ranges["10"].FillColor = Color.Firebrick;
                         gaugealarms.LinearGauges["coperchiofisso"].Ranges["10"].FillGradientEndColor = Color.OrangeRed;
                     }
                 }

                 if (!ALLARME_INVERTER2 && gaugealarms.LinearGauges["coperchiofisso"].Ranges["10"].FillColor != Color.Green)
                 {
                     gaugealarms.LinearGauges["coperchiofisso"].Ranges["10"].FillColor = Color.Green;
                     gaugealarms.LinearGauges["coperchiofisso"].Ranges["10"].FillGradientEndColor = Color.Chartreuse;
                 }
             }
             // ALLARME_COMUNICAZIONE2 is raised by CONTROLLA_COMUNICAZIONI when the injector,
             // relay or driver board stops answering on COM2. Nothing in this method clears it; it
             // only reflects the flag's current value.
             if (ALLARME_COMUNICAZIONE2)
             {
                 if (gaugealarms.LinearGauges["coperchiofisso"].Ranges["1"].FillColor != Color.Firebrick)
                 {
                     gaugealarms.LinearGauges["coperchiofisso"].Ranges["1"].FillColor = Color.Firebrick;
                     gaugealarms.LinearGauges["coperchiofisso"].Ranges["1"].FillGradientEndColor = Color.OrangeRed;
                 }
             }

             if (!ALLARME_COMUNICAZIONE2 && gaugealarms.LinearGauges["coperchiofisso"].Ranges["1"].FillColor != Color.Green)
             {
                 gaugealarms.LinearGauges["coperchiofisso"].Ranges["1"].FillColor = Color.Green;
                 gaugealarms.LinearGauges["coperchiofisso"].Ranges["1"].FillGradientEndColor = Color.Chartreuse;
             }

             // Range "2" mirrors ALLARME_COMUNICAZIONE3, the COM3 alarm raised by
             // CONTROLLA_COMUNICAZIONI. It is excluded on M36 as well as on E84 and M24.
             if (MACHINE != "E84" && MACHINE != "M24" && MACHINE != "M36") 
             {
                 if (ALLARME_COMUNICAZIONE3)
                 {
                     if (gaugealarms.LinearGauges["coperchiofisso"].Ranges["2"].FillColor != Color.Firebrick)
                     {
                         gaugealarms.LinearGauges["coperchiofisso"].Ranges["2"].FillColor = Color.Firebrick;
                         gaugealarms.LinearGauges["coperchiofisso"].Ranges["2"].FillGradientEndColor = Color.OrangeRed;
                     }
                 }

                 if (!ALLARME_COMUNICAZIONE3 && gaugealarms.LinearGauges["coperchiofisso"].Ranges["2"].FillColor != Color.Green)
                 {
                     gaugealarms.LinearGauges["coperchiofisso"].Ranges["2"].FillColor = Color.Green;
                     gaugealarms.LinearGauges["coperchiofisso"].Ranges["2"].FillGradientEndColor = Color.Chartreuse;
                 }
             }

             // Door, thermostat and pressure-switch ranges ("6", "7", "8") have no machine
             // exclusion and follow the same red/green pattern.
             if (ALLARME_SPORTELLO)
             {
                 if (gaugealarms.LinearGauges["coperchiofisso"].Ranges["6"].FillColor != Color.Firebrick)
                 {
                     gaugealarms.LinearGauges["coperchiofisso"].Ranges["6"].FillColor = Color.Firebrick;
                     gaugealarms.LinearGauges["coperchiofisso"].Ranges["6"].FillGradientEndColor = Color.OrangeRed;
                 }
             }

             if (!ALLARME_SPORTELLO && gaugealarms.LinearGauges["coperchiofisso"].Ranges["6"].FillColor != Color.Green)
             {
                 gaugealarms.LinearGauges["coperchiofisso"].Ranges["6"].FillColor = Color.Green;
                 gaugealarms.LinearGauges["coperchiofisso"].Ranges["6"].FillGradientEndColor = Color.Chartreuse;
             }

             if (ALLARME_TERMOSTATO)
             {
                 if (gaugealarms.LinearGauges["coperchiofisso"].Ranges["7"].FillColor != Color.Firebrick)
                 {
                     gaugealarms.LinearGauges["coperchiofisso"].Ranges["7"].FillColor = Color.Firebrick;
                     gaugealarms.LinearGauges["coperchiofisso"].Ranges["7"].FillGradientEndColor = Color.OrangeRed;
                 }
             }

             if (!ALLARME_TERMOSTATO && gaugealarms.LinearGauges["coperchiofisso"].Ranges["7"].FillColor != Color.Green)
             {
                 gaugealarms.LinearGauges["coperchiofisso"].Ranges["7"].FillColor = Color.Green;
                 gaugealarms.LinearGauges["coperchiofisso"].Ranges["7"].FillGradientEndColor = Color.Chartreuse;
             }
             if (ALLARME_PRESSOSTATO)
             {
                 if (gaugealarms.LinearGauges["coperchiofisso"].Ranges["8"].FillColor != Color.Firebrick)
                 {
                     gaugealarms.LinearGauges["coperchiofisso"].Ranges["8"].FillColor = Color.Firebrick;
                     gaugealarms.LinearGauges["coperchiofisso"].Ranges["8"].FillGradientEndColor = Color.OrangeRed;
                 }
             }

             if (!ALLARME_PRESSOSTATO && gaugealarms.LinearGauges["coperchiofisso"].Ranges["8"].FillColor != Color.Green)
             {
                 gaugealarms.LinearGauges["coperchiofisso"].Ranges["8"].FillColor = Color.Green;
                 gaugealarms.LinearGauges["coperchiofisso"].Ranges["8"].FillGradientEndColor = Color.Chartreuse;
             }

        }
        /// <summary>
        /// Lights the board indicators on gaugeledschede: Orange fading to Gold while a board's
        /// flag is set, solid Black while it is clear. Range "8" is the coder indicator and is
        /// chosen from connection flags and the text of label_codertx rather than from a single
        /// flag.
        /// </summary>
        private void led_schede()
        {
            if (LUCEINJ)
            {
                if (gaugeledschede.LinearGauges["coperchiofisso"].Ranges["1"].FillColor != Color.Orange)
                {
                    gaugeledschede.LinearGauges["coperchiofisso"].Ranges["1"].FillColor = Color.Orange;
                    gaugeledschede.LinearGauges["coperchiofisso"].Ranges["1"].FillGradientEndColor = Color.Gold;
                }
            }
            if (!LUCEINJ && gaugeledschede.LinearGauges["coperchiofisso"].Ranges["1"].FillColor != Color.Black)
            {
                gaugeledschede.LinearGauges["coperchiofisso"].Ranges["1"].FillColor = Color.Black;
                gaugeledschede.LinearGauges["coperchiofisso"].Ranges["1"].FillGradientEndColor = Color.Black;
            }
            if (LUCERELE)
            {
                if (gaugeledschede.LinearGauges["coperchiofisso"].Ranges["2"].FillColor != Color.Orange)
                {
                    gaugeledschede.LinearGauges["coperchiofisso"].Ranges["2"].FillColor = Color.Orange;
                    gaugeledschede.LinearGauges["coperchiofisso"].Ranges["2"].FillGradientEndColor = Color.Gold;
                }
            }
            if (!LUCERELE && gaugeledschede.LinearGauges["coperchiofisso"].Ranges["2"].FillColor != Color.Black)
            {
                gaugeledschede.LinearGauges["coperchiofisso"].Ranges["2"].FillColor = Color.Black;
                gaugeledschede.LinearGauges["coperchiofisso"].Ranges["2"].FillGradientEndColor = Color.Black;
            }
            if (LUCEDRV)
            {
                if (gaugeledschede.LinearGauges["coperchiofisso"].Ranges["6"].FillColor != Color.Orange)
                {
                    gaugeledschede.LinearGauges["coperchiofisso"].Ranges["6"].FillColor = Color.Orange;
                    gaugeledschede.LinearGauges["coperchiofisso"].Ranges["6"].FillGradientEndColor = Color.Gold;
                }
            }
            if (!LUCEDRV && gaugeledschede.LinearGauges["coperchiofisso"].Ranges["6"].FillColor != Color.Black)
            {
                gaugeledschede.LinearGauges["coperchiofisso"].Ranges["6"].FillColor = Color.Black;
                gaugeledschede.LinearGauges["coperchiofisso"].Ranges["6"].FillGradientEndColor = Color.Black;
            }

            if (LUCEDENSO)
            {
                if (gaugeledschede.LinearGauges["coperchiofisso"].Ranges["7"].FillColor != Color.Orange)
                {
                    gaugeledschede.LinearGauges["coperchiofisso"].Ranges["7"].FillColor = Color.Orange;
                    gaugeledschede.LinearGauges["coperchiofisso"].Ranges["7"].FillGradientEndColor = Color.Gold;
                }
            }
            if (!LUCEDENSO && gaugeledschede.LinearGauges["coperchiofisso"].Ranges["7"].FillColor != Color.Black)
            {
                gaugeledschede.LinearGauges["coperchiofisso"].Ranges["7"].FillColor = Color.Black;
                gaugeledschede.LinearGauges["coperchiofisso"].Ranges["7"].FillGradientEndColor = Color.Black;
            }

            // Range "8" goes black only when all three coder connections are down. The coder is
            // also marked as not initialised, but only on the call that changes the color, because
            // that assignment sits inside the color guard.
            if (!Conn_C3I.coder_connesso && !ANSWER_CONNESSO && !QRCODER_CONNESSO && gaugeledschede.LinearGauges["coperchiofisso"].Ranges["8"].FillColor != Color.Black)
            {
                gaugeledschede.LinearGauges["coperchiofisso"].Ranges["8"].FillColor = Color.Black;
                gaugeledschede.LinearGauges["coperchiofisso"].Ranges["8"].FillGradientEndColor = Color.Black;
                Conn_C3I.coder_inizializzato = false;
            }
            // "3K" shows Gold/Orange and clears coder_inizializzato. "OK" shows
            // LawnGreen/DarkGreen and sets it. Any other text, apart from "KO" below, leaves range
            // "8" and the flag untouched. Because each flag write sits inside a color-change
            // guard, a move from "KO" to "OK" finds the range already LawnGreen and does not set
            // coder_inizializzato to true.
            if (label_codertx.Text == "3K" && gaugeledschede.LinearGauges["coperchiofisso"].Ranges["8"].FillColor != Color.Gold)
            {
                gaugeledschede.LinearGauges["coperchiofisso"].Ranges["8"].FillColor = Color.Gold;
                gaugeledschede.LinearGauges["coperchiofisso"].Ranges["8"].FillGradientEndColor = Color.Orange;
                Conn_C3I.coder_inizializzato = false;
            }
            if (label_codertx.Text == "OK" && gaugeledschede.LinearGauges["coperchiofisso"].Ranges["8"].FillColor != Color.LawnGreen)
            {
                gaugeledschede.LinearGauges["coperchiofisso"].Ranges["8"].FillColor = Color.LawnGreen;
                gaugeledschede.LinearGauges["coperchiofisso"].Ranges["8"].FillGradientEndColor = Color.DarkGreen;
                Conn_C3I.coder_inizializzato = true;
            }
            // "KO" paints the same green as "OK" but does not change coder_inizializzato.
            if (label_codertx.Text == "KO" && gaugeledschede.LinearGauges["coperchiofisso"].Ranges["8"].FillColor != Color.LawnGreen)
            {
                gaugeledschede.LinearGauges["coperchiofisso"].Ranges["8"].FillColor = Color.LawnGreen;
                gaugeledschede.LinearGauges["coperchiofisso"].Ranges["8"].FillGradientEndColor = Color.DarkGreen;
            }
            // This block runs last and has no color guard, so while QRCODER_CONNESSO is set it
            // overrides every earlier range "8" choice on each call. The result is Red/DarkRed
            // when CODER_LICENZA_ERRATA is set, otherwise LawnGreen/DarkGreen. It does not touch
            // coder_inizializzato.
            if (QRCODER_CONNESSO)
            {
                if (CODER_LICENZA_ERRATA)
                {
                    gaugeledschede.LinearGauges["coperchiofisso"].Ranges["8"].FillColor = Color.Red;
                    gaugeledschede.LinearGauges["coperchiofisso"].Ranges["8"].FillGradientEndColor = Color.DarkRed;
                }
                else
                {
                    gaugeledschede.LinearGauges["coperchiofisso"].Ranges["8"].FillColor = Color.LawnGreen;
                    gaugeledschede.LinearGauges["coperchiofisso"].Ranges["8"].FillGradientEndColor = Color.DarkGreen;
                }
            }
        }

        /// <summary>
        /// Acts as a watchdog for the COM2 and COM3 exchanges and converts repeated failures into
        /// board alarms. Each call made while a port's RTS is still raised adds 2 to that port's
        /// counter. On consecutive calls the counter goes 2, 4, 6, 8, so on the fourth call it
        /// exceeds 7. At that point RTS is dropped, the partial reply is discarded and indice is
        /// reset to -1.
        /// </summary>
        private void CONTROLLA_COMUNICAZIONI()
        {
            if (serialCOM2.RtsEnable)
            {
                countRTSTRUE += 2;
                if (countRTSTRUE > 7)
                {
                    // bw_index is reassigned to "j_" further down in this same call, so after the
                    // method returns only the markers appended after that assignment ("AS", "AD",
                    // "AI", "AC") remain.
                    bw_index += "x";
                    serialCOM2.RtsEnable = false;
                    ricevuto = false;
                    countRTSTRUE = 0;
                    rispostaCOM2 = "";
                    indice = -1;
                    // The timeout is charged by 2 to the board whose command was pending:
                    // comandoinviato 0 counts for INJ, 2 for RELE and 6 for DRV. Any other value
                    // drops RTS without adding to a board's timeout count.
                    if (comandoinviato == 0)
                    {
                        INJtimeouts += 2;
                    }
                    if (comandoinviato == 2)
                    {
                        RELEtimeouts += 2;
                    }
                    if (comandoinviato == 6)
                    {
                        DRVtimeouts += 2;
                    }
                }
            }
            else
            {
                // Resetting the counter whenever RTS is low means that only consecutive calls with
                // RTS held high add up to a timeout.
                countRTSTRUE = 0;
            }
            // COM3 follows the same four-call limit but keeps no per-board timeout count. It
            // clears ricevutoDENSO and rispostaCOM3, and it also resets the shared indice.
            if (serialCOM3.RtsEnable)
            {
                countRTS3TRUE += 2;
                if (countRTS3TRUE > 7)
                {
                    bw_index += "y";
                    serialCOM3.RtsEnable = false;
                    ricevutoDENSO = false;
                    countRTS3TRUE = 0;
                    rispostaCOM3 = "";
                    indice = -1;
                }
            }
            else
            {
                countRTS3TRUE = 0;
            }
            bw_index = "j_";

            // The board failure counters are only reset in this method. Each one triggers when it
            // exceeds 10, so a value of 11 raises the alarm and sets the counter back to 0. The
            // relay board check is skipped on UK_72F_RDV, RDV and UK_DOPPIA, so on those machines
            // its counter is never reset here.
            if (MACHINE != "UK_72F_RDV" && MACHINE != "RDV" && MACHINE != "UK_DOPPIA" && counter_allarme_schedarele > 10)
            {
                bw_index += "AS";
                // Raising a board alarm sets the message in frase, raises the COM2 alarm and turns
                // off that board's light so led_schede paints it black. It also releases RTS,
                // zeroes the RTS counter and sets ricevuto to true, which ends any pending wait on
                // COM2.
                frase = frasedadire.rele_nocom;
                ALLARME_COMUNICAZIONE2 = true;
                counter_allarme_schedarele = 0;
                LUCERELE = false;
                serialCOM2.RtsEnable = false;
                countRTSTRUE = 0;
                ricevuto = true;

              
            }
            // Driver and injector boards use the same threshold on every machine. If several
            // counters pass 10 in one call, all of their alarms are raised, but frase keeps the
            // last one assigned: the injector message wins over the driver message, which wins
            // over the relay message.
            if (counter_allarme_schedadrv > 10)
            {
                bw_index += "AD";
                frase = frasedadire.drv_nocom;
                ALLARME_COMUNICAZIONE2 = true;
                counter_allarme_schedadrv = 0;
                LUCEDRV = false;
                serialCOM2.RtsEnable = false;
                countRTSTRUE = 0;
                ricevuto = true;
            }
            if (counter_allarme_schedainj > 10)
            {
                bw_index += "AI";
                frase = frasedadire.inj_nocom;
                ALLARME_COMUNICAZIONE2 = true;
                counter_allarme_schedainj = 0;
                LUCEINJ = false;
                serialCOM2.RtsEnable = false;
                countRTSTRUE = 0;
                ricevuto = true;
            }
            // The COM3 board is checked only when DENSOEXT is set. Its failure raises
            // ALLARME_COMUNICAZIONE3, clears LUCEDENSO and releases RTS on serialCOM3 instead of
            // serialCOM2.
            if (DENSOEXT && counter_allarme_schedadenso > 10)
            {
                bw_index += "AC";
                frase = frasedadire.denso_nocom;
                ALLARME_COMUNICAZIONE3 = true;
                counter_allarme_schedadenso = 0;
                LUCEDENSO = false;
                serialCOM3.RtsEnable = false;
                countRTS3TRUE = 0;
                ricevutoDENSO = true;
            }
        }
    }
}
