/*
 * Runs the coding stage of an injector test on this form. It has three parts: a phased cooling
 * routine that fills the drive command in Form1.ASKINJ, a check of a typed trim code for each
 * manufacturer, and the making of a new code from measured corrections. ApplyCoolingPhase advances
 * one phase per call through FASE_COOLING and hands control back to the test by setting FASE_TEST
 * to 1. Measured values reach the coders through shared fields: SetInjectorCorrection and
 * SaveResponseTime use the correzione table, and SetIxdalinValue fills the ixdalin_ fields that
 * ApplyInjectorCoding scales and range-checks. ApplyInjectorCoding, ApplyTestCorrection and
 * SaveResponseTime each end by showing the code, clearing CODIFICA_INJ for the injector and
 * updating the coding counters.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Reflection.Emit;
using System.Threading;
namespace RENNOZA
{
	public partial class forminj_tellevex : System.Windows.Forms.Form
	{
		/// <summary>
		/// Step machine keyed on FASE_COOLING: each call runs one phase. Phases 2 and 4 hold until
		/// their condition is met, so the caller must keep calling until phase 5 resets
		/// FASE_COOLING to 1.
		/// </summary>
		void ApplyCoolingPhase()
		{
			this.label_time.Text = "";
			// A FASE_COOLING outside 1 to 5 falls to default and does nothing, so the machine
			// stalls there.
			switch (this.FASE_COOLING)
			{
				case 1:
					this.StartInjectorTest();
					Form1.DRV_OUT1.bit1 = true;
					Form1.DRV_OUT1.bit2 = false;
					this.label_nominal_coding.Text = "";
					this.label_range_coding.Text = "";
					// The target pressure set here is the value phase 2 waits for.
					Form1.PRESSIONEDAOTTENERE = Form1.COOLING_PRESSURE;
					this.VELOCITA1000RPM = true;
					this.StatusLabel.Text = "WARMING";
					this.StatusLabel.Visible = true;
					this.SetPumpCurrent();
					// The next call goes on to the pressure wait.
					this.FASE_COOLING = 2;
					break;
				case 2:
					// Both bounds are strict: with a target of 800, a rail pressure from 796 to
					// 804 advances the phase, while 795 or 805 keeps waiting.
					if ((Form1.storagedata.presrail > Form1.PRESSIONEDAOTTENERE-5) && (Form1.storagedata.presrail < Form1.PRESSIONEDAOTTENERE +5))
					{
						this.FASE_COOLING = 3;
					}
					
					break;
				case 3:
					// Set here and cleared in phase 5, so the bit stays up for the whole drive and
					// temperature wait.
					Form1.PCINFO1.bit0=true;
					// Both branches write the command into ASKINJ from index 2 upward. The C2I
					// layout also carries the in-rush time, slopes and current levels, and it uses
					// indexes up to 15.
					if (Form1.datiiniettore[INIETTORE_DA_TESTARE].InjectorType == "C2I")
					{
						Form1.ASKINJ[2] = (byte)19;
						if (Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer=="IXDALIN")
						{
							Form1.ASKINJ[3] = (byte)4;
						}
						else
						{
							Form1.ASKINJ[3] = (byte)8;
						}
						
                        Form1.ASKINJ[4] = (byte)1;
						// Bytes 6 and 7 hold the product InjectionRate * HighVoltage as a high
						// byte and a low byte. For example, a product of 1000 gives 1000 / 256 = 3
						// and 1000 % 256 = 232.
						Form1.ASKINJ[5] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].HighVoltage *6);
						Form1.ASKINJ[6] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate * Form1.datiiniettore[INIETTORE_DA_TESTARE].HighVoltage / 256);
						Form1.ASKINJ[7] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate * Form1.datiiniettore[INIETTORE_DA_TESTARE].HighVoltage) % 256);
						// Times are sent as two bytes in base 25 after dividing by BASETEMPI. For
						// example, an in-rush time that is 130 units of BASETEMPI gives 130 / 25 =
						// 5 and 130 % 25 = 5.
						Form1.ASKINJ[8] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI /25);
						Form1.ASKINJ[9] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI %25);
						// The hold time includes CORREZIONE_ATTUALE, so the correction being tried
						// is what the injector is driven with.
						Form1.ASKINJ[10] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime + this.CORREZIONE_ATTUALE) / Form1.BASETEMPI / 25);
						Form1.ASKINJ[11] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime + this.CORREZIONE_ATTUALE) / Form1.BASETEMPI % 25);
						
						if (this.MOSTRA_TEMPO_DI_APERTURA[INIETTORE_DA_TESTARE] == true)
						{
                            // Runs between the time bytes and the slope bytes, only for injectors
                            // flagged in MOSTRA_TEMPO_DI_APERTURA.
                            Form1.common.CORREGGI_CICLIMACCHINA(INIETTORE_DA_TESTARE,this.TEST_DA_ESEGUIRE);
						}
						// The slopes are sent in steps of 25. For example, a SlopeUp of 100 gives
						// 4.
						Form1.ASKINJ[12] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].SlopeUp / 25);
						Form1.ASKINJ[13] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].SlopeDown / 25);
						Form1.ASKINJ[14] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].InRushLevel);
						Form1.ASKINJ[15] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].HoldLevel);
						
						
					}
					else
					{
						Form1.ASKINJ[2] = (byte)13;
						Form1.ASKINJ[3] = (byte)2;
                        Form1.ASKINJ[4] = (byte)1;
						Form1.ASKINJ[5] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].HighVoltage *6);
						Form1.ASKINJ[6] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate * Form1.datiiniettore[INIETTORE_DA_TESTARE].HighVoltage / 256);
						Form1.ASKINJ[7] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate * Form1.datiiniettore[INIETTORE_DA_TESTARE].HighVoltage) % 256);
						// In this layout the hold time takes bytes 8 and 9, in the same base-25
						// split as above.
						Form1.ASKINJ[8] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime + this.CORREZIONE_ATTUALE) / Form1.BASETEMPI / 25);
						Form1.ASKINJ[9] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime + this.CORREZIONE_ATTUALE) / Form1.BASETEMPI % 25);
						
						
						if (this.MOSTRA_TEMPO_DI_APERTURA[INIETTORE_DA_TESTARE] == true)
						{
							// Works on bytes 8 and 9 in place, after they are filled and before
							// byte 10 is written.
							PairCodec.SplitPair(ref Form1.ASKINJ[8], ref Form1.ASKINJ[9]);
						}
						// Byte 10 counts down from 25. For example, an OnTime equal to 5 units of
						// BASETEMPI gives 20.
						Form1.ASKINJ[10] = (byte)(25 - Form1.datiiniettore[INIETTORE_DA_TESTARE].OnTime / Form1.BASETEMPI);
						// Byte 11 counts down from 10 in steps of 25 of OffTime. For example, an
						// OffTime of 100 gives 10 - 4 = 6.
						Form1.ASKINJ[11] = (byte)(10 - Form1.datiiniettore[INIETTORE_DA_TESTARE].OffTime / 25);
					}
					
					
					
					// The next call goes on to the temperature wait in phase 4.
					this.FASE_COOLING += 1;
					break;
				case 4:
					// The phase holds until the recirculation temperature drops to the low
					// threshold or below.
					if (Form1.TEMPERATURA_RICIRCOLO <= Form1.SOGLIA_RAFFREDDAMENTO_LO)
					{
						this.FASE_COOLING += 1;
					}
					break;
				case 5:
				    Form1.PCINFO1.bit0=false;
				    // Gives control back to the test sequence at its first phase, and rearms this
				    // routine at phase 1 for the next run.
				    this.FASE_TEST = 1;
					this.FASE_COOLING = 1;
					Form1.TESTCOOLING_INCORSO = false;
					Form1.simula_cooling = false;
					break;
				default:
					break;
			}
		}
		
		/// <summary>
		/// Stores CORREZIONE_ATTUALE in the correzione column tied to the named coding method. The
		/// RICOD_ methods also set PUNTI_DENSO to that same column index, while the first three
		/// cases leave it unchanged. An unknown name changes nothing.
		/// </summary>
		void SetInjectorCorrection(string a)
		{
			switch (a)
			{
				case "CODIFICA_PERCORSI":
					// Columns 1 to 8 are the ones SaveResponseTime passes to CODIFICA_C2I.
					this.correzione[this.INIETTORE_DA_TESTARE, 1] = this.CORREZIONE_ATTUALE;
					break;
				case "CODIFICA_MVS":
					this.correzione[this.INIETTORE_DA_TESTARE, 2] = this.CORREZIONE_ATTUALE;
					break;
				case "CODIFICA_CHIUSURA":
					this.correzione[this.INIETTORE_DA_TESTARE, 3] = this.CORREZIONE_ATTUALE;
					break;
				case "RICOD_METODO_VERNIER":
                    this.PUNTI_DENSO = 6;
					this.correzione[this.INIETTORE_DA_TESTARE, 6] = this.CORREZIONE_ATTUALE;
					break;
				case "RICOD_METODO_MVS":
                    this.PUNTI_DENSO = 7;
					this.correzione[this.INIETTORE_DA_TESTARE, 7] = this.CORREZIONE_ATTUALE;
					break;
				case "RICOD_METODO_PERC_AP":
                    this.PUNTI_DENSO = 8;
					this.correzione[this.INIETTORE_DA_TESTARE, 8] = this.CORREZIONE_ATTUALE;
					break;
				case "RICOD_METODO_BOT":
                    this.PUNTI_DENSO = 4;
					this.correzione[this.INIETTORE_DA_TESTARE, 4] = this.CORREZIONE_ATTUALE;
					break;
				case "RICOD_METODO_PERCBOT":
					this.PUNTI_DENSO = 9;
					this.correzione[this.INIETTORE_DA_TESTARE, 9] = this.CORREZIONE_ATTUALE;
					break;
				case "RICOD_METODO_PERCAPBOT":
					this.PUNTI_DENSO = 10;
					this.correzione[this.INIETTORE_DA_TESTARE, 10] = this.CORREZIONE_ATTUALE;
					break;
				case "RICOD_METODO_INV3I":
					this.correzione[this.INIETTORE_DA_TESTARE, 5] = this.CORREZIONE_ATTUALE;
					this.PUNTI_DENSO = 5;
					break;
				case "RICOD_METODO_INV2I":
					this.correzione[this.INIETTORE_DA_TESTARE, 11] = this.CORREZIONE_ATTUALE;
					this.PUNTI_DENSO = 11;
					break;
				case "RICOD_METODO_INVERSIONI3":
					this.correzione[this.INIETTORE_DA_TESTARE, 12] = this.CORREZIONE_ATTUALE;
					this.PUNTI_DENSO = 12;
					break;
				case "RICOD_METODO_INV2I3":
					this.correzione[this.INIETTORE_DA_TESTARE, 13] = this.CORREZIONE_ATTUALE;
					this.PUNTI_DENSO = 13;
					break;
				case "RICOD_METODO_INV2I2":
					this.correzione[this.INIETTORE_DA_TESTARE, 14] = this.CORREZIONE_ATTUALE;
					this.PUNTI_DENSO = 14;
					break;
				case "RICOD_METODO_INV3I3":
					this.correzione[this.INIETTORE_DA_TESTARE, 15] = this.CORREZIONE_ATTUALE;
					this.PUNTI_DENSO = 15;
					break;
				default:
					break;
			}
		}
		
		void ShowNewCode(string a, int e)
		{
            // NEW_CODICE is stored only for injector INIETTORE_DA_TESTARE, but the labels show the code for any
            // injector.
            if (e == INIETTORE_DA_TESTARE)
			{
                Form1.NEW_CODICE[INIETTORE_DA_TESTARE] = a.ToUpper();
			}
			this.label_newcode.Text = a.ToUpper();
			this.label_c1.Text = a.ToUpper();
		}
		
		/// <summary>
		/// Checks an entered trim code by manufacturer. Makes other than SIEMENS, IXDALIN and DENSO
		/// always return false.
		/// </summary>
		public bool CONTROLLACODICE(string codice, int iniettore)
		{
			bool T = false;
			// Every length check and coder below sees the upper-cased code.
			codice = codice.ToUpper();
			
			//C2I SIEMENS
            if (Form1.datiiniettore[iniettore].Manufacturer == "SIEMENS")
			{
				
				// An 18-character code is decoded by CALCOLADATI. The stored original response
				// time is reset to 0 first, so a rejected code never leaves an old value behind.
				if (codice.Length == 18)
				{
					Form1.common.TEMPO_RISPOSTA_ORIGINALE[iniettore] = 0;
					T = Form1.delphicoding.CALCOLADATI(codice, iniettore);
					if (T)
					{
						// Only a code that decodes keeps its AC value as the original response
						// time.
						Form1.common.TEMPO_RISPOSTA_ORIGINALE[iniettore] = (int)Form1.delphicoding.datic2i[iniettore].AC;
					}
				}
				else
				{
					// Codes of any other length are checked only when CodeType is C3I. Otherwise T
					// stays false.
					if (Form1.datiiniettore[iniettore].CodeType == "C3I")
					{
						// CODICE C3I IMA
						if (!Form1.Conn_C3I.coder_connesso)
						{
							T = false;
							System.Windows.Forms.MessageBox.Show("CODER NON CONNESSO VERIFICARE CONNESSIONE");
						}
						if (codice.Length == 23)
						{
							// A return of 0 from CheckCode means the code was accepted, and any
							// other value rejects it.
							int ris = Form1.CheckCode(codice, "", "");
							// Blocks the calling thread for 300 ms after each check.
							System.Threading.Thread.Sleep(300);
							if (ris == 0)
							{
								T = true;
							}
							else
							{
								T = false;
							}
						}
						// An empty C3I code counts as valid, while lengths other than 0 and 23
						// stay false.
						if (codice.Length == 0)
						{
							T = true;
						}
					}
				}
			}
			
			//IXDALIN
            if (Form1.datiiniettore[iniettore].Manufacturer == "IXDALIN")
			{
				// The coder is chosen from CodeType and K_Coefficient. A null result means no
				// coder fits, and T stays false.
				this.codice_ixdalin = IxdalinCoding.IxdalinCoding.CreateInstance(Form1.datiiniettore[iniettore].CodeType, Form1.datiiniettore[iniettore].K_Coefficient);
				if (this.codice_ixdalin == null)
				{
					System.Windows.Forms.MessageBox.Show("The coder requires an interface that is not implemented.");
				}
				else
				{
					// Cleared before SetCode so that fields from a previous code do not carry
					// over.
					this.codice_ixdalin.ResetFields();
					IxdalinCoding.EnteredCodeInfo rs = this.codice_ixdalin.SetCode(codice);
					// SetCode returns an EnteredCodeInfo whose value above 0 is read as a
					// rejection, and 0 or below as acceptance.
					if ((int)rs > 0)
					{
						T = false;
					}
					else
					{
						T = true;
					}
				}
			}
			
			//DENSO
            if (Form1.datiiniettore[iniettore].Manufacturer == "DENSO")
			{
				T = Form1.densocoding.VERIFICA_CODICE(Form1.datiiniettore[iniettore].CodeType, codice, Form1.datiiniettore[iniettore].Calibration_Id);
			}
			
			return T;
		}
		
		/// <summary>
		/// Stores a measured value in the ixdalin_ field named by the current test's CodeField, so
		/// ApplyInjectorCoding can turn it into a code field later. An unknown CodeField drops the
		/// value.
		/// </summary>
		void SetIxdalinValue(float a)
		{
			switch (Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].CodeField)
			{
				case "VL":
					this.ixdalin_VL = a;
					break;
				case "VE":
					this.ixdalin_VE = a;
					break;
				case "VE2":
					this.ixdalin_VE2 = a;
					break;
				case "LL":
					this.ixdalin_LL = a;
					break;
				case "EM":
					this.ixdalin_EM = a;
					break;
				default:
					break;
			}
		}
		
		/// <summary>
		/// Builds the new code for injector a from the ixdalin_ fields. The fields are scaled by kf
		/// in one of two ways, chosen by the text of CodeLabel. Each field is then range-checked
		/// and written into the coder, and the result is shown and sent to telemetry.
		/// </summary>
		void ApplyInjectorCoding(int a)
		{
			this.codice_ixdalin = IxdalinCoding.IxdalinCoding.CreateInstance(Form1.datiiniettore[a].CodeType, Form1.datiiniettore[a].K_Coefficient);
			
			string jj = "";
            // Only injector INIETTORE_DA_TESTARE reads the code label and loads the entered code. For any other
            // injector jj stays empty, so neither scaling below applies.
            if (a == INIETTORE_DA_TESTARE)
			{   
				this.OLD_IMA[INIETTORE_DA_TESTARE] = this.textBox1.Text;
				// Loads the old code into the new coder, so the DELTA branch reads its field
				// values and GetCode starts from it.
				IxdalinCoding.EnteredCodeInfo gggg = this.codice_ixdalin.SetCode(this.OLD_IMA[INIETTORE_DA_TESTARE]);
				jj = this.CodeLabel.Text;
			}
			// Divisor for the measured values, chosen by K_Coefficient. Values 4, 5 and any other
			// keep 100. The two injector-type branches swap the values used for 1 and 2.
			float kf = 100f;
			if (Form1.datiiniettore[a].InjectorType.ToUpper() == "IXDALIN HDEV")
			{
				switch (Form1.datiiniettore[a].K_Coefficient)
				{
					case 0:
						kf = 680f;
						break;
					case 1:
						kf = 697f;
						break;
					case 2:
						kf = 2727f;
						break;
					case 3:
						kf = 1278f;
						break;
					case 4:
						break;
					case 5:
						break;
					default:
						break;
				}
			}
			else
			{
				switch (Form1.datiiniettore[a].K_Coefficient)
				{
					case 0:
						kf = 680f;
						break;
					case 1:
						kf = 2727f;
						break;
					case 2:
						kf = 697f;
						break;
					case 3:
						kf = 1278f;
						break;
					case 4:
						break;
					case 5:
						break;
					default:
						break;
				}
			}
			
			if (jj == "CODE")
			{
				// CODE mode takes the measured values as absolute and only scales them. For
				// example, with kf = 680 a measured 1360 becomes 2.
				this.ixdalin_VL /= kf;
				this.ixdalin_VE /= kf;
				this.ixdalin_LL /= kf;
				this.ixdalin_EM /= kf;
				this.ixdalin_VE2 /= kf;
			}
			
			if (jj == "DELTA")
			{
				// Fields default to 0, so any read that does not complete leaves 0 as the base
				// value.
				int u1 = 0;
				int u2 = 0;
				int u3 = 0;
				int u4 = 0;
				int u5 = 0;
				try
				{
					u1 = this.codice_ixdalin.GetData("VL");
					u3 = this.codice_ixdalin.GetData("LL");
					u2 = this.codice_ixdalin.GetData("EM");
					u4 = this.codice_ixdalin.GetData("VE");
					u5 = this.codice_ixdalin.GetData("VE2");
				}
				catch
				{
					
				}
				
				// DELTA mode scales the gap between the old code's field and the measured value.
				// For example, u1 = 1360 and ixdalin_VL = 680 with kf = 680 give (1360 - 680) /
				// 680 = 1.
				this.ixdalin_VL = ((u1 - this.ixdalin_VL) / kf);
				this.ixdalin_VE =  ((u4 - this.ixdalin_VE) / kf);
				this.ixdalin_LL = ((u3 - this.ixdalin_LL) / kf);
				this.ixdalin_EM = ((u2 - this.ixdalin_EM) / kf);
				this.ixdalin_VE2 = ((u5 - this.ixdalin_VE2) / kf);
			}
			
			// A flag already set for this injector skips the coder entirely, and nothing in this
			// method clears it.
			if (this.CODING_IMPOSSIBLE[a])
			{
				this.NEW_IMA[a] = "CODING IMPOSSIBLE";
			}
			else
			{
				try
				{
					// The value is truncated toward zero before the range check: 2.9 becomes 2 and
					// -2.9 becomes -2. Each field is checked on its own, so a field out of range
					// marks coding impossible but does not stop the later fields from being
					// written.
					if (this.codice_ixdalin.GetMinValue("VL") <= (int)this.ixdalin_VL && this.codice_ixdalin.GetMaxValue("VL") >= (int)this.ixdalin_VL)
					{
						this.codice_ixdalin.SetData("VL", (int)this.ixdalin_VL);
					}
					else
					{
						this.CODING_IMPOSSIBLE[a] = true;
						this.NEW_IMA[a] = "CODING IMPOSSIBLE";
					}

					if (this.codice_ixdalin.GetMinValue("EM") <= (int)this.ixdalin_EM && this.codice_ixdalin.GetMaxValue("EM") >= (int)this.ixdalin_EM)
					{
						this.codice_ixdalin.SetData("EM", (int)this.ixdalin_EM);
					}
					else
					{
						this.CODING_IMPOSSIBLE[a] = true;
						this.NEW_IMA[a] = "CODING IMPOSSIBLE";
					}

					if (this.codice_ixdalin.GetMinValue("LL") <= (int)this.ixdalin_LL && this.codice_ixdalin.GetMaxValue("LL") >= (int)this.ixdalin_LL)
					{
						this.codice_ixdalin.SetData("LL", (int)this.ixdalin_LL);
					}
					else
					{
						this.CODING_IMPOSSIBLE[a] = true;
						this.NEW_IMA[a] = "CODING IMPOSSIBLE";
					}

					if (this.codice_ixdalin.GetMinValue("VE") <= (int)this.ixdalin_VE && this.codice_ixdalin.GetMaxValue("VE") >= (int)this.ixdalin_VE)
					{
						this.codice_ixdalin.SetData("VE", (int)this.ixdalin_VE);
					}
					else
					{
						this.CODING_IMPOSSIBLE[a] = true;
						this.NEW_IMA[a] = "CODING IMPOSSIBLE";
					}

					if (this.codice_ixdalin.GetMinValue("VE2") <= (int)this.ixdalin_VE2 && this.codice_ixdalin.GetMaxValue("VE2") >= (int)this.ixdalin_VE2)
					{
						this.codice_ixdalin.SetData("VE2", (int)this.ixdalin_VE2);
					}
					else
					{
						this.CODING_IMPOSSIBLE[a] = true;
						this.NEW_IMA[a] = "CODING IMPOSSIBLE";
					}
				}
				catch (Exception)
				{
				}

				if (!this.CODING_IMPOSSIBLE[a])
				{
					// The code is read from the coder only when every field was in range.
					this.NEW_IMA[a] = this.codice_ixdalin.GetCode();
				}
			}
			int vals = 0;
			// The last telemetry argument is 1 for injectors without MOSTRA_TEMPO_DI_APERTURA set,
			// and 2 for injectors with it set.
			if (!this.MOSTRA_TEMPO_DI_APERTURA[a])
			{
				vals = 1;
			}
			else
			{
				vals = 2;
			}
			Form1.Telemetria_Offline_Codifica(Form1.iID_TelemetriaInizio, Form1.iID_TestTestata[a], this.label_oldcode.Text, this.NEW_IMA[a], DateTime.Now, Form1.CURRENT_VER, "TEST", Form1.LICENZA_DATA, Form1.LICENZA_MAC, Form1.SERIAL, Form1.ParametersDate,Form1.datiiniettore[a].Manufacturer , Form1.datiiniettore[a].InjectorCode, 1,a,"",vals);
			this.ShowNewCode(this.NEW_IMA[a], a);
			
			
			this.CODIFICA_INJ[a] = false;
			Form1.common.aggiorna_contatori_codifiche(a);
		}
		
		/// <summary>
		/// Makes a new code from the four CORREZIONE_TEST values. Any that is 0 is raised to 1
		/// first, so none reaches CODIFICA_DELPHI as zero. The fields keep the raised value
		/// afterwards.
		/// </summary>
		void ApplyTestCorrection(int a)
		{
			if (this.CORREZIONE_TEST1 == 0)
			{
				this.CORREZIONE_TEST1 += 1;
			}
			if (this.CORREZIONE_TEST2 == 0)
			{
				this.CORREZIONE_TEST2 += 1;
			}
			if (this.CORREZIONE_TEST3 == 0)
			{
				this.CORREZIONE_TEST3 += 1;
			}
			if (this.CORREZIONE_TEST4 == 0)
			{
				this.CORREZIONE_TEST4 += 1;
			}
			string x = Form1.delphicoding.CODIFICA_DELPHI(a, this.CORREZIONE_TEST1, this.CORREZIONE_TEST2, this.CORREZIONE_TEST3, this.CORREZIONE_TEST4);
			// The coder still runs when coding is marked impossible, but its result is replaced.
			if (this.CODING_IMPOSSIBLE[a])
			{
				x = "CODING IMPOSSIBLE";
			}
			this.ShowNewCode(x, a);
			this.CODIFICA_INJ[a] = false;
			Form1.common.aggiorna_contatori_codifiche(a);
		}
		
		/// <summary>
		/// Makes a C2I code for injector a from the response time e and correzione columns 1 to 8.
		/// Any of those columns that is 0 is raised to 1 before use, and the table keeps the raised
		/// value.
		/// </summary>
		void SaveResponseTime(int a, int e)
		{
			for (int jj = 1; jj < 9; jj += 1)
			{
				if (this.correzione[a, jj] == 0)
				{
					this.correzione[a, jj] += 1;
				}
			}
			// Without the response-time sensor, the measured value is ignored and treated as 0.
			if (!Form1.SENSORE_TEMPO_RISPOSTA_INSTALLATO)
			{
				e = 0;
			}
			// Reset on each call, so ILLEGAL_RT only reports the clamp made in this call.
			this.ILLEGAL_RT = false;
			// A response time outside the c3i_tim_negativo to c3i_tim_positivo range is clamped to
			// the nearest bound and marks coding impossible.
			if (e < Form1.common.c3i_tim_negativo)
			{
				e = (int)Form1.common.c3i_tim_negativo;
				this.CODING_IMPOSSIBLE[a] = true;
				this.ILLEGAL_RT = true;
			}
			if (e > Form1.common.c3i_tim_positivo)
			{
				e = (int)Form1.common.c3i_tim_positivo;
				this.CODING_IMPOSSIBLE[a] = true;
				this.ILLEGAL_RT = true;
			}
			// Scales e to a base of 128, and Convert.ToInt16 rounds the float result. For example,
			// e = 25 gives 32, and e = -10 gives -12.8, which rounds to -13.
			Form1.common.TEMPO_RISPOSTA_PERCENTUALE[a] = System.Convert.ToInt16(128 * e / 100f);
			// The label and the track bar always show the injector under test, not necessarily
			// injector a.
			if (Form1.common.TEMPO_RISPOSTA_PERCENTUALE[INIETTORE_DA_TESTARE] > 0)
			{
				this.label_p1.Text = "P=+" + Form1.common.TEMPO_RISPOSTA_PERCENTUALE[INIETTORE_DA_TESTARE];
			}
			else if (Form1.common.TEMPO_RISPOSTA_PERCENTUALE[INIETTORE_DA_TESTARE] < 0)
			{
				this.label_p1.Text = "P=" + System.Math.Abs(Form1.common.TEMPO_RISPOSTA_PERCENTUALE[INIETTORE_DA_TESTARE]);
			}
			else
			{
				this.label_p1.Text = "P= 0";
			}
			// TrackBar throws ArgumentOutOfRangeException if the value lies outside its Minimum to
			// Maximum range.
			this.PressureTrackBar.Value = Form1.common.TEMPO_RISPOSTA_PERCENTUALE[INIETTORE_DA_TESTARE];
			
			// A typed code shorter than 18 characters was not decoded, so the C2I fields are reset
			// to 100 and M is taken from CheckSum_M before encoding.
			if (this.textBox1.Text.Length < 18)
			{
				Form1.delphicoding.datic2i[a].AC = 100;
				Form1.delphicoding.datic2i[a].M = Form1.datiiniettore[a].CheckSum_M;
				Form1.delphicoding.datic2i[a].OFF1 = 100;
				Form1.delphicoding.datic2i[a].OFF2 = 100;
				Form1.delphicoding.datic2i[a].OFF3 = 100;
				Form1.delphicoding.datic2i[a].OFF4 = 100;
				Form1.delphicoding.datic2i[a].OFF5 = 100;
				Form1.delphicoding.datic2i[a].OFF6 = 100;
				Form1.delphicoding.datic2i[a].OFF7 = 100;
				Form1.delphicoding.datic2i[a].OFF8 = 100;
			}
			
			
			string vh = Form1.delphicoding.CODIFICA_C2I(a, e, this.correzione[a, 1], this.correzione[a, 2], this.correzione[a, 3], this.correzione[a, 4], this.correzione[a, 5], this.correzione[a, 6], this.correzione[a, 7], this.correzione[a, 8]);
			// A clamped response time shows FORENS. Coding marked impossible for any other reason
			// shows CODING IMPOSSIBLE.
			if (this.CODING_IMPOSSIBLE[a])
			{
				vh = "CODING IMPOSSIBLE";
				if (this.ILLEGAL_RT)
				{
					vh = "FORENS";
				}
			}
			
			this.ShowNewCode(vh, a);
			this.CODIFICA_INJ[a] = false;
			int vale = 0;
			// The last telemetry argument is 1 when estensione_parametro matches the manufacturer
			// string tested first in CONTROLLACODICE, and 2 otherwise.
			if (Form1.datiiniettore[a].estensione_parametro=="SIEMENS")
			{
				vale=1;
			}
			else
			{
				vale=2;
			}
			
			Form1.Telemetria_Offline_Codifica(Form1.iID_TelemetriaInizio, Form1.iID_TestTestata[a], this.label_oldcode.Text, vh, DateTime.Now, Form1.CURRENT_VER, "TEST", Form1.LICENZA_DATA, Form1.LICENZA_MAC, Form1.SERIAL, Form1.ParametersDate,Form1.datiiniettore[a].Manufacturer , Form1.datiiniettore[a].InjectorCode, 1,a,"",vale);
			Form1.common.aggiorna_contatori_codifiche(a);
		}
	}
}
