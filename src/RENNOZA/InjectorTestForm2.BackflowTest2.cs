/*
 * Runs a backflow test as a phase machine keyed on FASE_TEST, doing one step per call. Phase 0
 * sets the tolerance band and the countdown, and may wait for an operator answer before starting
 * the pump. Phase 1 waits for rail pressure to settle inside its tolerance. Phase 2 fills the
 * ASKINJ command bytes from the injector and test data. Phase 3 records the measured flow, writes
 * the report row and marks it OK or NOK against the band.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Management;
using System.Security;
using System.Security.Permissions;
using System.Security.Cryptography;

namespace RENNOZA
{
	/// <summary>
	/// Descrizione di riepilogo per InjectorTestForm2.
	/// </summary>
	public partial class InjectorTestForm2 : System.Windows.Forms.Form
	{
		
		public void TEST_BACKFLOW2()
		{
			
			// FASE_TEST persists between calls, so each case either waits or moves the machine to
			// a later phase, or back to 0.
			switch(FASE_TEST)
			{		
					
				case 0:
					
					ConfigureInjectorTest();
					
					label_step.Text = Form1.strManager.GetString("label_step.Text5");
					
					Form1.DRV_OUT1.bit1 = false;
					Form1.DRV_OUT1.bit2 = false;
					
					// FlowRange is a percentage of NominalFlow, so FlowRange 10 with NominalFlow
					// 50 gives range 5 and a band of 45 to 55. Phase 3 reuses this band to judge
					// the result.
					range = (Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].FlowRange / 100f) * Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].NominalFlow;
					
					sogliamin = Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].NominalFlow - range;
					sogliamax = Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].NominalFlow + range;
		
					label_nominal.Text = Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].NominalFlow.ToString("######0.0") + " " + "(mm³/"+ Form1.BASETEMPI + " " +  Form1.strManager.GetString("THOUSANDSTROKES") + ")";
					label_range.Text = Form1.strManager.GetString("label_range.Text") + " " + range.ToString("#########0.0") + " " + "(mm³/"+ Form1.BASETEMPI + " " +  Form1.strManager.GetString("THOUSANDSTROKES") + ")";
	
		            label_nominal_coding.Text = Form1.strManager.GetString("label_step.Text5");
		            label_range_coding.Text = Form1.strManager.GetString("label_step.Text5");
		
		            resultsView.Items[INDICE_TEST].BackColor = System.Drawing.Color.LightGreen;
		
		            // QUANTOMANCA starts as the full adjusting plus measuring time, and the later
		            // phases compare it against these two durations.
		            Form1.QUANTOMANCA =Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].MeasurementTime + Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].AdjustingTime;
		
		            // The speed prompt applies when the RPM option is set on a machine whose name
		            // does not start with "flow", or on a "TT" machine, but never on a machine
		            // ending in "p1", which the next block handles without a prompt.
		            if( ((Form1.APPLICA_RPM1000_FRA_UN_TEST == true && Form1.MACHINE.ToLower().StartsWith("flow")==false) ||  Form1.MACHINE.ToUpper().Substring(0,2) == "TT") && Form1.MACHINE.ToLower().EndsWith("p1") == false )
		            {
		            	chart1.Visible = false;
		            	
						string messaggio = Form1.strManager.GetString("messaggio.Text33") + " " + Form1.VELOCITA.ToString()+ " RPM";
		
		            	Form1.fm.SetMeggage(messaggio);
		            	
		                // Once the speed was confirmed in an earlier test, the answer is forced to
		                // yes so the prompt is skipped.
		                if(VELOCITA1000RPM == true)
		                {
		                    dialogbox = true;
		                    Form1.fm.responso =true;
		                }
		
		                // dialogbox keeps the shared panel from being moved into this form again
		                // on every call while the operator has not yet answered.
		                if(dialogbox==false)
		                {
		                    dialogbox = true;
		                    Form1.fm.panel1.Parent = panel1;
		                    Form1.fm.panel1.Location = new Point(531,44);
		                    Form1.fm.panel1.Size = new Size(545,355);
		                    Form1.fm.panel1.BringToFront();
		                }
		
		                // On a yes answer the panel returns to its owner form, the message is
		                // cleared, and the pump is set up before moving to phase 1.
		                if(Form1.fm.responso == true)
		                {
		                    Form1.fm.responso = false;
		                    Form1.fm.panel1.Parent = Form1.fm;
		
		                    Form1.fm.SetMeggage("");
		
		                    VELOCITA1000RPM = true;
		            		StatusLabel.Text = Form1.strManager.GetString("label_step.Text");
		
		                    Form1.PRESSIONEDAOTTENERE = Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].SettedPressure;
		                    StatusLabel.Visible = true;
		
		                    ConfigurePumpRegulator();
		
		                    Form1.TimeCounters.numero_tests += 1;
		                    Form1.TimeCounters.test_iniettori += 1;
		
		                    FASE_TEST ++;
		                }
		            }
		            // "p1" machines skip the speed prompt and start the pump right away with the
		            // set pressure.
		            if( Form1.MACHINE.ToLower().EndsWith("p1") )
		            {

			           	Form1.PRESSIONEDAOTTENERE = Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].SettedPressure;
	                    VELOCITA1000RPM = true;
		            		
		            	StatusLabel.Text = Form1.strManager.GetString("label_step.Text");
		
		                StatusLabel.Visible = true;
		                    
		                ConfigurePumpRegulator();
		                    
		                Form1.TimeCounters.numero_tests += 1;
		                Form1.TimeCounters.test_iniettori += 1;
		                    
		               	FASE_TEST ++;
		            }
		        break;
				
				case 1:
					
					// When the countdown has already fallen into the measuring window, the
					// pressure wait is abandoned and the test restarts from phase 0 with a fresh
					// configuration.
					if(Form1.QUANTOMANCA < Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].MeasurementTime)
		            {
						ConfigureInjectorTest();
						FASE_TEST = 0;
						break;
					}

					// The pressure counts as settled when presrail is inside PRESSIONEDAOTTENERE
					// plus or minus TOLLERANZAPRESSIONE, with both limits inclusive.
					if(!(Form1.storagedata.presrail < Form1.PRESSIONEDAOTTENERE - Form1.TOLLERANZAPRESSIONE  || Form1.storagedata.presrail > Form1.PRESSIONEDAOTTENERE + Form1.TOLLERANZAPRESSIONE))
		            {
		               StatusLabel.Visible = true;
						FASE_TEST ++;
		            }
		            else
		            {
		            	// While time is left beyond the adjusting window, an out-of-band pressure
		            	// only keeps the machine waiting. After that, it ends the test as
		            	// "Pressure Drop".
		            	if(Form1.QUANTOMANCA < Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].AdjustingTime)
		            	{
		            		if(Form1.storagedata.presrail < Form1.PRESSIONEDAOTTENERE - Form1.TOLLERANZAPRESSIONE  || Form1.storagedata.presrail > Form1.PRESSIONEDAOTTENERE + Form1.TOLLERANZAPRESSIONE)
		                    {
		                         stato_test[INDICE_TEST] = "Pressure Drop";
		                         StatusLabel.Visible = false;
		                         DISATTIVAZIONE_TEST();
		                         MessageBox.Show(Form1.strManager.GetString("lblTEKO.Text"));
		                    }
		                    else
		                    {
		                        StatusLabel.Visible = true;
		                        FASE_TEST ++;
		                    }
		                }
		                else
		                {
		                    StatusLabel.Visible = true;
		                }
		            }
				break;	
					
				case 2:

					// PCINFO1.bit0 stays set through phase 3 and is cleared only when the
					// measurement ends.
					Form1.PCINFO1.bit0 = true;
					
                    // "G1_G2" injectors use the longer layout, with bytes 6 to 19. Every other
                    // type fills bytes 6 to 15, with a different meaning for bytes 12 to 15.
                    if(Form1.datiiniettore[INIETTORE_DA_TESTARE].InjectorType == "G1_G2")
                    {
                        Form1.ASKINJ[6] = 3 + 1;
                        
                        // Byte 7 depends on the manufacturer, and this is the only field in this
                        // layout that does.
                        if(Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer == "IXDALIN")
                        {
                        	Form1.ASKINJ[7] = 2 + 5;
                        }
                        else
                        {
                        	Form1.ASKINJ[7] = 0;
                        }

                        Form1.ASKINJ[8] = 0 + 2;

                        // The product is truncated to a byte, so a HighVoltage of 0.2 gives 200.
                        Form1.ASKINJ[9] = (byte) (Form1.datiiniettore[INIETTORE_DA_TESTARE].HighVoltage * 1000f);

                        // InjectionRate is split into a high byte and a low byte, so 1000 gives 3
                        // and 232.
                        Form1.ASKINJ[10] = (byte) (Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].InjectionRate/256);
                        Form1.ASKINJ[11] = (byte) (Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].InjectionRate%256);

                        // The time is divided by 63.75 and then split into a tens digit and a
                        // units digit. For example, 500 gives 7.84, so byte 12 is 0 and byte 13 is
                        // 7 after truncation.
                        Form1.ASKINJ[12] =(byte) (Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].InRushTime/63.75/10);
                        Form1.ASKINJ[13] = (byte) (Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].InRushTime/63.75%10);

                        Form1.ASKINJ[14] = (byte) ( Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].HoldTime / 63.75/10);
                        Form1.ASKINJ[15] = (byte) ( Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].HoldTime /63.75 %10);

                        // When MOSTRA_TEMPO_DI_APERTURA is set for this injector,
                        // CORREGGI_CICLIMACCHINA runs after the timing bytes above are filled and
                        // before the slope bytes below.
                        if(MOSTRA_TEMPO_DI_APERTURA[INIETTORE_DA_TESTARE] == true)
                        {
                        	Form1.common.CORREGGI_CICLIMACCHINA(INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE);
                        }

                        // The slopes are scaled by dividing by 0.25, so a SlopeUp of 1.5 gives 6.
                        Form1.ASKINJ[16] = (byte) (Form1.datiiniettore[INIETTORE_DA_TESTARE].SlopeUp/0.25f);
                        Form1.ASKINJ[17] = (byte) (Form1.datiiniettore[INIETTORE_DA_TESTARE].SlopeDown/0.25f);
                        Form1.ASKINJ[18] = (byte) Form1.datiiniettore[INIETTORE_DA_TESTARE].InRushLevel;
                        Form1.ASKINJ[19] = (byte) Form1.datiiniettore[INIETTORE_DA_TESTARE].HoldLevel;
                    }
                    else
                    {
                        Form1.ASKINJ[6] = 0 + 15;
                        Form1.ASKINJ[7] = 0 + 6;
                        Form1.ASKINJ[8] = 0 + 2;

                        Form1.ASKINJ[9] = (byte) (Form1.datiiniettore[INIETTORE_DA_TESTARE].HighVoltage * 1000f);
                        Form1.ASKINJ[10] = (byte) (Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].InjectionRate/256);
                        Form1.ASKINJ[11] = (byte) (Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].InjectionRate%256);
                        // In this layout HoldTime goes into bytes 12 and 13, using the same
                        // tens-and-units split as the G1_G2 timing fields.
                        Form1.ASKINJ[12] = (byte) (Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].HoldTime / 63.75/10);
                        Form1.ASKINJ[13] = (byte) ( Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].HoldTime /63.75 %10);

                        if(MOSTRA_TEMPO_DI_APERTURA[INIETTORE_DA_TESTARE] == true)
                        {
                            Form1.common.CORREGGI_CICLIMACCHINA(INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE);
                        }

                        // OnTime is stored counting down from 255, so an OnTime of 127.5 gives 255
                        // - 2 = 253.
                        Form1.ASKINJ[14] = (byte) ( 255 - Form1.datiiniettore[INIETTORE_DA_TESTARE].OnTime /63.75);
                        // OffTime is stored counting down from 128 in steps of 0.25, so an OffTime
                        // of 2 gives 120.
                        Form1.ASKINJ[15] = (byte) (128 - Form1.datiiniettore[INIETTORE_DA_TESTARE].OffTime / 0.25f);
                    }
                    
                    // The bytes are rewritten on every call until the countdown reaches the
                    // measuring window. Then the tolerance chart is prepared and the machine moves
                    // to phase 3.
                    if(Form1.QUANTOMANCA <= Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].MeasurementTime)
                    {
                    	SetupToleranceChart();
                    	FASE_TEST = 3;
                    }
				break;
					
				case 3:
					
					// The measurement is taken when fewer than 2 units of the countdown remain.
					if(Form1.QUANTOMANCA < 2)
		            {
		                Form1.PCINFO1.bit0 = false;
						
						FASE_TEST = 0;

		                StatusLabel.Visible = false;

		                stato_test[INDICE_TEST] = "TEST OK";
		                resultsView.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
		                // The result is the flux reading at the moment this branch runs, not an
		                // average over the measuring window.
		                RISULTATO_TEST[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE] = Form1.storagedata.fluxinj;
		                
		                resultsView.Items[INDICE_TEST].SubItems[6].Text = Form1.storagedata.fluxinj.ToString("0.0#");
		
		                // The report row counter is advanced first, so this test fills the row
		                // after the last one written for this injector.
		                Form1.riga_report[INIETTORE_DA_TESTARE] ++;
		                Form1.datatest[INIETTORE_DA_TESTARE,Form1.riga_report[INIETTORE_DA_TESTARE]].nometest = Form1.strManager.GetString("BackFlow"); 
		                Form1.datatest[INIETTORE_DA_TESTARE,Form1.riga_report[INIETTORE_DA_TESTARE]].valori_nominali = sogliamin.ToString("0.0#") + " ÷ " + sogliamax.ToString("0.0#") + " " + "(mm³/" + Form1.strManager.GetString("thousandstrokes") + ")";
		                Form1.datatest[INIETTORE_DA_TESTARE,Form1.riga_report[INIETTORE_DA_TESTARE]].valori_test = RISULTATO_TEST[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].ToString("0.0#") + " " + "(mm³/" + Form1.strManager.GetString("thousandstrokes") + ")"; 
		                
		                // Both limits of the band are inclusive, so a result exactly equal to
		                // sogliamin or sogliamax counts as OK.
		                if(RISULTATO_TEST[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE] >= sogliamin && RISULTATO_TEST[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE] <= sogliamax)
		                {
		                	resultsView.Items[INDICE_TEST].SubItems[7].Text = "OK";
		                    Form1.datatest[INIETTORE_DA_TESTARE,Form1.riga_report[INIETTORE_DA_TESTARE]].esito =  Form1.strManager.GetString("OK");
		                }
		                else
		                {
		                	resultsView.Items[INDICE_TEST].SubItems[7].Text = "NO";
		                	Form1.datatest[INIETTORE_DA_TESTARE,Form1.riga_report[INIETTORE_DA_TESTARE]].esito =  Form1.strManager.GetString("NOK");
		                }
		            }
				break;
			}
		}
	}
}
