/*
 * Four click handlers prepare injector positions one to four for a test, each tied to its own slot
 * index, text box, labels, check list and coding button. Each handler first rejects the click
 * through a chain of guards: a running test, a voltage value, too short a selection, licence
 * checks and a pressure limit. If the guards pass, it writes the selection into the slot's UI,
 * clears stored codes and calls Form1.common to copy structure and test data into that slot. It
 * then rebuilds the slot's check list from Form1.datitest rows and resets the slot's coding state.
 * Slot-indexed arrays (MOSTRA_TEMPO_DI_APERTURA, INIETTORE_INSTALLATO, CODIFICA_INJ,
 * TEMPO_RISPOSTA_ORIGINALE) are shared across the four handlers, each writing only its own index.
 */
using System;
using System.Windows.Forms;

namespace RENNOZA
{
	public partial class InjectorTestForm : Form
	{
		/// <summary>
		/// Sets up position one; the slot index, text box, labels, check list and coding button
		/// used here belong to that position only.
		/// </summary>
		private void HandleInjector1Click(object sender, EventArgs e)
		{
			// A click while Form1 reports a test in progress is ignored, so the slot cannot be
			// reconfigured mid-test; this return also skips the final TEMPO_RISPOSTA_ORIGINALE
			// write.
			if (Form1.TESTINCORSO)
			{
				return;
			}
			// An injector entry whose HighVoltage equals this table constant is rejected silently,
			// with no message and no state change.
			if (Form1.datiiniettore[NumericConstants.GetInt(1)].HighVoltage == NumericConstants.GetFloat(19))
			{
				return;
			}
			// Every step below needs a selection longer than this threshold; a shorter one skips
			// all of them, but the TEMPO_RISPOSTA_ORIGINALE write at the end still runs.
			if (InjectorList.Text.Length > NumericConstants.GetInt(2))
			{
				// TEST_AUTOMATICI_DENSO always gets this default first, so a value left by an
				// earlier click never carries over.
				TEST_AUTOMATICI_DENSO = EmbeddedStringTable.LookupString(39510);
				// All three must hold to replace the default: a manufacturer match, a QR
				// subscription flag match, and LICENZA_QR lying before Realdatetime. The message
				// that follows is informational only; setup still continues.
				if (Form1.datiiniettore[NumericConstants.GetInt(1)].Manufacturer.ToUpper() == EmbeddedStringTable.LookupString(39505) && Form1.datiiniettore[NumericConstants.GetInt(1)].QR_SubscriptionNeeded == EmbeddedStringTable.LookupString(39503) && Form1.LICENZA_QR < Form1.Realdatetime)
				{
					TEST_AUTOMATICI_DENSO = EmbeddedStringTable.LookupString(39499);
					MessageBox.Show(EmbeddedStringTable.LookupString(39495));
				}
				// With the extended licence expired, only injectors accepted by
				// Form1.IsInjectorInList may go on; any other shows a message and returns before
				// the slot is touched.
				if (Form1.LICENZAEXT_SCADUTA)
				{
					if (!Form1.IsInjectorInList(InjectorList.Text))
					{
						MessageBox.Show(EmbeddedStringTable.LookupString(39676), EmbeddedStringTable.LookupString(39652), (MessageBoxButtons)NumericConstants.GetInt(1), (MessageBoxIcon)NumericConstants.GetInt(66));
						return;
					}
					// procedi is assigned here only on the expired path; the gate below reads it,
					// so its value decides whether setup proceeds when the licence has expired.
					Form1.formlimit.procedi = NumericConstants.GetInt(2) != 0;
				}
				// Runs after the licence checks and before any slot state changes, so a rejected
				// pressure leaves the slot exactly as it was.
				if (Form1.datiiniettore[NumericConstants.GetInt(1)].MaxRequiredPressure > NumericConstants.GetInt(304))
				{
					MessageBox.Show(EmbeddedStringTable.LookupString(39636));
					return;
				}
				// Passes when the licence is valid or procedi was set above; if not, setup is
				// skipped without a message.
				if (!Form1.LICENZAEXT_SCADUTA || Form1.formlimit.procedi)
				{
					// slot indexes every per-position array and the Form1.common calls below, so
					// it must match this position in the other handlers' numbering.
					int slot = NumericConstants.GetInt(2);
					label_inj1.Text = string.Concat(BrandCombo.Text, EmbeddedStringTable.LookupString(39596), InjectorList.Text);
					ResultLabel1.Text = label_inj1.Text;
					textBox1.Text = "";
					textBox1.BackColor = System.Drawing.Color.White;
					// Two estensione values are handled; for any other value OldCodeLabel1,
					// MOSTRA_TEMPO_DI_APERTURA[slot] and the text box enable state keep whatever
					// an earlier click left.
					if (estensione == EmbeddedStringTable.LookupString(39598))
					{
						OldCodeLabel1.Text = EmbeddedStringTable.LookupString(39588);
						MOSTRA_TEMPO_DI_APERTURA[slot] = NumericConstants.GetInt(1) != 0;
						// Only within this estensione branch do these two manufacturers get the
						// text box disabled and greyed, overriding the white set just above.
						if (Form1.datiiniettore[NumericConstants.GetInt(1)].Manufacturer.ToUpper() == EmbeddedStringTable.LookupString(39505) || Form1.datiiniettore[NumericConstants.GetInt(1)].Manufacturer.ToUpper() == EmbeddedStringTable.LookupString(39584))
						{
							textBox1.Enabled = NumericConstants.GetInt(1) != 0;
							textBox1.BackColor = System.Drawing.Color.Gray;
						}
					}
					if (estensione == EmbeddedStringTable.LookupString(39576))
					{
						OldCodeLabel1.Text = EmbeddedStringTable.LookupString(39575);
						MOSTRA_TEMPO_DI_APERTURA[slot] = NumericConstants.GetInt(2) != 0;
						textBox1.Enabled = NumericConstants.GetInt(2) != 0;
					}
					// The codes are cleared on the datiiniettore entry used by the guards, not on
					// datiiniettore[slot].
					Form1.datiiniettore[NumericConstants.GetInt(1)].CODICE = "";
					Form1.datiiniettore[NumericConstants.GetInt(1)].OLD_CODICE = "";
					// button_codifica1 is first set from one constant and may later be overridden
					// by the manufacturer checks at the end of this block.
					INIETTORE_INSTALLATO[slot] = NumericConstants.GetInt(2) != 0;
					button_codifica1.Enabled = NumericConstants.GetInt(1) != 0;
					button_codifica1.BackgroundImage = null;
					// Both copies run before the check list is rebuilt, because the loops below
					// read Form1.datitest[slot, ...] and the manufacturer test reads
					// datiiniettore[slot].
					Form1.common.copiastruttura(slot);
					Form1.common.copiadatitest(slot);
					label_newcode.Text = "";
					label_oldcode.Text = "";
					// The list starts with one fixed entry whose checked state is set at the
					// constant index; test names are appended after it.
					CodeCheckList1.Items.Clear();
					CodeCheckList1.Items.Add(EmbeddedStringTable.LookupString(39564));
					CodeCheckList1.SetItemChecked(NumericConstants.GetInt(1), NumericConstants.GetInt(2) != 0);
					// The outer loop walks da_cercare and the inner loop scans every datitest row
					// of the slot, so names come out in da_cercare order, not row order; a name
					// matching several rows is added once per row.
					for (int i = NumericConstants.GetInt(1); i < NumericConstants.GetInt(0); i += NumericConstants.GetInt(2))
					{
						for (int j = NumericConstants.GetInt(2); j < NumericConstants.GetInt(54); j += NumericConstants.GetInt(2))
						{
							var test = Form1.datitest[slot, j];
							// A row qualifies only with a non-trivial name equal to the current
							// da_cercare entry, a SettedPressure above the threshold and both flow
							// values different from the constant.
							if (test.Name.Length > NumericConstants.GetInt(1) && test.Name == da_cercare[i] && test.SettedPressure > NumericConstants.GetInt(1) && test.NominalFlow != NumericConstants.GetFloat(19) && test.DirectNominalFlow != NumericConstants.GetFloat(19))
							{
								CodeCheckList1.Items.Add(test.Name);
							}
						}
					}
					// Second pass in row order: names not among the seven excluded da_cercare
					// entries are added when a fixed slice of the name matches one of two table
					// strings.
					for (int m = NumericConstants.GetInt(2); m < NumericConstants.GetInt(54); m += NumericConstants.GetInt(2))
					{
						string name = Form1.datitest[slot, m].Name;
						if (name.Length > NumericConstants.GetInt(1) && name != da_cercare[NumericConstants.GetInt(2)] && name != da_cercare[NumericConstants.GetInt(6)] && name != da_cercare[NumericConstants.GetInt(7)] && name != da_cercare[NumericConstants.GetInt(8)] && name != da_cercare[NumericConstants.GetInt(9)] && name != da_cercare[NumericConstants.GetInt(10)] && name != da_cercare[NumericConstants.GetInt(5)])
						{
							// Substring takes a fixed start and length from the constants, so the
							// name must be at least that long.
							string prefix = name.Substring(NumericConstants.GetInt(1), NumericConstants.GetInt(6));
							if (prefix == EmbeddedStringTable.LookupString(39553) || prefix == EmbeddedStringTable.LookupString(39804))
							{
								CodeCheckList1.Items.Add(name);
							}
						}
					}
					button_codifica1.BackgroundImage = null;
					// CODIFICA_INJ[slot] and the slot's single report are reset so results from an
					// earlier injector in this position are not kept.
					CODIFICA_INJ[slot] = NumericConstants.GetInt(1) != 0;
					Form1.common.cancella_report_singolo(slot);
					// The manufacturer is read from the slot's own entry here, after the copies
					// above, unlike the guards, which read the fixed entry.
					string manufacturer = Form1.datiiniettore[slot].Manufacturer.ToUpper();
					if (manufacturer == EmbeddedStringTable.LookupString(39807))
					{
						button_codifica1.Enabled = NumericConstants.GetInt(2) != 0;
					}
					if (manufacturer == EmbeddedStringTable.LookupString(39505))
					{
						button_codifica1.Enabled = NumericConstants.GetInt(2) != 0;
					}
				}
			}
			// Written whenever no early return fired, including when the selection was too short
			// or the licence gate failed.
			Form1.common.TEMPO_RISPOSTA_ORIGINALE[NumericConstants.GetInt(2)] = NumericConstants.GetInt(1);
		}

		/// <summary>
		/// Same sequence as HandleInjector1Click, applied to position two with its own slot index,
		/// text box, labels, check list and coding button.
		/// </summary>
		private void HandleInjector2Click(object sender, EventArgs e)
		{
			if (Form1.TESTINCORSO)
			{
				return;
			}
			if (Form1.datiiniettore[NumericConstants.GetInt(1)].HighVoltage == NumericConstants.GetFloat(19))
			{
				return;
			}
			if (InjectorList.Text.Length > NumericConstants.GetInt(2))
			{
				TEST_AUTOMATICI_DENSO = EmbeddedStringTable.LookupString(39798);
				// Expired QR licence for the matching manufacturer replaces the default and shows
				// a notice, then setup continues.
				if (Form1.datiiniettore[NumericConstants.GetInt(1)].Manufacturer.ToUpper() == EmbeddedStringTable.LookupString(39793) && Form1.datiiniettore[NumericConstants.GetInt(1)].QR_SubscriptionNeeded == EmbeddedStringTable.LookupString(39791) && Form1.LICENZA_QR < Form1.Realdatetime)
				{
					TEST_AUTOMATICI_DENSO = EmbeddedStringTable.LookupString(39787);
					MessageBox.Show(EmbeddedStringTable.LookupString(39783));
				}
				// On an expired extended licence, an injector not accepted by IsInjectorInList
				// ends the click with a message.
				if (Form1.LICENZAEXT_SCADUTA)
				{
					if (!Form1.IsInjectorInList(InjectorList.Text))
					{
						MessageBox.Show(EmbeddedStringTable.LookupString(39708), EmbeddedStringTable.LookupString(39684), (MessageBoxButtons)NumericConstants.GetInt(1), (MessageBoxIcon)NumericConstants.GetInt(66));
						return;
					}
					Form1.formlimit.procedi = NumericConstants.GetInt(2) != 0;
				}
				// Pressure limit rejection happens before any change to position two.
				if (Form1.datiiniettore[NumericConstants.GetInt(1)].MaxRequiredPressure > NumericConstants.GetInt(304))
				{
					MessageBox.Show(EmbeddedStringTable.LookupString(39924));
					return;
				}
				if (!Form1.LICENZAEXT_SCADUTA || Form1.formlimit.procedi)
				{
					// Slot index for position two, used by all per-slot arrays and Form1.common
					// calls below.
					int slot = NumericConstants.GetInt(6);
					label_inj2.Text = string.Concat(BrandCombo.Text, EmbeddedStringTable.LookupString(39884), InjectorList.Text);
					ResultLabel2.Text = label_inj2.Text;
					textBox2.Text = "";
					textBox2.BackColor = System.Drawing.Color.White;
					if (estensione == EmbeddedStringTable.LookupString(39886))
					{
						OldCodeLabel2.Text = EmbeddedStringTable.LookupString(39876);
						MOSTRA_TEMPO_DI_APERTURA[slot] = NumericConstants.GetInt(1) != 0;
						if (Form1.datiiniettore[NumericConstants.GetInt(1)].Manufacturer.ToUpper() == EmbeddedStringTable.LookupString(39793) || Form1.datiiniettore[NumericConstants.GetInt(1)].Manufacturer.ToUpper() == EmbeddedStringTable.LookupString(39872))
						{
							textBox2.Enabled = NumericConstants.GetInt(1) != 0;
							textBox2.BackColor = System.Drawing.Color.Gray;
						}
					}
					if (estensione == EmbeddedStringTable.LookupString(39864))
					{
						OldCodeLabel2.Text = EmbeddedStringTable.LookupString(39863);
						MOSTRA_TEMPO_DI_APERTURA[slot] = NumericConstants.GetInt(2) != 0;
						textBox2.Enabled = NumericConstants.GetInt(2) != 0;
					}
					Form1.datiiniettore[NumericConstants.GetInt(1)].CODICE = "";
					Form1.datiiniettore[NumericConstants.GetInt(1)].OLD_CODICE = "";
					INIETTORE_INSTALLATO[slot] = NumericConstants.GetInt(2) != 0;
					button_codifica2.Enabled = NumericConstants.GetInt(1) != 0;
					button_codifica2.BackgroundImage = null;
					Form1.common.copiastruttura(slot);
					Form1.common.copiadatitest(slot);
					label_newcode.Text = "";
					label_oldcode.Text = "";
					CodeCheckList2.Items.Clear();
					CodeCheckList2.Items.Add(EmbeddedStringTable.LookupString(39852));
					CodeCheckList2.SetItemChecked(NumericConstants.GetInt(1), NumericConstants.GetInt(2) != 0);
					// Same two-pass list build: da_cercare order first, with the SettedPressure
					// and flow filters, then the prefix pass in row order.
					for (int i = NumericConstants.GetInt(1); i < NumericConstants.GetInt(0); i += NumericConstants.GetInt(2))
					{
						for (int j = NumericConstants.GetInt(2); j < NumericConstants.GetInt(54); j += NumericConstants.GetInt(2))
						{
							var test = Form1.datitest[slot, j];
							if (test.Name.Length > NumericConstants.GetInt(1) && test.Name == da_cercare[i] && test.SettedPressure > NumericConstants.GetInt(1) && test.NominalFlow != NumericConstants.GetFloat(19) && test.DirectNominalFlow != NumericConstants.GetFloat(19))
							{
								CodeCheckList2.Items.Add(test.Name);
							}
						}
					}
					for (int m = NumericConstants.GetInt(2); m < NumericConstants.GetInt(54); m += NumericConstants.GetInt(2))
					{
						string name = Form1.datitest[slot, m].Name;
						if (name.Length > NumericConstants.GetInt(1) && name != da_cercare[NumericConstants.GetInt(2)] && name != da_cercare[NumericConstants.GetInt(6)] && name != da_cercare[NumericConstants.GetInt(7)] && name != da_cercare[NumericConstants.GetInt(8)] && name != da_cercare[NumericConstants.GetInt(9)] && name != da_cercare[NumericConstants.GetInt(10)] && name != da_cercare[NumericConstants.GetInt(5)])
						{
							string prefix = name.Substring(NumericConstants.GetInt(1), NumericConstants.GetInt(6));
							if (prefix == EmbeddedStringTable.LookupString(39841) || prefix == EmbeddedStringTable.LookupString(39836))
							{
								CodeCheckList2.Items.Add(name);
							}
						}
					}
					button_codifica2.BackgroundImage = null;
					CODIFICA_INJ[slot] = NumericConstants.GetInt(1) != 0;
					Form1.common.cancella_report_singolo(slot);
					// The manufacturer comes from datiiniettore[slot], so it reflects the data
					// copied for this slot a few lines above.
					string manufacturer = Form1.datiiniettore[slot].Manufacturer.ToUpper();
					if (manufacturer == EmbeddedStringTable.LookupString(39839))
					{
						button_codifica2.Enabled = NumericConstants.GetInt(2) != 0;
					}
					if (manufacturer == EmbeddedStringTable.LookupString(39793))
					{
						button_codifica2.Enabled = NumericConstants.GetInt(2) != 0;
					}
				}
			}
			// Runs for every click that passed the first two guards, whether or not setup took
			// place.
			Form1.common.TEMPO_RISPOSTA_ORIGINALE[NumericConstants.GetInt(6)] = NumericConstants.GetInt(1);
		}

		/// <summary>
		/// Position three counterpart of the handlers above, differing in where the SettedPressure
		/// filter is applied.
		/// </summary>
		private void HandleInjector3Click(object sender, EventArgs e)
		{
			if (Form1.TESTINCORSO)
			{
				return;
			}
			if (Form1.datiiniettore[NumericConstants.GetInt(1)].HighVoltage == NumericConstants.GetFloat(19))
			{
				return;
			}
			// Too short a selection skips setup but still reaches the final
			// TEMPO_RISPOSTA_ORIGINALE write.
			if (InjectorList.Text.Length > NumericConstants.GetInt(2))
			{
				TEST_AUTOMATICI_DENSO = EmbeddedStringTable.LookupString(39830);
				if (Form1.datiiniettore[NumericConstants.GetInt(1)].Manufacturer.ToUpper() == EmbeddedStringTable.LookupString(39825) && Form1.datiiniettore[NumericConstants.GetInt(1)].QR_SubscriptionNeeded == EmbeddedStringTable.LookupString(39823) && Form1.LICENZA_QR < Form1.Realdatetime)
				{
					TEST_AUTOMATICI_DENSO = EmbeddedStringTable.LookupString(39819);
					MessageBox.Show(EmbeddedStringTable.LookupString(39815));
				}
				// Extended licence expired: only injectors IsInjectorInList accepts can continue.
				if (Form1.LICENZAEXT_SCADUTA)
				{
					if (!Form1.IsInjectorInList(InjectorList.Text))
					{
						MessageBox.Show(EmbeddedStringTable.LookupString(37948), EmbeddedStringTable.LookupString(37924), (MessageBoxButtons)NumericConstants.GetInt(1), (MessageBoxIcon)NumericConstants.GetInt(66));
						return;
					}
					Form1.formlimit.procedi = NumericConstants.GetInt(2) != 0;
				}
				if (Form1.datiiniettore[NumericConstants.GetInt(1)].MaxRequiredPressure > NumericConstants.GetInt(304))
				{
					MessageBox.Show(EmbeddedStringTable.LookupString(37908));
					return;
				}
				if (!Form1.LICENZAEXT_SCADUTA || Form1.formlimit.procedi)
				{
					// Slot index for position three.
					int slot = NumericConstants.GetInt(7);
					label_inj3.Text = string.Concat(BrandCombo.Text, EmbeddedStringTable.LookupString(38124), InjectorList.Text);
					ResultLabel3.Text = label_inj3.Text;
					textBox3.Text = "";
					textBox3.BackColor = System.Drawing.Color.White;
					if (estensione == EmbeddedStringTable.LookupString(38126))
					{
						OldCodeLabel3.Text = EmbeddedStringTable.LookupString(38116);
						MOSTRA_TEMPO_DI_APERTURA[slot] = NumericConstants.GetInt(1) != 0;
						if (Form1.datiiniettore[NumericConstants.GetInt(1)].Manufacturer.ToUpper() == EmbeddedStringTable.LookupString(39825) || Form1.datiiniettore[NumericConstants.GetInt(1)].Manufacturer.ToUpper() == EmbeddedStringTable.LookupString(38112))
						{
							textBox3.Enabled = NumericConstants.GetInt(1) != 0;
							textBox3.BackColor = System.Drawing.Color.Gray;
						}
					}
					if (estensione == EmbeddedStringTable.LookupString(38104))
					{
						OldCodeLabel3.Text = EmbeddedStringTable.LookupString(38103);
						MOSTRA_TEMPO_DI_APERTURA[slot] = NumericConstants.GetInt(2) != 0;
						textBox3.Enabled = NumericConstants.GetInt(2) != 0;
					}
					Form1.datiiniettore[NumericConstants.GetInt(1)].CODICE = "";
					Form1.datiiniettore[NumericConstants.GetInt(1)].OLD_CODICE = "";
					INIETTORE_INSTALLATO[slot] = NumericConstants.GetInt(2) != 0;
					button_codifica3.Enabled = NumericConstants.GetInt(1) != 0;
					button_codifica3.BackgroundImage = null;
					Form1.common.copiastruttura(slot);
					Form1.common.copiadatitest(slot);
					label_newcode.Text = "";
					label_oldcode.Text = "";
					CodeCheckList3.Items.Clear();
					CodeCheckList3.Items.Add(EmbeddedStringTable.LookupString(38092));
					CodeCheckList3.SetItemChecked(NumericConstants.GetInt(1), NumericConstants.GetInt(2) != 0);
					// This first pass has no SettedPressure condition, so a matching da_cercare
					// name is listed whatever its pressure, provided both flows differ from the
					// constant.
					for (int i = NumericConstants.GetInt(1); i < NumericConstants.GetInt(0); i += NumericConstants.GetInt(2))
					{
						for (int j = NumericConstants.GetInt(2); j < NumericConstants.GetInt(54); j += NumericConstants.GetInt(2))
						{
							var test = Form1.datitest[slot, j];
							if (test.Name.Length > NumericConstants.GetInt(1) && test.Name == da_cercare[i] && test.NominalFlow != NumericConstants.GetFloat(19) && test.DirectNominalFlow != NumericConstants.GetFloat(19))
							{
								CodeCheckList3.Items.Add(test.Name);
							}
						}
					}
					for (int m = NumericConstants.GetInt(2); m < NumericConstants.GetInt(54); m += NumericConstants.GetInt(2))
					{
						var test = Form1.datitest[slot, m];
						string name = test.Name;
						// Here the SettedPressure threshold is part of the prefix pass instead, so
						// low-pressure rows are dropped from the second pass only.
						if (name.Length > NumericConstants.GetInt(1) && name != da_cercare[NumericConstants.GetInt(2)] && name != da_cercare[NumericConstants.GetInt(6)] && name != da_cercare[NumericConstants.GetInt(7)] && name != da_cercare[NumericConstants.GetInt(8)] && name != da_cercare[NumericConstants.GetInt(9)] && name != da_cercare[NumericConstants.GetInt(10)] && name != da_cercare[NumericConstants.GetInt(5)] && test.SettedPressure > NumericConstants.GetInt(1))
						{
							string prefix = name.Substring(NumericConstants.GetInt(1), NumericConstants.GetInt(6));
							if (prefix == EmbeddedStringTable.LookupString(38081) || prefix == EmbeddedStringTable.LookupString(38076))
							{
								CodeCheckList3.Items.Add(name);
							}
						}
					}
					button_codifica3.BackgroundImage = null;
					CODIFICA_INJ[slot] = NumericConstants.GetInt(1) != 0;
					Form1.common.cancella_report_singolo(slot);
					// Manufacturer read from the slot's entry after the copies; either match
					// overrides the earlier enable state of button_codifica3.
					string manufacturer = Form1.datiiniettore[slot].Manufacturer.ToUpper();
					if (manufacturer == EmbeddedStringTable.LookupString(38079))
					{
						button_codifica3.Enabled = NumericConstants.GetInt(2) != 0;
					}
					if (manufacturer == EmbeddedStringTable.LookupString(39825))
					{
						button_codifica3.Enabled = NumericConstants.GetInt(2) != 0;
					}
				}
			}
			// Position three's response-time entry is written for every click not stopped by the
			// first two guards.
			Form1.common.TEMPO_RISPOSTA_ORIGINALE[NumericConstants.GetInt(7)] = NumericConstants.GetInt(1);
		}

		/// <summary>
		/// Position four counterpart; its check list filters match position three's, and it empties
		/// textBox4 once more after clearing the codes.
		/// </summary>
		private void HandleInjector4Click(object sender, EventArgs e)
		{
			if (Form1.TESTINCORSO)
			{
				return;
			}
			if (Form1.datiiniettore[NumericConstants.GetInt(1)].HighVoltage == NumericConstants.GetFloat(19))
			{
				return;
			}
			if (InjectorList.Text.Length > NumericConstants.GetInt(2))
			{
				// Default string for TEST_AUTOMATICI_DENSO, replaced only by the QR licence
				// condition that follows.
				TEST_AUTOMATICI_DENSO = EmbeddedStringTable.LookupString(38070);
				if (Form1.datiiniettore[NumericConstants.GetInt(1)].Manufacturer.ToUpper() == EmbeddedStringTable.LookupString(38065) && Form1.datiiniettore[NumericConstants.GetInt(1)].QR_SubscriptionNeeded == EmbeddedStringTable.LookupString(38063) && Form1.LICENZA_QR < Form1.Realdatetime)
				{
					TEST_AUTOMATICI_DENSO = EmbeddedStringTable.LookupString(38059);
					MessageBox.Show(EmbeddedStringTable.LookupString(38055));
				}
				if (Form1.LICENZAEXT_SCADUTA)
				{
					if (!Form1.IsInjectorInList(InjectorList.Text))
					{
						MessageBox.Show(EmbeddedStringTable.LookupString(38236), EmbeddedStringTable.LookupString(38212), (MessageBoxButtons)NumericConstants.GetInt(1), (MessageBoxIcon)NumericConstants.GetInt(66));
						return;
					}
					Form1.formlimit.procedi = NumericConstants.GetInt(2) != 0;
				}
				// Rejects an over-limit pressure with a message before position four is modified.
				if (Form1.datiiniettore[NumericConstants.GetInt(1)].MaxRequiredPressure > NumericConstants.GetInt(304))
				{
					MessageBox.Show(EmbeddedStringTable.LookupString(38196));
					return;
				}
				if (!Form1.LICENZAEXT_SCADUTA || Form1.formlimit.procedi)
				{
					// Slot index for position four.
					int slot = NumericConstants.GetInt(8);
					label_inj4.Text = string.Concat(BrandCombo.Text, EmbeddedStringTable.LookupString(38156), InjectorList.Text);
					ResultLabel4.Text = label_inj4.Text;
					textBox4.Text = "";
					textBox4.BackColor = System.Drawing.Color.White;
					if (estensione == EmbeddedStringTable.LookupString(38158))
					{
						OldCodeLabel4.Text = EmbeddedStringTable.LookupString(38148);
						MOSTRA_TEMPO_DI_APERTURA[slot] = NumericConstants.GetInt(1) != 0;
						if (Form1.datiiniettore[NumericConstants.GetInt(1)].Manufacturer.ToUpper() == EmbeddedStringTable.LookupString(38065) || Form1.datiiniettore[NumericConstants.GetInt(1)].Manufacturer.ToUpper() == EmbeddedStringTable.LookupString(38144))
						{
							textBox4.Enabled = NumericConstants.GetInt(1) != 0;
							textBox4.BackColor = System.Drawing.Color.Gray;
						}
					}
					if (estensione == EmbeddedStringTable.LookupString(38392))
					{
						OldCodeLabel4.Text = EmbeddedStringTable.LookupString(38391);
						MOSTRA_TEMPO_DI_APERTURA[slot] = NumericConstants.GetInt(2) != 0;
						textBox4.Enabled = NumericConstants.GetInt(2) != 0;
					}
					Form1.datiiniettore[NumericConstants.GetInt(1)].CODICE = "";
					Form1.datiiniettore[NumericConstants.GetInt(1)].OLD_CODICE = "";
					// textBox4 is emptied again here; it was already emptied at the start of
					// setup, and the estensione branches between only change its colour and enable
					// state.
					textBox4.Text = "";
					INIETTORE_INSTALLATO[slot] = NumericConstants.GetInt(2) != 0;
					button_codifica4.Enabled = NumericConstants.GetInt(1) != 0;
					button_codifica4.BackgroundImage = null;
					Form1.common.copiastruttura(slot);
					Form1.common.copiadatitest(slot);
					label_newcode.Text = "";
					label_oldcode.Text = "";
					CodeCheckList4.Items.Clear();
					CodeCheckList4.Items.Add(EmbeddedStringTable.LookupString(38380));
					CodeCheckList4.SetItemChecked(NumericConstants.GetInt(1), NumericConstants.GetInt(2) != 0);
					// First pass lists da_cercare matches in da_cercare order without a pressure
					// condition, as for position three.
					for (int i = NumericConstants.GetInt(1); i < NumericConstants.GetInt(0); i += NumericConstants.GetInt(2))
					{
						for (int j = NumericConstants.GetInt(2); j < NumericConstants.GetInt(54); j += NumericConstants.GetInt(2))
						{
							var test = Form1.datitest[slot, j];
							if (test.Name.Length > NumericConstants.GetInt(1) && test.Name == da_cercare[i] && test.NominalFlow != NumericConstants.GetFloat(19) && test.DirectNominalFlow != NumericConstants.GetFloat(19))
							{
								CodeCheckList4.Items.Add(test.Name);
							}
						}
					}
					for (int m = NumericConstants.GetInt(2); m < NumericConstants.GetInt(54); m += NumericConstants.GetInt(2))
					{
						var test = Form1.datitest[slot, m];
						string name = test.Name;
						// Second pass keeps the SettedPressure threshold along with the seven
						// exclusions and the prefix match.
						if (name.Length > NumericConstants.GetInt(1) && name != da_cercare[NumericConstants.GetInt(2)] && name != da_cercare[NumericConstants.GetInt(6)] && name != da_cercare[NumericConstants.GetInt(7)] && name != da_cercare[NumericConstants.GetInt(8)] && name != da_cercare[NumericConstants.GetInt(9)] && name != da_cercare[NumericConstants.GetInt(10)] && name != da_cercare[NumericConstants.GetInt(5)] && test.SettedPressure > NumericConstants.GetInt(1))
						{
							string prefix = name.Substring(NumericConstants.GetInt(1), NumericConstants.GetInt(6));
							if (prefix == EmbeddedStringTable.LookupString(38369) || prefix == EmbeddedStringTable.LookupString(38364))
							{
								CodeCheckList4.Items.Add(name);
							}
						}
					}
					button_codifica4.BackgroundImage = null;
					CODIFICA_INJ[slot] = NumericConstants.GetInt(1) != 0;
					Form1.common.cancella_report_singolo(slot);
					// The final enable state of button_codifica4 depends on the manufacturer
					// copied into this slot.
					string manufacturer = Form1.datiiniettore[slot].Manufacturer.ToUpper();
					if (manufacturer == EmbeddedStringTable.LookupString(38367))
					{
						button_codifica4.Enabled = NumericConstants.GetInt(2) != 0;
					}
					if (manufacturer == EmbeddedStringTable.LookupString(38065))
					{
						button_codifica4.Enabled = NumericConstants.GetInt(2) != 0;
					}
				}
			}
			// Written on every click that got past the first two guards, even when setup was
			// skipped.
			Form1.common.TEMPO_RISPOSTA_ORIGINALE[NumericConstants.GetInt(8)] = NumericConstants.GetInt(1);
		}
	}
}
