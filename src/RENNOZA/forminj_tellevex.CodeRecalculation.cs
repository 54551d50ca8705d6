/*
 * Recomputes and records a correction code for an injector from the correction table, the measured
 * response time and the test results. RecalculateInjectorCode clamps the response time to the C3I
 * limits and updates the trackbar and labels. It then either writes a placeholder code or passes
 * the table values to Form1.Conn_C3I.calcola_codice_C3I. AdjustCorrectionStep moves
 * CORREZIONE_ATTUALE toward the sogliamin–sogliamax window, and on its last step it colours the
 * ResultList row. ComputeDensoCoding builds the DENSO code, shows it and sends telemetry.
 * CODING_IMPOSSIBLE is shared state: the first two methods can set it, and all three read it.
 */
using System;
using System.Windows.Forms;
using ConstantResolver = NumericConstants;
using StringDecoder = EmbeddedStringTable;

namespace RENNOZA
{
	public partial class forminj_tellevex : Form
	{
		private void RecalculateInjectorCode(int id_inj)
		{
			Form1.interrompi_gestione_test = true;
			try
			{
				Form1.Conn_C3I.CODICE_TROVATO = "";
				// The table row read here is INIETTORE_DA_TESTARE, while results are written under
				// id_inj. Columns 2 and 3 are not read. The call below takes the columns in this
				// order: 16, 15, 14, 13, 12, 11, 10, 0, 4, 9, 8, 7, 6, 5, 1.
				float num = (float)correzione[this.INIETTORE_DA_TESTARE, 1];
				float num2 = (float)correzione[this.INIETTORE_DA_TESTARE, 5];
				float num3 = (float)correzione[this.INIETTORE_DA_TESTARE, 6];
				float num4 = (float)correzione[this.INIETTORE_DA_TESTARE, 7];
				float num5 = (float)correzione[this.INIETTORE_DA_TESTARE, 8];
				float num6 = (float)correzione[this.INIETTORE_DA_TESTARE, 9];
				float num7 = (float)correzione[this.INIETTORE_DA_TESTARE, 4];
				float num8 = (float)correzione[this.INIETTORE_DA_TESTARE, 0];
				float num9 = (float)correzione[this.INIETTORE_DA_TESTARE, 10];
				float num10 = (float)correzione[this.INIETTORE_DA_TESTARE, 11];
				float num11 = (float)correzione[this.INIETTORE_DA_TESTARE, 12];
				float num12 = (float)correzione[this.INIETTORE_DA_TESTARE, 13];
				float num13 = (float)correzione[this.INIETTORE_DA_TESTARE, 14];
				float num14 = (float)correzione[this.INIETTORE_DA_TESTARE, 15];
				float num15 = (float)correzione[this.INIETTORE_DA_TESTARE, 16];
				// By default this is the measured value minus the injector's reference
				// ResponseTime. When correggi_tempo_risposta is set, the trackbar value is used
				// instead and the flag is cleared, so that override applies to one call only.
				// Without the sensor, a constant replaces either value.
				float num16 = Form1.common.TEMPO_RISPOSTA_RILEVATO[id_inj];
				if (!Form1.common.correggi_tempo_risposta)
				{
					num16 -= Form1.datiiniettore[this.INIETTORE_DA_TESTARE].ResponseTime;
				}
				else
				{
					num16 = (float)this.PressureTrackBar.Value;
					Form1.common.correggi_tempo_risposta = false;
				}
				if (!Form1.SENSORE_TEMPO_RISPOSTA_INSTALLATO)
				{
					num16 = ConstantResolver.GetFloat(8);
				}
				// ILLEGAL_RT is reset on every call, but CODING_IMPOSSIBLE is only ever set here,
				// so a true left from an earlier call persists.
				this.ILLEGAL_RT = false;
				if (num16 < (float)Form1.common.c3i_tim_negativo)
				{
					num16 = (float)Form1.common.c3i_tim_negativo;
					this.CODING_IMPOSSIBLE[id_inj] = true;
					this.ILLEGAL_RT = true;
				}
				if (num16 > (float)Form1.common.c3i_tim_positivo)
				{
					num16 = (float)Form1.common.c3i_tim_positivo;
					this.CODING_IMPOSSIBLE[id_inj] = true;
					this.ILLEGAL_RT = true;
				}
				// The cast truncates toward zero. A value outside the trackbar's Minimum/Maximum
				// throws, and the catch then sets the code to "XXXXX".
				this.PressureTrackBar.Value = (int)num16;
				// Convert.ToInt16 rounds half to even and throws OverflowException if the scaled
				// value falls outside the Int16 range.
				Form1.common.TEMPO_RISPOSTA_PERCENTUALE[id_inj] = Convert.ToInt16(ConstantResolver.GetFloat(10) * num16 / ConstantResolver.GetFloat(20));
				this.label_c1.Text = "0 [Cc] ";
				// label_p1 always shows element 1, whatever id_inj is, with an explicit sign.
				if (Form1.common.TEMPO_RISPOSTA_PERCENTUALE[1] > 0)
				{
					this.label_p1.Text = " +" + Form1.common.TEMPO_RISPOSTA_PERCENTUALE[1].ToString();
				}
				else if (Form1.common.TEMPO_RISPOSTA_PERCENTUALE[1] < 0)
				{
					this.label_p1.Text = " -" + Math.Abs(Form1.common.TEMPO_RISPOSTA_PERCENTUALE[1]).ToString();
				}
				else
				{
					this.label_p1.Text = " 0 ";
				}
				// Column 14 gets a lower bound and column 12 an upper bound before the code is
				// calculated.
				if (num13 < ConstantResolver.GetFloat(29))
				{
					num13 = ConstantResolver.GetFloat(29);
				}
				if (num11 > ConstantResolver.GetFloat(33))
				{
					num11 = ConstantResolver.GetFloat(33);
				}
				// "RT" overrides the generic "XXXXX" when the failure came from the response-time
				// clamp.
				if (this.CODING_IMPOSSIBLE[id_inj])
				{
					Form1.datiiniettore[id_inj].CODICE = "XXXXX";
					Form1.NEW_CODICE[id_inj] = "XXXXX";
					if (this.ILLEGAL_RT)
					{
						Form1.datiiniettore[id_inj].CODICE = "RT";
						Form1.NEW_CODICE[id_inj] = "RT";
					}
				}
				else
				{
					Form1.iniettore_C3I = id_inj;
					Form1.Conn_C3I.calcola_codice_C3I(num16, Form1.datiiniettore[this.INIETTORE_DA_TESTARE].CheckSum_M, num15, num14, num13, num12, num11, num10, num9, num8, num7, num6, num5, num4, num3, num2, num);
				}
				// Shows whatever CODICE holds once the chosen branch has finished.
				this.label_newcode.Text = Form1.datiiniettore[id_inj].CODICE;
			}
			catch (Exception)
			{
				// Any exception leaves the placeholder code and clears interrompi_gestione_test.
				// The counters are still updated below.
				Form1.datiiniettore[id_inj].CODICE = "XXXXX";
				Form1.interrompi_gestione_test = false;
			}
			Form1.common.aggiorna_contatori_codifiche(id_inj);
		}

		/// <summary>
		/// Each call before the step limit steps back the report row and moves the correction one
		/// way. Each reversal of direction multiplies DIVISORE_CORREZIONE by 5, and a move in the
		/// same direction resets it to 1. Example: low moves by PLUS, then high by MINUS/5, then
		/// low by PLUS/25. A result inside the window changes nothing but still marks the state
		/// "F".
		/// </summary>
		private void AdjustCorrectionStep()
		{
			if (this.STEP_ATTUALE < this.MAX_STEPS_CORREZIONE_DELPHI)
			{
				Form1.riga_report[this.INIETTORE_DA_TESTARE]--;
				this.stato_test[this.INDICE_TEST] = "F";
				if (this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] < this.sogliamin)
				{
					if (this.CORREZIONE_PRECEDENTE != "min")
					{
						Form1.common.DIVISORE_CORREZIONE = 1;
						this.CORREZIONE_ATTUALE += this.delphi_STEP_HOLDTIME_PLUS;
					}
					else
					{
						Form1.common.DIVISORE_CORREZIONE *= 5;
						this.CORREZIONE_ATTUALE += this.delphi_STEP_HOLDTIME_PLUS / Form1.common.DIVISORE_CORREZIONE;
					}
					this.CORREZIONE_PRECEDENTE = "plus";
				}
				if (this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] > this.sogliamax)
				{
					if (this.CORREZIONE_PRECEDENTE != "plus")
					{
						Form1.common.DIVISORE_CORREZIONE = 1;
						this.CORREZIONE_ATTUALE += this.delphi_STEP_HOLDTIME_MINUS;
					}
					else
					{
						Form1.common.DIVISORE_CORREZIONE *= 5;
						this.CORREZIONE_ATTUALE += this.delphi_STEP_HOLDTIME_MINUS / Form1.common.DIVISORE_CORREZIONE;
					}
					this.CORREZIONE_PRECEDENTE = "min";
				}
				return;
			}
			// Once the steps are exhausted, an in-range result writes "200", and an out-of-range
			// one marks coding impossible and writes "100". STEP_ATTUALE is reset in both cases.
			if (this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] >= this.sogliamin && this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] <= this.sogliamax)
			{
				this.stato_test[this.INDICE_TEST] = "F";
				this.ResultList.Items[this.INDICE_TEST].BackColor = System.Drawing.Color.LightSkyBlue;
				this.ResultList.Items[this.INDICE_TEST].SubItems[5].Text = Form1.storagedata.fluxinj.ToString("0.00");
				this.ResultList.Items[this.INDICE_TEST].SubItems[6].Text = "200";
				this.ResultList.Items[this.INDICE_TEST].SubItems[7].Text = "200";
				this.STEP_ATTUALE = 0;
				return;
			}
			this.stato_test[this.INDICE_TEST] = "F";
			this.CODING_IMPOSSIBLE[this.INIETTORE_DA_TESTARE] = true;
			this.ResultList.Items[this.INDICE_TEST].BackColor = System.Drawing.Color.LightSkyBlue;
			this.ResultList.Items[this.INDICE_TEST].SubItems[5].Text = Form1.storagedata.fluxinj.ToString("0.00");
			this.ResultList.Items[this.INDICE_TEST].SubItems[6].Text = "100";
			this.ResultList.Items[this.INDICE_TEST].SubItems[7].Text = "100";
			this.STEP_ATTUALE = 0;
		}

		private void ComputeDensoCoding(int id_inj)
		{
			string text = "";
			// Index 0 stays 0, and columns 1–13 of the id_inj row are copied in.
			int[] array = new int[14];
			if (this.CODING_IMPOSSIBLE[id_inj])
			{
				text = StringDecoder.LookupString(50197);
			}
			else
			{
				// Substring throws on an empty Calibration_Id, or on an OLD_CODICE shorter than
				// five characters. Nothing in this method catches it.
				if (Form1.datiiniettore[id_inj].Calibration_Id.Substring(0, 1) == StringDecoder.LookupString(50183))
				{
					Form1.datiiniettore[id_inj].Calibration_Id = Form1.datiiniettore[id_inj].OLD_CODICE.Substring(0, 5);
				}
				for (int i = 1; i < 14; i++)
				{
					array[i] = correzione[id_inj, i];
				}
				// MaxCorrection comes from the injector under test, not from id_inj.
				int maxCorrection = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].MaxCorrection;
				text = Form1.densocoding.trova_nuova_codifica_DENSO(Convert.ToInt16(Form1.datiiniettore[id_inj].CodeType), this.PUNTI_DENSO, Form1.datiiniettore[id_inj].Calibration_Id, maxCorrection, array);
			}
			this.ShowNewCode(text, id_inj);
			this.CODIFICA_INJ[id_inj] = false;
			int num4;
			// The last telemetry argument is 1 only on an exact text match, otherwise 5.
			if (Form1.datiiniettore[id_inj].estensione_parametro == "Estensione Parametro")
			{
				num4 = 1;
			}
			else
			{
				num4 = 5;
			}
			// The old code is taken from the label, and the new code is the text just shown.
			Form1.Telemetria_Offline_Codifica(Form1.iID_TelemetriaInizio, Form1.iID_TestTestata[id_inj], this.label_oldcode.Text, text, DateTime.Now, Form1.CURRENT_VER, "Codifica Iniettore", Form1.LICENZA_DATA, Form1.LICENZA_MAC, Form1.SERIAL, Form1.ParametersDate, Form1.datiiniettore[id_inj].Manufacturer, Form1.datiiniettore[id_inj].InjectorCode, 1, id_inj, "", num4);
			Form1.common.aggiorna_contatori_codifiche(id_inj);
		}
	}
}
