/*
 * Runs two polled sequences for the injector bench form: TEST_MAXIMUMVALUE measures one injector's
 * flow at a set rail pressure, and RunCoolingPhase drives the injector at a cooling pressure until
 * the recirculation temperature drops. Each call does at most one stage, picked from FASE_TEST or
 * FASE_COOLING, and returns, so the caller must keep calling. Both follow the same path: apply
 * settings, wait for rail pressure within a tolerance, fill the Form1.ASKINJ command buffer, then
 * wait on a counter or a temperature. The test also keeps STEP_ATTUALE and CORREZIONE_ATTUALE
 * across passes, so a coded injector can be measured again with a new hold-time correction.
 */
namespace RENNOZA
{
    public partial class InjectorTestForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each stage hands over by changing FASE_TEST. The final stage sets FASE_TEST back to the
        /// value that selects case 0, so the same test can repeat. Results go to ResultsList,
        /// stato_test, RISULTATO_TEST and the Form1.datatest report rows.
        /// </summary>
        public void TEST_MAXIMUMVALUE()
        {
            // The phase is offset by the same constant later used to step and to reset FASE_TEST,
            // so setting FASE_TEST to GetInt(2) always selects case 0. Any value outside the four
            // cases returns without doing anything.
            switch (FASE_TEST - NumericConstants.GetInt(2))
            {
                case 0:
                    {
                        ApplyInjectorSettings();
                        Form1.DRV_OUT1.bit1 = (NumericConstants.GetInt(2) != 0);
                        Form1.DRV_OUT1.bit2 = (NumericConstants.GetInt(1) != 0);
                        // The accepted band is symmetric around NominalFlow, with FlowRange scaled
                        // by a constant and then by the nominal flow. For example, a nominal of 40
                        // with a derived range of 2 gives limits of 38 and 42.
                        range = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].FlowRange / NumericConstants.GetFloat(10) * Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow;
                        sogliamin = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - range;
                        sogliamax = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow + range;
                        // Convert.ToInt32 rounds to the nearest integer, with halves going to the
                        // even neighbour. The plus and minus step sizes are derived separately, so
                        // they can differ when the two correction limits differ.
                        delphi_STEP_HOLDTIME_MINUS = System.Convert.ToInt32(delphi_TEST4_MAX_CORREZIONE_NEGATIVO / NumericConstants.GetFloat(48));
                        delphi_STEP_HOLDTIME_PLUS = System.Convert.ToInt32(delphi_TEST4_MAX_CORREZIONE_POSITIVO / NumericConstants.GetFloat(48));
                        label_nominal.Text = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow.ToString(EmbeddedStringTable.LookupString(44874)) + EmbeddedStringTable.LookupString(44870);
                        label_range.Text = EmbeddedStringTable.LookupString(44862) + range.ToString(EmbeddedStringTable.LookupString(44874)) + EmbeddedStringTable.LookupString(44870);
                        label_nominal_coding.Text = EmbeddedStringTable.LookupString(44859);
                        label_range_coding.Text = EmbeddedStringTable.LookupString(44859);
                        ResultsList.Items[INDICE_TEST].BackColor = System.Drawing.Color.LightGreen;
                        // The countdown starts at measurement time plus adjusting time. Cases 1, 2
                        // and 3 compare it with progressBar1.Maximum, MeasurementTime and a
                        // constant to decide when to move on.
                        Form1.QUANTOMANCA = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].MeasurementTime + Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].AdjustingTime;
                        Form1.PRESSIONEDAOTTENERE = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].SettedPressure;
                        VELOCITA1000RPM = (NumericConstants.GetInt(2) != 0);
                        statusLabel.Text = EmbeddedStringTable.LookupString(44855);
                        statusLabel.Visible = (NumericConstants.GetInt(2) != 0);
                        ApplyPumpCurrent();
                        // STEP_ATTUALE counts passes over the same test. An injector that is not
                        // being coded is forced back to the base step on every pass, so only coded
                        // injectors build up a step count here.
                        STEP_ATTUALE = STEP_ATTUALE + NumericConstants.GetInt(2);
                        if (!(CODIFICA_INJ[INIETTORE_DA_TESTARE]))
                            STEP_ATTUALE = NumericConstants.GetInt(2);
                        label_step.Text = STEP_ATTUALE.ToString();
                        // On the base step the correction is reset to its starting constant. On
                        // later steps CORREZIONE_ATTUALE keeps whatever value it had when this
                        // case was reached, and only the status text differs.
                        if (STEP_ATTUALE == NumericConstants.GetInt(2))
                        {
                            CORREZIONE_ATTUALE = NumericConstants.GetInt(1);
                            statusLabel.Text = EmbeddedStringTable.LookupString(44855);
                            statusLabel.Visible = (NumericConstants.GetInt(2) != 0);
                        }
                        else
                        {
                            statusLabel.Text = EmbeddedStringTable.LookupString(44841);
                            statusLabel.Visible = (NumericConstants.GetInt(2) != 0);
                        }
                        // The correction in force for this pass is saved in CORREZIONE_TEST4
                        // before case 2 builds hold times from CORREZIONE_ATTUALE.
                        CORREZIONE_TEST4 = CORREZIONE_ATTUALE;
                        Form1.TimeCounters.numero_tests = Form1.TimeCounters.numero_tests + NumericConstants.GetInt(2);
                        Form1.TimeCounters.test_iniettori = Form1.TimeCounters.test_iniettori + NumericConstants.GetInt(2);
                        // Moves FASE_TEST on by the step constant. This changes which case the
                        // next call runs, so the setup above runs once per pass.
                        FASE_TEST = FASE_TEST + NumericConstants.GetInt(2);
                        return;
                    }
                case 1:
                    {
                        // Both bounds are strict, so a rail pressure exactly at
                        // PRESSIONEDAOTTENERE ± tolerance does not count as reached here.
                        if ((Form1.storagedata.presrail > (Form1.PRESSIONEDAOTTENERE - NumericConstants.GetDouble(16))) && (Form1.storagedata.presrail < (Form1.PRESSIONEDAOTTENERE + NumericConstants.GetDouble(16))))
                        {
                            FASE_TEST = FASE_TEST + NumericConstants.GetInt(2);
                            return;
                        }
                        // While the countdown is still at or above progressBar1.Maximum minus
                        // AdjustingTime, this case just waits for pressure. Once it falls below
                        // that value, the pressure is judged one more time.
                        if (Form1.QUANTOMANCA < progressBar1.Maximum - Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].AdjustingTime)
                        {
                            // Outside the window, the test is marked with the failure state,
                            // stopped through DISATTIVAZIONE_TEST and reported in a message box.
                            // The else branch is reached only when the pressure sits exactly on a
                            // tolerance bound, because any value strictly inside already returned
                            // above.
                            if ((Form1.storagedata.presrail < (Form1.PRESSIONEDAOTTENERE - NumericConstants.GetDouble(16))) || (Form1.storagedata.presrail > (Form1.PRESSIONEDAOTTENERE + NumericConstants.GetDouble(16))))
                            {
                                stato_test[INDICE_TEST] = EmbeddedStringTable.LookupString(44828);
                                statusLabel.Visible = (NumericConstants.GetInt(1) != 0);
                                DISATTIVAZIONE_TEST();
                                System.Windows.Forms.MessageBox.Show(EmbeddedStringTable.LookupString(44819));
                            }
                            else
                            {
                                statusLabel.Visible = (NumericConstants.GetInt(1) != 0);
                                FASE_TEST = FASE_TEST + NumericConstants.GetInt(2);
                            }
                        }
                        return;
                    }
                case 2:
                    {
                        // This case runs on every call until the measurement window opens, so the
                        // label and the whole ASKINJ buffer are rewritten each time with the
                        // current CORREZIONE_ATTUALE.
                        Form1.PCINFO1.bit0 = (NumericConstants.GetInt(2) != 0);
                        if (CODIFICA_INJ[INIETTORE_DA_TESTARE])
                        {
                            codingStatusLabel.Text = EmbeddedStringTable.LookupString(45009);
                            // The label shows the current correction plus a constant offset,
                            // converted by Form1.DecimalToBase with the constant base argument.
                            label_tempoapertura.Text = Form1.DecimalToBase(CORREZIONE_ATTUALE + NumericConstants.GetInt(330), NumericConstants.GetInt(5));
                        }
                        else
                            codingStatusLabel.Text = EmbeddedStringTable.LookupString(45007);
                        // The injector type picks one of two ASKINJ layouts. Both write indices 5
                        // to 13 but give them different meanings, and only this first layout also
                        // fills slope and level indices 14 to 17.
                        if (Form1.datiiniettore[INIETTORE_DA_TESTARE].InjectorType == EmbeddedStringTable.LookupString(44996))
                        {
                            Form1.ASKINJ[NumericConstants.GetInt(6)] = (byte)NumericConstants.GetInt(19);
                            // Only this manufacturer match changes index 7, and it compares the
                            // raw Manufacturer string without the upper-casing used in case 3.
                            if (Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer == EmbeddedStringTable.LookupString(44995))
                                Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(8);
                            else
                                Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(0);
                            Form1.ASKINJ[NumericConstants.GetInt(8)] = (byte)NumericConstants.GetInt(2);
                            // Each byte cast truncates the scaled value. A scaled HighVoltage that
                            // does not fit in a byte cannot be carried by this single index.
                            Form1.ASKINJ[NumericConstants.GetInt(9)] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].HighVoltage * NumericConstants.GetFloat(60));
                            // The scaled injection rate is split into a quotient and a remainder
                            // by the same constant, across indices 10 and 5. A value too large for
                            // one byte is spread over two this way.
                            Form1.ASKINJ[NumericConstants.GetInt(10)] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) / NumericConstants.GetInt(4));
                            Form1.ASKINJ[NumericConstants.GetInt(5)] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) % NumericConstants.GetInt(4));
                            // Times are first converted to BASETEMPI units and then split by one
                            // constant into a high part and a remainder. For example, with a
                            // divisor of D, 3D+7 units give 3 and 7.
                            Form1.ASKINJ[NumericConstants.GetInt(0)] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI / NumericConstants.GetFloat(61));
                            Form1.ASKINJ[NumericConstants.GetInt(11)] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI % NumericConstants.GetFloat(61));
                            // The hold time includes CORREZIONE_ATTUALE, so a change to the
                            // correction between passes changes the hold bytes sent here.
                            Form1.ASKINJ[NumericConstants.GetInt(12)] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI / NumericConstants.GetFloat(61));
                            Form1.ASKINJ[NumericConstants.GetInt(13)] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI % NumericConstants.GetFloat(61));
                            // CORREGGI_CICLIMACCHINA runs after all time fields are written and
                            // before the slope and level fields, and only when opening-time
                            // display is enabled for this injector.
                            if (MOSTRA_TEMPO_DI_APERTURA[INIETTORE_DA_TESTARE])
                                Form1.common.CORREGGI_CICLIMACCHINA(INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE);
                            // Slopes are scaled down by a double constant before the byte cast.
                            // InRushLevel and HoldLevel are cast directly, so they are expected to
                            // fit in a byte already.
                            Form1.ASKINJ[NumericConstants.GetInt(14)] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].SlopeUp / NumericConstants.GetDouble(25));
                            Form1.ASKINJ[NumericConstants.GetInt(15)] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].SlopeDown / NumericConstants.GetDouble(25));
                            Form1.ASKINJ[NumericConstants.GetInt(16)] = (byte)Form1.datiiniettore[INIETTORE_DA_TESTARE].InRushLevel;
                            Form1.ASKINJ[NumericConstants.GetInt(17)] = (byte)Form1.datiiniettore[INIETTORE_DA_TESTARE].HoldLevel;
                        }
                        else
                        {
                            Form1.ASKINJ[NumericConstants.GetInt(6)] = (byte)NumericConstants.GetInt(15);
                            Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(6);
                            Form1.ASKINJ[NumericConstants.GetInt(8)] = (byte)NumericConstants.GetInt(2);
                            Form1.ASKINJ[NumericConstants.GetInt(9)] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].HighVoltage * NumericConstants.GetFloat(60));
                            Form1.ASKINJ[NumericConstants.GetInt(10)] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) / NumericConstants.GetInt(4));
                            Form1.ASKINJ[NumericConstants.GetInt(5)] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) % NumericConstants.GetInt(4));
                            // In this layout, indices 0 and 11 carry the corrected hold time
                            // rather than the in-rush time, split in the same high-and-remainder
                            // form.
                            Form1.ASKINJ[NumericConstants.GetInt(0)] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI / NumericConstants.GetFloat(61));
                            Form1.ASKINJ[NumericConstants.GetInt(11)] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI % NumericConstants.GetFloat(61));
                            if (MOSTRA_TEMPO_DI_APERTURA[INIETTORE_DA_TESTARE])
                                PairCodec.SplitPair(ref Form1.ASKINJ[NumericConstants.GetInt(0)], ref Form1.ASKINJ[NumericConstants.GetInt(11)]);
                            // OnTime and OffTime are sent as a constant minus the scaled time, so
                            // a longer time produces a smaller byte. A time larger than the
                            // constant gives a negative value before the byte cast.
                            Form1.ASKINJ[NumericConstants.GetInt(12)] = (byte)((NumericConstants.GetFloat(61)) - Form1.datiiniettore[INIETTORE_DA_TESTARE].OnTime / Form1.BASETEMPI);
                            Form1.ASKINJ[NumericConstants.GetInt(13)] = (byte)(NumericConstants.GetDouble(12) - Form1.datiiniettore[INIETTORE_DA_TESTARE].OffTime / NumericConstants.GetDouble(25));
                        }
                        // The test advances only once the countdown has reached MeasurementTime.
                        // BuildChartStrips is called exactly once per pass, at that moment.
                        if (Form1.QUANTOMANCA <= Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].MeasurementTime)
                        {
                            BuildChartStrips();
                            FASE_TEST = FASE_TEST + NumericConstants.GetInt(2);
                        }
                        return;
                    }
                case 3:
                    {
                        // The result is taken only when the countdown falls below the constant.
                        // Until then this case returns without doing anything, while the
                        // measurement continues.
                        if (Form1.QUANTOMANCA < NumericConstants.GetInt(2))
                        {
                            stato_test[INDICE_TEST] = EmbeddedStringTable.LookupString(44986);
                            ResultsList.Items[INDICE_TEST].BackColor = System.Drawing.Color.LightSkyBlue;
                            statusLabel.Visible = (NumericConstants.GetInt(1) != 0);
                            Form1.PCINFO1.bit0 = (NumericConstants.GetInt(1) != 0);
                            // Form1.storagedata.fluxinj, read at this moment, becomes the result
                            // for this injector and test, and the results list shows it in the
                            // formatted form.
                            RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] = Form1.storagedata.fluxinj;
                            ResultsList.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString(EmbeddedStringTable.LookupString(44874));
                            // The flow from the base step is kept in portata_iniziale. A later
                            // pass for the second coded manufacturer reports it next to the final
                            // flow.
                            if (STEP_ATTUALE == NumericConstants.GetInt(2))
                                Form1.common.portata_iniziale = Form1.storagedata.fluxinj.ToString(EmbeddedStringTable.LookupString(44874));
                            // The report row index is incremented before it is used, so each
                            // recorded result writes a new Form1.datatest row for this injector.
                            Form1.riga_report[INIETTORE_DA_TESTARE] = Form1.riga_report[INIETTORE_DA_TESTARE] + NumericConstants.GetInt(2);
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].nometest = EmbeddedStringTable.LookupString(44979);
                            // Injectors that are not being coded are judged against the inclusive
                            // sogliamin–sogliamax band from case 0. For example, with 38–42, a
                            // flow of 42.0 passes and a flow of 42.1 fails.
                            if (!(CODIFICA_INJ[INIETTORE_DA_TESTARE]))
                            {
                                Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_nominali = sogliamin.ToString(EmbeddedStringTable.LookupString(44874)) + EmbeddedStringTable.LookupString(44961) + sogliamax.ToString(EmbeddedStringTable.LookupString(44874)) + EmbeddedStringTable.LookupString(44870);
                                Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_test = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString(EmbeddedStringTable.LookupString(44874)) + EmbeddedStringTable.LookupString(44870);
                                if ((RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] >= sogliamin) && (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] <= sogliamax))
                                {
                                    ResultsList.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(7)].Text = EmbeddedStringTable.LookupString(44957);
                                    Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = EmbeddedStringTable.LookupString(44952);
                                }
                                else
                                {
                                    ResultsList.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(7)].Text = EmbeddedStringTable.LookupString(44949);
                                    Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = EmbeddedStringTable.LookupString(44946);
                                }
                            }
                            // The coding delta is nominal minus measured. For example, a nominal
                            // of 40 and a measured flow of 41.5 give -1.5, so the delta is
                            // negative when the injector flows more than nominal.
                            IMA_DELTA4 = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE];
                            if (CODIFICA_INJ[INIETTORE_DA_TESTARE])
                            {
                                Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].codifica = IMA_DELTA4.ToString(EmbeddedStringTable.LookupString(44874));
                                // If CodingFlowRange is above the constant, the coding window is
                                // nominal ± CodingFlowRange. Otherwise the window is rebuilt from
                                // FlowRange exactly as in case 0, so it matches sogliamin and
                                // sogliamax.
                                if (Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange > NumericConstants.GetFloat(19))
                                {
                                    ottimalemin = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange;
                                    ottimalemax = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow + Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange;
                                }
                                else
                                {
                                    ottimalemin = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].FlowRange / NumericConstants.GetFloat(10) * Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow;
                                    ottimalemin = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - ottimalemin;
                                    ottimalemax = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].FlowRange / NumericConstants.GetFloat(10) * Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow;
                                    ottimalemax = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow + ottimalemax;
                                }
                                // Manufacturer is upper-cased with the current culture before the
                                // two comparisons below. A manufacturer matching neither string
                                // gets only the codifica field written in this branch.
                                string manufacturer = Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer.ToUpper();
                                if (manufacturer == EmbeddedStringTable.LookupString(44937))
                                {
                                    Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_nominali = sogliamin.ToString(EmbeddedStringTable.LookupString(44874)) + EmbeddedStringTable.LookupString(44961) + sogliamax.ToString(EmbeddedStringTable.LookupString(44874)) + EmbeddedStringTable.LookupString(44870);
                                    Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_test = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString(EmbeddedStringTable.LookupString(44874)) + EmbeddedStringTable.LookupString(44870);
                                    // When the delta exceeds a usable coding range, codifica gets
                                    // an extra suffix and ComputeOptimalFlow is called. The delta
                                    // is then clamped to +CodingFlowRange or -CodingFlowRange,
                                    // depending on how it compares with a constant, before
                                    // SetIxdalinValue receives it.
                                    if ((System.Math.Abs(IMA_DELTA4) > Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange) && (Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange > NumericConstants.GetFloat(19)))
                                    {
                                        Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].codifica = IMA_DELTA4.ToString(EmbeddedStringTable.LookupString(44874)) + EmbeddedStringTable.LookupString(43134);
                                        ComputeOptimalFlow();
                                        if (IMA_DELTA4 > NumericConstants.GetFloat(8))
                                            IMA_DELTA4 = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange;
                                        else
                                            IMA_DELTA4 = -Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange;
                                    }
                                    else
                                        Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].codifica = IMA_DELTA4.ToString(EmbeddedStringTable.LookupString(44874));
                                    // SetIxdalinValue receives either the raw delta or the clamped
                                    // one, so it never sees a delta larger than CodingFlowRange
                                    // when the clamp applied.
                                    SetIxdalinValue(IMA_DELTA4);
                                    // This manufacturer gets a final verdict after a single
                                    // measurement. Inside the window it passes; outside it,
                                    // CODING_IMPOSSIBLE is set for the injector and the failing
                                    // text is recorded instead.
                                    if ((RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] >= ottimalemin) && (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] <= ottimalemax))
                                    {
                                        stato_test[INDICE_TEST] = EmbeddedStringTable.LookupString(44986);
                                        ResultsList.Items[INDICE_TEST].BackColor = System.Drawing.Color.LightSkyBlue;
                                        ResultsList.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString(EmbeddedStringTable.LookupString(44874));
                                        // Resetting STEP_ATTUALE means the next run of case 0
                                        // starts counting from the base value again instead of
                                        // continuing this injector's steps.
                                        STEP_ATTUALE = NumericConstants.GetInt(1);
                                        ResultsList.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(8)].Text = EmbeddedStringTable.LookupString(43130);
                                        Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = EmbeddedStringTable.LookupString(43130);
                                    }
                                    else
                                    {
                                        stato_test[INDICE_TEST] = EmbeddedStringTable.LookupString(44986);
                                        ResultsList.Items[INDICE_TEST].BackColor = System.Drawing.Color.LightSkyBlue;
                                        CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = (NumericConstants.GetInt(2) != 0);
                                        ResultsList.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString(EmbeddedStringTable.LookupString(44874));
                                        STEP_ATTUALE = NumericConstants.GetInt(1);
                                        ResultsList.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(8)].Text = EmbeddedStringTable.LookupString(43127);
                                        Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = EmbeddedStringTable.LookupString(43127);
                                    }
                                }
                                else if (manufacturer == EmbeddedStringTable.LookupString(44935))
                                {
                                    Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_nominali = ottimalemin.ToString(EmbeddedStringTable.LookupString(44874)) + EmbeddedStringTable.LookupString(44961) + ottimalemax.ToString(EmbeddedStringTable.LookupString(44874)) + EmbeddedStringTable.LookupString(44870);
                                    Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_test = Form1.common.portata_iniziale + EmbeddedStringTable.LookupString(43118) + RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString(EmbeddedStringTable.LookupString(44874)) + EmbeddedStringTable.LookupString(44870);
                                    // For this manufacturer, a flow outside the coding window does
                                    // not produce a result here. AdjustHoldTimeCorrection takes
                                    // over, and because STEP_ATTUALE is not reset, the next case 0
                                    // pass counts as a further step.
                                    if ((RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] >= ottimalemin) && (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] <= ottimalemax))
                                    {
                                        stato_test[INDICE_TEST] = EmbeddedStringTable.LookupString(44986);
                                        ResultsList.Items[INDICE_TEST].BackColor = System.Drawing.Color.LightSkyBlue;
                                        STEP_ATTUALE = NumericConstants.GetInt(1);
                                        ResultsList.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString(EmbeddedStringTable.LookupString(44874));
                                        ResultsList.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(8)].Text = EmbeddedStringTable.LookupString(43130);
                                        Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = EmbeddedStringTable.LookupString(43130);
                                    }
                                    else
                                        AdjustHoldTimeCorrection();
                                }
                            }
                            else
                            {
                                // A coded injector whose manufacturer matches neither string is
                                // never reached here. This branch handles only injectors that are
                                // not being coded, resetting their step and refreshing the shown
                                // flow.
                                stato_test[INDICE_TEST] = EmbeddedStringTable.LookupString(44986);
                                ResultsList.Items[INDICE_TEST].BackColor = System.Drawing.Color.LightSkyBlue;
                                STEP_ATTUALE = NumericConstants.GetInt(1);
                                ResultsList.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString(EmbeddedStringTable.LookupString(44874));
                            }
                            // Setting FASE_TEST to the offset constant makes the next call select
                            // case 0, which starts a new pass of setup, pressure wait and
                            // measurement.
                            FASE_TEST = NumericConstants.GetInt(2);
                        }
                        return;
                    }
                default:
                    return;
            }
        }

        /// <summary>
        /// Cooling first reaches COOLING_PRESSURE, then drives the injector with the same ASKINJ
        /// layouts as the test, and then waits on temperature. When it finishes, it resets both
        /// FASE_TEST and FASE_COOLING to their starting value and sets the two cooling flags.
        /// </summary>
        private void RunCoolingPhase()
        {
            // The time label is rewritten on every call, whichever cooling stage runs.
            label_time.Text = EmbeddedStringTable.LookupString(43108);
            switch (FASE_COOLING - NumericConstants.GetInt(2))
            {
                case 0:
                    {
                        ApplyInjectorSettings();
                        Form1.DRV_OUT1.bit1 = (NumericConstants.GetInt(2) != 0);
                        Form1.DRV_OUT1.bit2 = (NumericConstants.GetInt(1) != 0);
                        label_nominal_coding.Text = EmbeddedStringTable.LookupString(43105);
                        label_range_coding.Text = EmbeddedStringTable.LookupString(43105);
                        Form1.PRESSIONEDAOTTENERE = Form1.COOLING_PRESSURE;
                        VELOCITA1000RPM = (NumericConstants.GetInt(2) != 0);
                        statusLabel.Text = EmbeddedStringTable.LookupString(43101);
                        statusLabel.Visible = (NumericConstants.GetInt(2) != 0);
                        ApplyPumpCurrent();
                        // Unlike the test, the cooling phase jumps by assigning absolute constants
                        // rather than adding a step, so changing these constants changes the stage
                        // order.
                        FASE_COOLING = NumericConstants.GetInt(6);
                        return;
                    }
                case 1:
                    {
                        // Cooling waits on pressure with no countdown, so if rail pressure never
                        // enters the strict window, this stage repeats on every call.
                        if ((Form1.storagedata.presrail > (Form1.PRESSIONEDAOTTENERE - NumericConstants.GetDouble(16))) && (Form1.storagedata.presrail < (Form1.PRESSIONEDAOTTENERE + NumericConstants.GetDouble(16))))
                            FASE_COOLING = NumericConstants.GetInt(7);
                        return;
                    }
                case 2:
                    {
                        // The ASKINJ buffer is filled once here, with the same two layouts as case
                        // 2 of TEST_MAXIMUMVALUE, including CORREZIONE_ATTUALE in the hold time.
                        // Any change to the buffer format has to be made in both places.
                        Form1.PCINFO1.bit0 = (NumericConstants.GetInt(2) != 0);
                        if (Form1.datiiniettore[INIETTORE_DA_TESTARE].InjectorType == EmbeddedStringTable.LookupString(43094))
                        {
                            Form1.ASKINJ[NumericConstants.GetInt(6)] = (byte)NumericConstants.GetInt(19);
                            if (Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer == EmbeddedStringTable.LookupString(43085))
                                Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(8);
                            else
                                Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(0);
                            Form1.ASKINJ[NumericConstants.GetInt(8)] = (byte)NumericConstants.GetInt(2);
                            Form1.ASKINJ[NumericConstants.GetInt(9)] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].HighVoltage * NumericConstants.GetFloat(60));
                            Form1.ASKINJ[NumericConstants.GetInt(10)] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) / NumericConstants.GetInt(4));
                            Form1.ASKINJ[NumericConstants.GetInt(5)] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) % NumericConstants.GetInt(4));
                            Form1.ASKINJ[NumericConstants.GetInt(0)] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI / NumericConstants.GetFloat(61));
                            Form1.ASKINJ[NumericConstants.GetInt(11)] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI % NumericConstants.GetFloat(61));
                            Form1.ASKINJ[NumericConstants.GetInt(12)] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI / NumericConstants.GetFloat(61));
                            Form1.ASKINJ[NumericConstants.GetInt(13)] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI % NumericConstants.GetFloat(61));
                            if (MOSTRA_TEMPO_DI_APERTURA[INIETTORE_DA_TESTARE])
                                Form1.common.CORREGGI_CICLIMACCHINA(INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE);
                            Form1.ASKINJ[NumericConstants.GetInt(14)] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].SlopeUp / NumericConstants.GetDouble(25));
                            Form1.ASKINJ[NumericConstants.GetInt(15)] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].SlopeDown / NumericConstants.GetDouble(25));
                            Form1.ASKINJ[NumericConstants.GetInt(16)] = (byte)Form1.datiiniettore[INIETTORE_DA_TESTARE].InRushLevel;
                            Form1.ASKINJ[NumericConstants.GetInt(17)] = (byte)Form1.datiiniettore[INIETTORE_DA_TESTARE].HoldLevel;
                        }
                        else
                        {
                            Form1.ASKINJ[NumericConstants.GetInt(6)] = (byte)NumericConstants.GetInt(15);
                            Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(6);
                            Form1.ASKINJ[NumericConstants.GetInt(8)] = (byte)NumericConstants.GetInt(2);
                            Form1.ASKINJ[NumericConstants.GetInt(9)] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].HighVoltage * NumericConstants.GetFloat(60));
                            Form1.ASKINJ[NumericConstants.GetInt(10)] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) / NumericConstants.GetInt(4));
                            Form1.ASKINJ[NumericConstants.GetInt(5)] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) % NumericConstants.GetInt(4));
                            Form1.ASKINJ[NumericConstants.GetInt(0)] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI / NumericConstants.GetFloat(61));
                            Form1.ASKINJ[NumericConstants.GetInt(11)] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI % NumericConstants.GetFloat(61));
                            if (MOSTRA_TEMPO_DI_APERTURA[INIETTORE_DA_TESTARE])
                                PairCodec.SplitPair(ref Form1.ASKINJ[NumericConstants.GetInt(0)], ref Form1.ASKINJ[NumericConstants.GetInt(11)]);
                            Form1.ASKINJ[NumericConstants.GetInt(12)] = (byte)((NumericConstants.GetFloat(61)) - Form1.datiiniettore[INIETTORE_DA_TESTARE].OnTime / Form1.BASETEMPI);
                            Form1.ASKINJ[NumericConstants.GetInt(13)] = (byte)(NumericConstants.GetDouble(12) - Form1.datiiniettore[INIETTORE_DA_TESTARE].OffTime / NumericConstants.GetDouble(25));
                        }
                        FASE_COOLING = FASE_COOLING + NumericConstants.GetInt(2);
                        return;
                    }
                case 3:
                    {
                        // The sequence holds here until the recirculation temperature is at or
                        // below SOGLIA_RAFFREDDAMENTO_LO. There is no time limit on this wait.
                        if (Form1.TEMPERATURA_RICIRCOLO <= Form1.SOGLIA_RAFFREDDAMENTO_LO)
                            FASE_COOLING = FASE_COOLING + NumericConstants.GetInt(2);
                        return;
                    }
                case 4:
                    {
                        // bit0 takes the same GetInt(1)-based value that case 3 of the test uses
                        // when measurement ends. Both phase fields go back to the value that
                        // selects case 0 of each switch.
                        Form1.PCINFO1.bit0 = (NumericConstants.GetInt(1) != 0);
                        FASE_TEST = NumericConstants.GetInt(2);
                        FASE_COOLING = NumericConstants.GetInt(2);
                        // TESTCOOLING_INCORSO and simula_cooling are set from the same constant
                        // comparison at the end of cooling, so they are left with equal values.
                        Form1.TESTCOOLING_INCORSO = (NumericConstants.GetInt(1) != 0);
                        Form1.simula_cooling = (NumericConstants.GetInt(1) != 0);
                        return;
                    }
                default:
                    return;
            }
        }
    }
}
