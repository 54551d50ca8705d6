/*
 * Runs one low-speed injector flow test as a phase machine: each call runs only the switch case
 * chosen by FASE_TEST, and a case moves on by changing FASE_TEST, so the method has to be called
 * repeatedly while QUANTOMANCA and the rail pressure change between calls. Case 0 sets the pass
 * band and time budget, may wait for an operator prompt, and requests the test pressure. Case 1
 * waits for the rail pressure to settle. Case 2 fills the Form1.ASKINJ drive buffer until the
 * measurement window starts. Case 3 reads the measured flow, writes a report row in Form1.datatest
 * and, for coding injectors, computes and judges the coding delta. All state is shared through
 * this form's fields and static Form1 fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RENNOZA
{
	public partial class InjectorTestForm2 : Form
	{
		/// <summary>
		/// The phase is FASE_TEST minus the GetInt(2) constant; values outside cases 0 to 3 fall to
		/// default and do nothing. A phase that is still waiting returns early and repeats its work
		/// on the next call.
		/// </summary>
		public void TEST_LOWSPEED()
		{
			switch (this.FASE_TEST - NumericConstants.GetInt(2))
			{
			default:
				return;
			case 0:
				// Case 0 runs all of this setup again on every call until it advances, so the
				// thresholds, labels and QUANTOMANCA are recomputed while the operator prompt is
				// pending.
				this.ConfigureInjectorTest();
				Form1.DRV_OUT1.bit1 = NumericConstants.GetInt(2) != 0;
				Form1.DRV_OUT1.bit2 = NumericConstants.GetInt(1) != 0;
				// The half-width of the pass band is FlowRange scaled by the GetFloat(10) divisor
				// and then multiplied by NominalFlow, so it grows with the nominal flow. With
				// NominalFlow 20 and a computed range of 1, sogliamin is 19 and sogliamax is 21.
				this.range = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].FlowRange / NumericConstants.GetFloat(10) * Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow;
				this.sogliamin = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow - this.range;
				this.sogliamax = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow + this.range;
				// Convert.ToInt32 on a floating value rounds to the nearest integer, with ties
				// going to the even number, so a quotient of 2.5 gives 2 and 3.5 gives 4. Nothing
				// else in this method reads these two step sizes.
				this.delphi_STEP_HOLDTIME_MINUS = Convert.ToInt32(this.delphi_TEST1_MAX_CORREZIONE_NEGATIVO / NumericConstants.GetFloat(48));
				this.delphi_STEP_HOLDTIME_PLUS = Convert.ToInt32(this.delphi_TEST1_MAX_CORREZIONE_POSITIVO / NumericConstants.GetFloat(48));
				this.label_nominal.Text = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow.ToString(EmbeddedStringTable.LookupString(53678)) + EmbeddedStringTable.LookupString(53674);
				this.label_range.Text = EmbeddedStringTable.LookupString(53666) + this.range.ToString(EmbeddedStringTable.LookupString(53678)) + EmbeddedStringTable.LookupString(53674);
				this.label_nominal_coding.Text = EmbeddedStringTable.LookupString(53663);
				this.label_range_coding.Text = EmbeddedStringTable.LookupString(53663);
				this.resultsView.Items[this.INDICE_TEST].BackColor = Color.LightGreen;
				// Time budget is measurement plus adjusting time. With MeasurementTime 30 and
				// AdjustingTime 20 it starts at 50. Case 1 then compares it with
				// progressBar1.Maximum minus 20, and case 2 keeps writing the buffer while it is
				// above 30. This method sets it but never decreases it.
				Form1.QUANTOMANCA = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].MeasurementTime + Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].AdjustingTime;
				// The prompt path runs when PairCodec.ParseFlagOn accepts MACHINE or when a fixed
				// slice of the upper-cased name matches a table string. The slice is taken only if
				// the first test fails, and Substring throws ArgumentOutOfRangeException when
				// MACHINE is too short for that start and length.
				if (PairCodec.ParseFlagOn(Form1.MACHINE) || Form1.MACHINE.ToUpper().Substring(NumericConstants.GetInt(1), NumericConstants.GetInt(10)) == EmbeddedStringTable.LookupString(53659))
				{
					this.chart1.Visible = NumericConstants.GetInt(1) != 0;
					string message = EmbeddedStringTable.LookupString(53650) + Form1.VELOCITA.ToString() + EmbeddedStringTable.LookupString(53876);
					Form1.fm.SetMeggage(message);
					// Sets dialogbox to the value the prompt block stores after showing the panel,
					// and sets responso to that same value, which the check below reads to decide
					// whether to proceed on this call.
					if (this.VELOCITA1000RPM)
					{
						this.dialogbox = NumericConstants.GetInt(2) != 0;
						Form1.fm.responso = NumericConstants.GetInt(2) != 0;
					}
					// Moves the Form1.fm panel into this form's panel1 at a fixed place and size.
					// It then sets dialogbox so that later polls are guarded by this same test.
					if (!this.dialogbox)
					{
						this.dialogbox = NumericConstants.GetInt(2) != 0;
						Form1.fm.panel1.Parent = this.panel1;
						Form1.fm.panel1.Location = new System.Drawing.Point(NumericConstants.GetInt(531), NumericConstants.GetInt(44));
						Form1.fm.panel1.Size = new System.Drawing.Size(NumericConstants.GetInt(545), NumericConstants.GetInt(355));
						Form1.fm.panel1.BringToFront();
					}
					// After the answer, the panel goes back to Form1.fm and the message is
					// cleared. The same start-up steps as the path without a prompt then run:
					// store the pressure target, configure the regulator, step STEP_ATTUALE and
					// FASE_TEST, and bump the shared counters.
					if (Form1.fm.responso)
					{
						Form1.fm.responso = NumericConstants.GetInt(1) != 0;
						Form1.fm.panel1.Parent = Form1.fm;
						Form1.fm.SetMeggage("");
						this.VELOCITA1000RPM = NumericConstants.GetInt(2) != 0;
						this.StatusLabel.Text = EmbeddedStringTable.LookupString(53873);
						this.StatusLabel.Visible = NumericConstants.GetInt(2) != 0;
						// The target is stored here because case 1 measures
						// Form1.storagedata.presrail against PRESSIONEDAOTTENERE.
						Form1.PRESSIONEDAOTTENERE = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].SettedPressure;
						this.ConfigurePumpRegulator();
						this.STEP_ATTUALE += NumericConstants.GetInt(2);
						// An injector without coding is put back to the same constant that the
						// next test compares against. It therefore always takes the first status
						// branch, and CORREZIONE_ATTUALE is reset.
						if (!this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE])
						{
							this.STEP_ATTUALE = NumericConstants.GetInt(2);
						}
						this.label_step.Text = this.STEP_ATTUALE.ToString();
						if (this.STEP_ATTUALE == NumericConstants.GetInt(2))
						{
							this.CORREZIONE_ATTUALE = NumericConstants.GetInt(1);
							this.StatusLabel.Text = EmbeddedStringTable.LookupString(53873);
							this.StatusLabel.Visible = NumericConstants.GetInt(2) != 0;
						}
						else
						{
							this.StatusLabel.Text = EmbeddedStringTable.LookupString(53867);
							this.StatusLabel.Visible = NumericConstants.GetInt(2) != 0;
						}
						// Keeps a copy of the correction chosen for this step. Case 2 builds the
						// hold time from CORREZIONE_ATTUALE itself.
						this.CORREZIONE_TEST1 = this.CORREZIONE_ATTUALE;
						Form1.TimeCounters.numero_tests += NumericConstants.GetInt(2);
						Form1.TimeCounters.test_iniettori += NumericConstants.GetInt(2);
						this.FASE_TEST += NumericConstants.GetInt(2);
					}
				}
				// This path repeats the start-up steps without any prompt and runs only when
				// PairCodec.ParseFlagOff accepts MACHINE. Otherwise the call ends here and case 0
				// is polled again.
				if (!PairCodec.ParseFlagOff(Form1.MACHINE))
				{
					return;
				}
				Form1.PRESSIONEDAOTTENERE = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].SettedPressure;
				this.VELOCITA1000RPM = NumericConstants.GetInt(2) != 0;
				this.StatusLabel.Text = EmbeddedStringTable.LookupString(53873);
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
					this.StatusLabel.Text = EmbeddedStringTable.LookupString(53873);
					this.StatusLabel.Visible = NumericConstants.GetInt(2) != 0;
				}
				else
				{
					this.StatusLabel.Text = EmbeddedStringTable.LookupString(53867);
					this.StatusLabel.Visible = NumericConstants.GetInt(2) != 0;
				}
				this.CORREZIONE_TEST1 = this.CORREZIONE_ATTUALE;
				Form1.TimeCounters.numero_tests += NumericConstants.GetInt(2);
				Form1.TimeCounters.test_iniettori += NumericConstants.GetInt(2);
				// FASE_TEST changes last, so the next phase starts only after the pressure target,
				// step and correction are in place.
				this.FASE_TEST += NumericConstants.GetInt(2);
				return;
			case 1:
			{
				// Pressure counts as settled when presrail is strictly inside the target plus or
				// minus the GetDouble(16) margin. For a target of 300 and a margin m, a reading
				// between 300 minus m and 300 plus m, ends excluded, advances at once.
				if (Form1.storagedata.presrail > Form1.PRESSIONEDAOTTENERE - NumericConstants.GetDouble(16) && Form1.storagedata.presrail < Form1.PRESSIONEDAOTTENERE + NumericConstants.GetDouble(16))
				{
					this.FASE_TEST += NumericConstants.GetInt(2);
					return;
				}
				// While QUANTOMANCA is still at or above progressBar1.Maximum minus AdjustingTime,
				// a pressure that has not settled just waits for the next call.
				if (Form1.QUANTOMANCA >= this.progressBar1.Maximum - Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].AdjustingTime)
				{
					return;
				}
				// After that window, a reading outside the margin stops the test: the failure text
				// is stored, DISATTIVAZIONE_TEST runs, and a modal message box blocks this thread
				// until the user closes it.
				if (Form1.storagedata.presrail < Form1.PRESSIONEDAOTTENERE - NumericConstants.GetDouble(16) || Form1.storagedata.presrail > Form1.PRESSIONEDAOTTENERE + NumericConstants.GetDouble(16))
				{
					this.stato_test[this.INDICE_TEST] = EmbeddedStringTable.LookupString(53854);
					this.StatusLabel.Visible = NumericConstants.GetInt(1) != 0;
					this.DISATTIVAZIONE_TEST();
					MessageBox.Show(EmbeddedStringTable.LookupString(53837));
					return;
				}
				// This point is reached only when presrail sits exactly on target plus or minus
				// the margin, or is NaN, because every comparison with NaN is false. The phase
				// then advances as if the pressure had settled.
				this.StatusLabel.Visible = NumericConstants.GetInt(1) != 0;
				this.FASE_TEST += NumericConstants.GetInt(2);
				return;
			}
			case 2:
				// PCINFO1.bit0 is written here and written again with the other flag constant in
				// case 3, so it brackets these two phases.
				Form1.PCINFO1.bit0 = NumericConstants.GetInt(2) != 0;
				// For coding injectors, label_tempoapertura shows CORREZIONE_ATTUALE plus an
				// offset, converted by Form1.DecimalToBase with the GetInt(5) argument.
				if (this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE])
				{
					this.statusLabel3.Text = EmbeddedStringTable.LookupString(53779);
					this.label_tempoapertura.Text = Form1.DecimalToBase(this.CORREZIONE_ATTUALE + NumericConstants.GetInt(330), NumericConstants.GetInt(5));
				}
				else
				{
					this.statusLabel3.Text = EmbeddedStringTable.LookupString(53769);
				}
				// InjectorType picks one of two ASKINJ layouts. The other layout never writes the
				// GetInt(14) to GetInt(17) slots, so those slots keep whatever was stored there
				// before.
				if (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].InjectorType == EmbeddedStringTable.LookupString(53766))
				{
					Form1.ASKINJ[NumericConstants.GetInt(6)] = (byte)NumericConstants.GetInt(19);
					if (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].Manufacturer == EmbeddedStringTable.LookupString(54013))
					{
						Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(8);
					}
					else
					{
						Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(0);
					}
					Form1.ASKINJ[NumericConstants.GetInt(8)] = (byte)NumericConstants.GetInt(2);
					// HighVoltage is scaled by GetFloat(60), and the byte cast keeps only the
					// integer part.
					Form1.ASKINJ[NumericConstants.GetInt(9)] = (byte)(Form1.datiiniettore[this.INIETTORE_DA_TESTARE].HighVoltage * NumericConstants.GetFloat(60));
					// The scaled injection rate is stored as the quotient and the remainder of the
					// same division by GetInt(4), so together the two slots carry the whole value.
					Form1.ASKINJ[NumericConstants.GetInt(10)] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) / NumericConstants.GetInt(4));
					Form1.ASKINJ[NumericConstants.GetInt(5)] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) % NumericConstants.GetInt(4));
					// InRushTime and hold time are converted to BASETEMPI ticks and split the same
					// way by GetFloat(61). The hold time includes CORREZIONE_ATTUALE, which is how
					// the correction chosen in case 0 reaches the buffer.
					Form1.ASKINJ[NumericConstants.GetInt(0)] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI / NumericConstants.GetFloat(61));
					Form1.ASKINJ[NumericConstants.GetInt(11)] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI % NumericConstants.GetFloat(61));
					Form1.ASKINJ[NumericConstants.GetInt(12)] = (byte)((Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime + this.CORREZIONE_ATTUALE) / Form1.BASETEMPI / NumericConstants.GetFloat(61));
					Form1.ASKINJ[NumericConstants.GetInt(13)] = (byte)((Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime + this.CORREZIONE_ATTUALE) / Form1.BASETEMPI % NumericConstants.GetFloat(61));
					// CORREGGI_CICLIMACCHINA is called only when MOSTRA_TEMPO_DI_APERTURA is set
					// for this injector, and only after the timing slots above have been written.
					if (this.MOSTRA_TEMPO_DI_APERTURA[this.INIETTORE_DA_TESTARE])
					{
						Form1.common.CORREGGI_CICLIMACCHINA(this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE);
					}
					// Slopes are divided by GetDouble(25), while the current levels are copied
					// with a plain byte cast.
					Form1.ASKINJ[NumericConstants.GetInt(14)] = (byte)(Form1.datiiniettore[this.INIETTORE_DA_TESTARE].SlopeUp / NumericConstants.GetDouble(25));
					Form1.ASKINJ[NumericConstants.GetInt(15)] = (byte)(Form1.datiiniettore[this.INIETTORE_DA_TESTARE].SlopeDown / NumericConstants.GetDouble(25));
					Form1.ASKINJ[NumericConstants.GetInt(16)] = (byte)Form1.datiiniettore[this.INIETTORE_DA_TESTARE].InRushLevel;
					Form1.ASKINJ[NumericConstants.GetInt(17)] = (byte)Form1.datiiniettore[this.INIETTORE_DA_TESTARE].HoldLevel;
				}
				else
				{
					// In this layout the corrected hold time goes into the GetInt(0) and
					// GetInt(11) slots, which the first layout uses for InRushTime. When
					// MOSTRA_TEMPO_DI_APERTURA is set, PairCodec.SplitPair rewrites that pair in
					// place.
					Form1.ASKINJ[NumericConstants.GetInt(6)] = (byte)NumericConstants.GetInt(15);
					Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(6);
					Form1.ASKINJ[NumericConstants.GetInt(8)] = (byte)NumericConstants.GetInt(2);
					Form1.ASKINJ[NumericConstants.GetInt(9)] = (byte)(Form1.datiiniettore[this.INIETTORE_DA_TESTARE].HighVoltage * NumericConstants.GetFloat(60));
					Form1.ASKINJ[NumericConstants.GetInt(10)] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) / NumericConstants.GetInt(4));
					Form1.ASKINJ[NumericConstants.GetInt(5)] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) % NumericConstants.GetInt(4));
					Form1.ASKINJ[NumericConstants.GetInt(0)] = (byte)((Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime + this.CORREZIONE_ATTUALE) / Form1.BASETEMPI / NumericConstants.GetFloat(61));
					Form1.ASKINJ[NumericConstants.GetInt(11)] = (byte)((Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime + this.CORREZIONE_ATTUALE) / Form1.BASETEMPI % NumericConstants.GetFloat(61));
					if (this.MOSTRA_TEMPO_DI_APERTURA[this.INIETTORE_DA_TESTARE])
					{
						PairCodec.SplitPair(ref Form1.ASKINJ[NumericConstants.GetInt(0)], ref Form1.ASKINJ[NumericConstants.GetInt(11)]);
					}
					// These slots hold OnTime in BASETEMPI ticks subtracted from GetFloat(61), and
					// OffTime divided by GetDouble(25) subtracted from GetDouble(12).
					Form1.ASKINJ[NumericConstants.GetInt(12)] = (byte)(NumericConstants.GetFloat(61) - Form1.datiiniettore[this.INIETTORE_DA_TESTARE].OnTime / Form1.BASETEMPI);
					Form1.ASKINJ[NumericConstants.GetInt(13)] = (byte)(NumericConstants.GetDouble(12) - Form1.datiiniettore[this.INIETTORE_DA_TESTARE].OffTime / NumericConstants.GetDouble(25));
				}
				// The buffer is rebuilt on every call until QUANTOMANCA drops to MeasurementTime
				// or below. After that, SetupToleranceChart runs and the phase moves on.
				if (Form1.QUANTOMANCA > Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].MeasurementTime)
				{
					return;
				}
				this.SetupToleranceChart();
				this.FASE_TEST += NumericConstants.GetInt(2);
				return;
			case 3:
				// Waits until QUANTOMANCA falls below the GetInt(2) constant, then takes
				// Form1.storagedata.fluxinj as the result of this test.
				if (Form1.QUANTOMANCA >= NumericConstants.GetInt(2))
				{
					return;
				}
				this.stato_test[this.INDICE_TEST] = EmbeddedStringTable.LookupString(54004);
				this.resultsView.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
				this.StatusLabel.Visible = NumericConstants.GetInt(1) != 0;
				// FASE_TEST is set to the constant the switch subtracts. Unless other code changes
				// it, the next call starts again at case 0, with STEP_ATTUALE carried forward.
				this.FASE_TEST = NumericConstants.GetInt(2);
				Form1.PCINFO1.bit0 = NumericConstants.GetInt(1) != 0;
				this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] = Form1.storagedata.fluxinj;
				this.resultsView.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString(EmbeddedStringTable.LookupString(53678));
				// portata_iniziale is saved only when STEP_ATTUALE equals the constant that case 0
				// uses for the first correction. The second manufacturer branch below prints it
				// beside the current flow.
				if (this.STEP_ATTUALE == NumericConstants.GetInt(2))
				{
					Form1.common.portata_iniziale = Form1.storagedata.fluxinj.ToString(EmbeddedStringTable.LookupString(53678));
				}
				// A new report row is claimed by incrementing riga_report first, and every
				// datatest write below goes to that row. An index past the second dimension of
				// Form1.datatest throws IndexOutOfRangeException.
				Form1.riga_report[this.INIETTORE_DA_TESTARE] += NumericConstants.GetInt(2);
				Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].nometest = EmbeddedStringTable.LookupString(53997);
				// Injectors without coding are judged against the case 0 pass band with both ends
				// included. With a band of 19 to 21, a flow of 21.0 passes and 21.1 fails.
				if (!this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE])
				{
					Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].valori_nominali = string.Concat(new string[]
					{
						this.sogliamin.ToString(EmbeddedStringTable.LookupString(53678)),
						EmbeddedStringTable.LookupString(53990),
						this.sogliamax.ToString(EmbeddedStringTable.LookupString(53678)),
						EmbeddedStringTable.LookupString(53674)
					});
					Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].valori_test = this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].ToString(EmbeddedStringTable.LookupString(53678)) + EmbeddedStringTable.LookupString(53674);
					if (this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] >= this.sogliamin && this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] <= this.sogliamax)
					{
						this.resultsView.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(7)].Text = EmbeddedStringTable.LookupString(53986);
						Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].esito = EmbeddedStringTable.LookupString(53981);
					}
					else
					{
						this.resultsView.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(7)].Text = EmbeddedStringTable.LookupString(53978);
						Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].esito = EmbeddedStringTable.LookupString(53975);
					}
				}
				// The delta is nominal minus measured, so a flow below nominal gives a positive
				// delta: NominalFlow 20 and a measured 18.5 give 1.5. SetIxdalinFlowDeviation runs
				// for every injector, with or without coding.
				this.IMA_DELTA1 = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow - this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE];
				this.SetIxdalinFlowDeviation();
				if (this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE])
				{
					Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].codifica = this.IMA_DELTA1.ToString(EmbeddedStringTable.LookupString(53678));
					// The coding band uses CodingFlowRange directly when it is above the
					// GetFloat(19) threshold. Otherwise it falls back to the same proportional
					// band as sogliamin and sogliamax, for example 19 to 21 in the earlier case.
					if (Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].CodingFlowRange > NumericConstants.GetFloat(19))
					{
						this.ottimalemin = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow - Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].CodingFlowRange;
						this.ottimalemax = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow + Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].CodingFlowRange;
					}
					else
					{
						this.ottimalemin = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].FlowRange / NumericConstants.GetFloat(10) * Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow;
						this.ottimalemin = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow - this.ottimalemin;
						this.ottimalemax = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].FlowRange / NumericConstants.GetFloat(10) * Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow;
						this.ottimalemax = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow + this.ottimalemax;
					}
					// Only the two manufacturers matched below get a verdict here. Any other
					// manufacturer keeps just the codifica text and the marking made at the top of
					// this case.
					string text = Form1.datiiniettore[this.INIETTORE_DA_TESTARE].Manufacturer.ToUpper();
					if (text == EmbeddedStringTable.LookupString(53966))
					{
						Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].valori_nominali = string.Concat(new string[]
						{
							this.sogliamin.ToString(EmbeddedStringTable.LookupString(53678)),
							EmbeddedStringTable.LookupString(53990),
							this.sogliamax.ToString(EmbeddedStringTable.LookupString(53678)),
							EmbeddedStringTable.LookupString(53674)
						});
						Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].valori_test = this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].ToString(EmbeddedStringTable.LookupString(53678)) + EmbeddedStringTable.LookupString(53674);
						// The delta is clamped only when it is out of range and CodingFlowRange is
						// above the threshold. With CodingFlowRange 2 and a delta of 3.4, the
						// value becomes 2 if 3.4 exceeds the GetFloat(8) threshold, and minus 2
						// otherwise. ComputeOptimalFlowRange runs before the clamp.
						if (Math.Abs(this.IMA_DELTA1) > Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].CodingFlowRange && Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].CodingFlowRange > NumericConstants.GetFloat(19))
						{
							// The report keeps the unclamped delta with a suffix. Only the value
							// passed to SetIxdalinFlowValue is clamped.
							Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].codifica = this.IMA_DELTA1.ToString(EmbeddedStringTable.LookupString(53678)) + EmbeddedStringTable.LookupString(53955);
							this.ComputeOptimalFlowRange();
							if (this.IMA_DELTA1 > NumericConstants.GetFloat(8))
							{
								this.IMA_DELTA1 = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].CodingFlowRange;
							}
							else
							{
								this.IMA_DELTA1 = -Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].CodingFlowRange;
							}
						}
						else
						{
							Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].codifica = this.IMA_DELTA1.ToString(EmbeddedStringTable.LookupString(53678));
						}
						// The verdict that follows compares the measured flow with ottimalemin and
						// ottimalemax; it does not use the clamped delta.
						this.SetIxdalinFlowValue(this.IMA_DELTA1);
						if (this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] >= this.ottimalemin && this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] <= this.ottimalemax)
						{
							this.stato_test[this.INDICE_TEST] = EmbeddedStringTable.LookupString(54004);
							this.resultsView.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
							this.resultsView.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString(EmbeddedStringTable.LookupString(53678));
							// On a pass the step goes back to GetInt(1), and the list column and
							// the report esito get the same text.
							this.STEP_ATTUALE = NumericConstants.GetInt(1);
							this.resultsView.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(8)].Text = EmbeddedStringTable.LookupString(53951);
							Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].esito = EmbeddedStringTable.LookupString(53951);
						}
						else
						{
							this.stato_test[this.INDICE_TEST] = EmbeddedStringTable.LookupString(54004);
							this.resultsView.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
							// On a failure, CODING_IMPOSSIBLE is flagged for this injector only,
							// alongside the failure text in the list and the report.
							this.CODING_IMPOSSIBLE[this.INIETTORE_DA_TESTARE] = NumericConstants.GetInt(2) != 0;
							this.resultsView.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString(EmbeddedStringTable.LookupString(53678));
							this.STEP_ATTUALE = NumericConstants.GetInt(1);
							this.resultsView.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(8)].Text = EmbeddedStringTable.LookupString(53940);
							Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].esito = EmbeddedStringTable.LookupString(53940);
						}
					}
					else if (text == EmbeddedStringTable.LookupString(53956))
					{
						// This manufacturer reports the coding band instead of the pass band. Its
						// test value pairs the flow saved in portata_iniziale with the current
						// flow.
						Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].valori_nominali = string.Concat(new string[]
						{
							this.ottimalemin.ToString(EmbeddedStringTable.LookupString(53678)),
							EmbeddedStringTable.LookupString(53990),
							this.ottimalemax.ToString(EmbeddedStringTable.LookupString(53678)),
							EmbeddedStringTable.LookupString(53674)
						});
						Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].valori_test = string.Concat(new string[]
						{
							Form1.common.portata_iniziale,
							EmbeddedStringTable.LookupString(53939),
							this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].ToString(EmbeddedStringTable.LookupString(53678)),
							EmbeddedStringTable.LookupString(53674)
						});
						if (this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] >= this.ottimalemin && this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] <= this.ottimalemax)
						{
							this.stato_test[this.INDICE_TEST] = EmbeddedStringTable.LookupString(54004);
							this.resultsView.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
							this.STEP_ATTUALE = NumericConstants.GetInt(1);
							this.resultsView.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString(EmbeddedStringTable.LookupString(53678));
							this.resultsView.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(8)].Text = EmbeddedStringTable.LookupString(53951);
							Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].esito = EmbeddedStringTable.LookupString(53951);
						}
						else
						{
							// Outside the band, EvaluateTestResult decides the outcome instead of
							// a fixed failure text.
							this.EvaluateTestResult();
						}
					}
				}
				// Injectors without coding are marked finished here, with STEP_ATTUALE reset.
				// Coding injectors were marked inside the manufacturer branches or only at the top
				// of this case.
				if (!this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE])
				{
					this.stato_test[this.INDICE_TEST] = EmbeddedStringTable.LookupString(54004);
					this.resultsView.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
					this.STEP_ATTUALE = NumericConstants.GetInt(1);
					this.resultsView.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString(EmbeddedStringTable.LookupString(53678));
				}
				// Restores the same restart value once more, after every branch above has run.
				this.FASE_TEST = NumericConstants.GetInt(2);
				return;
			}
		}
	}
}
