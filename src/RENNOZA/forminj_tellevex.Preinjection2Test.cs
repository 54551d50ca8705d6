/*
 * Runs a pre-injection test on one injector as a phase machine keyed on FASE_TEST, and handles one
 * phase per call, so it makes progress only when it is called again and again. The first phase
 * sets the driver outputs, the flow window and the labels. On the matched MACHINE value it also
 * sets the pressure target and the pump current, in some cases only after an operator answers a
 * prompt in Form1.fm's panel. The next phases wait for rail pressure to settle, fill the
 * Form1.ASKINJ command bytes until the measurement time, then record the flow, judge it or compute
 * a coding delta, and write a report row. All phases share INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE,
 * INDICE_TEST and many Form1 statics.
 */
namespace RENNOZA
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;


	public partial class forminj_tellevex : Form
	{
		public void TEST_PREINJECTION2()
		{
			// FASE_TEST is read once here, so a phase that advances FASE_TEST does not run the
			// next phase in the same call.
			int num = this.FASE_TEST;

			// Case 0 is chosen when FASE_TEST equals the constant GetInt(2). Each later case
			// number is FASE_TEST's offset from that same constant.
			switch (num - NumericConstants.GetInt(2))
			{
			case 0:
				this.StartInjectorTest();
				this.label_step.Text = EmbeddedStringTable.LookupString(52368);
				Form1.DRV_OUT1.bit1 = (NumericConstants.GetInt(2) != 0);
				Form1.DRV_OUT1.bit2 = (NumericConstants.GetInt(1) != 0);
				// When both flags are set, the ABILITA_KEP block runs second, so its values for
				// bit0 and bit1 are the ones that stay.
				if (this.ABILITA_KEC)
				{
					Form1.DRV_OUT2.bit1 = (NumericConstants.GetInt(2) != 0);
					Form1.DRV_OUT2.bit0 = (NumericConstants.GetInt(1) != 0);
				}
				if (this.ABILITA_KEP)
				{
					Form1.DRV_OUT2.bit0 = (NumericConstants.GetInt(2) != 0);
					Form1.DRV_OUT2.bit1 = (NumericConstants.GetInt(1) != 0);
				}
				// The accept window is NominalFlow plus or minus range, and range scales
				// NominalFlow by FlowRange divided by GetFloat(10). If that ratio works out to
				// 0.05 with a NominalFlow of 40, range is 2 and the window is 38 to 42. The final
				// phase compares against this window when coding is off.
				this.range = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].FlowRange / NumericConstants.GetFloat(10) * Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow;
				this.sogliamin = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow - this.range;
				this.sogliamax = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow + this.range;
				this.label_nominal.Text = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow.ToString(EmbeddedStringTable.LookupString(52364)) + EmbeddedStringTable.LookupString(52360);
				this.label_range.Text = EmbeddedStringTable.LookupString(52352) + this.range.ToString(EmbeddedStringTable.LookupString(52364)) + EmbeddedStringTable.LookupString(52360);
				this.label_nominal_coding.Text = EmbeddedStringTable.LookupString(52368);
				this.label_range_coding.Text = EmbeddedStringTable.LookupString(52368);
				this.ResultList.Items[this.INDICE_TEST].BackColor = Color.LightGreen;
				// The three MACHINE checks are separate ifs compared against different table
				// strings. The first branch advances the phase at once without asking the
				// operator.
				if (Form1.MACHINE.ToUpper() == EmbeddedStringTable.LookupString(52605))
				{
					Form1.PRESSIONEDAOTTENERE = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].SettedPressure;
					this.VELOCITA1000RPM = (NumericConstants.GetInt(2) != 0);
					this.StatusLabel.Text = EmbeddedStringTable.LookupString(52596);
					this.StatusLabel.Visible = (NumericConstants.GetInt(2) != 0);
					this.SetPumpCurrent();
					this.FASE_TEST += NumericConstants.GetInt(2);
				}
				// This branch runs on every call while the phase is current. It moves
				// Form1.fm.panel1 onto this form with the speed prompt, and it waits until
				// Form1.fm.responso becomes true.
				if (Form1.MACHINE.ToUpper() == EmbeddedStringTable.LookupString(52590))
				{
					this.chart1.Visible = (NumericConstants.GetInt(1) != 0);
					string text = EmbeddedStringTable.LookupString(52582) + Form1.VELOCITA.ToString() + EmbeddedStringTable.LookupString(52561);
					Form1.fm.SetMeggage(text);
					Form1.fm.panel1.Parent = this.panel1;
					Form1.fm.panel1.Location = new Point(NumericConstants.GetInt(531), NumericConstants.GetInt(44));
					Form1.fm.panel1.Size = new Size(NumericConstants.GetInt(545), NumericConstants.GetInt(355));
					Form1.fm.panel1.BringToFront();
					// Once answered, the flag is cleared and the panel goes back to Form1.fm.
					// Without clearing the flag, the next prompt would be taken as already
					// answered.
					if (Form1.fm.responso)
					{
						Form1.fm.responso = (NumericConstants.GetInt(1) != 0);
						Form1.fm.panel1.Parent = Form1.fm;
						Form1.fm.SetMeggage("");
						this.StatusLabel.Text = EmbeddedStringTable.LookupString(52596);
						this.StatusLabel.Visible = (NumericConstants.GetInt(2) != 0);
						Form1.PRESSIONEDAOTTENERE = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].SettedPressure;
						this.SetPumpCurrent();
						this.FASE_TEST += NumericConstants.GetInt(2);
					}
				}
				if (Form1.MACHINE.ToUpper() == EmbeddedStringTable.LookupString(52558))
				{
					Form1.PRESSIONEDAOTTENERE = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].SettedPressure;
					// The prompt with speed and target pressure is shown only when STEP_ATTUALE is
					// 0. For any other step, responso is forced true, so the block below continues
					// without waiting for the operator.
					if (this.STEP_ATTUALE == 0)
					{
						this.chart1.Visible = (NumericConstants.GetInt(1) != 0);
						string[] parts = new string[NumericConstants.GetInt(9)];
						parts[NumericConstants.GetInt(1)] = EmbeddedStringTable.LookupString(52582);
						parts[NumericConstants.GetInt(2)] = Form1.VELOCITA.ToString();
						parts[NumericConstants.GetInt(6)] = EmbeddedStringTable.LookupString(52550);
						parts[NumericConstants.GetInt(7)] = Form1.PRESSIONEDAOTTENERE.ToString(EmbeddedStringTable.LookupString(52522));
						parts[NumericConstants.GetInt(8)] = EmbeddedStringTable.LookupString(52516);
						string text2 = string.Concat(parts);
						Form1.fm.SetMeggage(text2);
						Form1.fm.panel1.Parent = this.panel1;
						Form1.fm.panel1.Location = new Point(NumericConstants.GetInt(531), NumericConstants.GetInt(44));
						Form1.fm.panel1.Size = new Size(NumericConstants.GetInt(545), NumericConstants.GetInt(355));
						Form1.fm.panel1.BringToFront();
					}
					else
					{
						Form1.fm.responso = (NumericConstants.GetInt(2) != 0);
					}
					if (Form1.fm.responso)
					{
						Form1.fm.responso = (NumericConstants.GetInt(1) != 0);
						Form1.fm.panel1.Parent = Form1.fm;
						Form1.fm.SetMeggage("");
						this.StatusLabel.Text = EmbeddedStringTable.LookupString(52596);
						this.StatusLabel.Visible = (NumericConstants.GetInt(2) != 0);
						this.SetPumpCurrent();
						this.FASE_TEST += NumericConstants.GetInt(2);
					}
				}
				break;
			case 1:
				// These counters grow on every call made while pressure is settling, not just once
				// per test.
				Form1.TimeCounters.numero_tests += NumericConstants.GetInt(2);
				Form1.TimeCounters.test_iniettori += NumericConstants.GetInt(2);
				// The phase advances when rail pressure lies strictly inside a band of
				// GetDouble(16) around PRESSIONEDAOTTENERE.
				if (Form1.storagedata.presrail > Form1.PRESSIONEDAOTTENERE - NumericConstants.GetDouble(16) && Form1.storagedata.presrail < Form1.PRESSIONEDAOTTENERE + NumericConstants.GetDouble(16))
				{
					this.FASE_TEST += NumericConstants.GetInt(2);
					break;
				}
				// The code keeps waiting while QUANTOMANCA is still at or above the progress bar
				// maximum minus AdjustingTime. Only after that point is an out-of-band pressure
				// treated as a failure.
				if (Form1.QUANTOMANCA >= this.progressBar1.Maximum - Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].AdjustingTime)
				{
					break;
				}
				// The test is stopped with DISATTIVAZIONE_TEST before the message box appears.
				if (Form1.storagedata.presrail < Form1.PRESSIONEDAOTTENERE - NumericConstants.GetDouble(16) || Form1.storagedata.presrail > Form1.PRESSIONEDAOTTENERE + NumericConstants.GetDouble(16))
				{
					this.stato_test[this.INDICE_TEST] = EmbeddedStringTable.LookupString(52513);
					this.StatusLabel.Visible = (NumericConstants.GetInt(1) != 0);
					this.DISATTIVAZIONE_TEST();
					MessageBox.Show(EmbeddedStringTable.LookupString(52496));
					break;
				}
				// This is reached only when presrail sits exactly on an edge of the band, because
				// the two checks above are strict on both sides.
				this.StatusLabel.Visible = (NumericConstants.GetInt(1) != 0);
				this.FASE_TEST += NumericConstants.GetInt(2);
				break;
			case 2:
				Form1.PCINFO1.bit0 = (NumericConstants.GetInt(2) != 0);
				// The two injector-type branches fill partly different ASKINJ slots. The bytes are
				// rewritten on every call until the measurement time is reached.
				if (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].InjectorType == EmbeddedStringTable.LookupString(52694))
				{
					Form1.ASKINJ[NumericConstants.GetInt(6)] = (byte)NumericConstants.GetInt(19);
					if (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].Manufacturer == EmbeddedStringTable.LookupString(52685))
					{
						Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(8);
					}
					else
					{
						Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(0);
					}
					Form1.ASKINJ[NumericConstants.GetInt(8)] = (byte)NumericConstants.GetInt(2);
					Form1.ASKINJ[NumericConstants.GetInt(9)] = (byte)(Form1.datiiniettore[this.INIETTORE_DA_TESTARE].HighVoltage * NumericConstants.GetFloat(60));
					// Each value is split into two bytes by the same divisor, with the quotient in
					// one slot and the remainder in another. With a divisor d, a scaled rate v
					// gives v / d here and v % d in the next slot.
					Form1.ASKINJ[NumericConstants.GetInt(10)] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) / NumericConstants.GetInt(4));
					Form1.ASKINJ[NumericConstants.GetInt(5)] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) % NumericConstants.GetInt(4));
					// Times are first converted into BASETEMPI units and then split by
					// GetFloat(61) into a high part and a remainder part. The cast to byte
					// truncates the fractional quotient.
					Form1.ASKINJ[NumericConstants.GetInt(0)] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI / NumericConstants.GetFloat(61));
					Form1.ASKINJ[NumericConstants.GetInt(11)] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI % NumericConstants.GetFloat(61));
					Form1.ASKINJ[NumericConstants.GetInt(12)] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI / NumericConstants.GetFloat(61));
					Form1.ASKINJ[NumericConstants.GetInt(13)] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI % NumericConstants.GetFloat(61));
					if (this.MOSTRA_TEMPO_DI_APERTURA[this.INIETTORE_DA_TESTARE])
					{
						// This correction is called after the in-rush and hold bytes are written
						// and before the slope and level bytes are written.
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
					Form1.ASKINJ[NumericConstants.GetInt(0)] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI / NumericConstants.GetFloat(61));
					Form1.ASKINJ[NumericConstants.GetInt(11)] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI % NumericConstants.GetFloat(61));
					if (this.MOSTRA_TEMPO_DI_APERTURA[this.INIETTORE_DA_TESTARE])
					{
						// SplitPair gets both hold-time bytes by ref, so it can rewrite the pair
						// in place right after it is computed.
						PairCodec.SplitPair(ref Form1.ASKINJ[NumericConstants.GetInt(0)], ref Form1.ASKINJ[NumericConstants.GetInt(11)]);
					}
					// On-time and off-time are stored as a constant minus the scaled time, not as
					// the scaled time itself.
					Form1.ASKINJ[NumericConstants.GetInt(12)] = (byte)(NumericConstants.GetFloat(61) - Form1.datiiniettore[this.INIETTORE_DA_TESTARE].OnTime / Form1.BASETEMPI);
					Form1.ASKINJ[NumericConstants.GetInt(13)] = (byte)(NumericConstants.GetDouble(12) - Form1.datiiniettore[this.INIETTORE_DA_TESTARE].OffTime / NumericConstants.GetDouble(25));
				}
				// The chart strip is set up and the phase advances once QUANTOMANCA has dropped to
				// MeasurementTime or below.
				if (Form1.QUANTOMANCA <= Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].MeasurementTime)
				{
					this.SetupChartStrip();
					this.FASE_TEST += NumericConstants.GetInt(2);
				}
				break;
			case 3:
				// The result is taken only when QUANTOMANCA falls below GetInt(2). The last
				// fluxinj reading becomes RISULTATO_TEST.
				if (Form1.QUANTOMANCA < NumericConstants.GetInt(2))
				{
					this.stato_test[this.INDICE_TEST] = EmbeddedStringTable.LookupString(52676);
					this.ResultList.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
					this.StatusLabel.Visible = (NumericConstants.GetInt(1) != 0);
					Form1.PCINFO1.bit0 = (NumericConstants.GetInt(1) != 0);
					this.stato_test[this.INDICE_TEST] = EmbeddedStringTable.LookupString(52676);
					this.ResultList.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
					this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] = Form1.storagedata.fluxinj;
					this.ResultList.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString(EmbeddedStringTable.LookupString(52364));
					if (this.STEP_ATTUALE == NumericConstants.GetInt(2))
					{
						// The flow is kept as the initial value only when STEP_ATTUALE equals
						// GetInt(2).
						Form1.common.portata_iniziale = Form1.storagedata.fluxinj.ToString(EmbeddedStringTable.LookupString(52364));
					}
					// The row index is incremented before any field is written, so this test fills
					// a fresh report row after the previous one.
					Form1.riga_report[this.INIETTORE_DA_TESTARE] += NumericConstants.GetInt(2);
					Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].nometest = EmbeddedStringTable.LookupString(52669);
					if (!this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE])
					{
						Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].valori_nominali = this.sogliamin.ToString(EmbeddedStringTable.LookupString(52364)) + EmbeddedStringTable.LookupString(52652) + this.sogliamax.ToString(EmbeddedStringTable.LookupString(52364)) + EmbeddedStringTable.LookupString(52360);
						Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].valori_test = this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].ToString(EmbeddedStringTable.LookupString(52364)) + EmbeddedStringTable.LookupString(52360);
						// Both limits are inclusive. A result equal to sogliamin or sogliamax
						// passes.
						if ((double)this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] >= (double)this.sogliamin && (double)this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] <= (double)this.sogliamax)
						{
							this.ResultList.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(7)].Text = EmbeddedStringTable.LookupString(52648);
							Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].esito = EmbeddedStringTable.LookupString(52651);
						}
						else
						{
							this.ResultList.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(7)].Text = EmbeddedStringTable.LookupString(52640);
							Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].esito = EmbeddedStringTable.LookupString(52637);
						}
					}
					// The delta is nominal minus measured, so a low flow gives a positive delta. A
					// nominal of 40 and a measured 37.5 give 2.5.
					this.IMA_DELTA5 = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow - this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE];
					if (this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE])
					{
						Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].codifica = this.IMA_DELTA5.ToString(EmbeddedStringTable.LookupString(52364));
						// When CodingFlowRange is above GetFloat(19), the coding window is
						// NominalFlow plus or minus CodingFlowRange; for example, 40 and 2 give 38
						// to 42. Otherwise the window is built the same way as the relative window
						// set up in case 0.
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
						// The report's nominal column shows the sogliamin to sogliamax window even
						// in coding mode, not the ottimalemin to ottimalemax window used for
						// judging below.
						Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].valori_nominali = this.sogliamin.ToString(EmbeddedStringTable.LookupString(52364)) + EmbeddedStringTable.LookupString(52652) + this.sogliamax.ToString(EmbeddedStringTable.LookupString(52364)) + EmbeddedStringTable.LookupString(52360);
						Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].valori_test = this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].ToString(EmbeddedStringTable.LookupString(52364)) + EmbeddedStringTable.LookupString(52360);
						// The delta is clamped to plus or minus CodingFlowRange only when the
						// absolute coding window is in use. The report text keeps the unclamped
						// value plus a marker. With CodingFlowRange 2 and a delta of 3.1, the
						// report shows 3.1 and SetIxdalinValue receives 2.
						if (Math.Abs(this.IMA_DELTA5) > Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].CodingFlowRange && Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].CodingFlowRange > NumericConstants.GetFloat(19))
						{
							Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].codifica = this.IMA_DELTA5.ToString(EmbeddedStringTable.LookupString(52364)) + EmbeddedStringTable.LookupString(52628);
							this.ComputeOptimalRange();
							// The sign of the clamp follows the sign of the delta as judged
							// against GetFloat(8).
							if (this.IMA_DELTA5 > NumericConstants.GetFloat(8))
							{
								this.IMA_DELTA5 = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].CodingFlowRange;
							}
							else
							{
								this.IMA_DELTA5 = -Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].CodingFlowRange;
							}
						}
						else
						{
							Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].codifica = this.IMA_DELTA5.ToString(EmbeddedStringTable.LookupString(52364));
						}
						// SetIxdalinValue receives the delta after any clamping. The report's
						// codifica text keeps the raw delta.
						this.SetIxdalinValue(this.IMA_DELTA5);
						// A result outside the coding window sets CODING_IMPOSSIBLE for this
						// injector but still finishes the test. STEP_ATTUALE is reset on both
						// paths.
						if ((double)this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] >= (double)this.ottimalemin && (double)this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] <= (double)this.ottimalemax)
						{
							this.stato_test[this.INDICE_TEST] = EmbeddedStringTable.LookupString(52676);
							this.ResultList.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
							this.ResultList.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString(EmbeddedStringTable.LookupString(52364));
							this.STEP_ATTUALE = NumericConstants.GetInt(1);
							this.ResultList.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(8)].Text = EmbeddedStringTable.LookupString(52624);
							Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].esito = EmbeddedStringTable.LookupString(52624);
						}
						else
						{
							this.stato_test[this.INDICE_TEST] = EmbeddedStringTable.LookupString(52676);
							this.ResultList.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
							this.CODING_IMPOSSIBLE[this.INIETTORE_DA_TESTARE] = (NumericConstants.GetInt(2) != 0);
							this.ResultList.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString(EmbeddedStringTable.LookupString(52364));
							this.STEP_ATTUALE = NumericConstants.GetInt(1);
							this.ResultList.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(8)].Text = EmbeddedStringTable.LookupString(52621);
							Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].esito = EmbeddedStringTable.LookupString(52621);
						}
					}
					// This branch handles the non-coding finish: it resets STEP_ATTUALE and shows
					// the measured flow. The pass or fail text was already written above.
					if (!this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE])
					{
						this.stato_test[this.INDICE_TEST] = EmbeddedStringTable.LookupString(52676);
						this.ResultList.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
						this.STEP_ATTUALE = NumericConstants.GetInt(1);
						this.ResultList.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString(EmbeddedStringTable.LookupString(52364));
					}
					// FASE_TEST is set back to GetInt(2), which selects case 0 on the next call,
					// so the same test sequence can start again for the next step.
					this.FASE_TEST = NumericConstants.GetInt(2);
				}
				break;
			default:
				break;
			}
		}
	}
}
