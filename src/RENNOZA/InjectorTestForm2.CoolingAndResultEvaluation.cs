/*
 * Runs the cooling phase of an injector test as a step machine, and judges a measured result
 * against its limits while tuning a hold-time correction between tries. UpdateCoolingPhase runs
 * one case per call, chosen by FASE_COOLING, and each case that completes writes a new
 * FASE_COOLING to select the case for the next call. Two cases only wait, leaving the phase
 * unchanged until rail pressure enters a window or the recirculation temperature falls to a
 * threshold. One case packs injector and test parameters into the shared Form1.ASKINJ byte buffer,
 * including HoldTime plus CORREZIONE_ATTUALE, and EvaluateTestResult moves that correction up or
 * down from the result so the next packing sends the corrected hold time.
 */
namespace RENNOZA
{
	public partial class InjectorTestForm2 : System.Windows.Forms.Form
	{
		private void UpdateCoolingPhase()
		{
			label_time.Text = EmbeddedStringTable.LookupString(61035);
			// FASE_COOLING is offset by a constant before the switch, so the case labels are
			// relative to that base; a phase value outside the five cases does nothing on this
			// call.
			switch (FASE_COOLING - NumericConstants.GetInt(2))
			{
				case 0:
					ConfigureInjectorTest();
					Form1.DRV_OUT1.bit1 = NumericConstants.GetInt(2) != 0;
					Form1.DRV_OUT1.bit2 = NumericConstants.GetInt(1) != 0;
					label_nominal_coding.Text = EmbeddedStringTable.LookupString(61024);
					label_range_coding.Text = EmbeddedStringTable.LookupString(61024);
					// This becomes the pressure target that the next case compares the rail
					// pressure against.
					Form1.PRESSIONEDAOTTENERE = Form1.COOLING_PRESSURE;
					VELOCITA1000RPM = NumericConstants.GetInt(2) != 0;
					StatusLabel.Text = EmbeddedStringTable.LookupString(61020);
					StatusLabel.Visible = NumericConstants.GetInt(2) != 0;
					ConfigurePumpRegulator();
					FASE_COOLING = NumericConstants.GetInt(6);
					return;
				case 1:
					// Waits until rail pressure lies strictly inside the target plus or minus a
					// constant margin; a reading exactly on either edge keeps waiting.
					if (Form1.storagedata.presrail > Form1.PRESSIONEDAOTTENERE - NumericConstants.GetDouble(16) && Form1.storagedata.presrail < Form1.PRESSIONEDAOTTENERE + NumericConstants.GetDouble(16))
					{
						FASE_COOLING = NumericConstants.GetInt(7);
					}
					return;
				case 2:
					Form1.PCINFO1.bit0 = NumericConstants.GetInt(2) != 0;
					// V3 injectors get their own byte layout with in-rush time, slopes and current
					// levels; other types send only the hold time and on/off times.
					if (Form1.datiiniettore[INIETTORE_DA_TESTARE].InjectorType == "V3")
					{
						Form1.ASKINJ[NumericConstants.GetInt(6)] = (byte) NumericConstants.GetInt(19);
						if (Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer == "MAGNETIC")
						{
							Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte) NumericConstants.GetInt(8);
						}
						else
						{
							Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte) NumericConstants.GetInt(0);
						}
						Form1.ASKINJ[NumericConstants.GetInt(8)] = (byte) NumericConstants.GetInt(2);
						Form1.ASKINJ[NumericConstants.GetInt(9)] = (byte) (Form1.datiiniettore[INIETTORE_DA_TESTARE].HighVoltage * NumericConstants.GetFloat(60));
						// InjectionRate is scaled, then split into quotient and remainder by the
						// same divisor, so two bytes carry one value as high and low parts; the
						// timing pairs below use the same split on times counted in BASETEMPI
						// ticks.
						Form1.ASKINJ[NumericConstants.GetInt(10)] = (byte) (Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) / NumericConstants.GetInt(4));
						Form1.ASKINJ[NumericConstants.GetInt(5)] = (byte) (Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) % NumericConstants.GetInt(4));
						Form1.ASKINJ[NumericConstants.GetInt(0)] = (byte) (Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI / NumericConstants.GetFloat(61));
						Form1.ASKINJ[NumericConstants.GetInt(11)] = (byte) (Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI % NumericConstants.GetFloat(61));
						// Hold time includes CORREZIONE_ATTUALE, which EvaluateTestResult changes,
						// so each retry sends the corrected hold time.
						Form1.ASKINJ[NumericConstants.GetInt(12)] = (byte) ((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI / NumericConstants.GetFloat(61));
						Form1.ASKINJ[NumericConstants.GetInt(13)] = (byte) ((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI % NumericConstants.GetFloat(61));
						if (MOSTRA_TEMPO_DI_APERTURA[INIETTORE_DA_TESTARE])
						{
							Form1.common.CORREGGI_CICLIMACCHINA(INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE);
						}
						Form1.ASKINJ[NumericConstants.GetInt(14)] = (byte) (Form1.datiiniettore[INIETTORE_DA_TESTARE].SlopeUp / NumericConstants.GetDouble(25));
						Form1.ASKINJ[NumericConstants.GetInt(15)] = (byte) (Form1.datiiniettore[INIETTORE_DA_TESTARE].SlopeDown / NumericConstants.GetDouble(25));
						Form1.ASKINJ[NumericConstants.GetInt(16)] = (byte) Form1.datiiniettore[INIETTORE_DA_TESTARE].InRushLevel;
						Form1.ASKINJ[NumericConstants.GetInt(17)] = (byte) Form1.datiiniettore[INIETTORE_DA_TESTARE].HoldLevel;
					}
					else
					{
						Form1.ASKINJ[NumericConstants.GetInt(6)] = (byte) NumericConstants.GetInt(15);
						Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte) NumericConstants.GetInt(6);
						Form1.ASKINJ[NumericConstants.GetInt(8)] = (byte) NumericConstants.GetInt(2);
						Form1.ASKINJ[NumericConstants.GetInt(9)] = (byte) (Form1.datiiniettore[INIETTORE_DA_TESTARE].HighVoltage * NumericConstants.GetFloat(60));
						Form1.ASKINJ[NumericConstants.GetInt(10)] = (byte) (Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) / NumericConstants.GetInt(4));
						Form1.ASKINJ[NumericConstants.GetInt(5)] = (byte) (Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) % NumericConstants.GetInt(4));
						// Outside V3 the corrected hold time takes the two slots that V3 uses for
						// in-rush time.
						Form1.ASKINJ[NumericConstants.GetInt(0)] = (byte) ((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI / NumericConstants.GetFloat(61));
						Form1.ASKINJ[NumericConstants.GetInt(11)] = (byte) ((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI % NumericConstants.GetFloat(61));
						if (MOSTRA_TEMPO_DI_APERTURA[INIETTORE_DA_TESTARE])
						{
							// SplitPair receives both bytes by reference and may rewrite the pair
							// in place.
							PairCodec.SplitPair(ref Form1.ASKINJ[NumericConstants.GetInt(0)], ref Form1.ASKINJ[NumericConstants.GetInt(11)]);
						}
						Form1.ASKINJ[NumericConstants.GetInt(12)] = (byte) (NumericConstants.GetFloat(61) - Form1.datiiniettore[INIETTORE_DA_TESTARE].OnTime / Form1.BASETEMPI);
						Form1.ASKINJ[NumericConstants.GetInt(13)] = (byte) (NumericConstants.GetDouble(12) - Form1.datiiniettore[INIETTORE_DA_TESTARE].OffTime / NumericConstants.GetDouble(25));
					}
					FASE_COOLING = FASE_COOLING + NumericConstants.GetInt(2);
					return;
				case 3:
					// Equality with the low cooling threshold counts as cooled.
					if (Form1.TEMPERATURA_RICIRCOLO <= Form1.SOGLIA_RAFFREDDAMENTO_LO)
					{
						FASE_COOLING = FASE_COOLING + NumericConstants.GetInt(2);
					}
					return;
				case 4:
					// Clears the flags raised for this run, sets FASE_TEST, and puts FASE_COOLING
					// back at the switch base so the next cooling run starts at case 0.
					Form1.PCINFO1.bit0 = NumericConstants.GetInt(1) != 0;
					FASE_TEST = NumericConstants.GetInt(2);
					FASE_COOLING = NumericConstants.GetInt(2);
					Form1.TESTCOOLING_INCORSO = NumericConstants.GetInt(1) != 0;
					Form1.simula_cooling = NumericConstants.GetInt(1) != 0;
					return;
				default:
					return;
			}
		}
		private void EvaluateTestResult()
		{
			// Until the step limit is reached, a result outside the limits is recorded as failed
			// and only the hold-time correction moves. The step limit ends the search.
			if (STEP_ATTUALE < MAX_STEPS_CORREZIONE_DELPHI && (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] < sogliamin || RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] > sogliamax))
			{
				// Moves this injector's report row index back by a constant before the retry.
				Form1.riga_report[INIETTORE_DA_TESTARE] -= NumericConstants.GetInt(2);
				stato_test[INDICE_TEST] = "FAILED";
				if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] < sogliamin)
				{
					// Same direction as the last correction, or none yet: the divisor restarts and
					// the full plus step is added. After a reversal from "-", the divisor is
					// multiplied and the step divided by it, so alternating under- and overshoots
					// shrink the step geometrically around the target.
					if (CORREZIONE_PRECEDENTE != "-")
					{
						Form1.common.DIVISORE_CORREZIONE = NumericConstants.GetInt(2);
						CORREZIONE_ATTUALE = CORREZIONE_ATTUALE + delphi_STEP_HOLDTIME_PLUS;
					}
					else
					{
						Form1.common.DIVISORE_CORREZIONE = Form1.common.DIVISORE_CORREZIONE * NumericConstants.GetInt(6);
						CORREZIONE_ATTUALE = CORREZIONE_ATTUALE + delphi_STEP_HOLDTIME_PLUS / Form1.common.DIVISORE_CORREZIONE;
					}
					CORREZIONE_PRECEDENTE = "+";
				}
				// Mirror of the branch above using the minus step; when sogliamin is not above
				// sogliamax only one of the two branches can run, so one correction is applied per
				// call.
				if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] > sogliamax)
				{
					if (CORREZIONE_PRECEDENTE != "+")
					{
						Form1.common.DIVISORE_CORREZIONE = NumericConstants.GetInt(2);
						CORREZIONE_ATTUALE = CORREZIONE_ATTUALE + delphi_STEP_HOLDTIME_MINUS;
					}
					else
					{
						Form1.common.DIVISORE_CORREZIONE = Form1.common.DIVISORE_CORREZIONE * NumericConstants.GetInt(6);
						CORREZIONE_ATTUALE = CORREZIONE_ATTUALE + delphi_STEP_HOLDTIME_MINUS / Form1.common.DIVISORE_CORREZIONE;
					}
					CORREZIONE_PRECEDENTE = "-";
				}
				return;
			}
			// Within the limits, inclusive at both ends, the test passes with OK in both result
			// cells.
			if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] >= sogliamin && RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] <= sogliamax)
			{
				stato_test[INDICE_TEST] = "PASSED";
				resultsView.Items[INDICE_TEST].BackColor = System.Drawing.Color.LightSkyBlue;
				resultsView.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString("0.00");
				resultsView.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(7)].Text = "OK";
				resultsView.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(8)].Text = "OK";
				STEP_ATTUALE = NumericConstants.GetInt(1);
			}
			else
			{
				// Reached when the step limit is hit with the result still outside the limits: the
				// row is still marked PASSED and coloured as a pass, but CODING_IMPOSSIBLE is set
				// and both result cells get a looked-up text instead of OK.
				stato_test[INDICE_TEST] = "PASSED";
				CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = NumericConstants.GetInt(2) != 0;
				resultsView.Items[INDICE_TEST].BackColor = System.Drawing.Color.LightSkyBlue;
				resultsView.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString("0.00");
				resultsView.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(7)].Text = EmbeddedStringTable.LookupString(60987);
				resultsView.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(8)].Text = EmbeddedStringTable.LookupString(60987);
				// Both final outcomes reset STEP_ATTUALE to the same constant, so the next
				// correction search starts its step count again.
				STEP_ATTUALE = NumericConstants.GetInt(1);
			}
		}
	}
}
