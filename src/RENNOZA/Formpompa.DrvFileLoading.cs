/*
 * Loads a pump's test setup when the operator picks a pump in the two list boxes, and shows it on
 * the form. The selection handler clears all shared state, loads the pump file, then the optional
 * DRV test file and the notes text, then looks up animation and kit data in an Access table. All
 * parsed values go into static fields on Form1 that other forms read. DRV files pass through
 * PayloadCodec before they are parsed line by line as key/value pairs, and the pump's equipment
 * and pressure-control values decide which of the eight lamp controls are visible.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.IO;

namespace RENNOZA
{
	/// <summary>
	/// Visualizzazione
	/// </summary>
	public partial class Formpompa : System.Windows.Forms.Form
	{
		//CARICO DATI DA FILE DI TESTO
		private void LoadDrvFile(string fileName)
		{
			// The three DRV step counters are reset here, not only in ResetPumpData, so a file
			// loaded twice does not append steps after the old ones.
			PayloadCodec codec = new PayloadCodec();
			Form1.STEPS_TESTDRV_CONTINUITY = 0;
			Form1.STEPS_TESTDRV_FUNCTIONALITYUP = 0;
			Form1.STEPS_TESTDRV_FUNCTIONALITYDOWN = 0;
			try
			{
				FileStream input = new FileStream(fileName, FileMode.Open, FileAccess.Read);
				MemoryStream decoded = new MemoryStream();
				// The file is decoded into a memory stream first, and only the decoded text is
				// parsed.
				codec.DecryptTrimmedText(input, decoded);
				string line = "";

				StreamReader reader = new StreamReader(decoded);
				// Each line is key, ':', then value; anything after a second ':' in the line is
				// dropped from the value.
				char separator = (char)NumericConstants.GetInt(79);
				string commandType = "";
				// Holds the index of the latest STEP in the current section; value keys that
				// follow it write into that step's slot.
				int stepIndex = 0;

				while (line != null)
				{
					line = reader.ReadLine();
					string[] parts = line.Split(separator);

					string key = null;
					string value = null;

					// A blank line leaves key null, and a null key matches no case below, so blank
					// lines are skipped.
					if (line.Length > 0)
					{
						key = parts[0];
						value = parts[1];
						value = DecodeField(value);
					}

					string selector = key;

					switch (selector)
					{
						case ("DRV_MANUFACTURER"):
							{

								if (key == "DRV_MANUFACTURER")
								{
									Form1.datidrv.Manufacturer = value.Trim();
								}

								break;
							}

						case ("DRV_SERIAL"):
							{
								if (key == "DRV_SERIAL")
								{
									Form1.datidrv.DRV_Code = value.Trim();
								}

								break;
							}

						case ("CMD_TYPE"):
							{
								if (key == "CMD_TYPE")
								{
									commandType = value.Trim();
								}

								break;
							}

						// The counter goes up before it is used as the index, so steps fill slots
						// 1, 2, 3… and slot 0 is never written. Two STEP lines after CMD_TYPE
						// CONTINUITY give indices 1 and 2. A STEP under any other command type
						// does not move stepIndex.
						case ("STEP"):
							{
								if (commandType == "CONTINUITY")
								{
									Form1.STEPS_TESTDRV_CONTINUITY += 1;
									stepIndex = Form1.STEPS_TESTDRV_CONTINUITY;
									Form1.testdrv_continuity[stepIndex].test = value.Trim();

								}

								if (commandType == "FUNCTIONALY_UP")
								{
									Form1.STEPS_TESTDRV_FUNCTIONALITYUP += 1;
									stepIndex = Form1.STEPS_TESTDRV_FUNCTIONALITYUP;
									Form1.testdrv_functionalityup[stepIndex].test = value.Trim();
								}

								if (commandType == "FUNCTIONALY_DOWN")
								{
									Form1.STEPS_TESTDRV_FUNCTIONALITYDOWN += 1;
									stepIndex = Form1.STEPS_TESTDRV_FUNCTIONALITYDOWN;
									Form1.testdrv_functionalitydown[stepIndex].test = value.Trim();
								}

								break;
							}

						// I_COIL, WAIT_TIME and MEASURE_TIME always write to the continuity array,
						// whatever CMD_TYPE is current, using the last stepIndex set.
						case ("I_COIL"):
							{
								Form1.testdrv_continuity[stepIndex].DRV_Current = Form1.convertipunti(value);
								break;
							}

						case ("WAIT_TIME"):
							{
								Form1.testdrv_continuity[stepIndex].WaitingTime = Convert.ToInt32(value);
								break;
							}

						case ("MEASURE_TIME"):
							{
								Form1.testdrv_continuity[stepIndex].MeasurementTime = Convert.ToInt32(value);
								break;

							}

						case ("SPEED"):
							{
								if (commandType == "FUNCTIONALY_UP")
								{
									Form1.testdrv_functionalityup[stepIndex].MotorSpeed = Convert.ToInt32(value);
								}

								if (commandType == "FUNCTIONALY_DOWN")
								{
									Form1.testdrv_functionalitydown[stepIndex].MotorSpeed = Convert.ToInt32(value);
								}

								break;
							}

						// P_MAX only goes to the up array and P_MIN only to the down array,
						// without checking commandType.
						case ("P_MAX"):
							{
								Form1.testdrv_functionalityup[stepIndex].MaxPressure = Convert.ToInt32(value);
								break;
							}

						case ("P_MIN"):
							{
								Form1.testdrv_functionalitydown[stepIndex].InitialPressure = Convert.ToInt32(value);
								break;
							}

						case ("GRAPH"):
							{

								if (commandType == "FUNCTIONALY_UP")
								{
									Form1.testdrv_functionalityup[stepIndex].ReferenceGraph = value.Trim();
								}

								if (commandType == "FUNCTIONALY_DOWN")
								{
									Form1.testdrv_functionalitydown[stepIndex].ReferenceGraph = value.Trim();
								}

								break;
							}
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Builds a copy of the text in which every '4' becomes the character with code 43 and
		/// every other character is kept. For example, "145" becomes "1", then that character, then
		/// "5". It is applied to each value before the switch, so numeric fields are converted
		/// after this substitution.
		/// </summary>
		private string DecodeField(string text)
		{
			char replacement = (char)43;
			string empty = "";
			string result = empty;

			for (int i = 0; i < text.Length; i = i + 1)
			{
				if (text[i] == '4')
				{
					result = result + replacement.ToString();
				}
				else
				{
					result = result + text[i].ToString();
				}
			}

			return result;
		}

		public void listBox2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Clears the previous pump first, so values that the new files do not set go back to
			// their defaults.
			ResetPumpData();

			// The pump file path is the startup folder plus the two list box texts joined by an
			// underscore, with no extension. The notes file below uses the same name with ".txt".
			string[] pumpParts = { Application.StartupPath, "\\", listBox1.Text, "_", listBox2.Text };
			string pumpFile = string.Concat(pumpParts);
			LoadPumpFile(pumpFile);
			ReleaseLabel.Text = Form1.datipompa.Release;
			PumpTypeLabel.Text = Form1.datipompa.PumpType;

			string drvFile = "";
			// The DRV file name comes from the pump file just loaded and is read from the startup
			// folder.
			if (Form1.datipompa.DRV_FileName != null)
			{
				drvFile = Application.StartupPath + "\\" + Form1.datipompa.DRV_FileName;
				LoadDrvFile(drvFile);
			}

			// An equipment value not listed here keeps the default lamp state set by
			// ResetPumpData. AGV, GTI and GTD share layout C and differ only in the pressure
			// lamps.
			switch (Form1.datipompa.PumpEquipment)
			{
				case ("AGV"):
					{
						ApplyLampLayoutC();
						SetPressureLamps(false);
						break;
					}

				case ("DG"):
					{
						ApplyLampLayoutA();
						SetPressureLamps(false);
						break;
					}

				case ("GT"):
					{
						ApplyLampLayoutB();
						SetPressureLamps(false);
						break;
					}

				case ("GTD"):
					{
						ApplyLampLayoutC();
						SetPressureLamps(true);
						break;
					}

				case ("GTI"):
					{
						ApplyLampLayoutC();
						SetPressureLamps(false);
						break;
					}
			}

			DataTextBox.Clear();

			string notesFile = "";
			string[] notesParts = { Application.StartupPath, "\\", listBox1.Text, "_", listBox2.Text, ".txt" };
			notesFile = string.Concat(notesParts);
			// The notes box stays empty when there is no notes file.
			if (System.IO.File.Exists(notesFile))
			{
				StreamReader notesReader = new StreamReader(notesFile);
				DataTextBox.Text = notesReader.ReadToEnd();
				notesReader.Close();
			}

			// Uses listBox2.Text, so it must run while the selection is still current.
			LoadPumpData();

			// The comparison ignores case, and a pump whose serial is GENERICO is accepted on any
			// machine. On a mismatch the loaded data is cleared after the message.
			if (Form1.datipompa.Serial.ToUpper() != Form1.SERIAL.ToUpper() && Form1.datipompa.Serial != "GENERICO")
			{
				MessageBox.Show(Form1.frasedadire.invalid_file + Form1.datipompa.Serial.ToUpper());
				ResetPumpData();
			}
		}

		//SCELGO FILE ANIMAZIONE
		private void LoadPumpData()
		{
			// This default stays in place when no row matches the selected pump.
			string defaultAnimation = Application.StartupPath + "\\ANIMAZIONE.mdb";
			this.fileanimazione = defaultAnimation;

			string dataSource = defaultAnimation;
			string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + dataSource;
			OleDbConnection connection = new OleDbConnection(connectionString);
			string query = "SELECT * FROM ANIMAZIONE";
			OleDbCommand command = new OleDbCommand(query, connection);
			connection.Open();
			OleDbDataReader dataReader = command.ExecuteReader();

			// Every row is read. Each row whose Collegamento equals the selection overwrites the
			// kit fields, so with several matches the last one wins.
			while (dataReader.Read())
			{
				string link = dataReader.GetString(dataReader.GetOrdinal("Collegamento"));

				if (link == listBox2.Text)
				{
					this.KitPart1 = dataReader.GetString(dataReader.GetOrdinal("kit1"));
					this.KitPart2 = dataReader.GetString(dataReader.GetOrdinal("kit2"));
					this.KitPart3 = dataReader.GetString(dataReader.GetOrdinal("kit3"));
					this.KitPart4 = dataReader.GetString(dataReader.GetOrdinal("kit4"));
					this.KitPart5 = dataReader.GetString(dataReader.GetOrdinal("kit5"));
					this.KitPart6 = dataReader.GetString(dataReader.GetOrdinal("kit6"));
					this.KitPart7 = dataReader.GetString(dataReader.GetOrdinal("kit7"));
					this.KitPart8 = dataReader.GetString(dataReader.GetOrdinal("kit8"));
					this.KitPart9 = dataReader.GetString(dataReader.GetOrdinal("kit9"));
					this.KitPart10 = dataReader.GetString(dataReader.GetOrdinal("kit10"));
					// The animation path is the startup folder plus the listBox1 text, an
					// underscore and the row's Directory value.
					this.fileanimazione = Application.StartupPath + "\\" + listBox1.Text + "_" + dataReader.GetString(dataReader.GetOrdinal("Directory"));
				}
			}
			connection.Close();
		}

		//VISUALIZZO TESTATA TRASMISSIONE E TESTATA LIQUIDI
		private void ApplyLampLayoutA()
		{
			// D and E are always shown and C and F hidden; only the A/B pair depends on whether
			// pressure control is DX (B) or not (A).
			bool isRight = Form1.datipompa.PressureControl == "DX";
			if (isRight)
			{
				LampC.Visible = false;
				LampD.Visible = true;
				LampE.Visible = true;
				LampF.Visible = false;
				LampB.Visible = true;
				LampA.Visible = false;
			}
			else
			{
				LampC.Visible = false;
				LampD.Visible = true;
				LampE.Visible = true;
				LampF.Visible = false;
				LampB.Visible = false;
				LampA.Visible = true;
			}
		}

		//CASSE INTEGRALI CO CO
		private void ApplyLampLayoutB()
		{
			// D and F are always shown and C and E hidden; COCO shows A, any other value shows B.
			bool isCoco = Form1.datipompa.PressureControl == "COCO";
			if (isCoco)
			{
				LampC.Visible = false;
				LampD.Visible = true;
				LampE.Visible = false;
				LampF.Visible = true;
				LampB.Visible = false;
				LampA.Visible = true;
			}
			else
			{
				LampC.Visible = false;
				LampD.Visible = true;
				LampE.Visible = false;
				LampF.Visible = true;
				LampB.Visible = true;
				LampA.Visible = false;
			}
		}

		//VISUALIZZO PRESENZA/ASSENZA GOMITI
		private void SetPressureLamps(bool present)
		{
			// G and H are exclusive: true shows H, false shows G.
			bool show = present;
			if (show)
			{
				LampG.Visible = false;
				LampH.Visible = true;
			}
			else
			{
				LampG.Visible = true;
				LampH.Visible = false;
			}
		}

		//INVERTO SX DX SE CONTROLLO PRESSIONE COME DA SPECIFICHE
		private void ApplyLampLayoutC()
		{
			// Changes lamps only for the "iiii" value. Otherwise it leaves the lamps as they are,
			// which after ResetPumpData means B, C and E shown.
			bool invert = Form1.datipompa.PressureControl == "iiii";
			if (invert)
			{
				LampA.Visible = true;
				LampB.Visible = false;
				LampC.Visible = true;
				LampD.Visible = false;
				LampE.Visible = true;
				LampF.Visible = false;
			}
		}

		/// <summary>
		/// Overwrites the notes file loaded by the selection handler with the box contents, then
		/// posts the save-completed message through Form1.frase.
		/// </summary>
		private void SaveProcedureFile(object sender, System.EventArgs e)
		{
			string[] fileParts = { Application.StartupPath, "\\", listBox1.Text, "_", listBox2.Text, ".txt" };
			string fileName = string.Concat(fileParts);

			System.IO.StreamWriter writer = new System.IO.StreamWriter(fileName, false);
			writer.Write(DataTextBox.Text);
			writer.Close();

			Form1.frase = Form1.frasedadire.save_completed;
		}

		private void OnEmptyHandler(object sender, System.EventArgs e)
		{
		}

		//PULISCO TUTTE LE VARIABILI CARICATE
		private void ResetPumpData()
		{
			Form1.datipompa.Serial = null;
			Form1.datipompa.Release = "---";
			Form1.datipompa.Manufacturer = null;
			Form1.datipompa.PumpCode = null;
			Form1.datipompa.PumpType = null;
			Form1.datipompa.PressureControl = null;
			Form1.datipompa.PumpDirection = "";
			Form1.datipompa.WorkingTemperature = 0;
			Form1.datipompa.InnerVolume = 0;
			Form1.datipompa.RegulatorType = null;
			Form1.datipompa.I_RegulatorCurrent = 0;
			Form1.datipompa.II_RegulatorCurrent = 0;
			Form1.datipompa.SwitchingCurrent = 0;
			Form1.datipompa.MaximumRegulatorCurrent = 0;
			Form1.datipompa.MinimumRegulatorCurrent = 0;
			Form1.datipompa.I_RegulatorCurrentForInjTests = 0;
			Form1.datipompa.II_RegulatorCurrentForInjTests = 0;
			// Set to an empty string, not null, so the selection handler's null check is not what
			// skips the DRV load.
			Form1.datipompa.DRV_FileName = "";

			Form1.datidrv.DRV_Code = "";
			Form1.datidrv.Manufacturer = "";

			Form1.STEPS_TEST_AIRCLEANING = 0;
			Form1.STEPS_TEST_LOWSPEED = 0;
			Form1.STEPS_TEST_PRESSURELOST = 0;
			Form1.STEPS_TEST_REGULATOR = 0;
			Form1.STEPS_TEST_EFFICIENCY = 0;
			Form1.STEPS_TEST_DENSOEXT = 0;

			Form1.CURRENT_TEST_AIRCLEANING = 0;
			Form1.CURRENT_TEST_REGULATOR = 0;
			Form1.CURRENT_TEST_PRESSURELOST = 0;
			Form1.CURRENT_TEST_LOWSPEED = 0;
			Form1.CURRENT_TEST_EFFICIENCY = 0;
			Form1.CURRENT_TEST_DENSOEXT = 0;

			Form1.STEPS_TESTDRV_CONTINUITY = 0;
			Form1.STEPS_TESTDRV_FUNCTIONALITYDOWN = 0;
			Form1.STEPS_TESTDRV_FUNCTIONALITYUP = 0;

			// Default lamp state: G, B, C and E shown; H, A, D and F hidden.
			LampG.Visible = true;
			LampH.Visible = false;
			LampB.Visible = true;
			LampA.Visible = false;
			LampC.Visible = true;
			LampD.Visible = false;
			LampE.Visible = true;
			LampF.Visible = false;
		}
	}
}
