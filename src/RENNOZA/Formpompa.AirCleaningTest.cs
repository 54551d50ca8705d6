/*
 * Runs two pump tests, low-speed and air-cleaning, as phase machines: each call runs the case
 * selected by FASE_TEST and leaves shared static state on Form1 for other code to read. That state
 * includes output bits, ASKDRV regulator bytes, PRESSIONEDAOTTENERE, VELOCITA and QUANTOMANCA.
 * Phases that wait on QUANTOMANCA, storagedata.presrail or an operator answer return early without
 * changing FASE_TEST, so the tests only progress when the methods are called again. On the machine
 * type matched in Form1.MACHINE, the prompt panel of Form1.fm is moved onto OverlayHost, and the
 * phase waits for fm.responso before regulation starts. Results go to ResultsList, datireport and
 * stato_test, then UpdateTestCounters. DISATTIVATEST clears outputs, flags, counters and UI, and
 * caricapompa loads the definition files of a pump chosen by two list boxes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Dundas.Charting.WinControl;

namespace RENNOZA
{
    public partial class Formpompa : Form
    {
        /// <summary>
        /// Parameters come from one fixed entry of Form1.test_lowspeed, selected by a table
        /// constant and not by SUBTEST. SUBTEST appears only in the report name written in the
        /// final phase.
        /// </summary>
        public void TEST_LOWSPEED()
        {
            // Every case either returns early to wait, leaving FASE_TEST as it is, or writes
            // FASE_TEST, so a later call runs a different case.
            switch (FASE_TEST)
            {
                case 0:
                    {
                        // Marks the running row of ResultsList; the final phase turns it back to
                        // Gainsboro.
                        ResultsList.Items[TESTPOMPA_DAESEGUIRE].BackColor = Color.LightGreen;
                        // The nominal label is built from the MinPressure of the same entry, the
                        // value the final phase compares against. The label text is later copied
                        // into datireport.nominale.
                        label_nominal.Text = string.Concat(EmbeddedStringTable.LookupString(20744), Form1.test_lowspeed[NumericConstants.GetInt(2)].MinPressure.ToString(), EmbeddedStringTable.LookupString(20747));
                        label_range.Text = "";
                        // Substring throws ArgumentOutOfRangeException if MACHINE is shorter than
                        // the requested range, so MACHINE must be long enough before any test
                        // runs.
                        if (Form1.MACHINE.Substring(NumericConstants.GetInt(1), NumericConstants.GetInt(8)).ToUpper() != EmbeddedStringTable.LookupString(20736))
                        {
                            // On other machine types the PID starts here. On the matched type it
                            // starts in case 1, and only after the operator confirms the prompt.
                            Form1.My_PID.Start();
                        }
                        // Resets the result and the prompt flags, so the dialogbox guard in case 1
                        // reparents the panel afresh and an old answer in responso cannot skip the
                        // prompt.
                        RISULTATOTEST = NumericConstants.GetFloat(8);
                        Form1.VISUALIZZAGRAFICO_POMPA = NumericConstants.GetInt(1) != 0;
                        chart1.Visible = NumericConstants.GetInt(1) != 0;
                        dialogbox = NumericConstants.GetInt(1) != 0;
                        Form1.fm.responso = NumericConstants.GetInt(1) != 0;
                        progressBar1.Value = NumericConstants.GetInt(1);
                        // Sets the same DRV_OUT bits that DISATTIVATEST clears, plus PCINFO2.bit0,
                        // so a stopped test and a new one touch the same outputs.
                        Form1.DRV_OUT1.bit0 = NumericConstants.GetInt(2) != 0;
                        Form1.DRV_OUT1.bit1 = NumericConstants.GetInt(1) != 0;
                        Form1.DRV_OUT1.bit2 = NumericConstants.GetInt(1) != 0;
                        Form1.DRV_OUT1.bit7 = NumericConstants.GetInt(1) != 0;
                        Form1.DRV_OUT2.bit0 = NumericConstants.GetInt(1) != 0;
                        Form1.DRV_OUT2.bit1 = NumericConstants.GetInt(1) != 0;
                        Form1.DRV_OUT2.bit2 = NumericConstants.GetInt(1) != 0;
                        Form1.DRV_OUT2.bit3 = NumericConstants.GetInt(1) != 0;
                        Form1.DRV_OUT2.bit6 = NumericConstants.GetInt(1) != 0;
                        Form1.PCINFO2.bit0 = NumericConstants.GetInt(2) != 0;
                        // The target pressure stays in PRESSIONEDAOTTENERE until the final phase
                        // or DISATTIVATEST overwrites it.
                        Form1.PRESSIONEDAOTTENERE = Form1.test_lowspeed[NumericConstants.GetInt(2)].SettedPressure;
                        // Three equipment strings are handled. The first two write one regulator
                        // current into ASKDRV, and the third writes a second current into the next
                        // slot. Any other equipment leaves ASKDRV unchanged.
                        string equipment = Form1.datipompa.PumpEquipment;
                        if (equipment == EmbeddedStringTable.LookupString(20989))
                        {
                            Form1.ASKDRV[NumericConstants.GetInt(9)] = ScaleToByte(Form1.test_lowspeed[NumericConstants.GetInt(2)].I_RegulatorCurrent);
                        }
                        else if (equipment == EmbeddedStringTable.LookupString(20970))
                        {
                            Form1.ASKDRV[NumericConstants.GetInt(9)] = ScaleToByte(Form1.test_lowspeed[NumericConstants.GetInt(2)].I_RegulatorCurrent);
                        }
                        else if (equipment == EmbeddedStringTable.LookupString(20952))
                        {
                            Form1.ASKDRV[NumericConstants.GetInt(9)] = ScaleToByte(Form1.test_lowspeed[NumericConstants.GetInt(2)].I_RegulatorCurrent);
                            Form1.ASKDRV[NumericConstants.GetInt(10)] = ScaleToByte(Form1.test_lowspeed[NumericConstants.GetInt(2)].II_RegulatorCurrent);
                        }
                        FASE_TEST += NumericConstants.GetInt(2);
                        break;
                    }
                // Sets the speed and the run bits, then prepares the progress bar and chart. On
                // the matched machine type it first waits for the operator.
                case 1:
                    {
                        Form1.VELOCITA = Form1.test_lowspeed[NumericConstants.GetInt(2)].MotorSpeed;
                        // A non-KEB inverter uses only DRV_OUT2.bit4. A KEB inverter uses bit6 of
                        // DRV_OUT1 and bit4 of DRV_OUT2, and the two PumpDirection branches swap
                        // the constants written to them.
                        if (!Form1.INVERTER_KEB)
                        {
                            Form1.DRV_OUT2.bit4 = NumericConstants.GetInt(2) != 0;
                        }
                        else if (Form1.datipompa.PumpDirection == EmbeddedStringTable.LookupString(20943))
                        {
                            Form1.DRV_OUT1.bit6 = NumericConstants.GetInt(2) != 0;
                            Form1.DRV_OUT2.bit4 = NumericConstants.GetInt(1) != 0;
                        }
                        else
                        {
                            Form1.DRV_OUT1.bit6 = NumericConstants.GetInt(1) != 0;
                            Form1.DRV_OUT2.bit4 = NumericConstants.GetInt(2) != 0;
                        }
                        if (Form1.MACHINE.Substring(NumericConstants.GetInt(1), NumericConstants.GetInt(8)).ToUpper() == EmbeddedStringTable.LookupString(20736))
                        {
                            // The prompt text includes the speed just stored in VELOCITA.
                            string message = string.Concat(EmbeddedStringTable.LookupString(20932), Form1.VELOCITA.ToString(), EmbeddedStringTable.LookupString(20910));
                            Form1.fm.SetMeggage(message);
                            // The dialogbox guard moves the panel only on the first pass through
                            // this phase. Later calls just refresh the message while waiting.
                            if (!dialogbox)
                            {
                                dialogbox = NumericConstants.GetInt(2) != 0;
                                Form1.fm.panel1.Parent = OverlayHost;
                                Form1.fm.panel1.Location = new Point(NumericConstants.GetInt(1), NumericConstants.GetInt(1));
                                Form1.fm.panel1.Size = new Size(NumericConstants.GetInt(545), NumericConstants.GetInt(355));
                                Form1.fm.panel1.BringToFront();
                            }
                            // With no answer yet, the call returns and FASE_TEST is unchanged, so
                            // the next call re-enters this case and shows the prompt again.
                            if (!Form1.fm.responso)
                            {
                                return;
                            }
                            // Clears the answer and returns the panel to Form1.fm before the test
                            // starts, so the next prompt begins unanswered.
                            Form1.fm.responso = NumericConstants.GetInt(1) != 0;
                            Form1.fm.panel1.Parent = Form1.fm;
                            Form1.fm.SetMeggage("");
                            dialogbox = NumericConstants.GetInt(1) != 0;
                            // testTimer is armed only on this path, with its interval scaled from
                            // TestTime by a table factor.
                            testTimer.Interval = Form1.test_lowspeed[NumericConstants.GetInt(2)].TestTime * NumericConstants.GetInt(795);
                            testTimer.Enabled = NumericConstants.GetInt(2) != 0;
                            progressBar1.Value = NumericConstants.GetInt(1);
                            // QUANTOMANCA is loaded with TestTime here, and case 2 waits until it
                            // falls below a table constant. Without this reload, case 2 could
                            // finish straight away on a value left from an earlier test.
                            progressBar1.Maximum = Form1.test_lowspeed[NumericConstants.GetInt(2)].TestTime;
                            Form1.QUANTOMANCA = Form1.test_lowspeed[NumericConstants.GetInt(2)].TestTime;
                            chart1.Visible = NumericConstants.GetInt(2) != 0;
                            // Rebuilds the chart with one series and adds a StripLine whose offset
                            // is MinPressure, marking the passing band on the Y axis. The area is
                            // addressed by index when adding and by table name when configuring.
                            chart1.Series.Clear();
                            chart1.Series.Add(EmbeddedStringTable.LookupString(20907));
                            chart1.Series[EmbeddedStringTable.LookupString(20907)].ChartType = EmbeddedStringTable.LookupString(20899);
                            chart1.ChartAreas[NumericConstants.GetInt(1)].AxisY.StripLines.Add(new StripLine());
                            chart1.ChartAreas[EmbeddedStringTable.LookupString(20888)].AxisY.StripLines[NumericConstants.GetInt(1)].IntervalOffset = Form1.test_lowspeed[NumericConstants.GetInt(2)].MinPressure;
                            chart1.ChartAreas[EmbeddedStringTable.LookupString(20888)].AxisY.StripLines[NumericConstants.GetInt(1)].StripWidth = NumericConstants.GetDouble(151);
                            chart1.ChartAreas[EmbeddedStringTable.LookupString(20888)].AxisY.StripLines[NumericConstants.GetInt(1)].BackColor = Color.LightGreen;
                            // This is the delayed PID start for the matched machine type; the
                            // other path started it in case 0.
                            Form1.My_PID.Start();
                            Form1.VISUALIZZAGRAFICO_POMPA = NumericConstants.GetInt(2) != 0;
                            FASE_TEST += NumericConstants.GetInt(2);
                            return;
                        }
                        // Other machine types get the same progress and chart setup with no
                        // prompt. testTimer is not armed here, and the PID was already started in
                        // case 0.
                        progressBar1.Value = NumericConstants.GetInt(1);
                        progressBar1.Maximum = Form1.test_lowspeed[NumericConstants.GetInt(2)].TestTime;
                        Form1.QUANTOMANCA = Form1.test_lowspeed[NumericConstants.GetInt(2)].TestTime;
                        chart1.Visible = NumericConstants.GetInt(2) != 0;
                        chart1.Series.Clear();
                        chart1.Series.Add(EmbeddedStringTable.LookupString(20907));
                        chart1.Series[EmbeddedStringTable.LookupString(20907)].ChartType = EmbeddedStringTable.LookupString(20899);
                        chart1.ChartAreas[NumericConstants.GetInt(1)].AxisY.StripLines.Add(new StripLine());
                        chart1.ChartAreas[EmbeddedStringTable.LookupString(20888)].AxisY.StripLines[NumericConstants.GetInt(1)].IntervalOffset = Form1.test_lowspeed[NumericConstants.GetInt(2)].MinPressure;
                        chart1.ChartAreas[EmbeddedStringTable.LookupString(20888)].AxisY.StripLines[NumericConstants.GetInt(1)].StripWidth = NumericConstants.GetDouble(151);
                        chart1.ChartAreas[EmbeddedStringTable.LookupString(20888)].AxisY.StripLines[NumericConstants.GetInt(1)].BackColor = Color.LightGreen;
                        Form1.VISUALIZZAGRAFICO_POMPA = NumericConstants.GetInt(2) != 0;
                        FASE_TEST += NumericConstants.GetInt(2);
                        break;
                    }
                case 2:
                    {
                        // Waits while QUANTOMANCA is at or above the constant; nothing is measured
                        // until the remaining time drops below it.
                        if (Form1.QUANTOMANCA >= NumericConstants.GetInt(2))
                        {
                            return;
                        }
                        // Writes the rail pressure of this moment into the results row as the
                        // measured value.
                        ResultsList.Items[TESTPOMPA_DAESEGUIRE].SubItems[NumericConstants.GetInt(2)].Text = string.Concat(Form1.storagedata.presrail.ToString(), EmbeddedStringTable.LookupString(20747));
                        // Passes when presrail is at least MinPressure. For example, with
                        // MinPressure 300, a reading of 310 gives the first table string and 290
                        // gives the second; an exact 300 passes.
                        if (Form1.storagedata.presrail >= Form1.test_lowspeed[NumericConstants.GetInt(2)].MinPressure)
                        {
                            ResultsList.Items[TESTPOMPA_DAESEGUIRE].SubItems[NumericConstants.GetInt(6)].Text = EmbeddedStringTable.LookupString(20886);
                            datireport[TESTPOMPA_DAESEGUIRE].esito = EmbeddedStringTable.LookupString(20886);
                        }
                        else
                        {
                            ResultsList.Items[TESTPOMPA_DAESEGUIRE].SubItems[NumericConstants.GetInt(6)].Text = EmbeddedStringTable.LookupString(20881);
                            datireport[TESTPOMPA_DAESEGUIRE].esito = EmbeddedStringTable.LookupString(20881);
                        }
                        ResultsList.Items[TESTPOMPA_DAESEGUIRE].BackColor = Color.Gainsboro;
                        // The stato_test entry and the gray row mark this test as finished in the
                        // list.
                        stato_test[TESTPOMPA_DAESEGUIRE] = EmbeddedStringTable.LookupString(20878);
                        // Releases the target pressure with the same table value DISATTIVATEST
                        // writes.
                        Form1.PRESSIONEDAOTTENERE = NumericConstants.GetDouble(2);
                        // Writes FASE_TEST back to the same constant DISATTIVATEST uses, so the
                        // next test started through this form begins at the same phase.
                        FASE_TEST = NumericConstants.GetInt(1);
                        Form1.VISUALIZZAGRAFICO_POMPA = NumericConstants.GetInt(1) != 0;
                        // The report name pairs a table prefix with SUBTEST, even though the
                        // parameters came from the fixed entry.
                        datireport[TESTPOMPA_DAESEGUIRE].nome = string.Concat(EmbeddedStringTable.LookupString(20871), SUBTEST.ToString());
                        datireport[TESTPOMPA_DAESEGUIRE].nominale = label_nominal.Text;
                        // The report value is formatted with a table format string, while the
                        // results row above uses default ToString.
                        datireport[TESTPOMPA_DAESEGUIRE].valore = string.Concat(Form1.storagedata.presrail.ToString(EmbeddedStringTable.LookupString(21113)), EmbeddedStringTable.LookupString(20747));
                        // Counters update only after every report field for this row has been
                        // written.
                        UpdateTestCounters();
                        break;
                    }
            }
        }

        /// <summary>
        /// Runs in five phases using test_aircleaning[SUBTEST]: setup, speed and prompt, wait for
        /// the pressure window, flow chart, then a final flow reading. This test records no pass or
        /// fail in datireport.esito.
        /// </summary>
        public void TEST_AIRCLEANING()
        {
            switch (FASE_TEST)
            {
                case 0:
                    {
                        ResultsList.Items[TESTPOMPA_DAESEGUIRE].BackColor = Color.LightGreen;
                        label_nominal.Text = "";
                        label_range.Text = "";
                        dialogbox = NumericConstants.GetInt(1) != 0;
                        Form1.fm.responso = NumericConstants.GetInt(1) != 0;
                        progressBar1.Value = NumericConstants.GetInt(1);
                        // QUANTOMANCA starts at TestTime, and the later phases compare it against
                        // thresholds derived from TestTime.
                        Form1.QUANTOMANCA = Form1.test_aircleaning[SUBTEST].TestTime;
                        // When TestTime is not above the constant, the progress bar maximum falls
                        // back to that constant instead of using TestTime.
                        if (Form1.QUANTOMANCA > NumericConstants.GetInt(1))
                        {
                            progressBar1.Maximum = Form1.QUANTOMANCA;
                        }
                        else
                        {
                            progressBar1.Maximum = NumericConstants.GetInt(1);
                        }
                        chart1.Visible = NumericConstants.GetInt(1) != 0;
                        RISULTATOTEST = NumericConstants.GetFloat(8);
                        Form1.VISUALIZZAGRAFICO_POMPA = NumericConstants.GetInt(1) != 0;
                        chart1.Visible = NumericConstants.GetInt(1) != 0;
                        dialogbox = NumericConstants.GetInt(1) != 0;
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
                        // On other machine types, pressure regulation and the regulator currents
                        // start in this phase. On the matched type the same four steps run in case
                        // 1 after confirmation, so each run applies them once.
                        if (Form1.MACHINE.Substring(NumericConstants.GetInt(1), NumericConstants.GetInt(8)).ToUpper() != EmbeddedStringTable.LookupString(21115))
                        {
                            Form1.PCINFO2.bit0 = NumericConstants.GetInt(2) != 0;
                            Form1.PRESSIONEDAOTTENERE = Form1.test_aircleaning[SUBTEST].SettedPressure;
                            ApplyAirCleaningCurrents();
                            Form1.My_PID.Start();
                        }
                        FASE_TEST += NumericConstants.GetInt(2);
                        break;
                    }
                case 1:
                    {
                        // Same run-bit selection as the low-speed test, using the same three
                        // branches for KEB and non-KEB inverters.
                        Form1.VELOCITA = Form1.test_aircleaning[SUBTEST].MotorSpeed;
                        if (!Form1.INVERTER_KEB)
                        {
                            Form1.DRV_OUT2.bit4 = NumericConstants.GetInt(2) != 0;
                        }
                        else if (Form1.datipompa.PumpDirection == EmbeddedStringTable.LookupString(21058))
                        {
                            Form1.DRV_OUT1.bit6 = NumericConstants.GetInt(2) != 0;
                            Form1.DRV_OUT2.bit4 = NumericConstants.GetInt(1) != 0;
                        }
                        else
                        {
                            Form1.DRV_OUT1.bit6 = NumericConstants.GetInt(1) != 0;
                            Form1.DRV_OUT2.bit4 = NumericConstants.GetInt(2) != 0;
                        }
                        // On the matched machine type, the operator must confirm before the status
                        // image is shown and regulation starts.
                        if (Form1.MACHINE.Substring(NumericConstants.GetInt(1), NumericConstants.GetInt(8)).ToUpper() == EmbeddedStringTable.LookupString(21115))
                        {
                            string message = string.Concat(EmbeddedStringTable.LookupString(21055), Form1.VELOCITA.ToString(), EmbeddedStringTable.LookupString(21025));
                            Form1.fm.SetMeggage(message);
                            if (!dialogbox)
                            {
                                dialogbox = NumericConstants.GetInt(2) != 0;
                                Form1.fm.panel1.Parent = OverlayHost;
                                Form1.fm.panel1.Location = new Point(NumericConstants.GetInt(1), NumericConstants.GetInt(1));
                                Form1.fm.panel1.Size = new Size(NumericConstants.GetInt(545), NumericConstants.GetInt(355));
                                Form1.fm.panel1.BringToFront();
                            }
                            // While the panel sits on OverlayHost, each call reloads QUANTOMANCA
                            // with TestTime and pins the progress bar. Time spent waiting for the
                            // operator therefore does not count toward the thresholds in cases 2
                            // to 4.
                            if (Form1.fm.panel1.Parent == OverlayHost)
                            {
                                Form1.QUANTOMANCA = Form1.test_aircleaning[SUBTEST].TestTime;
                                progressBar1.Value = NumericConstants.GetInt(2);
                            }
                            // Unlike the low-speed prompt, responso is not cleared after it is
                            // read here. Case 0 and DISATTIVATEST clear it.
                            if (!Form1.fm.responso)
                            {
                                return;
                            }
                            Form1.fm.panel1.Parent = Form1.fm;
                            Form1.fm.SetMeggage("");
                            // Image.FromFile throws if the file named by StartupPath plus the
                            // table string is missing, so that file must ship beside the
                            // executable.
                            StatusImage.BackgroundImage = Image.FromFile(string.Concat(Application.StartupPath, EmbeddedStringTable.LookupString(21022)));
                            StatusImage.BringToFront();
                            // These are the four steps that case 0 skipped for this machine type.
                            Form1.PCINFO2.bit0 = NumericConstants.GetInt(2) != 0;
                            Form1.PRESSIONEDAOTTENERE = Form1.test_aircleaning[SUBTEST].SettedPressure;
                            ApplyAirCleaningCurrents();
                            Form1.My_PID.Start();
                            FASE_TEST += NumericConstants.GetInt(2);
                            return;
                        }
                        // Other machine types already started regulation in case 0, so only the
                        // status image is shown.
                        StatusImage.BackgroundImage = Image.FromFile(string.Concat(Application.StartupPath, EmbeddedStringTable.LookupString(21022)));
                        StatusImage.BringToFront();
                        FASE_TEST += NumericConstants.GetInt(2);
                        break;
                    }
                case 2:
                    {
                        // Checks a closed window around SettedPressure with tolerance t from the
                        // table. For example, with a set pressure of 1000, readings from 1000−t to
                        // 1000+t inclusive move on to case 3.
                        if (Form1.storagedata.presrail >= Form1.test_aircleaning[SUBTEST].SettedPressure - NumericConstants.GetDouble(5)
                            && Form1.storagedata.presrail <= Form1.test_aircleaning[SUBTEST].SettedPressure + NumericConstants.GetDouble(5))
                        {
                            FASE_TEST += NumericConstants.GetInt(2);
                            return;
                        }
                        // Outside the window the phase keeps waiting only while QUANTOMANCA has
                        // not fallen below the fraction of TestTime used in case 3; otherwise the
                        // test is aborted.
                        if (Form1.QUANTOMANCA >= (int)(Form1.test_aircleaning[SUBTEST].TestTime * NumericConstants.GetDouble(172)))
                        {
                            return;
                        }
                        // On abort the status image is removed before DISATTIVATEST, which clears
                        // it again and resets FASE_TEST. The message box appears after the outputs
                        // are already reset.
                        StatusImage.BackgroundImage = null;
                        StatusImage.SendToBack();
                        DISATTIVATEST();
                        MessageBox.Show(Form1.frasedadire.att_pressione_di_test_non_raggiunta);
                        break;
                    }
                case 3:
                    {
                        // Waits until QUANTOMANCA drops below TestTime times a table factor,
                        // truncated to int. For example, with TestTime 60 and a factor f, the
                        // threshold is (int)(60·f).
                        if (Form1.QUANTOMANCA >= (int)(Form1.test_aircleaning[SUBTEST].TestTime * NumericConstants.GetDouble(172)))
                        {
                            return;
                        }
                        StatusImage.BackgroundImage = null;
                        StatusImage.SendToBack();
                        // Rebuilds the chart for flow. The Y maximum is the current fluxpompa
                        // times a table factor, so the scale depends on the flow when this phase
                        // begins.
                        chart1.Series.Clear();
                        chart1.Series.Add(EmbeddedStringTable.LookupString(21007));
                        chart1.Series[EmbeddedStringTable.LookupString(21007)].ChartType = EmbeddedStringTable.LookupString(20999);
                        chart1.ChartAreas[NumericConstants.GetInt(1)].AxisY.Minimum = NumericConstants.GetDouble(2);
                        chart1.ChartAreas[NumericConstants.GetInt(1)].AxisY.Maximum = Form1.storagedata.fluxpompa * NumericConstants.GetFloat(62);
                        Form1.VISUALIZZAGRAFICO_POMPA = NumericConstants.GetInt(2) != 0;
                        chart1.Visible = NumericConstants.GetInt(2) != 0;
                        FASE_TEST += NumericConstants.GetInt(2);
                        break;
                    }
                case 4:
                    {
                        // Waits for the same small remaining-time constant as the low-speed final
                        // phase.
                        if (Form1.QUANTOMANCA >= NumericConstants.GetInt(2))
                        {
                            return;
                        }
                        // The result is the flow reading at the moment the wait ends, not an
                        // average over the test.
                        RISULTATOTEST = Form1.storagedata.fluxpompa;
                        progressBar1.Value = NumericConstants.GetInt(1);
                        // The row and the report share one format string and unit suffix, so they
                        // show the same text.
                        ResultsList.Items[TESTPOMPA_DAESEGUIRE].SubItems[NumericConstants.GetInt(2)].Text = string.Concat(RISULTATOTEST.ToString(EmbeddedStringTable.LookupString(21244)), EmbeddedStringTable.LookupString(21242));
                        ResultsList.Items[TESTPOMPA_DAESEGUIRE].BackColor = Color.Gainsboro;
                        stato_test[TESTPOMPA_DAESEGUIRE] = EmbeddedStringTable.LookupString(21233);
                        Form1.PRESSIONEDAOTTENERE = NumericConstants.GetDouble(2);
                        FASE_TEST = NumericConstants.GetInt(1);
                        Form1.VISUALIZZAGRAFICO_POMPA = NumericConstants.GetInt(1) != 0;
                        datireport[TESTPOMPA_DAESEGUIRE].nome = string.Concat(EmbeddedStringTable.LookupString(21226), SUBTEST.ToString());
                        // There is no nominal value for this test, so the report field is blanked.
                        datireport[TESTPOMPA_DAESEGUIRE].nominale = "";
                        datireport[TESTPOMPA_DAESEGUIRE].valore = string.Concat(RISULTATOTEST.ToString(EmbeddedStringTable.LookupString(21244)), EmbeddedStringTable.LookupString(21242));
                        UpdateTestCounters();
                        break;
                    }
            }
        }

        /// <summary>
        /// Writes regulator currents for the current SUBTEST into ASKDRV, using the same equipment
        /// dispatch as the low-speed setup: two strings write one slot and the third writes two.
        /// Any other equipment leaves ASKDRV unchanged.
        /// </summary>
        private void ApplyAirCleaningCurrents()
        {
            string equipment = Form1.datipompa.PumpEquipment;
            if (equipment == EmbeddedStringTable.LookupString(21104))
            {
                Form1.ASKDRV[NumericConstants.GetInt(9)] = ScaleToByte(Form1.test_aircleaning[SUBTEST].I_RegulatorCurrent);
            }
            else if (equipment == EmbeddedStringTable.LookupString(21085))
            {
                Form1.ASKDRV[NumericConstants.GetInt(9)] = ScaleToByte(Form1.test_aircleaning[SUBTEST].I_RegulatorCurrent);
            }
            else if (equipment == EmbeddedStringTable.LookupString(21075))
            {
                Form1.ASKDRV[NumericConstants.GetInt(9)] = ScaleToByte(Form1.test_aircleaning[SUBTEST].I_RegulatorCurrent);
                Form1.ASKDRV[NumericConstants.GetInt(10)] = ScaleToByte(Form1.test_aircleaning[SUBTEST].II_RegulatorCurrent);
            }
        }

        /// <summary>
        /// Stops itself once rail pressure exceeds WarningPressure for step
        /// CURRENTSTEP_PRESSURELOST. At that point it writes the run bits to the values
        /// DISATTIVATEST uses for them.
        /// </summary>
        private void OnPressureLossTick(object sender, EventArgs e)
        {
            double pressure = Form1.storagedata.presrail;
            double warningPressure = Form1.test_pressurelost[CURRENTSTEP_PRESSURELOST].WarningPressure;
            // The comparison is strict, so a reading equal to WarningPressure leaves the outputs
            // alone.
            if (pressure > warningPressure)
            {
                if (Form1.INVERTER_KEB)
                {
                    Form1.DRV_OUT2.bit4 = NumericConstants.GetInt(1) != 0;
                    Form1.DRV_OUT1.bit6 = NumericConstants.GetInt(1) != 0;
                }
                else
                {
                    Form1.DRV_OUT2.bit4 = NumericConstants.GetInt(1) != 0;
                }
                pressureLossTimer.Enabled = NumericConstants.GetInt(1) != 0;
            }
            // The final state of the timer follows the comparison: it stays enabled at or below
            // the warning pressure and ends disabled above it.
            pressureLossTimer.Enabled = pressure <= warningPressure;
        }

        /// <summary>
        /// Stops any running pump test. It clears output bits, start flags, phase and step
        /// counters, regulator and relay bytes, timers, the prompt panel and row colours, so the
        /// next test starts from known state.
        /// </summary>
        public void DISATTIVATEST()
        {
            ESEGUI_PRESSURELOST = NumericConstants.GetInt(1) != 0;
            StatusImage.BackgroundImage = null;
            StatusImage.SendToBack();
            Form1.DRV_OUT1.bit0 = NumericConstants.GetInt(1) != 0;
            Form1.DRV_OUT1.bit1 = NumericConstants.GetInt(1) != 0;
            Form1.DRV_OUT1.bit2 = NumericConstants.GetInt(1) != 0;
            Form1.DRV_OUT1.bit7 = NumericConstants.GetInt(1) != 0;
            Form1.DRV_OUT2.bit0 = NumericConstants.GetInt(1) != 0;
            Form1.DRV_OUT2.bit1 = NumericConstants.GetInt(1) != 0;
            Form1.DRV_OUT2.bit2 = NumericConstants.GetInt(1) != 0;
            Form1.DRV_OUT2.bit3 = NumericConstants.GetInt(1) != 0;
            Form1.DRV_OUT2.bit6 = NumericConstants.GetInt(1) != 0;
            Form1.TESTINCORSO = NumericConstants.GetInt(1) != 0;
            Form1.TESTINCORSO_POMPA = NumericConstants.GetInt(1) != 0;
            // WarningPresente is called with TESTINCORSONome before that name is blanked just
            // below. Swapping the two steps would log an empty name.
            if (Form1.TESTINCORSOWarning)
            {
                Form1.TESTINCORSOWarning = NumericConstants.GetInt(1) != 0;
                GestioneAllarmi.CLogAllarmi.WarningPresente(Form1.TESTINCORSONome, Form1.LINGUA);
            }
            Form1.TESTINCORSONome = "";
            // Clears the start flags and the phase and step counters of every test family, not
            // just the one that was running.
            Form1.STARTTESTBASSOREGIME = NumericConstants.GetInt(1) != 0;
            Form1.STARTTESTTENUTA = NumericConstants.GetInt(1) != 0;
            Form1.STARTTESTEFFICIENZA = NumericConstants.GetInt(1) != 0;
            Form1.STARTTESTDENSOEXT = NumericConstants.GetInt(1) != 0;
            Form1.STARTTESTREGOLATORE = NumericConstants.GetInt(1) != 0;
            Form1.FASE_DENSOEXT = NumericConstants.GetInt(1);
            Form1.FASE_EFFICIENCY = NumericConstants.GetInt(1);
            Form1.FASE_LOWSPEED = NumericConstants.GetInt(1);
            Form1.FASE_PRESSURELOST = NumericConstants.GetInt(1);
            Form1.FASE_REGULATOR = NumericConstants.GetInt(1);
            Form1.CURRENT_TEST_PRESSURELOST = NumericConstants.GetInt(1);
            Form1.CURRENT_TEST_DENSOEXT = NumericConstants.GetInt(1);
            Form1.CURRENT_TEST_EFFICIENCY = NumericConstants.GetInt(1);
            Form1.CURRENT_TEST_LOWSPEED = NumericConstants.GetInt(1);
            Form1.CURRENT_TEST_REGULATOR = NumericConstants.GetInt(1);
            Form1.CURRENT_TEST_AIRCLEANING = NumericConstants.GetInt(1);
            Form1.PRESSIONEDAOTTENERE = NumericConstants.GetDouble(2);
            // Writes fixed bytes into ASKINJ and ASKRELE slots. These arrays are shared with other
            // code.
            Form1.ASKINJ[NumericConstants.GetInt(6)] = (byte)NumericConstants.GetInt(19);
            Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(0);
            Form1.ASKRELE[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(8);
            Form1.ASKRELE[NumericConstants.GetInt(8)] = (byte)NumericConstants.GetInt(1);
            Form1.FLAGCP2.bit0 = NumericConstants.GetInt(1) != 0;
            // Writes the run bits that the tests set, covering both inverter types.
            if (!Form1.INVERTER_KEB)
            {
                Form1.DRV_OUT2.bit4 = NumericConstants.GetInt(1) != 0;
            }
            else
            {
                Form1.DRV_OUT2.bit4 = NumericConstants.GetInt(1) != 0;
                Form1.DRV_OUT1.bit6 = NumericConstants.GetInt(1) != 0;
            }
            Form1.VELOCITA = NumericConstants.GetInt(1);
            Form1.VISUALIZZAGRAFICO = NumericConstants.GetInt(1) != 0;
            Form1.VISUALIZZAGRAFICO_POMPA = NumericConstants.GetInt(1) != 0;
            // Stop ends each timer whatever constant was written to Enabled just before it.
            testTimer.Enabled = NumericConstants.GetInt(1) != 0;
            testTimer.Stop();
            pressureLossTimer.Enabled = NumericConstants.GetInt(1) != 0;
            pressureLossTimer.Stop();
            tabPageSelezionePompa.Enabled = NumericConstants.GetInt(2) != 0;
            Form1.TESTATTUALE = EmbeddedStringTable.LookupString(21215);
            chart1.BringToFront();
            chart1.Visible = NumericConstants.GetInt(2) != 0;
            chart1.BringToFront();
            chart1.Visible = NumericConstants.GetInt(2) != 0;
            chart1.BringToFront();
            chart1.Visible = NumericConstants.GetInt(2) != 0;
            chart1.BringToFront();
            chart1.Visible = NumericConstants.GetInt(2) != 0;
            chart1.BringToFront();
            chart1.Visible = NumericConstants.GetInt(2) != 0;
            dialogbox = NumericConstants.GetInt(1) != 0;
            Form1.fm.responso = NumericConstants.GetInt(1) != 0;
            // Returns the prompt panel to Form1.fm and clears its message, so an interrupted
            // prompt leaves no overlay on OverlayHost.
            Form1.fm.panel1.Parent = Form1.fm;
            Form1.fm.SetMeggage("");
            button_STARTTESTPOMPA.Text = EmbeddedStringTable.LookupString(21206);
            Form1.QUANTOMANCA = NumericConstants.GetInt(1);
            Form1.AGGIORNA_GRAFICO_POMPA = NumericConstants.GetInt(1) != 0;
            Form1.PRESSIONE_SETTATA = NumericConstants.GetInt(1);
            Form1.VELOCITA_SETTATA = NumericConstants.GetInt(1);
            // Resets the row colours of whichever list is active, chosen by esegui_test_denso. The
            // loop start and step come from the constant table.
            if (!esegui_test_denso)
            {
                for (int i = NumericConstants.GetInt(1); i < ResultsList.Items.Count; i += NumericConstants.GetInt(2))
                {
                    ResultsList.Items[i].BackColor = Color.Gainsboro;
                }
            }
            else
            {
                for (int i = NumericConstants.GetInt(1); i < denseListView.Items.Count; i += NumericConstants.GetInt(2))
                {
                    denseListView.Items[i].BackColor = Color.Gainsboro;
                }
            }
            // Uses the same constant that the tests' final phases write into FASE_TEST.
            FASE_TEST = NumericConstants.GetInt(1);
            NOME_TEST_DAESEGUIRE = "";
            progressBar1.Value = NumericConstants.GetInt(1);
            label_time.Text = EmbeddedStringTable.LookupString(21196);
            Form1.OPERAZIONE_CORRENTE = EmbeddedStringTable.LookupString(21199);
        }

        /// <summary>
        /// Each tick only writes testTimer.Enabled from a table constant. The timer is armed in
        /// low-speed case 1 with an interval scaled from TestTime.
        /// </summary>
        private void OnTestTimerTick(object sender, EventArgs e)
        {
            testTimer.Enabled = NumericConstants.GetInt(1) != 0;
        }

        /// <summary>
        /// Builds the pump file path from StartupPath, a folder string, listBox1.Text and
        /// listBox2.Text, so the list-box selections decide which pump is loaded, not the pompa
        /// argument.
        /// </summary>
        public void caricapompa(string pompa)
        {
            // Runs before any file is read, so LoadPumpFile works on freshly reset pump state.
            ResetPumpData();
            // Only some of the ten slots are filled. string.Concat treats the null ones as empty,
            // so they add nothing to the path.
            string[] pumpPathParts = new string[NumericConstants.GetInt(10)];
            pumpPathParts[NumericConstants.GetInt(1)] = Application.StartupPath;
            pumpPathParts[NumericConstants.GetInt(2)] = EmbeddedStringTable.LookupString(21191);
            pumpPathParts[NumericConstants.GetInt(6)] = listBox1.Text;
            pumpPathParts[NumericConstants.GetInt(7)] = EmbeddedStringTable.LookupString(21172);
            pumpPathParts[NumericConstants.GetInt(8)] = listBox2.Text;
            pumpPathParts[NumericConstants.GetInt(9)] = EmbeddedStringTable.LookupString(21174);
            string pumpFile = string.Concat(pumpPathParts);
            LoadPumpFile(pumpFile);

            string drvFile = "";
            // The drive file is loaded only when the pump file supplied DRV_FileName. A null name
            // skips it, and drvFile stays empty.
            if (Form1.datipompa.DRV_FileName != null)
            {
                drvFile = string.Concat(Application.StartupPath, EmbeddedStringTable.LookupString(21191), Form1.datipompa.DRV_FileName);
                LoadDrvFile(drvFile);
            }

            // Chooses a lamp layout and pressure-lamp setting by equipment. The fourth string
            // shares layout C but passes the other constant to SetPressureLamps. Unmatched
            // equipment leaves the lamps as they were.
            string equipment = Form1.datipompa.PumpEquipment;
            if (equipment == EmbeddedStringTable.LookupString(21171))
            {
                ApplyLampLayoutC();
                SetPressureLamps(NumericConstants.GetInt(1) != 0);
            }
            else if (equipment == EmbeddedStringTable.LookupString(21152))
            {
                ApplyLampLayoutA();
                SetPressureLamps(NumericConstants.GetInt(1) != 0);
            }
            else if (equipment == EmbeddedStringTable.LookupString(21142))
            {
                ApplyLampLayoutB();
                SetPressureLamps(NumericConstants.GetInt(1) != 0);
            }
            else if (equipment == EmbeddedStringTable.LookupString(21125))
            {
                ApplyLampLayoutC();
                SetPressureLamps(NumericConstants.GetInt(2) != 0);
            }
            else if (equipment == EmbeddedStringTable.LookupString(21362))
            {
                ApplyLampLayoutC();
                SetPressureLamps(NumericConstants.GetInt(1) != 0);
            }

            // Clearing first means that if the data file is missing, the text box stays empty.
            DataTextBox.Clear();
            // Uses the same layout as the pump path, with a different folder string and a
            // different final string.
            string[] dataPathParts = new string[NumericConstants.GetInt(10)];
            dataPathParts[NumericConstants.GetInt(1)] = Application.StartupPath;
            dataPathParts[NumericConstants.GetInt(2)] = EmbeddedStringTable.LookupString(21355);
            dataPathParts[NumericConstants.GetInt(6)] = listBox1.Text;
            dataPathParts[NumericConstants.GetInt(7)] = EmbeddedStringTable.LookupString(21172);
            dataPathParts[NumericConstants.GetInt(8)] = listBox2.Text;
            dataPathParts[NumericConstants.GetInt(9)] = EmbeddedStringTable.LookupString(21346);
            string dataFile = string.Concat(dataPathParts);
            if (File.Exists(dataFile))
            {
                // The whole file is read into DataTextBox at once.
                StreamReader reader = new StreamReader(dataFile);
                DataTextBox.Text = reader.ReadToEnd();
                reader.Close();
            }
            // Runs last, after the pump file, the optional drive file, the lamp setup and the text
            // box have all been loaded.
            LoadPumpData();
        }
    }
}
