/*
 * Declares the data shapes nested in Form1: value-type structs for run counters, pump test
 * settings, drive test settings, injector and pump records, sensor readings, message texts and
 * license fields, plus a static class of string constants and three parameterless delegate types.
 * None of these types has a method or constructor, so every field starts at its type's default
 * (zero, false, null or TimeSpan.Zero) until it is assigned. Because they are structs, assigning
 * one or passing it by value copies all of its fields, so changing the copy leaves the source
 * unchanged.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using CryptoLib;


namespace RENNOZA
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Pairs int run counts with TimeSpan totals. Unless the project enables checked
		/// arithmetic, incrementing a count past int.MaxValue (2147483647) wraps to int.MinValue
		/// instead of throwing. The two TimeSpan fields start at TimeSpan.Zero and can be summed
		/// with the + operator.
		/// </summary>
		public struct COUNTERS
		{
			public int numero_tests;
			public TimeSpan time_test;
			public int numero_codifiche;
			public TimeSpan time_codifiche;
			public int test_pompe;
			public int test_iniettori;
			public int test_pompe_ixdalin;
			public int test_pompe_delphi;
			public int test_pompe_denso;
			public int test_pompe_siemens;
			public int codifiche_ixdalin;
			public int codifiche_delphi;
			public int codifiche_denso;
			public int free_pompa;
			public int free_iniettori;
		}

		/// <summary>
		/// Holds one test's setpoints: times, speed and pressures as ints, flow limits and currents
		/// as floats, and two SCV enable flags. TEST_EFFICIENCY and TEST_LOWSPEED declare the same
		/// field names and types, but they are separate types, so data moves between them only by
		/// copying field by field.
		/// </summary>
		public struct TEST_REGULATOR
		{
			public string Test;
			public string Vacuum;
			public int AdjustingTime;
			public int TestTime;
			public int SlopeTime;
			public int MeasurementTime;
			public int MotorSpeed;
			public int SettedPressure;
			public int MinPressure;
			/// <summary>
			/// A default value has both MinFlow and MaxFlow at 0, so a check of the form MinFlow
			/// &lt;= x &amp;&amp; x &lt;= MaxFlow passes only for x == 0 until both limits are set.
			/// </summary>
			public float MinFlow;
			public float MaxFlow;
			public float MinBackFlow;
			public float MaxBackFlow;
			public float I_RegulatorCurrent;
			public float II_RegulatorCurrent;
			public bool SCV1_Enable;
			public bool SCV2_Enable;
			public float SCV_HighVoltage;
			public float SCV_CurrentLevel;
			public float SCV_SlopeUp;
			public int SCV_DutyCycle;
			public float NominalFlow;
			/// <summary>
			/// FlowRange is an int here but a float in DATITEST, so copying from DATITEST needs an
			/// explicit cast that drops the fraction: 2.7f becomes 2.
			/// </summary>
			public int FlowRange;
		};
		/// <summary>
		/// Same fields in the same order as TEST_REGULATOR, yet the compiler rejects assigning a
		/// value of one type to a variable of the other.
		/// </summary>
		public struct TEST_EFFICIENCY
		{
			public string Test;
			public string Vacuum;
			public int AdjustingTime;
			public int TestTime;
			public int SlopeTime;
			public int MeasurementTime;
			public int MotorSpeed;
			public int SettedPressure;
			public int MinPressure;
			public float MinFlow;
			public float MaxFlow;
			public float MinBackFlow;
			public float MaxBackFlow;
			public float I_RegulatorCurrent;
			public float II_RegulatorCurrent;
			public bool SCV1_Enable;
			public bool SCV2_Enable;
			public float SCV_HighVoltage;
			public float SCV_CurrentLevel;
			public float SCV_SlopeUp;
			public int SCV_DutyCycle;
			public float NominalFlow;
			public int FlowRange;
		};
		public struct TEST_LOWSPEED
		{
			public string Test;
			public string Vacuum;
			public int TestTime;
			public int SlopeTime;
			public int MeasurementTime;
			public int MotorSpeed;
			public int SettedPressure;
			public int MinPressure;
			public float MinFlow;
			public float MaxFlow;
			public float MinBackFlow;
			public float MaxBackFlow;
			public float I_RegulatorCurrent;
			public float II_RegulatorCurrent;
			/// <summary>
			/// AdjustingTime sits after the currents here, unlike its place in the two sibling
			/// structs. C# structs are laid out sequentially by default, so field order matters
			/// only where layout does, such as marshalling; access by name is unaffected.
			/// </summary>
			public int AdjustingTime;
			public bool SCV1_Enable;
			public bool SCV2_Enable;
			public float SCV_HighVoltage;
			public float SCV_CurrentLevel;
			public float SCV_SlopeUp;
			public int SCV_DutyCycle;
			public float NominalFlow;
			public int FlowRange;
		};
		/// <summary>
		/// Differs from the regulator field set: WarningPressure takes the place of SettedPressure,
		/// and there is no AdjustingTime and no back-flow limits.
		/// </summary>
		public struct TEST_PRESSURELOST
		{
			public string Test;
			public string Vacuum;
			public int TestTime;
			public int SlopeTime;
			public int MeasurementTime;
			public int MotorSpeed;
			public int WarningPressure;
			public int MinPressure;
			public float MinFlow;
			public float MaxFlow;
			public float I_RegulatorCurrent;
			public float II_RegulatorCurrent;
			public bool SCV1_Enable;
			public bool SCV2_Enable;
			public float SCV_HighVoltage;
			public float SCV_CurrentLevel;
			public float SCV_SlopeUp;
			public int SCV_DutyCycle;
			public float NominalFlow;
			public int FlowRange;
		};
		/// <summary>
		/// The regulator field set without the MinBackFlow and MaxBackFlow limits.
		/// </summary>
		public struct TEST_DENSOEXT
		{
			public string Test;
			public string Vacuum;
			public int AdjustingTime;
			public int TestTime;
			public int SlopeTime;
			public int MeasurementTime;
			public int MotorSpeed;
			public int SettedPressure;
			public int MinPressure;
			public float MinFlow;
			public float MaxFlow;
			public float I_RegulatorCurrent;
			public float II_RegulatorCurrent;
			public bool SCV1_Enable;
			public bool SCV2_Enable;
			public float SCV_HighVoltage;
			public float SCV_CurrentLevel;
			public float SCV_SlopeUp;
			public int SCV_DutyCycle;
			public float NominalFlow;
			public int FlowRange;
		};
		/// <summary>
		/// The smallest pump test shape, with only duration, speed, pressure and the two regulator
		/// currents; it has no flow limits and no SCV settings.
		/// </summary>
		public struct TEST_AIRCLEANING
		{
			public string Test;
			public string Vacuum;
			public int TestTime;
			public int MotorSpeed;
			public int SettedPressure;
			public float I_RegulatorCurrent;
			public float II_RegulatorCurrent;
		};
		/// <summary>
		/// The three drive-test structs name their label field test in lower case, unlike the Test
		/// fields of the pump test structs. Code that reads a label must use the exact casing of
		/// each type.
		/// </summary>
		public struct TESTDRV_CONTINUITY
		{
			public string test;
			public float DRV_Current;
			public int WaitingTime;
			public int MeasurementTime;
		};
		public struct TESTDRV_FUNCTIONALITYUP
		{
			public string test;
			public int MotorSpeed;
			public int MaxPressure;
			public string ReferenceGraph;
		};
		public struct TESTDRV_FUNCTIONALITYDOWN
		{
			public string test;
			public int MotorSpeed;
			public int InitialPressure;
			public string ReferenceGraph;
		};
		/// <summary>
		/// Test is an int here, while the other pump test structs keep it as a string. Moving a
		/// label between them needs a conversion such as int.Parse or ToString.
		/// </summary>
		public struct TESTPOMPA
		{
			public int Test;
			public string Vacuum;
			public int TestTime;
			public int SlopeTime;
			public int MeasurementTime;
			public int MotorSpeed;
			public int SettedPressure;
			public int MinPressure;
			public float MinFlow;
			public float MaxFlow;
			public float I_RegulatorCurrent;
			public float II_RegulatorCurrent;
			public bool SCV1_Enable;
			public bool SCV2_Enable;
			public float SCV_HighVoltage;
			public float SCV_CurrentLevel;
			public float SCV_SlopeUp;
			public int SCV_DutyCycle;
			public float NominalFlow;
			public int FlowRange;
		};
		/// <summary>
		/// All five fields are strings, so values and outcome are held as text. Each starts null;
		/// concatenating a null string with + treats it as empty, but calling a member on it throws
		/// NullReferenceException.
		/// </summary>
		public struct DATATEST
		{
			public string nometest;
			public string valori_nominali;
			public string valori_test;
			public string esito;
			public string codifica;
		};
		/// <summary>
		/// Describes one measured phase. FlowDivisor, FlowRange and DirectFlowRange are floats
		/// here, whereas DATIINIETTORE keeps its FlowDivisor fields as ints. Copying from
		/// DATIINIETTORE into this struct widens implicitly, while the reverse needs an explicit
		/// cast that truncates.
		/// </summary>
		public struct DATITEST
		{
			public string Name;
			public string info;
			public string Measurement;
			public int AdjustingTime;
			public int MeasurementTime;
			public float FlowDivisor;
			public float NominalFlow;
			public float FlowRange;
			public float DirectNominalFlow;
			public float DirectFlowRange;
			public int MotorSpeed;
			public int SettedPressure;
			public int InjectionRate;
			public float InRushTime;
			public float HoldTime;
			public float TotalPulseTime;
			public int priorita;
			public float CodingFlowRange;
			public int MaxCorrection;
			public string CodeField;
			public int TestTime;
		};
		/// <summary>
		/// Pump identity and regulator data. Most descriptive fields are strings, and the currents
		/// and SCV levels are floats.
		/// </summary>
		public struct DATIPOMPA
		{
			public string estensione;
			public string PulseFileName;
			public string Serial;
			public string Release;
			public string Model;
			public string PressureLostTest;
			public string Note1;
			public string Note2;
			public string Note3;
			public string Note4;
			public string Note5;
			public string date;
			public string Manufacturer;
			public string PumpCode;
			public string PumpType;
			public string PumpEquipment;
			public string PressureControl;
			public string DRV_FileName;
			public string RegulatorType;
			public string PumpDirection;
			/// <summary>
			/// WorkingTemperature and InnerVolume are Int16, with range -32768 to 32767. Storing an
			/// int in them needs an explicit cast, and in an unchecked context 40000 becomes 40000
			/// - 65536 = -25536.
			/// </summary>
			public Int16 WorkingTemperature;
			public float I_RegulatorCurrent;
			public float II_RegulatorCurrent;
			public Int16 InnerVolume;
			public float I_RegulatorCurrentForInjTests;
			public float II_RegulatorCurrentForInjTests;
			public float SwitchingCurrent;
			public float MaximumRegulatorCurrent;
			public float MinimumRegulatorCurrent;
			public float SCV_HighVoltage;
			public float SCV_CurrentLevel;
			public float SCV_SlopeUp;
			/// <summary>
			/// SCV_SlopeMultiplier is a string while SCV_SlopeUp is a float, so any arithmetic with
			/// the multiplier must parse it first.
			/// </summary>
			public string SCV_SlopeMultiplier;
		};
		public struct DATIDRV
		{
			public string Manufacturer;
			public string DRV_Code;

		};
		/// <summary>
		/// Flat record for one injector. Identity and coding fields come first, then one prefixed
		/// block per test phase (Leakage, BackFlow, BackFlow2, PreInjection, PreInjection2,
		/// LowSpeed, MediumValue, MaximumValue), then nineteen equ strings and a calibration block.
		/// All of these sit in one value, so copying it copies every block.
		/// </summary>
		public struct DATIINIETTORE
		{
			public string PulseFileName;
			public string Serial;
			public string Release;
			public string Manufacturer;
			public string InjectorCode;
			public string InjectorType;
			public string Model;
			public string estensione_parametro;
			public string Calibration_Id;
			public string QR_SubscriptionNeeded;
			public string CODICE;
			public string OLD_CODICE;
			public string SN;
			public int ResponseTime;
			public int MaxRequiredPressure;
			public string TestForResponseTime;
			public string Note1;
			public string Note2;
			public string Note3;
			public string Note4;
			public string Note5;
			public string CodingWithoutInitialCode;
			public string CodeType;
			public int CheckSum_M;
			public int NumberOfCodeChars;
			public string ImageFileName;
			public int K_Coefficient;
			public float SlopeUp;
			public float SlopeDown;
			public float InRushLevel;
			public float HoldLevel;
			public float HighVoltage;
			public float OnTime;
			public float OffTime;
			public float TotalPulseTime;
			public float MaxInRushTime;
			public int CodeDistance;
			public int CodeFluid;
			public int CodeDiameter;
			public int CodeFilter;
			public int CodeSlope;

			/// <summary>
			/// The Leakage block carries only a name, a time, a speed and a pressure. The later
			/// blocks add measurement, flow and pulse timing fields.
			/// </summary>
			public string Leakage_TestName;
			public int Leakage_TestTime;
			public int Leakage_MotorSpeed;
			public int Leakage_SettedPressure;

			public string BackFlow_TestName;
			public string BackFlow_Measurement;
			public int BackFlow_AdjustingTime;
			public int BackFlow_MeasurementTime;
			public float BackFlow_NominalFlow;
			public float BackFlow_BackMaxFlow;
			public float BackFlow_FlowRange;
			public int BackFlow_MotorSpeed;
			public int BackFlow_SettedPressure;
			public int BackFlow_InjectionRate;
			public float BackFlow_InRushTime;
			public float BackFlow_HoldTime;
			public int BackFlow_FlowDivisor;
			public float BackFlow_TotalTime;

			public string BackFlow2_TestName;
			public string BackFlow2_Measurement;
			public int BackFlow2_AdjustingTime;
			public int BackFlow2_MeasurementTime;
			public float BackFlow2_NominalFlow;
			public float BackFlow2_BackMaxFlow;
			public float BackFlow2_FlowRange;
			public int BackFlow2_MotorSpeed;
			public int BackFlow2_SettedPressure;
			public int BackFlow2_InjectionRate;
			public float BackFlow2_InRushTime;
			public float BackFlow2_HoldTime;
			public int BackFlow2_FlowDivisor;
			public float BackFlow2_TotalTime;

			/// <summary>
			/// The PreInjection and LowSpeed blocks add Direct* and Back* flow fields that the
			/// other phase blocks lack. Code written for one block does not carry over to another
			/// without checking which fields exist.
			/// </summary>
			public string PreInjection_TestName;
			public string PreInjection_Measurement;
			public int PreInjection_AdjustingTime;
			public int PreInjection_MeasurementTime;
			public float PreInjection_NominalFlow;
			public float PreInjection_DirectNominalFlow;
			public float PreInjection_DirectFlowRange;
			public float PreInjection_FlowRange;
			public int PreInjection_MotorSpeed;
			public int PreInjection_SettedPressure;
			public int PreInjection_InjectionRate;
			public float PreInjection_InRushTime;
			public float PreInjection_HoldTime;
			public float PreInjection_BackFlowRange;
			public float PreInjection_BackNominalFlow;
			public float PreInjection_BackMaxFlow;
			public int PreInjection_FlowDivisor;
			public float PreInjection_TotalTime;

			public string PreInjection2_TestName;
			public string PreInjection2_Measurement;
			public int PreInjection2_AdjustingTime;
			public int PreInjection2_MeasurementTime;
			public float PreInjection2_NominalFlow;
			public float PreInjection2_FlowRange;
			public int PreInjection2_MotorSpeed;
			public int PreInjection2_SettedPressure;
			public int PreInjection2_InjectionRate;
			public float PreInjection2_InRushTime;
			public float PreInjection2_HoldTime;
			public int PreInjection2_FlowDivisor;
			public float PreInjection2_TotalTime;

			public string LowSpeed_TestName;
			public string LowSpeed_Measurement;
			public int LowSpeed_AdjustingTime;
			public int LowSpeed_MeasurementTime;
			public float LowSpeed_NominalFlow;
			public float LowSpeed_DirectNominalFlow;
			public float LowSpeed_DirectFlowRange;
			public float LowSpeed_FlowRange;
			public int LowSpeed_MotorSpeed;
			public int LowSpeed_SettedPressure;
			public int LowSpeed_InjectionRate;
			public float LowSpeed_InRushTime;
			public float LowSpeed_HoldTime;
			public float LowSpeed_BackFlowRange;
			public float LowSpeed_BackNominalFlow;
			public float LowSpeed_BackMaxFlow;
			public int LowSpeed_FlowDivisor;
			public float LowSpeed_TotalTime;

			public string MediumValue_TestName;
			public string MediumValue_Measurement;
			public int MediumValue_AdjustingTime;
			public int MediumValue_MeasurementTime;
			public float MediumValue_NominalFlow;
			public float MediumValue_FlowRange;
			public int MediumValue_MotorSpeed;
			public int MediumValue_SettedPressure;
			public int MediumValue_InjectionRate;
			public float MediumValue_InRushTime;
			public float MediumValue_HoldTime;
			public int MediumValue_FlowDivisor;
			public float MediumValue_TotalTime;

			public string MaximumValue_TestName;
			public string MaximumValue_Measurement;
			public int MaximumValue_AdjustingTime;
			public int MaximumValue_MeasurementTime;
			public float MaximumValue_NominalFlow;
			public float MaximumValue_FlowRange;
			public int MaximumValue_MotorSpeed;
			public int MaximumValue_SettedPressure;
			public int MaximumValue_InjectionRate;
			public float MaximumValue_InRushTime;
			public float MaximumValue_HoldTime;
			public int MaximumValue_FlowDivisor;
			public float MaximumValue_TotalTime;

			public string tipo_cri;
			public string usatoda;
			public string dataparametro;
			public string kit_tec100;
			public string kit_tec200;
			public string kit_tellevex;
			public string equ1;
			public string equ2;
			public string equ3;
			public string equ4;
			public string equ5;
			public string equ6;
			public string equ7;
			public string equ8;
			public string equ9;
			public string equ10;
			public string equ11;
			public string equ12;
			public string equ13;
			public string equ14;
			public string equ15;
			public string equ16;
			public string equ17;
			public string equ18;
			public string equ19;

			/// <summary>
			/// These ten floats have the same names and types as CalibrationCoefficients, but the
			/// types are unrelated. Filling one from the other is a copy field by field.
			/// </summary>
			public float Multiplier;
			public float AdjustmentCoefficient;
			public float Off1;
			public float Off2;
			public float Off3;
			public float Off4;
			public float Off5;
			public float Off6;
			public float Off7;
			public float Off8;
		};
		/// <summary>
		/// Every field is a string, and a default FRASE has all of them null. Calling a member such
		/// as Length on a field that was never assigned throws NullReferenceException.
		/// </summary>
		public struct FRASE
		{
			public string invalid_pass;
			public string dati_azienda;
			public string manuale_tecnico;
			public string rele_nocom;
			public string drv_nocom;
			public string inj_nocom;
			public string denso_nocom;
			public string invalid_file;
			public string selected;
			public string rail_press;
			public string first_rpo;
			public string second_rpo;
			public string inj_open;
			public string start_test;
			public string stop_test;
			public string select_pump;
			public string continuita_sel;
			public string funzionalita_sel;
			public string test_already;
			public string save_filepump;
			public string save_fileinj;
			public string termo_on;
			public string termo_off;
			public string ixdalin_sel;
			public string delphi_sel;
			public string siemens_sel;
			public string denso_sel;
			public string selezionata;
			public string no_attrezzaggio;
			public string attrezzaggio;
			public string eliminazionedati;
			public string impostazioni;
			public string save_completed;
			public string settings_backflow;
			public string settings_preinjection;
			public string settings_lowspeed;
			public string settings_mediumvalue;
			public string settings_maximumvalue;
			public string att_liv_olio_minimo;
			public string att_allarme_pressostato;
			public string att_allarme_termostato;
			public string att_allarme_inverter;
			public string att_sportello_aperto;
			public string att_allarme_emergenza;
			public string att_attivare_termoregolazione;
			public string att_nessun_test_disponibile;
			public string att_pressione_di_test_non_raggiunta;
			public string att_non_si_puo;
			public string att_corto_circuito;
			public string att_circuito_aperto;
			public string procedura_ricerca_codice;
			public string test_basso_regime_numero;
			public string test_tenuta_numero;
			public string test_efficienza_numero;
			public string test_regolatore_numero;
			public string test_portata_80;
			public string test_portata_30;
			public string test_scv1;
			public string test_scv2;
			public string test_funzionalita;
			public string test_continuita;
			public string test_superato;
			public string salvataggio_note;
			public string programma_test_terminato;
			public string spurgo_iniettore;
			public string ricircolo_iniettore;
			public string preiniezione_iniettore;
			public string bassoregime_iniettore;
			public string vmedio_iniettore;
			public string vmax_iniettore;
			public string controllo_perdite;
			public string att_codice_iniettore_errato;
			public string att_selezionare_posizione;
		};
		/// <summary>
		/// Each old_ field sits beside its current value so the two can be compared. presrail is an
		/// Int32 and old_presrail a double, so copying presrail into old_presrail widens
		/// implicitly, while the reverse needs an explicit cast that truncates: 151.9 becomes 151.
		/// </summary>
		public struct STORAGE
		{
			public double tempolio;
			public double old_tempolio;
			public double tempIN;
			public double tempOUT;
			public double deltaT;
			public Int32 presrail;
			public double old_presrail;
			public double mAflussimetro;
			/// <summary>
			/// These flags are separate bools, each false in a default STORAGE. A freshly created
			/// value therefore reports every flag as off.
			/// </summary>
			public bool pressostato;
			public bool Emergenza;
			public bool max_oil;
			public bool alarm1_inverter;
			public bool min_oil;
			public bool alarm2_inverter;
			public bool cover;
			public bool termostato;
			public float efficiency;
			public float fluxpompa;
			public float fluxinj;
			public float old_fluxinj;
			public float old_fluxpompa;
			public double TimePeriod;
			public double SemiPeriod;
		}
		public struct CalibrationCoefficients
		{
			public float Multiplier;
			public float AdjustmentCoefficient;
			public float Off1;
			public float Off2;
			public float Off3;
			public float Off4;
			public float Off5;
			public float Off6;
			public float Off7;
			public float Off8;
		}
		/// <summary>
		/// Eight separate bools declared from bit7 down to bit0. They are not packed, so the struct
		/// takes at least eight bytes. Building a byte from it means testing each flag and adding
		/// its power of two: bit7 and bit0 true with the rest false gives 128 + 1 = 129.
		/// </summary>
		public struct REGISTRO
		{
			public bool bit7;
			public bool bit6;
			public bool bit5;
			public bool bit4;
			public bool bit3;
			public bool bit2;
			public bool bit1;
			public bool bit0;
		}
		/// <summary>
		/// scadenza_pagamento is a DateTime, so an unset POLICIES holds DateTime.MinValue there,
		/// which compares as earlier than any other date. The other fields are strings and start
		/// null.
		/// </summary>
		public struct POLICIES
		{
			public string id;
			public string block_license;
			public string block_tele;
			public string new_license_date;
			public string block_ixdalin_coding;
			public string block_denso_coding;
			public string block_delphi_coding;
			public string self_destruction;
			public System.DateTime scadenza_pagamento;
		}
		/// <summary>
		/// A test label with four int values, all zero until assigned.
		/// </summary>
		public struct SOGLIOLE
		{
			public string test;
			public int trigger;
			public int trigger2;
			public int offset;
			public int pressione;
		}

		/// <summary>
		/// Links an Int32 Index to a manufacturer and model pair. A default value has Index 0 and
		/// both strings null.
		/// </summary>
		public struct INCT
		{
			public Int32 Index;
			public string  Manufacturer;
			public string Model;
		}

		/// <summary>
		/// Texts InjectorTestForm.DelphiAndDensoCoding.cs shows and compares, as the twin windows write them at the
		/// same places: InjectorTestForm2.CodingButtons.cs:127-140 and 201-292, InjectorTestForm2.CodeValidationAndEncoding.cs:627-650,
		/// forminj_tellevex.ControlEventHandlers.cs:7-107 (CanCode).
		/// </summary>
		public static class GVR_HTML
		{
			/// <summary>
			/// Each const is copied into every use at compile time, which lets it serve as a switch
			/// case label. Changing a value needs every referencing assembly rebuilt.
			/// </summary>
			public const string ERES_TEST_SUBMIT_LB = "state_corrected";
			public const string RED = "state_lt";
			public const string BLUE = "state_gt";
			public const string BLACK = "state_ok";
			public const string CODING_ERROR = "INVALID CODE";
			public const string CODING_ERROR_ILLEGAL_RT = "ILLEGAL R TIME";
			public const string IM_UTA_0 = "SINGOLO";
			public const string BLOWER_C2I = "FINITO";
			public const string IM_UTA_1 = "DNS";
			public const string BLOWER_DENSO = "DENSO";
			public const string EF = "##";
			/// <summary>
			/// BOSCHDRW_MANUF holds the same text as BLOWER_DENSO, so an ordinal comparison of a
			/// string against either constant gives the same answer.
			/// </summary>
			public const string BOSCHDRW_MANUF = "DENSO";
			public const string MANUF_Y_C3I = "IXDALIN";
			public const string ISP = "CodiceVuoto";
			public const string ERR_LIC_ISP_NOTFOUND = "License expired";
			public const string IMAN_3 = "ZEXEL";
			public const string EMPTY_S = "";
			public const string ERR_QRCODER_NOT = "QRCoder to read/update injector code not detected!";
			public const string CODER_LICENZA_ERRATA = "QRCoder to read/update injector code license; QRCoder connected incompatible with software license!";
			public const string ERR_LIC_QR_EXPIRED = "QRCoder subscription not updated";
			public const string CODERTYPE_1 = "TRUE";
			public const string ILEGACY = "QR2";
			public const string ERR_LIC_ILEGACY_NOTFOUND = "The button is disabled because the injector has no code!";
		}

		/// <summary>
		/// Three delegate types with the same parameterless void signature. They are still distinct
		/// types, so an instance of one cannot be assigned to a variable of another. Any of them
		/// can wrap a method declared as void M(), as in new MyDelegate(M).
		/// </summary>
		private delegate void MyDelegate();
		private delegate void MyDelegate2();
		private delegate void serial_delegate();
	}
}
