using System;
using System.Drawing;
using System.Windows.Forms;

namespace RENNOZA
{
	public partial class forminj_tellevex : Form
	{
		/// <summary>
		/// The low speed test: the phases of TEST_PREINJECTION for the first coding test (CORREZIONE_TEST1,
		/// IMA_DELTA1), as in the twin windows, with the deviation also passed to the Ixdalin fields by ApplyNominalFlow.
		/// </summary>
		public void TEST_LOWSPEED()
		{
			switch (FASE_TEST)
			{
				case 1:
					StartInjectorTest();
					Form1.DRV_OUT1.bit1 = true;
					Form1.DRV_OUT1.bit2 = false;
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
					range = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].FlowRange / NumericConstants.GetFloat(10) * Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow;
					sogliamin = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - range;
					sogliamax = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow + range;
					delphi_STEP_HOLDTIME_MINUS = Convert.ToInt32(delphi_TEST1_MAX_CORREZIONE_NEGATIVO / NumericConstants.GetFloat(48));
					delphi_STEP_HOLDTIME_PLUS = Convert.ToInt32(delphi_TEST1_MAX_CORREZIONE_POSITIVO / NumericConstants.GetFloat(48));
					label_nominal.Text = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow.ToString("f2") + " cc";
					label_range.Text = "(\x00b1" + range.ToString("f2") + " cc)";
					label_nominal_coding.Text = "-";
					label_range_coding.Text = "-";
					ResultList.Items[INDICE_TEST].BackColor = Color.LightGreen;
					if (Form1.MACHINE.ToUpper() == "MTSE")
					{
						Form1.PRESSIONEDAOTTENERE = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].SettedPressure;
						VELOCITA1000RPM = true;
						StatusLabel.Text = "LOW SPEED TEST";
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
							StatusLabel.Text = "LOW SPEED TEST";
							StatusLabel.Visible = true;
						}
						else
						{
							StatusLabel.Text = "test";
							StatusLabel.Visible = true;
						}
						CORREZIONE_TEST1 = CORREZIONE_ATTUALE;
						FASE_TEST += 1;
					}
					if (Form1.MACHINE.ToUpper() == "MTSP" && Form1.fm.responso)
					{
						Form1.fm.panel1.Parent = Form1.fm;
						Form1.fm.SetMeggage("");
						StatusLabel.Text = "LOW SPEED TEST";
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
							StatusLabel.Text = "LOW SPEED TEST";
							StatusLabel.Visible = true;
						}
						else
						{
							StatusLabel.Text = "test";
							StatusLabel.Visible = true;
						}
						CORREZIONE_TEST1 = CORREZIONE_ATTUALE;
						FASE_TEST += 1;
					}
					if (Form1.MACHINE.ToUpper() == "MTSG")
					{
						Form1.PRESSIONEDAOTTENERE = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].SettedPressure;
						if (STEP_ATTUALE == 0)
						{
							chart1.Visible = false;
							string str;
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
							Form1.fm.responso = false;
							Form1.fm.panel1.Parent = Form1.fm;
							Form1.fm.SetMeggage("");
							StatusLabel.Text = "LOW SPEED TEST";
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
								StatusLabel.Text = "LOW SPEED TEST";
								StatusLabel.Visible = true;
							}
							else
							{
								StatusLabel.Text = "test";
								StatusLabel.Visible = true;
							}
							CORREZIONE_TEST1 = CORREZIONE_ATTUALE;
							FASE_TEST += 1;
						}
					}
					break;
				case 2:
					{
						Form1.TimeCounters.numero_tests++;
						Form1.TimeCounters.test_iniettori++;
						if (Form1.storagedata.presrail > Form1.PRESSIONEDAOTTENERE - NumericConstants.GetDouble(16) && Form1.storagedata.presrail < Form1.PRESSIONEDAOTTENERE + NumericConstants.GetDouble(16))
						{
							FASE_TEST += 1;
							break;
						}
						if (Form1.QUANTOMANCA >= (progressBar1.Maximum - Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].AdjustingTime))
						{
							break;
						}
						if (Form1.storagedata.presrail < Form1.PRESSIONEDAOTTENERE - NumericConstants.GetDouble(16) || Form1.storagedata.presrail > Form1.PRESSIONEDAOTTENERE + NumericConstants.GetDouble(16))
						{
							this.stato_test[INDICE_TEST] = "Test criticality on the rail pressure";
							StatusLabel.Visible = false;
							DISATTIVAZIONE_TEST();
							MessageBox.Show("Test criticality on the rail pressure... Something is not working well with the pressure control, check it out!");
							break;
						}
						StatusLabel.Visible = false;
						FASE_TEST += 1;
						break;
					}
				case 3:
					Form1.PCINFO1.bit0 = true;
					if (CODIFICA_INJ[INIETTORE_DA_TESTARE])
					{
						CodingStatusLabel.Text = "å Opening time:";
						label_tempoapertura.Text = Form1.DecimalToBase(CORREZIONE_ATTUALE + NumericConstants.GetInt(330), NumericConstants.GetInt(5));
					}
					else
					{
						CodingStatusLabel.Text = "Ä Hold Time:";
					}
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
						Form1.ASKINJ[NumericConstants.GetInt(10)] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * 5) / NumericConstants.GetInt(4));
						Form1.ASKINJ[NumericConstants.GetInt(5)] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * 5) % NumericConstants.GetInt(4));
						Form1.ASKINJ[NumericConstants.GetInt(0)] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI) / NumericConstants.GetFloat(61));
						Form1.ASKINJ[NumericConstants.GetInt(11)] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI) % NumericConstants.GetFloat(61));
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
							PairCodec.SplitPair(ref Form1.ASKINJ[NumericConstants.GetInt(0)], ref Form1.ASKINJ[NumericConstants.GetInt(11)]);
						}

						Form1.ASKINJ[NumericConstants.GetInt(12)] = (byte)(NumericConstants.GetFloat(61) - Form1.datiiniettore[INIETTORE_DA_TESTARE].OnTime / Form1.BASETEMPI);
						Form1.ASKINJ[NumericConstants.GetInt(13)] = (byte)(NumericConstants.GetDouble(12) - Form1.datiiniettore[INIETTORE_DA_TESTARE].OffTime / NumericConstants.GetDouble(25));
					}

					if (Form1.QUANTOMANCA <= Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].MeasurementTime)
					{
						SetupChartStrip();
						FASE_TEST += 1;
					}
					break;
				case 4:
					if (Form1.QUANTOMANCA < 1)
					{
						this.stato_test[INDICE_TEST] = "eseguito";
						ResultList.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
						StatusLabel.Visible = false;
						Form1.PCINFO1.bit0 = false;
						RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] = Form1.storagedata.fluxinj;
						ResultList.Items[INDICE_TEST].SubItems[2].Text = Form1.storagedata.fluxinj.ToString("f2");
						if (STEP_ATTUALE == 1)
						{
							Form1.common.portata_iniziale = Form1.storagedata.fluxinj.ToString("f2");
						}
						Form1.riga_report[INIETTORE_DA_TESTARE]++;
						Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].nometest = nome_test_delphi;
						if (CODIFICA_INJ[INIETTORE_DA_TESTARE] == false)
						{
							Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_nominali = sogliamin.ToString("f2") + " - " + sogliamax.ToString("f2") + " cc";
							Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_test = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("f2") + " cc";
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
						IMA_DELTA1 = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE];
						ApplyNominalFlow();

						if (CODIFICA_INJ[INIETTORE_DA_TESTARE] == true) //il test prevede la codifica
						{
							Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].codifica = IMA_DELTA1.ToString("f2");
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
							switch (Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer.ToUpper())
							{
								case "IXDALIN":

									Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_nominali = sogliamin.ToString("f2") + " - " + sogliamax.ToString("f2") + " cc";
									Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_test = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("f2") + " cc";
									if (Math.Abs(IMA_DELTA1) > Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange && Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange > NumericConstants.GetFloat(19))
									{
										Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].codifica = IMA_DELTA1.ToString("f2") + " cc (too much)";
										ComputeOptimalRange();
										if (IMA_DELTA1 > NumericConstants.GetFloat(8))
										{
											IMA_DELTA1 = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange;
										}
										else
										{
											IMA_DELTA1 = -Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange;
										}
									}
									else
									{
										Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].codifica = IMA_DELTA1.ToString("f2");
									}
									SetIxdalinValue(IMA_DELTA1);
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
										CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
										ResultList.Items[INDICE_TEST].SubItems[2].Text = Form1.storagedata.fluxinj.ToString("f2");
										STEP_ATTUALE = 0;
										ResultList.Items[INDICE_TEST].SubItems[4].Text = "KO";
										Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "KO";
									}
									break;
								case "FIAT":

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
										AdjustCorrectionStep();
									}
									break;
							}
						}
						if (CODIFICA_INJ[INIETTORE_DA_TESTARE] == false)
						{
							this.stato_test[INDICE_TEST] = "eseguito";
							ResultList.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
							ResultList.Items[INDICE_TEST].SubItems[2].Text = Form1.storagedata.fluxinj.ToString("f2");
							STEP_ATTUALE = 0;
						}
						FASE_TEST = 1;
					}
					break;
			}
		}
	}
}
