/*
 * Lets the operator pick a folder under the application directory, then a parameter file inside
 * it, and loads that file into the shared record RENNOZA.Form1.datiiniettore[0] through
 * RENNOZA.Form1.common. The constructor fills folderComboBox, LoadTestFiles fills injectorList
 * from the chosen folder, and ApplyInjectorSelection reads both controls' text to build the file
 * path. After a load, the form shows an injector picture chosen by manufacturer and code type, and
 * sets a coding label for the current RENNOZA.Form1.MACHINE value. CheckLicense checks a licence
 * expiry against RENNOZA.Form1 values for one manufacturer only.
 */
using Dundas.Charting.WinControl;
using Microsoft.Reporting.WinForms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace RENNOZA
{
	public partial class InjectorTestForm2 : Form
	{
		public IxdalinCoding.IxdalinCode codice_ixdalin;
		/// <summary>
		/// Static, so one value is shared by every instance of this form.
		/// </summary>
		public static int NUOVA_CORREZIONE;
		/// <summary>
		/// Static like NUOVA_CORREZIONE, so all instances read and write the same flag.
		/// </summary>
		public static bool oscillazione;
		public float corrente;
		public float corrente2;
		public float setpor;
		public float setpor2;
		public float sogliamin;
		public float sogliamax;
		public float ottimalemin;
		public float ottimalemax;
		public float range;
		public bool TIMEOUT_PRESSIONE;
		public bool VELOCITA1000RPM;
		public bool dialogbox;
		public int OLD_INIETTORE_DA_TESTARE;
		public int FASE_TEST;
		public string TEST_AUTOMATICI_DENSO;
		public float SIMULAZIONE_PORTATA_INJ;
		public bool STATO_STANDBY;
		public int INIETTORE_DA_TESTARE;
		public int INIETTORE_IN_QUESTIONE;
		public string[] stato_test;
		public float IMA_DELTA1;
		public float IMA_DELTA2;
		public float IMA_DELTA3;
		public float IMA_DELTA4;
		public float IMA_DELTA5;
		public float ixdalin_VL;
		public float ixdalin_LL;
		public float ixdalin_EM;
		public float ixdalin_VE;
		public float ixdalin_VE2;
		public int STEP_ATTUALE;
		public int CORREZIONE_ATTUALE;
		public int delphi_STEP_HOLDTIME_PLUS;
		public int delphi_STEP_HOLDTIME_MINUS;
		public int CORREZIONE_TEST1;
		public int CORREZIONE_TEST2;
		public int CORREZIONE_TEST3;
		public int CORREZIONE_TEST4;
		public int CORREZIONE_TEST5;
		public int CORREZIONE_TEST6;
		public int CORREZIONE_TEST7;
		public int CORREZIONE_TEST8;
		public bool foto_trovata;
		public bool auto_trovata;
		private IContainer components;
		public Panel panel1;
		private TabControl mainTabs;
		private ListBox injectorList;
		private ComboBox folderComboBox;
		private Label injectorTypeLabel;
		private Label statusLabel1;
		private Label statusLabel2;
		private Button prevStepButton;
		private Button nextStepButton;
		private Button firstStepButton;
		private Button lastStepButton;
		private Button resetButton;
		private Label codeLabel1;
		private Label codeLabel2;
		private Label statusLabel;
		private Label codeLabel4;
		private Label codeLabel5;
		private Label codeLabel6;
		private Label codeLabel7;
		private Button codeUpButton1;
		private Button codeDownButton1;
		private Button codeUpButton2;
		private Button codeDownButton2;
		private Button codeResetButton;
		private Label injectorNameLabel;
		private Label resultLabel4;
		private Label resultLabel3;
		private Label resultLabel2;
		private Label resultLabel1;
		private CheckedListBox checkList1;
		private PictureBox pictureA1;
		private PictureBox pictureA2;
		private PictureBox pictureA3;
		private PictureBox pictureA4;
		private Button clearButtonA;
		private Button applyButtonA;
		public PictureBox button_codifica1;
		public PictureBox button_codifica2;
		private Button upButtonB;
		private Button downButtonB;
		private CheckedListBox checkList2;
		public PictureBox button_codifica5;
		private Button upButtonC;
		private Button downButtonC;
		private CheckedListBox checkListC;
		public PictureBox button_codifica4;
		private Button upButtonD;
		private Button downButtonD;
		private CheckedListBox checkList4;
		public PictureBox button_codifica3;
		private Button upButtonE;
		private Button downButtonE;
		private CheckedListBox checkList3;
		private PictureBox pictureE1;
		private PictureBox pictureE2;
		private PictureBox pictureE3;
		private PictureBox pictureE4;
		private PictureBox pictureE5;
		public Label label_inj5;
		public Label label_inj4;
		public Label label_inj3;
		public Label label_inj2;
		public Label label_inj1;
		public TextBox textBox1;
		public TextBox textBox2;
		public TextBox textBox3;
		public TextBox textBox5;
		public TextBox textBox4;
		public TabPage tabPage1;
		public TabPage tabPage2;
		public TabPage tabPage3;
		private ListView resultsView;
		public ProgressBar progressBar1;
		public Label label_time;
		private Label statusLabel3;
		public Label label_tempoapertura;
		private PictureBox pictureT1;
		private PictureBox pictureT2;
		public Label label_range_coding;
		public Label label21;
		public Label label_nominal_coding;
		public Label label27;
		public Label label_range;
		public Label label18;
		public Label label_nominal;
		public Label label22;
		private Timer refreshTimer;
		public Chart chart1;
		private Label hintLabel1;
		private Label hintLabel2;
		private Label hintLabel3;
		private Label hintLabel4;
		private Label hintLabel5;
		private Label hintLabel6;
		private Label hintLabel7;
		private Label hintLabel8;
		private BindingSource bindingSource;
		public ReportViewer reportViewer1;
		public Label label_newcode;
		public Label label_oldcode;
		public Label label39;
		public Label label20;
		private PictureBox pictureF;
		private Button buttonG1;
		private Button buttonG2;
		private Button buttonG3;
		private Button buttonG4;
		private Button buttonG5;
		public Label label3;
		public Label label10;
		public Label label8;
		private Label labelG1;
		private Label labelG2;
		private Label labelG3;
		private Label labelG4;
		private Label labelG5;
		public Button button_clear;
		public Button button_customer;
		public Button button_refresh;
		public TabPage tabPage4;
		public Label label_step;
		private Label infoLabel;
		public Button button_START_TEST;
		public Label label1;
		private PictureBox injectorImageBox;
		public Label label5;
		private PictureBox pictureS1;
		private PictureBox pictureS2;
		private PictureBox pictureS3;
		public Label label_cavo;
		private Button buttonV1;
		private Button buttonV2;
		private Button buttonV3;
		private Button buttonV4;
		private Button buttonV5;
		private TabPage tabPageExtra;
		public Label label_c5;
		public Label label_c4;
		public Label label_c3;
		public Label label_c2;
		public Label label_c1;
		private TrackBar responseBar4;
		private TrackBar responseBar2;
		public Label label_p5;
		public Label label_p4;
		public Label label_p3;
		public Label label_p2;
		public Label label_p1;
		public Label label6;
		public Label label9;
		private PictureBox pictureAa;
		private PictureBox pictureAb;
		private PictureBox pictureAc;
		private PictureBox pictureAd;
		private PictureBox pictureAe;
		private PictureBox pictureAf;
		private PictureBox pictureAg;
		private PictureBox pictureAh;
		private PictureBox pictureAi;
		public Label label7;
		public Label label14;
		public Label label15;
		public Label label16;
		public Label label17;
		private TextBox extraTextBox;
		private ToolTip toolTip;
		private TrackBar responseBar1;
		private TrackBar responseBar3;
		private TrackBar responseBar5;
		private Button buttonR1;
		private Button buttonR2;
		private Button buttonR3;
		private Button buttonR4;
		private Button buttonR5;
		private Button buttonR6;
		private Button buttonR7;
		private Button buttonR8;
		private Button buttonR9;
		private Button buttonR10;
		private Button buttonR11;
		private Button buttonR12;
		private Button buttonR13;
		private Button buttonR14;
		private Button buttonR15;
		public Label label_write;
		private Label StatusLabel;
		private Label codingResultLabel;
		/// <summary>
		/// Set as bindingSource's DataSource in the constructor, so report bindings read this same
		/// instance.
		/// </summary>
		public ClasseReportInj classeReportInj = new ClasseReportInj();
		/// <summary>
		/// Many per-injector arrays below use the same NumericConstants.GetInt(5) size, so one
		/// index selects the same injector slot in each of them.
		/// </summary>
		public int[] INJ_MaxInRushtime = new int[NumericConstants.GetInt(5)];
		public int[] INJ_microsecondi_da_togliere = new int[NumericConstants.GetInt(5)];
		public int FASE_COOLING = 1;
		public int PUNTI_DENSO = NumericConstants.GetInt(12);
		public FormInputCode InputCodeForm = new FormInputCode();
		private int[] pulseCounts = new int[NumericConstants.GetInt(5)];
		public bool[] ILLEGAL_RT = new bool[NumericConstants.GetInt(5)];
		/// <summary>
		/// The first dimension uses the same size constant as the per-injector arrays. The second
		/// holds the values for each slot.
		/// </summary>
		public float[,] RISULTATO_TEST = new float[NumericConstants.GetInt(5), NumericConstants.GetInt(105)];
		public bool[] CODING_IMPOSSIBLE = new bool[NumericConstants.GetInt(5)];
		public bool[] MOSTRA_TEMPO_DI_APERTURA = new bool[NumericConstants.GetInt(5)];
		public string nome_test_denso = "";
		public string nome_test_delphi = "";
		/// <summary>
		/// Only an initial value. LoadTestFiles and ApplyInjectorSelection both overwrite it before
		/// they use it.
		/// </summary>
		public string estensione = EmbeddedStringTable.LookupString(56683);
		/// <summary>
		/// Correction values kept as a two-dimensional table. Its first dimension matches the
		/// per-injector arrays.
		/// </summary>
		public int[,] correzione = new int[NumericConstants.GetInt(5), NumericConstants.GetInt(54)];
		public int[] punti_PL1 = new int[NumericConstants.GetInt(5)];
		public int[] punti_PL2 = new int[NumericConstants.GetInt(5)];
		public int[] punti_PL3 = new int[NumericConstants.GetInt(5)];
		public int[] punti_PL4 = new int[NumericConstants.GetInt(5)];
		public int[] punti_PL5 = new int[NumericConstants.GetInt(5)];
		public int[] punti_PL6 = new int[NumericConstants.GetInt(5)];
		public int[] punti_PL7 = new int[NumericConstants.GetInt(5)];
		public int[] punti_PL8 = new int[NumericConstants.GetInt(5)];
		public int[] punti_PL9 = new int[NumericConstants.GetInt(5)];
		/// <summary>
		/// PL1 to PL9 pair with punti_PL1 to punti_PL9 and use the same per-injector first
		/// dimension.
		/// </summary>
		public string[,] PL1 = new string[NumericConstants.GetInt(5), NumericConstants.GetInt(11)];
		public string[,] PL2 = new string[NumericConstants.GetInt(5), NumericConstants.GetInt(11)];
		public string[,] PL3 = new string[NumericConstants.GetInt(5), NumericConstants.GetInt(11)];
		public string[,] PL4 = new string[NumericConstants.GetInt(5), NumericConstants.GetInt(11)];
		public string[,] PL5 = new string[NumericConstants.GetInt(5), NumericConstants.GetInt(11)];
		public string[,] PL6 = new string[NumericConstants.GetInt(5), NumericConstants.GetInt(11)];
		public string[,] PL7 = new string[NumericConstants.GetInt(5), NumericConstants.GetInt(11)];
		public string[,] PL8 = new string[NumericConstants.GetInt(5), NumericConstants.GetInt(11)];
		public string[,] PL9 = new string[NumericConstants.GetInt(5), NumericConstants.GetInt(11)];
		/// <summary>
		/// Starts at -1, which is not a valid array index, so code that reads it can tell that
		/// nothing has been chosen yet.
		/// </summary>
		public int TEST_DA_ESEGUIRE = -1;
		public int INDICE_TEST = -1;
		public bool[] INIETTORE_INSTALLATO = new bool[NumericConstants.GetInt(5)];
		public bool[] EFFETTUA_RICIRC2 = new bool[NumericConstants.GetInt(12)];
		public bool[] EFFETTUA_PREINIEZ2 = new bool[NumericConstants.GetInt(12)];
		public string[] da_cercare = new string[NumericConstants.GetInt(0)];
		public string[] OLD_IMA = new string[NumericConstants.GetInt(5)];
		public string[] NEW_IMA = new string[NumericConstants.GetInt(5)];
		/// <summary>
		/// Negative and positive correction limits for each of the four delphi tests. They are read
		/// from NumericConstants, not written inline.
		/// </summary>
		public float delphi_TEST1_MAX_CORREZIONE_NEGATIVO = NumericConstants.GetFloat(24);
		public float delphi_TEST1_MAX_CORREZIONE_POSITIVO = NumericConstants.GetFloat(3);
		public float delphi_TEST2_MAX_CORREZIONE_NEGATIVO = NumericConstants.GetFloat(56);
		public float delphi_TEST2_MAX_CORREZIONE_POSITIVO = NumericConstants.GetFloat(5);
		public float delphi_TEST3_MAX_CORREZIONE_NEGATIVO = NumericConstants.GetFloat(24);
		public float delphi_TEST3_MAX_CORREZIONE_POSITIVO = NumericConstants.GetFloat(21);
		public float delphi_TEST4_MAX_CORREZIONE_NEGATIVO = NumericConstants.GetFloat(24);
		public float delphi_TEST4_MAX_CORREZIONE_POSITIVO = NumericConstants.GetFloat(7);
		/// <summary>
		/// Caps the number of correction steps in the delphi flow. MAX_STEPS_CORREZIONE_DENSO holds
		/// the matching cap for denso.
		/// </summary>
		public int MAX_STEPS_CORREZIONE_DELPHI = 4;
		public string CORREZIONE_PRECEDENTE = "";
		public float coding_TEST1_FASCIA_OTTIMALE = NumericConstants.GetFloat(10);
		public float coding_TEST2_FASCIA_OTTIMALE = NumericConstants.GetFloat(10);
		public float coding_TEST3_FASCIA_OTTIMALE = NumericConstants.GetFloat(10);
		public float coding_TEST4_FASCIA_OTTIMALE = NumericConstants.GetFloat(10);
		/// <summary>
		/// The plus and minus hold-time steps for denso start from the same constant, so a step up
		/// and a step down have equal size.
		/// </summary>
		public int denso_STEP_HOLDTIME_PLUS = NumericConstants.GetInt(18);
		public int denso_STEP_HOLDTIME_MINUS = NumericConstants.GetInt(18);
		public int MAX_STEPS_CORREZIONE_DENSO = 4;
		public int denso_STEP_CORRECTION = 1;
		public bool[] CODIFICA_INJ = new bool[NumericConstants.GetInt(5)];

		/// <summary>
		/// Builds the controls, binds the report data, and lists the startup directory's subfolders
		/// in folderComboBox. It does this by folder name only, with the parent path removed.
		/// </summary>
		public InjectorTestForm2()
		{
			this.InitializeComponent();
			// Must come after InitializeComponent, because bindingSource is created there.
			this.bindingSource.DataSource = this.classeReportInj;
			// The trailing backslash counts toward length, so Substring(length) removes both the
			// parent path and its separator. For example, "C:\App\" has length 7, and
			// "C:\App\Denso" becomes "Denso".
			string text = Application.StartupPath + "\\";
			int length = text.Length;
			string[] directories = Directory.GetDirectories(text);
			string[] files = Directory.GetFiles(text);
			foreach (string text2 in directories)
			{
				this.folderComboBox.Items.Add(text2.Substring(length));
			}
			// Selects the first folder. If the startup directory has no subfolders, index 0 is out
			// of range and Windows Forms throws ArgumentOutOfRangeException.
			this.folderComboBox.SelectedIndex = 0;
			// Fills da_cercare with fixed search strings for later lookups.
			this.da_cercare[0] = "Y1";
			this.da_cercare[1] = "YF";
			this.da_cercare[2] = "IGC"; this.da_cercare[3] = "XA"; this.da_cercare[4] = "YQ"; this.da_cercare[5] = "IMX"; this.da_cercare[6] = "YC";
			this.da_cercare[NumericConstants.GetInt(5)] = EmbeddedStringTable.LookupString(56582);
		}

		/// <summary>
		/// Fills injectorList with the files in the folder named by folderComboBox. It matches
		/// those files against the search pattern stored in estensione.
		/// </summary>
		private void LoadTestFiles(object sender, EventArgs e)
		{
			string text = this.folderComboBox.Text;
			// No separator is appended here, unlike the constructor. That is why the substrings
			// below start at length + 1, which skips the backslash between the folder and the file
			// name.
			string text2 = Application.StartupPath + "\\" + text;
			int length = text2.Length;
			this.injectorList.Items.Clear();
			// The pattern has no wildcards, so GetFiles only lists files with exactly this name.
			this.estensione = "Dati.parameter";
			int num = 0;
			foreach (string text3 in Directory.GetFiles(text2, this.estensione))
			{
				// num is the length of everything after the separator, so the Substring on the
				// next line returns the whole file name.
				num = text3.Substring(length + 1).Length;
				this.injectorList.Items.Add(text3.Substring(length + 1, num));
			}
			// Sorted also reorders the items already added, so the list is alphabetical no matter
			// what order GetFiles returned.
			this.injectorList.Sorted = true;
		}

		/// <summary>
		/// Loads the selected parameter file into the shared record and shows its type and picture.
		/// It then sets the coding label from the machine and the injector data.
		/// </summary>
		private void ApplyInjectorSelection(object sender, EventArgs e)
		{
			int length = this.injectorList.Text.Length;
			// With no selection it returns before the shared structures are cleared, so the data
			// from the last load stays in place.
			if (length <= 0)
			{
				return;
			}
			// Both shared structures are cleared before the import, so fields that the new file
			// leaves unset do not keep values from the previous injector.
			RENNOZA.Form1.common.puliscistruttura();
			RENNOZA.Form1.common.puliscidatitest();
			string text = "";
			// The path joins the startup path, a segment looked up from EmbeddedStringTable, the
			// chosen folder and the chosen file.
			text = Application.StartupPath + EmbeddedStringTable.LookupString(56807) + this.folderComboBox.Text + "\\" + this.injectorList.Text;
			if (text.Substring(text.Length - 1, 1) == "Data.199")
			{
				this.estensione = "Datapsc";
			}
			else
			{
				this.estensione = "Dati.par";
			}
			// The extension is stored in the shared record before ImportInjectorData runs. The
			// Ixdalin picture check below reads estensione_parametro back from that same record.
			RENNOZA.Form1.datiiniettore[0].estensione_parametro = this.estensione;
			RENNOZA.Form1.common.ImportInjectorData(text);
			// If the imported HighVoltage equals this constant, the load counts as invalid. The
			// warning is shown and the method stops before any label, picture or coding text
			// changes.
			if (RENNOZA.Form1.datiiniettore[0].HighVoltage == NumericConstants.GetFloat(19))
			{
				MessageBox.Show("Injector test not possible:\r\n- Damaged injector\r\n- Wrong parameter file\r\n- Wrong injector connected", "Warning no test", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			this.injectorTypeLabel.Text = RENNOZA.Form1.datiiniettore[0].InjectorType;
			this.injectorTypeLabel.Refresh();
			string str = Application.StartupPath + EmbeddedStringTable.LookupString(56736) + this.injectorList.Text + "\\";
			string str2 = Application.StartupPath + EmbeddedStringTable.LookupString(56736) + this.injectorList.Text + "\\";
			str = str.Replace("Injector_Dtc\\", "");
			str2 = str2.Replace("Injector_Dtc\\", "");
			// The manufacturer checks are separate ifs, not an else chain, so a later match
			// overwrites an earlier one. The Ixdalin check on "Dati.parameter" runs last, so it wins
			// over any Ixdalin resource picture set above.
			try
			{
				// The picture is cleared first. If a later Image.FromFile throws, the empty catch
				// skips the remaining checks and the box is left blank or with whatever was set
				// before the exception.
				this.injectorImageBox.BackgroundImage = null;
				// Manufacturer is upper-cased before each comparison, so the matching ignores
				// case. CodeType and ImageFileName are compared exactly.
				if (RENNOZA.Form1.datiiniettore[0].Manufacturer.ToUpper() == "DENSO")
				{
					if (RENNOZA.Form1.datiiniettore[0].CodeType == "CodeST")
					{
						this.injectorImageBox.BackgroundImage = System.Drawing.Image.FromFile(Application.StartupPath + "\\Image_Injector\\DENSO_ST.png");
					}
					else if (RENNOZA.Form1.datiiniettore[0].ImageFileName == "")
					{
						this.injectorImageBox.BackgroundImage = null;
					}
					else
					{
						// The picture name comes from the parameter data, with ".JPG" appended,
						// and is looked up in the startup directory.
						this.injectorImageBox.BackgroundImage = System.Drawing.Image.FromFile(Application.StartupPath + "\\" + RENNOZA.Form1.datiiniettore[0].ImageFileName + ".JPG");
					}
				}
				if (RENNOZA.Form1.datiiniettore[0].Manufacturer.ToUpper() == "CONTINENTAL")
				{
					if (RENNOZA.Form1.datiiniettore[0].CodeType == "CodeST")
					{
						this.injectorImageBox.BackgroundImage = RENNOZA.Properties.Resources.diw;
					}
					else
					{
						this.injectorImageBox.BackgroundImage = RENNOZA.Properties.Resources.div;
					}
				}
				if (RENNOZA.Form1.datiiniettore[0].Manufacturer.ToUpper() == "IXDALIN")
				{
					string codeType = RENNOZA.Form1.datiiniettore[0].CodeType;
					if (codeType == "8-CHAR")
					{
						this.injectorImageBox.BackgroundImage = RENNOZA.Properties.Resources.djd;
					}
					else if (codeType == "CodeST")
					{
						this.injectorImageBox.BackgroundImage = RENNOZA.Properties.Resources.dja;
					}
					else if (codeType == "U")
					{
						this.injectorImageBox.BackgroundImage = RENNOZA.Properties.Resources.djc;
					}
					else if (codeType == "B")
					{
						// For code type "B", the djb picture is used only when Calibration_Id has
						// exactly two characters. Any other Calibration_Id falls back to ehq,
						// which is also the default for unlisted code types.
						if (RENNOZA.Form1.datiiniettore[0].Calibration_Id != "" && RENNOZA.Form1.datiiniettore[0].Calibration_Id.Length == 2)
						{
							this.injectorImageBox.BackgroundImage = RENNOZA.Properties.Resources.djb;
						}
						else
						{
							this.injectorImageBox.BackgroundImage = RENNOZA.Properties.Resources.ehq;
						}
					}
					else
					{
						this.injectorImageBox.BackgroundImage = RENNOZA.Properties.Resources.ehq;
					}
				}
				if ((RENNOZA.Form1.datiiniettore[0].Manufacturer.ToUpper() == "IXDALIN") && (RENNOZA.Form1.datiiniettore[0].estensione_parametro == "Dati.parameter"))
				{
					this.injectorImageBox.BackgroundImage = System.Drawing.Image.FromFile(Application.StartupPath + "\\" + "Image_Injector\\DENSO_ST.png");
				}
			}
			catch
			{
			}
			this.injectorImageBox.Refresh();
			// label5 gets a note only when the injector's code has more than five characters.
			// Otherwise it is cleared, so no text is left from the previous injector.
			if (RENNOZA.Form1.datiiniettore[0].NumberOfCodeChars > 5)
			{
				this.label5.Text = "Custom coding return: none for 31 or more characters +" + RENNOZA.Form1.datiiniettore[0].NumberOfCodeChars.ToString() + " characters";
			}
			else
			{
				this.label5.Text = "";
			}
			// MACHINE is upper-cased, so "pc" and "PC" both match. All four handled machines
			// ("PC", "3", "4", "MTC") follow the same rule. A PIEZO injector from DENSO gets
			// "Denso Coding", and every other injector gets "No coding".
			if (RENNOZA.Form1.MACHINE.ToUpper() == "PC")
			{
				// injectorTypeLabel was set from InjectorType above, and this comparison is
				// case-sensitive. An injector type spelled "Piezo" therefore gets "No coding".
				if (this.injectorTypeLabel.Text == "PIEZO")
				{
					if (RENNOZA.Form1.datiiniettore[0].Manufacturer.ToUpper() == "DENSO")
					{
						this.codingResultLabel.Text = "Denso Coding";
						return;
					}
					this.codingResultLabel.Text = "No coding";
					return;
				}
				else
				{
					this.codingResultLabel.Text = "No coding";
				}
				return;
			}
			else if (RENNOZA.Form1.MACHINE.ToUpper() == "3")
			{
				if (this.injectorTypeLabel.Text == "PIEZO")
				{
					if (RENNOZA.Form1.datiiniettore[0].Manufacturer.ToUpper() == "DENSO")
					{
						this.codingResultLabel.Text = "Denso Coding";
						return;
					}
					this.codingResultLabel.Text = "No coding";
					return;
				}
				else
				{
					this.codingResultLabel.Text = "No coding";
				}
				return;
			}
			else if (RENNOZA.Form1.MACHINE.ToUpper() == "4")
			{
				if (this.injectorTypeLabel.Text == "PIEZO")
				{
					if (RENNOZA.Form1.datiiniettore[0].Manufacturer.ToUpper() == "DENSO")
					{
						this.codingResultLabel.Text = "Denso Coding";
						return;
					}
					this.codingResultLabel.Text = "No coding";
					return;
				}
				else
				{
					this.codingResultLabel.Text = "No coding";
				}
				return;
			}
			else
			{
				// Any MACHINE value outside the four handled ones leaves codingResultLabel
				// unchanged from before this call.
				if (RENNOZA.Form1.MACHINE.ToUpper() != "MTC")
				{
					return;
				}
				if (this.injectorTypeLabel.Text == "PIEZO")
				{
					if (RENNOZA.Form1.datiiniettore[0].Manufacturer.ToUpper() == "DENSO")
					{
						this.codingResultLabel.Text = "Denso Coding";
						return;
					}
					this.codingResultLabel.Text = "No coding";
					return;
				}
				else
				{
					this.codingResultLabel.Text = "No coding";
				}
				return;
			}
		}

		/// <summary>
		/// Returns false only when all three conditions hold. The manufacturer must match a string
		/// looked up from EmbeddedStringTable, LICENZA_QRCODER must be empty, and LICENZA_QR must
		/// be earlier than Realdatetime.
		/// </summary>
		private bool CheckLicense()
		{
			bool result = true;
			// Every other manufacturer passes at once, so the licence date is checked only for
			// this one.
			if (RENNOZA.Form1.datiiniettore[0].Manufacturer.ToUpper() != EmbeddedStringTable.LookupString(57076))
			{
				return result;
			}
			// A non-empty LICENZA_QRCODER skips the date check entirely.
			if (RENNOZA.Form1.LICENZA_QRCODER != "")
			{
				return result;
			}
			// This comparison is strict, so a licence whose date equals Realdatetime still passes.
			// The message is shown before false is returned.
			if (RENNOZA.Form1.LICENZA_QR < RENNOZA.Form1.Realdatetime)
			{
				MessageBox.Show("Licence to use the machine for workshops has expired");
				result = false;
			}
			return result;
		}
	}
}
