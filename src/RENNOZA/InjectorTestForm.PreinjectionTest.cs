/*
 * Runs the preinjection flow test for one injector as a phase machine: each call to
 * TEST_PREINJECTION does the work of the current phase and moves FASE_TEST on by at most one
 * phase. Phase 0 derives the flow limits and timings from Form1.datitest, phase 1 waits for
 * Form1.storagedata.presrail to settle near the target pressure, phase 2 packs the drive settings
 * into Form1.ASKINJ until the countdown in Form1.QUANTOMANCA reaches the measuring window, and
 * phase 3 reads Form1.storagedata.fluxinj, grades it and writes a report row. When phase 3
 * finishes it puts FASE_TEST back to phase 0, so a coded injector can go through the cycle again
 * with a new hold-time correction.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RENNOZA
{
	public partial class InjectorTestForm : Form
	{
		public void TEST_PREINJECTION()
		{
			switch (FASE_TEST - NumericConstants.GetInt(2)) {
				case 0:
					ApplyInjectorSettings();
					Form1.DRV_OUT1.bit1 = NumericConstants.GetInt(2) != 0;
					Form1.DRV_OUT1.bit2 = NumericConstants.GetInt(1) != 0;
					// The tolerance is a fraction of the nominal flow, and sogliamin and sogliamax
					// sit that far on each side. For example, a nominal flow of 40 whose computed
					// range is 2 gives limits of 38 to 42, and phase 3 uses those limits
					// inclusively for uncoded injectors.
					this.range = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].FlowRange / NumericConstants.GetFloat(10) * Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow;
					this.sogliamin = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow - this.range;
					this.sogliamax = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow + this.range;
					// Convert.ToInt32 rounds to the nearest whole number, not toward zero, so each
					// correction step is the maximum correction divided by the constant and then
					// rounded.
					delphi_STEP_HOLDTIME_MINUS = Convert.ToInt32(delphi_TEST2_MAX_CORREZIONE_NEGATIVO / NumericConstants.GetFloat(48));
					delphi_STEP_HOLDTIME_PLUS = Convert.ToInt32(delphi_TEST2_MAX_CORREZIONE_POSITIVO / NumericConstants.GetFloat(48));
					this.label_nominal.Text = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow.ToString(EmbeddedStringTable.LookupString(37793)) + EmbeddedStringTable.LookupString(37789);
					this.label_range.Text = EmbeddedStringTable.LookupString(37781) + this.range.ToString(EmbeddedStringTable.LookupString(37793)) + EmbeddedStringTable.LookupString(37789);
					this.label_nominal_coding.Text = EmbeddedStringTable.LookupString(37778);
					this.label_range_coding.Text = EmbeddedStringTable.LookupString(37778);
					this.ResultsList.Items[this.INDICE_TEST].BackColor = System.Drawing.Color.LightGreen;
					// QUANTOMANCA is loaded with the whole countdown, adjusting time plus
					// measuring time. Phase 1 tests it against progressBar1.Maximum minus the
					// adjusting time, and phase 2 against the measuring time alone.
					Form1.QUANTOMANCA = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].MeasurementTime + Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].AdjustingTime;
					Form1.PRESSIONEDAOTTENERE = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].SettedPressure;
					this.VELOCITA1000RPM = NumericConstants.GetInt(2) != 0;
					this.statusLabel.Text = EmbeddedStringTable.LookupString(37774);
					this.statusLabel.Visible = NumericConstants.GetInt(2) != 0;
					ApplyPumpCurrent();
					// STEP_ATTUALE counts passes through phase 0 for coded injectors. For an
					// uncoded injector it is forced back to the first-step value, so every run of
					// that injector counts as a first step.
					this.STEP_ATTUALE = this.STEP_ATTUALE + NumericConstants.GetInt(2);
					if (!this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE]) {
						this.STEP_ATTUALE = NumericConstants.GetInt(2);
					}
					this.label_step.Text = this.STEP_ATTUALE.ToString();
					// On the first step the correction is reset. On later steps CORREZIONE_ATTUALE
					// keeps whatever value was left after the previous pass, and phase 2 adds it
					// to the hold time.
					if (this.STEP_ATTUALE == NumericConstants.GetInt(2)) {
						this.CORREZIONE_ATTUALE = NumericConstants.GetInt(1);
						this.statusLabel.Text = EmbeddedStringTable.LookupString(37774);
						this.statusLabel.Visible = NumericConstants.GetInt(2) != 0;
					} else {
						this.statusLabel.Text = EmbeddedStringTable.LookupString(37760);
						this.statusLabel.Visible = NumericConstants.GetInt(2) != 0;
					}
					this.CORREZIONE_TEST2 = this.CORREZIONE_ATTUALE;
					Form1.TimeCounters.numero_tests = Form1.TimeCounters.numero_tests + NumericConstants.GetInt(2);
					Form1.TimeCounters.test_iniettori = Form1.TimeCounters.test_iniettori + NumericConstants.GetInt(2);
					// Both usage counters go up once for each entry into phase 0, so a coded
					// injector that loops several times adds several tests.
					this.FASE_TEST = this.FASE_TEST + NumericConstants.GetInt(2);
					break;
				case 1:
					// A pressure strictly inside the tolerance band around PRESSIONEDAOTTENERE
					// moves the test on at once. Otherwise nothing changes until the countdown has
					// gone below progressBar1.Maximum minus the adjusting time, and the pressure
					// is checked again on the next call.
					if (Form1.storagedata.presrail > Form1.PRESSIONEDAOTTENERE - NumericConstants.GetDouble(16) && Form1.storagedata.presrail < Form1.PRESSIONEDAOTTENERE + NumericConstants.GetDouble(16)) {
						FASE_TEST = FASE_TEST + NumericConstants.GetInt(2);
					} else if (Form1.QUANTOMANCA < progressBar1.Maximum - Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].AdjustingTime) {
						// The outer test has already failed, so this holds for every pressure
						// except one lying exactly on a band edge. That edge value is accepted
						// through the else branch below, while any other out-of-band value aborts
						// the test through DISATTIVAZIONE_TEST and shows a message.
						if (Form1.storagedata.presrail < Form1.PRESSIONEDAOTTENERE - NumericConstants.GetDouble(16) || Form1.storagedata.presrail > Form1.PRESSIONEDAOTTENERE + NumericConstants.GetDouble(16)) {
							this.stato_test[this.INDICE_TEST] = EmbeddedStringTable.LookupString(44155);
							this.statusLabel.Visible = NumericConstants.GetInt(1) != 0;
							DISATTIVAZIONE_TEST();
							MessageBox.Show(EmbeddedStringTable.LookupString(44138));
						} else {
							this.statusLabel.Visible = NumericConstants.GetInt(1) != 0;
							this.FASE_TEST = this.FASE_TEST + NumericConstants.GetInt(2);
						}
					}
					break;
				case 2:
					Form1.PCINFO1.bit0 = NumericConstants.GetInt(2) != 0;
					// Only coded injectors show the current correction in label_tempoapertura,
					// after a fixed offset is added and the sum is converted by
					// Form1.DecimalToBase.
					if (this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE]) {
						this.codingStatusLabel.Text = EmbeddedStringTable.LookupString(44072);
						label_tempoapertura.Text = Form1.DecimalToBase(this.CORREZIONE_ATTUALE + NumericConstants.GetInt(330), NumericConstants.GetInt(5));
					} else {
						this.codingStatusLabel.Text = EmbeddedStringTable.LookupString(44070);
					}
					// The command layout depends on whether InjectorType matches one looked-up
					// string. The matching layout writes bytes 0 and 5 to 17 with in-rush, hold
					// and slope settings. The other layout writes bytes 0 and 5 to 13 and puts the
					// corrected hold time where the in-rush time would go.
					if (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].InjectorType == EmbeddedStringTable.LookupString(44067)) {
						Form1.ASKINJ[NumericConstants.GetInt(6)] = (byte)NumericConstants.GetInt(19);
						if (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].Manufacturer == EmbeddedStringTable.LookupString(44058)) {
							Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(8);
						} else {
							Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(0);
						}
						Form1.ASKINJ[NumericConstants.GetInt(8)] = (byte)NumericConstants.GetInt(2);
						Form1.ASKINJ[NumericConstants.GetInt(9)] = (byte)(Form1.datiiniettore[this.INIETTORE_DA_TESTARE].HighVoltage * NumericConstants.GetFloat(60));
						// The scaled injection rate is split over two bytes: integer division
						// gives byte 10 and the remainder gives byte 5, so value = byte10 ×
						// divisor + byte5.
						Form1.ASKINJ[NumericConstants.GetInt(10)] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) / NumericConstants.GetInt(4));
						Form1.ASKINJ[NumericConstants.GetInt(5)] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) % NumericConstants.GetInt(4));
						// Each time is first converted to Form1.BASETEMPI units. Float division by
						// the constant followed by the byte cast gives the high byte, and the
						// float remainder gives the low byte, so count = high × divisor + low.
						Form1.ASKINJ[NumericConstants.GetInt(0)] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI / NumericConstants.GetFloat(61));
						Form1.ASKINJ[NumericConstants.GetInt(11)] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI % NumericConstants.GetFloat(61));
						// CORREZIONE_ATTUALE is added to the hold time before the split, so it is
						// here that the correction from phase 3 reaches the injector drive.
						Form1.ASKINJ[NumericConstants.GetInt(12)] = (byte)((Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime + this.CORREZIONE_ATTUALE) / Form1.BASETEMPI / NumericConstants.GetFloat(61));
						Form1.ASKINJ[NumericConstants.GetInt(13)] = (byte)((Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime + this.CORREZIONE_ATTUALE) / Form1.BASETEMPI % NumericConstants.GetFloat(61));
						if (MOSTRA_TEMPO_DI_APERTURA[this.INIETTORE_DA_TESTARE]) {
							// This runs after the hold-time bytes are written and before the slope
							// bytes, so whatever it does to Form1.ASKINJ sees the corrected hold
							// time.
							Form1.common.CORREGGI_CICLIMACCHINA(this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE);
						}
						Form1.ASKINJ[NumericConstants.GetInt(14)] = (byte)(Form1.datiiniettore[this.INIETTORE_DA_TESTARE].SlopeUp / NumericConstants.GetDouble(25));
						Form1.ASKINJ[NumericConstants.GetInt(15)] = (byte)(Form1.datiiniettore[this.INIETTORE_DA_TESTARE].SlopeDown / NumericConstants.GetDouble(25));
						Form1.ASKINJ[NumericConstants.GetInt(16)] = (byte)Form1.datiiniettore[this.INIETTORE_DA_TESTARE].InRushLevel;
						Form1.ASKINJ[NumericConstants.GetInt(17)] = (byte)Form1.datiiniettore[this.INIETTORE_DA_TESTARE].HoldLevel;
					} else {
						Form1.ASKINJ[NumericConstants.GetInt(6)] = (byte)NumericConstants.GetInt(15);
						Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(6);
						Form1.ASKINJ[NumericConstants.GetInt(8)] = (byte)NumericConstants.GetInt(2);
						Form1.ASKINJ[NumericConstants.GetInt(9)] = (byte)(Form1.datiiniettore[this.INIETTORE_DA_TESTARE].HighVoltage * NumericConstants.GetFloat(60));
						Form1.ASKINJ[NumericConstants.GetInt(10)] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) / NumericConstants.GetInt(4));
						Form1.ASKINJ[NumericConstants.GetInt(5)] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) % NumericConstants.GetInt(4));
						Form1.ASKINJ[NumericConstants.GetInt(0)] = (byte)((Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime + this.CORREZIONE_ATTUALE) / Form1.BASETEMPI / NumericConstants.GetFloat(61));
						Form1.ASKINJ[NumericConstants.GetInt(11)] = (byte)((Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime + this.CORREZIONE_ATTUALE) / Form1.BASETEMPI % NumericConstants.GetFloat(61));
						if (MOSTRA_TEMPO_DI_APERTURA[this.INIETTORE_DA_TESTARE]) {
							// Both bytes are passed by reference, so SplitPair can rewrite them in
							// place after the corrected hold time has been stored.
							PairCodec.SplitPair(ref Form1.ASKINJ[NumericConstants.GetInt(0)], ref Form1.ASKINJ[NumericConstants.GetInt(11)]);
						}
						Form1.ASKINJ[NumericConstants.GetInt(12)] = (byte)(NumericConstants.GetFloat(61) - Form1.datiiniettore[this.INIETTORE_DA_TESTARE].OnTime / Form1.BASETEMPI);
						Form1.ASKINJ[NumericConstants.GetInt(13)] = (byte)(NumericConstants.GetDouble(12) - Form1.datiiniettore[this.INIETTORE_DA_TESTARE].OffTime / NumericConstants.GetDouble(25));
					}
					// Form1.ASKINJ is rebuilt on every call in this phase. When the countdown is
					// down to the measuring time, the chart strips are built and the test moves on
					// to the reading phase.
					if (Form1.QUANTOMANCA <= Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].MeasurementTime) {
						BuildChartStrips();
						FASE_TEST = FASE_TEST + NumericConstants.GetInt(2);
					}
					break;
				case 3:
					// The flow is only read once the countdown has gone below the constant, which
					// closes the measuring window.
					if (Form1.QUANTOMANCA < NumericConstants.GetInt(2)) {
						this.stato_test[this.INDICE_TEST] = EmbeddedStringTable.LookupString(44049);
						this.ResultsList.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
						this.statusLabel.Visible = NumericConstants.GetInt(1) != 0;
						Form1.PCINFO1.bit0 = NumericConstants.GetInt(1) != 0;
						this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] = Form1.storagedata.fluxinj;
						this.ResultsList.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString(EmbeddedStringTable.LookupString(37793));
						// portata_iniziale keeps the flow from the first step only. The second
						// manufacturer branch below reports it next to the latest reading.
						if (this.STEP_ATTUALE == NumericConstants.GetInt(2)) {
							Form1.common.portata_iniziale = Form1.storagedata.fluxinj.ToString(EmbeddedStringTable.LookupString(37793));
						}
						// The row index goes up before it is written, so each completed pass,
						// including each repeat of a coding loop, adds a new report row for this
						// injector.
						Form1.riga_report[this.INIETTORE_DA_TESTARE] = Form1.riga_report[this.INIETTORE_DA_TESTARE] + NumericConstants.GetInt(2);
						Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].nometest = EmbeddedStringTable.LookupString(44042);
						if (!this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE]) {
							Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].valori_nominali = this.sogliamin.ToString(EmbeddedStringTable.LookupString(37793)) + EmbeddedStringTable.LookupString(44287) + this.sogliamax.ToString(EmbeddedStringTable.LookupString(37793)) + EmbeddedStringTable.LookupString(37789);
							Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].valori_test = this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].ToString(EmbeddedStringTable.LookupString(37793)) + EmbeddedStringTable.LookupString(37789);
							// Uncoded injectors pass when the reading is between sogliamin and
							// sogliamax, with both limits counting as a pass.
							if (this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] >= this.sogliamin && this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] <= this.sogliamax) {
								this.ResultsList.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(7)].Text = EmbeddedStringTable.LookupString(44283);
								Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].esito = EmbeddedStringTable.LookupString(44278);
							} else {
								this.ResultsList.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(7)].Text = EmbeddedStringTable.LookupString(44275);
								Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].esito = EmbeddedStringTable.LookupString(44264);
							}
						}
						// The delta is nominal minus measured, so a positive value means the
						// injector flowed less than nominal. For example, a nominal of 40 and a
						// reading of 38.5 give 1.5.
						IMA_DELTA2 = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow - RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE];
						if (this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE]) {
							Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].codifica = IMA_DELTA2.ToString(EmbeddedStringTable.LookupString(37793));
							// If CodingFlowRange is above the constant it sets a symmetric window
							// around the nominal flow. Otherwise the window is built the same way
							// as sogliamin and sogliamax in phase 0.
							if (Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].CodingFlowRange > NumericConstants.GetFloat(19)) {
								ottimalemin = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow - Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].CodingFlowRange;
								ottimalemax = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow + Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].CodingFlowRange;
							} else {
								ottimalemin = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].FlowRange / NumericConstants.GetFloat(10) * Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow;
								ottimalemin = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow - ottimalemin;
								ottimalemax = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].FlowRange / NumericConstants.GetFloat(10) * Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow;
								ottimalemax = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow + ottimalemax;
							}
							// The manufacturer is upper-cased before it is compared, so the two
							// branches are chosen without regard to letter case. A manufacturer
							// matching neither string leaves only the codifica text set for this
							// row.
							string manufacturer = Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer.ToUpper();
							if (manufacturer == EmbeddedStringTable.LookupString(44263)) {
								Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_nominali = sogliamin.ToString(EmbeddedStringTable.LookupString(37793)) + EmbeddedStringTable.LookupString(44287) + sogliamax.ToString(EmbeddedStringTable.LookupString(37793)) + EmbeddedStringTable.LookupString(37789);
								Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_test = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString(EmbeddedStringTable.LookupString(37793)) + EmbeddedStringTable.LookupString(37789);
								// If the delta goes beyond CodingFlowRange, the report marks it
								// and ComputeOptimalFlow runs. The delta is then clamped to plus
								// or minus CodingFlowRange according to its sign before it goes to
								// SetIxdalinValue. For example, with a range of 2, a delta of 3.1
								// becomes 2 and a delta of -2.6 becomes -2.
								if (Math.Abs(IMA_DELTA2) > Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange && Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange > NumericConstants.GetFloat(19)) {
									Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].codifica = IMA_DELTA2.ToString(EmbeddedStringTable.LookupString(37793)) + EmbeddedStringTable.LookupString(44244);
									ComputeOptimalFlow();
									if (IMA_DELTA2 > NumericConstants.GetFloat(8)) {
										IMA_DELTA2 = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange;
									} else {
										IMA_DELTA2 = -(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange);
									}
								} else {
									Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].codifica = IMA_DELTA2.ToString(EmbeddedStringTable.LookupString(37793));
								}
								SetIxdalinValue(IMA_DELTA2);
								// This branch always ends the loop by resetting STEP_ATTUALE. A
								// reading outside the coding window also sets CODING_IMPOSSIBLE
								// for the injector.
								if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] >= ottimalemin && RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] <= ottimalemax) {
									stato_test[INDICE_TEST] = EmbeddedStringTable.LookupString(44049);
									ResultsList.Items[INDICE_TEST].BackColor = System.Drawing.Color.LightSkyBlue;
									ResultsList.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString(EmbeddedStringTable.LookupString(37793));
									STEP_ATTUALE = NumericConstants.GetInt(1);
									ResultsList.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(8)].Text = EmbeddedStringTable.LookupString(44240);
									Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = EmbeddedStringTable.LookupString(44240);
								} else {
									stato_test[INDICE_TEST] = EmbeddedStringTable.LookupString(44049);
									ResultsList.Items[INDICE_TEST].BackColor = System.Drawing.Color.LightSkyBlue;
									CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = NumericConstants.GetInt(2) != 0;
									ResultsList.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString(EmbeddedStringTable.LookupString(37793));
									STEP_ATTUALE = NumericConstants.GetInt(1);
									ResultsList.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(8)].Text = EmbeddedStringTable.LookupString(44237);
									Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = EmbeddedStringTable.LookupString(44237);
								}
							} else if (manufacturer == EmbeddedStringTable.LookupString(44253)) {
								Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_nominali = ottimalemin.ToString(EmbeddedStringTable.LookupString(37793)) + EmbeddedStringTable.LookupString(44287) + ottimalemax.ToString(EmbeddedStringTable.LookupString(37793)) + EmbeddedStringTable.LookupString(37789);
								Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_test = Form1.common.portata_iniziale + EmbeddedStringTable.LookupString(44228) + RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString(EmbeddedStringTable.LookupString(37793)) + EmbeddedStringTable.LookupString(37789);
								// A reading inside the window ends the loop. Otherwise
								// AdjustHoldTimeCorrection runs, and because phase 0 leaves the
								// correction alone on later steps, the next pass measures again
								// with whatever correction it leaves.
								if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] >= ottimalemin && RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] <= ottimalemax) {
									stato_test[INDICE_TEST] = EmbeddedStringTable.LookupString(44049);
									ResultsList.Items[INDICE_TEST].BackColor = System.Drawing.Color.LightSkyBlue;
									STEP_ATTUALE = NumericConstants.GetInt(1);
									ResultsList.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString(EmbeddedStringTable.LookupString(37793));
									ResultsList.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(8)].Text = EmbeddedStringTable.LookupString(44240);
									Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = EmbeddedStringTable.LookupString(44240);
								} else {
									AdjustHoldTimeCorrection();
								}
							}
						}
						// Uncoded injectors are finished after one reading. Their step counter is
						// reset here because none of the coding branches above ran.
						if (!this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE]) {
							this.stato_test[this.INDICE_TEST] = EmbeddedStringTable.LookupString(44049);
							this.ResultsList.Items[this.INDICE_TEST].BackColor = System.Drawing.Color.LightSkyBlue;
							this.ResultsList.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString(EmbeddedStringTable.LookupString(37793));
							this.STEP_ATTUALE = NumericConstants.GetInt(1);
						}
						// FASE_TEST goes back to phase 0 on every completed reading, finished or
						// not. Phase 0 then either starts a new coding step or sets up the next
						// run.
						this.FASE_TEST = NumericConstants.GetInt(2);
					}
					break;
			}
		}
	}
}
