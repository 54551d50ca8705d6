/*
 * Runs one pre-injection flow test as a four-phase state machine keyed on FASE_TEST, with each
 * call executing one phase. Phase 1 loads targets into shared Form1 statics and derives the
 * tolerance window. Phase 2 checks rail pressure. Phase 3 fills the ASKINJ drive bytes until the
 * measurement window opens. Phase 4 records the flow in the grid and report and returns FASE_TEST
 * to 1. Form1.QUANTOMANCA is only compared here and never decremented, so phases 2–4 depend on it
 * changing between calls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RENNOZA
{
	public partial class InjectorTestForm : Form
	{
		/// <summary>
		/// Must be called repeatedly, for example from a timer, because phases 2, 3 and 4 can
		/// return without advancing and simply wait for the next call.
		/// </summary>
		public void TEST_PREINJECTION2()
		{
			switch (this.FASE_TEST)
			{
			case 1:
				this.ApplyInjectorSettings();
				this.label_step.Text = "STEP 1";
				Form1.DRV_OUT1.bit1 = true;
				Form1.DRV_OUT1.bit2 = false;
				// The tolerance is proportional to the nominal flow. For example, FlowRange 1 and
				// NominalFlow 2.0 give range 0.2 and a window of 1.8–2.2.
				this.range = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].FlowRange / 10f * Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow;
				this.sogliamin = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow - this.range;
				this.sogliamax = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow + this.range;
				this.label_nominal.Text = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow.ToString("N") + " mg/inj";
				this.label_range.Text = "+/- " + this.range.ToString("N") + " mg/inj";
				this.label_nominal_coding.Text = "STEP 1";
				this.label_range_coding.Text = "STEP 1";
				this.ResultsList.Items[this.INDICE_TEST].BackColor = Color.LightGreen;
				// Seeds the countdown with the adjusting time plus the measurement time, for
				// example 10 + 30 = 40. Later phases compare against this total.
				Form1.QUANTOMANCA = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].MeasurementTime + Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].AdjustingTime;
				Form1.PRESSIONEDAOTTENERE = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].SettedPressure;
				this.VELOCITA1000RPM = true;
				this.statusLabel.Text = "1000 RPM";
				this.statusLabel.Visible = true;
				this.ApplyPumpCurrent();
				Form1.TimeCounters.numero_tests++;
				Form1.TimeCounters.test_iniettori++;
				this.FASE_TEST++;
				break;
			case 2:
				// When the pressure is strictly inside target ±2, the test advances at once.
				// Otherwise it does nothing until QUANTOMANCA drops below progressBar1.Maximum
				// minus AdjustingTime, for example below 30 when Maximum is 40 and AdjustingTime
				// is 10.
				if (Form1.storagedata.presrail <= Form1.PRESSIONEDAOTTENERE - 2f || Form1.storagedata.presrail >= Form1.PRESSIONEDAOTTENERE + 2f)
				{
					if (Form1.QUANTOMANCA < this.progressBar1.Maximum - Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].AdjustingTime)
					{
						// This test is strict while the outer test is inclusive, so the else
						// branch is reached only when presrail sits exactly at target ±2.
						if (Form1.storagedata.presrail < Form1.PRESSIONEDAOTTENERE - 2f || Form1.storagedata.presrail > Form1.PRESSIONEDAOTTENERE + 2f)
						{
							this.stato_test[this.INDICE_TEST] = "ERRORE PRESSIONE RAIL";
							this.statusLabel.Visible = false;
							// FASE_TEST is left unchanged on this path; the stop is handled by
							// DISATTIVAZIONE_TEST.
							this.DISATTIVAZIONE_TEST();
							MessageBox.Show("IMPOSSIBILE ESEGUIRE IL TEST.\nVERIFICARE CHE L'IMPIANTO SIA IN MARCIA E\nLA PRESSIONE RAIL E' STABILIZZATA");
						}
						else
						{
							this.statusLabel.Visible = false;
							this.FASE_TEST++;
						}
					}
				}
				else
				{
					this.FASE_TEST++;
				}
				break;
			case 3:
				// This phase repeats on every call until the countdown reaches the measurement
				// time, so the flag and all ASKINJ bytes are rewritten each time.
				Form1.PCINFO1.bit0 = true;
				if (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].InjectorType == "CRI")
				{
					Form1.ASKINJ[6] = 15;
					if (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].Manufacturer == "MD")
					{
						Form1.ASKINJ[7] = 8;
					}
					else
					{
						Form1.ASKINJ[7] = 0;
					}
					Form1.ASKINJ[8] = 1;
					Form1.ASKINJ[9] = (byte)(Form1.datiiniettore[this.INIETTORE_DA_TESTARE].HighVoltage * 2f);
					// InjectionRate*64 is split into a high byte in [10] and a low byte in [5].
					// For example, 50 gives 3200, so [10]=12 and [5]=128.
					Form1.ASKINJ[10] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate * 64 / 256);
					Form1.ASKINJ[5] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate * 64 % 256);
					// Time divided by BASETEMPI gives a tick count, split high/low into [0] and
					// [11]. For example, 600 ticks gives 600/256 → 2 after the byte cast, and
					// 600%256 = 88.
					Form1.ASKINJ[0] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI / 256f);
					Form1.ASKINJ[11] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI % 256f);
					Form1.ASKINJ[12] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI / 256f);
					Form1.ASKINJ[13] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI % 256f);
					if (this.MOSTRA_TEMPO_DI_APERTURA[this.INIETTORE_DA_TESTARE])
					{
						// Called only when MOSTRA_TEMPO_DI_APERTURA is set for this injector. It
						// runs after bytes 0, 5 and 10–13 are filled and before bytes 14–17.
						Form1.common.CORREGGI_CICLIMACCHINA(this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE);
					}
					// Slopes are encoded in steps of 0.125, so SlopeUp 1.5 becomes 12.
					Form1.ASKINJ[14] = (byte)(Form1.datiiniettore[this.INIETTORE_DA_TESTARE].SlopeUp / 0.125f);
					Form1.ASKINJ[15] = (byte)(Form1.datiiniettore[this.INIETTORE_DA_TESTARE].SlopeDown / 0.125f);
					Form1.ASKINJ[16] = (byte)Form1.datiiniettore[this.INIETTORE_DA_TESTARE].InRushLevel;
					Form1.ASKINJ[17] = (byte)Form1.datiiniettore[this.INIETTORE_DA_TESTARE].HoldLevel;
				}
				else
				{
					// In the non-CRI layout, bytes [0]/[11] carry HoldTime, not InRushTime, and
					// bytes [12]/[13] carry on/off timing.
					Form1.ASKINJ[6] = 5;
					Form1.ASKINJ[7] = 6;
					Form1.ASKINJ[8] = 1;
					Form1.ASKINJ[9] = (byte)(Form1.datiiniettore[this.INIETTORE_DA_TESTARE].HighVoltage * 2f);
					Form1.ASKINJ[10] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate * 64 / 256);
					Form1.ASKINJ[5] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate * 64 % 256);
					Form1.ASKINJ[0] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI / 256f);
					Form1.ASKINJ[11] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI % 256f);
					if (this.MOSTRA_TEMPO_DI_APERTURA[this.INIETTORE_DA_TESTARE])
					{
						// Both bytes are passed by ref, so SplitPair can rewrite the pair in place
						// before the remaining bytes are set.
						PairCodec.SplitPair(ref Form1.ASKINJ[0], ref Form1.ASKINJ[11]);
					}
					// Stored as 256 minus the on-time ticks. For example, 56 ticks gives 200.
					Form1.ASKINJ[12] = (byte)(256f - Form1.datiiniettore[this.INIETTORE_DA_TESTARE].OnTime / Form1.BASETEMPI);
					// Stored as 1024 minus OffTime in 0.125 steps; the int-to-byte cast keeps the
					// low 8 bits. For example, OffTime 100 gives 1024−800 = 224.
					Form1.ASKINJ[13] = (byte)(int)(1024.0 - Form1.datiiniettore[this.INIETTORE_DA_TESTARE].OffTime / 0.125);
				}
				if (Form1.QUANTOMANCA <= Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].MeasurementTime)
				{
					// BuildChartStrips runs once, on the call that moves into phase 4.
					this.BuildChartStrips();
					this.FASE_TEST++;
				}
				break;
			case 4:
				// Waits until the countdown is below 1, then reads Form1.storagedata.fluxinj at
				// that moment as the test result.
				if (Form1.QUANTOMANCA < 1)
				{
					this.stato_test[this.INDICE_TEST] = "SCRITTURA RISULTATO";
					this.ResultsList.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
					this.statusLabel.Visible = false;
					Form1.PCINFO1.bit0 = false;
					this.stato_test[this.INDICE_TEST] = "SCRITTURA RISULTATO";
					this.ResultsList.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
					this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] = Form1.storagedata.fluxinj;
					this.ResultsList.Items[this.INDICE_TEST].SubItems[6].Text = Form1.storagedata.fluxinj.ToString("N");
					if (this.STEP_ATTUALE == 1)
					{
						// Only the first step stores its flow as the initial flow.
						Form1.common.portata_iniziale = Form1.storagedata.fluxinj.ToString("N");
					}
					// The row index is incremented before writing, so each run of this test fills
					// a new report row.
					Form1.riga_report[this.INIETTORE_DA_TESTARE]++;
					Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].nometest = "PRE-INJECTION 2";
					if (!this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE])
					{
						Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].valori_nominali = this.sogliamin.ToString("N") + " - " + this.sogliamax.ToString("N") + " mg/inj";
						Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].valori_test = this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].ToString("N") + " mg/inj";
						// Without coding, the result passes only if it lies in the inclusive
						// window from phase 1.
						if (this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] >= this.sogliamin && this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] <= this.sogliamax)
						{
							this.ResultsList.Items[this.INDICE_TEST].SubItems[7].Text = "PASS";
							Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].esito = "PASS";
						}
						else
						{
							this.ResultsList.Items[this.INDICE_TEST].SubItems[7].Text = "NO PASS";
							Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].esito = "NO PASS";
						}
					}
					// The coding delta is nominal minus measured. For example, nominal 2.0 and
					// measured 1.7 give 0.3.
					this.IMA_DELTA5 = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow - this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE];
					if (this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE])
					{
						Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].codifica = this.IMA_DELTA5.ToString("N");
						// With a positive CodingFlowRange, the optimal window is nominal
						// ±CodingFlowRange. Otherwise it uses the same FlowRange-based window as
						// phase 1.
						if (Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].CodingFlowRange > 0f)
						{
							this.ottimalemin = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow - Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].CodingFlowRange;
							this.ottimalemax = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow + Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].CodingFlowRange;
						}
						else
						{
							this.ottimalemin = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].FlowRange / 10f * Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow;
							this.ottimalemin = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow - this.ottimalemin;
							this.ottimalemax = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].FlowRange / 10f * Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow;
							this.ottimalemax = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow + this.ottimalemax;
						}
						Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].valori_nominali = this.sogliamin.ToString("N") + " - " + this.sogliamax.ToString("N") + " mg/inj";
						Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].valori_test = this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].ToString("N") + " mg/inj";
						// Deltas beyond a positive CodingFlowRange are marked "(MAX)" and clamped
						// to ±CodingFlowRange. For example, with range 0.2, a delta of 0.3 becomes
						// 0.2 and a delta of −0.3 becomes −0.2.
						if (Math.Abs(this.IMA_DELTA5) > Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].CodingFlowRange && Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].CodingFlowRange > 0f)
						{
							Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].codifica = this.IMA_DELTA5.ToString("N") + " (MAX)";
							// This runs while IMA_DELTA5 still holds the unclamped value.
							this.ComputeOptimalFlow();
							if (this.IMA_DELTA5 > 0f)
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
							Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].codifica = this.IMA_DELTA5.ToString("N");
						}
						// Receives the clamped delta when clamping applied, otherwise the raw
						// delta.
						this.SetIxdalinValue(this.IMA_DELTA5);
						// A result inside the optimal window is reported as "NOMINALE AGGIORNATO".
						// For example, with a window of 1.8–2.2, a result of 1.7 instead sets
						// CODING_IMPOSSIBLE and reports "FUORI RANGE".
						if (this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] >= this.ottimalemin && this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] <= this.ottimalemax)
						{
							this.stato_test[this.INDICE_TEST] = "SCRITTURA RISULTATO";
							this.ResultsList.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
							this.ResultsList.Items[this.INDICE_TEST].SubItems[6].Text = Form1.storagedata.fluxinj.ToString("N");
							this.STEP_ATTUALE = 0;
							this.ResultsList.Items[this.INDICE_TEST].SubItems[8].Text = "NOMINALE AGGIORNATO";
							Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].esito = "NOMINALE AGGIORNATO";
						}
						else
						{
							this.stato_test[this.INDICE_TEST] = "SCRITTURA RISULTATO";
							this.ResultsList.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
							this.CODING_IMPOSSIBLE[this.INIETTORE_DA_TESTARE] = true;
							this.ResultsList.Items[this.INDICE_TEST].SubItems[6].Text = Form1.storagedata.fluxinj.ToString("N");
							this.STEP_ATTUALE = 0;
							this.ResultsList.Items[this.INDICE_TEST].SubItems[8].Text = "FUORI RANGE";
							Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].esito = "FUORI RANGE";
						}
					}
					// The non-coding path also resets STEP_ATTUALE to 0, so that both branches
					// leave the step counter cleared.
					if (!this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE])
					{
						this.stato_test[this.INDICE_TEST] = "SCRITTURA RISULTATO";
						this.ResultsList.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
						this.STEP_ATTUALE = 0;
						this.ResultsList.Items[this.INDICE_TEST].SubItems[6].Text = Form1.storagedata.fluxinj.ToString("N");
					}
					// Resetting to 1 makes the next call begin a fresh phase 1.
					this.FASE_TEST = 1;
				}
				break;
			}
		}
	}
}
