/*
 * Runs one injector flow test as a phase machine. Each call to TEST_PREINJECTION2 acts on the
 * current FASE_TEST, offset by a constant, and advances it only when that phase's condition holds,
 * so the method must be called repeatedly. The phases in order are: compute the tolerance window
 * and optionally wait for operator confirmation through Form1.fm; wait for rail pressure to reach
 * its target; fill the Form1.ASKINJ drive bytes; record the measured flow in the results list and
 * report rows. State passes through Form1 statics (datitest, datiiniettore, storagedata,
 * QUANTOMANCA) and form fields such as sogliamin, sogliamax and IMA_DELTA5, which later phases
 * read after earlier ones set them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Dundas.Charting.WinControl;
using RENNOZA.Properties;

namespace RENNOZA
{
	public partial class InjectorTestForm2 : Form
	{
		public void TEST_PREINJECTION2()
		{
			// Subtracting the constant maps FASE_TEST onto cases 0 to 3. Any other value matches
			// no case, and the call does nothing.
			switch (FASE_TEST - NumericConstants.GetInt(2))
			{
			case 0:
			{
				this.ConfigureInjectorTest();
				this.label_step.Text = EmbeddedStringTable.LookupString(53390);
				Form1.DRV_OUT1.bit1 = NumericConstants.GetInt(2) != 0;
				Form1.DRV_OUT1.bit2 = NumericConstants.GetInt(1) != 0;
				// Tolerance half-width as a fraction of nominal flow. For example, if FlowRange
				// divided by the constant is 0.05 and NominalFlow is 40, range is 2, so sogliamin
				// is 38 and sogliamax is 42. The last phase reuses these bounds for pass or fail.
				this.range = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].FlowRange / NumericConstants.GetFloat(10) * Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow;
				this.sogliamin = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - this.range;
				this.sogliamax = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow + this.range;
				this.label_nominal.Text = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow.ToString(EmbeddedStringTable.LookupString(53386)) + EmbeddedStringTable.LookupString(53382);
				this.label_range.Text = EmbeddedStringTable.LookupString(53630) + this.range.ToString(EmbeddedStringTable.LookupString(53386)) + EmbeddedStringTable.LookupString(53382);
				this.label_nominal_coding.Text = EmbeddedStringTable.LookupString(53390);
				this.label_range_coding.Text = EmbeddedStringTable.LookupString(53390);
				// Green marks the row of the test in progress; the last phase recolours it light
				// sky blue.
				this.resultsView.Items[this.INDICE_TEST].BackColor = Color.LightGreen;
				// QUANTOMANCA starts at adjusting time plus measurement time. The pressure and
				// measurement phases compare it against these parts, so this value sets when each
				// one ends.
				Form1.QUANTOMANCA = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].MeasurementTime + Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].AdjustingTime;
				// Because of the short-circuit, Substring is evaluated only when ParseFlagOn is
				// false. It then needs MACHINE to be long enough for the start and length
				// constants, or it throws ArgumentOutOfRangeException.
				if (PairCodec.ParseFlagOn(Form1.MACHINE) || Form1.MACHINE.ToUpper().Substring(NumericConstants.GetInt(1), NumericConstants.GetInt(10)) == EmbeddedStringTable.LookupString(53627))
				{
					this.chart1.Visible = NumericConstants.GetInt(1) != 0;
					string meggage = EmbeddedStringTable.LookupString(53618) + Form1.VELOCITA.ToString() + EmbeddedStringTable.LookupString(53588);
					Form1.fm.SetMeggage(meggage);
					// When VELOCITA1000RPM is set, dialogbox and fm.responso are assigned
					// directly. This can skip the panel and the wait below.
					if (this.VELOCITA1000RPM)
					{
						this.dialogbox = NumericConstants.GetInt(2) != 0;
						Form1.fm.responso = NumericConstants.GetInt(2) != 0;
					}
					// On the first pass only, fm.panel1 is reparented into this form's panel1 at a
					// fixed location and size. dialogbox stops this from repeating on later calls.
					if (!this.dialogbox)
					{
						this.dialogbox = NumericConstants.GetInt(2) != 0;
						Form1.fm.panel1.Parent = this.panel1;
						Form1.fm.panel1.Location = new Point(NumericConstants.GetInt(531), NumericConstants.GetInt(44));
						Form1.fm.panel1.Size = new Size(NumericConstants.GetInt(545), NumericConstants.GetInt(355));
						Form1.fm.panel1.BringToFront();
					}
					// The phase stays at case 0, and the speed message is set again on each call,
					// until fm.responso is set. Then the panel goes back to fm, the message is
					// cleared, the target pressure is loaded, the counters are bumped and the
					// phase advances.
					if (Form1.fm.responso)
					{
						Form1.fm.responso = NumericConstants.GetInt(1) != 0;
						Form1.fm.panel1.Parent = Form1.fm;
						Form1.fm.SetMeggage("");
						this.VELOCITA1000RPM = NumericConstants.GetInt(2) != 0;
						this.StatusLabel.Visible = NumericConstants.GetInt(1) != 0;
						Form1.PRESSIONEDAOTTENERE = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].SettedPressure;
						this.ConfigurePumpRegulator();
						Form1.TimeCounters.numero_tests += NumericConstants.GetInt(2);
						Form1.TimeCounters.test_iniettori += NumericConstants.GetInt(2);
						FASE_TEST += NumericConstants.GetInt(2);
					}
				}
				// Machines matching ParseFlagOff take the same setup without the confirmation
				// panel and advance in a single call.
				if (PairCodec.ParseFlagOff(Form1.MACHINE))
				{
					Form1.PRESSIONEDAOTTENERE = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].SettedPressure;
					this.VELOCITA1000RPM = NumericConstants.GetInt(2) != 0;
					this.StatusLabel.Text = EmbeddedStringTable.LookupString(53585);
					this.StatusLabel.Visible = NumericConstants.GetInt(2) != 0;
					this.ConfigurePumpRegulator();
					Form1.TimeCounters.numero_tests += NumericConstants.GetInt(2);
					Form1.TimeCounters.test_iniettori += NumericConstants.GetInt(2);
					FASE_TEST += NumericConstants.GetInt(2);
				}
				break;
			}
			case 1:
				// Pressure strictly inside target plus or minus the tolerance constant advances
				// straight to the drive phase.
				if (Form1.storagedata.presrail > Form1.PRESSIONEDAOTTENERE - NumericConstants.GetDouble(16) && Form1.storagedata.presrail < Form1.PRESSIONEDAOTTENERE + NumericConstants.GetDouble(16))
				{
					FASE_TEST += NumericConstants.GetInt(2);
					return;
				}
				// While the remaining time is still at or above the progress bar maximum minus the
				// adjusting time, the method keeps waiting for pressure and nothing fails.
				if (Form1.QUANTOMANCA >= this.progressBar1.Maximum - Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].AdjustingTime)
				{
					return;
				}
				// Once the adjusting time has run out, out-of-window pressure marks the test,
				// calls DISATTIVAZIONE_TEST and then shows a modal message that blocks until
				// dismissed.
				if (Form1.storagedata.presrail < Form1.PRESSIONEDAOTTENERE - NumericConstants.GetDouble(16) || Form1.storagedata.presrail > Form1.PRESSIONEDAOTTENERE + NumericConstants.GetDouble(16))
				{
					this.stato_test[this.INDICE_TEST] = EmbeddedStringTable.LookupString(53579);
					this.StatusLabel.Visible = NumericConstants.GetInt(1) != 0;
					this.DISATTIVAZIONE_TEST();
					MessageBox.Show(EmbeddedStringTable.LookupString(53562));
					return;
				}
				// Reached only when pressure sits exactly on a window edge, or when a value is NaN
				// so that both comparisons are false. The phase then advances anyway.
				this.StatusLabel.Visible = NumericConstants.GetInt(1) != 0;
				FASE_TEST += NumericConstants.GetInt(2);
				return;
			case 2:
				Form1.PCINFO1.bit0 = NumericConstants.GetInt(2) != 0;
				// Byte layout depends on injector type. Both branches write indices 6 to 13 and
				// the pairs 10/5 and 0/11. Only the first branch also writes 14 to 17.
				if (Form1.datiiniettore[INIETTORE_DA_TESTARE].InjectorType == EmbeddedStringTable.LookupString(53752))
				{
					Form1.ASKINJ[NumericConstants.GetInt(6)] = (byte)NumericConstants.GetInt(19);
					if (Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer == EmbeddedStringTable.LookupString(53751))
					{
						Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(8);
					}
					else
					{
						Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(0);
					}
					Form1.ASKINJ[NumericConstants.GetInt(8)] = (byte)NumericConstants.GetInt(2);
					Form1.ASKINJ[NumericConstants.GetInt(9)] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].HighVoltage * NumericConstants.GetFloat(60));
					// Wide values are split across two bytes as quotient and remainder by the same
					// divisor. For example, if InjectionRate times the multiplier is 1000 and the
					// divisor is d, index 10 gets 1000/d and index 5 gets 1000 % d.
					Form1.ASKINJ[NumericConstants.GetInt(10)] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) / NumericConstants.GetInt(4));
					Form1.ASKINJ[NumericConstants.GetInt(5)] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) % NumericConstants.GetInt(4));
					// Times are first converted to BASETEMPI units, then split by a float divisor.
					// The fractional quotient and remainder are truncated by the byte cast.
					// Out-of-range float-to-byte casts give an unspecified result in an unchecked
					// context.
					Form1.ASKINJ[NumericConstants.GetInt(0)] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI / NumericConstants.GetFloat(61));
					Form1.ASKINJ[NumericConstants.GetInt(11)] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI % NumericConstants.GetFloat(61));
					Form1.ASKINJ[NumericConstants.GetInt(12)] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI / NumericConstants.GetFloat(61));
					Form1.ASKINJ[NumericConstants.GetInt(13)] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI % NumericConstants.GetFloat(61));
					if (this.MOSTRA_TEMPO_DI_APERTURA[INIETTORE_DA_TESTARE])
					{
						// Runs only for injectors flagged in MOSTRA_TEMPO_DI_APERTURA, after the
						// time bytes are written and before the slope and level bytes.
						Form1.common.CORREGGI_CICLIMACCHINA(INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE);
					}
					// Slopes are scaled down by a constant before the cast. Levels are cast as
					// they are, so they must already fit in a byte.
					Form1.ASKINJ[NumericConstants.GetInt(14)] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].SlopeUp / NumericConstants.GetDouble(25));
					Form1.ASKINJ[NumericConstants.GetInt(15)] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].SlopeDown / NumericConstants.GetDouble(25));
					Form1.ASKINJ[NumericConstants.GetInt(16)] = (byte)Form1.datiiniettore[INIETTORE_DA_TESTARE].InRushLevel;
					Form1.ASKINJ[NumericConstants.GetInt(17)] = (byte)Form1.datiiniettore[INIETTORE_DA_TESTARE].HoldLevel;
				}
				else
				{
					Form1.ASKINJ[NumericConstants.GetInt(6)] = (byte)NumericConstants.GetInt(15);
					Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(6);
					Form1.ASKINJ[NumericConstants.GetInt(8)] = (byte)NumericConstants.GetInt(2);
					Form1.ASKINJ[NumericConstants.GetInt(9)] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].HighVoltage * NumericConstants.GetFloat(60));
					Form1.ASKINJ[NumericConstants.GetInt(10)] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) / NumericConstants.GetInt(4));
					Form1.ASKINJ[NumericConstants.GetInt(5)] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) % NumericConstants.GetInt(4));
					Form1.ASKINJ[NumericConstants.GetInt(0)] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI / NumericConstants.GetFloat(61));
					Form1.ASKINJ[NumericConstants.GetInt(11)] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI % NumericConstants.GetFloat(61));
					if (this.MOSTRA_TEMPO_DI_APERTURA[INIETTORE_DA_TESTARE])
					{
						// Both bytes of the hold-time pair are passed by reference, so SplitPair
						// can rewrite them in place. It runs only for flagged injectors.
						PairCodec.SplitPair(ref Form1.ASKINJ[NumericConstants.GetInt(0)], ref Form1.ASKINJ[NumericConstants.GetInt(11)]);
					}
					// These bytes store a constant minus the scaled OnTime or OffTime, not the
					// times themselves.
					Form1.ASKINJ[NumericConstants.GetInt(12)] = (byte)(NumericConstants.GetFloat(61) - Form1.datiiniettore[INIETTORE_DA_TESTARE].OnTime / Form1.BASETEMPI);
					Form1.ASKINJ[NumericConstants.GetInt(13)] = (byte)(NumericConstants.GetDouble(12) - Form1.datiiniettore[INIETTORE_DA_TESTARE].OffTime / NumericConstants.GetDouble(25));
				}
				// ASKINJ is rewritten on every call in this phase. The chart is prepared and the
				// phase advances only once the remaining time is within the measurement time.
				if (Form1.QUANTOMANCA <= Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].MeasurementTime)
				{
					this.SetupToleranceChart();
					FASE_TEST += NumericConstants.GetInt(2);
					return;
				}
				return;
			case 3:
				// Waits until QUANTOMANCA falls below the constant. Nothing in this method lowers
				// it.
				if (Form1.QUANTOMANCA >= NumericConstants.GetInt(2))
				{
					return;
				}
				this.stato_test[this.INDICE_TEST] = EmbeddedStringTable.LookupString(53742);
				this.resultsView.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
				this.StatusLabel.Visible = NumericConstants.GetInt(1) != 0;
				Form1.PCINFO1.bit0 = NumericConstants.GetInt(1) != 0;
				this.stato_test[this.INDICE_TEST] = EmbeddedStringTable.LookupString(53742);
				this.resultsView.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
				// The result is whatever storagedata.fluxinj holds on the call where the countdown
				// ends.
				this.RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] = Form1.storagedata.fluxinj;
				this.resultsView.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString(EmbeddedStringTable.LookupString(53386));
				// The first-step flow is kept as text in common.portata_iniziale only when
				// STEP_ATTUALE equals the constant.
				if (this.STEP_ATTUALE == NumericConstants.GetInt(2))
				{
					Form1.common.portata_iniziale = Form1.storagedata.fluxinj.ToString(EmbeddedStringTable.LookupString(53386));
				}
				// The report row index is bumped before any field is written, so every datatest
				// assignment below targets a fresh row for this test.
				Form1.riga_report[INIETTORE_DA_TESTARE] += NumericConstants.GetInt(2);
				Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].nometest = EmbeddedStringTable.LookupString(53735);
				// Without coding, pass or fail is judged only against the sogliamin to sogliamax
				// window from phase 0, including both ends.
				if (!this.CODIFICA_INJ[INIETTORE_DA_TESTARE])
				{
					Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_nominali = string.Concat(new string[]
					{
						this.sogliamin.ToString(EmbeddedStringTable.LookupString(53386)),
						EmbeddedStringTable.LookupString(53718),
						this.sogliamax.ToString(EmbeddedStringTable.LookupString(53386)),
						EmbeddedStringTable.LookupString(53382)
					});
					Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_test = 
						this.RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].
							ToString(EmbeddedStringTable.LookupString(53386)) + EmbeddedStringTable.LookupString(53382);
					if (this.RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] >= this.sogliamin && this.RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] <= this.sogliamax)
					{
						this.resultsView.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(7)].Text = EmbeddedStringTable.LookupString(53714);
						Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = EmbeddedStringTable.LookupString(53709);
					}
					else
					{
						this.resultsView.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(7)].Text = EmbeddedStringTable.LookupString(53706);
						Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = EmbeddedStringTable.LookupString(53703);
					}
				}
				// Positive when the measured flow is below nominal. For example, nominal 40 and
				// measured 38.5 give 1.5.
				this.IMA_DELTA5 = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - this.RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE];
				if (this.CODIFICA_INJ[INIETTORE_DA_TESTARE])
				{
					Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].codifica = this.IMA_DELTA5.ToString(EmbeddedStringTable.LookupString(53386));
					// A CodingFlowRange above the constant threshold gives a coding window of
					// nominal plus or minus that range. Otherwise the window falls back to the
					// same FlowRange-based bounds as sogliamin and sogliamax.
					if (Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange > NumericConstants.GetFloat(19))
					{
						this.ottimalemin = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange;
						this.ottimalemax = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow + Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange;
					}
					else
					{
						this.ottimalemin = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].FlowRange / NumericConstants.GetFloat(10) * Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow;
						this.ottimalemin = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - this.ottimalemin;
						this.ottimalemax = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].FlowRange / NumericConstants.GetFloat(10) * Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow;
						this.ottimalemax = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow + this.ottimalemax;
					}
					Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_nominali = string.Concat(new string[]
					{
						this.sogliamin.ToString(EmbeddedStringTable.LookupString(53386)),
						EmbeddedStringTable.LookupString(53718),
						this.sogliamax.ToString(EmbeddedStringTable.LookupString(53386)),
						EmbeddedStringTable.LookupString(53382)
					});
					Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_test = this.RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString(EmbeddedStringTable.LookupString(53386)) + EmbeddedStringTable.LookupString(53382);
					// An excess delta is reported with an extra suffix and then clamped. For
					// example, with CodingFlowRange 2 and delta 3, IMA_DELTA5 becomes 2 or -2,
					// depending on how the delta compares with a constant. ComputeOptimalFlowRange
					// runs before the clamp, so it sees the unclamped delta.
					if (Math.Abs(this.IMA_DELTA5) > Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange && Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange > NumericConstants.GetFloat(19))
					{
						Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].codifica = this.IMA_DELTA5.ToString(EmbeddedStringTable.LookupString(53386)) + EmbeddedStringTable.LookupString(53694);
						this.ComputeOptimalFlowRange();
						if (this.IMA_DELTA5 > NumericConstants.GetFloat(8))
						{
							this.IMA_DELTA5 = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange;
						}
						else
						{
							this.IMA_DELTA5 = -Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange;
						}
					}
					else
					{
						Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].codifica = this.IMA_DELTA5.ToString(EmbeddedStringTable.LookupString(53386));
					}
					// Receives the delta after any clamping.
					this.SetIxdalinFlowValue(this.IMA_DELTA5);
					// Measured flow inside the coding window, ends included, records the first
					// outcome string. Otherwise CODING_IMPOSSIBLE is set for this injector and the
					// other string is recorded. In both cases the row is shown as finished.
					if (this.RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] >= this.ottimalemin && this.RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] <= this.ottimalemax)
					{
						this.stato_test[this.INDICE_TEST] = EmbeddedStringTable.LookupString(53742);
						this.resultsView.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
						this.resultsView.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString(EmbeddedStringTable.LookupString(53386));
						this.STEP_ATTUALE = NumericConstants.GetInt(1);
						this.resultsView.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(8)].Text = EmbeddedStringTable.LookupString(53690);
						Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = EmbeddedStringTable.LookupString(53690);
					}
					else
					{
						this.stato_test[this.INDICE_TEST] = EmbeddedStringTable.LookupString(53742);
						this.resultsView.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
						this.CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = NumericConstants.GetInt(2) != 0;
						this.resultsView.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString(EmbeddedStringTable.LookupString(53386));
						this.STEP_ATTUALE = NumericConstants.GetInt(1);
						this.resultsView.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(8)].Text = EmbeddedStringTable.LookupString(53687);
						Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = EmbeddedStringTable.LookupString(53687);
					}
				}
				if (!this.CODIFICA_INJ[INIETTORE_DA_TESTARE])
				{
					this.stato_test[this.INDICE_TEST] = EmbeddedStringTable.LookupString(53742);
					this.resultsView.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
					this.STEP_ATTUALE = NumericConstants.GetInt(1);
					this.resultsView.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString(EmbeddedStringTable.LookupString(53386));
				}
				// The sequence ends by assigning FASE_TEST a fixed constant instead of advancing
				// it.
				this.FASE_TEST = NumericConstants.GetInt(2);
				return;
			}
		}
	}
}
