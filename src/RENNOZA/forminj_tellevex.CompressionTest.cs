/*
 * Two polled state machines, keyed on FASE_TEST, each drive one injector test step.
 * RunTestStateMachine runs pressure, drive and wait phases and only records completion, while
 * TEST_BACKFLOW adds a flow tolerance check and writes a report row. Each call handles the current
 * phase and either leaves FASE_TEST unchanged or increments it, so progress depends on repeated
 * calls until phase 4 sets it back to 1. Phase 1 sets driver bits and, per Form1.MACHINE, either
 * advances at once or waits on the shared Form1.fm confirmation panel. Phase 2 waits for rail
 * pressure within ±50 of PRESSIONEDAOTTENERE, phase 3 rewrites the Form1.ASKINJ drive bytes, and
 * phase 4 waits for QUANTOMANCA to fall below 2. Both methods share the form's
 * INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE and INDICE_TEST indices and the static Form1 state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dundas.Charting.WinControl;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Data.SqlTypes;
using Microsoft.Win32;
using CryptoLib;
using System.Net.NetworkInformation;
using System.Management;

namespace RENNOZA
{
	public partial class forminj_tellevex : System.Windows.Forms.Form
	{
		
		//FUNZIONI USER
		private void RunTestStateMachine(){
			// Runs on every call, whatever the phase, so codifica_in_corso always follows the
			// current injector's CODIFICA_INJ flag.
			Form1.codifica_in_corso = CODIFICA_INJ[INIETTORE_DA_TESTARE];
			// Values of FASE_TEST outside 1–4 match no case, and the call does nothing further.
			switch (FASE_TEST) {
				case 1:
					
					// Phase 1 runs again on every call until one of the machine branches below
					// increments FASE_TEST. While the operator panel is waiting,
					// StartInjectorTest, the label clears and the bit settings are therefore
					// repeated.
					STEP_ATTUALE = 0;
					this.StartInjectorTest();
					this.label_step.Text = "";
					//Set motor parameters
					Form1.DRV_OUT1.bit1 = true;
					Form1.DRV_OUT1.bit2 = true;
					// ABILITA_KEC and ABILITA_KEP each set one DRV_OUT2 bit and clear the other.
					// If both flags are set, the KEP block runs last and leaves bit0 set and bit1
					// cleared. If neither is set, DRV_OUT2 is left as it was.
					if (ABILITA_KEC) {
						Form1.DRV_OUT2.bit1 = true;
						Form1.DRV_OUT2.bit0 = false;
					}
					if (ABILITA_KEP) {
						Form1.DRV_OUT2.bit0 = true;
						Form1.DRV_OUT2.bit1 = false;
					}
					this.label_nominal.Text = "";
					this.label_range.Text = "";
					this.label_nominal_coding.Text = "";
					this.label_range_coding.Text = "";
					// Highlights the current ResultList row while the step runs; phase 4 recolours
					// it LightSkyBlue.
					ResultList.Items[INDICE_TEST].BackColor = Color.LightGreen;
					// Only injector index 1 copies textBox1 into label_oldcode here; for any other
					// index label_oldcode keeps its previous text.
					if (CODIFICA_INJ[INIETTORE_DA_TESTARE]) {
						label_newcode.Text = "";
						switch (INIETTORE_DA_TESTARE) {
							case 1:
								label_oldcode.Text = textBox1.Text;
								break;
						}
					}
					this.progressBar1.Value = 0;
					//Prepare for next test
					if (Form1.MACHINE.ToUpper() == "INJTEST") {
						// INJTEST needs no operator step: in this same call it loads the target
						// pressure, sets the pump current, bumps both counters once and advances.
						Form1.PRESSIONEDAOTTENERE = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].SettedPressure;
						VELOCITA1000RPM = true;
						this.StatusLabel.Text = "1000 rpm";
						this.StatusLabel.Visible = true;
						this.SetPumpCurrent();
						
						Form1.TimeCounters.numero_tests += 1;
						Form1.TimeCounters.test_iniettori += 1;
						FASE_TEST += 1;
					}
					if (Form1.MACHINE.ToUpper() == "IWM-TEST") {
						// IWM-TEST borrows Form1.fm.panel1 and reparents it into this form at a
						// fixed position and size on each call. It advances only once
						// Form1.fm.responso has become true.
						this.chart1.Visible = false;
						string v = Form1.loadlangmsg(785) + Form1.VELOCITA.ToString() + " rpm \r\n";
						Form1.fm.SetMeggage(v);
						Form1.fm.panel1.Parent = this.panel1;
						Form1.fm.panel1.Location = new System.Drawing.Point(531, 44);
						Form1.fm.panel1.Size = new System.Drawing.Size(545, 355);
						Form1.fm.panel1.BringToFront();
						Form1.PCINFO2.bit0 = false;
						if (Form1.fm.responso) {
							// responso is cleared before anything else, so a later phase 1 waits
							// for a fresh confirmation. The panel is then handed back to Form1.fm.
							Form1.fm.responso = false;
							Form1.fm.panel1.Parent = Form1.fm;
							Form1.fm.SetMeggage("");
							this.StatusLabel.Text = "1000 rpm";
							this.StatusLabel.Visible = true;
							// On this path the target pressure is loaded only after confirmation,
							// not before it as in INJTEST.
							Form1.PRESSIONEDAOTTENERE = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].SettedPressure;
							this.SetPumpCurrent();
							
							Form1.TimeCounters.numero_tests += 1;
							Form1.TimeCounters.test_iniettori += 1;
							this.FASE_TEST += 1;
						}
					}
					if (Form1.MACHINE.ToUpper() == "BOUGHT OUT") {
						Form1.PRESSIONEDAOTTENERE = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].SettedPressure;
						this.chart1.Visible = false;
						
						// This prompt adds the target pressure, with one decimal, and message 173
						// after the speed line.
						string m = Form1.loadlangmsg(785) + Form1.VELOCITA.ToString() + " rpm\r\n" + Form1.loadlangmsg(848) + Form1.PRESSIONEDAOTTENERE.ToString("###.0") + " bar\r\n" + Form1.loadlangmsg(173);
						Form1.fm.SetMeggage(m);
						Form1.fm.panel1.Parent = this.panel1;
						Form1.fm.panel1.Location = new System.Drawing.Point(531, 44);
						Form1.fm.panel1.Size = new System.Drawing.Size(545, 355);
						Form1.fm.panel1.BringToFront();
						
						//CHIUSO SOLO A FINE MISURA
						
						if (Form1.fm.responso) {
							Form1.fm.responso = false;
							Form1.fm.panel1.Parent = Form1.fm;
							Form1.fm.SetMeggage("");
							Form1.fm.responso = false;
							if (Form1.RAIL_SENSOR == false) {
								this.StatusLabel.Text = "1000 rpm";
								this.StatusLabel.Visible = true;
								this.SetPumpCurrent();
								TIMEOUT_PRESSIONE = false;
								
								Form1.TimeCounters.numero_tests += 1;
								Form1.TimeCounters.test_iniettori += 1;
								FASE_TEST += 1;
							} else {
								// The window is inclusive. With PRESSIONEDAOTTENERE at 1000, a
								// presrail of 950 through 1050 passes, while 949 or 1051 does not.
								if (Form1.storagedata.presrail >= Form1.PRESSIONEDAOTTENERE - 50 && Form1.storagedata.presrail <= Form1.PRESSIONEDAOTTENERE + 50) {
									
									Form1.fm.responso = false;
									this.StatusLabel.Text = "1000 rpm";
									this.StatusLabel.Visible = true;
									this.SetPumpCurrent();
									TIMEOUT_PRESSIONE = false;
									
									Form1.TimeCounters.numero_tests += 1;
									Form1.TimeCounters.test_iniettori += 1;
									FASE_TEST += 1;
								} else {
									
									// A confirmation given outside the window is dropped. On the
									// next call the panel is reparented into this form again and
									// the operator must confirm once more.
									Form1.fm.responso = false;
								}
							}
						}
					}
					break;
				case 2:
					
					// Phase 2 advances at once if pressure is in the window. Otherwise the step
					// keeps waiting until QUANTOMANCA drops below progressBar1.Maximum - 42 and is
					// then aborted. For example, with Maximum 100 it aborts once QUANTOMANCA is
					// below 58.
					if (Form1.storagedata.presrail >= Form1.PRESSIONEDAOTTENERE - 50 && Form1.storagedata.presrail <= Form1.PRESSIONEDAOTTENERE + 50) {
						this.FASE_TEST += 1;
					} else {
						if (Form1.QUANTOMANCA < progressBar1.Maximum - 42) {
							if (Form1.storagedata.presrail < Form1.PRESSIONEDAOTTENERE - 50 || Form1.storagedata.presrail > Form1.PRESSIONEDAOTTENERE + 50) {
								// Marks the step with message 917, stops the test through
								// DISATTIVAZIONE_TEST and shows a blocking message box. The return
								// skips the rest of the phase.
								this.stato_test[INDICE_TEST] = Form1.loadlangmsg(917);
								this.DISATTIVAZIONE_TEST();
								MessageBox.Show(Form1.loadlangmsg(900));
								return;
							} else {
								this.StatusLabel.Visible = false;
								this.FASE_TEST += 1;
							}
						}
					}
					break;
				case 3:
					
					
					// PCINFO1.bit0 stays set through phases 3 and 4 and is cleared only when phase
					// 4 completes.
					Form1.PCINFO1.bit0 = true;
					// InjectorType is compared with a localized message text. Which of the two
					// ASKINJ layouts is used therefore depends on loadlangmsg(1098) matching the
					// stored type string exactly.
					if (Form1.datiiniettore[INIETTORE_DA_TESTARE].InjectorType == Form1.loadlangmsg(1098)) {
						//Iniettore NEW:Tutti IP type (100,200) di CRI including Ixdalin 0445116
						Form1.ASKINJ[6] = 100;
						if (Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer == Form1.loadlangmsg(1089)) {
							Form1.ASKINJ[7] = 2;
						} else {
							Form1.ASKINJ[7] = 0;
						}
						Form1.ASKINJ[8] = 1;
						Form1.ASKINJ[9] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].HighVoltage * 10);
						// Values wider than a byte are split into a high byte (/256) and a low
						// byte (%256). For example, an InjectionRate of 0.5 gives 500, so
						// ASKINJ[10] is 1 and ASKINJ[5] is 244 (1*256+244). The product must stay
						// under 65536 for the pair to hold it.
						Form1.ASKINJ[10] = (System.Byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * 1000 / 256);
						Form1.ASKINJ[5] = (System.Byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * 1000 % 256);
						// InRushTime and HoldTime are first divided by Form1.BASETEMPI and then
						// split the same way. InRushTime goes into ASKINJ[0]/[11] and HoldTime
						// into [12]/[13].
						Form1.ASKINJ[0] = (System.Byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI / 256);
						Form1.ASKINJ[11] = (System.Byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI % 256);
						Form1.ASKINJ[12] = (System.Byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI / 256);
						Form1.ASKINJ[13] = (System.Byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI % 256);
						if (MOSTRA_TEMPO_DI_APERTURA[INIETTORE_DA_TESTARE]) {
							// CORREGGI_CICLIMACCHINA runs after the timing bytes are written and
							// before [14]–[17]. Those four bytes are therefore set after it
							// returns, whatever it wrote to them.
							Form1.common.CORREGGI_CICLIMACCHINA(INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE);
						}
						// Slopes are divided by 2.048 and levels are cast directly; each result
						// must land in 0–255 to fit one byte.
						Form1.ASKINJ[14] = (System.Byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].SlopeUp / 2.048);
						Form1.ASKINJ[15] = (System.Byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].SlopeDown / 2.048);
						Form1.ASKINJ[16] = (System.Byte)Form1.datiiniettore[INIETTORE_DA_TESTARE].InRushLevel;
						Form1.ASKINJ[17] = (System.Byte)Form1.datiiniettore[INIETTORE_DA_TESTARE].HoldLevel;
					} else {
						//Iniettore OLD in caso di nuvo iniettore con vecchia codifica (EDC15)
						Form1.ASKINJ[6] = 15;
						// The old layout puts HoldTime, not InRushTime, into ASKINJ[0]/[11]. It
						// does not write [14]–[17], so those keep whatever an earlier write left.
						Form1.ASKINJ[7] = 6;
						Form1.ASKINJ[8] = 1;
						Form1.ASKINJ[9] = (System.Byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].HighVoltage * 10);
						Form1.ASKINJ[10] = (System.Byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * 1000 / 256);
						Form1.ASKINJ[5] = (System.Byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * 1000 % 256);
						
						Form1.ASKINJ[0] = (System.Byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI / 256);
						Form1.ASKINJ[11] = (System.Byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI % 256);
						if (MOSTRA_TEMPO_DI_APERTURA[INIETTORE_DA_TESTARE]) {
							// SplitPair takes both bytes by ref, so it can rewrite them in place.
							// It is called only when MOSTRA_TEMPO_DI_APERTURA is set for this
							// injector.
							PairCodec.SplitPair(ref Form1.ASKINJ[0], ref Form1.ASKINJ[11]);
							//7Bit,MSB,Hold Time in µs
							//7Bit,LSB, // Ritardo apertura magnete in µs
						}
						// ASKINJ[12] holds 256 minus the OnTime count; for example,
						// OnTime/BASETEMPI of 56 gives 200. ASKINJ[13] likewise holds 512 minus
						// OffTime/2.048.
						Form1.ASKINJ[12] = (System.Byte)(256 - Form1.datiiniettore[INIETTORE_DA_TESTARE].OnTime / Form1.BASETEMPI);
						Form1.ASKINJ[13] = (System.Byte)(512 - Form1.datiiniettore[INIETTORE_DA_TESTARE].OffTime / 2.048);
					}
					
					// ASKINJ is rebuilt on every phase 3 call until QUANTOMANCA reaches 17 or
					// less.
					if (Form1.QUANTOMANCA <= 17) {
						this.FASE_TEST += 1;
					}
					break;
				case 4:
					// Phase 4 here only records completion. No measured value is stored; the row
					// turns LightSkyBlue and FASE_TEST returns to 1 for the next step.
					if (Form1.QUANTOMANCA < 2) {
						this.stato_test[INDICE_TEST] = Form1.loadlangmsg(851);
						this.ResultList.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
						this.StatusLabel.Visible = false;
						FASE_TEST = 1;
						Form1.PCINFO1.bit0 = false;
						this.label_newcode.Text = "";
					}
					break;
			}
		}
		
		/// <summary>
		/// Has the same four-phase shape as RunTestStateMachine, with these differences:
		/// DRV_OUT1.bit1 is cleared, the counters are bumped when pressure is reached in phase 2,
		/// phase 3 ends at the test's MeasurementTime, and phase 4 stores
		/// Form1.storagedata.fluxinj, checks it against a tolerance band and appends a report row.
		/// </summary>
		public void TEST_BACKFLOW()
		{
			
			switch (FASE_TEST) {
				case 1:
					this.StartInjectorTest();
					this.label_step.Text = "";
					Form1.DRV_OUT1.bit1 = false;
					Form1.DRV_OUT1.bit2 = true;
					if (ABILITA_KEC) {
						Form1.DRV_OUT2.bit1 = true;
						Form1.DRV_OUT2.bit0 = false;
					}
					if (ABILITA_KEP) {
						Form1.DRV_OUT2.bit0 = true;
						Form1.DRV_OUT2.bit1 = false;
					}
					// The band is FlowRange percent of NominalFlow, applied on both sides of it.
					// For example, NominalFlow 20 and FlowRange 10 give a range of 2, so sogliamin
					// is 18 and sogliamax is 22.
					this.range = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].FlowRange / 100 * Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow;
					this.sogliamin = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - range;
					this.sogliamax = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow + range;
					//valori nominali
					this.label_nominal.Text = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow.ToString("0.0#") + " mg";
					// Shows the ± range with one or two decimals, next to the nominal flow.
					this.label_range.Text = Form1.loadlangmsg(1413) + range.ToString("0.0#") + " mg";
					this.label_nominal_coding.Text = "";
					this.label_range_coding.Text = "";
					
					this.ResultList.Items[INDICE_TEST].BackColor = Color.LightGreen;
					
					if (Form1.MACHINE.ToUpper() == "INJTEST") {
						Form1.PRESSIONEDAOTTENERE = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].SettedPressure;
						VELOCITA1000RPM = true;
						this.StatusLabel.Text = "1000 rpm";
						this.StatusLabel.Visible = true;
						this.SetPumpCurrent();
						this.FASE_TEST += 1;
					}
					
					
					// IWM-TEST and BOUGHT OUT wait on Form1.fm.responso as in RunTestStateMachine.
					// Here BOUGHT OUT has no RAIL_SENSOR check, so pressure is checked only in
					// phase 2.
					if (Form1.MACHINE.ToUpper() == "IWM-TEST") {
						VELOCITA1000RPM = true;
						this.chart1.Visible = false;
						string v = Form1.loadlangmsg(785) + Form1.VELOCITA.ToString() + " rpm \r\n";
						Form1.fm.SetMeggage(v);
						Form1.fm.panel1.Parent = this.panel1;
						Form1.fm.panel1.Location = new System.Drawing.Point(531, 44);
						Form1.fm.panel1.Size = new System.Drawing.Size(545, 355);
						Form1.fm.panel1.BringToFront();
						if (Form1.fm.responso) {
							Form1.fm.responso = false;
							Form1.fm.panel1.Parent = Form1.fm;
							Form1.fm.SetMeggage("");
							Form1.fm.SetMeggage("");
							this.StatusLabel.Text = "1000 rpm";
							this.StatusLabel.Visible = true;
							Form1.PRESSIONEDAOTTENERE = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].SettedPressure;
							this.SetPumpCurrent();
							
							this.FASE_TEST += 1;
						}
					}
					
					
					if (Form1.MACHINE.ToUpper() == "BOUGHT OUT") {
						Form1.PRESSIONEDAOTTENERE = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].SettedPressure;
						VELOCITA1000RPM = true;
						this.chart1.Visible = false;
						
						string valoris = Form1.loadlangmsg(785) + Form1.VELOCITA.ToString() + " rpm\r\n" + Form1.loadlangmsg(848) + Form1.PRESSIONEDAOTTENERE.ToString("###.0") + " bar\r\n" + Form1.loadlangmsg(728);
						Form1.fm.SetMeggage(valoris);
						Form1.fm.panel1.Parent = this.panel1;
						Form1.fm.panel1.Location = new System.Drawing.Point(531, 44);
						Form1.fm.panel1.Size = new System.Drawing.Size(545, 355);
						Form1.fm.panel1.BringToFront();
						if (Form1.fm.responso) {
							Form1.fm.responso = false;
							Form1.fm.panel1.Parent = Form1.fm;
							Form1.fm.SetMeggage("");
							this.StatusLabel.Text = "1000 rpm";
							this.StatusLabel.Visible = true;
							this.SetPumpCurrent();
							this.FASE_TEST += 1;
						}
					}
					break;
				case 2:
					// Both counters are bumped here, when the pressure window is reached, instead
					// of in phase 1.
					if (Form1.storagedata.presrail >= Form1.PRESSIONEDAOTTENERE - 50 && Form1.storagedata.presrail <= Form1.PRESSIONEDAOTTENERE + 50) {
						Form1.TimeCounters.numero_tests += 1;
						Form1.TimeCounters.test_iniettori += 1;
						FASE_TEST += 1;
					} else {
						// The wait limit comes from the test's AdjustingTime instead of the fixed
						// 42. For example, Maximum 100 and AdjustingTime 30 abort once QUANTOMANCA
						// drops below 70.
						if (Form1.QUANTOMANCA < progressBar1.Maximum - Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].AdjustingTime) {
							if (Form1.storagedata.presrail < Form1.PRESSIONEDAOTTENERE - 50 || Form1.storagedata.presrail > Form1.PRESSIONEDAOTTENERE + 50) {
								// Marks the step with message 977, hides the status label, stops
								// the test and shows message 960 before returning.
								this.stato_test[INDICE_TEST] = Form1.loadlangmsg(977);
								this.StatusLabel.Visible = false;
								this.DISATTIVAZIONE_TEST();
								MessageBox.Show(Form1.loadlangmsg(960));
								return;
							} else {
								this.StatusLabel.Visible = false;
								this.FASE_TEST += 1;
							}
						}
						
					}
					break;
				case 3:
					Form1.PCINFO1.bit0 = true;
					if (Form1.datiiniettore[INIETTORE_DA_TESTARE].InjectorType == Form1.loadlangmsg(1119)) {
						//Iniettore NEW:Tutti IP series (100,200) di CRI including Ixdalin 0445116
						Form1.ASKINJ[6] = 100;
						if (Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer == Form1.loadlangmsg(1110)) {
							Form1.ASKINJ[7] = 2;
						} else {
							Form1.ASKINJ[7] = 0;
						}
						Form1.ASKINJ[8] = 1;
						
						Form1.ASKINJ[9] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].HighVoltage * 10);
						Form1.ASKINJ[10] = (System.Byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * 1000 / 256);
						Form1.ASKINJ[5] = (System.Byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * 1000 % 256);
						Form1.ASKINJ[0] = (System.Byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI / 256);
						Form1.ASKINJ[11] = (System.Byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI % 256);
						Form1.ASKINJ[12] = (System.Byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI / 256);
						Form1.ASKINJ[13] = (System.Byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI % 256);
						
						if (MOSTRA_TEMPO_DI_APERTURA[INIETTORE_DA_TESTARE]) {
							//True Solo in caso di Iniettori in Codifica (per fare la retroveriica per codificiare il nuovo inietore)
							Form1.common.CORREGGI_CICLIMACCHINA(INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE);
						}
						Form1.ASKINJ[14] = (System.Byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].SlopeUp / 2.048);
						Form1.ASKINJ[15] = (System.Byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].SlopeDown / 2.048);
						Form1.ASKINJ[16] = (System.Byte)Form1.datiiniettore[INIETTORE_DA_TESTARE].InRushLevel;
						Form1.ASKINJ[17] = (System.Byte)Form1.datiiniettore[INIETTORE_DA_TESTARE].HoldLevel;
					} else {
						//Iniettore OLD in caso di nuvo iniettore con vecchia codifica (EDC15)
						Form1.ASKINJ[6] = 15;
						Form1.ASKINJ[7] = 6;
						Form1.ASKINJ[8] = 1;
						
						Form1.ASKINJ[9] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].HighVoltage * 10);
						Form1.ASKINJ[10] = (System.Byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * 1000 / 256);
						Form1.ASKINJ[5] = (System.Byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * 1000 % 256);
						Form1.ASKINJ[0] = (System.Byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI / 256);
						Form1.ASKINJ[11] = (System.Byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI % 256);
						if (MOSTRA_TEMPO_DI_APERTURA[INIETTORE_DA_TESTARE]) {
							PairCodec.SplitPair(ref Form1.ASKINJ[0], ref Form1.ASKINJ[11]);
							//7Bit,MSB,Hold Time in µs
							//7Bit,LSB, // Ritardo apertura magnete in µs
						}
						
						Form1.ASKINJ[12] = (System.Byte)(256 - Form1.datiiniettore[INIETTORE_DA_TESTARE].OnTime / Form1.BASETEMPI);
						Form1.ASKINJ[13] = (System.Byte)(512 - Form1.datiiniettore[INIETTORE_DA_TESTARE].OffTime / 2.048);
						
					}
					
					//TEMPO DI CHIUSURA DIPENDENTE DA TEMPO APERTURA
					
					if (Form1.QUANTOMANCA <= Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].MeasurementTime) {
						this.SetupChartStrip();
						//TERZO MSEC DOPO INIZIO DELLA INIEZIONE
						this.FASE_TEST += 1;
					}
					break;
				case 4:
					// Phase 4 waits until QUANTOMANCA falls below 2, then clears PCINFO1.bit0 and
					// records the result.
					if (Form1.QUANTOMANCA < 2) {
						Form1.PCINFO1.bit0 = false;
						this.StatusLabel.Visible = false;
						
						this.stato_test[INDICE_TEST] = Form1.loadlangmsg(1104);
						this.ResultList.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
						// The measured flow is stored in RISULTATO_TEST first, so the list cell,
						// the report row and the pass check all read the same stored value.
						RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] = Form1.storagedata.fluxinj;
						this.ResultList.Items[INDICE_TEST].SubItems[6].Text = Form1.storagedata.fluxinj.ToString("0.0#");
						
						// riga_report is incremented before it is used, so each completed backflow
						// step writes one new report row directly after the previous one for this
						// injector.
						Form1.riga_report[INIETTORE_DA_TESTARE] += 1;
						Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].nometest = Form1.loadlangmsg(297);
						Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_nominali = sogliamin.ToString("0.0#") + " mg - " + sogliamax.ToString("0.0#") + " mg";
						Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_test = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("0.0#") + " mg";
						
						// The tolerance band is inclusive. With limits 18 and 22, both 18.0 and
						// 22.0 pass, while 17.99 fails.
						if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] >= sogliamin && RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] <= sogliamax) {
							this.ResultList.Items[INDICE_TEST].SubItems[7].Text = Form1.loadlangmsg(837);
							Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = Form1.loadlangmsg(836);
						} else {
							this.ResultList.Items[INDICE_TEST].SubItems[7].Text = Form1.loadlangmsg(859);
							Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = Form1.loadlangmsg(853);
							// attenzione percentuale calcolata rispetto al valore di default
							if (Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer.ToUpper() == Form1.loadlangmsg(1260).ToUpper()) {
								if (CODIFICA_INJ[INIETTORE_DA_TESTARE]) {
									CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
								}
							}
						}
						
						// FASE_TEST is reset to 1 only inside the completion branch, so the next
						// call starts the following step's phase 1.
						this.FASE_TEST = 1;
					}
					break;
			}
		}
	}
}
