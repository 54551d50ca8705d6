/*
 * Runs a preinjection flow test on one injector as a phase machine keyed by FASE_TEST: each call
 * does the work of the current phase, then either stays in it or moves on. Phase 1 sets the drive
 * outputs, the flow tolerance band and the step counter, behind a gate that depends on the machine
 * type. Phase 2 waits for rail pressure to settle near Form1.PRESSIONEDAOTTENERE. Phase 3 fills
 * the Form1.ASKINJ drive parameters until measurement starts. Phase 4 waits for Form1.QUANTOMANCA
 * to run out, then records the flow, writes a report row, judges it and sets FASE_TEST back to 1.
 */
#pragma warning disable 1591
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace RENNOZA
{
	public partial class forminj_tellevex : Form
	{
		/// <summary>
		/// Does the work of the current phase only. The caller must call it repeatedly for the test
		/// to progress, because waiting is done by returning without changing FASE_TEST.
		/// </summary>
		public void TEST_PREINJECTION()
		{
			switch (FASE_TEST)
			{
				case 1:
					StartInjectorTest();
					Form1.DRV_OUT1.bit1 = true;
					Form1.DRV_OUT1.bit2 = false;
					// If ABILITA_KEC and ABILITA_KEP are both true, the KEP block runs second and
					// wins, leaving DRV_OUT2.bit0 true and bit1 false.
					if (ABILITA_KEC)
					{
						Form1.DRV_OUT2.bit1 = true;
						Form1.DRV_OUT2.bit0 = false;
					}
					if (ABILITA_KEP)
					{
						Form1.DRV_OUT2.bit0 = true;
						Form1.DRV_OUT2.bit1 = false;
					}
					// The acceptance band is NominalFlow plus or minus range, where range is
					// FlowRange, scaled by a constant, times NominalFlow. Phase 4 judges uncoded
					// injectors against sogliamin and sogliamax.
					range = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].FlowRange / NumericConstants.GetFloat(10) * Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow;
					sogliamin = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - range;
					sogliamax = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow + range;
					// Convert.ToInt32 on a float rounds to the nearest integer, with ties going to
					// the even value, rather than truncating.
					delphi_STEP_HOLDTIME_MINUS = Convert.ToInt32(delphi_TEST2_MAX_CORREZIONE_NEGATIVO / NumericConstants.GetFloat(48));
					delphi_STEP_HOLDTIME_PLUS = Convert.ToInt32(delphi_TEST2_MAX_CORREZIONE_POSITIVO / NumericConstants.GetFloat(48));
					label_nominal.Text = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow.ToString("f2") + " cc";
					label_range.Text = "(\x00b1" + range.ToString("f2") + " cc)";
					label_nominal_coding.Text = "-";
					label_range_coding.Text = "-";
					ResultList.Items[INDICE_TEST].BackColor = Color.LightGreen;
					// Phase 1 is left only through one of the three machine branches. With any
					// other Form1.MACHINE value, FASE_TEST never advances.
					if (Form1.MACHINE.ToUpper() == "MTSE")
					{
						Form1.PRESSIONEDAOTTENERE = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].SettedPressure;
						VELOCITA1000RPM = true;
						StatusLabel.Text = "preinjection";
						StatusLabel.Visible = true;
						SetPumpCurrent();
						// STEP_ATTUALE counts measurements within one coding run. It enters at 0
						// for a new run and becomes 1; after a FIAT retry it is still nonzero and
						// becomes 2, 3 and so on. Uncoded injectors are pinned to 1.
						STEP_ATTUALE += 1;
						if (CODIFICA_INJ[INIETTORE_DA_TESTARE] == false)
						{
							STEP_ATTUALE = 1;
						}
						label_step.Text = STEP_ATTUALE.ToString();
						// The first step starts from zero correction. Later steps keep the
						// CORREZIONE_ATTUALE left by the previous adjustment.
						if (STEP_ATTUALE == 1)
						{
							CORREZIONE_ATTUALE = 0;
							StatusLabel.Text = "preinjection";
							StatusLabel.Visible = true;
						}
						else
						{
							StatusLabel.Text = "test";
							StatusLabel.Visible = true;
						}
						// CORREZIONE_TEST2 snapshots the correction that this measurement will
						// use.
						CORREZIONE_TEST2 = CORREZIONE_ATTUALE;
						FASE_TEST += 1;
					}
					// On MTSP the phase waits until Form1.fm.responso is true. Until then this
					// block is skipped and phase 1 repeats on the next call.
					if (Form1.MACHINE.ToUpper() == "MTSP" && Form1.fm.responso)
					{
						Form1.fm.panel1.Parent = Form1.fm;
						Form1.fm.SetMeggage("");
						StatusLabel.Text = "preinjection";
						StatusLabel.Visible = true;
						Form1.PRESSIONEDAOTTENERE = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].SettedPressure;
						SetPumpCurrent();
						STEP_ATTUALE += 1;
						if (CODIFICA_INJ[INIETTORE_DA_TESTARE] == false)
						{
							STEP_ATTUALE = 1;
						}
						label_step.Text = STEP_ATTUALE.ToString();
						if (STEP_ATTUALE == 1)
						{
							CORREZIONE_ATTUALE = 0;
							StatusLabel.Text = "preinjection";
							StatusLabel.Visible = true;
						}
						else
						{
							StatusLabel.Text = "test";
							StatusLabel.Visible = true;
						}
						CORREZIONE_TEST2 = CORREZIONE_ATTUALE;
						FASE_TEST += 1;
					}
					if (Form1.MACHINE.ToUpper() == "MTSG")
					{
						Form1.PRESSIONEDAOTTENERE = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].SettedPressure;
						// On MTSG the first step shows the operator message and docks
						// Form1.fm.panel1 inside this form's panel1. Later steps set responso
						// themselves, so a retry proceeds without a prompt.
						if (STEP_ATTUALE == 0)
						{
							chart1.Visible = false;
							string str;
							// This prompt is rebuilt and shown again on every call until responso
							// turns true.
							str = "Reference point" + "\r\n" + "speed max " + Form1.VELOCITA.ToString() + "rpm start rail pressure: " + Form1.PRESSIONEDAOTTENERE.ToString("f0") + "bar" + "\r\n" + "Please balance the load and open the cylinder at 100%";
							Form1.fm.SetMeggage(str);
							Form1.fm.panel1.Parent = panel1;
							Form1.fm.panel1.Location = new Point(NumericConstants.GetInt(531), NumericConstants.GetInt(44));
							Form1.fm.panel1.Size = new Size(NumericConstants.GetInt(545), NumericConstants.GetInt(355));
							Form1.fm.panel1.BringToFront();
						}
						else
						{
							Form1.fm.responso = true;
						}

						if (Form1.fm.responso)
						{
							// responso is cleared here so the next MTSG run prompts again.
							Form1.fm.responso = false;
							Form1.fm.panel1.Parent = Form1.fm;
							Form1.fm.SetMeggage("");
							StatusLabel.Text = "preinjection";
							StatusLabel.Visible = true;
							SetPumpCurrent();
							STEP_ATTUALE += 1;
							if (CODIFICA_INJ[INIETTORE_DA_TESTARE] == false)
							{
								STEP_ATTUALE = 1;
							}
							label_step.Text = STEP_ATTUALE.ToString();
							if (STEP_ATTUALE == 1)
							{
								CORREZIONE_ATTUALE = 0;
								StatusLabel.Text = "preinjection";
								StatusLabel.Visible = true;
							}
							else
							{
								StatusLabel.Text = "test";
								StatusLabel.Visible = true;
							}
							CORREZIONE_TEST2 = CORREZIONE_ATTUALE;
							FASE_TEST += 1;
						}
					}
					break;
				case 2:
					{
						Form1.TimeCounters.numero_tests++;
						Form1.TimeCounters.test_iniettori++;
						// The tolerance around the target pressure is strict on both sides. In
						// band, the test moves straight on to phase 3.
						if (Form1.storagedata.presrail > Form1.PRESSIONEDAOTTENERE - NumericConstants.GetDouble(16) && Form1.storagedata.presrail < Form1.PRESSIONEDAOTTENERE + NumericConstants.GetDouble(16))
						{
							FASE_TEST += 1;
							break;
						}
						// QUANTOMANCA counts down from progressBar1.Maximum. While the elapsed
						// part is no more than AdjustingTime, the phase just waits. For example,
						// with Maximum 60 and AdjustingTime 10, it waits while QUANTOMANCA is 50
						// or more.
						if (Form1.QUANTOMANCA >= (progressBar1.Maximum - Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].AdjustingTime))
						{
							break;
						}
						// Once the adjusting time has passed with the pressure still outside the
						// band, the test is abandoned through DISATTIVAZIONE_TEST and the operator
						// is warned.
						if (Form1.storagedata.presrail < Form1.PRESSIONEDAOTTENERE - NumericConstants.GetDouble(16) || Form1.storagedata.presrail > Form1.PRESSIONEDAOTTENERE + NumericConstants.GetDouble(16))
						{
							this.stato_test[INDICE_TEST] = "Test criticality on the rail pressure";
							StatusLabel.Visible = false;
							DISATTIVAZIONE_TEST();
							MessageBox.Show("Test criticality on the rail pressure... Something is not working well with the pressure control, check it out!");
							break;
						}
						// This step is reached only when the pressure sits exactly on a band edge,
						// which is neither strictly inside nor strictly outside.
						StatusLabel.Visible = false;
						FASE_TEST += 1;
						break;
					}
				case 3:
					// PCINFO1.bit0 stays set for the whole of phases 3 and 4 and is cleared when
					// the measurement completes.
					Form1.PCINFO1.bit0 = true;
					if (CODIFICA_INJ[INIETTORE_DA_TESTARE])
					{
						CodingStatusLabel.Text = "å Opening time:";
						// The label shows CORREZIONE_ATTUALE plus a fixed offset, converted by
						// Form1.DecimalToBase.
						label_tempoapertura.Text = Form1.DecimalToBase(CORREZIONE_ATTUALE + NumericConstants.GetInt(330), NumericConstants.GetInt(5));
					}
					else
					{
						CodingStatusLabel.Text = "Ä Hold Time:";
					}
					// Both this and the Manufacturer check below are exact, case-sensitive string
					// comparisons, unlike the upper-cased manufacturer switch in phase 4.
					if (Form1.datiiniettore[INIETTORE_DA_TESTARE].InjectorType == "Fixed Rail Delphi") //fixed rail delphi
					{
						Form1.ASKINJ[2] = (byte)NumericConstants.GetInt(19);

						if (Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer == "Fiat") //delphi fiat
						{
							Form1.ASKINJ[3] = 4;
						}
						else
						{
							Form1.ASKINJ[3] = (byte)NumericConstants.GetInt(0);
						}

						Form1.ASKINJ[4] = 1;
						Form1.ASKINJ[5] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].HighVoltage * NumericConstants.GetFloat(60));
						// Each pair of bytes holds one value split by the same divisor, with the
						// quotient in the first byte and the remainder in the second.
						Form1.ASKINJ[NumericConstants.GetInt(10)] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * 5) / NumericConstants.GetInt(4));
						Form1.ASKINJ[NumericConstants.GetInt(5)] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * 5) % NumericConstants.GetInt(4));
						// Times are first converted to Form1.BASETEMPI ticks. The float remainder
						// can carry a fraction, which the byte cast drops.
						Form1.ASKINJ[NumericConstants.GetInt(0)] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI) / NumericConstants.GetFloat(61));
						Form1.ASKINJ[NumericConstants.GetInt(11)] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI) % NumericConstants.GetFloat(61));
						// The hold time sent includes CORREZIONE_ATTUALE, which is how a coding
						// correction changes what the injector receives.
						Form1.ASKINJ[NumericConstants.GetInt(12)] = (byte)(((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI) / NumericConstants.GetFloat(61));
						Form1.ASKINJ[NumericConstants.GetInt(13)] = (byte)(((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI) % NumericConstants.GetFloat(61));

						if (MOSTRA_TEMPO_DI_APERTURA[INIETTORE_DA_TESTARE])
						{
							Form1.common.CORREGGI_CICLIMACCHINA(INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE);
						}

						Form1.ASKINJ[NumericConstants.GetInt(14)] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].SlopeUp / NumericConstants.GetDouble(25));
						Form1.ASKINJ[NumericConstants.GetInt(15)] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].SlopeDown / NumericConstants.GetDouble(25));
						Form1.ASKINJ[NumericConstants.GetInt(16)] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].InRushLevel);
						Form1.ASKINJ[NumericConstants.GetInt(17)] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].HoldLevel);
					}
					else
					{
						Form1.ASKINJ[2] = (byte)NumericConstants.GetInt(15);
						Form1.ASKINJ[3] = 2;
						Form1.ASKINJ[4] = 1;
						Form1.ASKINJ[5] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].HighVoltage * NumericConstants.GetFloat(60));
						Form1.ASKINJ[NumericConstants.GetInt(10)] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * 5) / NumericConstants.GetInt(4));
						Form1.ASKINJ[NumericConstants.GetInt(5)] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * 5) % NumericConstants.GetInt(4));
						Form1.ASKINJ[NumericConstants.GetInt(0)] = (byte)(((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI) / NumericConstants.GetFloat(61));
						Form1.ASKINJ[NumericConstants.GetInt(11)] = (byte)(((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI) % NumericConstants.GetFloat(61));

						if (MOSTRA_TEMPO_DI_APERTURA[INIETTORE_DA_TESTARE])
						{
							// SplitPair takes both hold-time bytes by ref and may rewrite them in
							// place before they are sent.
							PairCodec.SplitPair(ref Form1.ASKINJ[NumericConstants.GetInt(0)], ref Form1.ASKINJ[NumericConstants.GetInt(11)]);
						}

						// On and off times are stored as a constant minus the time, not as the
						// time itself.
						Form1.ASKINJ[NumericConstants.GetInt(12)] = (byte)(NumericConstants.GetFloat(61) - Form1.datiiniettore[INIETTORE_DA_TESTARE].OnTime / Form1.BASETEMPI);
						Form1.ASKINJ[NumericConstants.GetInt(13)] = (byte)(NumericConstants.GetDouble(12) - Form1.datiiniettore[INIETTORE_DA_TESTARE].OffTime / NumericConstants.GetDouble(25));
					}

					// ASKINJ is rewritten on every call in this phase. The chart starts and the
					// phase advances once the remaining time is down to MeasurementTime.
					if (Form1.QUANTOMANCA <= Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].MeasurementTime)
					{
						SetupChartStrip();
						FASE_TEST += 1;
					}
					break;
				case 4:
					// The recorded flow is whatever Form1.storagedata.fluxinj holds when the
					// countdown drops below 1.
					if (Form1.QUANTOMANCA < 1)
					{
						this.stato_test[INDICE_TEST] = "eseguito";
						ResultList.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
						StatusLabel.Visible = false;
						Form1.PCINFO1.bit0 = false;
						RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] = Form1.storagedata.fluxinj;
						ResultList.Items[INDICE_TEST].SubItems[2].Text = Form1.storagedata.fluxinj.ToString("f2");
						// The first step's flow is kept as text. The FIAT report later prints it
						// alongside the final flow.
						if (STEP_ATTUALE == 1)
						{
							Form1.common.portata_iniziale = Form1.storagedata.fluxinj.ToString("f2");
						}
						// Each completed measurement gets its own report row, so a FIAT run with
						// retries leaves one row per step.
						Form1.riga_report[INIETTORE_DA_TESTARE]++;
						Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].nometest = "No coding";
						if (CODIFICA_INJ[INIETTORE_DA_TESTARE] == false)
						{
							Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_nominali = sogliamin.ToString("f2") + " - " + sogliamax.ToString("f2") + " cc";
							Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_test = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("f2") + " cc";
							// Both bounds are inclusive.
							if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] >= sogliamin && RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] <= sogliamax)
							{
								ResultList.Items[INDICE_TEST].SubItems[3].Text = "OK";
								Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "OK";
							}
							else
							{
								ResultList.Items[INDICE_TEST].SubItems[3].Text = "KO";
								Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "KO";
							}
						}
						// IMA_DELTA2 is the nominal flow minus the measured flow, so
						// under-delivery is positive. For example, nominal 10.00 cc and measured
						// 9.40 cc give 0.60.
						IMA_DELTA2 = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE];

						if (CODIFICA_INJ[INIETTORE_DA_TESTARE] == true) //il test prevede la codifica
						{
							Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].codifica = IMA_DELTA2.ToString("f2");
							// A CodingFlowRange above the constant gives an absolute band of
							// NominalFlow plus or minus CodingFlowRange. Otherwise the band falls
							// back to the same relative band used for sogliamin and sogliamax.
							if (Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange > NumericConstants.GetFloat(19))
							{
								ottimalemin = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange;
								ottimalemax = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow + Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange;

							}
							else
							{
								ottimalemin = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].FlowRange / NumericConstants.GetFloat(10) * Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow;
								ottimalemin = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - ottimalemin;
								ottimalemax = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].FlowRange / NumericConstants.GetFloat(10) * Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow;
								ottimalemax = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow + ottimalemax;
							}
							// Manufacturers other than IXDALIN and FIAT get no coding verdict or
							// reset here.
							switch (Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer.ToUpper())
							{
								case "IXDALIN":

									Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_nominali = sogliamin.ToString("f2") + " - " + sogliamax.ToString("f2") + " cc";
									Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_test = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("f2") + " cc";
									// A IXDALIN deviation wider than the coding band is capped at
									// plus or minus CodingFlowRange before it is sent. The report
									// text keeps the uncapped value.
									if (Math.Abs(IMA_DELTA2) > Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange && Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange > NumericConstants.GetFloat(19))
									{
										Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].codifica = IMA_DELTA2.ToString("f2") + " cc (too much)";
										ComputeOptimalRange();
										// The sign of the capped value follows the comparison of
										// IMA_DELTA2 with a constant: above it the cap is
										// +CodingFlowRange, otherwise it is -CodingFlowRange.
										if (IMA_DELTA2 > NumericConstants.GetFloat(8))
										{
											IMA_DELTA2 = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange;
										}
										else
										{
											IMA_DELTA2 = -Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange;
										}
									}
									else
									{
										Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].codifica = IMA_DELTA2.ToString("f2");
									}
									// SetIxdalinValue receives the possibly capped deviation, not
									// the measured one.
									SetIxdalinValue(IMA_DELTA2);
									if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] >= ottimalemin && RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] <= ottimalemax)
									{
										this.stato_test[INDICE_TEST] = "eseguito";
										ResultList.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
										ResultList.Items[INDICE_TEST].SubItems[2].Text = Form1.storagedata.fluxinj.ToString("f2");
										STEP_ATTUALE = 0;
										ResultList.Items[INDICE_TEST].SubItems[4].Text = "OK";
										Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "OK";

									}
									else
									{
										this.stato_test[INDICE_TEST] = "eseguito";
										ResultList.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
										// IXDALIN gets a single coding measurement. Out of the
										// optimal band it is marked impossible instead of retried.
										CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
										ResultList.Items[INDICE_TEST].SubItems[2].Text = Form1.storagedata.fluxinj.ToString("f2");
										STEP_ATTUALE = 0;
										ResultList.Items[INDICE_TEST].SubItems[4].Text = "KO";
										Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "KO";
									}
									break;
								case "FIAT":

									// The FIAT report shows the coding band instead of the
									// acceptance band, and the test value reads as the initial
									// flow plus the current flow.
									Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_nominali = ottimalemin.ToString("f2") + " - " + ottimalemax.ToString("f2") + " cc";
									Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_test = Form1.common.portata_iniziale + " + " + RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("f2") + " cc";
									if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] >= ottimalemin && RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] <= ottimalemax)
									{
										this.stato_test[INDICE_TEST] = "eseguito";
										ResultList.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
										STEP_ATTUALE = 0;
										ResultList.Items[INDICE_TEST].SubItems[2].Text = Form1.storagedata.fluxinj.ToString("f2");
										ResultList.Items[INDICE_TEST].SubItems[4].Text = "OK";
										Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "OK";

									}
									else
									{
										// On a miss, stato_test is not set to "eseguito" and
										// STEP_ATTUALE is kept, so the run continues with a new
										// correction.
										AdjustCorrectionStep();
									}
									break;
							}
						}
						// Uncoded injectors finish here after one measurement, with STEP_ATTUALE
						// reset for the next run.
						if (CODIFICA_INJ[INIETTORE_DA_TESTARE] == false)
						{
							this.stato_test[INDICE_TEST] = "eseguito";
							ResultList.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
							ResultList.Items[INDICE_TEST].SubItems[2].Text = Form1.storagedata.fluxinj.ToString("f2");
							STEP_ATTUALE = 0;
						}
						// Always back to phase 1. After a FIAT retry STEP_ATTUALE is still
						// nonzero, so phase 1 counts it up and measures again with the adjusted
						// correction. IXDALIN and non-coded runs reset STEP_ATTUALE to 0 first.
						FASE_TEST = 1;
					}
					break;
			}
		}
	}
}
