/*
 * Validates an injector's entered trim code for its manufacturer and builds the replacement code
 * after a test, through three encoding paths: Ixdalin fields, the four-value delphicoding encoder,
 * and the response-time encoder with up to eight stored corrections. All these paths share
 * per-slot state: the correzione table filled by StoreCorrectionForCode, the CODING_IMPOSSIBLE and
 * ILLEGAL_RT flags, and the NEW_IMA and OLD_IMA code strings, together with static data on Form1.
 * Each encoding path computes a code, replaces it with an error text when the slot is flagged, and
 * passes it to UpdateNewCodeLabels. It then clears CODIFICA_INJ for the slot and updates the
 * coding counters. The Ixdalin and response-time paths also log the old and new codes through
 * Telemetria_Offline_Codifica.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using DundasWinGauge;
using IxdalinCoding;

namespace RENNOZA
{
	public partial class InjectorTestForm2 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Stores CORREZIONE_ATTUALE in one column of the correzione row for INIETTORE_DA_TESTARE,
		/// chosen by the code text. For example, "B0" writes column 10 and sets PUNTI_DENSO to 10.
		/// A0 to A2 fill columns 1 to 3 without touching PUNTI_DENSO, and from A3 on PUNTI_DENSO is
		/// set to the same column number. Any text not listed falls to default and changes nothing.
		/// </summary>
		private void StoreCorrectionForCode(string NEW_COR)
		{
			switch(NEW_COR)
			{
				case "A0":
					correzione[INIETTORE_DA_TESTARE,1] = CORREZIONE_ATTUALE;
					break;
				case "A1":
					correzione[INIETTORE_DA_TESTARE,2] = CORREZIONE_ATTUALE;
					break;
				case "A2":
					correzione[INIETTORE_DA_TESTARE,3] = CORREZIONE_ATTUALE;
					break;
				case "A3":
					PUNTI_DENSO = 4;
					correzione[INIETTORE_DA_TESTARE,4] = CORREZIONE_ATTUALE;
					break;
				case "A4":
					PUNTI_DENSO = 5;
					correzione[INIETTORE_DA_TESTARE,5] = CORREZIONE_ATTUALE;
					break;
				case "A5" :
					PUNTI_DENSO = 6;
					correzione[INIETTORE_DA_TESTARE,6] = CORREZIONE_ATTUALE;
					break;
				case "A6" :
					PUNTI_DENSO = 7;
					correzione[INIETTORE_DA_TESTARE,7] = CORREZIONE_ATTUALE;
					break;
				case "A7" :
					PUNTI_DENSO = 8;
					correzione[INIETTORE_DA_TESTARE,8] = CORREZIONE_ATTUALE;
					break;
				case "A9":
					PUNTI_DENSO = 9;
					correzione[INIETTORE_DA_TESTARE,9] = CORREZIONE_ATTUALE;
					break;
				case "B0":
					PUNTI_DENSO = 10;
					correzione[INIETTORE_DA_TESTARE,10] = CORREZIONE_ATTUALE;
					break;
				case "D0":
					PUNTI_DENSO = 11;
					correzione[INIETTORE_DA_TESTARE,11] = CORREZIONE_ATTUALE;
					break;
				case "D1":
					PUNTI_DENSO = 12;
					correzione[INIETTORE_DA_TESTARE,12] = CORREZIONE_ATTUALE;
					break;
				case "D2":
					PUNTI_DENSO = 13;
					correzione[INIETTORE_DA_TESTARE,13] = CORREZIONE_ATTUALE;
					break;
				case "D3":
					PUNTI_DENSO = 14;
					correzione[INIETTORE_DA_TESTARE,14] = CORREZIONE_ATTUALE;
					break;
				case "D4":
					correzione[INIETTORE_DA_TESTARE,15] = CORREZIONE_ATTUALE;
					PUNTI_DENSO = 15;
					break;
				default:
					break;
			}
		}
		
        /// <summary>
        /// Upper-cases the text and stores it both in Form1.NEW_CODICE and in that slot's label. A
        /// slot number outside 1 to 5 skips the per-slot update, but label_newcode is still
        /// overwritten.
        /// </summary>
        private void UpdateNewCodeLabels(string TESTO_COR ,int QUALE_INIETTORE)
		{
			switch(QUALE_INIETTORE)
			{
				case 1:
					Form1.NEW_CODICE[1] = TESTO_COR.ToUpper();
					label_c1.Text = TESTO_COR.ToUpper();
					break;
				case 2:
					Form1.NEW_CODICE[2] = TESTO_COR.ToUpper();
					label_c2.Text = TESTO_COR.ToUpper();
					break;
				case 3:
					Form1.NEW_CODICE[3] = TESTO_COR.ToUpper();
					label_c3.Text = TESTO_COR.ToUpper();
					break;
				case 4:
					Form1.NEW_CODICE[4] = TESTO_COR.ToUpper();
					label_c4.Text = TESTO_COR.ToUpper();
					break;
				case 5:
					Form1.NEW_CODICE[5] = TESTO_COR.ToUpper();
					label_c5.Text = TESTO_COR.ToUpper();
					break;
			}
			label_newcode.Text = TESTO_COR.ToUpper();
		}



		/// <summary>
		/// Returns the ILLEGAL_CODE flag, which starts false and is set per manufacturer. A
		/// manufacturer not matched by the switch returns false without inspecting the code.
		/// </summary>
		public bool CONTROLLACODICE(string codice, int iniettore)
		{
			bool ILLEGAL_CODE=false;
			// The code is upper-cased before any length check, and this upper-case copy is what
			// reaches every decoder below.
			codice = codice.ToUpper();
			string V_END = Form1.datiiniettore[iniettore].Manufacturer;

			switch(V_END)
			{
                case "ValveTech":
                    {
                       	// Any 18-character code goes to delphicoding.CALCOLADATI whatever the
                       	// CodeType. Codes of other lengths are examined only when CodeType is
                       	// "C3I"; otherwise the result stays false.
                       	if(codice.Length == 18)
	   					{
							// Reset first, so that a false result leaves 0 and not the value from
							// an earlier check.
							Form1.common.TEMPO_RISPOSTA_ORIGINALE[iniettore] = 0;
			 				ILLEGAL_CODE = Form1.delphicoding.CALCOLADATI(codice,iniettore);
			 				
			 				if(ILLEGAL_CODE == true)
			 				{
			 					// On a true result the decoded AC value, truncated to int, becomes
			 					// the slot's original response time.
			 					Form1.common.TEMPO_RISPOSTA_ORIGINALE[iniettore] = (int)Form1.delphicoding.datic2i[iniettore].AC;

			 				}
		   				}
                    	else if (Form1.datiiniettore[iniettore].CodeType == "C3I")
                    	{
							// The message does not stop the check: a 23-character code still goes
							// to CheckCode below.
							if (!Form1.Conn_C3I.coder_connesso)
							{
								ILLEGAL_CODE = false;
								MessageBox.Show("connect the code writer and tighten the 12 pin connector.");
							}

							if (codice.Length == 23)
							{
								// CheckCode returning 0 gives true and any other value gives
								// false. The 200 ms sleep runs either way before the result is
								// used.
								int returnCode = Form1.CheckCode(codice, "", "");
								Thread.Sleep(200);
								if (returnCode == 0)
								{
									ILLEGAL_CODE = true;
								}
								else
								{
									ILLEGAL_CODE = false;
								}
							}

							// An empty code gives true. Under C3I, any length other than 0 or 23
							// keeps the false value set at the start.
							if (codice.Length == 0)
							{
								ILLEGAL_CODE = true;
							}
                    	}
                    }
					break;
				case "IXDALIN":
 					// A fresh instance is built from the slot's CodeType and K_Coefficient and
 					// kept in the codice_ixdalin field. If creation returns null, a message is
 					// shown and the result stays false.
 					codice_ixdalin = IxdalinCoding.IxdalinCoding.CreateInstance( Form1.datiiniettore[iniettore].CodeType, Form1.datiiniettore[iniettore].K_Coefficient);
					if( codice_ixdalin == null)
						MessageBox.Show("Can't create Ixdalin code box.");
					else
					{
						// ResetFields clears any earlier field values before SetCode parses the
						// new text.
						codice_ixdalin.ResetFields();
						EnteredCodeInfo ritorno_codice_somma_ixdalin = codice_ixdalin.SetCode(codice);
						// A SetCode result of zero or below sets true; any positive result sets
						// false.
						if(ritorno_codice_somma_ixdalin <= 0)
						{
							ILLEGAL_CODE = true ;
						}
						else 
						{
							ILLEGAL_CODE = false;
						}
					}
					break;

                case "DENSO":
					// For DENSO the whole decision is delegated to VERIFICA_CODICE, with the code
					// type, the code and the slot's Calibration_Id.
					ILLEGAL_CODE = Form1.densocoding.VERIFICA_CODICE(Form1.datiiniettore[iniettore].CodeType, codice, Form1.datiiniettore[iniettore].Calibration_Id);
					break;

			}
			return ILLEGAL_CODE;
		}



        /// <summary>
        /// Codes a Ixdalin injector: re-reads its trim code from the text box, turns the measured
        /// values into field values, writes a new code, logs it and updates the counters.
        /// CreateInstance is called again here, so field values from CONTROLLACODICE do not carry
        /// over.
        /// </summary>
        private void ProcessInjectorCoding(int iniettore)
        {
            codice_ixdalin = IxdalinCoding.IxdalinCoding.CreateInstance( Form1.datiiniettore[iniettore].CodeType, Form1.datiiniettore[iniettore].K_Coefficient);
            
            //leggiamo i dati da editare nella lineedit...
            switch(iniettore)
            {
                case 1:
                    // Copies the slot's text box into OLD_IMA. For a slot outside 1 to 5, OLD_IMA
                    // is left as it was and the next switch calls no SetCode.
                    OLD_IMA[1] = textBox1.Text;
                    break;
                case 2:
                    OLD_IMA[2] = textBox2.Text;
                    break;
                case 3:
                    OLD_IMA[3] = textBox3.Text;
                    break;
                case 4:
                    OLD_IMA[4] = textBox4.Text;
                    break;
                case 5:
                    OLD_IMA[5] = textBox5.Text;
                    break;
            }

            string testo_scala = "";
            // SetCode loads the old code into the fresh instance, so the fields not overwritten
            // below keep their old values. The returned EnteredCodeInfo values are not checked.
            // The mode text comes from a per-slot label: slot 2 reads codeLabel6 and slot 5 reads
            // statusLabel.
            switch(iniettore)
            {
                case 1:
                    EnteredCodeInfo ritorno_codice_testata= codice_ixdalin.SetCode(OLD_IMA[1]);
                    testo_scala = codeLabel1.Text;
                    break;
                case 2:
                    EnteredCodeInfo ritorno_codice_esimo1 = codice_ixdalin.SetCode(OLD_IMA[2]);
                    testo_scala = codeLabel6.Text;
                    break;
                case 3:
                    EnteredCodeInfo ritorno_codice_esimo2 = codice_ixdalin.SetCode(OLD_IMA[3]);
                    testo_scala = codeLabel5.Text;
                    break;
                case 4:
                    EnteredCodeInfo ritorno_codice_esimo3 = codice_ixdalin.SetCode(OLD_IMA[4]);
                    testo_scala = codeLabel4.Text;
                    break;
                case 5:
                    EnteredCodeInfo ritorno_codice_esimo4 = codice_ixdalin.SetCode(OLD_IMA[5]);
                    testo_scala = statusLabel.Text;
                    break;
            }

            // The quantisation step is the divisor in both SCALA and DELTA mode. When the mode
            // text matches neither, the measured values are used unscaled.
            float skala = Convert.ToSingle(codice_ixdalin.Quantisation);


            if(testo_scala == "SCALA")
            {
                // SCALA mode turns measured values into code steps. Example: ixdalin_VL 12.0 with
                // Quantisation 0.5 gives 24.
                ixdalin_VL /= skala;
                ixdalin_VE /= skala;
                ixdalin_LL /= skala;
                ixdalin_EM /= skala;
                ixdalin_VE2 /= skala;
            }
            // DELTA mode turns the gap between the old code's field value and the measured value
            // into steps. Example: GetData("VL") 30, ixdalin_VL 12 and Quantisation 0.5 give (30 -
            // 12) / 0.5 = 36. If a GetData call throws, the catch leaves that field and every
            // later one at 0.
            if(testo_scala == "DELTA")
            {
                int curr_val_ixdalin_VL = 0, curr_val_ixdalin_EM=0, curr_val_ixdalin_LL=0, curr_val_ixdalin_VE=0, curr_val_ixdalin_VE2=0;
                try
                {
                curr_val_ixdalin_VL = codice_ixdalin.GetData("VL");
                curr_val_ixdalin_LL = codice_ixdalin.GetData("LL");
                curr_val_ixdalin_EM = codice_ixdalin.GetData("EM");
                curr_val_ixdalin_VE = codice_ixdalin.GetData("VE");
                curr_val_ixdalin_VE2 = codice_ixdalin.GetData("VE2");
                }
                catch{}
                ixdalin_VL = (curr_val_ixdalin_VL-ixdalin_VL)/skala;
                ixdalin_VE = (curr_val_ixdalin_VE-ixdalin_VE)/skala;
                ixdalin_LL = (curr_val_ixdalin_LL-ixdalin_LL)/skala;
                ixdalin_EM = (curr_val_ixdalin_EM-ixdalin_EM)/skala;
                ixdalin_VE2 = (curr_val_ixdalin_VE2-ixdalin_VE2)/skala;
            }
            // A slot already flagged, for example by ApplyResponseTimeCorrection or an earlier
            // run, gets "INVALID CODE" without any field being written.
            if(CODING_IMPOSSIBLE[iniettore]==true)
            {
                NEW_IMA[iniettore] = "INVALID CODE";
            }
            else
            {
                try
                {
                    // Each value is truncated toward zero by the int cast and written only if it
                    // lies within the field's GetMinValue to GetMaxValue range. A failure flags
                    // the slot, but the remaining fields are still checked and written. Example:
                    // VL 36 against a maximum of 31 gives "INVALID CODE".
                    if(codice_ixdalin.GetMinValue("VL") <= (int)ixdalin_VL && codice_ixdalin.GetMaxValue("VL") >= (int)ixdalin_VL)
                        codice_ixdalin.SetData("VL", (int)ixdalin_VL);
                    else
                    {

                        CODING_IMPOSSIBLE[iniettore] = true;
                        NEW_IMA[iniettore] = "INVALID CODE";
                    }
                    if(codice_ixdalin.GetMinValue("EM") <= (int)ixdalin_EM &&  codice_ixdalin.GetMaxValue("EM") >= (int)ixdalin_EM)
                        codice_ixdalin.SetData("EM", (int)ixdalin_EM);
                    else 
                    {
                        CODING_IMPOSSIBLE[iniettore] = true;
                        NEW_IMA[iniettore] = "INVALID CODE";
                    }
                    if(codice_ixdalin.GetMinValue("LL") <= (int)ixdalin_LL &&  codice_ixdalin.GetMaxValue("LL") >= (int)ixdalin_LL)
                        codice_ixdalin.SetData("LL", (int)ixdalin_LL);
                    else 
                    {
                        CODING_IMPOSSIBLE[iniettore] = true;
                        NEW_IMA[iniettore] = "INVALID CODE";
                    }
                    if(codice_ixdalin.GetMinValue("VE") <= (int)ixdalin_VE && codice_ixdalin.GetMaxValue("VE") >= (int)ixdalin_VE)
                        codice_ixdalin.SetData("VE", (int)ixdalin_VE);
                    else 
                    {
                        CODING_IMPOSSIBLE[iniettore] = true;
                        NEW_IMA[iniettore] = "INVALID CODE";
                    }
                    if(codice_ixdalin.GetMinValue("VE2") <= (int)ixdalin_VE2 && codice_ixdalin.GetMaxValue("VE2") >= (int)ixdalin_VE2)
                        codice_ixdalin.SetData("VE2", (int)ixdalin_VE2);
                    else 
                    {
                        CODING_IMPOSSIBLE[iniettore] = true;
                        NEW_IMA[iniettore] = "INVALID CODE";
                    }
                }
                catch(Exception )
                {
                }
                // GetCode runs only when every range check passed. If an exception jumped to the
                // empty catch before any check failed, the flag is still false, so GetCode builds
                // the code from the fields set so far.
                if(CODING_IMPOSSIBLE[iniettore]==false)
                    NEW_IMA[iniettore] = codice_ixdalin.GetCode();
            }

						// The sub-injector number logged is 1 when MOSTRA_TEMPO_DI_APERTURA is
						// false for the slot, otherwise 2.
						int __sub_injector;
						if(MOSTRA_TEMPO_DI_APERTURA[iniettore] == false)
							__sub_injector = 1;
						else
							__sub_injector = 2;
						
						
	                    // Logs the coding with the old code taken from label_oldcode, the new code
	                    // or error text, the status "FINITO", the licence and version data, and
	                    // the slot number.
	                    Form1.Telemetria_Offline_Codifica(Form1.iID_TelemetriaInizio,
	                                                      Form1.iID_TestTestata[iniettore],
	                                                      label_oldcode.Text,
	                                                      NEW_IMA[iniettore],
	                                                      DateTime.Now,
	                                                      Form1.CURRENT_VER,
	                                                      "FINITO",
	                                                      Form1.LICENZA_DATA,
	                                                      Form1.LICENZA_MAC,
	                                                      Form1.SERIAL,
	                                                      Form1.ParametersDate,
	                                                      Form1.datiiniettore[iniettore].Manufacturer,
	                                                      Form1.datiiniettore[iniettore].InjectorCode,
	                                                      1,
	                                                      iniettore,
	                                                      "",
	                                                      __sub_injector);
	        // In the Ixdalin path the coding is logged before the labels are updated.
	        UpdateNewCodeLabels(NEW_IMA[iniettore],iniettore);

	        // Clearing CODIFICA_INJ marks the slot as coded; the counters are updated only after
	        // this.
	        CODIFICA_INJ[iniettore] = false;

	        Form1.common.aggiorna_contatori_codifiche(iniettore);
        }

		private void ProcessDelphiCoding(int iniettore)
		{
			// Any of the four correction fields that is 0 is raised to 1 before encoding. Example:
			// CORREZIONE_TEST1 0 becomes 1, while 5 stays 5. The fields themselves change, so the
			// bump persists after the call; cor0 and cor1 hold the values from before.
			int cor0 = CORREZIONE_TEST1;
			if(cor0 == 0)
			{
				CORREZIONE_TEST1 += 1;
			}

			int cor1 = CORREZIONE_TEST2;
			if(cor1 == 0)
			{
				CORREZIONE_TEST2 += 1;
			}

			if(CORREZIONE_TEST3 == 0)
			{
				CORREZIONE_TEST3 += 1;
			}

			if(CORREZIONE_TEST4 == 0)
			{
				CORREZIONE_TEST4 += 1;
			}

			// The code is always computed, but a flagged slot has it replaced by "INVALID CODE"
			// before display.
			string NEW_CODE = Form1.delphicoding.CODIFICA_DELPHI(iniettore, CORREZIONE_TEST1, CORREZIONE_TEST2, CORREZIONE_TEST3, CORREZIONE_TEST4);

            if(CODING_IMPOSSIBLE[iniettore]==true)
            {
                NEW_CODE = "INVALID CODE";
            }

            UpdateNewCodeLabels(NEW_CODE,iniettore);

			CODIFICA_INJ[iniettore] = false;

			Form1.common.aggiorna_contatori_codifiche(iniettore);
		}



		/// <summary>
		/// Clamps the measured response time, shows it as a signed value on the tested slot's label
		/// and bar, and encodes it with correction columns 1 to 8.
		/// </summary>
		private void ApplyResponseTimeCorrection(int iniettore , int temporisposta)
		{
			int idx;
			string NEW_CODE;
			// Zero corrections in columns 1 to 8 become 1. Columns 9 and above, which
			// StoreCorrectionForCode can also fill, are neither bumped nor passed to CODIFICA_C2I.
			for(idx = 1; idx < 9; idx+=1)
			{
				if(correzione[iniettore,idx] == 0)
					correzione[iniettore,idx] += 1;
			}
			// Without the response-time sensor the time is forced to 0, which then goes through
			// the same clamp below.
			if(Form1.SENSORE_TEMPO_RISPOSTA_INSTALLATO == false)
			{
				temporisposta = 0;
			}
			
			// ILLEGAL_RT is reset on each call, but CODING_IMPOSSIBLE is only ever set here, so a
			// flag from earlier stays.
			ILLEGAL_RT[iniettore] = false;
				// A time below c3i_tim_negativo or above c3i_tim_positivo is clamped to that limit
				// and flags the slot in both arrays. The encoder then receives the clamped value.
				if(temporisposta < Form1.common.c3i_tim_negativo)
				{
					temporisposta = (int)Form1.common.c3i_tim_negativo;
					CODING_IMPOSSIBLE[iniettore] = true;
					ILLEGAL_RT[iniettore] = true;
				}
				if(temporisposta > Form1.common.c3i_tim_positivo)
				{
					temporisposta = (int)Form1.common.c3i_tim_positivo;
					CODING_IMPOSSIBLE[iniettore] = true;
					ILLEGAL_RT[iniettore] = true;
				}
				// The percentage scales the clamped time by a constant and a NumericConstants
				// value. Convert.ToInt16 rounds the float result to the nearest integer, ties to
				// even, and throws OverflowException outside the Int16 range.
				Form1.common.TEMPO_RISPOSTA_PERCENTUALE[iniettore] = Convert.ToInt16(0x36*temporisposta/NumericConstants.GetFloat(20));
 				int quale_iniettore = INIETTORE_DA_TESTARE;
				// The display follows INIETTORE_DA_TESTARE rather than the iniettore argument, and
				// reads that slot's stored percentage. Positive values show with a plus sign,
				// negative ones as "R = - " plus the absolute value, and zero as "R = 0".
				switch(quale_iniettore)
				{
					case 1 :
						if(Form1.common.TEMPO_RISPOSTA_PERCENTUALE[1] > 0)
							label_p1.Text = "R = + " + Form1.common.TEMPO_RISPOSTA_PERCENTUALE[1].ToString();
						else if(Form1.common.TEMPO_RISPOSTA_PERCENTUALE[1] < 0)
							label_p1.Text = "R = - " + (Math.Abs(Form1.common.TEMPO_RISPOSTA_PERCENTUALE[1])).ToString();
						else
							label_p1.Text = "R = 0";
						responseBar1.Value = Form1.common.TEMPO_RISPOSTA_PERCENTUALE[1];
						break;
					case 2 :
						if(Form1.common.TEMPO_RISPOSTA_PERCENTUALE[2] > 0)
							label_p2.Text = "R = +" + Form1.common.TEMPO_RISPOSTA_PERCENTUALE[2].ToString();
						else if(Form1.common.TEMPO_RISPOSTA_PERCENTUALE[2] < 0)
							label_p2.Text = "R = - " + (Math.Abs(Form1.common.TEMPO_RISPOSTA_PERCENTUALE[2])).ToString();
						else
							label_p2.Text = "R = 0";
						responseBar2.Value = Form1.common.TEMPO_RISPOSTA_PERCENTUALE[2];
						break;
					case 3 :
						if(Form1.common.TEMPO_RISPOSTA_PERCENTUALE[3] > 0 )
							label_p3.Text = "R = +" + Form1.common.TEMPO_RISPOSTA_PERCENTUALE[3].ToString();
						else if(Form1.common.TEMPO_RISPOSTA_PERCENTUALE[3] < 0)
							label_p3.Text = "R = - " + (Math.Abs(Form1.common.TEMPO_RISPOSTA_PERCENTUALE[3])).ToString();
						else
							label_p3.Text = "R = 0";
						responseBar3.Value = Form1.common.TEMPO_RISPOSTA_PERCENTUALE[3];
						break;
					case 4 :
						if(Form1.common.TEMPO_RISPOSTA_PERCENTUALE[4] > 0)
							label_p4.Text = "R = +" + Form1.common.TEMPO_RISPOSTA_PERCENTUALE[4].ToString();
						else if(Form1.common.TEMPO_RISPOSTA_PERCENTUALE[4] < 0)
							label_p4.Text = "R = - " + (Math.Abs(Form1.common.TEMPO_RISPOSTA_PERCENTUALE[4])).ToString();
						else
							label_p4.Text = "R = 0";
						responseBar4.Value = Form1.common.TEMPO_RISPOSTA_PERCENTUALE[4];
						break;
					case 5 :
						if(Form1.common.TEMPO_RISPOSTA_PERCENTUALE[5] > 0)
							label_p5.Text = "R = +" + Form1.common.TEMPO_RISPOSTA_PERCENTUALE[5].ToString();
						else if(Form1.common.TEMPO_RISPOSTA_PERCENTUALE[5] < 0)
							label_p5.Text = "R = - " + (Math.Abs(Form1.common.TEMPO_RISPOSTA_PERCENTUALE[5])).ToString();
						else
							label_p5.Text = "R = 0";
						responseBar5.Value = Form1.common.TEMPO_RISPOSTA_PERCENTUALE[5];
						break;
				}

				// When the slot's text box holds fewer than 18 characters, the decoded old-code
				// values in datic2i are set to NaN and M is taken from the injector's CheckSum_M
				// before encoding.
				switch(iniettore)
				{
					case 1 :
						if(textBox1.Text.Length < 18)
						{
							Form1.delphicoding.datic2i[iniettore].AC		= float.NaN;
							Form1.delphicoding.datic2i[iniettore].M			= Form1.datiiniettore[iniettore].CheckSum_M;
							Form1.delphicoding.datic2i[iniettore].OFF1		= float.NaN;
							Form1.delphicoding.datic2i[iniettore].OFF2		= float.NaN;
							Form1.delphicoding.datic2i[iniettore].OFF3		= float.NaN;
							Form1.delphicoding.datic2i[iniettore].OFF4		= float.NaN;
							Form1.delphicoding.datic2i[iniettore].OFF5		= float.NaN;
							Form1.delphicoding.datic2i[iniettore].OFF6		= float.NaN;
							Form1.delphicoding.datic2i[iniettore].OFF7		= float.NaN;
							Form1.delphicoding.datic2i[iniettore].OFF8		= float.NaN;
						}
						break;
					case 2 :
						if(textBox2.Text.Length < 18)
						{
							Form1.delphicoding.datic2i[iniettore].AC		= float.NaN;
							Form1.delphicoding.datic2i[iniettore].M			= Form1.datiiniettore[iniettore].CheckSum_M;
							Form1.delphicoding.datic2i[iniettore].OFF1		= float.NaN;
							Form1.delphicoding.datic2i[iniettore].OFF2		= float.NaN;
							Form1.delphicoding.datic2i[iniettore].OFF3		= float.NaN;
							Form1.delphicoding.datic2i[iniettore].OFF4		= float.NaN;
							Form1.delphicoding.datic2i[iniettore].OFF5		= float.NaN;
							Form1.delphicoding.datic2i[iniettore].OFF6		= float.NaN;
							Form1.delphicoding.datic2i[iniettore].OFF7		= float.NaN;
							Form1.delphicoding.datic2i[iniettore].OFF8		= float.NaN;
						}
						break;
					case 3 :
						if(textBox3.Text.Length < 18)
						{
							Form1.delphicoding.datic2i[iniettore].AC		= float.NaN;
							Form1.delphicoding.datic2i[iniettore].M			= Form1.datiiniettore[iniettore].CheckSum_M;
							Form1.delphicoding.datic2i[iniettore].OFF1		= float.NaN;
							Form1.delphicoding.datic2i[iniettore].OFF2		= float.NaN;
							Form1.delphicoding.datic2i[iniettore].OFF3		= float.NaN;
							Form1.delphicoding.datic2i[iniettore].OFF4		= float.NaN;
							Form1.delphicoding.datic2i[iniettore].OFF5		= float.NaN;
							Form1.delphicoding.datic2i[iniettore].OFF6		= float.NaN;
							Form1.delphicoding.datic2i[iniettore].OFF7		= float.NaN;
							Form1.delphicoding.datic2i[iniettore].OFF8		= float.NaN;
						}
						break;
					case 4 :
						if(textBox4.Text.Length < 18)
						{
							Form1.delphicoding.datic2i[iniettore].AC		= float.NaN;
							Form1.delphicoding.datic2i[iniettore].M			= Form1.datiiniettore[iniettore].CheckSum_M;
							Form1.delphicoding.datic2i[iniettore].OFF1		= float.NaN;
							Form1.delphicoding.datic2i[iniettore].OFF2		= float.NaN;
							Form1.delphicoding.datic2i[iniettore].OFF3		= float.NaN;
							Form1.delphicoding.datic2i[iniettore].OFF4		= float.NaN;
							Form1.delphicoding.datic2i[iniettore].OFF5		= float.NaN;
							Form1.delphicoding.datic2i[iniettore].OFF6		= float.NaN;
							Form1.delphicoding.datic2i[iniettore].OFF7		= float.NaN;
							Form1.delphicoding.datic2i[iniettore].OFF8		= float.NaN;
						}
						break;
					case 5 :
						if(textBox5.Text.Length < 18)
						{
							Form1.delphicoding.datic2i[iniettore].AC		= float.NaN;
							Form1.delphicoding.datic2i[iniettore].M			= Form1.datiiniettore[iniettore].CheckSum_M;
							Form1.delphicoding.datic2i[iniettore].OFF1		= float.NaN;
							Form1.delphicoding.datic2i[iniettore].OFF2		= float.NaN;
							Form1.delphicoding.datic2i[iniettore].OFF3		= float.NaN;
							Form1.delphicoding.datic2i[iniettore].OFF4		= float.NaN;
							Form1.delphicoding.datic2i[iniettore].OFF5		= float.NaN;
							Form1.delphicoding.datic2i[iniettore].OFF6		= float.NaN;
							Form1.delphicoding.datic2i[iniettore].OFF7		= float.NaN;
							Form1.delphicoding.datic2i[iniettore].OFF8		= float.NaN;
						}
						break;
				}

				// Encodes from the clamped time and the eight correction columns of this slot's
				// row.
				NEW_CODE = Form1.delphicoding.CODIFICA_C2I(	iniettore, 
															temporisposta, 
															correzione[iniettore,1],
                                                            correzione[iniettore,2],
                                                            correzione[iniettore,3],
                                                            correzione[iniettore,4],
                                                            correzione[iniettore,5],
                                                            correzione[iniettore,6],
                                                            correzione[iniettore,7],
															correzione[iniettore,8]);

                // When the time was clamped, "ILLEGAL R TIME" overrides "INVALID CODE". A slot
                // flagged only by earlier steps shows "INVALID CODE".
                if(CODING_IMPOSSIBLE[iniettore]==true)
                {
                    NEW_CODE = "INVALID CODE";
                    if(ILLEGAL_RT[iniettore]==true)
                        NEW_CODE = "ILLEGAL R TIME";
                }

			// Here the labels are updated before the coding is logged, the reverse of the Ixdalin
			// path.
			UpdateNewCodeLabels(NEW_CODE,iniettore);

			CODIFICA_INJ[iniettore] = false;

						// Here the sub-injector number comes from estensione_parametro: "SINGOLO"
						// gives 1 and anything else gives 2.
						int __sub_injector;
						if(Form1.datiiniettore[iniettore].estensione_parametro == "SINGOLO")
							__sub_injector = 1;
						else
							__sub_injector = 2;
						
						
	                    Form1.Telemetria_Offline_Codifica(Form1.iID_TelemetriaInizio,
	                                                      Form1.iID_TestTestata[iniettore],
	                                                      label_oldcode.Text,
	                                                      NEW_CODE,
	                                                      DateTime.Now,
	                                                      Form1.CURRENT_VER,
	                                                      "FINITO",
	                                                      Form1.LICENZA_DATA,
	                                                      Form1.LICENZA_MAC,
	                                                      Form1.SERIAL,
	                                                      Form1.ParametersDate,
	                                                      Form1.datiiniettore[iniettore].Manufacturer,
	                                                      Form1.datiiniettore[iniettore].InjectorCode,
	                                                      1,
	                                                      iniettore,
	                                                      "",
	                                                      __sub_injector);

			// The counters are updated after the log call, the same order as in the Ixdalin path.
			Form1.common.aggiorna_contatori_codifiche(iniettore);

		}
	}
}
