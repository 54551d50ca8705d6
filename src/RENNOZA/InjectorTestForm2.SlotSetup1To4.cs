/*
 * Handles the set-up clicks for four injector slots on the test form. Each handler first checks
 * that no test is running, that the HighVoltage test passes and that the injector list text is
 * long enough. It then applies a subscription check, a license check and a pressure check, and
 * resets the slot's labels, code box, check list and per-slot flags. The four handlers have the
 * same shape and differ only in the slot index passed to NumericConstants.GetInt, the controls
 * they touch and the string table keys. They read and write static state on Form1 (datiiniettore,
 * datitest, formlimit, common) as well as this form's slot-indexed arrays. They call
 * copiastruttura and copiadatitest for the slot before scanning datitest to rebuild the check
 * list.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace RENNOZA
{
	public partial class InjectorTestForm2 : Form
	{
		/// <summary>
		/// Sets up slot one, whose index in the per-slot arrays and Form1 calls is
		/// NumericConstants.GetInt(2). The whole body is skipped while Form1.TESTINCORSO is set, so
		/// a click during a running test never resets the slot.
		/// </summary>
		private void HandleCodify1Click(object a, EventArgs e)
		{
			if ((!global::RENNOZA.Form1.TESTINCORSO))
			{
				// The HighVoltage test reads the record at GetInt(1), not the slot's own record.
				// When it fails, nothing at all is written, not even TEMPO_RISPOSTA_ORIGINALE.
				if ((global::RENNOZA.Form1.datiiniettore[NumericConstants.GetInt(1)].HighVoltage != NumericConstants.GetFloat(19)))
				{
					// Only the length of the list text is tested here, not whether it names a
					// known injector. When it is too short, the method skips to the
					// TEMPO_RISPOSTA_ORIGINALE write and changes nothing else.
					if ((injectorList.Text.Length > NumericConstants.GetInt(2)))
					{
						// TEST_AUTOMATICI_DENSO gets a default value first, so the subscription
						// check below only has to overwrite it. Without this reset, a value left
						// by an earlier click would persist.
						TEST_AUTOMATICI_DENSO = EmbeddedStringTable.LookupString(57044);
						// All three terms must hold: a matching manufacturer, a matching
						// subscription flag, and LICENZA_QR earlier than Form1.Realdatetime. The
						// message is only a warning and set-up still continues.
						if ((global::RENNOZA.Form1.datiiniettore[NumericConstants.GetInt(1)].Manufacturer.ToUpper() == EmbeddedStringTable.LookupString(57047)) && (global::RENNOZA.Form1.datiiniettore[NumericConstants.GetInt(1)].QR_SubscriptionNeeded == EmbeddedStringTable.LookupString(57037)) && (global::RENNOZA.Form1.LICENZA_QR < global::RENNOZA.Form1.Realdatetime))
						{
							TEST_AUTOMATICI_DENSO = EmbeddedStringTable.LookupString(57033);
							MessageBox.Show(EmbeddedStringTable.LookupString(57029));
						}
						// When LICENZAEXT_SCADUTA is set, only an injector accepted by
						// Form1.IsInjectorInList gets past this block. In that case its result is
						// carried in formlimit.procedi to the gate further down.
						if ((global::RENNOZA.Form1.LICENZAEXT_SCADUTA))
						{
							if ((global::RENNOZA.Form1.IsInjectorInList(injectorList.Text)))
							{
								global::RENNOZA.Form1.formlimit.procedi = (NumericConstants.GetInt(2) != 0);
							}
							else
							{
								// A rejected injector gets a message box with explicit caption,
								// buttons and icon, and the method then returns. No slot state has
								// been reset yet, and TEMPO_RISPOSTA_ORIGINALE is not written.
								MessageBox.Show(EmbeddedStringTable.LookupString(56962), EmbeddedStringTable.LookupString(57194), (MessageBoxButtons)NumericConstants.GetInt(1), (MessageBoxIcon)NumericConstants.GetInt(66));
								return;
							}
						}
						// A MaxRequiredPressure above the GetInt(304) limit stops set-up with a
						// message. This runs after the license block, so an unlisted injector
						// shows the license message instead.
						if ((global::RENNOZA.Form1.datiiniettore[NumericConstants.GetInt(1)].MaxRequiredPressure > NumericConstants.GetInt(304)))
						{
							MessageBox.Show(EmbeddedStringTable.LookupString(57178));
							return;
						}
						// With the extended license not expired, this always passes. When it is
						// expired, the outcome depends on the value just stored in
						// formlimit.procedi by the listed-injector branch.
						if ((!(global::RENNOZA.Form1.LICENZAEXT_SCADUTA && (!global::RENNOZA.Form1.formlimit.procedi))))
						{
							// The slot label joins the folder combo text, a separator string and
							// the injector name. resultLabel1 copies it so both show the same
							// text.
							label_inj1.Text = (folderComboBox.Text + EmbeddedStringTable.LookupString(57138) + injectorList.Text);
							resultLabel1.Text = label_inj1.Text;
							textBox1.Text = "";
							textBox1.BackColor = Color.White;
							// The two estensione comparisons choose the code label text, the
							// slot's opening-time flag and whether the code box is enabled. If
							// estensione matches neither string, these keep whatever state they
							// had before.
							if ((estensione == EmbeddedStringTable.LookupString(57132)))
							{
								codeLabel1.Text = EmbeddedStringTable.LookupString(57130);
								MOSTRA_TEMPO_DI_APERTURA[NumericConstants.GetInt(2)] = (NumericConstants.GetInt(1) != 0);
								// In this branch the code box is additionally disabled and greyed
								// for either of two manufacturers, again read from the record at
								// GetInt(1).
								if (((global::RENNOZA.Form1.datiiniettore[NumericConstants.GetInt(1)].Manufacturer.ToUpper() == EmbeddedStringTable.LookupString(57047)) || (global::RENNOZA.Form1.datiiniettore[NumericConstants.GetInt(1)].Manufacturer.ToUpper() == EmbeddedStringTable.LookupString(57126))))
								{
									textBox1.Enabled = (NumericConstants.GetInt(1) != 0);
									textBox1.BackColor = Color.Gray;
								}
							}
							if ((estensione == EmbeddedStringTable.LookupString(57118)))
							{
								codeLabel1.Text = EmbeddedStringTable.LookupString(57109);
								MOSTRA_TEMPO_DI_APERTURA[NumericConstants.GetInt(2)] = (NumericConstants.GetInt(2) != 0);
								textBox1.Enabled = (NumericConstants.GetInt(2) != 0);
							}
							// Both codes are cleared on the record at GetInt(1), the same index
							// that all four handlers use, not on the slot's own record.
							global::RENNOZA.Form1.datiiniettore[NumericConstants.GetInt(1)].CODICE = "";
							global::RENNOZA.Form1.datiiniettore[NumericConstants.GetInt(1)].OLD_CODICE = "";
							// The per-slot flags for slot one are indexed by GetInt(2); the other
							// handlers use GetInt(6), GetInt(7) and GetInt(8).
							INIETTORE_INSTALLATO[NumericConstants.GetInt(2)] = (NumericConstants.GetInt(2) != 0);
							button_codifica1.Enabled = (NumericConstants.GetInt(1) != 0);
							button_codifica1.BackgroundImage = null;
							// copiastruttura and copiadatitest are called with the slot index
							// before two things that read data for the same slot: the datitest
							// scans below and the manufacturer checks on datiiniettore at the end.
							global::RENNOZA.Form1.common.copiastruttura(NumericConstants.GetInt(2));
							global::RENNOZA.Form1.common.copiadatitest(NumericConstants.GetInt(2));
							// label_newcode and label_oldcode are shared by every slot, so setting
							// up any slot blanks the codes shown for the others.
							label_newcode.Text = "";
							label_oldcode.Text = "";
							// The check list is rebuilt from scratch. It gets one fixed first
							// entry with its checked state set explicitly, followed by names found
							// in datitest.
							checkList1.Items.Clear();
							checkList1.Items.Add((object)EmbeddedStringTable.LookupString(57106));
							checkList1.SetItemChecked(NumericConstants.GetInt(1), (NumericConstants.GetInt(2) != 0));

							// The outer loop walks the da_cercare entries and the inner loop walks
							// the slot's datitest rows, so names are added in da_cercare order,
							// not row order. A row qualifies when its name passes the length test,
							// equals the current entry, and neither of its flow values equals
							// GetFloat(19).
							int num = NumericConstants.GetInt(1);
							while ((num < NumericConstants.GetInt(0)))
							{
								int num2 = NumericConstants.GetInt(2);
								while ((num2 < NumericConstants.GetInt(54)))
								{
									if ((global::RENNOZA.Form1.datitest[NumericConstants.GetInt(2), num2].Name.Length > NumericConstants.GetInt(1)) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(2), num2].Name == this.da_cercare[num]) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(2), num2].NominalFlow != NumericConstants.GetFloat(19)) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(2), num2].DirectNominalFlow != NumericConstants.GetFloat(19)))
									{
										checkList1.Items.Add((object)global::RENNOZA.Form1.datitest[NumericConstants.GetInt(2), num2].Name);
									}
									num2 += NumericConstants.GetInt(2);
								}
								num += NumericConstants.GetInt(2);
							}
							// The second pass adds rows whose names match none of the seven
							// excluded da_cercare entries, whose SettedPressure is above
							// GetInt(1), and whose name substring equals one of two table strings.
							int num3 = NumericConstants.GetInt(2);
							while ((num3 < NumericConstants.GetInt(54)))
							{
								if ((global::RENNOZA.Form1.datitest[NumericConstants.GetInt(2), num3].Name.Length > NumericConstants.GetInt(1)) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(2), num3].Name != this.da_cercare[NumericConstants.GetInt(2)]) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(2), num3].Name != this.da_cercare[NumericConstants.GetInt(6)]) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(2), num3].Name != this.da_cercare[NumericConstants.GetInt(7)]) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(2), num3].Name != this.da_cercare[NumericConstants.GetInt(8)]) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(2), num3].Name != this.da_cercare[NumericConstants.GetInt(9)]) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(2), num3].Name != this.da_cercare[NumericConstants.GetInt(10)]) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(2), num3].Name != this.da_cercare[NumericConstants.GetInt(5)]) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(2), num3].SettedPressure > NumericConstants.GetInt(1)))
								{
									// Substring throws ArgumentOutOfRangeException when the name
									// is shorter than the start plus the length. The Length test
									// in the enclosing condition is the only bound checked before
									// this call.
									if (((global::RENNOZA.Form1.datitest[NumericConstants.GetInt(2), num3].Name.Substring(NumericConstants.GetInt(1), NumericConstants.GetInt(6)) == EmbeddedStringTable.LookupString(57095)) || (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(2), num3].Name.Substring(NumericConstants.GetInt(1), NumericConstants.GetInt(6)) == EmbeddedStringTable.LookupString(57090))))
									{
										checkList1.Items.Add((object)global::RENNOZA.Form1.datitest[NumericConstants.GetInt(2), num3].Name);
									}
								}
								num3 += NumericConstants.GetInt(2);
							}
							button_codifica1.BackgroundImage = null;
							// CODIFICA_INJ for this slot is set before cancella_report_singolo is
							// called for the same slot index.
							CODIFICA_INJ[NumericConstants.GetInt(2)] = (NumericConstants.GetInt(1) != 0);
							global::RENNOZA.Form1.common.cancella_report_singolo(NumericConstants.GetInt(2));
							// These two checks read datiiniettore at the slot index, after
							// copiastruttura ran for it. Either match overrides the Enabled value
							// given to button_codifica1 earlier.
							if ((global::RENNOZA.Form1.datiiniettore[NumericConstants.GetInt(2)].Manufacturer.ToUpper() == EmbeddedStringTable.LookupString(57341)))
							{
								button_codifica1.Enabled = (NumericConstants.GetInt(2) != 0);
							}
							if ((global::RENNOZA.Form1.datiiniettore[NumericConstants.GetInt(2)].Manufacturer.ToUpper() == EmbeddedStringTable.LookupString(57047)))
							{
								button_codifica1.Enabled = (NumericConstants.GetInt(2) != 0);
							}
						}
					}
					// This write sits outside the injector-text check, so it runs whenever the
					// HighVoltage test passes, even when no set-up was done. It does not run after
					// either early return.
					global::RENNOZA.Form1.common.TEMPO_RISPOSTA_ORIGINALE[NumericConstants.GetInt(2)] = NumericConstants.GetInt(1);
				}
			}
		}
		/// <summary>
		/// Sets up slot two with the same steps as the slot one handler, using index GetInt(6),
		/// textBox2, checkList2, button_codifica2 and codeLabel6. The string table keys differ from
		/// those of the other handlers.
		/// </summary>
		private void HandleCodify2Click(object a, EventArgs e)
		{
			if ((!global::RENNOZA.Form1.TESTINCORSO))
			{
				if ((global::RENNOZA.Form1.datiiniettore[NumericConstants.GetInt(1)].HighVoltage != NumericConstants.GetFloat(19)))
				{
					if ((injectorList.Text.Length > NumericConstants.GetInt(2)))
					{
						TEST_AUTOMATICI_DENSO = EmbeddedStringTable.LookupString(57332);
						// The subscription warning only replaces TEST_AUTOMATICI_DENSO and shows a
						// message; execution falls through to the license check.
						if ((global::RENNOZA.Form1.datiiniettore[NumericConstants.GetInt(1)].Manufacturer.ToUpper() == EmbeddedStringTable.LookupString(57335)) && (global::RENNOZA.Form1.datiiniettore[NumericConstants.GetInt(1)].QR_SubscriptionNeeded == EmbeddedStringTable.LookupString(57325)) && (global::RENNOZA.Form1.LICENZA_QR < global::RENNOZA.Form1.Realdatetime))
						{
							TEST_AUTOMATICI_DENSO = EmbeddedStringTable.LookupString(57321);
							MessageBox.Show(EmbeddedStringTable.LookupString(57317));
						}
						if ((global::RENNOZA.Form1.LICENZAEXT_SCADUTA))
						{
							if ((global::RENNOZA.Form1.IsInjectorInList(injectorList.Text)))
							{
								global::RENNOZA.Form1.formlimit.procedi = (NumericConstants.GetInt(2) != 0);
							}
							else
							{
								// A message and return before any reset, so slot two's controls
								// and flags stay as they were.
								MessageBox.Show(EmbeddedStringTable.LookupString(57250), EmbeddedStringTable.LookupString(57226), (MessageBoxButtons)NumericConstants.GetInt(1), (MessageBoxIcon)NumericConstants.GetInt(66));
								return;
							}
						}
						// Same pressure limit as the other slots. The record tested is the one at
						// GetInt(1), not slot two's own record.
						if ((global::RENNOZA.Form1.datiiniettore[NumericConstants.GetInt(1)].MaxRequiredPressure > NumericConstants.GetInt(304)))
						{
							MessageBox.Show(EmbeddedStringTable.LookupString(55418));
							return;
						}
						// When expired, this gate is only reached after IsInjectorInList accepted
						// the name, so it depends only on the value stored in formlimit.procedi.
						if ((!(global::RENNOZA.Form1.LICENZAEXT_SCADUTA && (!global::RENNOZA.Form1.formlimit.procedi))))
						{
							label_inj2.Text = (folderComboBox.Text + EmbeddedStringTable.LookupString(55378) + injectorList.Text);
							resultLabel2.Text = label_inj2.Text;
							textBox2.Text = "";
							textBox2.BackColor = Color.White;
							// Slot two's opening-time flag is MOSTRA_TEMPO_DI_APERTURA at
							// GetInt(6). Its code text goes to codeLabel6, not a label numbered
							// after the slot.
							if ((estensione == EmbeddedStringTable.LookupString(55372)))
							{
								codeLabel6.Text = EmbeddedStringTable.LookupString(55370);
								MOSTRA_TEMPO_DI_APERTURA[NumericConstants.GetInt(6)] = (NumericConstants.GetInt(1) != 0);
								if (((global::RENNOZA.Form1.datiiniettore[NumericConstants.GetInt(1)].Manufacturer.ToUpper() == EmbeddedStringTable.LookupString(57335)) || (global::RENNOZA.Form1.datiiniettore[NumericConstants.GetInt(1)].Manufacturer.ToUpper() == EmbeddedStringTable.LookupString(55366))))
								{
									textBox2.Enabled = (NumericConstants.GetInt(1) != 0);
									textBox2.BackColor = Color.Gray;
								}
							}
							if ((estensione == EmbeddedStringTable.LookupString(55358)))
							{
								codeLabel6.Text = EmbeddedStringTable.LookupString(55349);
								MOSTRA_TEMPO_DI_APERTURA[NumericConstants.GetInt(6)] = (NumericConstants.GetInt(2) != 0);
								textBox2.Enabled = (NumericConstants.GetInt(2) != 0);
							}
							global::RENNOZA.Form1.datiiniettore[NumericConstants.GetInt(1)].CODICE = "";
							global::RENNOZA.Form1.datiiniettore[NumericConstants.GetInt(1)].OLD_CODICE = "";
							// GetInt(6) marks slot two in INIETTORE_INSTALLATO,
							// MOSTRA_TEMPO_DI_APERTURA, CODIFICA_INJ and TEMPO_RISPOSTA_ORIGINALE.
							// Changing the index in one place but not the others would split the
							// slot's state.
							INIETTORE_INSTALLATO[NumericConstants.GetInt(6)] = (NumericConstants.GetInt(2) != 0);
							button_codifica2.Enabled = (NumericConstants.GetInt(1) != 0);
							button_codifica2.BackgroundImage = null;
							// Both copies run for index GetInt(6) before the scans, which read
							// datitest row GetInt(6).
							global::RENNOZA.Form1.common.copiastruttura(NumericConstants.GetInt(6));
							global::RENNOZA.Form1.common.copiadatitest(NumericConstants.GetInt(6));
							label_newcode.Text = "";
							label_oldcode.Text = "";
							checkList2.Items.Clear();
							checkList2.Items.Add((object)EmbeddedStringTable.LookupString(55346));
							checkList2.SetItemChecked(NumericConstants.GetInt(1), (NumericConstants.GetInt(2) != 0));

							// The names gathered here follow the order of the da_cercare entries,
							// with the same flow filters as slot one.
							int num = NumericConstants.GetInt(1);
							while ((num < NumericConstants.GetInt(0)))
							{
								int num2 = NumericConstants.GetInt(2);
								while ((num2 < NumericConstants.GetInt(54)))
								{
									if ((global::RENNOZA.Form1.datitest[NumericConstants.GetInt(6), num2].Name.Length > NumericConstants.GetInt(1)) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(6), num2].Name == this.da_cercare[num]) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(6), num2].NominalFlow != NumericConstants.GetFloat(19)) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(6), num2].DirectNominalFlow != NumericConstants.GetFloat(19)))
									{
										checkList2.Items.Add((object)global::RENNOZA.Form1.datitest[NumericConstants.GetInt(6), num2].Name);
									}
									num2 += NumericConstants.GetInt(2);
								}
								num += NumericConstants.GetInt(2);
							}
							int num3 = NumericConstants.GetInt(2);
							while ((num3 < NumericConstants.GetInt(54)))
							{
								// The exclusion list is identical to slot one's, so all slots show
								// the same kinds of entries.
								if ((global::RENNOZA.Form1.datitest[NumericConstants.GetInt(6), num3].Name.Length > NumericConstants.GetInt(1)) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(6), num3].Name != this.da_cercare[NumericConstants.GetInt(2)]) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(6), num3].Name != this.da_cercare[NumericConstants.GetInt(6)]) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(6), num3].Name != this.da_cercare[NumericConstants.GetInt(7)]) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(6), num3].Name != this.da_cercare[NumericConstants.GetInt(8)]) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(6), num3].Name != this.da_cercare[NumericConstants.GetInt(9)]) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(6), num3].Name != this.da_cercare[NumericConstants.GetInt(10)]) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(6), num3].Name != this.da_cercare[NumericConstants.GetInt(5)]) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(6), num3].SettedPressure > NumericConstants.GetInt(1)))
								{
									if (((global::RENNOZA.Form1.datitest[NumericConstants.GetInt(6), num3].Name.Substring(NumericConstants.GetInt(1), NumericConstants.GetInt(6)) == EmbeddedStringTable.LookupString(55335)) || (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(6), num3].Name.Substring(NumericConstants.GetInt(1), NumericConstants.GetInt(6)) == EmbeddedStringTable.LookupString(55330))))
									{
										checkList2.Items.Add((object)global::RENNOZA.Form1.datitest[NumericConstants.GetInt(6), num3].Name);
									}
								}
								num3 += NumericConstants.GetInt(2);
							}
							button_codifica2.BackgroundImage = null;
							CODIFICA_INJ[NumericConstants.GetInt(6)] = (NumericConstants.GetInt(1) != 0);
							global::RENNOZA.Form1.common.cancella_report_singolo(NumericConstants.GetInt(6));
							// The final manufacturer checks read datiiniettore at GetInt(6) and
							// can override button_codifica2's Enabled state.
							if ((global::RENNOZA.Form1.datiiniettore[NumericConstants.GetInt(6)].Manufacturer.ToUpper() == EmbeddedStringTable.LookupString(55325)))
							{
								button_codifica2.Enabled = (NumericConstants.GetInt(2) != 0);
							}
							if ((global::RENNOZA.Form1.datiiniettore[NumericConstants.GetInt(6)].Manufacturer.ToUpper() == EmbeddedStringTable.LookupString(57335)))
							{
								button_codifica2.Enabled = (NumericConstants.GetInt(2) != 0);
							}
						}
					}
					// Runs even when the injector text was too short, but not after an early
					// return.
					global::RENNOZA.Form1.common.TEMPO_RISPOSTA_ORIGINALE[NumericConstants.GetInt(6)] = NumericConstants.GetInt(1);
				}
			}
		}
		/// <summary>
		/// Sets up slot three with the same steps, using index GetInt(7), textBox3, checkList3,
		/// button_codifica3 and codeLabel5. For slots two to four the code label numbers run
		/// opposite to the slot numbers.
		/// </summary>
		private void HandleCodify3Click(object a, EventArgs e)
		{
			if ((!global::RENNOZA.Form1.TESTINCORSO))
			{
				if ((global::RENNOZA.Form1.datiiniettore[NumericConstants.GetInt(1)].HighVoltage != NumericConstants.GetFloat(19)))
				{
					if ((injectorList.Text.Length > NumericConstants.GetInt(2)))
					{
						TEST_AUTOMATICI_DENSO = EmbeddedStringTable.LookupString(55316);
						// This is the same three-part subscription test as in the other handlers,
						// with its own string table keys.
						if ((global::RENNOZA.Form1.datiiniettore[NumericConstants.GetInt(1)].Manufacturer.ToUpper() == EmbeddedStringTable.LookupString(55319)) && (global::RENNOZA.Form1.datiiniettore[NumericConstants.GetInt(1)].QR_SubscriptionNeeded == EmbeddedStringTable.LookupString(55309)) && (global::RENNOZA.Form1.LICENZA_QR < global::RENNOZA.Form1.Realdatetime))
						{
							TEST_AUTOMATICI_DENSO = EmbeddedStringTable.LookupString(55305);
							MessageBox.Show(EmbeddedStringTable.LookupString(55301));
						}
						if ((global::RENNOZA.Form1.LICENZAEXT_SCADUTA))
						{
							if ((global::RENNOZA.Form1.IsInjectorInList(injectorList.Text)))
							{
								global::RENNOZA.Form1.formlimit.procedi = (NumericConstants.GetInt(2) != 0);
							}
							else
							{
								// An unlisted injector under an expired license stops here with no
								// change to slot three.
								MessageBox.Show(EmbeddedStringTable.LookupString(55490), EmbeddedStringTable.LookupString(55466), (MessageBoxButtons)NumericConstants.GetInt(1), (MessageBoxIcon)NumericConstants.GetInt(66));
								return;
							}
						}
						// An excessive pressure stops set-up with a message. Because it returns
						// before the reset steps, earlier results for slot three stay visible.
						if ((global::RENNOZA.Form1.datiiniettore[NumericConstants.GetInt(1)].MaxRequiredPressure > NumericConstants.GetInt(304)))
						{
							MessageBox.Show(EmbeddedStringTable.LookupString(55450));
							return;
						}
						if ((!(global::RENNOZA.Form1.LICENZAEXT_SCADUTA && (!global::RENNOZA.Form1.formlimit.procedi))))
						{
							label_inj3.Text = (folderComboBox.Text + EmbeddedStringTable.LookupString(55666) + injectorList.Text);
							resultLabel3.Text = label_inj3.Text;
							textBox3.Text = "";
							textBox3.BackColor = Color.White;
							// codeLabel5 and MOSTRA_TEMPO_DI_APERTURA at GetInt(7) are set only if
							// estensione matches one of the two strings.
							if ((estensione == EmbeddedStringTable.LookupString(55660)))
							{
								codeLabel5.Text = EmbeddedStringTable.LookupString(55658);
								MOSTRA_TEMPO_DI_APERTURA[NumericConstants.GetInt(7)] = (NumericConstants.GetInt(1) != 0);
								if (((global::RENNOZA.Form1.datiiniettore[NumericConstants.GetInt(1)].Manufacturer.ToUpper() == EmbeddedStringTable.LookupString(55319)) || (global::RENNOZA.Form1.datiiniettore[NumericConstants.GetInt(1)].Manufacturer.ToUpper() == EmbeddedStringTable.LookupString(55654))))
								{
									textBox3.Enabled = (NumericConstants.GetInt(1) != 0);
									textBox3.BackColor = Color.Gray;
								}
							}
							if ((estensione == EmbeddedStringTable.LookupString(55646)))
							{
								codeLabel5.Text = EmbeddedStringTable.LookupString(55637);
								MOSTRA_TEMPO_DI_APERTURA[NumericConstants.GetInt(7)] = (NumericConstants.GetInt(2) != 0);
								textBox3.Enabled = (NumericConstants.GetInt(2) != 0);
							}
							// As in every handler, the codes are cleared on the record at
							// GetInt(1), not at slot three's index GetInt(7).
							global::RENNOZA.Form1.datiiniettore[NumericConstants.GetInt(1)].CODICE = "";
							global::RENNOZA.Form1.datiiniettore[NumericConstants.GetInt(1)].OLD_CODICE = "";
							INIETTORE_INSTALLATO[NumericConstants.GetInt(7)] = (NumericConstants.GetInt(2) != 0);
							button_codifica3.Enabled = (NumericConstants.GetInt(1) != 0);
							button_codifica3.BackgroundImage = null;
							// These copies must run before the datitest reads and datiiniettore
							// manufacturer checks for index GetInt(7) below.
							global::RENNOZA.Form1.common.copiastruttura(NumericConstants.GetInt(7));
							global::RENNOZA.Form1.common.copiadatitest(NumericConstants.GetInt(7));
							label_newcode.Text = "";
							label_oldcode.Text = "";
							checkList3.Items.Clear();
							checkList3.Items.Add((object)EmbeddedStringTable.LookupString(55634));
							checkList3.SetItemChecked(NumericConstants.GetInt(1), (NumericConstants.GetInt(2) != 0));

							// The scans use row GetInt(7) of datitest and add matches to
							// checkList3, one list entry per qualifying row and entry.
							int num = NumericConstants.GetInt(1);
							while ((num < NumericConstants.GetInt(0)))
							{
								int num2 = NumericConstants.GetInt(2);
								while ((num2 < NumericConstants.GetInt(54)))
								{
									if ((global::RENNOZA.Form1.datitest[NumericConstants.GetInt(7), num2].Name.Length > NumericConstants.GetInt(1)) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(7), num2].Name == this.da_cercare[num]) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(7), num2].NominalFlow != NumericConstants.GetFloat(19)) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(7), num2].DirectNominalFlow != NumericConstants.GetFloat(19)))
									{
										checkList3.Items.Add((object)global::RENNOZA.Form1.datitest[NumericConstants.GetInt(7), num2].Name);
									}
									num2 += NumericConstants.GetInt(2);
								}
								num += NumericConstants.GetInt(2);
							}
							int num3 = NumericConstants.GetInt(2);
							while ((num3 < NumericConstants.GetInt(54)))
							{
								// A row must pass the Length test before the Substring below. The
								// && chain stops at the first false term, so later terms are not
								// evaluated.
								if ((global::RENNOZA.Form1.datitest[NumericConstants.GetInt(7), num3].Name.Length > NumericConstants.GetInt(1)) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(7), num3].Name != this.da_cercare[NumericConstants.GetInt(2)]) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(7), num3].Name != this.da_cercare[NumericConstants.GetInt(6)]) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(7), num3].Name != this.da_cercare[NumericConstants.GetInt(7)]) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(7), num3].Name != this.da_cercare[NumericConstants.GetInt(8)]) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(7), num3].Name != this.da_cercare[NumericConstants.GetInt(9)]) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(7), num3].Name != this.da_cercare[NumericConstants.GetInt(10)]) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(7), num3].Name != this.da_cercare[NumericConstants.GetInt(5)]) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(7), num3].SettedPressure > NumericConstants.GetInt(1)))
								{
									if (((global::RENNOZA.Form1.datitest[NumericConstants.GetInt(7), num3].Name.Substring(NumericConstants.GetInt(1), NumericConstants.GetInt(6)) == EmbeddedStringTable.LookupString(55623)) || (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(7), num3].Name.Substring(NumericConstants.GetInt(1), NumericConstants.GetInt(6)) == EmbeddedStringTable.LookupString(55618))))
									{
										checkList3.Items.Add((object)global::RENNOZA.Form1.datitest[NumericConstants.GetInt(7), num3].Name);
									}
								}
								num3 += NumericConstants.GetInt(2);
							}
							button_codifica3.BackgroundImage = null;
							CODIFICA_INJ[NumericConstants.GetInt(7)] = (NumericConstants.GetInt(1) != 0);
							global::RENNOZA.Form1.common.cancella_report_singolo(NumericConstants.GetInt(7));
							// Either matching manufacturer on slot three's own record sets
							// button_codifica3's Enabled state, replacing the earlier assignment.
							if ((global::RENNOZA.Form1.datiiniettore[NumericConstants.GetInt(7)].Manufacturer.ToUpper() == EmbeddedStringTable.LookupString(55613)))
							{
								button_codifica3.Enabled = (NumericConstants.GetInt(2) != 0);
							}
							if ((global::RENNOZA.Form1.datiiniettore[NumericConstants.GetInt(7)].Manufacturer.ToUpper() == EmbeddedStringTable.LookupString(55319)))
							{
								button_codifica3.Enabled = (NumericConstants.GetInt(2) != 0);
							}
						}
					}
					// This runs unless an early return occurred or the HighVoltage test failed.
					global::RENNOZA.Form1.common.TEMPO_RISPOSTA_ORIGINALE[NumericConstants.GetInt(7)] = NumericConstants.GetInt(1);
				}
			}
		}
		/// <summary>
		/// Sets up slot four with the same steps, using index GetInt(8), textBox4, checkList4,
		/// button_codifica4 and codeLabel4.
		/// </summary>
		private void HandleCodify4Click(object a, EventArgs e)
		{
			if ((!global::RENNOZA.Form1.TESTINCORSO))
			{
				if ((global::RENNOZA.Form1.datiiniettore[NumericConstants.GetInt(1)].HighVoltage != NumericConstants.GetFloat(19)))
				{
					if ((injectorList.Text.Length > NumericConstants.GetInt(2)))
					{
						TEST_AUTOMATICI_DENSO = EmbeddedStringTable.LookupString(55604);
						// This is the subscription warning for slot four; it does not stop set-up.
						if ((global::RENNOZA.Form1.datiiniettore[NumericConstants.GetInt(1)].Manufacturer.ToUpper() == EmbeddedStringTable.LookupString(55607)) && (global::RENNOZA.Form1.datiiniettore[NumericConstants.GetInt(1)].QR_SubscriptionNeeded == EmbeddedStringTable.LookupString(55597)) && (global::RENNOZA.Form1.LICENZA_QR < global::RENNOZA.Form1.Realdatetime))
						{
							TEST_AUTOMATICI_DENSO = EmbeddedStringTable.LookupString(55593);
							MessageBox.Show(EmbeddedStringTable.LookupString(55589));
						}
						if ((global::RENNOZA.Form1.LICENZAEXT_SCADUTA))
						{
							if ((global::RENNOZA.Form1.IsInjectorInList(injectorList.Text)))
							{
								global::RENNOZA.Form1.formlimit.procedi = (NumericConstants.GetInt(2) != 0);
							}
							else
							{
								// An unlisted injector under an expired license ends the click
								// here, leaving slot four unchanged.
								MessageBox.Show(EmbeddedStringTable.LookupString(55778), EmbeddedStringTable.LookupString(55754), (MessageBoxButtons)NumericConstants.GetInt(1), (MessageBoxIcon)NumericConstants.GetInt(66));
								return;
							}
						}
						// Same pressure gate as the other slots, checked only after the license
						// gate.
						if ((global::RENNOZA.Form1.datiiniettore[NumericConstants.GetInt(1)].MaxRequiredPressure > NumericConstants.GetInt(304)))
						{
							MessageBox.Show(EmbeddedStringTable.LookupString(55738));
							return;
						}
						if ((!(global::RENNOZA.Form1.LICENZAEXT_SCADUTA && (!global::RENNOZA.Form1.formlimit.procedi))))
						{
							label_inj4.Text = (folderComboBox.Text + EmbeddedStringTable.LookupString(55698) + injectorList.Text);
							resultLabel4.Text = label_inj4.Text;
							textBox4.Text = "";
							textBox4.BackColor = Color.White;
							// The estensione branches set codeLabel4, the opening-time flag at
							// GetInt(8) and textBox4's enabled state.
							if ((estensione == EmbeddedStringTable.LookupString(55692)))
							{
								codeLabel4.Text = EmbeddedStringTable.LookupString(55690);
								MOSTRA_TEMPO_DI_APERTURA[NumericConstants.GetInt(8)] = (NumericConstants.GetInt(1) != 0);
								if (((global::RENNOZA.Form1.datiiniettore[NumericConstants.GetInt(1)].Manufacturer.ToUpper() == EmbeddedStringTable.LookupString(55607)) || (global::RENNOZA.Form1.datiiniettore[NumericConstants.GetInt(1)].Manufacturer.ToUpper() == EmbeddedStringTable.LookupString(55686))))
								{
									textBox4.Enabled = (NumericConstants.GetInt(1) != 0);
									textBox4.BackColor = Color.Gray;
								}
							}
							if ((estensione == EmbeddedStringTable.LookupString(55934)))
							{
								codeLabel4.Text = EmbeddedStringTable.LookupString(55925);
								MOSTRA_TEMPO_DI_APERTURA[NumericConstants.GetInt(8)] = (NumericConstants.GetInt(2) != 0);
								textBox4.Enabled = (NumericConstants.GetInt(2) != 0);
							}
							// These lines clear the shared record at GetInt(1) again, so setting
							// up any slot clears the codes the others just cleared.
							global::RENNOZA.Form1.datiiniettore[NumericConstants.GetInt(1)].CODICE = "";
							global::RENNOZA.Form1.datiiniettore[NumericConstants.GetInt(1)].OLD_CODICE = "";
							INIETTORE_INSTALLATO[NumericConstants.GetInt(8)] = (NumericConstants.GetInt(2) != 0);
							button_codifica4.Enabled = (NumericConstants.GetInt(1) != 0);
							button_codifica4.BackgroundImage = null;
							// The copies for index GetInt(8) come before the scans and
							// manufacturer checks that read that slot's data.
							global::RENNOZA.Form1.common.copiastruttura(NumericConstants.GetInt(8));
							global::RENNOZA.Form1.common.copiadatitest(NumericConstants.GetInt(8));
							label_newcode.Text = "";
							label_oldcode.Text = "";
							checkList4.Items.Clear();
							checkList4.Items.Add((object)EmbeddedStringTable.LookupString(55922));
							checkList4.SetItemChecked(NumericConstants.GetInt(1), (NumericConstants.GetInt(2) != 0));

							// This rebuilds checkList4 from datitest row GetInt(8), with matches
							// added in da_cercare order.
							int num = NumericConstants.GetInt(1);
							while ((num < NumericConstants.GetInt(0)))
							{
								int num2 = NumericConstants.GetInt(2);
								while ((num2 < NumericConstants.GetInt(54)))
								{
									if ((global::RENNOZA.Form1.datitest[NumericConstants.GetInt(8), num2].Name.Length > NumericConstants.GetInt(1)) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(8), num2].Name == this.da_cercare[num]) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(8), num2].NominalFlow != NumericConstants.GetFloat(19)) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(8), num2].DirectNominalFlow != NumericConstants.GetFloat(19)))
									{
										checkList4.Items.Add((object)global::RENNOZA.Form1.datitest[NumericConstants.GetInt(8), num2].Name);
									}
									num2 += NumericConstants.GetInt(2);
								}
								num += NumericConstants.GetInt(2);
							}
							int num3 = NumericConstants.GetInt(2);
							while ((num3 < NumericConstants.GetInt(54)))
							{
								// The same seven exclusions, the pressure threshold and the prefix
								// test apply here as for the other slots.
								if ((global::RENNOZA.Form1.datitest[NumericConstants.GetInt(8), num3].Name.Length > NumericConstants.GetInt(1)) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(8), num3].Name != this.da_cercare[NumericConstants.GetInt(2)]) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(8), num3].Name != this.da_cercare[NumericConstants.GetInt(6)]) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(8), num3].Name != this.da_cercare[NumericConstants.GetInt(7)]) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(8), num3].Name != this.da_cercare[NumericConstants.GetInt(8)]) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(8), num3].Name != this.da_cercare[NumericConstants.GetInt(9)]) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(8), num3].Name != this.da_cercare[NumericConstants.GetInt(10)]) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(8), num3].Name != this.da_cercare[NumericConstants.GetInt(5)]) && (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(8), num3].SettedPressure > NumericConstants.GetInt(1)))
								{
									if (((global::RENNOZA.Form1.datitest[NumericConstants.GetInt(8), num3].Name.Substring(NumericConstants.GetInt(1), NumericConstants.GetInt(6)) == EmbeddedStringTable.LookupString(55911)) || (global::RENNOZA.Form1.datitest[NumericConstants.GetInt(8), num3].Name.Substring(NumericConstants.GetInt(1), NumericConstants.GetInt(6)) == EmbeddedStringTable.LookupString(55906))))
									{
										checkList4.Items.Add((object)global::RENNOZA.Form1.datitest[NumericConstants.GetInt(8), num3].Name);
									}
								}
								num3 += NumericConstants.GetInt(2);
							}
							button_codifica4.BackgroundImage = null;
							CODIFICA_INJ[NumericConstants.GetInt(8)] = (NumericConstants.GetInt(1) != 0);
							global::RENNOZA.Form1.common.cancella_report_singolo(NumericConstants.GetInt(8));
							// The final checks read datiiniettore at GetInt(8); a match can
							// override button_codifica4's Enabled value.
							if ((global::RENNOZA.Form1.datiiniettore[NumericConstants.GetInt(8)].Manufacturer.ToUpper() == EmbeddedStringTable.LookupString(55901)))
							{
								button_codifica4.Enabled = (NumericConstants.GetInt(2) != 0);
							}
							if ((global::RENNOZA.Form1.datiiniettore[NumericConstants.GetInt(8)].Manufacturer.ToUpper() == EmbeddedStringTable.LookupString(55607)))
							{
								button_codifica4.Enabled = (NumericConstants.GetInt(2) != 0);
							}
						}
					}
					// This write runs whenever the HighVoltage test passed and no early return
					// occurred, including when the injector text was too short.
					global::RENNOZA.Form1.common.TEMPO_RISPOSTA_ORIGINALE[NumericConstants.GetInt(8)] = NumericConstants.GetInt(1);
				}
			}
		}
	}
}
