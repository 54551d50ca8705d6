/*
 * Runs a fuel-flow test on one injector as a small state machine on FASE_TEST. Each call runs only
 * the branch for the current phase, so the sequence moves forward over successive calls. Phase 1
 * sets the drive outputs, the pass band and the pressure target, with a different flow for each
 * machine type. Phase 2 waits for rail pressure to settle. Phase 3 fills the Form1.ASKINJ command
 * bytes. Phase 4 reads the flow, writes a report row and, for coded injectors, works out the flow
 * correction. Phase 4 then sets the phase back to 1. All state lives in fields of this form and in
 * static Form1 members, which the phases hand on to one another.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace RENNOZA
{
public partial class forminj_tellevex:Form
{
	public void TEST_MAXIMUMVALUE(){ 
		switch (FASE_TEST)
		{
			// Phase 1 can repeat for the same injector and test. STEP_ATTUALE counts those passes,
			// so the per-pass values are recomputed here each time.
			case 1:
				StartInjectorTest();

				// The ABILITA_KEC and ABILITA_KEP blocks each set one of bit0/bit1 of DRV_OUT2 and
				// clear the other. If both flags are true, KEP runs last and wins, leaving bit0
				// set.
				Form1.DRV_OUT1.bit1=true;
				Form1.DRV_OUT1.bit2=false;
			if(ABILITA_KEC)
			{
				Form1.DRV_OUT2.bit1=true;
				Form1.DRV_OUT2.bit0=false;
			}
			if(ABILITA_KEP)
			{
				Form1.DRV_OUT2.bit0=true;
				Form1.DRV_OUT2.bit1=false;
			}

				// FlowRange is used as a percent of NominalFlow. For example, FlowRange 10 and
				// NominalFlow 50 give a range of 5, so the pass band is 45 to 55.
				range=Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].FlowRange/100*Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].NominalFlow;
				sogliamin=Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].NominalFlow-range;
				sogliamax=Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].NominalFlow+range;

				// Correction step sizes are one twentieth of the largest allowed corrections. For
				// example, a limit of 200 gives a step of 10.
				delphi_STEP_HOLDTIME_MINUS=Convert.ToInt32(delphi_TEST4_MAX_CORREZIONE_NEGATIVO/20);
				delphi_STEP_HOLDTIME_PLUS=Convert.ToInt32(delphi_TEST4_MAX_CORREZIONE_POSITIVO/20);
				
				label_nominal.Text=Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].NominalFlow.ToString("F1")+" [mm3/st]";
				label_range.Text="+/-"+range.ToString("F1")+" [mm3/st]";
				label_nominal_coding.Text="N/A";
				label_range_coding.Text="N/A";
    ResultList.Items[INDICE_TEST].BackColor=Color.LightGreen;
				// MACHINE is compared in upper case. A machine name that matches no case leaves
				// FASE_TEST at 1, so phase 1 runs again on every call.
				switch(Form1.MACHINE.ToUpper())
				{
					case "GEMMA":
						// On this machine the phase goes forward on the first call, with no
						// operator prompt.
						Form1.PRESSIONEDAOTTENERE=Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].SettedPressure;
						
						VELOCITA1000RPM=true;
						StatusLabel.Text="STEP 1";
						StatusLabel.Visible=true;
						SetPumpCurrent();
						// Coded injectors count up one step per pass. Non-coded injectors are
						// pinned to step 1. Step 1 resets the correction to zero, and
						// CORREZIONE_TEST4 keeps a copy of whichever correction applies to this
						// pass.
						STEP_ATTUALE=STEP_ATTUALE+1;
						if(!CODIFICA_INJ[INIETTORE_DA_TESTARE]) STEP_ATTUALE=1;
						label_step.Text=STEP_ATTUALE.ToString();
						if(STEP_ATTUALE==1)
						{
							CORREZIONE_ATTUALE=0;
							StatusLabel.Text="STEP 1";
							StatusLabel.Visible=true;
						}
						else
						{ 
							StatusLabel.Text="UE ->"+STEP_ATTUALE.ToString();
							StatusLabel.Visible=true;
						}
						CORREZIONE_TEST4=CORREZIONE_ATTUALE;
						FASE_TEST+=1; break;
						// The message panel from Form1.fm is moved into this form's panel1. It is
						// set up again on every call until Form1.fm.responso becomes true. The
						// phase goes forward only after that confirmation.
						case "WEST":
							chart1.Visible=false;
							String MEGGASE="Motor speed should be stable "+Form1.VELOCITA.ToString()+" rpm +/- 25 rpm. FMC will be faster than usual to reach the target rpm.";
							Form1.fm.SetMeggage(MEGGASE);
							Form1.fm.panel1.Parent=panel1;
							Form1.fm.panel1.Location=new Point(8,20);
							Form1.fm.panel1.Size=new Size(663,152);
							Form1.fm.panel1.BringToFront();
							if(Form1.fm.responso) 
							{
								// responso is cleared at once so the next pass asks again. The
								// panel is then handed back to Form1.fm.
								Form1.fm.responso=false;
								Form1.fm.panel1.Parent=Form1.fm;
								Form1.fm.SetMeggage("");
								StatusLabel.Text="STEP 1";
								StatusLabel.Visible=true;
								Form1.PRESSIONEDAOTTENERE=Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].SettedPressure;
								SetPumpCurrent();
								STEP_ATTUALE=STEP_ATTUALE+1;
								if(!CODIFICA_INJ[INIETTORE_DA_TESTARE]) STEP_ATTUALE=1;
								label_step.Text=STEP_ATTUALE.ToString();
								if(STEP_ATTUALE==1)
								{
									CORREZIONE_ATTUALE=0;
									StatusLabel.Text="STEP 1";
									StatusLabel.Visible=true;
								}
								else
								{ 
									StatusLabel.Text="UE ->"+STEP_ATTUALE.ToString();
									StatusLabel.Visible=true;
								}
								CORREZIONE_TEST4=CORREZIONE_ATTUALE;
								FASE_TEST+=1; 
							}
						break;
					// The pressure target is set before the message is built, because the message
					// text shows it.
					case "PIERBURG-THELEPHONICS":
						Form1.PRESSIONEDAOTTENERE=Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].SettedPressure;
						
						// The operator prompt appears only on the first pass, while STEP_ATTUALE
						// is 0. Later passes force responso to true so they skip the confirmation.
						if(STEP_ATTUALE==0)
						{
							
							chart1.Visible=false;
							string meggase="Motor speed should be stable "+Form1.VELOCITA.ToString()+" rpm +/- 25 rpm and stable pressure " + Form1.PRESSIONEDAOTTENERE.ToString("F0")+" bar +/- 15 bar. FMC will be faster than usual to reach the target rpm.";
							Form1.fm.SetMeggage(meggase);
							Form1.fm.panel1.Parent=panel1;
							Form1.fm.panel1.Location=new Point(8,20);
							Form1.fm.panel1.Size=new Size(663,152);
							Form1.fm.panel1.BringToFront();
						}
						else
						{
							Form1.fm.responso = true;
						}
						if(Form1.fm.responso)
						{
							Form1.fm.responso=false;
							Form1.fm.panel1.Parent=Form1.fm;
							Form1.fm.SetMeggage("");
							StatusLabel.Text="STEP 1";
							StatusLabel.Visible=true;
							
							SetPumpCurrent();
							STEP_ATTUALE=STEP_ATTUALE+1;
							if(!CODIFICA_INJ[INIETTORE_DA_TESTARE]) STEP_ATTUALE=1;
							label_step.Text=STEP_ATTUALE.ToString();
							if(STEP_ATTUALE==1)
							{
								CORREZIONE_ATTUALE=0;
								StatusLabel.Text="STEP 1";
								StatusLabel.Visible=true;
							}
							else
							{ 
								StatusLabel.Text="UE ->"+STEP_ATTUALE.ToString();
								StatusLabel.Visible=true;
							}
							CORREZIONE_TEST4=CORREZIONE_ATTUALE;
							FASE_TEST+=1; 
						}
						break;
				}
				break;
			// Phase 2 waits for rail pressure. Both counters go up on every call spent in this
			// phase, not once per test.
			case 2:

            Form1.TimeCounters.numero_tests += 1;
            Form1.TimeCounters.test_iniettori += 1;

            // The accept band is strictly inside the target ±16. For a target of 1600, values 1585
            // to 1615 pass at once.
            if (Form1.storagedata.presrail > Form1.PRESSIONEDAOTTENERE - 16 && Form1.storagedata.presrail < Form1.PRESSIONEDAOTTENERE + 16)
            {
                FASE_TEST += 1;

            }

            else
            {
                // Before QUANTOMANCA drops below progressBar1.Maximum minus AdjustingTime, an
                // unsettled pressure just waits. After that point it is checked again.
                if (Form1.QUANTOMANCA < progressBar1.Maximum - Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].AdjustingTime)
                {
                    // A pressure exactly on the ±16 edge fails the strict check above but is not
                    // outside here, so the else branch lets the test go on.
                    if (Form1.storagedata.presrail < Form1.PRESSIONEDAOTTENERE - 16 || Form1.storagedata.presrail > Form1.PRESSIONEDAOTTENERE + 16)
                    {
                        // The abort returns without changing FASE_TEST, after DISATTIVAZIONE_TEST
                        // and a blocking message box.
                        stato_test[INDICE_TEST] = "NOT EXECUTED (PRESSURE OUT RANGE)";
                        StatusLabel.Visible = false;
                        DISATTIVAZIONE_TEST();
                        MessageBox.Show("Pressure out of range. New pressure setting has been required.");
                        return;
                    }
                    else { StatusLabel.Visible = false; FASE_TEST += 1; }

                }
            }
            break;
			case 3:
				// PCINFO1.bit0 stays set for the whole of phase 3. Phase 4 clears it once the flow
				// has been read.
				Form1.PCINFO1.bit0=true;
				if (CODIFICA_INJ[INIETTORE_DA_TESTARE]) {CodingStatusLabel.Text="HOLDTIME: "; label_tempoapertura.Text=Form1.DecimalToBase(CORREZIONE_ATTUALE+315,5); } else { CodingStatusLabel.Text="HOLDTIME: "; }
                // The layout of ASKINJ depends on InjectorType. In this layout the corrected hold
                // time goes in bytes 12/13. In the other layout it goes in bytes 0/11.
                if (Form1.datiiniettore[INIETTORE_DA_TESTARE].InjectorType == "DISTANCE CONTROLLED SERVOASSIST")
                { 
                Form1.ASKINJ[6]=(byte)Form1.datiiniettore[INIETTORE_DA_TESTARE].CodeDistance;
                    if (Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer== "IXDALIN") Form1.ASKINJ[7] =(byte)Form1.datiiniettore[INIETTORE_DA_TESTARE].CodeFluid;
                    else Form1.ASKINJ[7] = (byte)0;
				Form1.ASKINJ[8]=(byte)Form1.datiiniettore[INIETTORE_DA_TESTARE].CodeDiameter; 
                Form1.ASKINJ[9]=(byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].HighVoltage*100); 
                // Values that span 16 bits are split into a high byte (/256) and a low byte
                // (%256). For example, an InjectionRate of 3.5 becomes 350, giving byte 10 = 1 and
                // byte 5 = 94.
                Form1.ASKINJ[10]=(byte)((Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].InjectionRate*100)/256);
				Form1.ASKINJ[5]=(byte)((Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].InjectionRate*100)%256); 
                Form1.ASKINJ[0]=(byte)(Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].InRushTime/Form1.BASETEMPI/256); 
                Form1.ASKINJ[11]= (byte)(Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].InRushTime/Form1.BASETEMPI%256); 
                // The current correction is added to HoldTime before it is scaled by BASETEMPI.
                // This is how each coding pass changes the injection.
                Form1.ASKINJ[12] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI / 256);
                Form1.ASKINJ[13] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI % 256);
                if (MOSTRA_TEMPO_DI_APERTURA[INIETTORE_DA_TESTARE]) Form1.common.CORREGGI_CICLIMACCHINA(INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE);
                // The slope values are scaled down by 50 so each fits in one byte.
                Form1.ASKINJ[14]=(byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].SlopeUp/50); 
                Form1.ASKINJ[15]=(byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].SlopeDown/50); 
                Form1.ASKINJ[16]=(byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].InRushLevel); 
                Form1.ASKINJ[17]=(byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].HoldLevel); 
				} 
				else 
				{
					// The filter and slope codes take bytes 6 and 7, which the other layout uses
					// for distance and fluid.
					Form1.ASKINJ[6]=(byte)Form1.datiiniettore[INIETTORE_DA_TESTARE].CodeFilter;
					Form1.ASKINJ[7]=(byte)Form1.datiiniettore[INIETTORE_DA_TESTARE].CodeSlope; 
					Form1.ASKINJ[8]=(byte)Form1.datiiniettore[INIETTORE_DA_TESTARE].CodeDiameter; 
                Form1.ASKINJ[9]=(byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].HighVoltage*100); 
                Form1.ASKINJ[10]=(byte)((Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].InjectionRate*100)/256);
                Form1.ASKINJ[5]=(byte)((Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].InjectionRate*100)%256); 
                // The corrected hold time goes here in bytes 0 and 11, with the high byte in 0.
                Form1.ASKINJ[0]=(byte)((Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI / 256);
				Form1.ASKINJ[11]=(byte)((Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI % 256);
				// SplitPair takes both bytes by reference, so it can rewrite the pair after they
				// have been written.
				if (MOSTRA_TEMPO_DI_APERTURA[INIETTORE_DA_TESTARE]) PairCodec.SplitPair(ref Form1.ASKINJ[0],ref Form1.ASKINJ[11]);
                Form1.ASKINJ[12]=(byte)((320-(Form1.datiiniettore[INIETTORE_DA_TESTARE].OnTime/Form1.BASETEMPI))); 
				Form1.ASKINJ[13]=(byte)(25 -(Form1.datiiniettore[INIETTORE_DA_TESTARE].OffTime/50)); 
				}
				// Until QUANTOMANCA reaches MeasurementTime, every call rebuilds the same command
				// bytes. The chart strip is set up once, just before moving to phase 4.
				if (Form1.QUANTOMANCA <= Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].MeasurementTime) {

            SetupChartStrip();
					FASE_TEST+=1;}
				break;
			case 4:
				// The flow is read only when QUANTOMANCA is below 3. Earlier calls leave the phase
				// unchanged.
				if(Form1.QUANTOMANCA>=3) break;
					stato_test[INDICE_TEST]="IN PROGRESS"; 
					ResultList.Items[INDICE_TEST].BackColor=Color.LightSkyBlue;
					StatusLabel.Visible=false;
					Form1.PCINFO1.bit0=false;
					// The measured flow is stored for this injector and test and shown in column 7
					// of ResultList.
					RISULTATO_TEST[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE]=Form1.storagedata.fluxinj; 
					ResultList.Items[INDICE_TEST].SubItems[7].Text=Form1.storagedata.fluxinj.ToString("F1"); 
					// Step 3 is the first pass after the step is set to 2 below. Its flow is kept
					// as a string and used in the TELLEVEX report line.
					if (STEP_ATTUALE==3) Form1.common.portata_iniziale=Form1.storagedata.fluxinj.ToString("F1");
					// The report row index goes up before it is written, so each pass through
					// phase 4 adds a new FUEL FLOW row.
					Form1.riga_report[INIETTORE_DA_TESTARE]+=1; 
					Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].nometest="FUEL FLOW";
				if (!CODIFICA_INJ[INIETTORE_DA_TESTARE])
				{
					// Non-coded injectors are judged against the phase 1 band, with both ends
					// included.
					Form1.datatest[INIETTORE_DA_TESTARE,Form1.riga_report[INIETTORE_DA_TESTARE]].valori_nominali=(sogliamin).ToString("F1")+" << F >> "+(sogliamax).ToString("F1")+" [mm3/st]";
					Form1.datatest[INIETTORE_DA_TESTARE,Form1.riga_report[INIETTORE_DA_TESTARE]].valori_test=(RISULTATO_TEST[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE]).ToString("F1")+" [mm3/st]"; 
				if(RISULTATO_TEST[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE]>= sogliamin && RISULTATO_TEST[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE]<= sogliamax)
				{ResultList.Items[INDICE_TEST].SubItems[8].Text="PASSED"; Form1.datatest[INIETTORE_DA_TESTARE,Form1.riga_report[INIETTORE_DA_TESTARE]].esito="PASSED";}
				else { ResultList.Items[INDICE_TEST].SubItems[8].Text="FAILED"; Form1.datatest[INIETTORE_DA_TESTARE,Form1.riga_report[INIETTORE_DA_TESTARE]].esito="FAILED"; }
				}
				
				// The delta is nominal minus measured. For example, nominal 50 and measured 53.2
				// give -3.2.
				IMA_DELTA4 = (Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE]);
				if (CODIFICA_INJ[INIETTORE_DA_TESTARE])
				{ 	Form1.datatest[INIETTORE_DA_TESTARE,Form1.riga_report[INIETTORE_DA_TESTARE]].codifica = IMA_DELTA4.ToString("F1");

					// A CodingFlowRange above 20 is used as an absolute ± band in mm3/st.
					// Otherwise the coding band is the same percent band as in phase 1.
					if (Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].CodingFlowRange>20)
					{
						ottimalemin = Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].NominalFlow - Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].CodingFlowRange;
						ottimalemax = Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].NominalFlow + Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].CodingFlowRange;
					}
					else
					{
						ottimalemin = (Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].FlowRange / 100) * Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow; 
						ottimalemin = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - ottimalemin;
						ottimalemax = (Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].FlowRange / 100) * Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow; 
						ottimalemax = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow + ottimalemax;
					}
					// Manufacturers other than these two get only the codifica text written above.
					switch (Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer.ToUpper())
					{

						case "IXDALIN":
							{
								Form1.datatest[INIETTORE_DA_TESTARE,Form1.riga_report[INIETTORE_DA_TESTARE]].valori_nominali=(sogliamin).ToString("F1")+" << F >> "+(sogliamax).ToString("F1")+" [mm3/st]";
								Form1.datatest[INIETTORE_DA_TESTARE,Form1.riga_report[INIETTORE_DA_TESTARE]].valori_test=(RISULTATO_TEST[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE]).ToString("F1")+" [mm3/st]"; 

								// Only when CodingFlowRange is above 20 is the value sent to
								// SetIxdalinValue clamped to ±CodingFlowRange. The report keeps the
								// unclamped value. For example, a limit of 25 turns -30.0 into
								// -25.
								if(Math.Abs(IMA_DELTA4)>Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].CodingFlowRange && Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].CodingFlowRange>20)
								{ Form1.datatest[INIETTORE_DA_TESTARE,Form1.riga_report[INIETTORE_DA_TESTARE]].codifica=IMA_DELTA4.ToString("F1")+" [mm3/st] - (OUTSIDE RANGE!!!)"; ComputeOptimalRange(); if(IMA_DELTA4>0)IMA_DELTA4=Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].CodingFlowRange;else IMA_DELTA4=-Form1.datitest[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE].CodingFlowRange; }
								else 
								{ Form1.datatest[INIETTORE_DA_TESTARE,Form1.riga_report[INIETTORE_DA_TESTARE]].codifica=IMA_DELTA4.ToString("F1"); }
								// SetIxdalinValue gets the delta after any clamping above.
								SetIxdalinValue(IMA_DELTA4);
								// Both outcomes set STEP_ATTUALE to 2. A flow outside the band
								// also sets CODING_IMPOSSIBLE for this injector.
								if((RISULTATO_TEST[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE]>=  ottimalemin 
									&& RISULTATO_TEST[INIETTORE_DA_TESTARE,TEST_DA_ESEGUIRE]<= ottimalemax) )
								{
									   stato_test[INDICE_TEST]="IN PROGRESS";
									ResultList.Items[INDICE_TEST].BackColor=Color.LightSkyBlue;
									ResultList.Items[INDICE_TEST].SubItems[7].Text=Form1.storagedata.fluxinj.ToString("F1"); 
									STEP_ATTUALE=2;

											ResultList.Items[INDICE_TEST].SubItems[9].Text="INJECTOR CODED"; 
										Form1.datatest[INIETTORE_DA_TESTARE,Form1.riga_report[INIETTORE_DA_TESTARE]].esito="INJECTOR CODED";
								} 
								else 
								{
									stato_test[INDICE_TEST]="IN PROGRESS";
									ResultList.Items[INDICE_TEST].BackColor=Color.LightSkyBlue;
									CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE]=true;
									ResultList.Items[INDICE_TEST].SubItems[7].Text=Form1.storagedata.fluxinj.ToString("F1"); 
									STEP_ATTUALE=2;

										ResultList.Items[INDICE_TEST].SubItems[9].Text="FLOW OUT OF RANGE"; 
									Form1.datatest[INIETTORE_DA_TESTARE,Form1.riga_report[INIETTORE_DA_TESTARE]].esito="FLOW OUT OF RANGE";
								
								}
							}
							break;
                        case "TELLEVEX":
                            {
                                // The report shows the coding band, and both the initial and the
                                // current flow.
                                Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_nominali = (ottimalemin).ToString("F1") + " << F >> " + (ottimalemax).ToString("F1") + " [mm3/st]";
                                Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_test = Form1.common.portata_iniziale + "  - " + (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE]).ToString("F1") + " [mm3/st]";
                                if ((RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] >= ottimalemin
                                        && RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] <= ottimalemax))
                                {
                                    stato_test[INDICE_TEST] = "IN PROGRESS";
                                    ResultList.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
                                    STEP_ATTUALE = 2;
                                    ResultList.Items[INDICE_TEST].SubItems[7].Text = Form1.storagedata.fluxinj.ToString("F1");
                                    ResultList.Items[INDICE_TEST].SubItems[9].Text = "INJECTOR CODED";
                                    Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "INJECTOR CODED";
                                }
                                else
                                {
                                    // If the flow is outside the band, STEP_ATTUALE is not changed
                                    // here and no outcome is written. AdjustCorrectionStep handles
                                    // that case.
                                    AdjustCorrectionStep();
                                }
                            }
                            break;
					}
				}
                // Non-coded injectors are always set to step 2 and show their flow. Phase 1 then
                // pins them back to step 1.
                if (!CODIFICA_INJ[INIETTORE_DA_TESTARE])
                {
                    stato_test[INDICE_TEST] = "IN PROGRESS"; ResultList.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
				STEP_ATTUALE=2;
				ResultList.Items[INDICE_TEST].SubItems[7].Text=Form1.storagedata.fluxinj.ToString("F1"); 
                }
				// Going back to phase 1 starts the next pass. For a coded injector, phase 1 moves
				// STEP_ATTUALE on by one, so a step of 2 set here becomes 3.
				FASE_TEST=1;
				break;
		}
	}
	}
}
