/*
 * Loads and saves bench calibration settings that are kept as KEY = VALUE text lines in
 * newtaratura.dll and PID.INI in the program folder, and keeps an Access database in step with
 * some of them. legge_new_taratura parses each line into the form's fields and only then opens the
 * two serial ports named by the file, so the port names depend on that read. scrivi_new_taratura
 * appends a block of KEY = VALUE lines to the same file, and because the reader lets the last
 * occurrence of a key win, appended values override earlier ones. leggePID fills the PID fields
 * from PID.INI or from defaults, while Modifica_Struttura_datidefault and Scriveconfigdefault read
 * and update database tables over OleDb.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Management;
using System.IO;
using Microsoft.Win32;
using System.Data.OleDb;


namespace RENNOZA
{
    /// <summary>
    /// ⃞ LE VARIABILI LETTE DA UN FILE TESTO LEGGIBILE SONO LE VARIABILI TALDAVO DI TARATURA E STANNO
    ///   NEL FILE TESTO DI TARATURA.
    /// </summary>


    public partial class Form1 : Form
    {
        // ----------------------------codice legge_new_taratura --------
        private void legge_new_taratura()
        {
            // le variabili lette da questo file sono quelle di taratura taldavo

            StreamReader sr = new StreamReader(Application.StartupPath + "\\newtaratura.dll");

            char separator = '=';
            string linea = "";

            string[] lettura;
            while (linea != null)
            {
                // The try covers only ReadLine: a read error ends the loop the same way end of
                // file does, but errors while parsing values in the switch below are not caught
                // here and reach the caller.
                try
                {
                    linea = sr.ReadLine();
                    if (linea == null)
                    {
                        break;
                    }
                }
                catch (Exception) { break; };

                // Each line is split on '=' only, so every line must contain one. A line without
                // it, blank lines included, leaves lettura with a single element and lettura[1]
                // throws. Text after a second '=' is dropped, because only lettura[1] is used.
                lettura = linea.Split(separator);
                lettura[0] = lettura[0].Trim();
                lettura[1] = lettura[1].Trim();

                // Keys are matched case-insensitively through ToUpper, while values keep their
                // case unless upper-cased below. Unknown keys are skipped, and a repeated key
                // simply overwrites the earlier value, so the last line for a key wins.
                switch (lettura[0].ToUpper())
                {
                    case "MACHINE":
                        MACHINE = lettura[1].ToUpper();
                        break;

                    case "SERIAL":
                        SERIAL = lettura[1].ToUpper();
                        break;

                    case "LINGUA":
                        LINGUA = lettura[1];
                        break;

                    case "MAXBAR_SENSORERAIL":
                        MAXBAR_SENSORERAIL = Convert.ToInt16(lettura[1]);
                        break;

                    case "DENSOEXT":
                        // Convert.ToBoolean accepts "true" or "false" in any case and throws on
                        // anything else, such as "1" or "yes".
                        DENSOEXT = Convert.ToBoolean(lettura[1]);
                        break;

                    case "SIMULATORE":
                        SIMULATORE = Convert.ToBoolean(lettura[1]);
                        break;

                    case "PORTACOM1":
                        PORTACOM1 = lettura[1].ToUpper();
                        break;

                    case "PORTACOM2":
                        PORTACOM2 = lettura[1].ToUpper();
                        break;

                    case "PASS_SUPERVISOR":
                        PASS_SUPERVISOR = lettura[1];
                        break;

                    case "PASS_TORTEVIA":
                        PASS_TORTEVIA = lettura[1];
                        break;

                    case "KF_POMPA":
                        // bisogna ovviare al problema della virgola separatore
                        lettura[1] = lettura[1].Replace(",", separatore + "");
                        // Both ',' and '.' become separatore before Convert.ToSingle, which parses
                        // using the current culture. This lets "1,5" and "1.5" read the same when
                        // separatore is that culture's decimal mark. Example: "1.5" becomes "1" +
                        // separatore + "5". A value with grouping marks, such as "1,234.5", would
                        // get two separators, so values must carry at most one mark.
                        lettura[1] = lettura[1].Replace(".", separatore + "");
                        KF_POMPA = Convert.ToSingle(lettura[1]);
                        break;

                    case "KF_UTILIZZATO":
                        KF_UTILIZZATO = Convert.ToInt32(lettura[1]);
                        break;

                    case "ST_UTILIZZATO":
                        ST_UTILIZZATO = Convert.ToInt32(lettura[1]);
                        break;

                    case "SENSORE_INSTALLATO":
                        SENSORE_INSTALLATO = lettura[1];
                        break;

                    case "ZRDS":
                        ZRDS = Convert.ToInt32(lettura[1]);
                        break;

                    case "KRDS":
                        // bisogna ovviare al problema della virgola separatore
                        lettura[1] = lettura[1].Replace(",", separatore + "");
                        // Same decimal-mark normalization as KF_POMPA, and likewise for the other
                        // single-precision keys below.
                        lettura[1] = lettura[1].Replace(".", separatore + "");
                        KRDS = Convert.ToSingle(lettura[1]);
                        break;

                    case "ZTEMP":
                        // bisogna ovviare al problema della virgola separatore
                        lettura[1] = lettura[1].Replace(",", separatore + "");
                        lettura[1] = lettura[1].Replace(".", separatore + "");
                        ZTEMP = Convert.ToSingle(lettura[1]);
                        break;

                    case "KTEMP":
                        // bisogna ovviare al problema della virgola separatore
                        lettura[1] = lettura[1].Replace(",", separatore + "");
                        lettura[1] = lettura[1].Replace(".", separatore + "");
                        KTEMP = Convert.ToSingle(lettura[1]);
                        break;

                    case "KSPEED":
                        // bisogna ovviare al problema della virgola separatore
                        lettura[1] = lettura[1].Replace(",", separatore + "");
                        lettura[1] = lettura[1].Replace(".", separatore + "");
                        KSPEED = Convert.ToSingle(lettura[1]);
                        break;

                    case "KC":
                        // bisogna ovviare al problema della virgola separatore
                        lettura[1] = lettura[1].Replace(",", separatore + "");
                        lettura[1] = lettura[1].Replace(".", separatore + "");
                        Kc = Convert.ToSingle(lettura[1]);
                        break;

                    case "G":
                        G = Convert.ToInt32(lettura[1]);
                        break;

                    case "R0":
                        R0 = Convert.ToInt32(lettura[1]);
                        break;

                    case "Z_FLOW":
                        Z_flow = Convert.ToInt32(lettura[1]);
                        break;

                    case "K_FLOW":
                        // bisogna ovviare al problema della virgola separatore
                        lettura[1] = lettura[1].Replace(",", separatore + "");
                        lettura[1] = lettura[1].Replace(".", separatore + "");
                        K_flow = Convert.ToSingle(lettura[1]);
                        break;

                    case "ZDRVATTRIB":
                        ZDRVATTRIB = Convert.ToInt32(lettura[1]);
                        break;

                    case "KDRVATTRIB":
                        // bisogna ovviare al problema della virgola separatore
                        lettura[1] = lettura[1].Replace(",", separatore + "");
                        lettura[1] = lettura[1].Replace(".", separatore + "");
                        KDRVATTRIB = Convert.ToSingle(lettura[1]);
                        break;

                    case "KADCDRV":
                        KADCDRV = Convert.ToInt32(lettura[1]);
                        break;

                    case "TOLLERANZAPRESSIONE":
                        TOLLERANZAPRESSIONE = Convert.ToInt32(lettura[1]);
                        break;

                    case "PRESSIONE_RAIL_TOLL":
                        PRESSIONE_RAIL_TOLL = Convert.ToInt32(lettura[1]);
                        break;

                    case "SLEEP1":
                        SLEEP1 = Convert.ToInt32(lettura[1]);
                        break;

                    case "INVERT_MINOIL":
                        // Unlike the Convert.ToBoolean keys, any value other than TRUE (in any
                        // case) gives false here instead of throwing.
                        if (lettura[1].Trim().ToUpper() == "TRUE")
                            INVERT_MINOIL = true;
                        else
                            INVERT_MINOIL = false;

                        break;

                    case "TEMPERATURA_DI_LAVORO":
                        // This value is parsed without the decimal-mark normalization, so any
                        // decimal mark in it must already match the current culture.
                        TEMPERATURA_DI_LAVORO = Convert.ToSingle(lettura[1]);
                        break;

                    case "INVERTER_KEB":
                        // Same rule as INVERT_MINOIL: only TRUE sets the flag, and every other
                        // value clears it without an error.
                        if (lettura[1].ToUpper() == "TRUE")
                            INVERTER_KEB = true;
                        else
                            INVERTER_KEB = false;

                        break;

                    case "ABILITA_HP0":
                        ABILITA_HP0 = Convert.ToBoolean(lettura[1]);
                        break;

                    case "ABILITA_HP2":
                        ABILITA_HP2 = Convert.ToBoolean(lettura[1]);
                        break;

                    case "FILTERMAX":
                        FILTERMAX = Convert.ToInt32(lettura[1]);
                        break;

                    case "SOGLIA_RAFFREDDAMENTO_LO":
                        SOGLIA_RAFFREDDAMENTO_LO = Convert.ToInt32(lettura[1]);
                        break;

                    case "SOGLIA_RAFFREDDAMENTO_HI":
                        SOGLIA_RAFFREDDAMENTO_HI = Convert.ToInt32(lettura[1]);
                        break;

                    case "COOLING_PRESSURE":
                        COOLING_PRESSURE = Convert.ToInt32(lettura[1]);
                        break;

                    case "COOLING_PULSETIME":
                        COOLING_PULSETIME = Convert.ToInt32(lettura[1]);
                        break;

                    case "KDIV":
                        // bisogna ovviare al problema della virgola separatore
                        lettura[1] = lettura[1].Replace(",", separatore + "");
                        lettura[1] = lettura[1].Replace(".", separatore + "");
                        KDIV = Convert.ToSingle(lettura[1]);
                        break;
                }
            }
            // The port names used below are the ones this file set. If PORTACOM1 or PORTACOM2 was
            // absent, the fields keep whatever value they held before the call.
            sr.Close();

            // The bench boards: PORTACOM1 for injector/relay/driver, PORTACOM2 for Denso. A port
            // that is missing stays closed, and CONTROLLA_COMUNICAZIONI reports its boards off.
            try
            {
                serialCOM2.PortName = PORTACOM1;
                serialCOM2.Open();
            }
            catch (Exception) { }
            try
            {
                serialCOM3.PortName = PORTACOM2;
                serialCOM3.Open();
            }
            catch (Exception) { }
        }



        // ---------------------codice leggePID --------------
        private void leggePID()
        {
            // i valori PID letti da PID.INI sono quelli di taratura PID

            if (File.Exists(Application.StartupPath + "\\PID.INI") == true)
            {
                // PID.INI uses the same KEY = VALUE layout, but keys are compared exactly as
                // written, without ToUpper, so "p" or "SlopeUp" would be skipped.
                StreamReader sr = new StreamReader(Application.StartupPath + "\\PID.INI");

                char separator = '=';
                string linea = "";

                //primo ciclo per assegnamento valori tar PID
                string[] lettura;
                while (linea != null)
                {
                    try
                    {
                        linea = sr.ReadLine();
                        if (linea == null)
                        {
                            break;
                        }
                    }
                    catch (Exception) { break; };


                    // The same rule holds as for newtaratura.dll: a line with no '=' makes
                    // lettura[1] throw.
                    lettura = linea.Split(separator);
                    lettura[0] = lettura[0].Trim();
                    lettura[1] = lettura[1].Trim();

                    string x = lettura[0];

                    switch (x)
                    {
                        case "P":
                            // bisogna ovviare al problema della virgola separatore
                            lettura[1] = lettura[1].Replace(",", separatore + "");
                            lettura[1] = lettura[1].Replace(".", separatore + "");
                            // Values get the same ',' and '.' normalization before parsing with
                            // the current culture.
                            PID_P = Convert.ToSingle(lettura[1]);
                            break;

                        case "D":
                            // bisogna ovviare al problema della virgola separatore
                            lettura[1] = lettura[1].Replace(",", separatore + "");
                            lettura[1] = lettura[1].Replace(".", separatore + "");
                            PID_D = Convert.ToSingle(lettura[1]);
                            break;

                        case "I":
                            // bisogna ovviare al problema della virgola separatore
                            lettura[1] = lettura[1].Replace(",", separatore + "");
                            lettura[1] = lettura[1].Replace(".", separatore + "");
                            PID_I = Convert.ToSingle(lettura[1]);
                            break;

                        case "T":
                            // bisogna ovviare al problema della virgola separatore
                            lettura[1] = lettura[1].Replace(",", separatore + "");
                            lettura[1] = lettura[1].Replace(".", separatore + "");
                            PID_T = Convert.ToSingle(lettura[1]);
                            break;

                        case "SLOPEUP":
                            // bisogna ovviare al problema della virgola separatore
                            lettura[1] = lettura[1].Replace(",", separatore + "");
                            lettura[1] = lettura[1].Replace(".", separatore + "");
                            PID_SLOPEUP = Convert.ToSingle(lettura[1]);
                            break;

                        case "SLOPEDOWN":
                            // bisogna ovviare al problema della virgola separatore
                            lettura[1] = lettura[1].Replace(",", separatore + "");
                            lettura[1] = lettura[1].Replace(".", separatore + "");
                            PID_SLOPEDOWN = Convert.ToSingle(lettura[1]);
                            break;

                        case "BASETEMPI_SPECIAL":
                            // bisogna ovviare al problema della virgola separatore
                            lettura[1] = lettura[1].Replace(",", separatore + "");
                            lettura[1] = lettura[1].Replace(".", separatore + "");
                            // BASETEMPI_SPECIAL is read from the file, but neither default branch
                            // below sets it, so it keeps its earlier value when the file is absent
                            // or P is reset.
                            BASETEMPI_SPECIAL = Convert.ToSingle(lettura[1]);
                            break;
                    }
                }
                sr.Close();
            }
            else  // se il file PID.INI non esiste metto valori di default
            {
                // These defaults apply only when PID.INI is missing. A file that lacks some keys
                // leaves those fields at their previous values, and the check below still runs.
                PID_P = 450;
                PID_I = 110;
                PID_D = 60;
                PID_T = 20;
                PID_SLOPEDOWN = 0.7;
                PID_SLOPEUP = 0.7;
            }

            // The test is written as a negation, so a NaN P also fails it. Any P below 1, whether
            // from the file or left over from before, replaces all six PID values. For example, P
            // = 0.5 in PID.INI gives PID_P = 450 and also discards the file's I, D, T and slopes.
            if (!(PID_P >= 1))
            {
                PID_P = 450;
                PID_I = 110;
                PID_D = 60;
                PID_T = 20;
                PID_SLOPEDOWN = 0.7;
                PID_SLOPEUP = 0.7;
            }
        }


        //-------------codice Modifica_Struttura_datidefault -------
        private void Modifica_Struttura_datidefault()
        {
            // KF_UTILIZZATO is taken from the first row of the constants query, replacing any
            // value loaded from newtaratura.dll. The query must return a row, because Read's
            // result is not tested before GetInt32.
            OleDbConnection conn = new OleDbConnection(Properties.Settings.Default.MSACCESS);
            conn.Open();
            OleDbCommand cmd = new OleDbCommand(Properties.Resources.SQL_LETTURA_TABLE_COSTANTI, conn);
            OleDbDataReader dr1 = cmd.ExecuteReader();
            dr1.Read();
            KF_UTILIZZATO = dr1.GetInt32(dr1.GetOrdinal("KF_UTILIZZATO"));
            conn.Close();

            try
            {
                conn = new OleDbConnection(Properties.Settings.Default.MSACCESS);
                conn.Open();

                // The INSERT of row 0 decides which path runs. If it succeeds, nothing else
                // changes. Any exception, whether from opening the connection or from the INSERT,
                // sends control to the catch, which does the updates.
                string strSQL = "INSERT INTO Modifica_Struttura_DatiDefault VALUES (0)";

                cmd = new OleDbCommand(strSQL, conn);
                cmd.ExecuteNonQuery();
                conn.Close();

            }
            catch
            {
                // The catch closes the connection and opens a fresh one. Exceptions raised inside
                // the catch are not handled and reach the caller.
                conn.Close();
                conn = new OleDbConnection(Properties.Settings.Default.MSACCESS);
                conn.Open();

                string strSQL, strSQL2;
                strSQL = "UPDATE Modifica_Struttura_DatiDefault SET KF_UTILIZZABILE = 1, KF_UTILIZZABILE255=1 WHERE ID = 0";

                // Example: KF_UTILIZZATO = 232 sets CON_DEFAULT and SENSORE_INSTALLATO to "1000",
                // while 231 or less gives "0100". The in-memory SENSORE_INSTALLATO is changed
                // together with the database row.
                if (KF_UTILIZZATO > 231)
                {
                    strSQL2 = "UPDATE STRUTTURA_IDENTIFICATIVO SET CON_DEFAULT='1000' WHERE ID = 0";
                    SENSORE_INSTALLATO = "1000";
                }
                else
                {
                    strSQL2 = "UPDATE STRUTTURA_IDENTIFICATIVO SET CON_DEFAULT='0100' WHERE ID = 0";
                    SENSORE_INSTALLATO = "0100";
                }

                OleDbCommand cmd1 = new OleDbCommand(strSQL, conn);
                OleDbCommand cmd2 = new OleDbCommand(strSQL2, conn);
                // cmd1 runs before cmd2 on the same connection, so if cmd1 throws, the
                // STRUTTURA_IDENTIFICATIVO update never runs.
                cmd1.ExecuteNonQuery();
                cmd2.ExecuteNonQuery();
                conn.Close();

            }

        }

        // ------codice scrivi_new_taratura -------------
        internal static void scrivi_new_taratura()
        {
            // The file is opened with append = true, so each call adds a block to the end of the
            // file instead of replacing it, and legge_new_taratura then takes the last value of
            // each repeated key. Keys it reads but this method never writes, such as PORTACOM1,
            // PORTACOM2, SIMULATORE, KSPEED and KDIV, keep their earlier lines.
            StreamWriter sw = new StreamWriter(Application.StartupPath + "\\newtaratura.dll", true);


            // The reader trims the spaces around "=". A value that itself contains '=', such as a
            // MACHINE name, would be cut at that point when read back.
            sw.WriteLine("MACHINE = " + MACHINE); 
            sw.WriteLine("SERIAL = " + SERIAL);
            sw.WriteLine("LINGUA = " + LINGUA);
            sw.WriteLine("MAXBAR_SENSORERAIL = " + MAXBAR_SENSORERAIL);

            // Booleans are written as TRUE or FALSE, which both Convert.ToBoolean and the "TRUE"
            // comparisons in the reader accept.
            if (DENSOEXT == true)
                sw.WriteLine("DENSOEXT = TRUE");
            else
                sw.WriteLine("DENSOEXT = FALSE");

            // Single-precision values are concatenated with current-culture formatting, so the
            // decimal mark may be ',' or '.'. The reader normalizes both, so either form reads
            // back.
            sw.WriteLine("KF_POMPA = " + KF_POMPA);
            sw.WriteLine("KF_UTILIZZATO = " + KF_UTILIZZATO);
            sw.WriteLine("ST_UTILIZZATO = " + ST_UTILIZZATO);
            sw.WriteLine("SENSORE_INSTALLATO = " + SENSORE_INSTALLATO);
            sw.WriteLine("ZRDS = " + ZRDS);
            sw.WriteLine("KRDS = " + KRDS);
            sw.WriteLine("ZTEMP = " + ZTEMP);
            sw.WriteLine("KTEMP = " + KTEMP);
            sw.WriteLine("KC = " + Kc);
            sw.WriteLine("G = " + G);
            sw.WriteLine("R0 = " + R0);
            sw.WriteLine("Z_FLOW = " + Z_flow);
            sw.WriteLine("K_FLOW = " + K_flow);
            sw.WriteLine("SLEEP1 = " + SLEEP1);

            if (INVERT_MINOIL == true)
                sw.WriteLine("INVERT_MINOIL = TRUE");
            else
                sw.WriteLine("INVERT_MINOIL = FALSE");

            if (INVERTER_KEB == true)
                sw.WriteLine("INVERTER_KEB = TRUE");
            else
                sw.WriteLine("INVERTER_KEB = FALSE");

            // This value is read back without normalization, so it round-trips only when written
            // and read under cultures with the same decimal mark.
            sw.WriteLine("TEMPERATURA_DI_LAVORO = " + TEMPERATURA_DI_LAVORO);

            if (ABILITA_HP0 == true)
                sw.WriteLine("ABILITA_HP0 = TRUE");
            else
                sw.WriteLine("ABILITA_HP0 = FALSE");

            if (ABILITA_HP2 == true)
                sw.WriteLine("ABILITA_HP2 = TRUE");
            else
                sw.WriteLine("ABILITA_HP2 = FALSE");


            sw.Flush();
            sw.Close();
        }

        //------------ codice Scriveconfigdefault()--------------------

        private void Scriveconfigdefault()
        {
            OleDbConnection conn = new OleDbConnection(Properties.Settings.Default.MSACCESS);

            string strSQL = Properties.Resources.SQL_UPDATE_COSTANTI;




            string strSQL1 = strSQL;

            // The appended clause begins with a comma, so it extends the assignment list formed by
            // the two resource strings. The final statement is SQL_UPDATE_TABLE_COSTANTI followed
            // by SQL_UPDATE_COSTANTI and this clause, so any row filter must come from the
            // resources.
            strSQL1 += " , [LINGUA] = ?"; 

            OleDbCommand cmd = new OleDbCommand(Properties.Resources.SQL_UPDATE_TABLE_COSTANTI + strSQL1, conn);
            // OleDb binds '?' placeholders by position, not by name, so "@LINGUA" is only a label.
            // Because this is the only parameter added, the concatenated SQL must contain exactly
            // one '?'. A null LINGUA is sent as an empty string.
            cmd.Parameters.AddWithValue("@LINGUA", LINGUA ?? "");
            // The connection is opened only after the command is fully built and is closed right
            // after the single non-query. An exception from ExecuteNonQuery skips Close.
            conn.Open();
            cmd.ExecuteNonQuery();
            conn.Close();
        }
    }
}
