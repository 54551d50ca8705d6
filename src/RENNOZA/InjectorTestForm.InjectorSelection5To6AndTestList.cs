/*
 * Prepares injector positions 5 and 6 on the test form, keeps the per-position check lists of
 * tests, turns the checked tests into the results grid and starts a run from that grid. The setup
 * handlers first gate on run state, the slot 0 injector data and licence checks. They then copy
 * data into the position's slot through Form1.common and fill the position's check list from the
 * Form1.datitest rows of that slot. BuildTestList reads the six check lists in position order, and
 * StartTest takes its first injector from the grid's first row. Most of the shared state sits on
 * Form1 and is read and written by every method here.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RENNOZA
{
	public partial class InjectorTestForm : Form
	{
		/// <summary>
		/// Does nothing while a test runs, when slot 0 has a HighVoltage of -1, or when
		/// InjectorList holds fewer than two characters. Every check before the UI update reads
		/// slot 0; the coding-button check at the end reads slot 5.
		/// </summary>
		private void SetupInjector5(object sender, EventArgs e)
		{
			if (Form1.TESTINCORSO == false)
			{
				if ((Form1.datiiniettore[0].HighVoltage != -1))
				{
					int lunghezza;
					lunghezza = InjectorList.Text.Length;
					// When the text is too short, setup is skipped but TEMPO_RISPOSTA_ORIGINALE[5]
					// is still zeroed at the end.
					if ((lunghezza > 1))
					{
						// Reset on every selection, so an earlier "NOTOK" clears unless this
						// injector fails the QR check too. The failure only shows a message and
						// does not return. StartTest is what refuses to run while the value is
						// "NOTOK".
						TEST_AUTOMATICI_DENSO = "NO";
						if ((Form1.datiiniettore[0].Manufacturer.ToUpper() == "FOMSA" && Form1.datiiniettore[0].QR_SubscriptionNeeded == "Y" && Form1.LICENZA_QR < Form1.Realdatetime))
						{
							TEST_AUTOMATICI_DENSO = "NOTOK";
							MessageBox.Show("TEST DENSO NOT PERMITTED");
						}

						// With the extended licence expired, an injector that is not in Form1's
						// list ends the handler before anything changes. An injector that is in
						// the list sets procedi to true, and nothing here sets it back to false.
						if (Form1.LICENZAEXT_SCADUTA == true)
						{
							if (Form1.IsInjectorInList(InjectorList.Text) == true)
							{
								Form1.formlimit.procedi = true;
							}
							else
							{
								MessageBox.Show("TOO MANY REQUESTS!\nPLEASE RESTART TALDAVO AFTER SOME MINUTES!", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
								return;
							}
						}

						// A MaxRequiredPressure above 11000000 returns before slot 5 is touched,
						// leaving TEST_AUTOMATICI_DENSO as the QR check set it.
						if ((Form1.datiiniettore[0].MaxRequiredPressure > 11000000))
						{
							MessageBox.Show("SOFTWARE NOT AVAILABLE FOR PUMP SELECTED!");
							return;
						}

						// Because the block above either sets procedi or returns, this test passes
						// whenever execution reaches it.
						if (!(Form1.LICENZAEXT_SCADUTA == true && Form1.formlimit.procedi == false))
						{
							label_inj5.Text = BrandCombo.Text + " - INJ." + InjectorList.Text;
							SummaryLabel5.Text = label_inj5.Text;
							textBox5.Text = "";
							textBox5.BackColor = System.Drawing.Color.White;
							// A "plc" extension hides the opening time and, for FOMSA or DENSO,
							// greys out the old-code box. Other plc makers leave textBox5.Enabled
							// as an earlier selection left it.
							if ((estensione == "plc"))
							{
								OldCodeLabel5.Text = "FLOW TEST";
								MOSTRA_TEMPO_DI_APERTURA[5] = false;
								if ((Form1.datiiniettore[0].Manufacturer.ToUpper() == "FOMSA" || Form1.datiiniettore[0].Manufacturer.ToUpper() == "DENSO"))
								{
									textBox5.Enabled = false;
									textBox5.BackColor = System.Drawing.Color.Gray;
								}
							}
							// A "prq" extension re-enables the box, undoing a grey disable left by
							// an earlier plc selection. Any other extension leaves the label text
							// unchanged.
							if ((estensione == "prq"))
							{
								OldCodeLabel5.Text = "LEAKAGE 1.2 MPa";
								MOSTRA_TEMPO_DI_APERTURA[5] = true;
								textBox5.Enabled = true;
							}
							Form1.datiiniettore[0].CODICE = "";
							Form1.datiiniettore[0].OLD_CODICE = "";
							// Marks position 5 as fitted and disables its coding button until the
							// manufacturer check at the end.
							INIETTORE_INSTALLATO[5] = true;
							button_codifica5.Enabled = false;
							button_codifica5.BackgroundImage = null;
							// These run before the loops below, which read datitest[5, j]. Keep
							// this order.
							Form1.common.copiastruttura(5);
							Form1.common.copiadatitest(5);
							label_newcode.Text = "";
							label_oldcode.Text = "";

							// The first item is the fixed "LIST SELECTION" entry, checked by
							// default. ToggleCodingList5 recognises it by this exact text.
							CodingList5.Items.Clear();
							CodingList5.Items.Add("LIST SELECTION");
							CodingList5.SetItemChecked(0, true);

							// The outer loop walks da_cercare indices 0 to FASE_TEST-1, so entries
							// follow da_cercare order, not row order, and row 0 is never read.
							// Example: with da_cercare[0]="A" and da_cercare[1]="B", rows holding
							// B then A list A before B. A row needs both NominalFlow and
							// DirectNominalFlow other than -1. A name found in two rows is added
							// twice.
							for (int i = 0; i < FASE_TEST; i++)
							{
								for (int j = 1; j < Form1.NMAXSOLUZIONIXFORMA; j++)
								{
									if ((Form1.datitest[5, j].Name.Length > 0) && Form1.datitest[5, j].Name == da_cercare[i] && (Form1.datitest[5, j].NominalFlow != -1) && (Form1.datitest[5, j].DirectNominalFlow != -1))
									{
										CodingList5.Items.Add(Form1.datitest[5, j].Name);
									}
								}
							}

							int iniziomulti;

							iniziomulti = 0;

							// Second pass: it adds rows whose name matches none of da_cercare[1]
							// to [7], whose SettedPressure is above zero and whose name starts
							// with "PRESS" or "BARIm". da_cercare[0] is not excluded here.
							for (int i = 1; i < Form1.NMAXSOLUZIONIXFORMA; i++)
							{
								if ((Form1.datitest[5, i].Name.Length > 0) && Form1.datitest[5, i].Name != da_cercare[1] && Form1.datitest[5, i].Name != da_cercare[5] && Form1.datitest[5, i].Name != da_cercare[6] && Form1.datitest[5, i].Name != da_cercare[7] && Form1.datitest[5, i].Name != da_cercare[2] && Form1.datitest[5, i].Name != da_cercare[3] && Form1.datitest[5, i].Name != da_cercare[4] && Form1.datitest[5, i].SettedPressure > 0)
								{
									// Substring(0, 5) throws ArgumentOutOfRangeException for a
									// name under five characters that passed the checks above.
									if (Form1.datitest[5, i].Name.Substring(0, 5) == "PRESS" || Form1.datitest[5, i].Name.Substring(0, 5) == "BARIm")
									{
										iniziomulti = iniziomulti + 1;
										CodingList5.Items.Add(Form1.datitest[5, i].Name);
									}
								}
							}

							button_codifica5.BackgroundImage = null;
							CODIFICA_INJ[5] = false;
							// Clears the single report for position 5 after its coding flag is
							// reset.
							Form1.common.cancella_report_singolo(5);
							// The coding button is enabled only for IXDALIN or FOMSA here. This
							// reads slot 5, not slot 0 as the checks above do.
							if ((Form1.datiiniettore[5].Manufacturer.ToUpper() == "IXDALIN"))
							{
								button_codifica5.Enabled = true;
							}
							if ((Form1.datiiniettore[5].Manufacturer.ToUpper() == "FOMSA"))
							{
								button_codifica5.Enabled = true;
							}
						}
					}
					// Runs on every path that gets past the HighVoltage check, except the early
					// returns above.
					Form1.common.TEMPO_RISPOSTA_ORIGINALE[5] = 0;
				}
			}
		}

		/// <summary>
		/// Same sequence as SetupInjector5, for position 6: label_tipo6, CodingList6, textBox6 and
		/// slot 6 of every array. The final check enables coding for PIEZO or FOMSA read from slot
		/// 6.
		/// </summary>
		private void SetupInjector6(object sender, EventArgs e)
		{
			if (Form1.TESTINCORSO == false)
			{
				if ((Form1.datiiniettore[0].HighVoltage != -1))
				{
					int lunghezza;
					lunghezza = InjectorList.Text.Length;
					if ((lunghezza > 1))
					{
						TEST_AUTOMATICI_DENSO = "NO";
						if ((Form1.datiiniettore[0].Manufacturer.ToUpper() == "FOMSA" && Form1.datiiniettore[0].QR_SubscriptionNeeded == "Y" && Form1.LICENZA_QR < Form1.Realdatetime))
						{
							TEST_AUTOMATICI_DENSO = "NOTOK";
							MessageBox.Show("NO DENSO TEST PERMITTED");
						}

						if (Form1.LICENZAEXT_SCADUTA == true)
						{
							if (Form1.IsInjectorInList(InjectorList.Text) == true)
							{
								Form1.formlimit.procedi = true;
							}
							else
							{
								MessageBox.Show("TOO MANY REQUESTS!\nPLEASE RESTART TALDAVO AFTER SOME MINUTES!", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
								return;
							}
						}

						if ((Form1.datiiniettore[0].MaxRequiredPressure > 11000000))
						{
							MessageBox.Show("SOFTWARE NOT AVAILABLE FOR PUMP SELECTED!");
							return;
						}

						if (!(Form1.LICENZAEXT_SCADUTA == true && Form1.formlimit.procedi == false))
						{
							label_inj6.Text = BrandCombo.Text + " - INJ." + InjectorList.Text;
							SummaryLabel6.Text = label_inj6.Text;
							textBox6.Text = "";
							textBox6.BackColor = System.Drawing.Color.White;
							if ((estensione == "plc"))
							{
								label_tipo6.Text = "FLOW TEST";
								MOSTRA_TEMPO_DI_APERTURA[6] = false;
								if ((Form1.datiiniettore[0].Manufacturer.ToUpper() == "FOMSA" || Form1.datiiniettore[0].Manufacturer.ToUpper() == "DENSO"))
								{
									textBox6.Enabled = false;
									textBox6.BackColor = Color.Gray;
								}
							}
							if ((estensione == "prq"))
							{
								label_tipo6.Text = "LEAKAGE 1.2 MPa";
								MOSTRA_TEMPO_DI_APERTURA[6] = true;
								textBox6.Enabled = true;
							}
							Form1.datiiniettore[0].CODICE = "";
							Form1.datiiniettore[0].OLD_CODICE = "";
							INIETTORE_INSTALLATO[6] = true;
							button_codifica6.Enabled = false;
							button_codifica6.BackgroundImage = null;
							// These fill datitest[6, j], which both list loops below read, so they
							// must stay ahead of them.
							Form1.common.copiastruttura(6);
							Form1.common.copiadatitest(6);
							label_newcode.Text = "";
							label_oldcode.Text = "";

							CodingList6.Items.Clear();
							CodingList6.Items.Add("LIST SELECTION");
							CodingList6.SetItemChecked(0, true);

							for (int i = 0; i < FASE_TEST; i++)
							{
								for (int j = 1; j < Form1.NMAXSOLUZIONIXFORMA; j++)
								{
									if ((Form1.datitest[6, j].Name.Length > 0) && Form1.datitest[6, j].Name == da_cercare[i] && (Form1.datitest[6, j].NominalFlow != -1) && (Form1.datitest[6, j].DirectNominalFlow != -1))
									{
										CodingList6.Items.Add(Form1.datitest[6, j].Name);
									}
								}
							}

							int iniziomulti;
							iniziomulti = 0;

							for (int i = 1; i < Form1.NMAXSOLUZIONIXFORMA; i++)
							{
								// As for position 5, a name under five characters that passes this
								// test makes the Substring below throw.
								if ((Form1.datitest[6, i].Name.Length > 0) && Form1.datitest[6, i].Name != da_cercare[1] && Form1.datitest[6, i].Name != da_cercare[5] && Form1.datitest[6, i].Name != da_cercare[6] && Form1.datitest[6, i].Name != da_cercare[7] && Form1.datitest[6, i].Name != da_cercare[2] && Form1.datitest[6, i].Name != da_cercare[3] && Form1.datitest[6, i].Name != da_cercare[4] && Form1.datitest[6, i].SettedPressure > 0)
								{
									if (Form1.datitest[6, i].Name.Substring(0, 5) == "PRESS" || Form1.datitest[6, i].Name.Substring(0, 5) == "BARIm")
									{
										iniziomulti = iniziomulti + 1;
										CodingList6.Items.Add(Form1.datitest[6, i].Name);
									}
								}
							}

							button_codifica6.BackgroundImage = null;
							CODIFICA_INJ[6] = false;
							Form1.common.cancella_report_singolo(6);
							// Position 6 enables coding for PIEZO instead of IXDALIN.
							if (Form1.datiiniettore[6].Manufacturer.ToUpper() == "PIEZO")
							{
								button_codifica6.Enabled = true;
							}
							if ((Form1.datiiniettore[6].Manufacturer.ToUpper() == "FOMSA"))
							{
								button_codifica6.Enabled = true;
							}
						}
					}
					Form1.common.TEMPO_RISPOSTA_ORIGINALE[6] = 0;
				}
			}
		}

		/// <summary>
		/// Checks every item except "LIST SELECTION", which it unchecks. Example: items "LIST
		/// SELECTION", "A", "B" end as unchecked, checked, checked.
		/// </summary>
		private void ToggleCodingList1(object sender, EventArgs e)
		{
			int i;
			for( i = 0; i < CodeCheckList1.Items.Count; i++)
			{
				if ((CodeCheckList1.Items[i].ToString() == "LIST SELECTION"))
				{
					CodeCheckList1.SetItemCheckState(i, CheckState.Unchecked);
				}
				else
				{
					CodeCheckList1.SetItemCheckState(i, CheckState.Checked);
				}
			}
		}

		private void ToggleCodingList2(object sender, EventArgs e)
		{
			int i;
			for( i = 0; i < CodeCheckList2.Items.Count; i++)
			{
				if (CodeCheckList2.Items[i].ToString() == "LIST SELECTION")
				{
					CodeCheckList2.SetItemCheckState(i, CheckState.Unchecked);
				}
				else
				{
					CodeCheckList2.SetItemCheckState(i, CheckState.Checked);
				}
			}
		}

		private void ToggleCodingList3(object sender, EventArgs e)
		{
			int i;
			for( i = 0; i < CodeCheckList3.Items.Count; i++)
			{
				if (CodeCheckList3.Items[i].ToString() == "LIST SELECTION")
				{
					CodeCheckList3.SetItemCheckState(i, CheckState.Unchecked);
				}
				else
				{
					CodeCheckList3.SetItemCheckState(i, CheckState.Checked);
				}
			}
		}

		/// <summary>
		/// This list matches "RESET ALL" instead, so an item with any other text, "LIST SELECTION"
		/// included, ends checked.
		/// </summary>
		private void ToggleCodingList4(object sender, EventArgs e)
		{
			int i;
			for( i = 0; i < CodeCheckList4.Items.Count; i++)
			{
				if (CodeCheckList4.Items[i].ToString() == "RESET ALL")
				{
					CodeCheckList4.SetItemCheckState(i, CheckState.Unchecked);
				}
				else
				{
					CodeCheckList4.SetItemCheckState(i, CheckState.Checked);
				}
			}
		}

		private void ToggleCodingList5(object sender, EventArgs e)
		{
			int i;
			for( i = 0; i < CodingList5.Items.Count; i++)
			{
				if (CodingList5.Items[i].ToString() == "LIST SELECTION")
				{
					CodingList5.SetItemCheckState(i, CheckState.Unchecked);
				}
				else
				{
					CodingList5.SetItemCheckState(i, CheckState.Checked);
				}
			}
		}

		/// <summary>
		/// Despite the name, this clears every check and marks coding off for slot 1. Lists 2 to 5
		/// map to slots 2 to 5.
		/// </summary>
		private void CheckAllCodingList1(object sender, EventArgs e)
		{
			int i;
			for( i = 0; i < CodeCheckList1.Items.Count; i++)
			{
				CodeCheckList1.SetItemCheckState(i, CheckState.Unchecked);
			}
			CODIFICA_INJ[1] = false;
			button_codifica1.BackgroundImage = null;
		}

		/// <summary>
		/// Unchecks every item of list 2 and clears coding for slot 2.
		/// </summary>
		private void CheckAllCodingList2(object sender, EventArgs e)
		{
			int i;
			for( i = 0; i < CodeCheckList2.Items.Count; i++)
			{
				CodeCheckList2.SetItemCheckState(i, CheckState.Unchecked);
			}
			CODIFICA_INJ[2] = false;
			button_codifica2.BackgroundImage = null;
		}

		private void CheckAllCodingList3(object sender, EventArgs e)
		{
			int i;
			for( i = 0; i < CodeCheckList3.Items.Count; i++)
			{
				CodeCheckList3.SetItemCheckState(i, CheckState.Unchecked);
			}
			CODIFICA_INJ[3] = false;
			button_codifica3.BackgroundImage = null;
		}

		private void CheckAllCodingList4(object sender, EventArgs e)
		{
			int i;
			for( i = 0; i < CodeCheckList4.Items.Count; i++)
			{
				CodeCheckList4.SetItemCheckState(i, CheckState.Unchecked);
			}
			CODIFICA_INJ[4] = false;
			button_codifica4.BackgroundImage = null;
		}

		private void CheckAllCodingList5(object sender, EventArgs e)
		{
			int i;
			for( i = 0; i < CodingList5.Items.Count; i++)
			{
				CodingList5.SetItemCheckState(i, CheckState.Unchecked);
			}
			CODIFICA_INJ[5] = false;
			button_codifica5.BackgroundImage = null;
		}

		/// <summary>
		/// Only rebuilds when no run is active. StartTest sizes stato_test from the grid's row
		/// count, and a rebuild would change that count.
		/// </summary>
		private void RefreshTestListIfIdle(object sender, EventArgs e)
		{
			if (Form1.TESTINCORSO == false)
			{
				BuildTestList();
			}
		}

		/// <summary>
		/// Rebuilds columns and rows from scratch, one row per checked item, reading lists 1 to 6
		/// in that order. Each row holds the position number as text, the item text, and "---" for
		/// operator, result and opening. A checked "LIST SELECTION" also becomes a row. Example:
		/// "B" checked in list 2, plus "LIST SELECTION" and "X" checked in list 5, gives rows 2/B,
		/// 5/LIST SELECTION, 5/X.
		/// </summary>
		private void BuildTestList()
		{
			ResultsList.View = View.Details;
			ResultsList.GridLines = true;
			// Clearing the columns first stops repeated calls from stacking duplicate columns.
			ResultsList.Columns.Clear();
			ResultsList.Items.Clear();
			ResultsList.Columns.Add("INJ", 45, HorizontalAlignment.Center);
			ResultsList.Columns.Add("TEST TYPE", 85, HorizontalAlignment.Left);
			ResultsList.Columns.Add("OPERATOR", 75, HorizontalAlignment.Center);
			ResultsList.Columns.Add("RESULT", 85, HorizontalAlignment.Center);
			ResultsList.Columns.Add("OPENING", 85, HorizontalAlignment.Center);
			ResultsList.BackColor = System.Drawing.Color.White;
			for (int i = 0; i < CodeCheckList1.Items.Count; i++)
			{
				if ((CodeCheckList1.GetItemChecked(i)))
				{
					ResultsList.Items.Add("1");
					// Items.Count - 1 addresses the row just added; the sub-items must be added in
					// column order.
					ResultsList.Items[ResultsList.Items.Count - 1].SubItems.Add(CodeCheckList1.Items[i].ToString());
					ResultsList.Items[ResultsList.Items.Count - 1].SubItems.Add("---");
					ResultsList.Items[ResultsList.Items.Count - 1].SubItems.Add("---");
					ResultsList.Items[ResultsList.Items.Count - 1].SubItems.Add("---");
				}
			}
			for (int i = 0; i < CodeCheckList2.Items.Count; i++)
			{
				if ((CodeCheckList2.GetItemChecked(i)))
				{
					ResultsList.Items.Add("2");
					ResultsList.Items[ResultsList.Items.Count - 1].SubItems.Add(CodeCheckList2.Items[i].ToString());
					ResultsList.Items[ResultsList.Items.Count - 1].SubItems.Add("---");
					ResultsList.Items[ResultsList.Items.Count - 1].SubItems.Add("---");
					ResultsList.Items[ResultsList.Items.Count - 1].SubItems.Add("---");
				}
			}
			for (int i = 0; i < CodeCheckList3.Items.Count; i++)
			{
				if ((CodeCheckList3.GetItemChecked(i)))
				{
					ResultsList.Items.Add("3");
					ResultsList.Items[ResultsList.Items.Count - 1].SubItems.Add(CodeCheckList3.Items[i].ToString());
					ResultsList.Items[ResultsList.Items.Count - 1].SubItems.Add("---");
					ResultsList.Items[ResultsList.Items.Count - 1].SubItems.Add("---");
					ResultsList.Items[ResultsList.Items.Count - 1].SubItems.Add("---");
				}
			}
			for (int i = 0; i < CodeCheckList4.Items.Count; i++)
			{
				if ((CodeCheckList4.GetItemChecked(i)))
				{
					ResultsList.Items.Add("4");
					ResultsList.Items[ResultsList.Items.Count - 1].SubItems.Add(CodeCheckList4.Items[i].ToString());
					ResultsList.Items[ResultsList.Items.Count - 1].SubItems.Add("---");
					ResultsList.Items[ResultsList.Items.Count - 1].SubItems.Add("---");
					ResultsList.Items[ResultsList.Items.Count - 1].SubItems.Add("---");
				}
			}
			for (int i = 0; i < CodingList5.Items.Count; i++)
			{
				if ((CodingList5.GetItemChecked(i)))
				{
					ResultsList.Items.Add("5");
					ResultsList.Items[ResultsList.Items.Count - 1].SubItems.Add(CodingList5.Items[i].ToString());
					ResultsList.Items[ResultsList.Items.Count - 1].SubItems.Add("---");
					ResultsList.Items[ResultsList.Items.Count - 1].SubItems.Add("---");
					ResultsList.Items[ResultsList.Items.Count - 1].SubItems.Add("---");
				}
			}
			for (int i = 0; i < CodingList6.Items.Count; i++)
			{
				if ((CodingList6.GetItemChecked(i)))
				{
					ResultsList.Items.Add("6");
					ResultsList.Items[ResultsList.Items.Count - 1].SubItems.Add(CodingList6.Items[i].ToString());
					ResultsList.Items[ResultsList.Items.Count - 1].SubItems.Add("---");
					ResultsList.Items[ResultsList.Items.Count - 1].SubItems.Add("---");
					ResultsList.Items[ResultsList.Items.Count - 1].SubItems.Add("---");
				}
			}
		}

		/// <summary>
		/// Checks run in this order: temperature control, pump size, a running injector test, the
		/// QR flag, then run state. Each failure shows its own message, except the running-test
		/// case, which asks to stop instead.
		/// </summary>
		private void StartTest(object sender, EventArgs e)
		{
			if (Form1.TERMOREGOLAZIONE == false)
			{
				MessageBox.Show("TEST NO PERMISSION: PLC CONNECTED (TEST IN RS485-232)");
				return;
			}

			if (Form1.POMPASELEZIONATABOOL == false)
			{
				MessageBox.Show("DEVICE SELECTED SIZE DIFFERENT !!!!!!!");
				return;
			}

			// Placed before the QR check, so the same button still offers to stop a running test
			// when TEST_AUTOMATICI_DENSO is "NOTOK".
			if ((Form1.TESTINCORSO_INIETTORE == true))
			{
				ConfirmStopTest();
				return;
			}

			if (TEST_AUTOMATICI_DENSO == "NOTOK")
			{
				MessageBox.Show("TEST NOT QRCODED!");
				return;
			}

			// When a run is active or STATO_STANDBY is set, the click has no effect.
			if ((Form1.TESTINCORSO == false && STATO_STANDBY == false))
			{
				if ((ResultsList.Items.Count == 0))
				//VERIFICO CHE CI SIANO TEST DA ESEGUIRE
				{
					MessageBox.Show("NO TESTS SELECTED!");
				}
				else
				{
					label_newcode.Text = "";
					// The button shows "WAIT" once the run is committed; TESTINCORSO_INIETTORE
					// makes the next click go to ConfirmStopTest.
					button_START_TEST.Text = "WAIT";
					Form1.TESTINCORSO_INIETTORE = true;
					string visualizza;
					// The grid's first column only ever holds "1" to "6", as written by
					// BuildTestList, so the first row's value converts cleanly to the starting
					// position.
					visualizza = ResultsList.Items[0].SubItems[0].Text;
					INIETTORE_DA_TESTARE = System.Convert.ToInt32(visualizza);
					TEST_DA_ESEGUIRE = 0;
					// The run begins at test 0, phase 1, cooling phase 1 and step 0, with the
					// cooling flag cleared.
					FASE_TEST = 1;
					FASE_COOLING = 1;
					Form1.TESTCOOLING_INCORSO = false;
					STEP_ATTUALE = 0;
					// One "R" per grid row. For every row i, RISULTATO_TEST[j, i] goes to -1 for j
					// 0 to 6, so its second dimension must hold at least as many entries as there
					// are rows. CODING_IMPOSSIBLE and NEW_CODICE are reset for indices 0 to 6 on
					// each row pass.
					stato_test = new string[ResultsList.Items.Count];
					for (int i = 0; i < ResultsList.Items.Count; i++)
					{
						stato_test[i] = "R";
						for (int j = 0; j < 7; j++)
						{
							RISULTATO_TEST[j, i] = -1;
							CODING_IMPOSSIBLE[j] = false;
							Form1.NEW_CODICE[j] = "";
						}
					}
					Form1.INIZIO_TEST = System.DateTime.Now;
					for (int i = 1; i < 7; i++)
					{
						for (int j = 1; j < NumericConstants.GetInt(54); j++)
						{
							// Corrections for slots 1 to 6 and steps 1 to 99 start at zero. Index
							// 0 is never cleared.
							correzione[i, j] = 0;
						}
					}

					// Reports are cleared before the viewer refreshes, so it redraws without the
					// previous run's data.
					Form1.common.cancellazione_reports();
					reportViewer1.RefreshReport();
					// Position boxes 1 to 6 map to slots 1 to 6, the same slots the
					// setup methods use.
					Form1.OLD_CODICE[1] = textBox1.Text;
					Form1.OLD_CODICE[2] = textBox2.Text;
					Form1.OLD_CODICE[3] = textBox3.Text;
					Form1.OLD_CODICE[4] = textBox4.Text;
					Form1.OLD_CODICE[5] = textBox5.Text;
					Form1.OLD_CODICE[6] = textBox6.Text;

					//AZZERO LA TESTATA DELLO STORICO A CUI VERRà APPLICATO IL NUOVO CODICE
					for(int i = 1; i < 9; i++)
					{
						Form1.iID_TestTestata[i] = 0;
					}

					// Set only after all run state is reset. This flag also blocks both setup
					// handlers and RefreshTestListIfIdle for the rest of the run.
					Form1.TESTINCORSO = true;
					// The run name is "Test_" followed by the string
					// GestioneAllarmi.Utility.DataFile returns.
					Form1.TESTINCORSONome = "Test_" + GestioneAllarmi.Utility.DataFile();
					Form1.TESTINCORSO_INIETTORE = true;
					Form1.azzera_RT = true;
				}
			}
		}
	}
}
