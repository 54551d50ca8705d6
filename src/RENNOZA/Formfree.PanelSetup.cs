/*
 * Drives the free-test panel of Formfree from the selected pump and injector data. It enables,
 * labels and skins the regulator and pilot controls, starts and stops a free test, and turns gauge
 * values into driver, relay and regulator bytes. Nearly all state is static fields on Form1, such
 * as STARTTESTFREE, TESTINCORSO, APERTURA_INIETTORE, DRV_OUT1/2, ASKRELE and ASKDRV, so these
 * methods hand results to other code through those fields rather than return values.
 * OnStartTestClick is a toggle: a click with STARTTESTFREE clear tries to start a test, and the
 * next click stops it. impostaregolatori reads the gauges on every call but writes ASKDRV only
 * while a test is running.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dundas.Charting;
using Dundas.Charting.WinControl;
using RENNOZA.Properties;
namespace RENNOZA
{
	public partial class Formfree : Form
	{
		/// <summary>
		/// While a pump test is flagged, the pilot controls are disabled and nothing else changes.
		/// Otherwise they are enabled, and APERTURA_INIETTORE is recomputed unless TESTFREEUTENTE
		/// is set. Any exception in that step, such as a bad injector index or a result too large
		/// for Int16, is swallowed and the previous opening is kept.
		/// </summary>
		public void aggiornaapertura()
		{
			bool testFreePompa = Form1.TESTFREEPOMPA;
			if (testFreePompa)
			{
				this.gaugepilot.Enabled = false;
				this.ButtonPilotOpen.Enabled = false;
				this.ButtonPilotClose.Enabled = false;
			}
			else
			{
				this.gaugepilot.Enabled = true;
				this.ButtonPilotOpen.Enabled = true;
				this.ButtonPilotClose.Enabled = true;
				if (Form1.TESTFREEUTENTE)
				{
					// Clearing the flag makes it a one-shot skip: only the next call leaves
					// APERTURA_INIETTORE alone, and later calls recompute it.
					Form1.TESTFREEUTENTE = false;
				}
				else
				{
					try
					{
						int num = Form1.datiiniettore[Form1.INIETTORE_DATESTARE].InjectorType == "MNP" ? (int)(Form1.datiiniettore[Form1.INIETTORE_DATESTARE].SlopeUp + Form1.datiiniettore[Form1.INIETTORE_DATESTARE].SlopeDown + Form1.datiiniettore[Form1.INIETTORE_DATESTARE].BackFlow_InRushTime) : (int)(Form1.datiiniettore[Form1.INIETTORE_DATESTARE].OnTime + Form1.datiiniettore[Form1.INIETTORE_DATESTARE].OffTime);
						int num2 = num + (int)Form1.datiiniettore[Form1.INIETTORE_DATESTARE].BackFlow_HoldTime;
						this.gaugerpo1.LinearGauges[0].Pointers[0].Value = 0.0;
						// num2 - num is just BackFlow_HoldTime truncated to int. For example, a
						// hold time of 350.7 gives num2 = num + 350, so the opening is 350.
						Form1.APERTURA_INIETTORE = Convert.ToInt16(num2 - num);
					}
					catch
					{
					}
				}
			}
		}

		public void setmaxapertura()
		{
		}

		/// <summary>
		/// DURATA_IMPULSO is latched from the pilot knob and svuotafiltro_inj is set before any
		/// check, even when the start is later refused. The chart is also reset and BASETEMPI
		/// chosen on every click, including a stop click.
		/// </summary>
		private void OnStartTestClick(object sender, EventArgs e)
		{
			Form1.svuotafiltro_inj = true;
			this.DURATA_IMPULSO = this.gaugepilot.CircularGauges[0].Knobs[0].Value;
			try
			{
				Form1.offset_axisx = 0;
				this.chart1.Series.Clear();
				this.chart1.Series.Add("Grafico1");
				this.chart1.Series["Grafico1"].ChartType = "Spline";
				if (Form1.datiiniettore[Form1.INIETTORE_DATESTARE].InjectorType == "MNP")
				{
					Form1.BASETEMPI = Form1.BASETEMPI_NORMAL;
				}
				else
				{
					Form1.BASETEMPI = Form1.BASETEMPI_SPECIAL;
				}
				// The checks run in order: device connected, then no blocking pressure-switch
				// alarm, then a pump selected. Only the first one that fails shows a message, and
				// nothing starts.
				if (!Form1.TERMOREGOLAZIONE)
				{
					MessageBox.Show("Device not connected");
				}
				else if (Form1.ALLARME_PRESSOSTATO && Form1.ALLARMIBLOCCANTI)
				{
					Form1.frase = Form1.frasedadire.att_allarme_pressostato;
					MessageBox.Show(Form1.frase);
				}
				else if (!Form1.POMPASELEZIONATABOOL)
				{
					Form1.frase = Form1.frasedadire.select_pump;
					MessageBox.Show(Form1.pump_notselected);
				}
				else if (!Form1.STARTTESTFREE)
				{
					// With neither the pump nor any of the six injectors selected, the click
					// returns silently and no flags change.
					if (!this.SEL_POMPA && !this.SEL_INJ1 && !this.SEL_INJ2 && !this.SEL_INJ3 && !this.SEL_INJ4 && !this.SEL_INJ5 && !this.SEL_INJ6)
					{
						return;
					}
					this.buttonStartTest.Text = "STOP TEST";
					Form1.STARTTESTFREE = true;
					Form1.TESTINCORSO = true;
					Form1.TESTINCORSONome = "Test_" + GestioneAllarmi.Utility.DataFile();
					Form1.TESTINCORSOWarning = false;
					Form1.frase = Form1.frasedadire.start_test;
					Form1.FASE_TESTFREE = 0;
					Form1.FASE_TESTFREEPOMPA = 0;
					Form1.offset_axisx = 0;
					// The pump selection wins: if SEL_POMPA is set together with injector flags,
					// only the pump test runs.
					if (this.SEL_POMPA)
					{
						Form1.TESTINCORSO_POMPA = true;
						Form1.TESTINCORSO_INIETTORE = false;
						this.datitest.test_grafico = "file:///" + Application.StartupPath + "\\Report_grafico.htm";
						Form1.TimeCounters.free_pompa += 1;
						Form1.TimeCounters.numero_tests += 1;
						// Counters are incremented before the test starts. The report is saved
						// after STARTTESTFREE_POMPA returns, and the graph flag is raised last.
						this.STARTTESTFREE_POMPA();
						this.SaveTestReport();
						Form1.VISUALIZZAGRAFICO_FREE = true;
						return;
					}
					this.ESEGUITESTINIETTORE = true;
					Form1.TESTINCORSO_POMPA = false;
					Form1.TESTINCORSO_INIETTORE = true;
					// Each injector test starts from a zero flux value.
					Form1.storagedata.fluxinj = 0;
					this.datitest.test_grafico2 = "file:///" + Application.StartupPath + "\\Report_grafico_INIETT.htm";
					Form1.TimeCounters.free_iniettori += 1;
					Form1.TimeCounters.numero_tests += 1;
					this.STARTTESTFREE_INIETTORE();
					this.RecordTestData();
					Form1.VISUALIZZAGRAFICO_FREE = true;
				}
				else
				{
					// The run flags are cleared before DISATTIVAZIONETEST runs.
					Form1.TESTINCORSO = false;
					Form1.TESTINCORSO_POMPA = false;
					Form1.TESTINCORSO_INIETTORE = false;
					Form1.STARTTESTFREE = false;
					this.DISATTIVAZIONETEST();
				}
			}
			catch (Exception ex)
			{
				// Flags set before the exception stay set, so a failure inside a start routine can
				// leave STARTTESTFREE true.
				MessageBox.Show("Attention: " + ex.ToString());
			}
		}

		/// <summary>
		/// Truncates the knob value to int. If reading it throws, the exception is swallowed and
		/// VELOCITA keeps its previous value.
		/// </summary>
		private void OnRpmGaugeChanged(object sender, EventArgs e)
		{
			try
			{
				Form1.VELOCITA = (int)this.gaugerpm.CircularGauges[0].Knobs[0].Value;
			}
			catch
			{
			}
		}

		private void OnBarGaugeChanged(object sender, EventArgs e)
		{
			try
			{
				// Same truncation and swallow as the rpm handler, here for the pressure setpoint.
				Form1.PRESSIONEDAOTTENERE = (int)this.gaugebar.CircularGauges[0].Knobs[0].Value;
			}
			catch
			{
			}
		}

		private void OnPilotGaugeChanged(object sender, EventArgs e)
		{
			try
			{
				// Convert.ToInt16 rounds to the nearest value, with ties going to even (12.5
				// becomes 12), unlike the int casts in the other handlers. A constant is then
				// subtracted to get the opening.
				short num = Convert.ToInt16(this.gaugepilot.CircularGauges[0].Knobs[0].Value);
				short num2 = (short)NumericConstants.GetInt(403);
				Form1.APERTURA_INIETTORE = (short)(num - num2);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Acts only when a pump is selected and no test is running; otherwise the panel is left as
		/// it is. PumpType picks SDS, HP2 or the equipment-based layouts.
		/// </summary>
		public void SETTAPANNELLO()
		{
			bool pOMPASELEZIONATABOOL = Form1.POMPASELEZIONATABOOL;
			if (pOMPASELEZIONATABOOL)
			{
				bool tESTINCORSO = Form1.TESTINCORSO;
				if (!tESTINCORSO)
				{
					this.buttonStartTest.Enabled = true;
					if (Form1.datipompa.PumpType == "SDS")
					{
						// For SDS, both regulator gauges are disabled but their step buttons stay
						// enabled, and the pilot group is hidden.
						this.gaugerpo1.Enabled = false;
						this.ButtonRpo1Open.Enabled = true;
						this.ButtonRpo1Close.Enabled = true;
						this.LabelRpo1Title.Text = "OFF-TIME (us)";
						this.ButtonRpo1Open.BackgroundImage = Resources.dxp;
						this.ButtonRpo1Close.BackgroundImage = Resources.dis;
						this.gaugerpo2.Enabled = false;
						this.ButtonRpo2Open.Enabled = true;
						this.ButtonRpo2Close.Enabled = true;
						this.LabelRpo2Title.Text = "ON-TIME (us)";
						this.ButtonRpo2Open.BackgroundImage = Resources.dxp;
						this.ButtonRpo2Close.BackgroundImage = Resources.dis;
						this.GroupPilotPanel.Visible = false;
					}
					if (Form1.datipompa.PumpType == "HP2")
					{
						if (Form1.DENSOEXT)
						{
							this.GroupPilotPanel.Visible = true;
						}
						// Without DENSOEXT, PILOTA_HP2_CON_DENSO is forced to false, so the check
						// that follows always takes its false branch.
						if (!Form1.DENSOEXT)
						{
							this.GroupPilotPanel.Visible = false;
							this.PILOTA_HP2_CON_DENSO = false;
							this.pictureBox_pilot_denso.Enabled = false;
							this.pictureBox_pilot_denso.Image = null;
							// The image is read from a file under the startup folder. Nothing here
							// catches a missing file, so the exception leaves the method.
							this.pictureBox_pilot_drv.Image = Image.FromStream(System.IO.File.OpenRead(Application.StartupPath + "\\RISORSE\\IMMAGINI\\pilota_drv.png"));
						}
						bool pILOTA_HP2_CON_DENSO = this.PILOTA_HP2_CON_DENSO;
						if (pILOTA_HP2_CON_DENSO)
						{
							this.gaugerpo1.Enabled = true;
							this.ButtonRpo1Open.Enabled = true;
							this.ButtonRpo1Close.Enabled = true;
							this.LabelRpo1Title.Text = "OFF-TIME (us)";
							this.ButtonRpo1Open.BackgroundImage = Resources.dxp;
							this.ButtonRpo1Close.BackgroundImage = Resources.dis;
							this.gaugerpo2.Enabled = true;
							this.ButtonRpo2Open.Enabled = true;
							this.ButtonRpo2Close.Enabled = true;
							this.LabelRpo2Title.Text = "ON-TIME (us)";
							this.ButtonRpo2Open.BackgroundImage = Resources.dxp;
							this.ButtonRpo2Close.BackgroundImage = Resources.dis;
						}
						if (!this.PILOTA_HP2_CON_DENSO)
						{
							this.gaugerpo1.Enabled = true;
							this.ButtonRpo1Open.Enabled = true;
							this.ButtonRpo1Close.Enabled = true;
							this.LabelRpo1Title.Text = "OFF-TIME (us)";
							this.ButtonRpo1Open.BackgroundImage = Resources.dxp;
							this.ButtonRpo1Close.BackgroundImage = Resources.dis;
							this.gaugerpo2.Enabled = true;
							this.ButtonRpo2Open.Enabled = true;
							this.ButtonRpo2Close.Enabled = true;
							this.LabelRpo2Title.Text = "ON-TIME (us)";
							this.ButtonRpo2Open.BackgroundImage = Resources.dxp;
							this.ButtonRpo2Close.BackgroundImage = Resources.dis;
						}
					}
					// For other pump types, PumpEquipment picks the layout. An equipment string
					// that matches none of the four, including not "NONE", leaves the regulator
					// controls as they were.
					if (Form1.datipompa.PumpType != "SDS" && Form1.datipompa.PumpType != "HP2")
					{
						this.GroupPilotPanel.Visible = false;
						string pumpEquipment = Form1.datipompa.PumpEquipment;
						if (!(pumpEquipment == "FCA TWIN (1,6 JTD 115 CV)"))
						{
							if (!(pumpEquipment == "MJET (1600)"))
							{
								if (!(pumpEquipment == "PANASONIC (IMA CRUSCOTTI)"))
								{
									if (pumpEquipment == "NONE")
									{
										this.gaugerpo1.Enabled = true;
										this.ButtonRpo1Open.Enabled = true;
										this.ButtonRpo1Close.Enabled = true;
										this.LabelRpo1Title.Text = "OFF-TIME (us)";
										this.ButtonRpo1Open.BackgroundImage = Resources.dyl;
										this.ButtonRpo1Close.BackgroundImage = Resources.ehr;
										this.gaugerpo2.Enabled = true;
										this.ButtonRpo2Open.Enabled = true;
										this.ButtonRpo2Close.Enabled = true;
										this.LabelRpo2Title.Text = "ON-TIME (us)";
										this.ButtonRpo2Open.BackgroundImage = Resources.dyl;
										this.ButtonRpo2Close.BackgroundImage = Resources.ehr;
									}
								}
								else
								{
									this.gaugerpo1.Enabled = true;
									this.ButtonRpo1Open.Enabled = true;
									this.ButtonRpo1Close.Enabled = true;
									this.LabelRpo1Title.Text = "OFF-TIME (us)";
									this.ButtonRpo1Open.BackgroundImage = Resources.dyl;
									this.ButtonRpo1Close.BackgroundImage = Resources.ehr;
									this.gaugerpo2.Enabled = false;
									this.LabelRpo2Title.Text = "ON-TIME (us)";
									this.ButtonRpo2Open.Enabled = false;
									this.ButtonRpo2Close.Enabled = false;
									this.ButtonRpo2Open.BackgroundImage = Resources.dyl;
									this.ButtonRpo2Close.BackgroundImage = Resources.ehr;
								}
							}
							else
							{
								// For this equipment, the first regulator becomes a second-stage
								// current in mA. Its pointer is reset and its scale minimum set
								// before UpdateRpo1Setpoint is called with null sender and args to
								// refresh the setpoint.
								this.gaugerpo1.Enabled = false;
								this.ButtonRpo1Open.Enabled = true;
								this.ButtonRpo1Close.Enabled = true;
								this.LabelRpo1Title.Text = "2nd STAGE (mA)";
								this.ButtonRpo1Open.BackgroundImage = Resources.dyl;
								this.ButtonRpo1Close.BackgroundImage = Resources.ehr;
								this.gaugerpo1.LinearGauges[0].Pointers[0].Value = 0.0;
								this.gaugerpo1.LinearGauges[0].Scales[0].Minimum = NumericConstants.GetDouble(4);
								this.UpdateRpo1Setpoint(null, null);
								this.gaugerpo2.Enabled = false;
								this.LabelRpo2Title.Text = "ON-TIME (us)";
								this.ButtonRpo2Open.Enabled = false;
								this.ButtonRpo2Close.Enabled = false;
								this.ButtonRpo2Open.BackgroundImage = Resources.dyl;
								this.ButtonRpo2Close.BackgroundImage = Resources.ehr;
							}
						}
						else
						{
							// For this equipment, both regulator gauges and all their buttons are
							// disabled.
							this.gaugerpo1.Enabled = false;
							this.LabelRpo1Title.Text = "OFF-TIME (us)";
							this.ButtonRpo1Open.Enabled = false;
							this.ButtonRpo1Close.Enabled = false;
							this.ButtonRpo1Open.BackgroundImage = Resources.dyl;
							this.ButtonRpo1Close.BackgroundImage = Resources.ehr;
							this.gaugerpo2.Enabled = false;
							this.LabelRpo2Title.Text = "ON-TIME (us)";
							this.ButtonRpo2Open.Enabled = false;
							this.ButtonRpo2Close.Enabled = false;
							this.ButtonRpo2Open.BackgroundImage = Resources.dyl;
							this.ButtonRpo2Close.BackgroundImage = Resources.ehr;
						}
					}
				}
			}
		}

		/// <summary>
		/// MISURE_DIRETTE selects DRV_OUT1 bit1, otherwise bit2. If both ABILITA_KEC and
		/// ABILITA_KEP are set, KEP wins because it is applied second. If neither is set, DRV_OUT2
		/// bits 0 and 1 are left untouched.
		/// </summary>
		private void SetDriverOutputs()
		{
			bool mISURE_DIRETTE = this.MISURE_DIRETTE;
			if (mISURE_DIRETTE)
			{
				Form1.DRV_OUT1.bit0 = false;
				Form1.DRV_OUT1.bit1 = true;
				Form1.DRV_OUT1.bit2 = false;
			}
			else
			{
				Form1.DRV_OUT1.bit0 = false;
				Form1.DRV_OUT1.bit1 = false;
				Form1.DRV_OUT1.bit2 = true;
			}
			bool aBILITA_KEC = Form1.forminj_tellevex.ABILITA_KEC;
			if (aBILITA_KEC)
			{
				Form1.DRV_OUT2.bit1 = true;
				Form1.DRV_OUT2.bit0 = false;
			}
			bool aBILITA_KEP = Form1.forminj_tellevex.ABILITA_KEP;
			if (aBILITA_KEP)
			{
				Form1.DRV_OUT2.bit0 = true;
				Form1.DRV_OUT2.bit1 = false;
			}
		}

		/// <summary>
		/// Sets the same measurement bits as SetDriverOutputs, then clears all six injector select
		/// bits and sets exactly one for INIETTORE_DATESTARE.
		/// </summary>
		private void SetReleaseOutputs()
		{
			bool mISURE_DIRETTE = this.MISURE_DIRETTE;
			if (mISURE_DIRETTE)
			{
				Form1.DRV_OUT1.bit0 = false;
				Form1.DRV_OUT1.bit1 = true;
				Form1.DRV_OUT1.bit2 = false;
			}
			else
			{
				Form1.DRV_OUT1.bit0 = false;
				Form1.DRV_OUT1.bit1 = false;
				Form1.DRV_OUT1.bit2 = true;
			}
			Form1.DRV_OUT1.bit7 = false;
			Form1.DRV_OUT2.bit0 = false;
			Form1.DRV_OUT2.bit1 = false;
			Form1.DRV_OUT2.bit2 = false;
			Form1.DRV_OUT2.bit3 = false;
			Form1.DRV_OUT2.bit6 = false;
			int iNIETTORE_DATESTARE = Form1.INIETTORE_DATESTARE;
			// Injectors 1 to 6 map to DRV_OUT1.bit7 and then DRV_OUT2 bits 0, 1, 2, 3 and 6; for
			// example, injector 4 gives case 3, which sets DRV_OUT2.bit2. Any other number leaves
			// all six bits clear.
			switch (iNIETTORE_DATESTARE - 1)
			{
			case 0:
				Form1.DRV_OUT1.bit7 = true;
				break;
			case 1:
				Form1.DRV_OUT2.bit0 = true;
				break;
			case 2:
				Form1.DRV_OUT2.bit1 = true;
				break;
			case 3:
				Form1.DRV_OUT2.bit2 = true;
				break;
			case 4:
				Form1.DRV_OUT2.bit3 = true;
				break;
			case 5:
				Form1.DRV_OUT2.bit6 = true;
				break;
			}
			// The relay slot value depends on whether the injector is MNP. An index outside
			// datiiniettore throws here, after the output bits have already been changed.
			if (Form1.datiiniettore[Form1.INIETTORE_DATESTARE].InjectorType == "MNP")
			{
				Form1.ASKRELE[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(8);
			}
			else
			{
				Form1.ASKRELE[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(6);
			}
			// The injector number is stored as a byte, so values above 255 wrap.
			Form1.ASKRELE[NumericConstants.GetInt(8)] = (byte)Form1.INIETTORE_DATESTARE;
		}

		private void ReadPressureSetpoint()
		{
			Form1.PRESSIONEDAOTTENERE = (int)this.gaugebar.CircularGauges[0].Knobs[0].Value;
		}

		/// <summary>
		/// Both regulator pointer values are truncated to int and clamped to at least 0 before the
		/// running check, so RPO1 and RPO2 stay current even when idle.
		/// </summary>
		public void impostaregolatori()
		{
			Form1.PRESSIONEDAOTTENERE = (int)this.gaugebar.CircularGauges[0].Knobs[0].Value;
			this.RPO1 = (int)this.gaugerpo1.LinearGauges[0].Pointers[0].Value;
			if (this.RPO1 < 0)
			{
				this.RPO1 = 0;
			}
			this.RPO2 = (int)this.gaugerpo2.LinearGauges[0].Pointers[0].Value;
			if (this.RPO2 < 0)
			{
				this.RPO2 = 0;
			}
			bool sTARTTESTFREE = Form1.STARTTESTFREE;
			if (!sTARTTESTFREE)
			{
				return;
			}
			float num3;
			float num5 = 0f;
			float num4 = 0f;
			float num6 = 0f;
			string pumpEquipment = Form1.datipompa.PumpEquipment;
			// This equipment is two-state: RPO1 equal to a constant gives SwitchingCurrent for HI
			// and 0 for LO, and the reverse otherwise. Any other regulator type leaves the current
			// at 0, which is still converted and written.
			if (pumpEquipment == "FCA TWIN (1,6 JTD 115 CV)")
			{
				if (Form1.datipompa.RegulatorType == "HI")
				{
					if (this.RPO1 == NumericConstants.GetInt(68))
					{
						num5 = Form1.datipompa.SwitchingCurrent;
					}
					else
					{
						num5 = 0f;
					}
				}
				if (Form1.datipompa.RegulatorType == "LO")
				{
					if (this.RPO1 == NumericConstants.GetInt(68))
					{
						num5 = 0f;
					}
					else
					{
						num5 = Form1.datipompa.SwitchingCurrent;
					}
				}
				// A linear conversion with constants turns the current into the driver byte; the
				// fractional part is dropped by the byte cast.
				num3 = (NumericConstants.GetFloat(57) * num5 + NumericConstants.GetFloat(58)) / NumericConstants.GetFloat(59);
				Form1.ASKDRV[NumericConstants.GetInt(9)] = (byte)num3;
			}
			else if (pumpEquipment == "MJET (1600)")
			{
				// RPO1 is read as parts of 10000. For example, with min 200, max 1800 and RPO1
				// 2500 (fraction 0.25), LO gives 1600*0.25+200 = 600 and HI gives 1800-400 = 1400.
				if (Form1.datipompa.RegulatorType == "LO")
				{
					num6 = Form1.datipompa.MaximumRegulatorCurrent - Form1.datipompa.MinimumRegulatorCurrent;
					num5 = (float)Convert.ToSingle(num6 * (this.RPO1 / 10000f));
					num5 += Form1.datipompa.MinimumRegulatorCurrent;
				}
				if (Form1.datipompa.RegulatorType == "HI")
				{
					num6 = Form1.datipompa.MaximumRegulatorCurrent - Form1.datipompa.MinimumRegulatorCurrent;
					num5 = (float)Convert.ToSingle(Form1.datipompa.MaximumRegulatorCurrent - num6 * (this.RPO1 / 10000f));
				}
				num3 = (NumericConstants.GetFloat(57) * num5 + NumericConstants.GetFloat(58)) / NumericConstants.GetFloat(59);
				Form1.ASKDRV[NumericConstants.GetInt(9)] = (byte)num3;
			}
			else if (pumpEquipment == "PANASONIC (IMA CRUSCOTTI)")
			{
				// Two channels are written, RPO1 to the slot from GetInt(9) and RPO2 to the slot
				// from GetInt(10). LO scales each test current up with the gauge, and HI scales it
				// down, so 0 gives the full current.
				if (Form1.datipompa.RegulatorType == "LO")
				{
					num5 = (float)Convert.ToSingle(Form1.datipompa.I_RegulatorCurrentForInjTests * (this.RPO1 / 10000f));
					num3 = (NumericConstants.GetFloat(57) * num5 + NumericConstants.GetFloat(58)) / NumericConstants.GetFloat(59);
					Form1.ASKDRV[NumericConstants.GetInt(9)] = (byte)num3;
					num4 = (float)Convert.ToSingle(Form1.datipompa.II_RegulatorCurrentForInjTests * (this.RPO2 / 10000f));
					num3 = (NumericConstants.GetFloat(57) * num4 + NumericConstants.GetFloat(58)) / NumericConstants.GetFloat(59);
					Form1.ASKDRV[NumericConstants.GetInt(10)] = (byte)num3;
				}
				if (Form1.datipompa.RegulatorType == "HI")
				{
					num5 = (float)Convert.ToSingle(Form1.datipompa.I_RegulatorCurrentForInjTests - Form1.datipompa.I_RegulatorCurrentForInjTests * (this.RPO1 / 10000f));
					num3 = (NumericConstants.GetFloat(57) * num5 + NumericConstants.GetFloat(58)) / NumericConstants.GetFloat(59);
					Form1.ASKDRV[NumericConstants.GetInt(9)] = (byte)num3;
					num4 = (float)Convert.ToSingle(Form1.datipompa.II_RegulatorCurrentForInjTests - Form1.datipompa.II_RegulatorCurrentForInjTests * (this.RPO2 / 10000f));
					num3 = (NumericConstants.GetFloat(57) * num4 + NumericConstants.GetFloat(58)) / NumericConstants.GetFloat(59);
					Form1.ASKDRV[NumericConstants.GetInt(10)] = (byte)num3;
				}
				// This regulator type uses the same formulas as LO. If RegulatorType matches none
				// of the three, ASKDRV is not written for this equipment.
				if (Form1.datipompa.RegulatorType == EmbeddedStringTable.LookupString(18061))
				{
					num5 = (float)Convert.ToSingle(Form1.datipompa.I_RegulatorCurrentForInjTests * (this.RPO1 / 10000f));
					num3 = (NumericConstants.GetFloat(57) * num5 + NumericConstants.GetFloat(58)) / NumericConstants.GetFloat(59);
					Form1.ASKDRV[NumericConstants.GetInt(9)] = (byte)num3;
					num4 = (float)Convert.ToSingle(Form1.datipompa.II_RegulatorCurrentForInjTests * (this.RPO2 / 10000f));
					num3 = (NumericConstants.GetFloat(57) * num4 + NumericConstants.GetFloat(58)) / NumericConstants.GetFloat(59);
					Form1.ASKDRV[NumericConstants.GetInt(10)] = (byte)num3;
				}
			}
		}
	}
}
