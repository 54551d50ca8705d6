/*
 * Runs the static maximum-flow injector test as a state machine that advances at most one phase
 * per call, with FASE_TEST selecting the phase. The phases are: set up tolerances and optionally
 * prompt the operator; wait for rail pressure; write drive parameters into Form1.ASKINJ; then
 * score the measured flow into the results view and the Form1.datatest report. Phases that are
 * still waiting return without touching FASE_TEST, so the test only advances as Form1.QUANTOMANCA
 * and Form1.storagedata change between calls. The band fields sogliamin and sogliamax are set in
 * the first phase and read in the last. STEP_ATTUALE and CORREZIONE_ATTUALE carry the coding step
 * from one pass to the next.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using RENNOZA.Properties;
namespace RENNOZA
{
	public partial class InjectorTestForm2 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Each call runs one phase of the test. The phase is FASE_TEST minus a constant offset,
		/// and the last phase writes that offset back into FASE_TEST, so a later call starts the
		/// sequence again.
		/// </summary>
		public void TEST_MAXIMUMVALUE()
		{
			switch (this.FASE_TEST - NumericConstants.GetInt(2))
			{
			case 0:
				this.ConfigureInjectorTest();
				Form1.DRV_OUT1.bit1 = NumericConstants.GetInt(2) != 0;
				Form1.DRV_OUT1.bit2 = NumericConstants.GetInt(1) != 0;
				// The tolerance is a fraction of the nominal flow: FlowRange divided by a
				// constant, times NominalFlow. With a range of 5 and NominalFlow 50, the pass band
				// below is 45 to 55.
				this.range = (float)Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].FlowRange / NumericConstants.GetFloat(10) * (float)Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow;
				this.sogliamin = (float)Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow - this.range;
				this.sogliamax = (float)Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow + this.range;
				// The maximum hold-time corrections are turned into step counts. Convert.ToInt32
				// rounds to the nearest integer, with ties going to even, rather than truncating.
				this.delphi_STEP_HOLDTIME_MINUS = Convert.ToInt32(this.delphi_TEST4_MAX_CORREZIONE_NEGATIVO / NumericConstants.GetFloat(48));
				this.delphi_STEP_HOLDTIME_PLUS = Convert.ToInt32(this.delphi_TEST4_MAX_CORREZIONE_POSITIVO / NumericConstants.GetFloat(48));
				this.label_nominal.Text = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow.ToString("F") + " mm³/h";
				this.label_range.Text = "- " + this.range.ToString("F") + " mm³/h";
				this.label_nominal_coding.Text = "---";
				this.label_range_coding.Text = "---";
				this.resultsView.Items[this.INDICE_TEST].BackColor = Color.LightGreen;
				// QUANTOMANCA starts at measurement time plus adjusting time. The later phases
				// compare it with AdjustingTime and MeasurementTime, so it has to be initialised
				// here before they run.
				Form1.QUANTOMANCA = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].MeasurementTime + Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].AdjustingTime;
				// The operator prompt path runs only for machines that match the ParseFlagOn flag,
				// or whose upper-cased name has "3208" as the checked substring.
				if (PairCodec.ParseFlagOn(Form1.MACHINE) || Form1.MACHINE.ToUpper().Substring(NumericConstants.GetInt(1), NumericConstants.GetInt(10)) == "3208")
				{
					this.chart1.Visible = NumericConstants.GetInt(1) != 0;
					string text = "PLEASE SET " + Form1.VELOCITA.ToString() + "RPM WITH BENCH";
					Form1.fm.SetMeggage(text);
					// If the requested speed was already confirmed on an earlier pass, the dialog
					// is marked as shown and the response as given, so the prompt panel is
					// skipped.
					if (this.VELOCITA1000RPM)
					{
						this.dialogbox = NumericConstants.GetInt(2) != 0;
						Form1.fm.responso = NumericConstants.GetInt(2) != 0;
					}
					// The shared panel of Form1.fm is borrowed and docked into this form only
					// once. The dialogbox flag stops it from being re-parented on every call while
					// the form waits for the answer.
					if (!this.dialogbox)
					{
						this.dialogbox = NumericConstants.GetInt(2) != 0;
						Form1.fm.panel1.Parent = this.panel1;
						Form1.fm.panel1.Location = new Point(NumericConstants.GetInt(531), NumericConstants.GetInt(44));
						Form1.fm.panel1.Size = new Size(NumericConstants.GetInt(545), NumericConstants.GetInt(355));
						Form1.fm.panel1.BringToFront();
					}
					// Until the operator answers, this block is skipped and FASE_TEST stays put,
					// so the same phase runs again on the next call.
					if (Form1.fm.responso)
					{
						Form1.fm.responso = NumericConstants.GetInt(1) != 0;
						// Hands the borrowed panel back to Form1.fm and clears its message.
						// VELOCITA1000RPM then stops later runs from prompting again.
						Form1.fm.panel1.Parent = Form1.fm;
						Form1.fm.SetMeggage("");
						this.VELOCITA1000RPM = NumericConstants.GetInt(2) != 0;
						this.StatusLabel.Text = "PRESSURE 100 BAR";
						this.StatusLabel.Visible = NumericConstants.GetInt(2) != 0;
						Form1.PRESSIONEDAOTTENERE = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].SettedPressure;
						this.ConfigurePumpRegulator();
						// STEP_ATTUALE counts coding passes. An uncoded injector is forced back to
						// the first step, so it never shows the CODING status.
						this.STEP_ATTUALE += NumericConstants.GetInt(2);
						if (!this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE])
						{
							this.STEP_ATTUALE = NumericConstants.GetInt(2);
						}
						this.label_step.Text = this.STEP_ATTUALE.ToString();
						if (this.STEP_ATTUALE == NumericConstants.GetInt(2))
						{
							// On the first step the hold-time correction is reset, so the first
							// measurement is taken with no correction applied.
							this.CORREZIONE_ATTUALE = NumericConstants.GetInt(1);
							this.StatusLabel.Text = "PRESSURE 100 BAR";
							this.StatusLabel.Visible = NumericConstants.GetInt(2) != 0;
						}
						else
						{
							this.StatusLabel.Text = "CODING PRESSURE 100 BAR";
							this.StatusLabel.Visible = NumericConstants.GetInt(2) != 0;
						}
						this.CORREZIONE_TEST4 = this.CORREZIONE_ATTUALE;
						Form1.TimeCounters.numero_tests += NumericConstants.GetInt(2);
						Form1.TimeCounters.test_iniettori += NumericConstants.GetInt(2);
						this.FASE_TEST += NumericConstants.GetInt(2);
					}
				}
				// Machines that fail the ParseFlagOff check return here. On those machines the
				// phase advances only through the prompt path above. Machines that pass run the
				// same pressure, step and counter setup again without any prompt.
				if (!PairCodec.ParseFlagOff(Form1.MACHINE))
				{
					return;
				}
				Form1.PRESSIONEDAOTTENERE = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].SettedPressure;
				this.VELOCITA1000RPM = NumericConstants.GetInt(2) != 0;
				this.StatusLabel.Text = "PRESSURE 100 BAR";
				this.StatusLabel.Visible = NumericConstants.GetInt(2) != 0;
				this.ConfigurePumpRegulator();
				this.STEP_ATTUALE += NumericConstants.GetInt(2);
				if (!this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE])
				{
					this.STEP_ATTUALE = NumericConstants.GetInt(2);
				}
				this.label_step.Text = this.STEP_ATTUALE.ToString();
				if (this.STEP_ATTUALE == NumericConstants.GetInt(2))
				{
					this.CORREZIONE_ATTUALE = NumericConstants.GetInt(1);
					this.StatusLabel.Text = "PRESSURE 100 BAR";
					this.StatusLabel.Visible = NumericConstants.GetInt(2) != 0;
				}
				else
				{
					this.StatusLabel.Text = "CODING PRESSURE 100 BAR";
					this.StatusLabel.Visible = NumericConstants.GetInt(2) != 0;
				}
				this.CORREZIONE_TEST4 = this.CORREZIONE_ATTUALE;
				Form1.TimeCounters.numero_tests += NumericConstants.GetInt(2);
				Form1.TimeCounters.test_iniettori += NumericConstants.GetInt(2);
				this.FASE_TEST += NumericConstants.GetInt(2);
				break;
			case 1:
				// The rail pressure is accepted when it lies strictly inside the target plus or
				// minus a constant tolerance. In that case the phase advances at once.
				if (Form1.storagedata.presrail <= Form1.PRESSIONEDAOTTENERE - NumericConstants.GetDouble(16) || Form1.storagedata.presrail >= Form1.PRESSIONEDAOTTENERE + NumericConstants.GetDouble(16))
				{
					// While QUANTOMANCA is still at or above progressBar1.Maximum minus
					// AdjustingTime, an out-of-band pressure is tolerated. The method just returns
					// and checks again on the next call.
					if (Form1.QUANTOMANCA < this.progressBar1.Maximum - Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].AdjustingTime)
					{
						// The outer test uses inclusive bounds. So this in-band check can pass
						// only when the pressure equals one of the two band edges, and any other
						// reading interrupts the test.
						if (Form1.storagedata.presrail >= Form1.PRESSIONEDAOTTENERE - NumericConstants.GetDouble(16) && Form1.storagedata.presrail <= Form1.PRESSIONEDAOTTENERE + NumericConstants.GetDouble(16))
						{
							this.StatusLabel.Visible = NumericConstants.GetInt(1) != 0;
							this.FASE_TEST += NumericConstants.GetInt(2);
						}
						else
						{
							this.stato_test[this.INDICE_TEST] = "TEST INTERRUPTED";
							this.StatusLabel.Visible = NumericConstants.GetInt(1) != 0;
							// DISATTIVAZIONE_TEST runs before the message box. Because
							// MessageBox.Show blocks, the test is already stopped while the
							// operator reads the notice.
							this.DISATTIVAZIONE_TEST();
							MessageBox.Show("TEST INTERRUPTED");
						}
					}
				}
				else
				{
					this.FASE_TEST += NumericConstants.GetInt(2);
				}
				break;
			case 2:
				// PCINFO1.bit0 is set for the measuring phase and cleared again in the scoring
				// phase once the result is read.
				Form1.PCINFO1.bit0 = NumericConstants.GetInt(2) != 0;
				if (this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE])
				{
					this.statusLabel3.Text = EmbeddedStringTable.LookupString(60671);
					// With coding enabled, the current correction plus a constant offset is shown
					// through Form1.DecimalToBase.
					this.label_tempoapertura.Text = Form1.DecimalToBase(this.CORREZIONE_ATTUALE + NumericConstants.GetInt(330), NumericConstants.GetInt(5));
				}
				else
				{
					this.statusLabel3.Text = EmbeddedStringTable.LookupString(60661);
				}
				// Form1.ASKINJ is filled in one of two byte layouts. The choice depends on whether
				// the injector type equals a string from the embedded table.
				if (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].InjectorType == EmbeddedStringTable.LookupString(60658))
				{
					Form1.ASKINJ[NumericConstants.GetInt(6)] = (byte)NumericConstants.GetInt(19);
					if (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].Manufacturer == EmbeddedStringTable.LookupString(60649))
					{
						Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(8);
					}
					else
					{
						Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(0);
					}
					Form1.ASKINJ[NumericConstants.GetInt(8)] = (byte)NumericConstants.GetInt(2);
					Form1.ASKINJ[NumericConstants.GetInt(9)] = (byte)(Form1.datiiniettore[this.INIETTORE_DA_TESTARE].HighVoltage * NumericConstants.GetFloat(60));
					// The scaled injection rate is split into a quotient byte and a remainder byte
					// by the same divisor. The full value can be rebuilt as quotient times divisor
					// plus remainder.
					Form1.ASKINJ[NumericConstants.GetInt(10)] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) / NumericConstants.GetInt(4));
					Form1.ASKINJ[NumericConstants.GetInt(5)] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) % NumericConstants.GetInt(4));
					// Times are first converted to counts of Form1.BASETEMPI, then split into a
					// quotient byte and a remainder byte by one constant. The same split is used
					// for the hold time that follows.
					Form1.ASKINJ[NumericConstants.GetInt(0)] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI / NumericConstants.GetFloat(61));
					Form1.ASKINJ[NumericConstants.GetInt(11)] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI % NumericConstants.GetFloat(61));
					// The hold time sent to the driver includes CORREZIONE_ATTUALE. This is how
					// each coding step changes the injected quantity.
					Form1.ASKINJ[NumericConstants.GetInt(12)] = (byte)((Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime + this.CORREZIONE_ATTUALE) / Form1.BASETEMPI / NumericConstants.GetFloat(61));
					Form1.ASKINJ[NumericConstants.GetInt(13)] = (byte)((Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime + this.CORREZIONE_ATTUALE) / Form1.BASETEMPI % NumericConstants.GetFloat(61));
					if (this.MOSTRA_TEMPO_DI_APERTURA[this.INIETTORE_DA_TESTARE])
					{
						// Only when MOSTRA_TEMPO_DI_APERTURA is set for this injector does
						// Form1.common.CORREGGI_CICLIMACCHINA run. It runs after the hold-time
						// bytes are written and before the slope and level bytes.
						Form1.common.CORREGGI_CICLIMACCHINA(this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE);
					}
					Form1.ASKINJ[NumericConstants.GetInt(14)] = (byte)(Form1.datiiniettore[this.INIETTORE_DA_TESTARE].SlopeUp / NumericConstants.GetDouble(25));
					Form1.ASKINJ[NumericConstants.GetInt(15)] = (byte)(Form1.datiiniettore[this.INIETTORE_DA_TESTARE].SlopeDown / NumericConstants.GetDouble(25));
					Form1.ASKINJ[NumericConstants.GetInt(16)] = (byte)Form1.datiiniettore[this.INIETTORE_DA_TESTARE].InRushLevel;
					Form1.ASKINJ[NumericConstants.GetInt(17)] = (byte)Form1.datiiniettore[this.INIETTORE_DA_TESTARE].HoldLevel;
				}
				else
				{
					Form1.ASKINJ[NumericConstants.GetInt(6)] = (byte)NumericConstants.GetInt(15);
					Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(6);
					Form1.ASKINJ[NumericConstants.GetInt(8)] = (byte)NumericConstants.GetInt(2);
					Form1.ASKINJ[NumericConstants.GetInt(9)] = (byte)(Form1.datiiniettore[this.INIETTORE_DA_TESTARE].HighVoltage * NumericConstants.GetFloat(60));
					Form1.ASKINJ[NumericConstants.GetInt(10)] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) / NumericConstants.GetInt(4));
					Form1.ASKINJ[NumericConstants.GetInt(5)] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) % NumericConstants.GetInt(4));
					// In this layout the corrected hold time goes into bytes 0 and 11 rather than
					// 12 and 13.
					Form1.ASKINJ[NumericConstants.GetInt(0)] = (byte)((Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime + this.CORREZIONE_ATTUALE) / Form1.BASETEMPI / NumericConstants.GetFloat(61));
					Form1.ASKINJ[NumericConstants.GetInt(11)] = (byte)((Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime + this.CORREZIONE_ATTUALE) / Form1.BASETEMPI % NumericConstants.GetFloat(61));
					if (this.MOSTRA_TEMPO_DI_APERTURA[this.INIETTORE_DA_TESTARE])
					{
						// SplitPair receives both hold-time bytes by reference and may rewrite
						// them in place before they are used.
						PairCodec.SplitPair(ref Form1.ASKINJ[NumericConstants.GetInt(0)], ref Form1.ASKINJ[NumericConstants.GetInt(11)]);
					}
					// These two bytes hold a constant minus the scaled on-time or off-time, not
					// the scaled time itself.
					Form1.ASKINJ[NumericConstants.GetInt(12)] = (byte)(NumericConstants.GetFloat(61) - Form1.datiiniettore[this.INIETTORE_DA_TESTARE].OnTime / Form1.BASETEMPI);
					Form1.ASKINJ[NumericConstants.GetInt(13)] = (byte)(NumericConstants.GetDouble(12) - Form1.datiiniettore[this.INIETTORE_DA_TESTARE].OffTime / NumericConstants.GetDouble(25));
				}
				// The ASKINJ bytes are rewritten on every call during the adjusting window. The
				// tolerance chart is set up, and the phase advances, only once QUANTOMANCA has
				// fallen to MeasurementTime or below.
				if (Form1.QUANTOMANCA > Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].MeasurementTime)
				{
					return;
				}
				this.SetupToleranceChart();
				this.FASE_TEST += NumericConstants.GetInt(2);
				break;
			case 3:
				// Waits until the countdown drops below a constant. Only then is
				// Form1.storagedata.fluxinj taken as the measured result.
				if (Form1.QUANTOMANCA >= NumericConstants.GetInt(2))
				{
					return;
				}
				this.stato_test[this.INDICE_TEST] = "TEST COMPLETED";
				this.resultsView.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
				this.StatusLabel.Visible = NumericConstants.GetInt(1) != 0;
				Form1.PCINFO1.bit0 = NumericConstants.GetInt(1) != 0;
				this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] = Form1.storagedata.fluxinj;
				this.resultsView.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString("F");
				if (this.STEP_ATTUALE == NumericConstants.GetInt(2))
				{
					// The flow from the first step is saved in portata_iniziale. A later coding
					// pass for a SIEMENS injector reports it next to the final flow.
					Form1.common.portata_iniziale = Form1.storagedata.fluxinj.ToString("F");
				}
				// Each completed measurement claims the next report row for this injector. Every
				// field below is written into that new row.
				Form1.riga_report[this.INIETTORE_DA_TESTARE] += NumericConstants.GetInt(2);
				Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].nometest = "PORTATA STATICA";
				if (!this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE])
				{
					Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].valori_nominali = this.sogliamin.ToString("F") + " - " + this.sogliamax.ToString("F") + " mm³/h";
					Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].valori_test = this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].ToString("F") + " mm³/h";
					// An uncoded injector passes when its flow lies inside the inclusive band from
					// phase 0. With a band of 45 to 55, a reading of 55.00 passes and 55.01 fails.
					if (this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] >= this.sogliamin && this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] <= this.sogliamax)
					{
						this.resultsView.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(7)].Text = "PASSED";
						Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].esito = "PASSED";
					}
					else
					{
						this.resultsView.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(7)].Text = "FAILED";
						Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].esito = "FAILED";
					}
				}
				// The coding delta is nominal flow minus measured flow, so it is positive when the
				// injector delivers too little. For example, nominal 50 and measured 47 give 3.
				this.IMA_DELTA4 = (float)Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow - this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE];
				if (this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE])
				{
					Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].codifica = this.IMA_DELTA4.ToString("F");
					// A CodingFlowRange above a constant threshold sets its own optimal band,
					// nominal plus or minus that range: nominal 50 with range 4 gives 46 to 54.
					// Otherwise the optimal band is the same as the pass band from phase 0.
					if ((float)Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].CodingFlowRange > NumericConstants.GetFloat(19))
					{
						this.ottimalemin = (float)Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow - (float)Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].CodingFlowRange;
						this.ottimalemax = (float)Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow + (float)Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].CodingFlowRange;
					}
					else
					{
						this.ottimalemin = (float)Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].FlowRange / NumericConstants.GetFloat(10) * (float)Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow;
						this.ottimalemin = (float)Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow - this.ottimalemin;
						this.ottimalemax = (float)Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].FlowRange / NumericConstants.GetFloat(10) * (float)Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow;
						this.ottimalemax = (float)Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow + this.ottimalemax;
					}
					string manufacturer = Form1.datiiniettore[this.INIETTORE_DA_TESTARE].Manufacturer.ToUpper();
					if (manufacturer == "DELPHI DIESEL SYSTEMS")
					{
						Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].valori_nominali = this.sogliamin.ToString("F") + " - " + this.sogliamax.ToString("F") + " mm³/h";
						Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].valori_test = this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].ToString("F") + " mm³/h";
						// For DELPHI DIESEL SYSTEMS, a delta larger in size than CodingFlowRange
						// is reported with " LIMITED!". ComputeOptimalFlowRange is then called,
						// and the delta is clamped to plus or minus CodingFlowRange, taking its
						// sign from a comparison with a constant.
						if ((double)Math.Abs(this.IMA_DELTA4) > (double)Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].CodingFlowRange && (float)Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].CodingFlowRange > NumericConstants.GetFloat(19))
						{
							Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].codifica = this.IMA_DELTA4.ToString("F") + " LIMITED!";
							this.ComputeOptimalFlowRange();
							if (this.IMA_DELTA4 > NumericConstants.GetFloat(8))
							{
								this.IMA_DELTA4 = (float)Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].CodingFlowRange;
							}
							else
							{
								this.IMA_DELTA4 = -(float)Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].CodingFlowRange;
							}
						}
						else
						{
							Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].codifica = this.IMA_DELTA4.ToString("F");
						}
						// The delta passed to SetIxdalinFlowValue is the clamped value, not the
						// raw difference written to the report.
						this.SetIxdalinFlowValue(this.IMA_DELTA4);
						// Coding counts as possible only when the measured flow lies inside the
						// optimal band. If it does not, CODING_IMPOSSIBLE is set for this
						// injector.
						if (this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] >= this.ottimalemin && this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] <= this.ottimalemax)
						{
							this.stato_test[this.INDICE_TEST] = "TEST COMPLETED";
							this.resultsView.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
							this.resultsView.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString("F");
							this.STEP_ATTUALE = NumericConstants.GetInt(1);
							this.resultsView.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(8)].Text = "POSSIBLE";
							Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].esito = "POSSIBLE";
						}
						else
						{
							this.stato_test[this.INDICE_TEST] = "TEST COMPLETED";
							this.resultsView.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
							this.CODING_IMPOSSIBLE[this.INIETTORE_DA_TESTARE] = NumericConstants.GetInt(2) != 0;
							this.resultsView.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString("F");
							this.STEP_ATTUALE = NumericConstants.GetInt(1);
							this.resultsView.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(8)].Text = "IMPOSSIBLE";
							Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].esito = "IMPOSSIBLE";
						}
					}
					else if (manufacturer == "SIEMENS")
					{
						// For SIEMENS, the report shows the optimal band and the flow from the
						// first step next to the current flow. A result outside the band is handed
						// to EvaluateTestResult. Any other manufacturer gets only the codifica
						// value in its row.
						Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].valori_nominali = this.ottimalemin.ToString("F") + " - " + this.ottimalemax.ToString("F") + " mm³/h";
						Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].valori_test = Form1.common.portata_iniziale + " - " + this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].ToString("F") + " mm³/h";
						if (this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] >= this.ottimalemin && this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] <= this.ottimalemax)
						{
							this.stato_test[this.INDICE_TEST] = "TEST COMPLETED";
							this.resultsView.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
							this.STEP_ATTUALE = NumericConstants.GetInt(1);
							this.resultsView.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString("F");
							this.resultsView.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(8)].Text = "POSSIBLE";
							Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].esito = "POSSIBLE";
						}
						else
						{
							this.EvaluateTestResult();
						}
					}
				}
				// Uncoded injectors end their pass here. STEP_ATTUALE is set back to a constant so
				// the next run starts a fresh step sequence.
				if (!this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE])
				{
					this.stato_test[this.INDICE_TEST] = "TEST COMPLETED";
					this.resultsView.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
					this.STEP_ATTUALE = NumericConstants.GetInt(1);
					this.resultsView.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString("F");
				}
				// Writing the offset back into FASE_TEST returns the state machine to its setup
				// phase for the next test or coding step.
				this.FASE_TEST = NumericConstants.GetInt(2);
				break;
			}
		}
	}
}
