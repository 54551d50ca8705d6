/*
 * Checks an injector code that the user typed and builds a new code once the tests have run.
 * CONTROLLACODICE picks a check by the injector's Manufacturer: it hands the code to delphicoding,
 * an IxdalinCoding coder, densocoding or Form1.CheckCode. While tests run, ApplyCorrectionByCode
 * and SetIxdalinValue store results in form fields keyed by the current injector and test.
 * EncodeInjector and EncodeDelphiCorrection later read those fields and produce the new code. They
 * show it through SetNewCodeDigit, mark CODIFICA_INJ and update Form1's counters. State passes
 * only through shared fields such as codice_ixdalin, CODING_IMPOSSIBLE and Form1's static tables,
 * so the test values must be stored before encoding runs.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace RENNOZA
{
    public partial class InjectorTestForm : Form
    {
        /// <summary>
        /// Copies CORREZIONE_ATTUALE into the correzione row of INIETTORE_DA_TESTARE, in the column
        /// chosen by matching s against a chain of table strings. The first match wins, and a
        /// string that matches none changes nothing.
        /// </summary>
        private void ApplyCorrectionByCode(string s)
        {
            string text = s;
            if(text == EmbeddedStringTable.LookupString(43582)) {
                correzione[INIETTORE_DA_TESTARE, NumericConstants.GetInt(2)] = CORREZIONE_ATTUALE;
			} else if(text == EmbeddedStringTable.LookupString(43578)) {
                correzione[INIETTORE_DA_TESTARE, NumericConstants.GetInt(6)] = CORREZIONE_ATTUALE;
			} else if(text == EmbeddedStringTable.LookupString(43574)) {
                correzione[INIETTORE_DA_TESTARE, NumericConstants.GetInt(7)] = CORREZIONE_ATTUALE;
			} else if(text == EmbeddedStringTable.LookupString(43570)) {
                // From this branch on, each branch also sets PUNTI_DENSO to the column it writes,
                // so PUNTI_DENSO ends up as the last such column filled. The three branches above
                // leave PUNTI_DENSO unchanged.
                PUNTI_DENSO = NumericConstants.GetInt(8);
                correzione[INIETTORE_DA_TESTARE, NumericConstants.GetInt(8)] = CORREZIONE_ATTUALE;
			} else if(text == EmbeddedStringTable.LookupString(43566)) {
                PUNTI_DENSO = NumericConstants.GetInt(9);
                correzione[INIETTORE_DA_TESTARE, NumericConstants.GetInt(9)] = CORREZIONE_ATTUALE;
			} else if(text == EmbeddedStringTable.LookupString(43562)) {
                PUNTI_DENSO = NumericConstants.GetInt(10);
                correzione[INIETTORE_DA_TESTARE, NumericConstants.GetInt(10)] = CORREZIONE_ATTUALE;
			} else if(text == EmbeddedStringTable.LookupString(43558)) {
                PUNTI_DENSO = NumericConstants.GetInt(5);
                correzione[INIETTORE_DA_TESTARE, NumericConstants.GetInt(5)] = CORREZIONE_ATTUALE;
			} else if(text == EmbeddedStringTable.LookupString(43554)) {
                PUNTI_DENSO = NumericConstants.GetInt(0);
                correzione[INIETTORE_DA_TESTARE, NumericConstants.GetInt(0)] = CORREZIONE_ATTUALE;
			} else if(text == EmbeddedStringTable.LookupString(43550)) {
                PUNTI_DENSO = NumericConstants.GetInt(11);
                correzione[INIETTORE_DA_TESTARE, NumericConstants.GetInt(11)] = CORREZIONE_ATTUALE;
			} else if(text == EmbeddedStringTable.LookupString(43546)) {
                PUNTI_DENSO = NumericConstants.GetInt(12);
                correzione[INIETTORE_DA_TESTARE, NumericConstants.GetInt(12)] = CORREZIONE_ATTUALE;
			} else if(text == EmbeddedStringTable.LookupString(43542)) {
                PUNTI_DENSO = NumericConstants.GetInt(13);
                correzione[INIETTORE_DA_TESTARE, NumericConstants.GetInt(13)] = CORREZIONE_ATTUALE;
			} else if(text == EmbeddedStringTable.LookupString(43538)) {
                PUNTI_DENSO = NumericConstants.GetInt(14);
                correzione[INIETTORE_DA_TESTARE, NumericConstants.GetInt(14)] = CORREZIONE_ATTUALE;
			} else if(text == EmbeddedStringTable.LookupString(43534)) {
                correzione[INIETTORE_DA_TESTARE, NumericConstants.GetInt(15)] = CORREZIONE_ATTUALE;
                PUNTI_DENSO = NumericConstants.GetInt(15);
			} else if(text == EmbeddedStringTable.LookupString(43530)) {
                correzione[INIETTORE_DA_TESTARE, NumericConstants.GetInt(16)] = CORREZIONE_ATTUALE;
                PUNTI_DENSO = NumericConstants.GetInt(16);
			} else if(text == EmbeddedStringTable.LookupString(43526)) {
                correzione[INIETTORE_DA_TESTARE, NumericConstants.GetInt(17)] = CORREZIONE_ATTUALE;
				PUNTI_DENSO = NumericConstants.GetInt(17);
			}
        }

        /// <summary>
        /// Upper-cases value and writes it into one slot of Form1.NEW_CODICE and into the matching
        /// label_c* label. label_newcode is set on every path, including unmatched offsets, and a
        /// null value throws at the first ToUpper call.
        /// </summary>
        private void SetNewCodeDigit(string value, int iniettore)
        {
            // Subtracting the base index maps iniettore onto cases 0 to 5. For example, an
            // iniettore equal to that base plus 3 lands in case 3, which writes NEW_CODICE at
            // index GetInt(8) and sets label_c4.
            switch(iniettore - NumericConstants.GetInt(2))
            {
                case 0:
                    Form1.NEW_CODICE[NumericConstants.GetInt(2)] = value.ToUpper();
                    label_c1.Text = value.ToUpper();
                    break;
                case 1:
                    Form1.NEW_CODICE[NumericConstants.GetInt(6)] = value.ToUpper();
                    label_c2.Text = value.ToUpper();
                    break;
                case 2:
                    Form1.NEW_CODICE[NumericConstants.GetInt(7)] = value.ToUpper();
                    label_c3.Text = value.ToUpper();
                    break;
                case 3:
                    Form1.NEW_CODICE[NumericConstants.GetInt(8)] = value.ToUpper();
                    label_c4.Text = value.ToUpper();
                    break;
                case 4:
                    Form1.NEW_CODICE[NumericConstants.GetInt(9)] = value.ToUpper();
                    label_c5.Text = value.ToUpper();
                    break;
                case 5:
                    Form1.NEW_CODICE[NumericConstants.GetInt(10)] = value.ToUpper();
                    label_c6.Text = value.ToUpper();
                    break;
                default:
                    break;
            }
            label_newcode.Text = value.ToUpper();
        }

        /// <summary>
        /// Returns whether codice is accepted for injector iniettore. iniettore must be a valid
        /// index into Form1.datiiniettore, and a null codice throws at ToUpper. A Manufacturer
        /// matching none of the three table strings returns the initial result.
        /// </summary>
        public bool CONTROLLACODICE(string codice, int iniettore)
        {
            // Initial result, returned unchanged by any path that does not assign result again.
            bool result = NumericConstants.GetInt(1) != 0;
            codice = codice.ToUpper();
            string manufacturer = Form1.datiiniettore[iniettore].Manufacturer;
            if (manufacturer == EmbeddedStringTable.LookupString(43522))
            {
                // A code of exactly the GetInt(18) length is decided by delphicoding.CALCOLADATI.
                if (codice.Length == NumericConstants.GetInt(18))
                {
                    // TEMPO_RISPOSTA_ORIGINALE is reset before decoding, so a failed decode leaves
                    // the reset value instead of an older one. On success it is replaced by the
                    // decoded AC value, converted with an int cast.
                    Form1.common.TEMPO_RISPOSTA_ORIGINALE[iniettore] = NumericConstants.GetInt(1);
                    result = Form1.delphicoding.CALCOLADATI(codice, iniettore);
                    if (result)
                    {
                        Form1.common.TEMPO_RISPOSTA_ORIGINALE[iniettore] = (int)Form1.delphicoding.datic2i[iniettore].AC;
                    }
                }
                else if (Form1.datiiniettore[iniettore].CodeType == EmbeddedStringTable.LookupString(43769))
                {
                    // When the coder link is not connected, a message is shown and result is set.
                    // The length checks below still run, however, and can overwrite that result.
                    if (!Form1.Conn_C3I.coder_connesso)
                    {
                        result = NumericConstants.GetInt(1) != 0;
                        MessageBox.Show(EmbeddedStringTable.LookupString(43771));
                    }
                    if (codice.Length == NumericConstants.GetInt(23))
                    {
                        // CheckCode gets two empty strings, and a return of 0 counts as a match.
                        // The Sleep then blocks the calling thread for GetInt(332) milliseconds
                        // before result is set.
                        int num = Form1.CheckCode(codice, "", "");
                        Thread.Sleep(NumericConstants.GetInt(332));
                        if (num == 0)
                        {
                            result = NumericConstants.GetInt(2) != 0;
                        }
                        else
                        {
                            result = NumericConstants.GetInt(1) != 0;
                        }
                    }
                    // The empty-code check comes last in this branch, so its assignment overrides
                    // any earlier one.
                    if (codice.Length == 0)
                    {
                        result = NumericConstants.GetInt(2) != 0;
                    }
                }
            }
            else if (manufacturer == EmbeddedStringTable.LookupString(43748))
            {
                // A new coder replaces the codice_ixdalin field on every check. If it is null,
                // result keeps its default value.
                codice_ixdalin = IxdalinCoding.IxdalinCoding.CreateInstance(Form1.datiiniettore[iniettore].CodeType, Form1.datiiniettore[iniettore].K_Coefficient);
                bool flag = codice_ixdalin == null;
                if (flag)
                {
                    MessageBox.Show(EmbeddedStringTable.LookupString(43746));
                }
                else
                {
                    // ResetFields clears the coder before SetCode parses the upper-cased code. The
                    // returned EnteredCodeInfo is compared as an integer: values above GetInt(1)
                    // give one result, and all other values give the other.
                    codice_ixdalin.ResetFields();
                    IxdalinCoding.EnteredCodeInfo enteredCodeInfo = codice_ixdalin.SetCode(codice);
                    if ((int)enteredCodeInfo > NumericConstants.GetInt(1))
                    {
                        result = NumericConstants.GetInt(1) != 0;
                    }
                    else
                    {
                        result = NumericConstants.GetInt(2) != 0;
                    }
                }
            }
            else if (manufacturer == EmbeddedStringTable.LookupString(43712))
            {
                // VERIFICA_CODICE decides alone from the CodeType, the code and the
                // Calibration_Id, with no length test here.
                result = Form1.densocoding.VERIFICA_CODICE(Form1.datiiniettore[iniettore].CodeType, codice, Form1.datiiniettore[iniettore].Calibration_Id);
            }
            return result;
        }

        /// <summary>
        /// Sends one measured value to the Ixdalin field named by the current test's CodeField. An
        /// unmatched CodeField drops the value.
        /// </summary>
        private void SetIxdalinValue(float valore)
        {
            // Reads the CodeField of the test at INIETTORE_DA_TESTARE and TEST_DA_ESEGUIRE, so
            // both must point at the running test when a value arrives.
            string codeField = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodeField;
            // Matches are exact and case-sensitive, and each matched field overwrites whatever
            // value it held before.
            if(codeField == EmbeddedStringTable.LookupString(43710))
            {
                ixdalin_VL = valore;
            } else if(codeField == EmbeddedStringTable.LookupString(43705)) {
                ixdalin_VE = valore;
            } else if(codeField == EmbeddedStringTable.LookupString(43700)) {
                ixdalin_VE2 = valore;
            } else if(codeField == EmbeddedStringTable.LookupString(43696)) {
                ixdalin_LL = valore;
            } else if(codeField == EmbeddedStringTable.LookupString(43699)) {
                ixdalin_EM = valore;
            }
        }

        /// <summary>
        /// Builds a new code for iniettore from the stored ixdalin_* values. The steps are: create
        /// a coder from CodeType and K_Coefficient, load the old code from the injector's text box,
        /// turn each measurement into a field value, range-check it and write it, and store the
        /// result in NEW_IMA. Afterwards it sends telemetry, shows the code and updates the
        /// counters. If CreateInstance returns null, the SetCode call below throws.
        /// </summary>
        private void EncodeInjector(int iniettore)
        {
            this.codice_ixdalin = IxdalinCoding.IxdalinCoding.CreateInstance(Form1.datiiniettore[iniettore].CodeType, Form1.datiiniettore[iniettore].K_Coefficient);

			string text = "";
			// Uses the same offset mapping as SetNewCodeDigit. Each case copies its text box into
			// OLD_IMA, feeds that to the coder and takes a label's text as the mode tested below.
			// Any other offset leaves text empty and the coder without a code.
			switch (iniettore - NumericConstants.GetInt(2))
			{
				case 0:
					this.OLD_IMA[NumericConstants.GetInt(2)] = this.textBox1.Text;
					this.codice_ixdalin.SetCode(this.OLD_IMA[NumericConstants.GetInt(2)]);
					text = this.OldCodeLabel1.Text;
					break;
				case 1:
					this.OLD_IMA[NumericConstants.GetInt(6)] = this.textBox2.Text;
					this.codice_ixdalin.SetCode(this.OLD_IMA[NumericConstants.GetInt(6)]);
					text = this.OldCodeLabel2.Text;
					break;
				case 2:
					this.OLD_IMA[NumericConstants.GetInt(7)] = this.textBox3.Text;
					this.codice_ixdalin.SetCode(this.OLD_IMA[NumericConstants.GetInt(7)]);
					text = this.OldCodeLabel3.Text;
					break;
				case 3:
					this.OLD_IMA[NumericConstants.GetInt(8)] = this.textBox4.Text;
					this.codice_ixdalin.SetCode(this.OLD_IMA[NumericConstants.GetInt(8)]);
					text = this.OldCodeLabel4.Text;
					break;
				case 4:
					this.OLD_IMA[NumericConstants.GetInt(9)] = this.textBox5.Text;
					this.codice_ixdalin.SetCode(this.OLD_IMA[NumericConstants.GetInt(9)]);
					text = this.OldCodeLabel5.Text;
					break;
				case 5:
					this.OLD_IMA[NumericConstants.GetInt(10)] = this.textBox6.Text;
					this.codice_ixdalin.SetCode(this.OLD_IMA[NumericConstants.GetInt(10)]);
					text = this.label_tipo6.Text;
					break;
				default:
					break;
			}
            // The ixdalin_* fields are changed in place. They must be filled again through
            // SetIxdalinValue before each call, or a second call scales them a second time.
            float Quantization = (float)this.codice_ixdalin.Quantisation;
			// In this mode each measurement becomes a step count directly. For example, an
			// ixdalin_VL of 6 with a Quantisation of 2 becomes 3.
			if (text == EmbeddedStringTable.LookupString(43694))
			{
				this.ixdalin_VL /= Quantization;
				this.ixdalin_VE /= Quantization;
				this.ixdalin_LL /= Quantization;
				this.ixdalin_EM /= Quantization;
				this.ixdalin_VE2 /= Quantization;
			}
			// In this mode the old code's field values are read back, and each measurement is
			// turned into a distance from them.
			if (text == EmbeddedStringTable.LookupString(43691))
			{
				int tmpmin = NumericConstants.GetInt(1);
				int tmpem = NumericConstants.GetInt(1);
				int tmpql = NumericConstants.GetInt(1);
				int tmpve = NumericConstants.GetInt(1);
				int tmpve2 = NumericConstants.GetInt(1);
				// An exception from any GetData skips the remaining reads and is swallowed. Fields
				// not yet read keep their GetInt(1) default in the formulas below.
				try
				{
                    tmpmin = this.codice_ixdalin.GetData(EmbeddedStringTable.LookupString(43687));
                    tmpql = this.codice_ixdalin.GetData(EmbeddedStringTable.LookupString(43682));
                    tmpem = this.codice_ixdalin.GetData(EmbeddedStringTable.LookupString(43677));
                    tmpve = this.codice_ixdalin.GetData(EmbeddedStringTable.LookupString(43672));
                    tmpve2 = this.codice_ixdalin.GetData(EmbeddedStringTable.LookupString(43675));
				}
				catch
				{
				}
				// Stores the step count between the old code's value and the measurement. Example:
				// with tmpmin 10, ixdalin_VL 4 and Quantization 2, the result is (10 - 4) / 2 = 3.
				this.ixdalin_VL = ((float) tmpmin - this.ixdalin_VL) / Quantization;
				this.ixdalin_VE = ((float) tmpve - this.ixdalin_VE) / Quantization;
				this.ixdalin_LL = ((float) tmpql - this.ixdalin_LL) / Quantization;
				this.ixdalin_EM = ((float) tmpem - this.ixdalin_EM) / Quantization;
				this.ixdalin_VE2 = ((float) tmpve2 - this.ixdalin_VE2) / Quantization;
			}
            // An injector already flagged impossible gets a fixed table string instead of a code,
            // and none of the field checks run.
            if (this.CODING_IMPOSSIBLE[iniettore])
            {
                NEW_IMA[iniettore] = EmbeddedStringTable.LookupString(43671);
            }
			else
			{
				try
				{
					// The cast truncates each value before the check, so 3.9 is tested and stored
					// as 3. A field is written only when GetMinValue <= value <= GetMaxValue. A
					// value outside that range flags the injector impossible, but the remaining
					// fields are still tried.
					if (this.codice_ixdalin.GetMinValue(EmbeddedStringTable.LookupString(43687)) <= (int)this.ixdalin_VL && this.codice_ixdalin.GetMaxValue(EmbeddedStringTable.LookupString(43687)) >= (int)this.ixdalin_VL)
					{
                        this.codice_ixdalin.SetData(EmbeddedStringTable.LookupString(43687), (int)this.ixdalin_VL);
					}
					else
					{
						this.CODING_IMPOSSIBLE[iniettore] = NumericConstants.GetInt(2) != 0;
                        NEW_IMA[iniettore] = EmbeddedStringTable.LookupString(43671);
					}
					if (this.codice_ixdalin.GetMinValue(EmbeddedStringTable.LookupString(43677)) <= (int)this.ixdalin_EM && this.codice_ixdalin.GetMaxValue(EmbeddedStringTable.LookupString(43677)) >= (int)this.ixdalin_EM)
					{
                        this.codice_ixdalin.SetData(EmbeddedStringTable.LookupString(43677), (int)this.ixdalin_EM);
					}
					else
					{
                        this.CODING_IMPOSSIBLE[iniettore] = NumericConstants.GetInt(2) != 0;
                        NEW_IMA[iniettore] = EmbeddedStringTable.LookupString(43671);
					}
					if (this.codice_ixdalin.GetMinValue(EmbeddedStringTable.LookupString(43682)) <= (int)this.ixdalin_LL && this.codice_ixdalin.GetMaxValue(EmbeddedStringTable.LookupString(43682)) >= (int)this.ixdalin_LL)
					{
                        this.codice_ixdalin.SetData(EmbeddedStringTable.LookupString(43682), (int)this.ixdalin_LL);
					}
					else
					{
                        this.CODING_IMPOSSIBLE[iniettore] = NumericConstants.GetInt(2) != 0;
                        NEW_IMA[iniettore] = EmbeddedStringTable.LookupString(43671);
					}
					if (this.codice_ixdalin.GetMinValue(EmbeddedStringTable.LookupString(43672)) <= (int)this.ixdalin_VE && this.codice_ixdalin.GetMaxValue(EmbeddedStringTable.LookupString(43672)) >= (int)this.ixdalin_VE)
					{
                        this.codice_ixdalin.SetData(EmbeddedStringTable.LookupString(43672), (int)this.ixdalin_VE);
					}
					else
					{
                        this.CODING_IMPOSSIBLE[iniettore] = NumericConstants.GetInt(2) != 0;
                        NEW_IMA[iniettore] = EmbeddedStringTable.LookupString(43671);
					}
					if (this.codice_ixdalin.GetMinValue(EmbeddedStringTable.LookupString(43675)) <= (int)this.ixdalin_VE2 && this.codice_ixdalin.GetMaxValue(EmbeddedStringTable.LookupString(43675)) >= (int)this.ixdalin_VE2)
					{
                        this.codice_ixdalin.SetData(EmbeddedStringTable.LookupString(43675), (int)this.ixdalin_VE2);
					}
					else
					{
                        this.CODING_IMPOSSIBLE[iniettore] = NumericConstants.GetInt(2) != 0;
                        NEW_IMA[iniettore] = EmbeddedStringTable.LookupString(43671);
					}
				}
				catch (Exception)
				{
				}
				// If no range check failed, NEW_IMA takes the coder's rebuilt code. This also
				// happens when an exception cut the checks short, because the catch leaves
				// CODING_IMPOSSIBLE as it was.
				if (!this.CODING_IMPOSSIBLE[iniettore])
				{
                    NEW_IMA[iniettore] = this.codice_ixdalin.GetCode();
				}
			}
			int mma;
			// mma becomes the last telemetry argument and is chosen by MOSTRA_TEMPO_DI_APERTURA
			// for this injector.
			if (!this.MOSTRA_TEMPO_DI_APERTURA[iniettore])
			{
				mma = NumericConstants.GetInt(2);
			}
			else
			{
				mma = NumericConstants.GetInt(6);
			}
            
            // The telemetry record carries label_oldcode.Text as the old code and NEW_IMA as the
            // new one. It also carries Form1's LICENZA_DATA, LICENZA_MAC, SERIAL and version
            // fields, and the injector's Manufacturer and InjectorCode.
            Form1.Telemetria_Offline_Codifica(Form1.iID_TelemetriaInizio, Form1.iID_TestTestata[iniettore], label_oldcode.Text, NEW_IMA[iniettore], DateTime.Now, Form1.CURRENT_VER,
			EmbeddedStringTable.LookupString(43649), Form1.LICENZA_DATA, Form1.LICENZA_MAC, Form1.SERIAL, Form1.ParametersDate,
			Form1.datiiniettore[iniettore].Manufacturer, Form1.datiiniettore[iniettore].InjectorCode, NumericConstants.GetInt(2), iniettore, "", mma);
			
            // Shows the code first. CODIFICA_INJ is then set, and aggiorna_contatori_codifiche
            // updates the counters for this injector.
            SetNewCodeDigit(NEW_IMA[iniettore], iniettore);
            
			this.CODIFICA_INJ[iniettore] = NumericConstants.GetInt(1) != 0;
            
            Form1.common.aggiorna_contatori_codifiche(iniettore);
        }

        /// <summary>
        /// Builds a code for iniettore from the four CORREZIONE_TEST* fields through
        /// delphicoding.CODIFICA_DELPHI. It then shows the code and updates CODIFICA_INJ and the
        /// counters, as EncodeInjector does. The fields are changed in place, so a raised zero
        /// keeps its new value after the call.
        /// </summary>
        private void EncodeDelphiCorrection(int iniettore)
        {
            // Each correction that is exactly 0 is raised by GetInt(2) before encoding, and
            // nonzero values pass through unchanged. For example, corrections 0, 5, 0 and -3
            // become GetInt(2), 5, GetInt(2) and -3.
            if (CORREZIONE_TEST1 == 0)
            {
                CORREZIONE_TEST1 += NumericConstants.GetInt(2);
            }
            if (CORREZIONE_TEST2 == 0)
            {
                CORREZIONE_TEST2 += NumericConstants.GetInt(2);
            }
            if (CORREZIONE_TEST3 == 0)
            {
                CORREZIONE_TEST3 += NumericConstants.GetInt(2);
            }
            if (CORREZIONE_TEST4 == 0)
            {
                CORREZIONE_TEST4 += NumericConstants.GetInt(2);
            }
            // The code is computed even when CODING_IMPOSSIBLE is set. In that case the fixed
            // table string replaces it before display.
            string text = Form1.delphicoding.CODIFICA_DELPHI(iniettore, CORREZIONE_TEST1, CORREZIONE_TEST2, CORREZIONE_TEST3, CORREZIONE_TEST4);
            if (CODING_IMPOSSIBLE[iniettore])
            {
                text = EmbeddedStringTable.LookupString(43898);
            }
            SetNewCodeDigit(text, iniettore);
            CODIFICA_INJ[iniettore] = NumericConstants.GetInt(1) != 0;
            Form1.common.aggiorna_contatori_codifiche(iniettore);
		}

    }

}
