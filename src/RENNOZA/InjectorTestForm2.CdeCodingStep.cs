/*
 * Runs one step of a shrinking-step search for an injector's coding correction. The first step
 * takes its step size from the test's MaxCorrection. Each later step shrinks it and moves
 * CORREZIONE_ATTUALE up when the result is below the optimal window, or down when it is above. The
 * search ends as FAIL, with the injector marked impossible to code, when the step falls below 6,
 * or when a result lands above the window once RAGGIUNTO_LIMITE_CODIFICA_PIEZO is set. Both
 * failure paths store the correction and reset STEP_ATTUALE to 1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RENNOZA
{
	public partial class InjectorTestForm2 : Form
	{
	private void EvaluateCodingStep(string code)
	{
			if (STEP_ATTUALE == 0)
			{
				Form1.common.CORREZIONE_OFFSET = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].MaxCorrection;
			}
			// Steps 0 and 1 skip this check, so a fresh step size is always shrunk at least once
			// before it can fail.
			if (Form1.common.CORREZIONE_OFFSET < 6 && STEP_ATTUALE > 1)
			{
				stato_test[INDICE_TEST] = "FAIL";
				CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
				resultsView.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
				resultsView.Items[INDICE_TEST].SubItems[6].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("#.##");
				resultsView.Items[INDICE_TEST].SubItems[8].Text = "NOK";
				Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "NOK";
				StoreCorrectionForCode(code);
				Form1.common.RAGGIUNTO_LIMITE_CODIFICA_PIEZO = true;
				STEP_ATTUALE = 1;
			}
			else
			{
				stato_test[INDICE_TEST] = "COD.";
				STEP_ATTUALE += 2;
				Common obj = Form1.common;
				// Shrinks the step by dividing by 1.5 and rounding up, so any positive offset stays
				// at least 1. For example, 130 becomes 87 and 5 becomes 4.
				obj.CORREZIONE_OFFSET = (int)Math.Ceiling((double)(obj.CORREZIONE_OFFSET / NumericConstants.GetFloat(62)));
				// A result inside the window leaves CORREZIONE_ATTUALE unchanged, though the step
				// still shrinks.
				if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] < ottimalemin)
				{
					CORREZIONE_ATTUALE += Form1.common.CORREZIONE_OFFSET;
					Form1.common.RAGGIUNTO_LIMITE_CODIFICA_PIEZO = true;
				}
				if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] > ottimalemax)
				{
					CORREZIONE_ATTUALE -= Form1.common.CORREZIONE_OFFSET;
					if (Form1.common.RAGGIUNTO_LIMITE_CODIFICA_PIEZO)
					{
						Form1.common.RAGGIUNTO_LIMITE_CODIFICA_PIEZO = true;
						stato_test[INDICE_TEST] = "FAIL";
						CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
						resultsView.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
						resultsView.Items[INDICE_TEST].SubItems[6].Text = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("#.##");
						resultsView.Items[INDICE_TEST].SubItems[8].Text = "EX";
						Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "EX";
						StoreCorrectionForCode(code);
						STEP_ATTUALE = 1;
					}
				}
			}
	}
	}
}
