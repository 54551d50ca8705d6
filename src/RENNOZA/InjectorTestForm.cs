/*
 * Drives a Windows Forms screen that lists injector data files by brand, loads one into the shared
 * Form1 injector data and shows a matching picture and labels. The constructor fills the brand
 * combo from subfolders under the application folder. RefreshFileList lists the selected brand
 * folder's files using the estensione pattern. The two extension handlers set that pattern before
 * relisting, and RefreshFileList resets it after each listing. LoadInjectorData clears the shared
 * Form1.common state, imports the chosen file and reads slot GetInt(1) of Form1.datiiniettore to
 * pick images and texts. IsLicenseExpired reads the same slot, so it relies on an injector having
 * been loaded first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using RENNOZA.Properties;

namespace RENNOZA
{
	public partial class InjectorTestForm : Form
	{
		public FormInputCode InputCodeForm = new FormInputCode();

		/// <summary>
		/// Not assigned or read anywhere in this file.
		/// </summary>
		public IxdalinCoding.IxdalinCode codice_ixdalin;

		/// <summary>
		/// Bound as the data source of dataBindingSource in the constructor, so controls and
		/// reports bound to that source read this object.
		/// </summary>
		public ClasseReportInj classeReportInj = new ClasseReportInj();

		/// <summary>
		/// Static, so its value is shared by every instance of this form rather than kept per
		/// window.
		/// </summary>
		public static int NUOVA_CORREZIONE;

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

		/// <summary>
		/// Like most arrays here, sized from NumericConstants at construction, so the size is fixed
		/// for the life of the form.
		/// </summary>
		private int[] pointBuffer = new int[NumericConstants.GetInt(5)];

		public string CORREZIONE_PRECEDENTE = "";

		public int[] INJ_MaxInRushtime = new int[NumericConstants.GetInt(5)];

		public int[] INJ_microsecondi_da_togliere = new int[NumericConstants.GetInt(5)];

		public bool foto_trovata;

		public bool auto_trovata;

		public int FASE_COOLING = NumericConstants.GetInt(2);

		public bool[] ILLEGAL_RT = new bool[NumericConstants.GetInt(5)];

		/// <summary>
		/// Two-dimensional result grid with the same first dimension as the per-index arrays around
		/// it; neither size changes after construction.
		/// </summary>
		public float[,] RISULTATO_TEST = new float[NumericConstants.GetInt(5), NumericConstants.GetInt(105)];

		public bool[] CODING_IMPOSSIBLE = new bool[NumericConstants.GetInt(5)];

		public bool[] MOSTRA_TEMPO_DI_APERTURA = new bool[NumericConstants.GetInt(5)];

		public string nome_test_denso = "";

		public string nome_test_delphi = "";

		public int PUNTI_DENSO = NumericConstants.GetInt(12);

		/// <summary>
		/// File search pattern used by RefreshFileList. It is overwritten by the Denso and Delphi
		/// handlers before a listing, reset by RefreshFileList after each listing, and reassigned
		/// by LoadInjectorData from the selected file's name ending.
		/// </summary>
		public string estensione = EmbeddedStringTable.LookupString(39122);

		/// <summary>
		/// Integer grid of correction values, fixed in size at construction like RISULTATO_TEST.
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
		/// PL1 to PL9 are identically sized string grids, each paired with the punti_PL array of
		/// the same number above.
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
		/// Starts at -1, a value no array index can take, so code that indexes with it must assign
		/// it first.
		/// </summary>
		public int TEST_DA_ESEGUIRE = -1;

		public int INDICE_TEST = -1;

		public bool[] INIETTORE_INSTALLATO = new bool[NumericConstants.GetInt(5)];

		/// <summary>
		/// Created from a looked-up size and filled slot by slot in the constructor; the slots it
		/// writes must fit within that size.
		/// </summary>
		public string[] da_cercare = new string[NumericConstants.GetInt(0)];

		public string[] OLD_IMA = new string[NumericConstants.GetInt(5)];

		public string[] NEW_IMA = new string[NumericConstants.GetInt(5)];

		/// <summary>
		/// The Delphi correction limits, step counts and coding bands below are all loaded from
		/// NumericConstants when the form is built, not read from the injector file.
		/// </summary>
		public float delphi_TEST1_MAX_CORREZIONE_NEGATIVO = NumericConstants.GetFloat(24);

		public float delphi_TEST1_MAX_CORREZIONE_POSITIVO = NumericConstants.GetFloat(3);

		public float delphi_TEST2_MAX_CORREZIONE_NEGATIVO = NumericConstants.GetFloat(56);

		public float delphi_TEST2_MAX_CORREZIONE_POSITIVO = NumericConstants.GetFloat(5);

		public float delphi_TEST3_MAX_CORREZIONE_NEGATIVO = NumericConstants.GetFloat(24);

		public float delphi_TEST3_MAX_CORREZIONE_POSITIVO = NumericConstants.GetFloat(21);

		public float delphi_TEST4_MAX_CORREZIONE_NEGATIVO = NumericConstants.GetFloat(24);

		public float delphi_TEST4_MAX_CORREZIONE_POSITIVO = NumericConstants.GetFloat(7);

		public int MAX_STEPS_CORREZIONE_DELPHI = NumericConstants.GetInt(8);

		public float coding_TEST1_FASCIA_OTTIMALE = NumericConstants.GetFloat(10);

		public float coding_TEST2_FASCIA_OTTIMALE = NumericConstants.GetFloat(10);

		public float coding_TEST3_FASCIA_OTTIMALE = NumericConstants.GetFloat(10);

		public float coding_TEST4_FASCIA_OTTIMALE = NumericConstants.GetFloat(10);

		public int denso_STEP_HOLDTIME_PLUS = NumericConstants.GetInt(18);

		public int denso_STEP_HOLDTIME_MINUS = NumericConstants.GetInt(18);

		public int MAX_STEPS_CORREZIONE_DENSO = NumericConstants.GetInt(8);

		public int denso_STEP_CORRECTION = NumericConstants.GetInt(2);

		public bool[] CODIFICA_INJ = new bool[NumericConstants.GetInt(5)];

		private IContainer components;

		public Panel panel1;

		private TabControl mainTabs;

		private ListBox InjectorList;

		private ComboBox BrandCombo;

		private Label injectorTypeLabel;

		private Label codeRangeLabel;

		private Label codeLengthLabel;

		private Button openButton;

		private Button saveButton;

		private Button deleteButton;

		private Button testButton1;

		private Button testButton2;

		private Label OldCodeLabel1;

		private Label titleLabel2;

		private Label OldCodeLabel5;

		private Label OldCodeLabel4;

		private Label OldCodeLabel3;

		private Label OldCodeLabel2;

		private Label titleLabel7;

		private Button stepButton1;

		private Button stepButton2;

		private Button stepButton3;

		private Button stepButton4;

		private Button stepButton5;

		private Label SummaryLabel5;

		private Label ResultLabel4;

		private Label ResultLabel3;

		private Label ResultLabel2;

		private Label ResultLabel1;

		private CheckedListBox CodeCheckList1;

		private PictureBox logoPicture1;

		private Button confirmButton1;

		private Button cancelButton1;

		public PictureBox button_codifica1;

		public PictureBox button_codifica2;

		private Button confirmButton2;

		private Button cancelButton2;

		private CheckedListBox CodeCheckList2;

		private Button confirmButton3;

		private Button cancelButton3;

		private CheckedListBox CodingList5;

		public PictureBox button_codifica4;

		private Button confirmButton4;

		private Button cancelButton4;

		private CheckedListBox CodeCheckList4;

		public PictureBox button_codifica3;

		private Button confirmButton5;

		private Button cancelButton5;

		private CheckedListBox CodeCheckList3;

		private PictureBox imagePicture1;

		private PictureBox imagePicture2;

		private PictureBox imagePicture3;

		private PictureBox imagePicture4;

		private PictureBox imagePicture5;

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

		private ListView ResultsList;

		public ProgressBar progressBar1;

		public Label label_time;

		private Label codingStatusLabel;

		public Label label_tempoapertura;

		private PictureBox diagramPicture1;

		private PictureBox diagramPicture2;

		public Label label_range_coding;

		public Label label21;

		public Label label_nominal_coding;

		public Label label27;

		public Label label_range;

		public Label label18;

		public Label label_nominal;

		public Label label22;

		private System.Windows.Forms.Timer refreshTimer;

		public Dundas.Charting.WinControl.Chart chart1;

		private Label infoLabel1;

		private Label infoLabel2;

		private Label infoLabel3;

		private Label infoLabel4;

		private Label infoLabel5;

		private Label infoLabel6;

		private Label infoLabel7;

		private Label infoLabel8;

		private BindingSource dataBindingSource;

		public ReportViewer reportViewer1;

		public Label label_newcode;

		public Label label_oldcode;

		public Label label39;

		public Label label20;

		private PictureBox previewPicture1;

		private PictureBox previewPicture2;

		private Button actionButton1;

		private Button actionButton2;

		private Button actionButton3;

		private Button actionButton4;

		private Button actionButton5;

		public Label label3;

		public Label label10;

		public Label label8;

		private Label noteLabel1;

		private Label noteLabel2;

		private Label noteLabel3;

		private Label noteLabel4;

		private Label noteLabel5;

		public Button button_clear;

		public Button button_customer;

		public Button button_refresh;

		public TabPage tabPage4;

		public TextBox textBox6;

		public Label label_inj6;

		private PictureBox gaugePicture1;

		private PictureBox gaugePicture2;

		private PictureBox gaugePicture3;

		private PictureBox gaugePicture4;

		private CheckedListBox CodingList6;

		private Label SummaryLabel6;

		private Button stepButton6;

		private Label stepLabel2;

		private Button stepButton7;

		public PictureBox button_codifica6;

		private PictureBox codingPicture1;

		public PictureBox button_codifica5;

		private Button stepButton8;

		public Label label_step;

		private Label stepLabel3;

		public Button button_START_TEST;

		public Label label5;

		private PictureBox sidePicture1;

		private PictureBox sidePicture2;

		private PictureBox mainPicture;

		public Label label4;

		public Label label_cavo;

		private Button sideButton1;

		private Button sideButton2;

		private Button sideButton3;

		private Button sideButton4;

		private Button sideButton5;

		private TabPage reportTabPage;

		public Label label_c1;

		public Label label_p1;

		public Label label_c6;

		public Label label_p6;

		public Label label_c5;

		public Label label_p5;

		public Label label_c4;

		public Label label_p4;

		public Label label_c3;

		public Label label_p3;

		public Label label_c2;

		public Label label_p2;

		public Label label6;

		public Label label12;

		private PictureBox thumbPicture1;

		private PictureBox thumbPicture2;

		private PictureBox thumbPicture3;

		private PictureBox thumbPicture4;

		private PictureBox thumbPicture5;

		private PictureBox thumbPicture6;

		private PictureBox thumbPicture7;

		private PictureBox thumbPicture8;

		private PictureBox thumbPicture9;

		private PictureBox thumbPicture10;

		public Label label16;

		public Label label13;

		public Label label14;

		public Label label15;

		public Label label17;

		public Label label23;

		private OpenFileDialog fileDialog;

		private TextBox searchTextBox;

		private ToolTip hintToolTip;

		private PictureBox backPicture;

		private TrackBar Injector1Bar;

		private TrackBar Injector3Bar;

		private TrackBar Injector5Bar;

		private TrackBar Injector4Bar;

		private TrackBar Injector2Bar;

		private TrackBar Injector6Bar;

		private Button navButton1;

		private Button navButton2;

		private Button navButton3;

		private Button navButton4;

		private Button navButton5;

		private Button navButton6;

		private Button navButton7;

		private Button navButton8;

		private Button navButton9;

		private Button navButton10;

		private Button navButton11;

		private Button navButton12;

		private Button navButton13;

		private Button navButton14;

		private Button navButton15;

		private Button navButton16;

		private Button navButton17;

		private Button navButton18;

		public Label label_write;

		public Label label1;

		public Label label7;

		public Button button_remove6;

		public Label label_tipo6;

		public Button button6;

		public Button button_s6;

		private Label statusLabel;

		private Label footerLabel2;

		/// <summary>
		/// Builds the designer controls, binds the report object and fills the brand list and
		/// search table; InitializeComponent must run first because every control used below is
		/// created there.
		/// </summary>
		public InjectorTestForm()
		{
			InitializeComponent();
			dataBindingSource.DataSource = classeReportInj;
			// Base folder whose subfolders are the brands; Directory.GetDirectories throws if this
			// folder does not exist, which would stop the form from being built.
			string text = Application.StartupPath + EmbeddedStringTable.LookupString(39112);
			int length = text.Length;
			string[] directories = Directory.GetDirectories(text);
			// GetDirectories returns full paths beginning with text, so cutting off its length
			// leaves just the part after the base folder as the brand entry.
			foreach (string text2 in directories)
			{
				BrandCombo.Items.Add(text2.Substring(length));
			}
			// Selects a brand by looked-up index; the base folder needs enough subfolders for that
			// index to exist in the combo.
			BrandCombo.SelectedIndex = NumericConstants.GetInt(1);
			// Each search-table slot gets a fixed looked-up string; the indices are not in order,
			// and any slot not written here stays null.
			da_cercare[NumericConstants.GetInt(1)] = EmbeddedStringTable.LookupString(39101);
			da_cercare[NumericConstants.GetInt(2)] = EmbeddedStringTable.LookupString(39090);
			da_cercare[NumericConstants.GetInt(6)] = EmbeddedStringTable.LookupString(39083);
			da_cercare[NumericConstants.GetInt(7)] = EmbeddedStringTable.LookupString(39070);
			da_cercare[NumericConstants.GetInt(8)] = EmbeddedStringTable.LookupString(39059);
			da_cercare[NumericConstants.GetInt(9)] = EmbeddedStringTable.LookupString(39047);
			da_cercare[NumericConstants.GetInt(10)] = EmbeddedStringTable.LookupString(39288);
			da_cercare[NumericConstants.GetInt(5)] = EmbeddedStringTable.LookupString(39277);
		}

		/// <summary>
		/// Event handler that switches the file pattern and relists at once; RefreshFileList
		/// ignores its arguments, so nulls are passed.
		/// </summary>
		private void SetDensoExtension(object a, EventArgs e)
		{
			estensione = EmbeddedStringTable.LookupString(39260);
			RefreshFileList(null, null);
		}

		/// <summary>
		/// Same flow as SetDensoExtension with a different looked-up pattern; the pattern applies
		/// only to the listing triggered here.
		/// </summary>
		private void SetDelphiExtension(object a, EventArgs e)
		{
			estensione = EmbeddedStringTable.LookupString(39258);
			RefreshFileList(null, null);
		}

		/// <summary>
		/// Lists the files in the selected brand's folder that match estensione, showing each name
		/// without the folder prefix.
		/// </summary>
		private void RefreshFileList(object a, EventArgs e)
		{
			string text = BrandCombo.Text;
			string path = Application.StartupPath + EmbeddedStringTable.LookupString(39249) + text;
			// GetFiles reads estensione before the reset two lines down, so a pattern set by the
			// extension handlers affects only this one listing.
			string[] files = System.IO.Directory.GetFiles(path, estensione);
			// Length of the folder path, used below to strip the path from each returned file
			// name.
			int length = path.Length;
			InjectorList.Items.Clear();
			// After each listing the pattern returns to a fixed looked-up value, so a later
			// refresh without a handler call uses that default.
			estensione = EmbeddedStringTable.LookupString(39238);
			string[] array = files;
			foreach (string text2 in array)
			{
				// Despite its name this is the remaining length, not an index: for a file path of
				// N characters, a folder path of L and a skip of k, it equals N − L − k, so the
				// Substring below takes everything after the skipped prefix.
				int startIndex = text2.Substring(length + NumericConstants.GetInt(2)).Length;
				InjectorList.Items.Add(text2.Substring(length + NumericConstants.GetInt(2), startIndex));
			}
			// Sorting is turned on after the items are added, so the list is reordered once the
			// whole listing is in place.
			InjectorList.Sorted = (NumericConstants.GetInt(2) != 0);
		}

		/// <summary>
		/// Loads the selected file into the shared injector data and updates the picture,
		/// code-length label and footer text from the fields read back.
		/// </summary>
		private void LoadInjectorData(object a, EventArgs e)
		{
			int length = InjectorList.Text.Length;
			// Leaves everything unchanged when the selected text is too short, for example when
			// nothing is selected.
			if (length <= NumericConstants.GetInt(1))
			{
				return;
			}
			// Shared structure and test data are cleared before the import, so fields the new file
			// does not set cannot carry over from the previous injector.
			Form1.common.puliscistruttura();
			Form1.common.puliscidatitest();
			// Checked arithmetic makes an overflow in the length arithmetic below throw instead of
			// wrapping.
			checked
			{
				string text = "";
				text = Application.StartupPath + EmbeddedStringTable.LookupString(39235) + BrandCombo.Text + EmbeddedStringTable.LookupString(39216) + InjectorList.Text;
				// Compares the last two characters of the full path with a looked-up suffix to
				// choose the pattern stored in estensione.
				if (text.Substring(text.Length - NumericConstants.GetInt(2), NumericConstants.GetInt(2)) == EmbeddedStringTable.LookupString(39218))
				{
					estensione = EmbeddedStringTable.LookupString(39212);
				}
				else
				{
					estensione = EmbeddedStringTable.LookupString(39211);
				}
				Form1.common.ImportInjectorData(text);
				// A looked-up sentinel value in HighVoltage makes the load stop with an error box;
				// the shared data has already been cleared, and the labels still show the previous
				// injector.
				if (Form1.datiiniettore[NumericConstants.GetInt(1)].HighVoltage == NumericConstants.GetFloat(19))
				{
					MessageBox.Show(EmbeddedStringTable.LookupString(39201), EmbeddedStringTable.LookupString(39172), MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				injectorTypeLabel.Text = Form1.datiiniettore[NumericConstants.GetInt(1)].InjectorType;
				injectorTypeLabel.Refresh();
				// Any failure while picking or loading an image, such as a missing bitmap file, is
				// swallowed by the empty catch; the picture was set to null first, so it stays
				// blank in that case.
				try
				{
					mainPicture.BackgroundImage = null;
					// The manufacturer checks below are separate ifs, not else-ifs, so a later
					// match can overwrite an image chosen by an earlier one.
					if (Form1.datiiniettore[NumericConstants.GetInt(1)].Manufacturer.ToUpper() == EmbeddedStringTable.LookupString(39396))
					{
						if (Form1.datiiniettore[NumericConstants.GetInt(1)].CodeType == EmbeddedStringTable.LookupString(39394))
						{
							string filename = Application.StartupPath + EmbeddedStringTable.LookupString(39380);
							mainPicture.BackgroundImage = Bitmap.FromFile(filename);
						}
						else if (Form1.datiiniettore[NumericConstants.GetInt(1)].ImageFileName == EmbeddedStringTable.LookupString(39370))
						{
							mainPicture.BackgroundImage = null;
						}
						else
						{
							// Image file path built from the injector's ImageFileName plus a
							// looked-up folder and ending, relative to the application folder.
							string filename = Application.StartupPath + EmbeddedStringTable.LookupString(39216) + Form1.datiiniettore[NumericConstants.GetInt(1)].ImageFileName + EmbeddedStringTable.LookupString(39365);
							mainPicture.BackgroundImage = Bitmap.FromFile(filename);
						}
					}
					if (Form1.datiiniettore[NumericConstants.GetInt(1)].Manufacturer.ToUpper() == EmbeddedStringTable.LookupString(39362))
					{
						if (Form1.datiiniettore[NumericConstants.GetInt(1)].CodeType == EmbeddedStringTable.LookupString(39353))
						{
							mainPicture.BackgroundImage = Resources.diw;
						}
						else
						{
							mainPicture.BackgroundImage = Resources.div;
						}
					}
					if (Form1.datiiniettore[NumericConstants.GetInt(1)].Manufacturer.ToUpper() == EmbeddedStringTable.LookupString(39355))
					{
						string codeType = Form1.datiiniettore[NumericConstants.GetInt(1)].CodeType;
						if (codeType == EmbeddedStringTable.LookupString(39345))
						{
							mainPicture.BackgroundImage = Resources.djd;
						}
						else if (codeType == EmbeddedStringTable.LookupString(39353))
						{
							mainPicture.BackgroundImage = Resources.dja;
						}
						else if (codeType == EmbeddedStringTable.LookupString(39347))
						{
							mainPicture.BackgroundImage = Resources.djc;
						}
						else if (codeType == EmbeddedStringTable.LookupString(39341))
						{
							string calibration_Id = Form1.datiiniettore[NumericConstants.GetInt(1)].Calibration_Id;
							// The djb image needs a Calibration_Id that differs from the looked-up
							// value and has exactly the looked-up length; any other Calibration_Id
							// falls back to ehq.
							if (calibration_Id != EmbeddedStringTable.LookupString(39370) && calibration_Id.Length == NumericConstants.GetInt(6))
							{
								mainPicture.BackgroundImage = Resources.djb;
							}
							else
							{
								mainPicture.BackgroundImage = Resources.ehq;
							}
						}
						else
						{
							mainPicture.BackgroundImage = Resources.ehq;
						}
					}
					// Runs after the manufacturer block above for the same manufacturer, so when
					// estensione_parametro matches, this file image replaces the resource image
					// chosen there.
					if (Form1.datiiniettore[NumericConstants.GetInt(1)].Manufacturer.ToUpper() == EmbeddedStringTable.LookupString(39355) && Form1.datiiniettore[NumericConstants.GetInt(1)].estensione_parametro == EmbeddedStringTable.LookupString(39343))
					{
						string filename = Application.StartupPath + EmbeddedStringTable.LookupString(39380);
						mainPicture.BackgroundImage = Bitmap.FromFile(filename);
					}
				}
				catch
				{
				}
				mainPicture.Refresh();
				// Above the looked-up threshold, the label includes the injector's code character
				// count between two fixed texts; otherwise it shows a single fixed text.
				if (Form1.datiiniettore[NumericConstants.GetInt(1)].NumberOfCodeChars > NumericConstants.GetInt(9))
				{
					label4.Text = EmbeddedStringTable.LookupString(39332) + Form1.datiiniettore[NumericConstants.GetInt(1)].NumberOfCodeChars + EmbeddedStringTable.LookupString(39327);
				}
				else
				{
					label4.Text = EmbeddedStringTable.LookupString(39319);
				}
				// Only one case gives the alternate footer: the type label equals the looked-up
				// value and the manufacturer matches the one checked first above; both other paths
				// set the same default text.
				if (injectorTypeLabel.Text != EmbeddedStringTable.LookupString(39305))
				{
					footerLabel2.Text = EmbeddedStringTable.LookupString(39546);
				}
				else if (Form1.datiiniettore[NumericConstants.GetInt(1)].Manufacturer.ToUpper() != EmbeddedStringTable.LookupString(39396))
				{
					footerLabel2.Text = EmbeddedStringTable.LookupString(39546);
				}
				else
				{
					footerLabel2.Text = EmbeddedStringTable.LookupString(39303);
				}
			}
		}

		/// <summary>
		/// Returns a flag chosen from looked-up values. The flag changes from its starting value
		/// only when the loaded injector's manufacturer and the license kind both match looked-up
		/// strings and the stored license date is earlier than Form1.Realdatetime.
		/// </summary>
		private bool IsLicenseExpired()
		{
			bool result = NumericConstants.GetInt(2) != 0;
			// Reads the same slot as LoadInjectorData, so the result reflects whichever injector
			// was imported last.
			if (Form1.datiiniettore[NumericConstants.GetInt(1)].Manufacturer.ToUpper() == EmbeddedStringTable.LookupString(39542))
			{
				if (Form1.LICENZA_QRCODER == EmbeddedStringTable.LookupString(39532))
				{
					if (Form1.LICENZA_QR < Form1.Realdatetime)
					{
						// The message box appears only on this path, just before the returned flag
						// is changed.
						MessageBox.Show(EmbeddedStringTable.LookupString(39528));
						result = NumericConstants.GetInt(1) != 0;
					}
				}
			}
			return result;
		}
	}
}
