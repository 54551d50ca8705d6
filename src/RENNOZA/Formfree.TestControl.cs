/*
 * Runs the free-running pump and injector tests on the bench form. Each test steps through a phase
 * counter held in Form1 (FASE_TESTFREEPOMPA and FASE_TESTFREE), reads setpoints from the gauge
 * knobs and writes them into shared Form1 output bit sets and command byte arrays (ASKINJ,
 * ASKRELE, ASKDENSO). ApplyInjectorSettings turns the pilot knob's pulse length into per-phase
 * timings and packs them into ASKINJ, and the injector test calls it on every pass once its phase
 * leaves setup. DISATTIVAZIONETEST puts every flag, phase and output touched here back to its idle
 * constant. The remaining handlers record gauge readings into datitest, save the chart as an
 * image, clear the nominal-value band and switch the panel into pump mode.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Dundas.Gauges.WinControl;
using Dundas.Charting.WinControl;
namespace RENNOZA
{
	public partial class Formfree : Form
	{
		/// <summary>
		/// Builds the ASKINJ command for the injector indexed by Form1.INIETTORE_DATESTARE. It uses
		/// the pilot knob value as the pulse length. Piezo injectors get a four-phase layout and
		/// return early; every other injector type gets a two-phase on/hold layout.
		/// </summary>
		private void ApplyInjectorSettings()
		{
			double num = this.gaugepilot.CircularGauges[NumericConstants.GetInt(1)].Knobs[NumericConstants.GetInt(1)].Value;
			this.DURATA_IMPULSO = num;
			// The upper bound is applied before the lower one, so if the table's lower bound were
			// above its upper bound, the lower bound would be the final value.
			if (this.DURATA_IMPULSO > NumericConstants.GetDouble(151))
			{
				this.DURATA_IMPULSO = NumericConstants.GetDouble(151);
			}
			if (this.DURATA_IMPULSO < NumericConstants.GetDouble(150))
			{
				this.DURATA_IMPULSO = NumericConstants.GetDouble(150);
			}
			// The relay byte carries the number of the injector under test; the byte cast keeps
			// only values that fit in a byte.
			Form1.ASKRELE[NumericConstants.GetInt(8)] = (byte)Form1.INIETTORE_DATESTARE;
			// The comparison is exact and case-sensitive, so any other spelling of the type takes
			// the non-piezo path below.
			if (Form1.datiiniettore[Form1.INIETTORE_DATESTARE].InjectorType == "PIEZO")
			{
				Form1.ASKINJ[NumericConstants.GetInt(6)] = (byte)NumericConstants.GetInt(19);
				if (Form1.datiiniettore[Form1.INIETTORE_DATESTARE].Manufacturer == "Continental")
				{
					Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(8);
				}
				else
				{
					Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(0);
				}
				// Only the piezo path lets isToggledOn choose PCINFO1.bit0; the non-piezo path
				// always uses the constant from the untoggled case.
				if (!this.isToggledOn)
				{
					Form1.PCINFO1.bit0 = NumericConstants.GetInt(2) != 0;
				}
				else
				{
					Form1.PCINFO1.bit0 = NumericConstants.GetInt(1) != 0;
				}
				// The scaled voltage must stay in byte range, because the cast does not clamp it.
				Form1.ASKINJ[NumericConstants.GetInt(9)] = (byte)(Form1.datiiniettore[Form1.INIETTORE_DATESTARE].HighVoltage * NumericConstants.GetDouble(152));
				// The pulse fills slope up, inrush, slope down and hold in that order, and each
				// phase reaches its table maximum before the next gets any time. Example with
				// SlopeUp 50, MaxInRushTime 200 and SlopeDown 30: a pulse of 120 gives slope up 50
				// and inrush 70; a pulse of 400 reaches the last branch and gives hold 400 − 280 =
				// 120.
				if (this.DURATA_IMPULSO <= (double)Form1.datiiniettore[Form1.INIETTORE_DATESTARE].SlopeUp)
				{
					this.SLOPEUP_DAUSARE = (float)this.DURATA_IMPULSO;
					this.INRUSHTIME_DAUSARE = NumericConstants.GetFloat(8);
					this.SLOPEDOWN_DAUSARE = NumericConstants.GetFloat(8);
					this.HOLDTIME_DAUSARE = NumericConstants.GetFloat(8);
				}
				else if (this.DURATA_IMPULSO <= (double)(Form1.datiiniettore[Form1.INIETTORE_DATESTARE].SlopeUp + Form1.datiiniettore[Form1.INIETTORE_DATESTARE].MaxInRushTime))
				{
					this.SLOPEUP_DAUSARE = Form1.datiiniettore[Form1.INIETTORE_DATESTARE].SlopeUp;
					this.INRUSHTIME_DAUSARE = (float)(this.DURATA_IMPULSO - (double)this.SLOPEUP_DAUSARE);
					this.SLOPEDOWN_DAUSARE = NumericConstants.GetFloat(8);
					this.HOLDTIME_DAUSARE = NumericConstants.GetFloat(8);
				}
				else if (this.DURATA_IMPULSO <= (double)(Form1.datiiniettore[Form1.INIETTORE_DATESTARE].SlopeUp + Form1.datiiniettore[Form1.INIETTORE_DATESTARE].MaxInRushTime + Form1.datiiniettore[Form1.INIETTORE_DATESTARE].SlopeDown))
				{
					this.SLOPEUP_DAUSARE = Form1.datiiniettore[Form1.INIETTORE_DATESTARE].SlopeUp;
					this.INRUSHTIME_DAUSARE = Form1.datiiniettore[Form1.INIETTORE_DATESTARE].MaxInRushTime;
					this.SLOPEDOWN_DAUSARE = (float)this.DURATA_IMPULSO - (this.SLOPEUP_DAUSARE + this.INRUSHTIME_DAUSARE);
					this.HOLDTIME_DAUSARE = NumericConstants.GetFloat(8);
				}
				else
				{
					this.SLOPEUP_DAUSARE = Form1.datiiniettore[Form1.INIETTORE_DATESTARE].SlopeUp;
					this.INRUSHTIME_DAUSARE = Form1.datiiniettore[Form1.INIETTORE_DATESTARE].MaxInRushTime;
					this.SLOPEDOWN_DAUSARE = Form1.datiiniettore[Form1.INIETTORE_DATESTARE].SlopeDown;
					this.HOLDTIME_DAUSARE = (float)this.DURATA_IMPULSO - (this.SLOPEUP_DAUSARE + this.INRUSHTIME_DAUSARE + this.SLOPEDOWN_DAUSARE);
				}
				// The scaled rate is split into a quotient and a remainder by the same constant,
				// so the two bytes together carry one value.
				Form1.ASKINJ[NumericConstants.GetInt(10)] = (byte)(this.injectionrate_dausare * NumericConstants.GetInt(9) / NumericConstants.GetInt(4));
				Form1.ASKINJ[NumericConstants.GetInt(5)] = (byte)(this.injectionrate_dausare * NumericConstants.GetInt(9) % NumericConstants.GetInt(4));
				// Inrush and hold are first converted into BASETEMPI units, then each is split
				// across two bytes as a quotient and a remainder; the float-to-byte casts drop the
				// fractions.
				Form1.ASKINJ[NumericConstants.GetInt(0)] = (byte)(this.INRUSHTIME_DAUSARE / Form1.BASETEMPI / NumericConstants.GetFloat(61));
				Form1.ASKINJ[NumericConstants.GetInt(11)] = (byte)(this.INRUSHTIME_DAUSARE / Form1.BASETEMPI % NumericConstants.GetFloat(61));
				Form1.ASKINJ[NumericConstants.GetInt(12)] = (byte)(this.HOLDTIME_DAUSARE / Form1.BASETEMPI / NumericConstants.GetFloat(61));
				Form1.ASKINJ[NumericConstants.GetInt(13)] = (byte)(this.HOLDTIME_DAUSARE / Form1.BASETEMPI % NumericConstants.GetFloat(61));
				// Called after the inrush and hold bytes are packed and before the slope bytes;
				// keep this order if either side changes.
				this.DistributeInjectionTime();
				// Slope times are scaled by their own constant, not by BASETEMPI.
				Form1.ASKINJ[NumericConstants.GetInt(14)] = (byte)(this.SLOPEUP_DAUSARE / NumericConstants.GetDouble(25));
				Form1.ASKINJ[NumericConstants.GetInt(15)] = (byte)(this.SLOPEDOWN_DAUSARE / NumericConstants.GetDouble(25));
				Form1.ASKINJ[NumericConstants.GetInt(16)] = (byte)Form1.datiiniettore[Form1.INIETTORE_DATESTARE].InRushLevel;
				Form1.ASKINJ[NumericConstants.GetInt(17)] = (byte)Form1.datiiniettore[Form1.INIETTORE_DATESTARE].HoldLevel;
				return;
			}
			// Non-piezo injectors use fixed mode bytes and always set PCINFO1.bit0 the same way.
			Form1.ASKINJ[NumericConstants.GetInt(6)] = (byte)NumericConstants.GetInt(15);
			Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(6);
			Form1.PCINFO1.bit0 = NumericConstants.GetInt(2) != 0;
			Form1.ASKINJ[NumericConstants.GetInt(9)] = (byte)(Form1.datiiniettore[Form1.INIETTORE_DATESTARE].HighVoltage * NumericConstants.GetDouble(152));
			// Two-phase split: the on time takes up to OnTime and the rest goes to hold. With
			// OnTime 300, a pulse of 250 gives on 250 and hold at the constant; a pulse of 500
			// gives on 300 and hold 200.
			if (this.DURATA_IMPULSO <= (double)Form1.datiiniettore[Form1.INIETTORE_DATESTARE].OnTime)
			{
				this.ONTIME_DAUSARE = (float)this.DURATA_IMPULSO;
				this.HOLDTIME_DAUSARE = NumericConstants.GetFloat(8);
			}
			else
			{
				this.ONTIME_DAUSARE = Form1.datiiniettore[Form1.INIETTORE_DATESTARE].OnTime;
				this.HOLDTIME_DAUSARE = (float)(this.DURATA_IMPULSO - (double)Form1.datiiniettore[Form1.INIETTORE_DATESTARE].OnTime);
			}
			Form1.ASKINJ[NumericConstants.GetInt(10)] = (byte)(this.injectionrate_dausare * NumericConstants.GetInt(9) / NumericConstants.GetInt(4));
			Form1.ASKINJ[NumericConstants.GetInt(5)] = (byte)(this.injectionrate_dausare * NumericConstants.GetInt(9) % NumericConstants.GetInt(4));
			Form1.ASKINJ[NumericConstants.GetInt(0)] = (byte)(this.HOLDTIME_DAUSARE / Form1.BASETEMPI / NumericConstants.GetFloat(61));
			Form1.ASKINJ[NumericConstants.GetInt(11)] = (byte)(this.HOLDTIME_DAUSARE / Form1.BASETEMPI % NumericConstants.GetFloat(61));
			// SplitPair gets both hold bytes by reference right after quotient/remainder packing
			// and may rewrite them, so it must stay after those two assignments.
			PairCodec.SplitPair(ref Form1.ASKINJ[NumericConstants.GetInt(0)], ref Form1.ASKINJ[NumericConstants.GetInt(11)]);
			// This byte is a constant minus the on time in BASETEMPI units, rather than a
			// quotient/remainder pair.
			Form1.ASKINJ[NumericConstants.GetInt(12)] = (byte)(NumericConstants.GetFloat(61) - this.ONTIME_DAUSARE / Form1.BASETEMPI);
			Form1.ASKINJ[NumericConstants.GetInt(13)] = (byte)(NumericConstants.GetDouble(12) - Form1.datiiniettore[Form1.INIETTORE_DATESTARE].OffTime / NumericConstants.GetDouble(25));
			// The field keeps OffTime truncated to int, while byte 13 is computed from the
			// untruncated table value.
			this.OFFTIME_DAUSARE = (int)Form1.datiiniettore[Form1.INIETTORE_DATESTARE].OffTime;
		}
		/// <summary>
		/// Pump test state machine. Each call runs one step chosen by FASE_TESTFREEPOMPA, so the
		/// caller must invoke it repeatedly. The operation label and duty cycle are refreshed on
		/// every call before the switch.
		/// </summary>
		public void STARTTESTFREE_POMPA()
		{
			Form1.OPERAZIONE_CORRENTE = EmbeddedStringTable.LookupString(18293);
			// The two regulator pointer values are summed, divided by a constant and truncated to
			// int.
			int value = (int)((this.gaugerpo1.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value + this.gaugerpo2.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value) / NumericConstants.GetDouble(0));
			Form1.CURRENT_DUTYCYCLE = value;
			float num;
			float num2;
			// A phase value other than 0, 1 or 2 matches no case, so the call only refreshes the
			// label and duty cycle.
			switch (Form1.FASE_TESTFREEPOMPA)
			{
			case 0:
				Form1.TESTATTUALE = "CURRENT:";
				Form1.QUANTOMANCA = NumericConstants.GetInt(669);
				Form1.TESTFREEPOMPA = NumericConstants.GetInt(2) != 0;
				// Case 0 starts the PID and captures the speed and pressure knobs once, then sets
				// up the drive outputs.
				Form1.My_PID.Start();
				Form1.VELOCITA = (int)this.gaugerpm.CircularGauges[NumericConstants.GetInt(1)].Knobs[NumericConstants.GetInt(1)].Value;
				Form1.PRESSIONEDAOTTENERE = (int)this.gaugebar.CircularGauges[NumericConstants.GetInt(1)].Knobs[NumericConstants.GetInt(1)].Value;
				Form1.DRV_OUT1.bit0 = NumericConstants.GetInt(2) != 0;
				Form1.DRV_OUT1.bit1 = NumericConstants.GetInt(1) != 0;
				Form1.DRV_OUT1.bit2 = NumericConstants.GetInt(1) != 0;
				Form1.DRV_OUT1.bit7 = NumericConstants.GetInt(1) != 0;
				Form1.DRV_OUT2.bit0 = NumericConstants.GetInt(1) != 0;
				Form1.DRV_OUT2.bit1 = NumericConstants.GetInt(1) != 0;
				Form1.DRV_OUT2.bit2 = NumericConstants.GetInt(1) != 0;
				Form1.DRV_OUT2.bit3 = NumericConstants.GetInt(1) != 0;
				Form1.DRV_OUT2.bit6 = NumericConstants.GetInt(1) != 0;
				// Non-TELLEVEX pumps go straight to the regulators. TELLEVEX PT2 pumps, and HP3
				// pumps driven through Denso, write SCV values into ASKDENSO instead. Other
				// TELLEVEX pumps use the regulators only when RegulatorType isn't "NONE";
				// otherwise the phase stays unchanged and this setup repeats on the next call.
				if (Form1.datipompa.Manufacturer != "TELLEVEX")
				{
					Form1.PCINFO2.bit0 = NumericConstants.GetInt(2) != 0;
					this.impostaregolatori();
					// The pressure target is read again after impostaregolatori, so it reflects
					// the knob value at the end of setup.
					Form1.PRESSIONEDAOTTENERE = (int)this.gaugebar.CircularGauges[NumericConstants.GetInt(1)].Knobs[NumericConstants.GetInt(1)].Value;
					Form1.FASE_TESTFREEPOMPA = NumericConstants.GetInt(2);
					return;
				}
				if (Form1.datipompa.PumpType == "PT2")
				{
					Form1.FLAGCP2.bit0 = NumericConstants.GetInt(2) != 0;
					Form1.PCINFO2.bit0 = NumericConstants.GetInt(2) != 0;
					// PT2 replaces the computed duty cycle with a fixed constant, while the
					// HP3/Denso branch below uses gaugerpo1 alone.
					Form1.CURRENT_DUTYCYCLE = NumericConstants.GetInt(54);
					num = Form1.datipompa.SCV_HighVoltage;
					// The SCV high voltage and slope are scaled by constants; the current level is
					// cast to a byte directly.
					num2 = NumericConstants.GetFloat(60) * num;
					Form1.ASKDENSO[NumericConstants.GetInt(10)] = (byte)num2;
					Form1.ASKDENSO[NumericConstants.GetInt(11)] = (byte)((float)Form1.datipompa.SCV_SlopeUp / NumericConstants.GetFloat(12));
					Form1.ASKDENSO[NumericConstants.GetInt(12)] = (byte)Form1.datipompa.SCV_CurrentLevel;
					Form1.FASE_TESTFREEPOMPA = NumericConstants.GetInt(2);
					return;
				}
				if (Form1.datipompa.PumpType != "HP3" || !this.PILOTA_HP2_CON_DENSO)
				{
					if (Form1.datipompa.PumpType == "HP3" && !this.PILOTA_HP2_CON_DENSO)
					{
						Form1.PCINFO2.bit0 = NumericConstants.GetInt(2) != 0;
						this.impostaregolatori();
						Form1.PRESSIONEDAOTTENERE = (int)this.gaugebar.CircularGauges[NumericConstants.GetInt(1)].Knobs[NumericConstants.GetInt(1)].Value;
						Form1.FASE_TESTFREEPOMPA = NumericConstants.GetInt(2);
						return;
					}
					if (Form1.datipompa.RegulatorType != "NONE")
					{
						Form1.PCINFO2.bit0 = NumericConstants.GetInt(2) != 0;
						this.impostaregolatori();
						Form1.PRESSIONEDAOTTENERE = (int)this.gaugebar.CircularGauges[NumericConstants.GetInt(1)].Knobs[NumericConstants.GetInt(1)].Value;
						Form1.FASE_TESTFREEPOMPA = NumericConstants.GetInt(2);
					}
					return;
				}
				Form1.FLAGCP2.bit0 = NumericConstants.GetInt(2) != 0;
				Form1.PCINFO2.bit0 = NumericConstants.GetInt(2) != 0;
				Form1.CURRENT_DUTYCYCLE = (int)this.gaugerpo1.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value;
				num = Form1.datipompa.SCV_HighVoltage;
				num2 = NumericConstants.GetFloat(60) * num;
				Form1.ASKDENSO[NumericConstants.GetInt(10)] = (byte)num2;
				Form1.ASKDENSO[NumericConstants.GetInt(11)] = (byte)((float)Form1.datipompa.SCV_SlopeUp / NumericConstants.GetFloat(12));
				Form1.ASKDENSO[NumericConstants.GetInt(12)] = (byte)Form1.datipompa.SCV_CurrentLevel;
				Form1.FASE_TESTFREEPOMPA = NumericConstants.GetInt(2);
				return;
			case 1:
				// Without a KEB inverter, a single output bit runs the motor. With KEB, bit6 and
				// bit4 are set opposite ways according to PumpDirection, and any value other than
				// "CW" gets the other pattern. The injector test's case 1 repeats the same logic.
				if (!Form1.INVERTER_KEB)
				{
					Form1.DRV_OUT2.bit4 = NumericConstants.GetInt(2) != 0;
				}
				else if (Form1.datipompa.PumpDirection == "CW")
				{
					Form1.DRV_OUT1.bit6 = NumericConstants.GetInt(2) != 0;
					Form1.DRV_OUT2.bit4 = NumericConstants.GetInt(1) != 0;
				}
				else
				{
					Form1.DRV_OUT1.bit6 = NumericConstants.GetInt(1) != 0;
					Form1.DRV_OUT2.bit4 = NumericConstants.GetInt(2) != 0;
				}
				// LOADEDDATATEST is cleared at the end, so the nominal band is added only once for
				// each loaded data set. ORIGINAL_OFFSET positions the band and labels it with two
				// decimals.
				if (this.LOADEDDATATEST)
				{
					this.ORIGINAL_OFFSET = Convert.ToSingle(this.datitest.test_nominalvalues);
					this.chart1.ChartAreas["Area3"].AxisY.StripLines.Add(new StripLine());
					this.chart1.ChartAreas["Area3"].AxisY.Interlaced = NumericConstants.GetInt(2) != 0;
					this.chart1.ChartAreas["Area3"].CursorX.UserSelection = NumericConstants.GetInt(2) != 0;
					this.chart1.ChartAreas["Area3"].CursorX.UserEnabled = NumericConstants.GetInt(2) != 0;
					this.chart1.ChartAreas["Area3"].AxisY.StripLines[NumericConstants.GetInt(1)].BackColor = Color.LimeGreen;
					this.chart1.ChartAreas["Area3"].AxisY.StripLines[NumericConstants.GetInt(1)].StripWidth = NumericConstants.GetDouble(32);
					this.chart1.ChartAreas["Area3"].AxisY.StripLines[NumericConstants.GetInt(1)].IntervalOffset = this.ORIGINAL_OFFSET;
					this.chart1.ChartAreas["Area3"].AxisY.StripLines[NumericConstants.GetInt(1)].Title = this.ORIGINAL_OFFSET.ToString("#0.00");
					Font font = new Font("Arial", NumericConstants.GetFloat(113), (FontStyle)NumericConstants.GetInt(2));
					this.chart1.ChartAreas["Area3"].AxisY.StripLines[NumericConstants.GetInt(1)].TitleFont = font;
					this.chart1.ChartAreas["Area3"].AxisY.StripLines[NumericConstants.GetInt(1)].TitleLineAlignment = (StringAlignment)NumericConstants.GetInt(6);
					this.LOADEDDATATEST = NumericConstants.GetInt(1) != 0;
				}
				Form1.VISUALIZZAGRAFICO_FREE = NumericConstants.GetInt(2) != 0;
				Form1.FASE_TESTFREEPOMPA = NumericConstants.GetInt(6);
				return;
			case 2:
				Form1.QUANTOMANCA = NumericConstants.GetInt(669);
				// The test is ended through DISATTIVAZIONETEST, which also resets both phase
				// counters.
				if (Form1.QUANTOMANCA < NumericConstants.GetInt(2))
				{
					this.DISATTIVAZIONETEST();
				}
				return;
			}
		}
		/// <summary>
		/// Injector test state machine, one step per call like the pump test. The machine-specific
		/// output block before the switch runs on every call, whatever the phase.
		/// </summary>
		public void STARTTESTFREE_INIETTORE()
		{
			double num = this.gaugepilot.CircularGauges[NumericConstants.GetInt(1)].Knobs[NumericConstants.GetInt(1)].Value;
			this.DURATA_IMPULSO = num;
			// The three machine types share identical logic. If both KEC and KEP are enabled, the
			// KEP check runs second, so its bit pattern is the one that remains.
			if (Form1.MACHINE == "PCNS")
			{
				if (Form1.forminj_tellevex.ABILITA_KEC)
				{
					Form1.DRV_OUT2.bit1 = NumericConstants.GetInt(2) != 0;
					Form1.DRV_OUT2.bit0 = NumericConstants.GetInt(1) != 0;
				}
				if (Form1.forminj_tellevex.ABILITA_KEP)
				{
					Form1.DRV_OUT2.bit0 = NumericConstants.GetInt(2) != 0;
					Form1.DRV_OUT2.bit1 = NumericConstants.GetInt(1) != 0;
				}
			}
			if (Form1.MACHINE == "OP")
			{
				if (Form1.forminj_tellevex.ABILITA_KEC)
				{
					Form1.DRV_OUT2.bit1 = NumericConstants.GetInt(2) != 0;
					Form1.DRV_OUT2.bit0 = NumericConstants.GetInt(1) != 0;
				}
				if (Form1.forminj_tellevex.ABILITA_KEP)
				{
					Form1.DRV_OUT2.bit0 = NumericConstants.GetInt(2) != 0;
					Form1.DRV_OUT2.bit1 = NumericConstants.GetInt(1) != 0;
				}
			}
			if (Form1.MACHINE == "CT")
			{
				if (Form1.forminj_tellevex.ABILITA_KEC)
				{
					Form1.DRV_OUT2.bit1 = NumericConstants.GetInt(2) != 0;
					Form1.DRV_OUT2.bit0 = NumericConstants.GetInt(1) != 0;
				}
				if (Form1.forminj_tellevex.ABILITA_KEP)
				{
					Form1.DRV_OUT2.bit0 = NumericConstants.GetInt(2) != 0;
					Form1.DRV_OUT2.bit1 = NumericConstants.GetInt(1) != 0;
				}
			}
			switch (Form1.FASE_TESTFREE)
			{
			case 0:
				Form1.TEST_FLOWDIVISOR = this.flowdivisor_dausare;
				// If several selection flags are set, the last one checked wins. If none is set,
				// INIETTORE_DATESTARE keeps its previous value.
				if (this.SEL_INJ1)
				{
					Form1.INIETTORE_DATESTARE = NumericConstants.GetInt(2);
				}
				if (this.SEL_INJ2)
				{
					Form1.INIETTORE_DATESTARE = NumericConstants.GetInt(6);
				}
				if (this.SEL_INJ3)
				{
					Form1.INIETTORE_DATESTARE = NumericConstants.GetInt(7);
				}
				if (this.SEL_INJ4)
				{
					Form1.INIETTORE_DATESTARE = NumericConstants.GetInt(8);
				}
				if (this.SEL_INJ5)
				{
					Form1.INIETTORE_DATESTARE = NumericConstants.GetInt(9);
				}
				// PCNS machines use SetDriverOutputs; every other machine uses SetReleaseOutputs.
				if (Form1.MACHINE == "PCNS")
				{
					this.SetDriverOutputs();
				}
				else
				{
					this.SetReleaseOutputs();
				}
				// The pressure setpoint is read before the PID starts and the regulators are
				// configured.
				this.ReadPressureSetpoint();
				Form1.My_PID.Start();
				Form1.PCINFO2.bit0 = NumericConstants.GetInt(2) != 0;
				this.impostaregolatori();
				Form1.offset_axisx = NumericConstants.GetInt(1);
				Form1.FASE_TESTFREE = NumericConstants.GetInt(2);
				return;
			case 1:
				// Case 1 captures the speed knob, starts the motor and resets SECONDIPASSATI
				// before moving on.
				Form1.VELOCITA = (int)this.gaugerpm.CircularGauges[NumericConstants.GetInt(1)].Knobs[NumericConstants.GetInt(1)].Value;
				if (!Form1.INVERTER_KEB)
				{
					Form1.DRV_OUT2.bit4 = NumericConstants.GetInt(2) != 0;
				}
				else if (Form1.datipompa.PumpDirection == "CW")
				{
					Form1.DRV_OUT1.bit6 = NumericConstants.GetInt(2) != 0;
					Form1.DRV_OUT2.bit4 = NumericConstants.GetInt(1) != 0;
				}
				else
				{
					Form1.DRV_OUT1.bit6 = NumericConstants.GetInt(1) != 0;
					Form1.DRV_OUT2.bit4 = NumericConstants.GetInt(2) != 0;
				}
				Form1.SECONDIPASSATI = NumericConstants.GetInt(1);
				Form1.FASE_TESTFREE = NumericConstants.GetInt(6);
				return;
			case 2:
				// This phase is never advanced here, so ApplyInjectorSettings runs on every call
				// and knob changes take effect while the test runs.
				this.ApplyInjectorSettings();
				Form1.OPERAZIONE_CORRENTE = "Injector " + Form1.INIETTORE_DATESTARE.ToString();
				return;
			}
		}
		/// <summary>
		/// Stops any running free test. It can be called from any phase and writes every flag
		/// unconditionally, so calling it again leaves the same idle state.
		/// </summary>
		public void DISATTIVAZIONETEST()
		{
			this.ESEGUITESTINIETTORE = NumericConstants.GetInt(1) != 0;
			this.ESEGUITESTPOMPA = NumericConstants.GetInt(1) != 0;
			Form1.TESTINCORSO = NumericConstants.GetInt(1) != 0;
			// The warning is logged only while its flag is set, and the flag and name are then
			// cleared, so a second call logs nothing.
			if (Form1.TESTINCORSOWarning)
			{
				Form1.TESTINCORSOWarning = NumericConstants.GetInt(1) != 0;
				GestioneAllarmi.CLogAllarmi.WarningPresente(Form1.TESTINCORSONome, Form1.LINGUA);
			}
			Form1.TESTINCORSONome = "";
			Form1.STARTTESTFREE = NumericConstants.GetInt(1) != 0;
			Form1.TESTFREEPOMPA = NumericConstants.GetInt(1) != 0;
			Form1.FASE_TESTFREE = NumericConstants.GetInt(1);
			Form1.FASE_TESTFREEPOMPA = NumericConstants.GetInt(1);
			Form1.VISUALIZZAGRAFICO_FREE = NumericConstants.GetInt(1) != 0;
			Form1.TESTATTUALE = "STATUS:";
			// The mode bytes get the same constants as the piezo non-Continental case in
			// ApplyInjectorSettings. The relay byte no longer holds an injector number.
			Form1.ASKINJ[NumericConstants.GetInt(6)] = (byte)NumericConstants.GetInt(19);
			Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(0);
			Form1.ASKRELE[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(8);
			Form1.ASKRELE[NumericConstants.GetInt(8)] = (byte)NumericConstants.GetInt(1);
			Form1.VELOCITA = NumericConstants.GetInt(1);
			Form1.PCINFO1.bit0 = NumericConstants.GetInt(1) != 0;
			Form1.DRV_OUT1.bit0 = NumericConstants.GetInt(1) != 0;
			Form1.DRV_OUT1.bit1 = NumericConstants.GetInt(1) != 0;
			Form1.DRV_OUT1.bit2 = NumericConstants.GetInt(1) != 0;
			Form1.DRV_OUT2.bit0 = NumericConstants.GetInt(1) != 0;
			Form1.DRV_OUT2.bit1 = NumericConstants.GetInt(1) != 0;
			Form1.DRV_OUT2.bit2 = NumericConstants.GetInt(1) != 0;
			Form1.DRV_OUT2.bit3 = NumericConstants.GetInt(1) != 0;
			Form1.DRV_OUT2.bit6 = NumericConstants.GetInt(1) != 0;
			Form1.PRESSIONEDAOTTENERE = NumericConstants.GetDouble(2);
			Form1.PCINFO2.bit0 = NumericConstants.GetInt(1) != 0;
			// WK machines leave the inverter outputs untouched. Other machines set bit4 from the
			// same constant with or without KEB, and also set bit6 for KEB.
			if (Form1.MACHINE != "WK")
			{
				if (!Form1.INVERTER_KEB)
				{
					Form1.DRV_OUT2.bit4 = NumericConstants.GetInt(1) != 0;
				}
				else
				{
					Form1.DRV_OUT2.bit4 = NumericConstants.GetInt(1) != 0;
					Form1.DRV_OUT1.bit6 = NumericConstants.GetInt(1) != 0;
				}
			}
			this.buttonStartTest.Text = Form1.linguaStart;
			Form1.FLAGCP2.bit0 = NumericConstants.GetInt(1) != 0;
			Form1.FLAGCP2.bit2 = NumericConstants.GetInt(1) != 0;
			Form1.FLAGCP2.bit3 = NumericConstants.GetInt(1) != 0;
			Form1.OPERAZIONE_CORRENTE = "";
		}
		/// <summary>
		/// Clears every strip line on Area3, not only the nominal band, and drops the nominal
		/// values so none are redrawn from them.
		/// </summary>
		private void OnClearChartClick(object sender, EventArgs e)
		{
			this.chart1.ChartAreas["Area3"].AxisY.StripLines.Clear();
			this.datitest.test_nominalvalues = null;
		}
		/// <summary>
		/// Fills datitest with the device, speed, pressure and the current of each enabled
		/// regulator gauge, using null for disabled ones. It then writes the chart as
		/// OutputTest.gif in the startup folder.
		/// </summary>
		private void SaveTestReport()
		{
			this.datitest.test_device = "Pump: " + Form1.POMPASELEZIONATAMARCA + " " + Form1.POMPASELEZIONATAMODELLO;
			this.datitest.test_speed = Convert.ToString((int)this.gaugerpm.CircularGauges[NumericConstants.GetInt(1)].Knobs[NumericConstants.GetInt(1)].Value) + " RPM";
			this.datitest.test_bar = Convert.ToString((int)this.gaugebar.CircularGauges[NumericConstants.GetInt(1)].Knobs[NumericConstants.GetInt(1)].Value) + " BAR";
			if (this.gaugerpo1.Enabled)
			{
				// These currents carry an mA suffix, while RecordTestData writes the same fields
				// with an A suffix.
				this.datitest.test_scv1 = Convert.ToString(this.RPO1) + " mA";
			}
			else
			{
				this.datitest.test_scv1 = null;
			}
			if (this.gaugerpo2.Enabled)
			{
				this.datitest.test_scv2 = Convert.ToString(this.RPO2) + " mA";
			}
			else
			{
				this.datitest.test_scv2 = null;
			}
			this.chart1.SaveAsImage(Application.StartupPath + "\\OutputTest.gif", (ChartImageFormat)NumericConstants.GetInt(1));
		}
		/// <summary>
		/// Takes a snapshot of the gauge readings into datitest without touching test_device. If
		/// any exception occurs, the fields set before it keep their new values and the error is
		/// discarded.
		/// </summary>
		private void RecordTestData()
		{
			try
			{
				this.datitest.test_speed = Convert.ToString((int)this.gaugerpm.CircularGauges[NumericConstants.GetInt(1)].Knobs[NumericConstants.GetInt(1)].Value) + " RPM";
				this.datitest.test_bar = Convert.ToString((int)this.gaugebar.CircularGauges[NumericConstants.GetInt(1)].Knobs[NumericConstants.GetInt(1)].Value) + " BAR";
				if (this.gaugerpo1.Enabled)
				{
					this.datitest.test_scv1 = Convert.ToString(this.RPO1) + " A";
				}
				else
				{
					this.datitest.test_scv1 = null;
				}
				if (this.gaugerpo2.Enabled)
				{
					this.datitest.test_scv2 = Convert.ToString(this.RPO2) + " A";
				}
				else
				{
					this.datitest.test_scv2 = null;
				}
				// The pilot knob value is truncated to int before the mm suffix is added.
				this.datitest.test_apertura = Convert.ToString((int)this.gaugepilot.CircularGauges[NumericConstants.GetInt(1)].Knobs[NumericConstants.GetInt(1)].Value) + " mm";
			}
			catch
			{
			}
		}
		private void ApplyPumpSelection(object sender, EventArgs e)
		{
			// Nothing happens until Form1 reports a selected pump, and nothing changes while a
			// test is running.
			if (!Form1.POMPASELEZIONATABOOL)
			{
				return;
			}
			if (Form1.TESTINCORSO)
			{
				return;
			}
			// The flag is recomputed by comparing its current 0/1 value with a table constant.
			this.SEL_POMPA = (this.SEL_POMPA ? 1 : 0) == NumericConstants.GetInt(1);
			// Deselecting only clears the picture; injector selections and the test mode keep
			// their current values.
			if (!this.SEL_POMPA)
			{
				this.picture_SEL_POMPA.Image = null;
				return;
			}
			// Reading the picture throws if the file is missing.
			this.picture_SEL_POMPA.Image = Image.FromStream(System.IO.File.OpenRead(Application.StartupPath + "\\RENNOZA_SX.png"));
			// Selecting the pump clears all six injector pictures and flags, so a pump selection
			// and an injector selection are never held together. The pump test flags are set the
			// opposite way to the injector flags.
			this.picture_SEL_INJ1.Image = null;
			this.picture_SEL_INJ2.Image = null;
			this.picture_SEL_INJ3.Image = null;
			this.picture_SEL_INJ4.Image = null;
			this.picture_SEL_INJ5.Image = null;
			this.picture_SEL_INJ6.Image = null;
			this.SEL_INJ1 = NumericConstants.GetInt(1) != 0;
			this.SEL_INJ2 = NumericConstants.GetInt(1) != 0;
			this.SEL_INJ3 = NumericConstants.GetInt(1) != 0;
			this.SEL_INJ4 = NumericConstants.GetInt(1) != 0;
			this.SEL_INJ5 = NumericConstants.GetInt(1) != 0;
			this.SEL_INJ6 = NumericConstants.GetInt(1) != 0;
			Form1.TESTFREEPOMPA = NumericConstants.GetInt(2) != 0;
			this.ESEGUITESTPOMPA = NumericConstants.GetInt(2) != 0;
			this.ESEGUITESTINIETTORE = NumericConstants.GetInt(1) != 0;
			this.gaugepilot.Enabled = NumericConstants.GetInt(1) != 0;
			this.ButtonPilotOpen.Enabled = NumericConstants.GetInt(1) != 0;
			this.ButtonPilotClose.Enabled = NumericConstants.GetInt(1) != 0;
			// The device text here uses " = ", while SaveTestReport later overwrites it with a
			// "Pump: " prefix.
			this.datitest.test_device = Form1.POMPASELEZIONATAMARCA + " = " + Form1.POMPASELEZIONATAMODELLO;
			this.TestDeviceLabel.Text = "Device: " + this.datitest.test_device;
			this.RANGE = NumericConstants.GetInt(1);
			// SETTAPANNELLO is called last, so it sees the updated selection flags and the reset
			// RANGE.
			this.SETTAPANNELLO();
		}
	}
}
