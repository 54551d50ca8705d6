/*
 * Decodes one reply frame from the second serial line and writes its readings into shared form
 * state. processa picks a frame layout from bytesattesi, the reply length expected at the time of
 * the call. The 17- and 11-byte layouts are read from RXBYTES and carry temperatures, rail
 * pressure, flow and switch inputs. The 4-byte layout only shows that a board answered. The 10-
 * and 8-byte layouts are read from RXBYTES_DRV and carry driver diagnostics and pump flow.
 * Readings are smoothed through history arrays kept across calls, so each result depends on
 * earlier replies as well as the current one.
 */
using System;
using System.Windows.Forms;
using System.IO.Compression;
using System.Drawing.Drawing2D;
using System.Timers;
using System.Data.SqlClient;
using System.Management;
using System.Data;
using Microsoft.Reporting.WinForms;



namespace RENNOZA
{
    public partial class Form1 : Form
    {
       /// <summary>
       /// Takes no arguments and reads only fields, so bytesattesi, the byte arrays and
       /// rispostaCOM2 must be set before the call. The body sits in a try with an empty catch, so
       /// an exception at any step silently ends this call. In that case bytesattesi and any
       /// readings not yet written keep their previous values.
       /// </summary>
       private void processa()
        {
            try
            {
                // A reply shorter than 4 characters, or one with ERRORECOM set, is dropped. The
                // receive flag is cleared, RTS is lowered, its counter is zeroed and ERRORECOM is
                // cleared so the next reply is judged on its own. bytesattesi is left unchanged,
                // so the next call still expects the same layout.
                if (rispostaCOM2.Length < 4 || ERRORECOM)
                {
                    ricevuto = false;
                    serialCOM2.RtsEnable = false;
                    countRTSTRUE = 0;
                    ERRORECOM = false;
                    return;
                }

                // 17-byte layout. The board is marked present and its alarm counter is zeroed
                // before the checksum is tested, so any reply of this length counts as a sign of
                // life, whether or not it is valid.
                if (bytesattesi == 17)
                {
                    LUCEINJ = true;
                    formdiagnostica.schedainj_485_ON = true;
                    counter_allarme_schedainj = 0;

                    // The XOR of bytes 0 to 15 must equal byte 16, and byte 0 must be 255. For
                    // example, 255, 1 and 2 followed by zeros gives 255^1 = 254, then 254^2 = 252.
                    // On a mismatch nothing else in this branch runs and bytesattesi stays at 17.
                    byte CHECKSUM2 = RXBYTES[0];
                    for (int i = 1; i < 16; i += 1)
                    {
                        CHECKSUM2 = (byte)(CHECKSUM2 ^ RXBYTES[i]);
                    }
                    if (CHECKSUM2 == RXBYTES[16] && RXBYTES[0] == 255)
                    {
                        // Bytes 3 and 4 form a big-endian 16-bit count, shown raw in labelTEMP.
                        // The count is then offset by ZTEMP, scaled by KTEMP and clamped at 0. For
                        // example, count 1000 with ZTEMP 200 and KTEMP 0.1 gives 80.
                        int etemp = RXBYTES[3] * 256 + RXBYTES[4];
                        labelTEMP.Text = etemp.ToString();
                        etemp = etemp - (int)ZTEMP;
                        double temp = etemp * KTEMP;
                        if (temp < 0) { temp = 0; }

                        // Only when FILTRO_PARACULO is set does the reading reach
                        // storagedata.tempolio, through a nine-slot rank filter. The window is
                        // re-sorted on every pass, so slot 0 holds its lowest value and slot 8 its
                        // highest. A reading at or below the last output replaces the highest
                        // value (shift up, insert at 0). A higher reading replaces the lowest
                        // (shift down, insert at 8).
                        if (FILTRO_PARACULO)
                        {
                            if (temp <= storagedata.old_tempolio)
                            {
                                for (int zu = 8; zu > 0; zu -= 1)
                                {
                                    ultimotempolio[zu] = ultimotempolio[zu - 1];
                                }
                                ultimotempolio[0] = temp;
                            }
                            else
                            {
                                for (int zu = 0; zu < 8; zu += 1)
                                {
                                    ultimotempolio[zu] = ultimotempolio[zu + 1];
                                }
                                ultimotempolio[8] = temp;
                            }
                            // After sorting, slot 5 (the sixth lowest of nine) becomes the output
                            // and the reference for the next reply. For example, with window 10,
                            // 20, … 90, last output 60 and a reading of 55: 90 is dropped and 55
                            // inserted. The sorted window is 10, 20, 30, 40, 50, 55, 60, 70, 80,
                            // so the output is 55.
                            Array.Sort(ultimotempolio);
                            storagedata.tempolio = ultimotempolio[5];
                            storagedata.old_tempolio = storagedata.tempolio;
                        }

                        // Inlet temperature comes from bytes 10 and 11 scaled by Kc. That value
                        // goes through a ratio formula built from G and constants 23, 451 and 36.
                        // The result minus R0 is then multiplied by 2.5. The clamp at 0 is applied
                        // to the stored value.
                        double V = (RXBYTES[10]) * 256 + RXBYTES[11];
                        V = V * Kc;
                        double y = (V * NumericConstants.GetDouble(23) + NumericConstants.GetInt(451) * G) / (NumericConstants.GetDouble(36) * G - V);
                        float aT = 2.5f;
                        double T = (y - R0) * aT;
                        storagedata.tempIN = T;
                        if (storagedata.tempIN < 0) { storagedata.tempIN = 0; }

                        // Outlet temperature uses the same conversion on bytes 12 and 13. deltaT
                        // is computed after both clamps, so it is negative whenever the outlet
                        // reads lower than the inlet.
                        V = (RXBYTES[12]) * 256 + RXBYTES[13];
                        V = V * Kc;
                        y = (V * NumericConstants.GetDouble(23) + NumericConstants.GetInt(451) * G) / (NumericConstants.GetDouble(36) * G - V);
                        aT = 2.5f;
                        T = (y - R0) * aT;
                        storagedata.tempOUT = T;
                        if (storagedata.tempOUT < 0) { storagedata.tempOUT = 0; }
                        storagedata.deltaT = storagedata.tempOUT - storagedata.tempIN;

                        // Bytes 7 and 8 give the raw pressure count, shown in labelBAR. It is
                        // converted as (count − ZRDS) × KRDS, truncated to int and clamped at 0.
                        // For example, count 2000 with ZRDS 400 and KRDS 0.5 gives 800.
                        // PRESSIONE_EFFETTIVA keeps this unfiltered value.
                        int pressure = (RXBYTES[7]) * 256 + RXBYTES[8];
                        labelBAR.Text = Convert.ToString(pressure);
                        pressure = (int)(((pressure - ZRDS) * KRDS));
                        if (pressure < 0) pressure = 0;
                        PRESSIONE_EFFETTIVA = pressure;


                        // This is a seven-slot rank filter using the same scheme as the oil
                        // temperature one. A value at or below the last output replaces the
                        // highest of the sorted window, and a higher value replaces the lowest.
                        if (pressure <= storagedata.old_presrail)
                        {
                            for (int z = 6; z > 0; z -= 1)
                            {
                                ultimapressione[z] = ultimapressione[z - 1];
                            }
                            ultimapressione[0] = pressure;
                        }
                        else
                        {
                            for (int z = 0; z < 6; z += 1)
                            {
                                ultimapressione[z] = ultimapressione[z + 1];
                            }
                            ultimapressione[6] = pressure;
                        }

                        Array.Sort(ultimapressione);

                        // Slot 3 is the median of the seven slots. It becomes presrail,
                        // PRESSIONELETTA and the reference for the next reply's comparison.
                        storagedata.presrail = ultimapressione[3];
                        storagedata.old_presrail = storagedata.presrail;
                        PRESSIONELETTA = storagedata.presrail;

                        // Bytes 5 and 6 as a count, multiplied by constant 37 and rounded to one
                        // decimal place, give the flow-meter current.
                        double mA = (RXBYTES[5]) * 256 + RXBYTES[6];
                        storagedata.mAflussimetro = Math.Round(NumericConstants.GetDouble(37) * mA, 1);

                        // Byte 2 holds eight switch inputs, listed here from bit 7 down to bit 0.
                        storagedata.termostato = Convert.ToBoolean(RXBYTES[2] & 0x80);
                        storagedata.cover = Convert.ToBoolean(RXBYTES[2] & 0x40);
                        storagedata.alarm2_inverter = Convert.ToBoolean(RXBYTES[2] & 0x20);
                        storagedata.min_oil = Convert.ToBoolean(RXBYTES[2] & 0x10);
                        storagedata.alarm1_inverter = Convert.ToBoolean(RXBYTES[2] & 0x08);
                        storagedata.max_oil = Convert.ToBoolean(RXBYTES[2] & 0x04);
                        storagedata.Emergenza = Convert.ToBoolean(RXBYTES[2] & 0x02);
                        storagedata.pressostato = Convert.ToBoolean(RXBYTES[2] & 0x01);

                        // Convert.ToInt16 of a bool is 1 or 0, so each of these alarms is raised
                        // when its bit is 0. This covers the thermostat, the pressure switch, both
                        // inverter inputs, emergency and cover.
                        ALLARME_TERMOSTATO = (System.Convert.ToInt16(storagedata.termostato) == 0) ? true : false;
                        ALLARME_PRESSOSTATO = (System.Convert.ToInt16(storagedata.pressostato) == 0) ? true : false;
                        ALLARME_INVERTER1 = (System.Convert.ToInt16(storagedata.alarm1_inverter) == 0) ? true : false;
                        ALLARME_INVERTER2 = (System.Convert.ToInt16(storagedata.alarm2_inverter) == 0) ? true : false;
                        // For the machine type matching this string-table entry, the minimum-oil
                        // bit is active-low like the inputs above. For every other type it is
                        // active-high, and INVERT_MINOIL flips both the stored input and the
                        // alarm.
                        if (MACHINE == EmbeddedStringTable.LookupString(4986))
                        {
                            ALLARME_MINOIL = (System.Convert.ToInt16(storagedata.min_oil) == 0) ? true : false;
                        }
                        else
                        {
                            ALLARME_MINOIL = storagedata.min_oil;
                            if (INVERT_MINOIL)
                            {
                                storagedata.min_oil = (System.Convert.ToInt16(storagedata.min_oil) == 0) ? true : false;
                                ALLARME_MINOIL = storagedata.min_oil;
                            }
                        }
			// Maximum oil is active-high and latched. The first reply with the bit set raises
			// ALLARME_MAXOIL and sets ALLARME_MAXOIL_Gia_Scritto. After that, the alarm is forced
			// false for as long as that flag stays set. For example, the bit set on three replies
			// in a row gives true, false, false.
			if (ALLARME_MAXOIL_Gia_Scritto)
			{
                            ALLARME_MAXOIL = false;
			}else
			{	
                            ALLARME_MAXOIL  = storagedata.max_oil; 
			}	
                        if (ALLARME_MAXOIL) ALLARME_MAXOIL_Gia_Scritto = true;
                        ALLARME_EMERGENZA = (System.Convert.ToInt16(storagedata.Emergenza) == 0) ? true : false;
                        ALLARME_SPORTELLO = (System.Convert.ToInt16(storagedata.cover) == 0) ? true : false;

                        // Alarm logging needs a test in progress and a MACHINE that matches
                        // neither of the two string-table entries. It runs on every accepted reply
                        // in which any alarm is active, so an alarm that stays active is logged
                        // once per reply.
                        if (MACHINE != EmbeddedStringTable.LookupString(4977) && MACHINE != EmbeddedStringTable.LookupString(4969) && TESTINCORSO)
                        {
                            if (ALLARME_TERMOSTATO || ALLARME_PRESSOSTATO || ALLARME_INVERTER1 || ALLARME_INVERTER2 || ALLARME_MINOIL
                                || ALLARME_MAXOIL || ALLARME_EMERGENZA || ALLARME_SPORTELLO)
                            {
                                GestioneAllarmi.CLogAllarmi allarmi = new GestioneAllarmi.CLogAllarmi(ALLARME_TERMOSTATO, ALLARME_PRESSOSTATO, ALLARME_INVERTER1, ALLARME_INVERTER2,
                                    ALLARME_MINOIL, ALLARME_MAXOIL, ALLARME_EMERGENZA, ALLARME_SPORTELLO, LINGUA);
                                // The extra log text names what was under test. The checks run in
                                // this order, so an injector test or C2I coding takes precedence
                                // over the free, leak and pump test flags. When those injector
                                // flags are set, INIETTORE_DATESTARE must be a valid index into
                                // datiiniettore.
                                string noinj="";

                                if (STARTTESTINIETTORI)
                                {
                                    noinj = "- Injector " + INIETTORE_DATESTARE.ToString() + " " +
                                        datiiniettore[INIETTORE_DATESTARE ].Manufacturer + " " + datiiniettore[INIETTORE_DATESTARE ].InjectorCode;
                                }
                                else if (CODIFICAC2I)
                                {
                                    noinj = "- Injector " + INIETTORE_DATESTARE.ToString() + " " +
                                        datiiniettore[INIETTORE_DATESTARE].Manufacturer + " " + datiiniettore[INIETTORE_DATESTARE].InjectorCode;
                                }
                                else if (STARTTESTPERDITE)
                                {
                                    noinj = "";
                                }
                                else if (STARTTESTFREE && !TESTFREEPOMPA)
                                {
                                    noinj = "- Injector " + INIETTORE_DATESTARE.ToString() + " " +
                                        datiiniettore[INIETTORE_DATESTARE].Manufacturer + " " + datiiniettore[INIETTORE_DATESTARE].InjectorCode;
                                }
                                else if (STARTTESTFREE && TESTFREEPOMPA)
                                {
                                    noinj = labelpompaselezionata.Text;
                                }
                                else if (STARTTESTTENUTA || STARTTESTBASSOREGIME || STARTTESTEFFICIENZA || STARTTESTREGOLATORE || STARTTESTDENSOEXT)
                                {
                                    noinj = labelpompaselezionata.Text;
                                }
                                else
                                {
                                    noinj = "";
                                }

                                // The entry is written under the current test name.
                                // TESTINCORSOWarning is then set to true and is not cleared
                                // anywhere in this method.
                                allarmi.ScriviLog(TESTINCORSONome, true, noinj);
                                TESTINCORSOWarning = true;
                                allarmi = null;
                            }
                        }

                        // Byte 9 is unpacked into DATASTAT, with bit0 being the least significant
                        // bit.
                        DATASTAT.bit0 = Convert.ToBoolean(RXBYTES[9] & 1);
                        DATASTAT.bit1 = Convert.ToBoolean(RXBYTES[9] & 2);
                        DATASTAT.bit2 = Convert.ToBoolean(RXBYTES[9] & 4);
                        DATASTAT.bit3 = Convert.ToBoolean(RXBYTES[9] & 8);
                        DATASTAT.bit4 = Convert.ToBoolean(RXBYTES[9] & 16);
                        DATASTAT.bit5 = Convert.ToBoolean(RXBYTES[9] & 32);
                        DATASTAT.bit6 = Convert.ToBoolean(RXBYTES[9] & 64);
                        DATASTAT.bit7 = Convert.ToBoolean(RXBYTES[9] & 128);

                        // When this menu item is checked, each accepted reply is counted and its
                        // raw text is copied to the log form.
                        if (VoceMenu3_3.Checked)
                        {
                            INJcoms = INJcoms + 1;
                            formlog.rispostaINJ = rispostaCOM2;
                        }
                        // Resetting bytesattesi marks the frame as consumed. In this layout that
                        // happens only after a frame has passed the checksum.
                        bytesattesi = 0;
                    }
                }//SCHEDA_INJ
                else if (bytesattesi == 11)
                {
                    // 11-byte layout, with the same present-board marking done before validation.
                    // It carries oil temperature, pressure, flow and switch inputs, but no inlet
                    // or outlet temperature.
                    LUCEINJ = true;
                    formdiagnostica.schedainj_485_ON = true;
                    counter_allarme_schedainj = 0;
                    // The XOR of bytes 0 to 9 must equal byte 10, and byte 0 must be 255. A
                    // mismatch leaves bytesattesi at 11.
                    byte CHECKSUM2 = RXBYTES[0];
                    for (int i = 1; i < 10; i += 1)
                    {
                        CHECKSUM2 = (byte)(CHECKSUM2 ^ RXBYTES[i]);
                    }
                    if (CHECKSUM2 == RXBYTES[10] && RXBYTES[0] == 255)
                    {
                        int etemp = RXBYTES[3] * 256 + RXBYTES[4];
                        labelTEMP.Text = etemp.ToString();
                        etemp = etemp - (int)ZTEMP;
                        double temp = etemp * KTEMP;

                        if (temp < 0) temp = 0;

                        // This is the same nine-slot rank filter over ultimotempolio as in the
                        // 17-byte layout, so both layouts share one window.
                        if (FILTRO_PARACULO)
                        {
                            if (temp <= storagedata.old_tempolio)
                            {
                                for (int zu = 8; zu > 0; zu -= 1)
                                {
                                    ultimotempolio[zu] = ultimotempolio[zu - 1];
                                }
                                ultimotempolio[0] = temp;
                            }
                            else
                            {
                                for (int zu = 0; zu < 8; zu += 1)
                                {
                                    ultimotempolio[zu] = ultimotempolio[zu + 1];
                                }
                                ultimotempolio[8] = temp;
                            }
                            Array.Sort(ultimotempolio);
                            storagedata.tempolio = ultimotempolio[5];
                            storagedata.old_tempolio = storagedata.tempolio;
                        }

                        // In this layout the oil temperature is capped at constant 17 on every
                        // reply. The cap applies even when the filter above is off and tempolio
                        // was not updated.
                        if (storagedata.tempolio > NumericConstants.GetDouble(17))
                        {
                            storagedata.tempolio = NumericConstants.GetDouble(17);
                        }
                        int pressure = RXBYTES[7] * 256 + RXBYTES[8];
                        labelBAR.Text = Convert.ToString(pressure);
                        pressure = (int)(((pressure - ZRDS) * KRDS));
                        if (pressure < 0) pressure = 0;
                        PRESSIONE_EFFETTIVA = pressure;

                        // This is the same seven-slot median filter over ultimapressione as in the
                        // 17-byte layout.
                        if (pressure <= storagedata.old_presrail)
                        {
                            for (int z = 6; z > 0; z -= 1)
                            {
                                ultimapressione[z] = ultimapressione[z - 1];
                            }
                            ultimapressione[0] = pressure;
                        }
                        else
                        {
                            for (int z = 0; z < 6; z += 1)
                            {
                                ultimapressione[z] = ultimapressione[z + 1];
                            }
                            ultimapressione[6] = pressure;
                        }

                        Array.Sort(ultimapressione);

                        storagedata.presrail = ultimapressione[3];
                        storagedata.old_presrail = storagedata.presrail;
                        // The median is cut to tens by dropping its last decimal digit and
                        // appending 0. For example, 1537 becomes 1530 and 7 becomes 0.
                        // old_presrail has already been saved, so the next comparison uses the
                        // uncut median.
                        String apparena = Convert.ToString(storagedata.presrail);
                        apparena = apparena.Substring(0, apparena.Length - 1);
                        apparena = apparena + "0";
                        storagedata.presrail = Convert.ToInt32(apparena);
                        PRESSIONELETTA = storagedata.presrail;

                        double mA = RXBYTES[5] * 256 + RXBYTES[6];
                        storagedata.mAflussimetro = Math.Round(NumericConstants.GetDouble(37) * mA, 1);

                        // The same bytes 5 and 6 are also converted by converti_FLUSSOINIETTORI
                        // into injector flow before averaging.
                        double fff = RXBYTES[5] * 256 + RXBYTES[6];
                        storagedata.fluxinj = converti_FLUSSOINIETTORI ((int) fff);
                        // This is a moving average over slots 0 to FILTERMAX of ultimoflux: drop
                        // slot 0, shift the rest down, put the new value at FILTERMAX, and divide
                        // the sum by FILTERMAX + 1. For example, with FILTERMAX 4, slots 1 to 4
                        // holding 10, 10, 12, 12 and a new 16, the sum is 60 and the average is
                        // 12.
                        for (int i = 0; i < FILTERMAX; i += 1)
                        {
                            ultimoflux[i] = ultimoflux[i + 1];
                        }
                        ultimoflux[FILTERMAX] = storagedata.fluxinj;
                        double media = 0.0;
                        for (int i = 0; i < FILTERMAX + 1; i += 1) media = media + ultimoflux[i];
                        media = media / (FILTERMAX + 1);
                        storagedata.fluxinj = (float) media;
                        storagedata.old_fluxinj = storagedata.fluxinj;
                        

                        storagedata.termostato = Convert.ToBoolean(RXBYTES[2] & 0x80);
                        storagedata.cover = Convert.ToBoolean(RXBYTES[2] & 0x40);
                        storagedata.alarm2_inverter = Convert.ToBoolean(RXBYTES[2] & 0x20);
                        storagedata.min_oil = Convert.ToBoolean(RXBYTES[2] & 0x10);
                        storagedata.alarm1_inverter = Convert.ToBoolean(RXBYTES[2] & 0x08);
                        storagedata.max_oil = Convert.ToBoolean(RXBYTES[2] & 0x04);
                        storagedata.Emergenza = Convert.ToBoolean(RXBYTES[2] & 0x02);
                        storagedata.pressostato = Convert.ToBoolean(RXBYTES[2] & 0x01);

                        ALLARME_TERMOSTATO = (System.Convert.ToInt16(storagedata.termostato) == 0) ? true : false;
                        ALLARME_PRESSOSTATO = (System.Convert.ToInt16(storagedata.pressostato) == 0) ? true : false;
                        ALLARME_INVERTER1 = (System.Convert.ToInt16(storagedata.alarm1_inverter) == 0) ? true : false;
                        ALLARME_INVERTER2 = (System.Convert.ToInt16(storagedata.alarm2_inverter) == 0) ? true : false;
                        // In this layout minimum oil is always active-high, with no machine check
                        // and no INVERT_MINOIL.
                        ALLARME_MINOIL = storagedata.min_oil;                        
			if (ALLARME_MAXOIL_Gia_Scritto)
			{
                            ALLARME_MAXOIL = false;
			}else
			{	
                            ALLARME_MAXOIL  = storagedata.max_oil; 
			}	
                        if (ALLARME_MAXOIL) ALLARME_MAXOIL_Gia_Scritto = true;
                        ALLARME_EMERGENZA = (System.Convert.ToInt16(storagedata.Emergenza) == 0) ? true : false;
                        ALLARME_SPORTELLO = (System.Convert.ToInt16(storagedata.cover) == 0) ? true : false;

                        // Unlike the 17-byte layout, logging here depends only on a test being in
                        // progress, whatever the machine type.
                        if (TESTINCORSO)
                        {
                            if (ALLARME_TERMOSTATO || ALLARME_PRESSOSTATO || ALLARME_INVERTER1 || ALLARME_INVERTER2 || ALLARME_MINOIL
                                || ALLARME_MAXOIL || ALLARME_EMERGENZA || ALLARME_SPORTELLO)
                            {
                                GestioneAllarmi.CLogAllarmi allarmi = new GestioneAllarmi.CLogAllarmi(ALLARME_TERMOSTATO, ALLARME_PRESSOSTATO, ALLARME_INVERTER1, ALLARME_INVERTER2,
                                    ALLARME_MINOIL, ALLARME_MAXOIL, ALLARME_EMERGENZA, ALLARME_SPORTELLO, LINGUA);
                                string noinj;

                                // The extra text is chosen with the same precedence as in the
                                // 17-byte layout.
                                if (STARTTESTINIETTORI)
                                {
                                    noinj = "- Injector " + INIETTORE_DATESTARE.ToString() + " " +
                                        datiiniettore[INIETTORE_DATESTARE ].Manufacturer + " " + datiiniettore[INIETTORE_DATESTARE ].InjectorCode;
                                }
                                else if (CODIFICAC2I)
                                {
                                    noinj = "- Injector " + INIETTORE_DATESTARE.ToString() + " " +
                                        datiiniettore[INIETTORE_DATESTARE].Manufacturer + " " + datiiniettore[INIETTORE_DATESTARE].InjectorCode;
                                }
                                else if (STARTTESTPERDITE)
                                {
                                    noinj = "";
                                }
                                else if (STARTTESTFREE && !TESTFREEPOMPA)
                                {
                                    noinj = "- Injector " + INIETTORE_DATESTARE.ToString() + " " +
                                        datiiniettore[INIETTORE_DATESTARE].Manufacturer + " " + datiiniettore[INIETTORE_DATESTARE].InjectorCode;
                                }
                                else if (STARTTESTFREE && TESTFREEPOMPA)
                                {
                                    noinj = labelpompaselezionata.Text;
                                }
                                else if (STARTTESTTENUTA || STARTTESTBASSOREGIME || STARTTESTEFFICIENZA || STARTTESTREGOLATORE || STARTTESTDENSOEXT)
                                {
                                    noinj = labelpompaselezionata.Text;
                                }
                                else
                                {
                                    noinj = "";
                                }


                                allarmi.ScriviLog(TESTINCORSONome, true, noinj);
                                TESTINCORSOWarning = true;
                                allarmi = null;
                            }
                        }

                        // Byte 9 is unpacked into DATASTAT the same way as above.
                        DATASTAT.bit0 = Convert.ToBoolean(RXBYTES[9] & 1);
                        DATASTAT.bit1 = Convert.ToBoolean(RXBYTES[9] & 2);
                        DATASTAT.bit2 = Convert.ToBoolean(RXBYTES[9] & 4);
                        DATASTAT.bit3 = Convert.ToBoolean(RXBYTES[9] & 8);
                        DATASTAT.bit4 = Convert.ToBoolean(RXBYTES[9] & 16);
                        DATASTAT.bit5 = Convert.ToBoolean(RXBYTES[9] & 32);
                        DATASTAT.bit6 = Convert.ToBoolean(RXBYTES[9] & 64);
                        DATASTAT.bit7 = Convert.ToBoolean(RXBYTES[9] & 128);

                        if (VoceMenu3_3.Checked)
                        {
                            INJcoms = INJcoms + 1;
                            formlog.rispostaINJ = rispostaCOM2;
                        }
                        // Reached only after a valid 11-byte frame.
                        bytesattesi = 0;
                    }
                }//SCHEDA_INJ
                else if (bytesattesi == 4)
                {
                    // 4-byte layout. The board is marked present whatever the checksum says. A
                    // valid reply only affects the communication counter and log text, and
                    // bytesattesi is reset either way.
                    LUCERELE = true;
                    formdiagnostica.schedarele_485_ON = true;
                    counter_allarme_schedarele = 0;

                    // The XOR of bytes 0 to 2 must equal byte 3, and byte 0 must be 255. The menu
                    // item must also be checked before the reply is counted.
                    byte CHECKSUM2 = RXBYTES[0];
                    for (int i = 1; i < 3; i += 1)
                    {
                        CHECKSUM2 = (byte)(CHECKSUM2 ^ RXBYTES[i]);
                    }
                    if (CHECKSUM2 == RXBYTES[3] && RXBYTES[0] == 255 && VoceMenu3_3.Checked)
                    {
                        RELEcoms = RELEcoms + 1;
                        formlog.rispostaRELE = rispostaCOM2;
                    }
                    bytesattesi = 0;
                }//SCHEDA_RELE3

                // This is a separate if rather than an else-if. The branches above leave
                // bytesattesi at 0 or at 17, 11 or 4, so only the 10- and 8-byte layouts enter
                // here.
                if (bytesattesi == 10 || bytesattesi == 8)
                {
                    if (bytesattesi == 10)
                    {
                        // 10-byte layout from RXBYTES_DRV. The communication alarm is cleared and
                        // the board is marked present before the checksum is tested.
                        ALLARME_COMUNICAZIONE2 = false;
                        LUCEDRV = true;
                        formdiagnostica.schedadrv_485_ON = true;
                        counter_allarme_schedadrv = 0;
                        // The XOR of bytes 0 to 8 must equal byte 9, and byte 0 must be 2. On a
                        // mismatch bytesattesi is reset and the method returns before any reading
                        // changes.
                        byte CHECKSUM = RXBYTES_DRV[0];
                        for (int i = 1; i < 9; i += 1)
                        {
                            CHECKSUM = (byte)(CHECKSUM ^ RXBYTES_DRV[i]);
                        }

                        if (CHECKSUM == RXBYTES_DRV[9] && RXBYTES_DRV[0] == 2 && VoceMenu3_3.Checked)
                        {
                            DRVcoms = DRVcoms + 1;
                            formlog.rispostaDRV = rispostaCOM2;
                        }
                        if (CHECKSUM != RXBYTES_DRV[9] || RXBYTES_DRV[0] != 2)
                        {
                            bytesattesi = 0;
                            return;
                        }

                        // Bytes 2, 3 and 4 are unpacked into DIAGNO1, DIAGNO2 and DIAGNO3, with
                        // bit0 being the least significant bit.
                        DIAGNO1.bit0 = Convert.ToBoolean(RXBYTES_DRV[2] & 1);
                        DIAGNO1.bit1 = Convert.ToBoolean(RXBYTES_DRV[2] & 2);
                        DIAGNO1.bit2 = Convert.ToBoolean(RXBYTES_DRV[2] & 4);
                        DIAGNO1.bit3 = Convert.ToBoolean(RXBYTES_DRV[2] & 8);
                        DIAGNO1.bit4 = Convert.ToBoolean(RXBYTES_DRV[2] & 16);
                        DIAGNO1.bit5 = Convert.ToBoolean(RXBYTES_DRV[2] & 32);
                        DIAGNO1.bit6 = Convert.ToBoolean(RXBYTES_DRV[2] & 64);
                        DIAGNO1.bit7 = Convert.ToBoolean(RXBYTES_DRV[2] & 128);
                        DIAGNO2.bit0 = Convert.ToBoolean(RXBYTES_DRV[3] & 1);
                        DIAGNO2.bit1 = Convert.ToBoolean(RXBYTES_DRV[3] & 2);
                        DIAGNO2.bit2 = Convert.ToBoolean(RXBYTES_DRV[3] & 4);
                        DIAGNO2.bit3 = Convert.ToBoolean(RXBYTES_DRV[3] & 8);
                        DIAGNO2.bit4 = Convert.ToBoolean(RXBYTES_DRV[3] & 16);
                        DIAGNO2.bit5 = Convert.ToBoolean(RXBYTES_DRV[3] & 32);
                        DIAGNO2.bit6 = Convert.ToBoolean(RXBYTES_DRV[3] & 64);
                        DIAGNO2.bit7 = Convert.ToBoolean(RXBYTES_DRV[3] & 128);
                        DIAGNO3.bit0 = Convert.ToBoolean(RXBYTES_DRV[4] & 1);
                        DIAGNO3.bit1 = Convert.ToBoolean(RXBYTES_DRV[4] & 2);
                        DIAGNO3.bit2 = Convert.ToBoolean(RXBYTES_DRV[4] & 4);
                        DIAGNO3.bit3 = Convert.ToBoolean(RXBYTES_DRV[4] & 8);
                        DIAGNO3.bit4 = Convert.ToBoolean(RXBYTES_DRV[4] & 16);
                        DIAGNO3.bit5 = Convert.ToBoolean(RXBYTES_DRV[4] & 32);
                        DIAGNO3.bit6 = Convert.ToBoolean(RXBYTES_DRV[4] & 64);
                        DIAGNO3.bit7 = Convert.ToBoolean(RXBYTES_DRV[4] & 128);

                        // While continuity is being acquired, DIAGNO1 bits 0 and 1 classify each
                        // reply. Both clear counts a short circuit, bit 0 alone counts continuity,
                        // and both set counts an open circuit. Bit 1 alone counts nothing. Each
                        // counted reply advances progress1 by one, so the bar needs room for every
                        // counted reply.
                        if (formtestdrv.ACQUISISCI_CONTINUITA)
                        {
                            if (DIAGNO1.bit0 == false && DIAGNO1.bit1 == false) { CONTATORE_CORTOCIRCUITO = CONTATORE_CORTOCIRCUITO + 1; formtestdrv.progress1.Value = formtestdrv.progress1.Value + 1; }
                            if (DIAGNO1.bit0 == true && DIAGNO1.bit1 == false) { CONTATORE_CONTINUITAOK = CONTATORE_CONTINUITAOK + 1; formtestdrv.progress1.Value = formtestdrv.progress1.Value + 1; }
                            if (DIAGNO1.bit1 == true && DIAGNO1.bit0 == true) { CONTATORE_CIRCUITOAPERTO = CONTATORE_CIRCUITOAPERTO + 1; formtestdrv.progress1.Value = formtestdrv.progress1.Value + 1; }

                        }
                        // Pump flow is bytes 5 and 6 run through converti_TITAN and clamped at 0.
                        // It then goes through the nine-slot rank filter over ultimofluxpompa,
                        // with slot 5 as the output, using the same scheme as oil temperature.
                        double fff = Convert.ToInt32(RXBYTES_DRV[5] * 256 + RXBYTES_DRV[6]);
                        storagedata.fluxpompa = converti_TITAN((int) fff);
                        if (storagedata.fluxpompa < 0) storagedata.fluxpompa = 0;           
                        if (storagedata.fluxpompa <= storagedata.old_fluxpompa)
                        {
                            for (int zu = 8; zu > 0; zu -= 1)
                            {
                                ultimofluxpompa[zu] = ultimofluxpompa[zu - 1];
                            }
                            ultimofluxpompa[0] = storagedata.fluxpompa;
                        }
                        else
                        {
                            for (int zu = 0; zu < 8; zu += 1)
                            {
                                ultimofluxpompa[zu] = ultimofluxpompa[zu + 1];
                            }
                            ultimofluxpompa[8] = storagedata.fluxpompa;
                        }
                        Array.Sort(ultimofluxpompa);
                        storagedata.fluxpompa = (float)ultimofluxpompa[5];
                        storagedata.old_fluxpompa = storagedata.fluxpompa;
                        // Efficiency is flow / (InnerVolume / 4) × (4 / VELOCITA) × 8, which
                        // equals 128 × flow / (InnerVolume × VELOCITA), capped at 8. For example,
                        // flow 2 with InnerVolume 20 and VELOCITA 4 gives 2 / 5 = 0.4, then × 1 ×
                        // 8 = 3.2.
                        storagedata.efficiency = (storagedata.fluxpompa / (datipompa.InnerVolume / 4f));
                            storagedata.efficiency = storagedata.efficiency * (4f / VELOCITA)*8;
                            if (storagedata.efficiency > 8) storagedata.efficiency = 8;

                        // Bytes 7 and 8 are run through converti_MACNAUGHT and clamped at 0. The
                        // result feeds the same ultimoflux moving average as the 11-byte layout
                        // and becomes fluxinj, so both sources share one average.
                        double mmm = Convert.ToInt32 (RXBYTES_DRV[7] * 256 + RXBYTES_DRV[8]);
                        float eff = converti_MACNAUGHT((int) mmm);
                        if (eff < 0) eff = 0;
                        for (int i = 0; i < FILTERMAX; i += 1)
                        {
                            ultimoflux[i] = ultimoflux[i + 1];
                        }
                        ultimoflux[FILTERMAX] = eff;
                        double media = 0.0;
                        for (int i = 0; i < FILTERMAX + 1; i += 1) media = media + ultimoflux[i];
                        media = media / (FILTERMAX + 1);
                        storagedata.fluxinj = (float) media;
                        storagedata.old_fluxinj = storagedata.fluxinj;

                    }//testadrv
                    else if (bytesattesi == 8)
                    {
                        // 8-byte layout. It matches the 10-byte one except that it has no bytes 7
                        // and 8. It does not clear ALLARME_COMUNICAZIONE2 and computes neither
                        // efficiency nor injector flow.
                        LUCEDRV = true;
                        formdiagnostica.schedadrv_485_ON = true;
                        counter_allarme_schedadrv = 0;
                        // The XOR of bytes 0 to 6 must equal byte 7, and byte 0 must be 2. On a
                        // mismatch bytesattesi is reset and the method returns.
                        byte CHECKSUM = RXBYTES_DRV[0];
                        for (int i = 1; i < 7; i += 1)
                        {
                            CHECKSUM = (byte)(CHECKSUM ^ RXBYTES_DRV[i]);
                        }

                        if (CHECKSUM == RXBYTES_DRV[7] && RXBYTES_DRV[0] == 2 && VoceMenu3_3.Checked)
                        {
                            DRVcoms = DRVcoms + 1;
                            formlog.rispostaDRV = rispostaCOM2;
                        }
                        if (CHECKSUM != RXBYTES_DRV[7] || RXBYTES_DRV[0] != 2)
                        {
                            bytesattesi = 0;
                            return;
                        }

                        DIAGNO1.bit0 = Convert.ToBoolean(RXBYTES_DRV[2] & 1);
                        DIAGNO1.bit1 = Convert.ToBoolean(RXBYTES_DRV[2] & 2);
                        DIAGNO1.bit2 = Convert.ToBoolean(RXBYTES_DRV[2] & 4);
                        DIAGNO1.bit3 = Convert.ToBoolean(RXBYTES_DRV[2] & 8);
                        DIAGNO1.bit4 = Convert.ToBoolean(RXBYTES_DRV[2] & 16);
                        DIAGNO1.bit5 = Convert.ToBoolean(RXBYTES_DRV[2] & 32);
                        DIAGNO1.bit6 = Convert.ToBoolean(RXBYTES_DRV[2] & 64);
                        DIAGNO1.bit7 = Convert.ToBoolean(RXBYTES_DRV[2] & 128);
                        DIAGNO2.bit0 = Convert.ToBoolean(RXBYTES_DRV[3] & 1);
                        DIAGNO2.bit1 = Convert.ToBoolean(RXBYTES_DRV[3] & 2);
                        DIAGNO2.bit2 = Convert.ToBoolean(RXBYTES_DRV[3] & 4);
                        DIAGNO2.bit3 = Convert.ToBoolean(RXBYTES_DRV[3] & 8);
                        DIAGNO2.bit4 = Convert.ToBoolean(RXBYTES_DRV[3] & 16);
                        DIAGNO2.bit5 = Convert.ToBoolean(RXBYTES_DRV[3] & 32);
                        DIAGNO2.bit6 = Convert.ToBoolean(RXBYTES_DRV[3] & 64);
                        DIAGNO2.bit7 = Convert.ToBoolean(RXBYTES_DRV[3] & 128);
                        DIAGNO3.bit0 = Convert.ToBoolean(RXBYTES_DRV[4] & 1);
                        DIAGNO3.bit1 = Convert.ToBoolean(RXBYTES_DRV[4] & 2);
                        DIAGNO3.bit2 = Convert.ToBoolean(RXBYTES_DRV[4] & 4);
                        DIAGNO3.bit3 = Convert.ToBoolean(RXBYTES_DRV[4] & 8);
                        DIAGNO3.bit4 = Convert.ToBoolean(RXBYTES_DRV[4] & 16);
                        DIAGNO3.bit5 = Convert.ToBoolean(RXBYTES_DRV[4] & 32);
                        DIAGNO3.bit6 = Convert.ToBoolean(RXBYTES_DRV[4] & 64);
                        DIAGNO3.bit7 = Convert.ToBoolean(RXBYTES_DRV[4] & 128);

                        // Continuity is classified the same way as in the 10-byte layout, with
                        // each counted reply advancing progress1.
                        if (formtestdrv.ACQUISISCI_CONTINUITA)
                        {
                            if (DIAGNO1.bit0 == false && DIAGNO1.bit1 == false) { CONTATORE_CORTOCIRCUITO = CONTATORE_CORTOCIRCUITO + 1; formtestdrv.progress1.Value = formtestdrv.progress1.Value + 1; }
                            if (DIAGNO1.bit0 == true && DIAGNO1.bit1 == false) { CONTATORE_CONTINUITAOK = CONTATORE_CONTINUITAOK + 1; formtestdrv.progress1.Value = formtestdrv.progress1.Value + 1; }
                            if (DIAGNO1.bit0 == true && DIAGNO1.bit1 == true) { CONTATORE_CIRCUITOAPERTO = CONTATORE_CIRCUITOAPERTO + 1; formtestdrv.progress1.Value = formtestdrv.progress1.Value + 1; }
                        }
                        
                        // Pump flow goes through converti_TITAN and the same ultimofluxpompa
                        // window as the 10-byte layout, so 8- and 10-byte replies feed one filter.
                        storagedata.fluxpompa = Convert.ToSingle(RXBYTES_DRV[5] * 256 + RXBYTES_DRV[6]);
                        storagedata.fluxpompa = converti_TITAN(storagedata.fluxpompa);
                        if (storagedata.fluxpompa < 0) storagedata.fluxpompa = 0;
                        if (storagedata.fluxpompa <= storagedata.old_fluxpompa)
                        {
                            for (int zu = 8; zu > 0; zu -= 1)
                            {
                                ultimofluxpompa[zu] = ultimofluxpompa[zu - 1];
                            }
                            ultimofluxpompa[0] = storagedata.fluxpompa;
                        }
                        else
                        {
                            for (int zu = 0; zu < 8; zu += 1)
                            {
                                ultimofluxpompa[zu] = ultimofluxpompa[zu + 1];
                            }
                            ultimofluxpompa[8] = storagedata.fluxpompa;
                        }
                        Array.Sort(ultimofluxpompa);
                        storagedata.fluxpompa = (float)ultimofluxpompa[5];
                        storagedata.old_fluxpompa = storagedata.fluxpompa;
                    }//testadrv

                    // Reached only after a valid 8- or 10-byte frame. Rejected frames have already
                    // reset bytesattesi before returning.
                    bytesattesi = 0;


                }//SCHEDA---DRV

            }
            catch (Exception)
            { }
        }
    }
}
