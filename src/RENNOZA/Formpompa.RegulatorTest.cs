/*
 * Runs two pump bench tests as step machines, one for a test_regulator record and one for a
 * test_densoext record, both chosen by SUBTEST. Each call does the single step selected by
 * FASE_TEST and returns, so the caller has to keep calling until the step counter goes back to 0.
 * The steps are: set up outputs and setpoints, start the motor (on one machine path only after
 * operator confirmation), wait for rail pressure, prepare the chart once only test time remains,
 * then read the flow, judge it and fill the report row. The steps share state through Form1
 * statics (output bits, ASKDRV bytes, pressure setpoint, the QUANTOMANCA countdown) and through
 * the list row at TESTPOMPA_DAESEGUIRE.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dundas.Charting.WinControl;

namespace RENNOZA
{
    /// <summary>
    /// Summary description for Formpompa.
    /// </summary>
    public partial class Formpompa : System.Windows.Forms.Form
    {
        /// <summary>
        /// Judges measured flow against MinFlow/MaxFlow; outside SX mode a bound equal to 1 is not
        /// checked.
        /// </summary>
        public void TEST_REGULATOR()
        {

            // Steps 0 to 3 end with return, so only a finished step 4 falls through to
            // UpdateTestCounters.
            switch (FASE_TEST)
            {
				/*-------------------------------------------------------------------*/
				case 0:
					ResultsList.Items[TESTPOMPA_DAESEGUIRE].BackColor = Color.LightGreen;
					// In SX mode only the upper bound is shown and later checked;
					// tipo_di_risultato is not set on this path because step 4 does not read it
					// for SX.
					if (Form1.datipompa.estensione == "SX")
					{
						label_nominal.Text= "Q <= " + Form1.test_regulator[SUBTEST].MaxFlow.ToString("f1") + " l/min";
					}
					else
					{
						// Example: MinFlow 2 and MaxFlow 8 give RANGE and the label "2.0 <= Q <=
						// 8.0 l/min".
						if ((Form1.test_regulator[SUBTEST].MinFlow > 1) && (Form1.test_regulator[SUBTEST].MaxFlow > 1))
						{
							tipo_di_risultato = "RANGE";
							label_nominal.Text= Form1.test_regulator[SUBTEST].MinFlow.ToString("f1") + " <= Q <= " + Form1.test_regulator[SUBTEST].MaxFlow.ToString("f1") + " l/min";
						}
						else
						{
							// These two ifs can both run: with MinFlow and MaxFlow both equal to
							// 1, the second wins and the type is MIN</=. If neither bound is above
							// 1 and neither equals 1 (for example MinFlow 0), tipo_di_risultato
							// and the label keep their earlier values.
							if (Form1.test_regulator[SUBTEST].MinFlow == 1) 
							{
								tipo_di_risultato = "MAX</=";
								label_nominal.Text= "Q <= " + Form1.test_regulator[SUBTEST].MaxFlow.ToString("f1") + " l/min";
							}
							if (Form1.test_regulator[SUBTEST].MaxFlow == 1) 
							{
								tipo_di_risultato = "MIN</=";
								label_nominal.Text = "Q >= " + Form1.test_regulator[SUBTEST].MinFlow.ToString("f1") + " l/min";
							}
						}
					}
                    label_range.Text = "";
					// Later steps read QUANTOMANCA as the time left. Step 2 allows settling until
					// it falls to TestTime, step 3 waits for it to reach TestTime, and step 4
					// finishes below 1. Example: AdjustingTime 10 and TestTime 20 give 30.
					Form1.QUANTOMANCA = Form1.test_regulator[SUBTEST].AdjustingTime + Form1.test_regulator[SUBTEST].TestTime;
					if(Form1.QUANTOMANCA > 0) 
					{
						progressBar1.Maximum = Form1.QUANTOMANCA;
					}
					else
					{
						progressBar1.Maximum = 0;
					}
					dialogbox= false;
                    Form1.fm.responso = false;
					// On this path the pressure setpoint, regulator currents and PID start are
					// applied at once; on the other path the same block runs in step 1 after the
					// operator confirms.
					if (Form1.MACHINE.Substring(0,4).ToUpper() != "MULTITEST") 
					{
						Form1.PCINFO2.bit0 = true; 
						Form1.PRESSIONEDAOTTENERE = Form1.test_regulator[SUBTEST].SettedPressure;
						// Equipment not listed here leaves ASKDRV untouched, so current bytes from
						// earlier stay in place.
						switch (Form1.datipompa.PumpEquipment)
						{
							case "I-EDU":
								// Index 5 takes the first regulator current; index 6 is only
								// written for II-EDCFA, which has a second regulator.
								Form1.ASKDRV[109-104] = ScaleToByte(Form1.test_regulator[SUBTEST].I_RegulatorCurrent);
								break;
							case "I-EDC":
								Form1.ASKDRV[109-104] = ScaleToByte(Form1.test_regulator[SUBTEST].I_RegulatorCurrent);
								break;
							case "II-EDCFA":
								Form1.ASKDRV[109-104] = ScaleToByte(Form1.test_regulator[SUBTEST].I_RegulatorCurrent);
								Form1.ASKDRV[110-104] = ScaleToByte(Form1.test_regulator[SUBTEST].II_RegulatorCurrent);
								break;
						}
						Form1.My_PID.Start();
					}
					chart1.Visible = false;
					RISULTATOTEST= 0;
					Form1.VISUALIZZAGRAFICO_POMPA = false;
					chart1.Visible = false;
                    dialogbox= false;
                    Form1.fm.responso = false;
					// Puts the outputs in a fixed starting pattern: DRV_OUT1 bit0 on and the other
					// listed bits off. The motor bits are handled in step 1.
					Form1.DRV_OUT1.bit0 = true;
					Form1.DRV_OUT1.bit1 = false;
					Form1.DRV_OUT1.bit2 = false;
					Form1.DRV_OUT1.bit7 = false;
					Form1.DRV_OUT2.bit0 = false;
					Form1.DRV_OUT2.bit1 = false;
					Form1.DRV_OUT2.bit2 = false;
					Form1.DRV_OUT2.bit3 = false;
					Form1.DRV_OUT2.bit6 = false;
					FASE_TEST += 1;
					return;
               /*-------------------------------------------------------------------*/
				case 1:
					// Without the KEB inverter, DRV_OUT2 bit4 is always set. With it,
					// PumpDirection "R" selects DRV_OUT1 bit6 instead, so exactly one of the two
					// bits is on.
					Form1.VELOCITA = Form1.test_regulator[SUBTEST].MotorSpeed;
					if (!Form1.INVERTER_KEB)
					{	
						Form1.DRV_OUT2.bit4 = true;
					}
					else
					{
						if (Form1.datipompa.PumpDirection == "R")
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
					if (Form1.MACHINE.Substring(0,4).ToUpper() == "MULTITEST") 
					{
						string s = "Set regimen RPM = " + Form1.VELOCITA + " ..." +  " Wait please";
						Form1.fm.SetMeggage(s);
						// Refreshed on every waiting call, so the countdown stays at its full
						// value until the operator answers.
						Form1.QUANTOMANCA = Form1.test_regulator[SUBTEST].AdjustingTime + Form1.test_regulator[SUBTEST].TestTime;
						progressBar1.Value = 1;
						// dialogbox makes sure the message panel moves onto OverlayHost only on
						// the first waiting call; step 0 clears it.
						if (dialogbox== false)
						{
							dialogbox= true;
							Form1.fm.panel1.Parent = OverlayHost;
							Form1.fm.panel1.Location= new Point(54-54,54-54);	
							Form1.fm.panel1.Size=new System.Drawing.Size(54*10+25,54*6+15);
							Form1.fm.panel1.BringToFront();
						}
						// responso was cleared in step 0. Once it turns true, the panel goes back
						// to its form and the message is blanked before regulation starts.
						if (Form1.fm.responso == true)
						{
							Form1.fm.panel1.Parent = Form1.fm;
							Form1.fm.SetMeggage("");
							StatusImage.BackgroundImage = System.Drawing.Image.FromFile(Application.StartupPath + "//pictures//motore_rotante.bmp");
							StatusImage.BringToFront();
							Form1.PCINFO2.bit0 = true; 
							Form1.PRESSIONEDAOTTENERE = Form1.test_regulator[SUBTEST].SettedPressure;
							switch (Form1.datipompa.PumpEquipment)
							{
								case "I-EDU":
									Form1.ASKDRV[109-104] = ScaleToByte(Form1.test_regulator[SUBTEST].I_RegulatorCurrent);
									break;
								case "I-EDC":
									Form1.ASKDRV[109-104] = ScaleToByte(Form1.test_regulator[SUBTEST].I_RegulatorCurrent);
									break;
								case "II-EDCFA":
									Form1.ASKDRV[109-104] = ScaleToByte(Form1.test_regulator[SUBTEST].I_RegulatorCurrent);
									Form1.ASKDRV[110-104] = ScaleToByte(Form1.test_regulator[SUBTEST].II_RegulatorCurrent);
									break;
							}
							Form1.My_PID.Start();
							FASE_TEST += 1;
							return;
						}
						else 
						{
							return;
						}
					}
					else
					{
						StatusImage.BackgroundImage = System.Drawing.Image.FromFile(Application.StartupPath + "//pictures//motore_rotante.bmp");
						StatusImage.BringToFront();
						FASE_TEST += 1;
						return;
					}

				/*-------------------------------------------------------------------*/
				case 2:
					// Accepts rail pressure within ±5 of the setpoint, inclusive. Example:
					// SettedPressure 1000 accepts 995 to 1005.
					if ((Form1.storagedata.presrail >= (Form1.test_regulator[SUBTEST].SettedPressure-5))&&(Form1.storagedata.presrail <= (Form1.test_regulator[SUBTEST].SettedPressure+5)))
					{
						StatusImage.BackgroundImage = null;
						StatusImage.SendToBack();
						FASE_TEST += 1;
						return;
					}
					else 
					{
						// Waits while adjusting time remains. Once QUANTOMANCA has fallen to
						// TestTime or below, the test is stopped with a message and FASE_TEST
						// stays at 2.
						if (Form1.QUANTOMANCA > Form1.test_regulator[SUBTEST].AdjustingTime)
						{
							return;
						}
						else
						{
							StatusImage.BackgroundImage = null;
							StatusImage.SendToBack();
							DISATTIVATEST();
							System.Windows.Forms.MessageBox.Show(Form1.frasedadire.att_pressione_di_test_non_raggiunta);
							return;
						}
					}
				/*-------------------------------------------------------------------*/
                case 3:
					// Even when pressure settles early, measuring starts only after the whole
					// adjusting time has passed.
					if (Form1.QUANTOMANCA > Form1.test_regulator[SUBTEST].TestTime)
					{
						return;
					}
					else
					{
						chart1.Series.Clear();
						chart1.Series.Add("SERIE1");
						chart1.Series["SERIE1"].ChartType = "Line";
						// The Y axis ceiling is ten times MaxFlow while live flow is below 600,
						// otherwise ten times the live flow. Example: MaxFlow 8 and flow 5 give
						// 80.
						if (Form1.storagedata.fluxpompa < 600)
						{
							chart1.ChartAreas[2-2].AxisY.Maximum= (double)(Form1.test_regulator[SUBTEST].MaxFlow * 10);
						}
						else
						{
							chart1.ChartAreas[2-2].AxisY.Maximum= (double)(Form1.storagedata.fluxpompa * 10);
						}
						// A new strip line is added to the first chart area. Then strip 0 of the
						// area named "cartainteressata" is set up as the green acceptance band.
						chart1.ChartAreas[2-2].AxisY.StripLines.Add(new StripLine());
						chart1.ChartAreas["cartainteressata"].AxisY.StripLines[2-2].IntervalOffset = Form1.test_regulator[SUBTEST].MinFlow;
						if (Form1.datipompa.estensione == "SX")
						{
							chart1.ChartAreas["cartainteressata"].AxisY.StripLines[2-2].IntervalOffset= 0;
							chart1.ChartAreas["cartainteressata"].AxisY.StripLines[2-2].StripWidth= Form1.test_regulator[SUBTEST].MaxFlow;
						}
						else
						{
							// Example: MinFlow 2 and MaxFlow 8 give a band that starts at 2 and is
							// 6 wide, so it ends at 8. Without a usable lower bound, the band runs
							// from 0 to MaxFlow.
							if (Form1.test_regulator[SUBTEST].MinFlow > 1) 
							{
								chart1.ChartAreas["cartainteressata"].AxisY.StripLines[2-2].IntervalOffset= Form1.test_regulator[SUBTEST].MinFlow;
								chart1.ChartAreas["cartainteressata"].AxisY.StripLines[2-2].StripWidth= Form1.test_regulator[SUBTEST].MaxFlow - Form1.test_regulator[SUBTEST].MinFlow;
							}
							else
							{
								chart1.ChartAreas["cartainteressata"].AxisY.StripLines[2-2].IntervalOffset= 0;
								chart1.ChartAreas["cartainteressata"].AxisY.StripLines[2-2].StripWidth= Form1.test_regulator[SUBTEST].MaxFlow;
							}
						}
						chart1.ChartAreas["cartainteressata"].AxisY.StripLines[2-2].BackColor= Color.LightGreen;
						Form1.VISUALIZZAGRAFICO_POMPA= true;
						chart1.Visible = true;
						FASE_TEST += 1;
						return;
					}

				/*-------------------------------------------------------------------*/
				case 4:
					// Waits for QUANTOMANCA to drop below 1, then takes one live flow reading as
					// the result.
					if (Form1.QUANTOMANCA >= 1)
					{
						return;
					}
					RISULTATOTEST= (float)Form1.storagedata.fluxpompa;
					progressBar1.Value= 0;
					ResultsList.Items[TESTPOMPA_DAESEGUIRE].SubItems[1].Text=RISULTATOTEST.ToString("f1") + " l/min";
					if (Form1.datipompa.estensione == "SX")
					{
						if (RISULTATOTEST <= Form1.test_regulator[SUBTEST].MaxFlow)
						{
							// Column 2 holds the verdict and column 1 the measured flow; the same
							// verdict text goes into the report entry.
							ResultsList.Items[TESTPOMPA_DAESEGUIRE].SubItems[65-63].Text=" OK   ";
							datireport[TESTPOMPA_DAESEGUIRE].esito= " OK   ";
						}
						else
						{
							ResultsList.Items[TESTPOMPA_DAESEGUIRE].SubItems[65-63].Text=" FAIL   ";
							datireport[TESTPOMPA_DAESEGUIRE].esito= " FAIL   ";
						}
					}
					else
					{
						// A tipo_di_risultato other than these three values writes no verdict at
						// all.
						switch (tipo_di_risultato)
						{
							case "RANGE":
								if ((RISULTATOTEST >= Form1.test_regulator[SUBTEST].MinFlow) && (RISULTATOTEST <= Form1.test_regulator[SUBTEST].MaxFlow))
								{
									ResultsList.Items[TESTPOMPA_DAESEGUIRE].SubItems[65-63].Text=" OK   ";
									datireport[TESTPOMPA_DAESEGUIRE].esito= " OK   ";
								}
								else
								{
									ResultsList.Items[TESTPOMPA_DAESEGUIRE].SubItems[65-63].Text=" FAIL   ";
									datireport[TESTPOMPA_DAESEGUIRE].esito= " FAIL   ";
								}
								break;
							case "MIN</=":
								if (RISULTATOTEST >= Form1.test_regulator[SUBTEST].MinFlow) 
								{
									ResultsList.Items[TESTPOMPA_DAESEGUIRE].SubItems[65-63].Text=" OK   ";
									datireport[TESTPOMPA_DAESEGUIRE].esito= " OK   ";
								}
								else
								{
									ResultsList.Items[TESTPOMPA_DAESEGUIRE].SubItems[65-63].Text=" FAIL   ";
									datireport[TESTPOMPA_DAESEGUIRE].esito= " FAIL   ";
								}
								break;
							case "MAX</=":
								if (RISULTATOTEST <= Form1.test_regulator[SUBTEST].MaxFlow)
								{
									ResultsList.Items[TESTPOMPA_DAESEGUIRE].SubItems[65-63].Text=" OK   ";
									datireport[TESTPOMPA_DAESEGUIRE].esito= " OK   ";
								}
								else
								{
									ResultsList.Items[TESTPOMPA_DAESEGUIRE].SubItems[65-63].Text=" FAIL   ";
									datireport[TESTPOMPA_DAESEGUIRE].esito= " FAIL   ";
								}
								break;
						}
					}
					// Completion: the row is greyed and marked TESTED, the pressure setpoint drops
					// to 0, and FASE_TEST goes back to 0 so the next call starts a new test.
					ResultsList.Items[TESTPOMPA_DAESEGUIRE].BackColor= Color.Gainsboro;
					stato_test[TESTPOMPA_DAESEGUIRE]="TESTED";
					Form1.PRESSIONEDAOTTENERE=0;
					FASE_TEST= 59-59;
					Form1.VISUALIZZAGRAFICO_POMPA= false;
					// Example: SUBTEST 3 gives the name "Regulator_3". The nominal text is copied
					// from the label written in step 0.
					datireport[TESTPOMPA_DAESEGUIRE].nome= "Regulator_" + SUBTEST;
					datireport[TESTPOMPA_DAESEGUIRE].nominale= label_nominal.Text;
					datireport[TESTPOMPA_DAESEGUIRE].valore= RISULTATOTEST.ToString("f1") + " l/min";
					break;

				default:
					return;
            }
			// Reached only when step 4 completes, because every other path returns.
			UpdateTestCounters();
        }

        /// <summary>
        /// Same step sequence for a test_densoext record, but with a symmetric tolerance around
        /// NominalFlow and SCV drive settings sent in step 0.
        /// </summary>
        public void TEST_DENSOEXT()
        {
            // fm is the half-width of the tolerance. Example: NominalFlow 50 and FlowRange 2 give
            // 50*2/10 = 10, so 40 to 60 passes. It is computed on every call because both step 0
            // and step 4 use it.
            float fm = Form1.test_densoext[SUBTEST].NominalFlow * Form1.test_densoext[SUBTEST].FlowRange / 10;            
            float s;
            float e;
            switch (FASE_TEST)
            {
				/*-------------------------------------------------------------------*/
				case 0:
					denseListView.Items[TESTPOMPA_DAESEGUIRE].BackColor = Color.LightGreen;
					label_nominal.Text= Form1.test_densoext[SUBTEST].NominalFlow.ToString("f1") + " l/min";
					label_range.Text= "r: \u00B1" + fm.ToString("f1") + " l/min";
					dialogbox= false;
					Form1.fm.responso = false;
					progressBar1.Value=51-51;
					Form1.QUANTOMANCA = Form1.test_densoext[SUBTEST].AdjustingTime + Form1.test_densoext[SUBTEST].TestTime;
					if (Form1.QUANTOMANCA > 51-51)
					{
						progressBar1.Maximum = Form1.QUANTOMANCA;
					}
					else
					{
						progressBar1.Maximum = 51-51;
					}
					// Only the PID start depends on the machine here. The pressure setpoint below
					// is written in step 0 in every case, while the other path starts the PID in
					// step 1 after the operator confirms.
					if (Form1.MACHINE.Substring(0,4).ToUpper() != "TESTNEW1")
					{
						Form1.My_PID.Start();
					}
					chart1.Visible = false;
					RISULTATOTEST= 0;
					Form1.VISUALIZZAGRAFICO_POMPA= false;
					chart1.Visible = false;
                    dialogbox= false;
                    Form1.fm.responso = false;
					Form1.DRV_OUT1.bit0 = true;
					Form1.DRV_OUT1.bit1 = false;
					Form1.DRV_OUT1.bit2 = false;
					Form1.DRV_OUT1.bit7 = false;
					Form1.DRV_OUT2.bit0 = false;
					Form1.DRV_OUT2.bit1 = false;
					Form1.DRV_OUT2.bit2 = false;
					Form1.DRV_OUT2.bit3 = false;
					Form1.DRV_OUT2.bit6 = false;
					Form1.PCINFO2.bit0 = true;
         			Form1.PRESSIONEDAOTTENERE = Form1.test_densoext[SUBTEST].SettedPressure;
           			// FLAGCP2 bit0 is always set; bits 2 and 3 follow the record's SCV1 and SCV2
           			// enable flags.
           			Form1.FLAGCP2.bit0 = true;
					Form1.FLAGCP2.bit2 = Form1.test_densoext[SUBTEST].SCV1_Enable;
					Form1.FLAGCP2.bit3 = Form1.test_densoext[SUBTEST].SCV2_Enable;
					Form1.CURRENT_DUTYCYCLE = Form1.test_densoext[SUBTEST].SCV_DutyCycle;
					float setted_scv_voltage;
					setted_scv_voltage  = Form1.datipompa.SCV_HighVoltage;
					// ASKDENSO indices 10 to 12 receive the SCV settings as single bytes: voltage
					// times 10 (12.5 becomes 125), SlopeUp divided by 150 (3000 becomes 20), and
					// the current level unchanged. The casts drop any fraction.
					Form1.ASKDENSO[126-116]=  (Byte)(setted_scv_voltage * 10);
					Form1.ASKDENSO[127-116]=  (Byte)(Form1.datipompa.SCV_SlopeUp / 150);
					Form1.ASKDENSO[128-116]=  (Byte)(Form1.datipompa.SCV_CurrentLevel );
					switch (Form1.datipompa.PumpEquipment)
					{
						case "I-DENSO":
							Form1.ASKDRV[109-104] = ScaleToByte(Form1.test_densoext[SUBTEST].I_RegulatorCurrent);
							break;
						case "I-DENSOEMBO":
							Form1.ASKDRV[109-104] = ScaleToByte(Form1.test_densoext[SUBTEST].I_RegulatorCurrent);
							break;
						case "I-GMPON6":
							Form1.ASKDRV[109-104] = ScaleToByte(Form1.test_densoext[SUBTEST].I_RegulatorCurrent);
							Form1.ASKDRV[110-104] = ScaleToByte(Form1.test_densoext[SUBTEST].II_RegulatorCurrent);
							break;
					}
					FASE_TEST += 1;
					return;

				/*-------------------------------------------------------------------*/
                case 1:
					Form1.VELOCITA = Form1.test_densoext[SUBTEST].MotorSpeed;
					if (!Form1.INVERTER_KEB)
					{
						Form1.DRV_OUT2.bit4 = true;
					}
					else
					{
						// This direction check compares with "ORARIO", while the regulator test
						// compares with "R".
						if (Form1.datipompa.PumpDirection == "ORARIO")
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
					if ((Form1.MACHINE.Substring(0,4)).ToUpper() == "TESTNEW1") 
					{
						string message = "Set regimen RPM = " + Form1.VELOCITA + " ..." +  " Wait please";
						Form1.fm.SetMeggage(message);
						if (dialogbox== false)
						{
							dialogbox= true;
							Form1.fm.panel1.Parent = OverlayHost;
							Form1.fm.panel1.Location= new Point(54-54,54-54);	
							Form1.fm.panel1.Size=new System.Drawing.Size(54*10+25,54*6+15);
							Form1.fm.panel1.BringToFront();
						}
						// The countdown and progress bar are refreshed here only while panel1's
						// parent is containerPanel.
						if (Form1.fm.panel1.Parent == containerPanel)
						{
							Form1.QUANTOMANCA = Form1.test_densoext[SUBTEST].AdjustingTime + Form1.test_densoext[SUBTEST].TestTime;
							progressBar1.Value = 1;
						}
						if (Form1.fm.responso == true)
						{
							Form1.fm.panel1.Parent= Form1.fm;
							// Unlike the regulator test, the message is shown again instead of
							// being cleared.
							Form1.fm.SetMeggage(message);
							StatusImage.BackgroundImage = System.Drawing.Image.FromFile(Application.StartupPath + "//pictures//motore_rotante2.bmp");
							StatusImage.BringToFront();
							Form1.My_PID.Start();
							FASE_TEST += 1;
							return;
						}
						return;
					}
					StatusImage.BackgroundImage = System.Drawing.Image.FromFile(Application.StartupPath + "//pictures//motore_rotante2.bmp");
					StatusImage.BringToFront();
					FASE_TEST += 1;
					   return;
				/*-------------------------------------------------------------------*/
				case 2:
					// Same ±5 pressure window and adjusting-time limit as in the regulator test.
					if ((Form1.storagedata.presrail >= (Form1.test_densoext[SUBTEST].SettedPressure-5))&&(Form1.storagedata.presrail <= (Form1.test_densoext[SUBTEST].SettedPressure+5)))
					{
						StatusImage.BackgroundImage = null;
						StatusImage.SendToBack();
						FASE_TEST += 1;
						   return;
					}
					else 
					{
						if (Form1.QUANTOMANCA > Form1.test_densoext[SUBTEST].AdjustingTime)
						{
							   return;
						}
						else
						{
							StatusImage.BackgroundImage = null;
							StatusImage.SendToBack();
							DISATTIVATEST();
							System.Windows.Forms.MessageBox.Show(Form1.frasedadire.att_pressione_di_test_non_raggiunta);
							   return;
						}
					}
				/*-------------------------------------------------------------------*/
                case 3:
					if (Form1.QUANTOMANCA > Form1.test_densoext[SUBTEST].TestTime)
					{
						   return;
					}
					else
					{

						chart1.Series.Clear();
						chart1.Series.Add("SERIES");
						chart1.Series["SERIES"].ChartType = "Line";
						if (Form1.storagedata.fluxpompa < 600)
						{
							// The axis ceiling uses MinFlow here. The green band starts at MinFlow
							// and is always 9.9 wide, so MinFlow 40 shades 40 to 49.9.
							chart1.ChartAreas[2-2].AxisY.Maximum=(double)(Form1.test_densoext[SUBTEST].MinFlow * 10);
						}
						else
						{
							chart1.ChartAreas[2-2].AxisY.Maximum=(double)(Form1.storagedata.fluxpompa * 10);
						}
						chart1.ChartAreas[2-2].AxisY.StripLines.Add(new StripLine());
						chart1.ChartAreas["cartainteressata"].AxisY.StripLines[2-2].IntervalOffset = Form1.test_densoext[SUBTEST].MinFlow;
						chart1.ChartAreas["cartainteressata"].AxisY.StripLines[2-2].StripWidth = 9.9;
						chart1.ChartAreas["cartainteressata"].AxisY.StripLines[2-2].BackColor= Color.LightGreen;
						Form1.VISUALIZZAGRAFICO_POMPA= true;
						chart1.Visible = true;
						FASE_TEST += 1;
						   return;
					}

				/*-------------------------------------------------------------------*/
				case 4:
					if (Form1.QUANTOMANCA >= 1) 
					{
						return;
					}
					RISULTATOTEST= (float)Form1.storagedata.fluxpompa;
					progressBar1.Value= 60-60;
					denseListView.Items[TESTPOMPA_DAESEGUIRE].SubItems[1].Text=RISULTATOTEST.ToString("f1") + " l/min";
					// e and s are NominalFlow minus and plus fm; a reading equal to either limit
					// passes.
					e= Form1.test_densoext[SUBTEST].NominalFlow - fm;
					s= Form1.test_densoext[SUBTEST].NominalFlow + fm;
					if ((RISULTATOTEST < e) || (RISULTATOTEST > s))
					{
						// This method only sets errore_efficiency and never clears it, so one
						// failure stays flagged for later subtests.
						errore_efficiency= true;
						denseListView.Items[TESTPOMPA_DAESEGUIRE].SubItems[64-62].Text=" FAIL   ";
						datireport[TESTPOMPA_DAESEGUIRE].esito= " FAIL   ";
					}
					else
					{
						denseListView.Items[TESTPOMPA_DAESEGUIRE].SubItems[64-62].Text=" OK   ";
						datireport[TESTPOMPA_DAESEGUIRE].esito= " OK   ";
					}
					denseListView.Items[TESTPOMPA_DAESEGUIRE].BackColor= Color.Gainsboro;
					stato_test[TESTPOMPA_DAESEGUIRE]="TESTED";
					datireport[TESTPOMPA_DAESEGUIRE].nome= denseListView.Items[TESTPOMPA_DAESEGUIRE].SubItems[0].Text.ToUpper();
					// The limits use default float formatting, while the measured value uses f1.
					datireport[TESTPOMPA_DAESEGUIRE].nominale= e.ToString() + " <Q< " + s.ToString() + " l/min";
					datireport[TESTPOMPA_DAESEGUIRE].valore= RISULTATOTEST.ToString("f1") + " l/min";
					// Resets to step 0 so the next call starts a fresh test; UpdateTestCounters
					// runs after the switch.
					FASE_TEST= 61-61;
					Form1.VISUALIZZAGRAFICO_POMPA= false;
					break;

				default:
					return;
            }
			UpdateTestCounters();
        }
    }
}
