/*
 * Runs one pump efficiency subtest as a phased sequence: every call to TEST_EFFICIENCY does only
 * the work for the current FASE_TEST and returns, moving FASE_TEST forward when that phase is
 * done. The phases set up the nominal label and the drive outputs, start the motor and set the
 * pressure target, wait for rail pressure, prepare the flow chart, and finally sample the flow and
 * record a pass or fail. The phases share Form1 static state (test_efficiency[SUBTEST],
 * QUANTOMANCA, the DRV_OUT bits, ASKDRV, PRESSIONEDAOTTENERE) with form fields such as
 * tipo_di_risultato, dialogbox and datireport. QUANTOMANCA is loaded here and then compared
 * against in the wait phases.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dundas.Charting.WinControl;

namespace RENNOZA
{
    public partial class Formpompa : Form
	{
		/// <summary>
		/// Must be called repeatedly; a call that is still waiting returns without touching
		/// FASE_TEST, so the same phase runs again on the next call.
		/// </summary>
		public void TEST_EFFICIENCY()
		{
			switch (this.FASE_TEST)
			{
			// An unknown phase does nothing, so once FASE_TEST leaves the handled range the test
			// stays stopped.
			default:
				return;
			case 0:
				this.ResultsList.Items[this.TESTPOMPA_DAESEGUIRE].BackColor = Color.LightGreen;
				// In extension mode only a lower limit is shown and tipo_di_risultato is not set,
				// because the final phase judges extension mode on MinFlow alone.
				if (Form1.datipompa.estensione == EmbeddedStringTable.LookupString(22350))
				{
					this.label_nominal.Text = EmbeddedStringTable.LookupString(22347) + Form1.test_efficiency[this.SUBTEST].MinFlow.ToString(EmbeddedStringTable.LookupString(22342)) + EmbeddedStringTable.LookupString(22332);
				}
				else if (Form1.test_efficiency[this.SUBTEST].MinFlow > NumericConstants.GetFloat(19) && Form1.test_efficiency[this.SUBTEST].MaxFlow > NumericConstants.GetFloat(19))
				{
					// Both limits above the threshold constant select the range check later used
					// by the final phase.
					this.tipo_di_risultato = EmbeddedStringTable.LookupString(22331);
					this.label_nominal.Text = Form1.test_efficiency[this.SUBTEST].MinFlow.ToString(EmbeddedStringTable.LookupString(22342)) + EmbeddedStringTable.LookupString(22323) + Form1.test_efficiency[this.SUBTEST].MaxFlow.ToString(EmbeddedStringTable.LookupString(22342)) + EmbeddedStringTable.LookupString(22332);
				}
				else
				{
					// A MinFlow equal to the constant means a max-only limit and a MaxFlow equal
					// to it means a min-only limit; if both are equal, the second block runs last
					// and its values stand.
					if (Form1.test_efficiency[this.SUBTEST].MinFlow == NumericConstants.GetFloat(19))
					{
						this.tipo_di_risultato = EmbeddedStringTable.LookupString(22319);
						this.label_nominal.Text = EmbeddedStringTable.LookupString(22311) + Form1.test_efficiency[this.SUBTEST].MaxFlow.ToString(EmbeddedStringTable.LookupString(22342)) + EmbeddedStringTable.LookupString(22332);
					}
					if (Form1.test_efficiency[this.SUBTEST].MaxFlow == NumericConstants.GetFloat(19))
					{
						this.tipo_di_risultato = EmbeddedStringTable.LookupString(22306);
						this.label_nominal.Text = EmbeddedStringTable.LookupString(22347) + Form1.test_efficiency[this.SUBTEST].MinFlow.ToString(EmbeddedStringTable.LookupString(22342)) + EmbeddedStringTable.LookupString(22332);
					}
				}
				// Clearing these flags lets the next phase show the operator panel again for this
				// subtest.
				this.dialogbox = NumericConstants.GetInt(1) != 0;
				Form1.fm.responso = NumericConstants.GetInt(1) != 0;
				this.progressBar1.Value = NumericConstants.GetInt(1);
				// The countdown covers both adjusting and test time, e.g. AdjustingTime 10 plus
				// TestTime 20 gives 30, which also becomes the progress bar range.
				Form1.QUANTOMANCA = Form1.test_efficiency[this.SUBTEST].AdjustingTime + Form1.test_efficiency[this.SUBTEST].TestTime;
				// A total that is not above the constant is replaced by it, so the bar's Maximum
				// never falls below that value.
				if (Form1.QUANTOMANCA > NumericConstants.GetInt(1))
				{
					this.progressBar1.Maximum = Form1.QUANTOMANCA;
				}
				else
				{
					this.progressBar1.Maximum = NumericConstants.GetInt(1);
				}
				this.label_range.Text = "";
				this.chart1.Visible = NumericConstants.GetInt(1) != 0;
				this.RISULTATOTEST = NumericConstants.GetFloat(8);
				Form1.VISUALIZZAGRAFICO_POMPA = NumericConstants.GetInt(1) != 0;
				this.chart1.Visible = NumericConstants.GetInt(1) != 0;
				this.dialogbox = NumericConstants.GetInt(1) != 0;
				Form1.fm.responso = NumericConstants.GetInt(1) != 0;
				Form1.DRV_OUT1.bit0 = NumericConstants.GetInt(2) != 0;
				Form1.DRV_OUT1.bit1 = NumericConstants.GetInt(1) != 0;
				Form1.DRV_OUT1.bit2 = NumericConstants.GetInt(1) != 0;
				Form1.DRV_OUT1.bit7 = NumericConstants.GetInt(1) != 0;
				Form1.DRV_OUT2.bit0 = NumericConstants.GetInt(1) != 0;
				Form1.DRV_OUT2.bit1 = NumericConstants.GetInt(1) != 0;
				Form1.DRV_OUT2.bit2 = NumericConstants.GetInt(1) != 0;
				Form1.DRV_OUT2.bit3 = NumericConstants.GetInt(1) != 0;
				Form1.DRV_OUT2.bit6 = NumericConstants.GetInt(1) != 0;
				// On machines whose name segment does not match, the pressure target and regulator
				// currents are sent and the PID is started right away; matching machines do the
				// same work in the next phase, only after the operator answers.
				if (Form1.MACHINE.Substring(NumericConstants.GetInt(1), NumericConstants.GetInt(8)).ToUpper() != EmbeddedStringTable.LookupString(22298))
				{
					Form1.PCINFO2.bit0 = NumericConstants.GetInt(2) != 0;
					Form1.PRESSIONEDAOTTENERE = Form1.test_efficiency[this.SUBTEST].SettedPressure;
					string pumpEquipment2 = Form1.datipompa.PumpEquipment;
					// The equipment type decides which ASKDRV slots get scaled currents; the last
					// type also drives the second regulator, and other types write no current but
					// still start the PID.
					if (pumpEquipment2 == EmbeddedStringTable.LookupString(22295))
					{
						Form1.ASKDRV[NumericConstants.GetInt(9)] = this.ScaleToByte(Form1.test_efficiency[this.SUBTEST].I_RegulatorCurrent);
					}
					else if (pumpEquipment2 == EmbeddedStringTable.LookupString(22524))
					{
						Form1.ASKDRV[NumericConstants.GetInt(9)] = this.ScaleToByte(Form1.test_efficiency[this.SUBTEST].I_RegulatorCurrent);
					}
					else if (pumpEquipment2 == EmbeddedStringTable.LookupString(22514))
					{
						Form1.ASKDRV[NumericConstants.GetInt(9)] = this.ScaleToByte(Form1.test_efficiency[this.SUBTEST].I_RegulatorCurrent);
						Form1.ASKDRV[NumericConstants.GetInt(10)] = this.ScaleToByte(Form1.test_efficiency[this.SUBTEST].II_RegulatorCurrent);
					}
					Form1.My_PID.Start();
				}
				this.FASE_TEST += NumericConstants.GetInt(2);
				return;
			case 1:
				Form1.VELOCITA = Form1.test_efficiency[this.SUBTEST].MotorSpeed;
				// Without the KEB inverter only DRV_OUT2.bit4 is set; with it, PumpDirection
				// decides which of DRV_OUT1.bit6 and DRV_OUT2.bit4 gets the GetInt(2) state and
				// which gets the GetInt(1) state.
				if (!Form1.INVERTER_KEB)
				{
					Form1.DRV_OUT2.bit4 = NumericConstants.GetInt(2) != 0;
				}
				else if (Form1.datipompa.PumpDirection == EmbeddedStringTable.LookupString(22497))
				{
					Form1.DRV_OUT1.bit6 = NumericConstants.GetInt(2) != 0;
					Form1.DRV_OUT2.bit4 = NumericConstants.GetInt(1) != 0;
				}
				else
				{
					Form1.DRV_OUT1.bit6 = NumericConstants.GetInt(1) != 0;
					Form1.DRV_OUT2.bit4 = NumericConstants.GetInt(2) != 0;
				}
				// Matching machines ask the operator with a message showing the requested speed
				// and wait for an answer before going on.
				if (Form1.MACHINE.Substring(NumericConstants.GetInt(1), NumericConstants.GetInt(8)).ToUpper() == EmbeddedStringTable.LookupString(22298))
				{
					string str = EmbeddedStringTable.LookupString(22494) + Form1.VELOCITA.ToString() + EmbeddedStringTable.LookupString(22464);
					Form1.fm.SetMeggage(str);
					// dialogbox makes the panel move onto OverlayHost only once per subtest; later
					// calls just poll the answer.
					if (!this.dialogbox)
					{
						this.dialogbox = NumericConstants.GetInt(2) != 0;
						Form1.fm.panel1.Parent = this.OverlayHost;
						Form1.fm.panel1.Location = new Point(NumericConstants.GetInt(1), NumericConstants.GetInt(1));
						Form1.fm.panel1.Size = new Size(NumericConstants.GetInt(545), NumericConstants.GetInt(355));
						Form1.fm.panel1.BringToFront();
					}
					// While the panel is shown, the countdown is reloaded to the full total on
					// every call, so any change made to it during the wait is overwritten.
					if (Form1.fm.panel1.Parent == this.OverlayHost)
					{
						Form1.QUANTOMANCA = Form1.test_efficiency[this.SUBTEST].AdjustingTime + Form1.test_efficiency[this.SUBTEST].TestTime;
						this.progressBar1.Value = NumericConstants.GetInt(2);
					}
					// Only after responso turns true is the panel given back to fm and the
					// pressure and current setup done; until then the phase does not advance.
					if (Form1.fm.responso)
					{
						Form1.fm.panel1.Parent = Form1.fm;
						Form1.fm.SetMeggage("");
						// Image.FromFile throws if the file under the startup path is missing,
						// which would stop this phase.
						this.StatusImage.BackgroundImage = Image.FromFile(Application.StartupPath + EmbeddedStringTable.LookupString(22461));
						this.StatusImage.BringToFront();
						Form1.PCINFO2.bit0 = NumericConstants.GetInt(2) != 0;
						Form1.PRESSIONEDAOTTENERE = Form1.test_efficiency[this.SUBTEST].SettedPressure;
						string pumpEquipment = Form1.datipompa.PumpEquipment;
						if (pumpEquipment == EmbeddedStringTable.LookupString(22295))
						{
							Form1.ASKDRV[NumericConstants.GetInt(9)] = this.ScaleToByte(Form1.test_efficiency[this.SUBTEST].I_RegulatorCurrent);
						}
						else if (pumpEquipment == EmbeddedStringTable.LookupString(22524))
						{
							Form1.ASKDRV[NumericConstants.GetInt(9)] = this.ScaleToByte(Form1.test_efficiency[this.SUBTEST].I_RegulatorCurrent);
						}
						else if (pumpEquipment == EmbeddedStringTable.LookupString(22514))
						{
							Form1.ASKDRV[NumericConstants.GetInt(9)] = this.ScaleToByte(Form1.test_efficiency[this.SUBTEST].I_RegulatorCurrent);
							Form1.ASKDRV[NumericConstants.GetInt(10)] = this.ScaleToByte(Form1.test_efficiency[this.SUBTEST].II_RegulatorCurrent);
						}
						Form1.My_PID.Start();
						this.FASE_TEST += NumericConstants.GetInt(2);
					}
					return;
				}
				this.StatusImage.BackgroundImage = Image.FromFile(Application.StartupPath + EmbeddedStringTable.LookupString(22461));
				this.StatusImage.BringToFront();
				this.FASE_TEST += NumericConstants.GetInt(2);
				return;
			case 2:
				// The pressure is accepted inside an inclusive band: with tolerance t, a setpoint
				// of 1000 accepts 1000−t through 1000+t.
				if (Form1.storagedata.presrail >= Form1.test_efficiency[this.SUBTEST].SettedPressure - NumericConstants.GetDouble(5) && Form1.storagedata.presrail <= Form1.test_efficiency[this.SUBTEST].SettedPressure + NumericConstants.GetDouble(5))
				{
					this.StatusImage.BackgroundImage = null;
					this.StatusImage.SendToBack();
					this.FASE_TEST += NumericConstants.GetInt(2);
					return;
				}
				// Using the example totals of 10 and 20, the countdown starts at 30 and the
				// pressure is awaited while it is above 10; at 10 or below the test is abandoned.
				if (Form1.QUANTOMANCA > Form1.test_efficiency[this.SUBTEST].AdjustingTime)
				{
					return;
				}
				this.StatusImage.BackgroundImage = null;
				this.StatusImage.SendToBack();
				// FASE_TEST is not changed here; DISATTIVATEST is called before the message so the
				// outputs are handled before the modal box blocks.
				this.DISATTIVATEST();
				MessageBox.Show(Form1.frasedadire.att_pressione_di_test_non_raggiunta);
				return;
			case 3:
				// The chart is rebuilt for each subtest, so series and strip lines from an earlier
				// subtest do not remain.
				this.chart1.Series.Clear();
				this.chart1.Series.Add(EmbeddedStringTable.LookupString(22444));
				this.chart1.Series[EmbeddedStringTable.LookupString(22444)].ChartType = EmbeddedStringTable.LookupString(22436);
				// Below the flow threshold, the Y axis is sized from the nominal MinFlow instead
				// of the current reading.
				if (Form1.storagedata.fluxpompa < NumericConstants.GetFloat(9))
				{
					((AxisScale)this.chart1.ChartAreas[NumericConstants.GetInt(1)].AxisY).Maximum = (double)(Form1.test_efficiency[this.SUBTEST].MinFlow * NumericConstants.GetFloat(62));
				}
				else
				{
					((AxisScale)this.chart1.ChartAreas[NumericConstants.GetInt(1)].AxisY).Maximum = (double)(Form1.storagedata.fluxpompa * NumericConstants.GetFloat(62));
				}
				// The strip line added here is then addressed by index GetInt(1), so that index
				// must reach the new line after the clear and add above.
				this.chart1.ChartAreas[NumericConstants.GetInt(1)].AxisY.StripLines.Add(new StripLine());
				// The green band starts at MinFlow and, in range mode, spans to MaxFlow, e.g. Min
				// 5 and Max 8 shade 5 to 8.
				this.chart1.ChartAreas[EmbeddedStringTable.LookupString(22433)].AxisY.StripLines[NumericConstants.GetInt(1)].IntervalOffset = (double)Form1.test_efficiency[this.SUBTEST].MinFlow;
				if (Form1.datipompa.estensione == EmbeddedStringTable.LookupString(22350))
				{
					// Extension mode and settings with MaxFlow below MinFlow (such as min-only
					// limits) get a fixed constant width instead.
					this.chart1.ChartAreas[EmbeddedStringTable.LookupString(22444)].AxisY.StripLines[NumericConstants.GetInt(1)].StripWidth = NumericConstants.GetDouble(151);
				}
				else if (Form1.test_efficiency[this.SUBTEST].MaxFlow >= Form1.test_efficiency[this.SUBTEST].MinFlow)
				{
					this.chart1.ChartAreas[EmbeddedStringTable.LookupString(22444)].AxisY.StripLines[NumericConstants.GetInt(1)].StripWidth = (double)(Form1.test_efficiency[this.SUBTEST].MaxFlow - Form1.test_efficiency[this.SUBTEST].MinFlow);
				}
				else
				{
					this.chart1.ChartAreas[EmbeddedStringTable.LookupString(22444)].AxisY.StripLines[NumericConstants.GetInt(1)].StripWidth = NumericConstants.GetDouble(151);
				}
				this.chart1.ChartAreas[EmbeddedStringTable.LookupString(22433)].AxisY.StripLines[NumericConstants.GetInt(1)].BackColor = Color.LightGreen;
				Form1.VISUALIZZAGRAFICO_POMPA = NumericConstants.GetInt(2) != 0;
				this.chart1.Visible = NumericConstants.GetInt(2) != 0;
				this.FASE_TEST += NumericConstants.GetInt(2);
				return;
			case 4:
				// Waits until the countdown has fallen below the constant; only then is the flow
				// sampled.
				if (Form1.QUANTOMANCA >= NumericConstants.GetInt(2))
				{
					return;
				}
				// The verdict rests on this single flow reading taken at the end of the test time.
				this.RISULTATOTEST = Form1.storagedata.fluxpompa;
				this.progressBar1.Value = NumericConstants.GetInt(1);
				this.ResultsList.Items[this.TESTPOMPA_DAESEGUIRE].SubItems[NumericConstants.GetInt(2)].Text = this.RISULTATOTEST.ToString(EmbeddedStringTable.LookupString(22342)) + EmbeddedStringTable.LookupString(22332);
				// Extension mode passes any flow at or above MinFlow, whatever tipo_di_risultato
				// holds.
				if (Form1.datipompa.estensione == EmbeddedStringTable.LookupString(22350))
				{
					if (this.RISULTATOTEST < Form1.test_efficiency[this.SUBTEST].MinFlow)
					{
						this.errore_efficiency = NumericConstants.GetInt(2) != 0;
						this.ResultsList.Items[this.TESTPOMPA_DAESEGUIRE].SubItems[NumericConstants.GetInt(6)].Text = EmbeddedStringTable.LookupString(22431);
						this.datireport[this.TESTPOMPA_DAESEGUIRE].esito = EmbeddedStringTable.LookupString(22431);
					}
					else
					{
						this.ResultsList.Items[this.TESTPOMPA_DAESEGUIRE].SubItems[NumericConstants.GetInt(6)].Text = EmbeddedStringTable.LookupString(22420);
						this.datireport[this.TESTPOMPA_DAESEGUIRE].esito = EmbeddedStringTable.LookupString(22420);
					}
				}
				else
				{
					string a = this.tipo_di_risultato;
					bool passed;
					bool known = true;
					if (a == EmbeddedStringTable.LookupString(22331))
					{
						// Both ends are inclusive: with Min 5 and Max 8, 5 and 8 pass, while 4.9
						// and 8.1 fail.
						passed = this.RISULTATOTEST >= Form1.test_efficiency[this.SUBTEST].MinFlow && this.RISULTATOTEST <= Form1.test_efficiency[this.SUBTEST].MaxFlow;
					}
					else if (a == EmbeddedStringTable.LookupString(22306))
					{
						passed = this.RISULTATOTEST >= Form1.test_efficiency[this.SUBTEST].MinFlow;
					}
					else if (a == EmbeddedStringTable.LookupString(22319))
					{
						passed = this.RISULTATOTEST <= Form1.test_efficiency[this.SUBTEST].MaxFlow;
					}
					else
					{
						// An unrecognised result type leaves the verdict column, esito and
						// errore_efficiency as they were.
						passed = false;
						known = false;
					}
					if (known)
					{
						if (passed)
						{
							this.ResultsList.Items[this.TESTPOMPA_DAESEGUIRE].SubItems[NumericConstants.GetInt(6)].Text = EmbeddedStringTable.LookupString(22420);
							this.datireport[this.TESTPOMPA_DAESEGUIRE].esito = EmbeddedStringTable.LookupString(22420);
						}
						else
						{
							// errore_efficiency is only ever set in this method, so one failed
							// subtest keeps it set for the later ones.
							this.errore_efficiency = NumericConstants.GetInt(2) != 0;
							this.ResultsList.Items[this.TESTPOMPA_DAESEGUIRE].SubItems[NumericConstants.GetInt(6)].Text = EmbeddedStringTable.LookupString(22431);
							this.datireport[this.TESTPOMPA_DAESEGUIRE].esito = EmbeddedStringTable.LookupString(22431);
						}
					}
				}
				// These closing steps run whether the verdict was written or not.
				this.ResultsList.Items[this.TESTPOMPA_DAESEGUIRE].BackColor = Color.Gainsboro;
				this.stato_test[this.TESTPOMPA_DAESEGUIRE] = EmbeddedStringTable.LookupString(22423);
				Form1.PRESSIONEDAOTTENERE = NumericConstants.GetDouble(2);
				// Resetting the phase readies the state machine for the next subtest.
				this.FASE_TEST = NumericConstants.GetInt(1);
				Form1.VISUALIZZAGRAFICO_POMPA = NumericConstants.GetInt(1) != 0;
				this.datireport[this.TESTPOMPA_DAESEGUIRE].nome = EmbeddedStringTable.LookupString(22408) + this.SUBTEST.ToString();
				// The nominal text in the report is the label built in the first phase.
				this.datireport[this.TESTPOMPA_DAESEGUIRE].nominale = this.label_nominal.Text;
				this.datireport[this.TESTPOMPA_DAESEGUIRE].valore = this.RISULTATOTEST.ToString(EmbeddedStringTable.LookupString(22342)) + EmbeddedStringTable.LookupString(22332);
				// Counters are updated only after the report entry is filled in.
				this.UpdateTestCounters();
				return;
			}
		}

	}
}
