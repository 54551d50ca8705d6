/*
 * Advances an injector test sequence one step per call, using the results list as the schedule:
 * the first row in state "GO" gives the injector number and test name. That row's test is matched
 * to its definition, any coding still due for the previously tested injector is run, and control
 * passes to the routine for that test or to a cooling step. When no row is "GO", the test is
 * stopped, the last injector is coded and all coding flags are cleared. DISATTIVAZIONE_TEST
 * returns the shared Form1 state and drive outputs to idle. ConfigurePumpRegulator and
 * ConfigureInjectorTest load regulator, relay, direction and speed commands before a step runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dundas.Charting.WinControl;
using GestioneAllarmi;

namespace RENNOZA
{
    public partial class InjectorTestForm2 : Form
    {
		/// <summary>
		/// Lookup keys whose resolved strings are the test names sent to RunTestStep; the strings
		/// are resolved on every check and never cached.
		/// </summary>
		private static readonly int[] DensoTestNameIds =
		{
			54488, 54484, 54480, 54476, 54472, 54468, 54464, 54460,
			54456, 54452, 54448, 54444, 54440, 54436, 54432, 54428
		};

		/// <summary>
		/// Compares testName with the string for each of the 16 ids in order and returns true on
		/// the first exact, case-sensitive match, so a miss costs all 16 lookups.
		/// </summary>
		private static bool IsDensoTest(string testName)
		{
			foreach (int id in DensoTestNameIds)
			{
				if (testName == EmbeddedStringTable.LookupString(id))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Reads and updates the form fields INIETTORE_DA_TESTARE, OLD_INIETTORE_DA_TESTARE,
		/// TEST_DA_ESEGUIRE and INDICE_TEST, and does nothing while STATO_STANDBY is set.
		/// </summary>
		public void GESTIONE_TESTS_INIETTORE()
		{
            if (this.STATO_STANDBY)
            {
                return;
            }
            // ss stays empty when no row is "GO", and that empty value is what selects the
            // end-of-sequence branch further down.
            string ss = "";
            // stato_test is indexed in step with resultsView.Items, and the break below makes the
            // first "GO" row win.
            for (int i = 0; i < this.resultsView.Items.Count; i++)
            {
                if (this.stato_test[i] != "GO")
                {
                    continue;
                }
                // Column 1 holds the test name and column 0 the injector number; Convert.ToInt32
                // throws if column 0 is not numeric.
                ss = this.resultsView.Items[i].SubItems[1].Text;
                string ss3 = this.resultsView.Items[i].SubItems[0].Text;
                this.INIETTORE_DA_TESTARE = Convert.ToInt32(ss3);
                // When the first "GO" row is row 0, OLD is seeded with the current injector so no
                // coding runs on the opening pass; for later rows OLD keeps its stored value.
                if (i == 0)
                {
                    this.OLD_INIETTORE_DA_TESTARE = this.INIETTORE_DA_TESTARE;
                }
                // Moving to a higher injector number means the previous one has no tests left, so
                // it is coded now. Example: rows for injector 1 are done and the first "GO" row
                // names injector 2, so 1 < 2 codes injector 1 and OLD becomes 2.
                if (this.OLD_INIETTORE_DA_TESTARE < this.INIETTORE_DA_TESTARE)
                {
                    // The coding routine depends on the upper-cased manufacturer; any manufacturer
                    // other than IXDALIN, CAV or DELPHI is not coded here.
                    if ((this.CODIFICA_INJ[this.OLD_INIETTORE_DA_TESTARE]))
                    {
                        string ss4 = Form1.datiiniettore[this.OLD_INIETTORE_DA_TESTARE].Manufacturer.ToUpper();
                        if ((ss4 == "IXDALIN"))
                        {
                            this.EncodeInjectorAndReport(this.OLD_INIETTORE_DA_TESTARE);
                        }
                        else if ((ss4 == "CAV"))
                        {
                            if (this.MOSTRA_TEMPO_DI_APERTURA[this.OLD_INIETTORE_DA_TESTARE])
                            {
                                if ((Form1.datiiniettore[this.OLD_INIETTORE_DA_TESTARE].CodeType == "DTR"))
                                {
                                    this.ComputeInjectorCode(this.OLD_INIETTORE_DA_TESTARE);
                                }
                                else
                                {
                                    // The response time comes from the shared common object,
                                    // indexed by injector number.
                                    int i3 = Form1.common.TEMPO_RISPOSTA_ORIGINALE[this.OLD_INIETTORE_DA_TESTARE];
                                    this.ApplyResponseTimeCorrection(this.OLD_INIETTORE_DA_TESTARE, i3);
                                }
                            }
                            else
                            {
                                this.ProcessDelphiCoding(this.OLD_INIETTORE_DA_TESTARE);
                            }
                        }
                        else if ((ss4 == "DELPHI"))
                        {
                            this.ProcessInjectorCoding(this.OLD_INIETTORE_DA_TESTARE);
                        }
                    }
                    this.OLD_INIETTORE_DA_TESTARE = this.INIETTORE_DA_TESTARE;
                }
                // Searches the first NumericConstants.GetInt(54) definitions of this injector for
                // the row's test name. With no break, the last match wins, and with no match
                // TEST_DA_ESEGUIRE keeps its previous value.
                for (int i2 = 0; i2 < NumericConstants.GetInt(54); i2++)
                {
                    if (Form1.datitest[this.INIETTORE_DA_TESTARE, i2].Name == ss)
                    {
                        this.TEST_DA_ESEGUIRE = i2;
                    }
                }
                // Saves the row index so the row's state can be checked again just before
                // dispatch.
                this.INDICE_TEST = i;
                break;
            }
            // Both names are cleared on every pass so that only the branch taken below sets one.
            this.nome_test_delphi = "";
            this.nome_test_denso = "";
            // For injectors 1 to 5 the label copies the matching text box; any other number leaves
            // the label as it was.
            if (this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE])
            {
                switch (this.INIETTORE_DA_TESTARE)
                {
                    case 1:
                        this.label_oldcode.Text = this.textBox1.Text;
                        break;
                    case 2:
                        this.label_oldcode.Text = this.textBox2.Text;
                        break;
                    case 3:
                        this.label_oldcode.Text = this.textBox3.Text;
                        break;
                    case 4:
                        this.label_oldcode.Text = this.textBox4.Text;
                        break;
                    case 5:
                        this.label_oldcode.Text = this.textBox5.Text;
                        break;
                    default:
                        break;
                }
            }
            else
            {
                this.label_oldcode.Text = EmbeddedStringTable.LookupString(54360);
            }
            // True only when a "GO" row was found; otherwise nothing below is dispatched.
            if (ss.Length > 0)
            {
                this.SIMULAZIONE_PORTATA_INJ = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow;
                string testCooling = EmbeddedStringTable.LookupString(54356);
                // Ixdalin injectors with the coder connected get a cooling step instead of the
                // listed test while recirculation temperature is at or above the high threshold
                // and the phase is below the limit.
                if (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].Manufacturer.ToUpper() == "IXDALIN" && Form1.TEMPERATURA_RICIRCOLO >= Form1.SOGLIA_RAFFREDDAMENTO_HI && Form1.QRCODER_CONNESSO && this.FASE_TEST < NumericConstants.GetInt(6))
                {
                    ss = testCooling;
                }
                // While cooling is under way, this flag keeps ss on the cooling step on later
                // passes whatever the temperature.
                if (Form1.TESTCOOLING_INCORSO)
                {
                    ss = testCooling;
                }
                // The prefix differs depending on whether the injector is being coded; the text is
                // followed by the injector number, a separator and the upper-cased test name.
                if (this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE])
                {
                    Form1.OPERAZIONE_CORRENTE = string.Concat(EmbeddedStringTable.LookupString(54348), this.INIETTORE_DA_TESTARE.ToString(), EmbeddedStringTable.LookupString(54336), ss.ToUpper());
                }
                else
                {
                    Form1.OPERAZIONE_CORRENTE = string.Concat(EmbeddedStringTable.LookupString(54332), this.INIETTORE_DA_TESTARE.ToString(), EmbeddedStringTable.LookupString(54336), ss.ToUpper());
                }
                // Cooling is checked first so it replaces whatever test the row named; the other
                // tests run only if the saved row is still "GO".
                if (ss == testCooling)
                {
                    Form1.TESTCOOLING_INCORSO = true;
                    this.UpdateCoolingPhase();
                }
                else if ((this.stato_test[this.INDICE_TEST] == "GO"))
                {
                    // Names are compared exactly and case-sensitively. The literals IGC, IMC and
                    // IMX are matched as written, and a name that matches no branch dispatches
                    // nothing on this pass.
                    if (ss == EmbeddedStringTable.LookupString(54329))
                    {
                        this.RunCodingPhase();
                    }
                    else if (ss == EmbeddedStringTable.LookupString(54318))
                    {
                        this.TEST_BACKFLOW();
                    }
                    else if (ss == EmbeddedStringTable.LookupString(54311))
                    {
                        this.TEST_BACKFLOW2();
                    }
                    else if (ss == EmbeddedStringTable.LookupString(54298))
                    {
                        this.nome_test_delphi = EmbeddedStringTable.LookupString(54424);
                        this.TEST_PREINJECTION();
                    }
                    else if (ss == EmbeddedStringTable.LookupString(54287))
                    {
                        this.TEST_PREINJECTION2();
                    }
                    else if (ss == "IGC")
                    {
                        this.nome_test_delphi = EmbeddedStringTable.LookupString(54422);
                        this.TEST_LOWSPEED();
                    }
                    else if (ss == "IMC")
                    {
                        this.nome_test_delphi = EmbeddedStringTable.LookupString(54412);
                        this.TEST_MEDIUMVALUE();
                    }
                    else if (ss == "IMX")
                    {
                        this.nome_test_delphi = EmbeddedStringTable.LookupString(54410);
                        this.TEST_MAXIMUMVALUE();
                    }
                    else if (IsDensoTest(ss))
                    {
                        // Stores the matched name so the Denso step knows which test is running.
                        this.nome_test_denso = ss;
                        this.RunTestStep(ss);
                    }
                }
            }
            // No "GO" row is left, so the last injector is coded here, since no later change of
            // injector number would trigger it.
            if (ss == "")
            {
                // Stops the hardware and resets shared state before the final coding runs.
                this.DISATTIVAZIONE_TEST();
                this.button_START_TEST.Text = "Start Test";
                if (this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE] && (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].Manufacturer.ToUpper() == "IXDALIN"))
                {
                    this.EncodeInjectorAndReport(this.INIETTORE_DA_TESTARE);
                }
                if (this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE] && (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].Manufacturer.ToUpper() == "CAV"))
                {
                    if (this.MOSTRA_TEMPO_DI_APERTURA[this.INIETTORE_DA_TESTARE])
                    {
                        if ((Form1.datiiniettore[this.INIETTORE_DA_TESTARE].CodeType == "DTR"))
                        {
                            this.ComputeInjectorCode(this.INIETTORE_DA_TESTARE);
                        }
                        else
                        {
                            int i3 = Form1.common.TEMPO_RISPOSTA_ORIGINALE[this.INIETTORE_DA_TESTARE];
                            this.ApplyResponseTimeCorrection(this.INIETTORE_DA_TESTARE, i3);
                        }
                    }
                    else
                    {
                        this.ProcessDelphiCoding(this.INIETTORE_DA_TESTARE);
                    }
                }
                if (this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE] && (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].Manufacturer.ToUpper() == "DELPHI"))
                {
                    this.ProcessInjectorCoding(this.INIETTORE_DA_TESTARE);
                }
                // Clears the coding buttons and the flags for indices 1 up to
                // NumericConstants.GetInt(10) - 1; index 0 is not touched.
                this.button_codifica1.BackgroundImage = null;
                this.button_codifica2.BackgroundImage = null;
                this.button_codifica3.BackgroundImage = null;
                this.button_codifica4.BackgroundImage = null;
                this.button_codifica5.BackgroundImage = null;
                for (int i = 1; i < NumericConstants.GetInt(10); i++)
                {
                    this.CODIFICA_INJ[i] = false;
                }
            }
        }
      
	  /// <summary>
	  /// Stops the test and shows a message box whose button set comes from a constant. If the
	  /// answer equals constant 5, every row goes to STANDBY and the button text is reset.
	  /// Otherwise the sequence restarts at phase 1. STATO_STANDBY is cleared on both paths.
	  /// </summary>
	  private void ConfirmAbortTest()
	  {
		this.DISATTIVAZIONE_TEST();
		this.StatusLabel.Visible = false;
		DialogResult dialogResult = MessageBox.Show("Test saved in canceled by user", "Canceled test", (MessageBoxButtons)NumericConstants.GetInt(8));
		if ((int)dialogResult == NumericConstants.GetInt(5))
		{
			this.button_START_TEST.Text = "Start Test";
			for (int i = 0; i < this.resultsView.Items.Count; i++)
			{
				this.stato_test[i] = "STANDBY";
			}
			this.STATO_STANDBY = false;
			return;
		}
		this.STATO_STANDBY = false;
		// The running flags are set only after this reset, because DISATTIVAZIONE_TEST clears them
		// and would undo the restart.
		this.DISATTIVAZIONE_TEST();
		this.FASE_TEST = 1;
		Form1.TESTINCORSO_INIETTORE = true;
		Form1.TESTINCORSO = true;
	  }

		/// <summary>
		/// Clears the running flags, speed, pressure target, chart flags, phase counters, scheduled
		/// tests, relay and injector command bytes and drive output bits, then paints every results
		/// row LightSkyBlue.
		/// </summary>
		public void DISATTIVAZIONE_TEST()
		{
			Form1.TESTINCORSO = false;
			Form1.TESTINCORSO_INIETTORE = false;
			Form1.QUANTOMANCA = 0;
			Form1.VISUALIZZAGRAFICO = false;
			Form1.PRESSIONEDAOTTENERE = NumericConstants.GetDouble(2);
			Form1.VELOCITA = 0;
			this.dialogbox = false;
			Form1.fm.panel1.Parent = Form1.fm;
			Form1.fm.SetMeggage("");
			this.VELOCITA1000RPM = false;
			this.FASE_TEST = 0;
			if ((this.resultsView.Items.Count > 0))
			{
				for (int i = 0; i < this.resultsView.Items.Count; i++)
				{
					this.resultsView.Items[i].BackColor = Color.LightSkyBlue;
				}
			}
			Form1.fm.panel1.Parent = Form1.fm;
			Form1.fm.SetMeggage("");
			// Rows from 1 up to GetInt(5) - 1 and columns below GetInt(0) are cleared; row 0 is
			// left unchanged.
			for (int i = 1; i < NumericConstants.GetInt(5); i++)
			{
				for (int j = 0; j < NumericConstants.GetInt(0); j++)
				{
					Form1.TestProgrammato[i, j] = false;
				}
			}
			Form1.ASKINJ[NumericConstants.GetInt(6)] = (byte)NumericConstants.GetInt(19);
			Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(0);
			Form1.ASKRELE[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(8);
			Form1.ASKRELE[NumericConstants.GetInt(8)] = 0;
			Form1.VELOCITA = 0;
			Form1.DRV_OUT1.bit0 = false;
			Form1.DRV_OUT1.bit1 = false;
			Form1.DRV_OUT1.bit2 = false;
			Form1.DRV_OUT1.bit7 = false;
			Form1.DRV_OUT2.bit0 = false;
			Form1.DRV_OUT2.bit1 = false;
			Form1.DRV_OUT2.bit2 = false;
			Form1.DRV_OUT2.bit3 = false;
			Form1.DRV_OUT2.bit6 = false;
			Form1.PRESSIONEDAOTTENERE = NumericConstants.GetDouble(2);
			// Both branches clear bit4. With the KEB inverter, DRV_OUT1.bit6, which
			// ConfigureInjectorTest sets from PumpDirection, is cleared as well.
			if (!Form1.INVERTER_KEB)
			{
				Form1.DRV_OUT2.bit4 = false;
			}
			else
			{
				Form1.DRV_OUT2.bit4 = false;
				Form1.DRV_OUT1.bit6 = false;
			}
			Form1.VISUALIZZAGRAFICO = false;
			Form1.VISUALIZZAGRAFICO_C2I = false;
			Form1.STARTTESTINIETTORI = false;
			Form1.STARTTESTPERDITE = false;
			Form1.TESTINCORSO = false;
			// A pending warning is reported once through CLogAllarmi, using the test name and
			// language, before the name is cleared.
			if (Form1.TESTINCORSOWarning)
			{
				Form1.TESTINCORSOWarning = false;
				CLogAllarmi.WarningPresente(Form1.TESTINCORSONome, Form1.LINGUA);
			}
			Form1.TESTINCORSONome = "";
			Form1.FASERICIRCOLO = 0;
			Form1.FASERICIRCOLO2 = 0;
			Form1.FASEPREINIEZIONE = 0;
			Form1.FASEAVVIAMENTO = 0;
			Form1.FASEVMEDIO = 0;
			Form1.FASEVMASSIMO = 0;
			Form1.FASESPURGO = 0;
			Form1.FASEPERDITE = 0;
			Form1.QUANTOMANCA = 0;
			Form1.intControlloPressione = 0;
			Form1.TESTATTUALE = "RICIRCOLO";
			this.progressBar1.Value = 0;
			Form1.QUANTOMANCA = 0;
			this.chart1.Visible = true;
			Form1.OPERAZIONE_CORRENTE = "";

			// Only the DISMANTELL coder phase is reset; any other phase survives.
			if ((Form1.fase_coder == "DISMANTELL"))
			{
				Form1.fase_coder = "";
			}
		}

		/// <summary>
		/// Sets PCINFO2.bit0 and turns each regulator current into a setpoint byte as (k57·I + k58)
		/// / k59. RIPOSO and SAISIE write one regulator to ASKDRV slot GetInt(9); RIPOSO2 also
		/// writes the second current to slot GetInt(10). A null or other equipment value writes no
		/// setpoint.
		/// </summary>
		private void ConfigurePumpRegulator()
		{
			Form1.PCINFO2.bit0 = true;
			string ss2 = Form1.datipompa.PumpEquipment;
			if (ss2 != null)
			{
				if ((ss2 == "RIPOSO"))
				{
					this.corrente = Form1.datipompa.I_RegulatorCurrentForInjTests;
					this.setpor = (NumericConstants.GetFloat(57) * this.corrente + NumericConstants.GetFloat(58)) / NumericConstants.GetFloat(59);
					// The float-to-byte cast drops the fraction, and results outside 0–255 are not
					// clamped here.
					Form1.ASKDRV[NumericConstants.GetInt(9)] = (byte)this.setpor;
				}
				else
				{
					if ((ss2 == "SAISIE"))
					{
						this.corrente = Form1.datipompa.I_RegulatorCurrentForInjTests;
						this.setpor = (NumericConstants.GetFloat(57) * this.corrente + NumericConstants.GetFloat(58)) / NumericConstants.GetFloat(59);
						Form1.ASKDRV[NumericConstants.GetInt(9)] = (byte)this.setpor;
					}
					else
					{
						if ((ss2 == "RIPOSO2"))
						{
							this.corrente = Form1.datipompa.I_RegulatorCurrentForInjTests;
							this.setpor = (NumericConstants.GetFloat(57) * this.corrente + NumericConstants.GetFloat(58)) / NumericConstants.GetFloat(59);
							Form1.ASKDRV[NumericConstants.GetInt(9)] = (byte)this.setpor;
							this.corrente2 = Form1.datipompa.II_RegulatorCurrentForInjTests;
							// setpor is reused for the second regulator once the first byte has
							// been written.
							this.setpor = (NumericConstants.GetFloat(57) * this.corrente2 + NumericConstants.GetFloat(58)) / NumericConstants.GetFloat(59);
							Form1.ASKDRV[NumericConstants.GetInt(10)] = (byte)this.setpor;
						}
					}
				}
			}
            // The PID is started only when stopped, so repeated calls do not restart a running
            // loop.
            if (Form1.My_PID.Stopped)
            {
                Form1.My_PID.Start();
            }
        }

		/// <summary>
		/// Everything here is indexed by INIETTORE_DA_TESTARE and TEST_DA_ESEGUIRE, so
		/// GESTIONE_TESTS_INIETTORE must set both first. Loads the relay, direction, flow divisor,
		/// injection rate, speed, recirculation valve, labels and progress bar.
		/// </summary>
		private void ConfigureInjectorTest()
		{
			Form1.svuotafiltro_inj = true;
			Form1.VISUALIZZAGRAFICO = false;
			Form1.PCINFO1.bit0 = false;
			// CP3 injectors get a different relay command value from all other types.
			if ((Form1.datiiniettore[this.INIETTORE_DA_TESTARE].InjectorType == "CP3"))
			{
				Form1.ASKRELE[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(8);
			}
			else
			{
				Form1.ASKRELE[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(6);
			}
			// The relay slot receives the injector number, which must fit in a byte.
			Form1.ASKRELE[NumericConstants.GetInt(8)] = (byte)this.INIETTORE_DA_TESTARE;
			if ((Form1.datipompa.PumpDirection == "DESTRA"))
			{
				Form1.DRV_OUT1.bit6 = true;
			}
			else
			{
				Form1.DRV_OUT1.bit6 = false;
			}
			// Without the KEB inverter, bit4 is always set and bit6 follows the direction. With
			// it, exactly one of bit6 and bit4 is set: bit6 for DESTRA, bit4 otherwise.
			if (!Form1.INVERTER_KEB)
			{
				Form1.DRV_OUT2.bit4 = true;
			}
			else
			{
				if ((Form1.datipompa.PumpDirection == "DESTRA"))
				{
					Form1.DRV_OUT1.bit6 = true;
					Form1.DRV_OUT2.bit4 = false;
				}
				else
				{
					Form1.DRV_OUT1.bit6 = false;
					Form1.DRV_OUT2.bit4 = true;
				}
			}
			// A divisor equal to constant 8 is overwritten in the shared test definition itself,
			// so the change persists for later runs; TEST_FLOWDIVISOR mirrors the final value on
			// both paths.
			if ((Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].FlowDivisor == NumericConstants.GetFloat(8)))
			{
				Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].FlowDivisor = NumericConstants.GetFloat(9);
				Form1.TEST_FLOWDIVISOR = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].FlowDivisor;
			}
			else
			{
				Form1.TEST_FLOWDIVISOR = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].FlowDivisor;
			}
			// A zero rate is replaced by a default that is also written back into the definition.
			if ((Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate == 0))
			{
				Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate = NumericConstants.GetInt(24);
			}
			Form1.INJECTIONRATE_ATTUALE = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate;
			Form1.VELOCITA = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].MotorSpeed;
			Form1.DRV_OUT1.bit0 = false;
			Form1.common.ATTIVA_EVRICIRCOLO(this.INIETTORE_DA_TESTARE);
			this.chart1.Visible = false;
			// Shows "N.U." when opening time is hidden. Otherwise it shows TotalPulseTime
			// zero-padded to four digits (250 becomes "0250"), but only for uncoded, non-DENSO
			// injectors; other cases leave the label unchanged.
			if (!this.MOSTRA_TEMPO_DI_APERTURA[this.INIETTORE_DA_TESTARE])
			{
				this.label_tempoapertura.Text = "N.U.";
			}
			else
			{
				if ((!this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE] && (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].Manufacturer.ToUpper() != "DENSO")))
				{
					this.label_tempoapertura.Text = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].TotalPulseTime.ToString("D04");
				}
			}
			this.progressBar1.Value = 0;
			// CP5 uses TestTime; other tests use AdjustingTime + MeasurementTime, so 30 + 60 gives
			// a maximum of 90. CAV injectors then override this with a constant.
			if ((Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].Name.ToUpper() == "CP5"))
			{
				this.progressBar1.Maximum = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].TestTime;
			}
			else
			{
				this.progressBar1.Maximum = (Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].AdjustingTime + Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].MeasurementTime);
			}
			if ((Form1.datiiniettore[this.INIETTORE_DA_TESTARE].Manufacturer.ToUpper() == "CAV"))
			{
				this.progressBar1.Maximum = NumericConstants.GetInt(80);
			}
			// QUANTOMANCA starts from the final progress maximum.
			Form1.QUANTOMANCA = this.progressBar1.Maximum;
		}
	}
}
