/*
 * Refreshes the main form's gauges, labels and pictures from the latest values in storagedata and
 * other form fields. It sets the speed and rail-pressure gauges and colours their range segments
 * to match the value. It shows the response time and the current injector, and picks the flow
 * source by which test is running. It blinks a write label on the subform chosen by MACHINE. In
 * simulator mode it then writes simulated values back into storagedata, so the displays pick them
 * up on the next call rather than this one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RENNOZA
{
    public partial class Form1
    {
        private void REFRESHDATA()
        {
            int zona;
            double dato;
            string Pump_dir;
            int myRange;
            // Integer arithmetic and casts inside this block run unchecked, so an out-of-range
            // cast such as (int)PRESSIONEDAOTTENERE does not throw.
            unchecked
            {
                // -- 19/08/2016 - Gauge Adding
                this.gaugeTempOLIO.LinearGauges[0].Pointers[0].Value = storagedata.tempolio;
                // -- 19/08/2016 - Indicator Adding
                this.gaugeTempOLIO.NumericIndicators[0].Value = storagedata.tempolio;
                // Here MACHINE is compared after ToUpper, so any casing of BCP matches; the switch
                // further down compares MACHINE exactly.
                if (MACHINE.ToUpper().Equals("BCP"))
                {
                    // ============= TRASDUTTORI TEMPERATURA ===========================
                    this.gaugeTempIN.NumericIndicators[0].Value = storagedata.tempIN;
                    this.gaugeTempOUT.NumericIndicators[0].Value = storagedata.tempOUT;
                    this.gaugeDELTAT.NumericIndicators[0].Value = storagedata.deltaT;
                }

                // ============= DATI UDC ===========================

                if (INVERTER_KEB == false)
                {
                    // With the non-KEB drive, the speed is shown only while bit4 of DRV_OUT2 is
                    // set; otherwise the pointer and indicator read zero.
                    if (DRV_OUT2.bit4 == true)
                    {
                        this.gaugerpm.CircularGauges[0].Pointers[0].Value = VELOCITA;
                        // -- 19/08/2016 - Indicator Adding
                        this.gaugerpm.NumericIndicators[0].Value = VELOCITA;
                    }
                    else
                    {
                        this.gaugerpm.CircularGauges[0].Pointers[0].Value = 0;
                        // -- 19/08/2016 - Indicator Adding
                        this.gaugerpm.NumericIndicators[0].Value = 0;
                    }
                }
                else
                {
                    // With the KEB inverter, either bit4 of DRV_OUT2 or bit6 of DRV_OUT1 is enough
                    // to show the speed.
                    if (DRV_OUT2.bit4 == true | DRV_OUT1.bit6 == true)
                    {
                        this.gaugerpm.CircularGauges[0].Pointers[0].Value = VELOCITA;
                        // -- 19/08/2016 - Indicator Adding
                        this.gaugerpm.NumericIndicators[0].Value = VELOCITA;
                    }
                    else
                    {
                        this.gaugerpm.CircularGauges[0].Pointers[0].Value = 0;
                        // -- 19/08/2016 - Indicator Adding
                        this.gaugerpm.NumericIndicators[0].Value = 0;
                    }
                }
                // Each lit segment stands for 10 speed units, and the value is truncated: VELOCITA
                // 157 gives 15, so segments 1 to 15 go green and 16 to 32 go black. The bar
                // follows VELOCITA directly, not the gated value shown on the pointer.
                int tmpValue = VELOCITA / 10;
                // Only ranges 1 to 32 are touched, so the gauge needs at least 33 ranges, and
                // range 0 keeps its own colour.
                for (zona = 1; zona <= 32; zona += 1)
                {
                    if (zona <= tmpValue)
                    {
                        // Colours are written only when they differ, so unchanged segments are not
                        // reassigned on every refresh.
                        if (this.gaugerpm.CircularGauges[0].Ranges[zona].FillColor != Color.Green)
                        {
                            this.gaugerpm.CircularGauges[0].Ranges[zona].FillColor = Color.Green;
                            this.gaugerpm.CircularGauges[0].Ranges[zona].FillGradientEndColor = Color.LawnGreen;
                        }
                    }
                    else if (this.gaugerpm.CircularGauges[0].Ranges[zona].FillColor !=  Color.Black)
                    {
                        this.gaugerpm.CircularGauges[0].Ranges[zona].FillColor = Color.Black;
                        this.gaugerpm.CircularGauges[0].Ranges[zona].FillGradientEndColor = Color.DimGray;
                    }
                }

                // The direction picture changes only while this flag is set; any direction other
                // than CW or CCW, after upper-casing, leaves the current image in place.
                if (aggiorna_verso_pompa)
                {
                    Pump_dir = datipompa.PumpDirection.ToUpper();
                    switch (Pump_dir)
                    {
                        case "CW":
                            pictureBox_versopompa.BackgroundImage = RENNOZA.Properties.Resources.dyj;
                            break;
                        case "CCW":
                            pictureBox_versopompa.BackgroundImage = RENNOZA.Properties.Resources.ehv;
                            break;
                    }
                }


                // The last decimal digit of presrail is dropped by string surgery, which is an
                // integer division by 10: 1234567 becomes "123456.0", or 123456.0.
                long cast_impulsi = storagedata.presrail;
                string data2 = Convert.ToString(cast_impulsi);
                data2 = data2.Substring(0, data2.Length - 1);
                data2 += ".0";
                // Invariant culture keeps the "." parsing as a decimal point on any locale. A
                // single-digit presrail such as 7 leaves ".0", which parses to 0.
                dato = System.Convert.ToDouble(data2, System.Globalization.CultureInfo.InvariantCulture);
                // GESTIONE BAR DEI GRUPPI AZIONA LA LANCETTA DEL RAIL
                if (dato <= 200)
                {
                    // Readings up to 200 are shown as zero. This check comes before the band
                    // check, so it wins even when the target is low.
                    this.gaugerds.CircularGauges[0].Pointers[0].Value = 0;
                    // -- 19/08/2016 - Indicator Adding
                    this.gaugerds.NumericIndicators[0].Value = 0;
                }
                else if ((dato >= (PRESSIONEDAOTTENERE - 3000)) & (dato <= (PRESSIONEDAOTTENERE + 3000)))
                {
                    // Within 3000 of the target, the pointer snaps to the target: with
                    // PRESSIONEDAOTTENERE 150000, any dato from 147000 to 153000 shows 150000.
                    this.gaugerds.CircularGauges[0].Pointers[0].Value = PRESSIONEDAOTTENERE;
                    // -- 19/08/2016 - Indicator Adding
                    this.gaugerds.NumericIndicators[0].Value = PRESSIONEDAOTTENERE;
                }
                else if ((MACHINE.ToUpper().Equals("COMMON RAIL"))&!RAIL_SENSOR)
                {
                    // On a COMMON RAIL machine without RAIL_SENSOR, any reading outside the band
                    // is shown as zero.
                    this.gaugerds.CircularGauges[0].Pointers[0].Value = 0;
                    // -- 19/08/2016 - Indicator Adding
                    this.gaugerds.NumericIndicators[0].Value = 0;
                }
                else
                {
                    this.gaugerds.CircularGauges[0].Pointers[0].Value = dato;
                    // -- 19/08/2016 - Indicator Adding
                    this.gaugerds.NumericIndicators[0].Value = dato;
                }

                // -- 19/08/2016 - Pointer Logic
                this.gaugerds.CircularGauges[0].Pointers[1].Value = PRESSIONEDAOTTENERE;
                // The segment count comes from the value just set on pointer 0, truncated in steps
                // of 27000: 150000 gives 5 lit segments.
                myRange = (int)(this.gaugerds.CircularGauges[0].Pointers[0].Value / 27000);
                // This gauge uses ranges 1 to 35, so it needs at least 36 ranges.
                for (zona = 1; zona <= 35; zona += 1)
                {
                    if (zona <= myRange)
                    {
                        if (this.gaugerds.CircularGauges[0].Ranges[zona].FillColor != Color.Green)
                        {
                            this.gaugerds.CircularGauges[0].Ranges[zona].FillColor = Color.Green;
                            this.gaugerds.CircularGauges[0].Ranges[zona].FillGradientEndColor = Color.LawnGreen;
                        }
                    }
                    else if (this.gaugerds.CircularGauges[0].Ranges[zona].FillColor != Color.Black)
                    {
                        this.gaugerds.CircularGauges[0].Ranges[zona].FillColor = Color.Black;
                        this.gaugerds.CircularGauges[0].Ranges[zona].FillGradientEndColor = Color.DimGray;
                    }
                }

                if (TESTINCORSO_INIETTORE)
                {
                    // Two connection paths can update the response time: the coder or answer
                    // connection here, and the QR coder with a valid licence below. Both need the
                    // display flag and the installed sensor.
                    if (Conn_C3I.coder_connesso | ANSWER_CONNESSO)
                    {
                        if (visualizza_tempo_risposta & SENSORE_TEMPO_RISPOSTA_INSTALLATO)
                        {
                            // Only positive readings are written, so the label keeps its previous
                            // text until a new value arrives.
                            if (common.TEMPO_RISPOSTA_RILEVATO[INIETTORE_DATESTARE] > 0)
                            {
                                label_responsetime.Text = common.TEMPO_RISPOSTA_RILEVATO[INIETTORE_DATESTARE].ToString();
                            }
                        }
                    }

                    if (QRCODER_CONNESSO & !CODER_LICENZA_ERRATA & visualizza_tempo_risposta & SENSORE_TEMPO_RISPOSTA_INSTALLATO)
                    {
                        if (common.TEMPO_RISPOSTA_RILEVATO[INIETTORE_DATESTARE] > 0)
                        {
                            label_responsetime.Text = common.TEMPO_RISPOSTA_RILEVATO[INIETTORE_DATESTARE].ToString();
                        }
                    }
                }
                else
                {
                    // Outside an injector test, the display flag is cleared and the label is
                    // reset, so the flag must be set again before response times show.
                    visualizza_tempo_risposta = false;
                    label_responsetime.Text = "-";
                }

                // ============= DATI INIETTORE >> DA MODIFICARE IL VALORE PER IL WRITE_DATASET CON L' INIETTORE SELEZIONATO
                switch (MACHINE)
                {

                    // Each listed machine flips its subform's write label on every call, which
                    // makes it blink at the refresh rate; "!x == true" is simply "!x". Names match
                    // exactly and case-sensitively, so an unlisted MACHINE blinks nothing.
                    case "CRI-TEST":
                        forminj_tellevex.label_write.Visible = !forminj_tellevex.label_write.Visible == true;
                        break;

                    case "COMMON RAIL":
                        forminj_tellevex.label_write.Visible = !forminj_tellevex.label_write.Visible == true;
                        break;

                    case "XL-C7 GM GSD":
                        forminj_tellevex.label_write.Visible = !forminj_tellevex.label_write.Visible == true;
                        break;

                    case "CR-TEST-200CM":
                        Injector200.label_write.Visible = !Injector200.label_write.Visible == true;
                        break;

                    case "CR-TEST-200H22-100":
                        Injector200.label_write.Visible = !Injector200.label_write.Visible == true;
                        break;

                    case "BCP":
                        Injector100.label_write.Visible = !Injector100.label_write.Visible == true;
                        break;

                    case "CR_TEST_Device":
                        Injector100.label_write.Visible = !Injector100.label_write.Visible == true;
                        break;

                    case "200bar_Bench":
                        Injector200.label_write.Visible = !Injector200.label_write.Visible == true;
                        break;

                    case "CR-DM":
                        Injector200.label_write.Visible = !Injector200.label_write.Visible == true;
                        break;

                    case "CR-TEST-200HI-100":
                        Injector100.label_write.Visible = !Injector100.label_write.Visible == true;
                        break;

                }

                // This is a one-shot flag: the pump label is rebuilt once and the flag is cleared,
                // so it is rebuilt only when something sets the flag again.
                if (aggiorna_pompa_selezionata == true)
                {
                    labelpompaselezionata.Text = POMPASELEZIONATAMARCA + "_" + POMPASELEZIONATAMODELLO + INFOVACUUM;
                    aggiorna_pompa_selezionata = false;
                }
                
                // ============= TEST IN CORSO ===========================

                if (TESTINCORSO_INIETTORE)
                {
                    // The injector flow is shown with 1 decimal. The current-injector label
                    // indexes datiiniettore by INIETTORE_DATESTARE, so that index must be valid
                    // during an injector test.
                    label16.Text = "INJECTOR PORTATA";
                    this.gaugeportata.NumericIndicators[0].Decimals = 1;
                    this.gaugeportata.NumericIndicators[0].Value =  storagedata.fluxinj;
                    // ==== MODIFICA FEBBRAIO 2016 ====
                    // >> INIETTORE DATI MUTLIPLE
                    // Label per visualizzazione iniettore in corso di test
                    label_current_injector.Text = INIETTORE_DATESTARE + 
                        " - Manufacturer: " + 
                        datiiniettore[INIETTORE_DATESTARE].Manufacturer + 
                        "_" + datiiniettore[INIETTORE_DATESTARE].InjectorCode;
                }

                // This runs after the injector branch, so if both test flags are set, the pump
                // flow and 3 decimals win.
                if (TESTINCORSO_POMPA)
                {
                    label16.Text = "PUMP PORTATA";
                    this.gaugeportata.NumericIndicators[0].Decimals = 3;
                    this.gaugeportata.NumericIndicators[0].Value =  storagedata.fluxpompa;
                }


                // TESTINCORSO is checked on its own, so the flow indicator is zeroed whenever it
                // is false, whatever the two specific test flags say.
                if (!TESTINCORSO)
                {
                    this.gaugeportata.NumericIndicators[0].Value = 0;
                }


                // ============= COLLEGAMENTO CON QRCODER ===========================

                if (QRCODER_CONNESSO)
                {
                    // The "##0" format rounds to a whole number: 45.6 shows as "46°C".
                    label_temp_inj.Text = TEMPERATURA_RICIRCOLO.ToString("##0") + "°C";
                }
                else
                {
                    label_temp_inj.Text = "-";
                }


                // ============= SIMULATORE ===========================

                if (SIMULATORE == true)
                {
                    {
                        // Simulator mode overrides the rail pointer set above. The segments were
                        // already coloured from the earlier pointer value, so they catch up on the
                        // next refresh.
                        this.gaugerds.CircularGauges[0].Pointers[0].Value = PRESSIONEDAOTTENERE;
                        // -- 19/08/2016 - Indicator Adding
                        this.gaugerds.NumericIndicators[0].Value = PRESSIONEDAOTTENERE;
                        // The target is written back into presrail, so the next call parses it
                        // again through the drop-last-digit step above.
                        storagedata.presrail = (int)PRESSIONEDAOTTENERE;
                    }
                    {
                        storagedata.fluxinj = SIMULATOR_INJ;
                    }
                    {
                        storagedata.fluxpompa = SIMULATOR_PUMP;
                    }

                    // The period is derived from the simulated pump flow: a fluxpompa of 2.0 gives
                    // a TimePeriod of 162.
                    storagedata.TimePeriod = (double)storagedata.fluxpompa * 81;
                    // Rewrites the oil indicator from storagedata.tempolio, the same value it
                    // received at the top of this call.
                    this.gaugeTempOLIO.NumericIndicators[0].Value = storagedata.tempolio;
                }
            }
        }

    }
}
