/*
 * Two routines run an injector test one step per call: a coding test and a backflow test, both for
 * the injector at INIETTORE_DA_TESTARE and the test at TEST_DA_ESEGUIRE. Each call reads
 * FASE_TEST, runs only that phase and may advance it, so a test moves forward only when the method
 * is called again. Both follow the same path: set up labels, the pressure target and counters;
 * wait for rail pressure to enter a band or fail; fill the shared Form1.ASKINJ byte buffer from
 * injector and test data while QUANTOMANCA falls; then close the result row and set FASE_TEST back
 * to the first phase. The backflow test also computes a flow window and writes a pass or fail
 * report row.
 */
namespace RENNOZA
{
  using System;
  using System.Drawing;
  using System.Windows.Forms;

  public partial class InjectorTestForm : Form
  {
    /// <summary>
    /// Runs the current phase of the coding test. It reads injector data from Form1.datiiniettore
    /// and test data from Form1.datitest, and writes to the shared Form1 flags and the ASKINJ
    /// buffer.
    /// </summary>
    private void RunInjectorCodingTest()
    {
      // The coding flag of the current injector is copied to Form1.codifica_in_corso before any
      // phase runs, so the shared flag follows the injector under test on every call, whatever the
      // phase.
      bool flag = this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE];
      Form1.codifica_in_corso = flag;
      // The phase is taken relative to GetInt(2), so cases 0 to 3 cover four consecutive FASE_TEST
      // values. Any other value falls through the switch and the call does nothing.
      switch (this.FASE_TEST - NumericConstants.GetInt(2))
      {
        // Setup phase. It runs once per test because it ends by advancing FASE_TEST, so the
        // labels, the row colour and the counters below are touched only once.
        case 0:
          this.STEP_ATTUALE = NumericConstants.GetInt(1);
          this.ApplyInjectorSettings();
          Form1.DRV_OUT1.bit2 = NumericConstants.GetInt(2) != 0;
          this.label_step.Text = EmbeddedStringTable.LookupString(37476);
          Form1.DRV_OUT1.bit1 = NumericConstants.GetInt(2) != 0;
          Form1.DRV_OUT1.bit2 = NumericConstants.GetInt(2) != 0;
          this.label_nominal.Text = EmbeddedStringTable.LookupString(37476);
          this.label_range.Text = EmbeddedStringTable.LookupString(37476);
          this.label_nominal_coding.Text = EmbeddedStringTable.LookupString(37476);
          this.label_range_coding.Text = EmbeddedStringTable.LookupString(37476);
          this.ResultsList.Items[this.INDICE_TEST].BackColor = Color.LightGreen;
          // The old code is shown only for injectors flagged for coding. The new-code label is
          // cleared first, so no code from an earlier injector stays on screen.
          if (this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE])
          {
            this.label_newcode.Text = "";
            // The injector index, taken relative to GetInt(2), picks one of the five code text
            // boxes. An index outside 0 to 4 matches no case and leaves label_oldcode as it was.
            switch (this.INIETTORE_DA_TESTARE - NumericConstants.GetInt(2))
            {
              case 0:
                this.label_oldcode.Text = this.textBox1.Text;
                break;
              case 1:
                this.label_oldcode.Text = this.textBox2.Text;
                break;
              case 2:
                this.label_oldcode.Text = this.textBox3.Text;
                break;
              case 3:
                this.label_oldcode.Text = this.textBox4.Text;
                break;
              case 4:
                this.label_oldcode.Text = this.textBox5.Text;
                break;
            }
          }
          this.progressBar1.Value = NumericConstants.GetInt(1);
          // The pressure target comes from the test table, and phase 1 compares rail pressure with
          // it.
          Form1.PRESSIONEDAOTTENERE = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].SettedPressure;
          this.VELOCITA1000RPM = NumericConstants.GetInt(2) != 0;
          this.statusLabel.Text = EmbeddedStringTable.LookupString(37472);
          this.statusLabel.Visible = NumericConstants.GetInt(2) != 0;
          // ApplyPumpCurrent runs after PRESSIONEDAOTTENERE and VELOCITA1000RPM are set, so it
          // runs with this test's values.
          this.ApplyPumpCurrent();
          // The global test counters rise once per test run, because this phase is left right
          // after.
          Form1.TimeCounters.numero_tests += NumericConstants.GetInt(2);
          Form1.TimeCounters.test_iniettori += NumericConstants.GetInt(2);
          this.FASE_TEST += NumericConstants.GetInt(2);
          break;
        case 1:
          // Phase 1 passes at once when rail pressure lies strictly inside target ± GetDouble(16).
          // For example, with target 1000 and a half-width of 50, readings from 951 to 1049 pass.
          if (Form1.storagedata.presrail > Form1.PRESSIONEDAOTTENERE - NumericConstants.GetDouble(16) && Form1.storagedata.presrail < Form1.PRESSIONEDAOTTENERE + NumericConstants.GetDouble(16))
          {
            this.FASE_TEST += NumericConstants.GetInt(2);
            break;
          }
          // Until the adjusting time has run out, the phase just waits. For example, with
          // progressBar1.Maximum 60 and AdjustingTime 20, it waits while QUANTOMANCA is 40 or
          // more.
          if (Form1.QUANTOMANCA >= this.progressBar1.Maximum - Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].AdjustingTime)
            break;
          // Once the adjusting time is over, pressure still outside the band fails the test: its
          // state is recorded, DISATTIVAZIONE_TEST runs and the user is told. A reading exactly on
          // a band edge (for example 1050 with the numbers above) fails both strict checks and
          // moves on below.
          if (Form1.storagedata.presrail < Form1.PRESSIONEDAOTTENERE - NumericConstants.GetDouble(16) || Form1.storagedata.presrail > Form1.PRESSIONEDAOTTENERE + NumericConstants.GetDouble(16))
          {
            this.stato_test[this.INDICE_TEST] = EmbeddedStringTable.LookupString(37460);
            this.DISATTIVAZIONE_TEST();
            MessageBox.Show(EmbeddedStringTable.LookupString(37451));
            break;
          }
          this.statusLabel.Visible = NumericConstants.GetInt(1) != 0;
          this.FASE_TEST += NumericConstants.GetInt(2);
          break;
        case 2:
          // Phase 2 rebuilds the ASKINJ buffer on every call while it waits. Any change to the
          // injector or test data during the countdown is therefore picked up before the phase
          // moves on.
          Form1.PCINFO1.bit0 = NumericConstants.GetInt(2) != 0;
          // Injectors whose type matches this string get a layout with separate in-rush and hold
          // timing plus slope and level bytes. All other types use the shorter layout in the else
          // branch.
          if (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].InjectorType == EmbeddedStringTable.LookupString(37385))
          {
            Form1.ASKINJ[NumericConstants.GetInt(6)] = (byte) NumericConstants.GetInt(19);
            if (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].Manufacturer == EmbeddedStringTable.LookupString(37376))
              Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte) NumericConstants.GetInt(8);
            else
              Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte) NumericConstants.GetInt(0);
            Form1.ASKINJ[NumericConstants.GetInt(8)] = (byte) NumericConstants.GetInt(2);
            // Every value is cast to byte with no clamping, so the data must scale into 0 to 255.
            // A float cast truncates toward zero.
            Form1.ASKINJ[NumericConstants.GetInt(9)] = (byte) (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].HighVoltage * NumericConstants.GetFloat(60));
            // The injection rate is scaled and split into a quotient byte and a remainder byte,
            // both with the same divisor, so the pair rebuilds the value as quotient × divisor +
            // remainder.
            Form1.ASKINJ[NumericConstants.GetInt(10)] = (byte) (Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) / NumericConstants.GetInt(4));
            Form1.ASKINJ[NumericConstants.GetInt(5)] = (byte) (Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) % NumericConstants.GetInt(4));
            // Each time is turned into BASETEMPI units and split into a quotient and a remainder
            // over GetFloat(61). With float operands the division is not floored, so the cast does
            // the truncation. For example, 700 units with a divisor of 100 give the bytes 7 and 0.
            Form1.ASKINJ[NumericConstants.GetInt(0)] = (byte) (Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI / NumericConstants.GetFloat(61));
            Form1.ASKINJ[NumericConstants.GetInt(11)] = (byte) (Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI % NumericConstants.GetFloat(61));
            Form1.ASKINJ[NumericConstants.GetInt(12)] = (byte) (Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI / NumericConstants.GetFloat(61));
            Form1.ASKINJ[NumericConstants.GetInt(13)] = (byte) (Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI % NumericConstants.GetFloat(61));
            // CORREGGI_CICLIMACCHINA is called after the four timing bytes are written and before
            // the slope and level bytes, so it runs between those two groups.
            if (this.MOSTRA_TEMPO_DI_APERTURA[this.INIETTORE_DA_TESTARE])
              Form1.common.CORREGGI_CICLIMACCHINA(this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE);
            // Slopes are scaled down by GetDouble(25) before the byte cast. Levels are cast
            // directly, so they must already fit a byte.
            Form1.ASKINJ[NumericConstants.GetInt(14)] = (byte) (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].SlopeUp / NumericConstants.GetDouble(25));
            Form1.ASKINJ[NumericConstants.GetInt(15)] = (byte) (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].SlopeDown / NumericConstants.GetDouble(25));
            Form1.ASKINJ[NumericConstants.GetInt(16)] = (byte) Form1.datiiniettore[this.INIETTORE_DA_TESTARE].InRushLevel;
            Form1.ASKINJ[NumericConstants.GetInt(17)] = (byte) Form1.datiiniettore[this.INIETTORE_DA_TESTARE].HoldLevel;
          }
          else
          {
            Form1.ASKINJ[NumericConstants.GetInt(6)] = (byte) NumericConstants.GetInt(15);
            Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte) NumericConstants.GetInt(6);
            Form1.ASKINJ[NumericConstants.GetInt(8)] = (byte) NumericConstants.GetInt(2);
            Form1.ASKINJ[NumericConstants.GetInt(9)] = (byte) (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].HighVoltage * NumericConstants.GetFloat(60));
            Form1.ASKINJ[NumericConstants.GetInt(10)] = (byte) (Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) / NumericConstants.GetInt(4));
            Form1.ASKINJ[NumericConstants.GetInt(5)] = (byte) (Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) % NumericConstants.GetInt(4));
            Form1.ASKINJ[NumericConstants.GetInt(0)] = (byte) (Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI / NumericConstants.GetFloat(61));
            Form1.ASKINJ[NumericConstants.GetInt(11)] = (byte) (Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI % NumericConstants.GetFloat(61));
            // SplitPair takes both hold-time bytes by reference and may rewrite them in place.
            // This happens before the on and off bytes are filled.
            if (this.MOSTRA_TEMPO_DI_APERTURA[this.INIETTORE_DA_TESTARE])
              PairCodec.SplitPair(ref Form1.ASKINJ[NumericConstants.GetInt(0)], ref Form1.ASKINJ[NumericConstants.GetInt(11)]);
            // On time and off time are stored as differences from fixed values rather than
            // directly, each in its own unit: BASETEMPI for on time, GetDouble(25) for off time.
            Form1.ASKINJ[NumericConstants.GetInt(12)] = (byte) (NumericConstants.GetFloat(61) - Form1.datiiniettore[this.INIETTORE_DA_TESTARE].OnTime / Form1.BASETEMPI);
            Form1.ASKINJ[NumericConstants.GetInt(13)] = (byte) (NumericConstants.GetDouble(12) - Form1.datiiniettore[this.INIETTORE_DA_TESTARE].OffTime / NumericConstants.GetDouble(25));
          }
          // The phase holds until QUANTOMANCA drops to GetInt(17) or below. Only then does the
          // buffer stop being refreshed and the test move to the final phase.
          if (Form1.QUANTOMANCA > NumericConstants.GetInt(17))
            break;
          this.FASE_TEST += NumericConstants.GetInt(2);
          break;
        // Final phase: it waits until QUANTOMANCA is below GetInt(2), then marks the row as done
        // and writes the shared PCINFO1 flag and the status label again, this time with GetInt(1).
        case 3:
          if (Form1.QUANTOMANCA >= NumericConstants.GetInt(2))
            break;
          this.stato_test[this.INDICE_TEST] = EmbeddedStringTable.LookupString(37631);
          this.ResultsList.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
          this.statusLabel.Visible = NumericConstants.GetInt(1) != 0;
          // Setting FASE_TEST to GetInt(2) makes the switch value zero, so another call would
          // enter the setup phase again.
          this.FASE_TEST = NumericConstants.GetInt(2);
          Form1.PCINFO1.bit0 = NumericConstants.GetInt(1) != 0;
          this.label_newcode.Text = "";
          break;
      }
    }

    /// <summary>
    /// Runs the current phase of the backflow test. It follows the same four phases as the coding
    /// test, but also sets its own countdown, computes a flow window and records the measured flow
    /// in the results list and the report table.
    /// </summary>
    public void TEST_BACKFLOW()
    {
      switch (this.FASE_TEST - NumericConstants.GetInt(2))
      {
        case 0:
          this.ApplyInjectorSettings();
          this.label_step.Text = EmbeddedStringTable.LookupString(37616);
          Form1.DRV_OUT1.bit1 = NumericConstants.GetInt(1) != 0;
          Form1.DRV_OUT1.bit2 = NumericConstants.GetInt(2) != 0;
          // The tolerance is a fraction of the nominal flow. For example, NominalFlow 50 with
          // FlowRange / GetFloat(10) equal to 0.1 gives a range of 5 and a window from 45 to 55.
          // sogliamin and sogliamax are kept in fields because phase 3 checks the result against
          // them.
          this.range = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].FlowRange / NumericConstants.GetFloat(10) * Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow;
          this.sogliamin = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow - this.range;
          this.sogliamax = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow + this.range;
          this.label_nominal.Text = string.Concat(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow.ToString(EmbeddedStringTable.LookupString(37612)), EmbeddedStringTable.LookupString(37608));
          this.label_range.Text = string.Concat(EmbeddedStringTable.LookupString(37600), this.range.ToString(EmbeddedStringTable.LookupString(37612)), EmbeddedStringTable.LookupString(37608));
          this.label_nominal_coding.Text = EmbeddedStringTable.LookupString(37616);
          this.label_range_coding.Text = EmbeddedStringTable.LookupString(37616);
          this.ResultsList.Items[this.INDICE_TEST].BackColor = Color.LightGreen;
          // The countdown starts at the measurement time plus the adjusting time. Phase 2 later
          // waits for it to fall to MeasurementTime, so the adjusting part is spent first. For
          // example, 30 + 10 starts at 40 and phase 2 ends at 30.
          Form1.QUANTOMANCA = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].MeasurementTime + Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].AdjustingTime;
          Form1.PRESSIONEDAOTTENERE = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].SettedPressure;
          this.VELOCITA1000RPM = NumericConstants.GetInt(2) != 0;
          this.statusLabel.Text = EmbeddedStringTable.LookupString(37597);
          this.statusLabel.Visible = NumericConstants.GetInt(2) != 0;
          this.ApplyPumpCurrent();
          Form1.TimeCounters.numero_tests += NumericConstants.GetInt(2);
          Form1.TimeCounters.test_iniettori += NumericConstants.GetInt(2);
          this.FASE_TEST += NumericConstants.GetInt(2);
          break;
        case 1:
          // Same pressure check as the coding test: strict band of ± GetDouble(16) around the
          // target, a wait tied to progressBar1.Maximum and AdjustingTime, and a failure only
          // after that wait is over.
          if (Form1.storagedata.presrail > Form1.PRESSIONEDAOTTENERE - NumericConstants.GetDouble(16) && Form1.storagedata.presrail < Form1.PRESSIONEDAOTTENERE + NumericConstants.GetDouble(16))
          {
            this.FASE_TEST += NumericConstants.GetInt(2);
            break;
          }
          if (Form1.QUANTOMANCA >= this.progressBar1.Maximum - Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].AdjustingTime)
            break;
          // On failure the status label is also written here before DISATTIVAZIONE_TEST runs,
          // which the coding test does not do in its failure branch.
          if (Form1.storagedata.presrail < Form1.PRESSIONEDAOTTENERE - NumericConstants.GetDouble(16) || Form1.storagedata.presrail > Form1.PRESSIONEDAOTTENERE + NumericConstants.GetDouble(16))
          {
            this.stato_test[this.INDICE_TEST] = EmbeddedStringTable.LookupString(37591);
            this.statusLabel.Visible = NumericConstants.GetInt(1) != 0;
            this.DISATTIVAZIONE_TEST();
            MessageBox.Show(EmbeddedStringTable.LookupString(37574));
            break;
          }
          this.statusLabel.Visible = NumericConstants.GetInt(1) != 0;
          this.FASE_TEST += NumericConstants.GetInt(2);
          break;
        case 2:
          Form1.PCINFO1.bit0 = NumericConstants.GetInt(2) != 0;
          // The ASKINJ layout matches the coding test byte for byte, including the byte casts and
          // the quotient and remainder splits. A change to the buffer layout has to be made in
          // both methods.
          if (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].InjectorType == EmbeddedStringTable.LookupString(37508))
          {
            Form1.ASKINJ[NumericConstants.GetInt(6)] = (byte) NumericConstants.GetInt(19);
            if (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].Manufacturer == EmbeddedStringTable.LookupString(37507))
              Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte) NumericConstants.GetInt(8);
            else
              Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte) NumericConstants.GetInt(0);
            Form1.ASKINJ[NumericConstants.GetInt(8)] = (byte) NumericConstants.GetInt(2);
            Form1.ASKINJ[NumericConstants.GetInt(9)] = (byte) (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].HighVoltage * NumericConstants.GetFloat(60));
            Form1.ASKINJ[NumericConstants.GetInt(10)] = (byte) (Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) / NumericConstants.GetInt(4));
            Form1.ASKINJ[NumericConstants.GetInt(5)] = (byte) (Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) % NumericConstants.GetInt(4));
            Form1.ASKINJ[NumericConstants.GetInt(0)] = (byte) (Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI / NumericConstants.GetFloat(61));
            Form1.ASKINJ[NumericConstants.GetInt(11)] = (byte) (Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI % NumericConstants.GetFloat(61));
            Form1.ASKINJ[NumericConstants.GetInt(12)] = (byte) (Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI / NumericConstants.GetFloat(61));
            Form1.ASKINJ[NumericConstants.GetInt(13)] = (byte) (Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI % NumericConstants.GetFloat(61));
            if (this.MOSTRA_TEMPO_DI_APERTURA[this.INIETTORE_DA_TESTARE])
              Form1.common.CORREGGI_CICLIMACCHINA(this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE);
            Form1.ASKINJ[NumericConstants.GetInt(14)] = (byte) (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].SlopeUp / NumericConstants.GetDouble(25));
            Form1.ASKINJ[NumericConstants.GetInt(15)] = (byte) (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].SlopeDown / NumericConstants.GetDouble(25));
            Form1.ASKINJ[NumericConstants.GetInt(16)] = (byte) Form1.datiiniettore[this.INIETTORE_DA_TESTARE].InRushLevel;
            Form1.ASKINJ[NumericConstants.GetInt(17)] = (byte) Form1.datiiniettore[this.INIETTORE_DA_TESTARE].HoldLevel;
          }
          else
          {
            Form1.ASKINJ[NumericConstants.GetInt(6)] = (byte) NumericConstants.GetInt(15);
            Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte) NumericConstants.GetInt(6);
            Form1.ASKINJ[NumericConstants.GetInt(8)] = (byte) NumericConstants.GetInt(2);
            Form1.ASKINJ[NumericConstants.GetInt(9)] = (byte) (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].HighVoltage * NumericConstants.GetFloat(60));
            Form1.ASKINJ[NumericConstants.GetInt(10)] = (byte) (Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) / NumericConstants.GetInt(4));
            Form1.ASKINJ[NumericConstants.GetInt(5)] = (byte) (Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) % NumericConstants.GetInt(4));
            Form1.ASKINJ[NumericConstants.GetInt(0)] = (byte) (Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI / NumericConstants.GetFloat(61));
            Form1.ASKINJ[NumericConstants.GetInt(11)] = (byte) (Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI % NumericConstants.GetFloat(61));
            if (this.MOSTRA_TEMPO_DI_APERTURA[this.INIETTORE_DA_TESTARE])
              PairCodec.SplitPair(ref Form1.ASKINJ[NumericConstants.GetInt(0)], ref Form1.ASKINJ[NumericConstants.GetInt(11)]);
            Form1.ASKINJ[NumericConstants.GetInt(12)] = (byte) (NumericConstants.GetFloat(61) - Form1.datiiniettore[this.INIETTORE_DA_TESTARE].OnTime / Form1.BASETEMPI);
            Form1.ASKINJ[NumericConstants.GetInt(13)] = (byte) (NumericConstants.GetDouble(12) - Form1.datiiniettore[this.INIETTORE_DA_TESTARE].OffTime / NumericConstants.GetDouble(25));
          }
          // Unlike the coding test, this phase ends when QUANTOMANCA reaches the measurement time.
          // BuildChartStrips runs once at that point, just before the phase advances.
          if (Form1.QUANTOMANCA > Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].MeasurementTime)
            break;
          this.BuildChartStrips();
          this.FASE_TEST += NumericConstants.GetInt(2);
          break;
        case 3:
          // Phase 3 waits for the countdown to drop below GetInt(2). It then takes
          // Form1.storagedata.fluxinj as the result at that moment, so the reading is the one
          // present when the wait ends.
          if (Form1.QUANTOMANCA >= NumericConstants.GetInt(2))
            break;
          Form1.PCINFO1.bit0 = NumericConstants.GetInt(1) != 0;
          this.statusLabel.Visible = NumericConstants.GetInt(1) != 0;
          this.stato_test[this.INDICE_TEST] = EmbeddedStringTable.LookupString(37754);
          this.ResultsList.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
          this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] = Form1.storagedata.fluxinj;
          this.ResultsList.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString(EmbeddedStringTable.LookupString(37612));
          // The report row index for this injector is raised before the entry is written. Each
          // completed backflow test therefore fills a new row in Form1.datatest, not the previous
          // one.
          Form1.riga_report[this.INIETTORE_DA_TESTARE] += NumericConstants.GetInt(2);
          Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].nometest = EmbeddedStringTable.LookupString(37747);
          // The nominal column holds the window from sogliamin to sogliamax, formatted like the
          // measured value, so the report shows the same bounds that the check below uses.
          Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].valori_nominali = string.Concat(this.sogliamin.ToString(EmbeddedStringTable.LookupString(37612)), EmbeddedStringTable.LookupString(37732), this.sogliamax.ToString(EmbeddedStringTable.LookupString(37612)), EmbeddedStringTable.LookupString(37608));
          Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].valori_test = string.Concat(this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].ToString(EmbeddedStringTable.LookupString(37612)), EmbeddedStringTable.LookupString(37608));
          // The pass check is inclusive at both ends. With the 45 to 55 window, readings of
          // exactly 45 or 55 pass.
          if (this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] >= this.sogliamin && this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] <= this.sogliamax)
          {
            this.ResultsList.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(7)].Text = EmbeddedStringTable.LookupString(37728);
            Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].esito = EmbeddedStringTable.LookupString(37731);
          }
          else
          {
            this.ResultsList.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(7)].Text = EmbeddedStringTable.LookupString(37720);
            Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].esito = EmbeddedStringTable.LookupString(37717);
            // On a failure, an injector that is flagged for coding and whose upper-cased
            // manufacturer matches this string is marked as unable to be coded. Manufacturer must
            // not be null here because ToUpper is called on it.
            if (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].Manufacturer.ToUpper() == EmbeddedStringTable.LookupString(37708) && this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE])
              this.CODING_IMPOSSIBLE[this.INIETTORE_DA_TESTARE] = NumericConstants.GetInt(2) != 0;
          }
          // FASE_TEST goes back to the first-phase value, as at the end of the coding test.
          this.FASE_TEST = NumericConstants.GetInt(2);
          break;
      }
    }
  }
}
