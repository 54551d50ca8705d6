/*
 * Records machine alarm states as timestamped blocks in a log file kept in an "allarmi" folder
 * beside the executable, and can offer to open such a file. A CLogAllarmi instance takes eight
 * alarm flags and a language code in its constructor. The constructor also creates the folder if
 * needed and chooses the text for each alarm. ScriviLog then writes only the alarms that are set,
 * passing through its overloads down to the three-argument form. WarningPresente is static and
 * needs no instance: it looks for a named file in the same folder and, if the user answers Yes,
 * opens it with the shell.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace GestioneAllarmi
{
    /// <summary>
    /// The constructor sets the flags and texts once and nothing changes them later, so one
    /// instance logs one fixed snapshot of alarm states; logging a new snapshot needs a new
    /// instance.
    /// </summary>
    public class CLogAllarmi
    {
        /// <summary>
        /// Holds the display text for each alarm in the language the constructor chose; ScriviLog
        /// writes the field that matches each set flag.
        /// </summary>
        public struct Stringa_Allarme
        {
            public string TERMOSTATO;
            public string PRESSOSTATO;
            public string INVERTER1;
            public string INVERTER2;
            public string MINOIL;
            public string MAXOIL;
            public string EMERGENZA;
            public string SPORTELLO;
        };

        /// <summary>
        /// Alarm flags exactly as given to the constructor; ScriviLog writes a block only when at
        /// least one of them is true.
        /// </summary>
        private bool mAllarme_TERMOSTATO;
        private bool mAllarme_PRESSOSTATO;
        private bool mAllarme_INVERTER1;
        private bool mAllarme_INVERTER2;
        private bool mAllarme_MINOIL;
        private bool mAllarme_MAXOIL;
        private bool mAllarme_EMERGENZA;
        private bool mAllarme_SPORTELLO;
        /// <summary>
        /// Filled by the language switch in the constructor and only read afterwards.
        /// </summary>
        private Stringa_Allarme mAllarmi;
        /// <summary>
        /// Absolute path of the log folder, StartupPath plus "\allarmi"; ScriviLog appends a
        /// backslash and the file name to it.
        /// </summary>
        private string strPath = "";

        /// <summary>
        /// This overload always clears the thermostat and pressure-switch flags. A log written from
        /// it contains only the alarms passed in and is skipped when none of them is set.
        /// </summary>
        public CLogAllarmi(bool Allarme_INVERTER1, bool Allarme_INVERTER2, bool Allarme_MINOIL, bool Allarme_MAXOIL, bool Allarme_EMERGENZA, bool Allarme_SPORTELLO, string Lingua)
            : this(false, false, Allarme_INVERTER1, Allarme_INVERTER2, Allarme_MINOIL, Allarme_MAXOIL, Allarme_EMERGENZA, Allarme_SPORTELLO, Lingua) { }

        /// <summary>
        /// Lingua is trimmed only for the blank check and is otherwise just upper-cased. So "en"
        /// becomes "EN", while " it " becomes " IT ", falls to the default branch and still gets
        /// Italian text. A null Lingua throws on Trim.
        /// </summary>
        public CLogAllarmi(bool Allarme_TERMOSTATO, bool Allarme_PRESSOSTATO, bool Allarme_INVERTER1, bool Allarme_INVERTER2, bool Allarme_MINOIL, bool Allarme_MAXOIL, bool Allarme_EMERGENZA, bool Allarme_SPORTELLO, string Lingua)
        {
            this.mAllarme_TERMOSTATO = Allarme_TERMOSTATO;
            this.mAllarme_PRESSOSTATO = Allarme_PRESSOSTATO;
            this.mAllarme_INVERTER1 = Allarme_INVERTER1;
            this.mAllarme_INVERTER2 = Allarme_INVERTER2;
            this.mAllarme_MINOIL = Allarme_MINOIL;
            this.mAllarme_MAXOIL = Allarme_MAXOIL;
            this.mAllarme_EMERGENZA = Allarme_EMERGENZA;
            this.mAllarme_SPORTELLO = Allarme_SPORTELLO;

            // The folder is created at construction, so an instance whose flags are all false
            // still leaves the folder behind. Errors from CreateDirectory are not caught here and
            // propagate out of the constructor.
            strPath = (Application.StartupPath + "\\allarmi").ToString();
            if (!(Directory.Exists(strPath)))
            {
                Directory.CreateDirectory(strPath);
            }

            if (Lingua.Trim().Equals(""))
                Lingua = "IT";
            else
                Lingua = Lingua.ToUpper();

            // Any code other than IT, EN, FR or DE takes the default branch, which sets the same
            // Italian texts as IT.
            switch (Lingua)
            {
                case "IT":
                    {
                        this.mAllarmi.TERMOSTATO = "Allarme Termostato";
                        this.mAllarmi.PRESSOSTATO = "Allarme Pressostato";
                        this.mAllarmi.INVERTER1 = "Allarme Inverter1";
                        this.mAllarmi.INVERTER2 = "Allarme Inverter2";
                        this.mAllarmi.MINOIL = "Allarme basso livello olio";
                        this.mAllarmi.MAXOIL = "Allarme alto livello olio";
                        this.mAllarmi.EMERGENZA = "Allarme Emergenza Premuta";
                        this.mAllarmi.SPORTELLO = "Allarme Sportello aperto";
                        break;
                    }
                case "EN":
                    {
                        this.mAllarmi.TERMOSTATO = "Thermostat Alarm";
                        this.mAllarmi.PRESSOSTATO = "Pressure Switch Alarm";
                        this.mAllarmi.INVERTER1 = "Inverter1 Alarm";
                        this.mAllarmi.INVERTER2 = "Inverter2 Alarm";
                        this.mAllarmi.MINOIL = "Minimum Oil Alarm";
                        this.mAllarmi.MAXOIL = "Maximum Oil Alarm";
                        this.mAllarmi.EMERGENZA = "Emergency Stop Alarm";
                        this.mAllarmi.SPORTELLO = "Link Alarm";
                        break;
                    }
                case "FR":
                    {
                        this.mAllarmi.TERMOSTATO = "Alerte thermostat";
                        this.mAllarmi.PRESSOSTATO = "Alerte pressostat";
                        this.mAllarmi.INVERTER1 = "Alerte inverter 1";
                        this.mAllarmi.INVERTER2 = "Alerte inverter 2";
                        this.mAllarmi.MINOIL = "Niveau huile minimum";
                        this.mAllarmi.MAXOIL = "Niveau huile maximum";
                        this.mAllarmi.EMERGENZA = "Aler d'urgence appuy램";
                        this.mAllarmi.SPORTELLO = "Alerte porte ouverte";
                        break;
                    }
                case "DE":
                    {
                        this.mAllarmi.TERMOSTATO = "Thermostat-Alarm";
                        this.mAllarmi.PRESSOSTATO = "Druckschalter-Alarm";
                        this.mAllarmi.INVERTER1 = "Inverter1 Alarm";
                        this.mAllarmi.INVERTER2 = "Insverter2 Alarm";
                        this.mAllarmi.MINOIL = "Minim 쉘lstand Alarm";
                        this.mAllarmi.MAXOIL = "Maxim 쉘lstand Alarm";
                        this.mAllarmi.EMERGENZA = "Notalarm Ged갽kt";
                        this.mAllarmi.SPORTELLO = "T corpo allarme aperta";
                        break;
                    }

                default:
                    {
                        this.mAllarmi.TERMOSTATO = "Allarme Termostato";
                        this.mAllarmi.PRESSOSTATO = "Allarme Pressostato";
                        this.mAllarmi.INVERTER1 = "Allarme Inverter1";
                        this.mAllarmi.INVERTER2 = "Allarme Inverter2";
                        this.mAllarmi.MINOIL = "Allarme basso livello olio";
                        this.mAllarmi.MAXOIL = "Allarme alto livello olio";
                        this.mAllarmi.EMERGENZA = "Allarme Emergenza Premuta";
                        this.mAllarmi.SPORTELLO = "Allarme Sportello aperto";
                        break;
                    }
            }
        }

        /// <summary>
        /// Overwrites gestione_allarmi.log in the alarm folder and adds no note to the timestamp
        /// line.
        /// </summary>
        public void ScriviLog()
        {
            ScriviLog("gestione_allarmi.log", false);
        }

        /// <summary>
        /// With booAccoda true, the block is appended to NomeFile; with false, it replaces the
        /// file's content.
        /// </summary>
        public void ScriviLog(string NomeFile, bool booAccoda)
        {
            ScriviLog(NomeFile, booAccoda, "");
        }

        /// <summary>
        /// Writes one block: a timestamp line (followed by "-" and the note when sNote is not
        /// blank), one line per set alarm in the fixed order thermostat, pressure switch, inverter
        /// 1, inverter 2, min oil, max oil, emergency, door, then a dashed separator. For example,
        /// with only INVERTER2 and SPORTELLO set in Italian, the lines are the timestamp, "Allarme
        /// Inverter2", "Allarme Sportello aperto" and the separator.
        /// </summary>
        public void ScriviLog(string NomeFile, bool booAccoda, string sNote)
        {
            try
            {
                // Works as an if: the body ends in break, so it runs at most once. It does not run
                // at all when every flag is false, so the file is left untouched even when
                // booAccoda is false.
                while ((mAllarme_TERMOSTATO || mAllarme_PRESSOSTATO || mAllarme_INVERTER1 || mAllarme_INVERTER2 || mAllarme_MINOIL || mAllarme_MAXOIL || mAllarme_EMERGENZA || mAllarme_SPORTELLO))
                {
                    // With booAccoda false, the file is truncated here, before any line is
                    // written.
                    StreamWriter sw = new StreamWriter((strPath + "\\") + NomeFile, booAccoda);

                    if (sNote.Trim().Equals(""))
                        sw.WriteLine(DateTime.Now.ToString());
                    else
                        sw.WriteLine(DateTime.Now.ToString() + "-" + sNote);

                    if (mAllarme_TERMOSTATO)
                        sw.WriteLine(mAllarmi.TERMOSTATO);

                    if (mAllarme_PRESSOSTATO)
                        sw.WriteLine(mAllarmi.PRESSOSTATO);

                    if (mAllarme_INVERTER1)
                        sw.WriteLine(mAllarmi.INVERTER1);

                    if (mAllarme_INVERTER2)
                        sw.WriteLine(mAllarmi.INVERTER2);

                    if (mAllarme_MINOIL)
                        sw.WriteLine(mAllarmi.MINOIL);

                    if (mAllarme_MAXOIL)
                        sw.WriteLine(mAllarmi.MAXOIL);

                    if (mAllarme_EMERGENZA)
                        sw.WriteLine(mAllarmi.EMERGENZA);

                    if (mAllarme_SPORTELLO)
                        sw.WriteLine(mAllarmi.SPORTELLO);

                    sw.WriteLine("----------------------");
                    // Close flushes the buffered lines to the file.
                    sw.Close();
                    break;
                }
            }
            catch (Exception ex)
            {
                // Errors such as an unwritable folder or a null sNote are reported only on the
                // console; the caller gets no exception.
                Console.WriteLine("Non riesco a scrivere sul file di log: " + ex.Message);
            }
        }

        /// <summary>
        /// Looks for NomeFile in the alarm folder and, if it is there, asks with a Yes/No box
        /// whether to open it; Yes starts the file with its default shell handler. Unlike the
        /// constructor, this passes Lingua on unchanged, so "en" gets the Italian prompt.
        /// </summary>
        public static void WarningPresente(string NomeFile, string Lingua)
        {
            // Any exception, from the existence check, the dialog or starting the process, is
            // swallowed without a message.
            try
            {
                // Runs at most once because of the break; if the file is missing, no dialog is
                // shown.
                while (File.Exists(Application.StartupPath + "\\allarmi\\" + NomeFile))
                {
                    if (MessageBox.Show(Apri_LogFile_tradotto(Lingua), "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(Application.StartupPath + "\\allarmi\\" + NomeFile);
                    }
                    break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Matches Lingua exactly, case-sensitive and untrimmed: only "EN" gives English, and
        /// anything else, null included, gives Italian. The loop always returns on its first pass.
        /// </summary>
        private static string Apri_LogFile_tradotto(string Lingua)
        {
            while (true)
            {
                switch (Lingua)
                {
                    case "IT":
                        return "Allarmi del giorno precedente non chiusi: vuoi aprirli?";
                    case "EN":
                        return "Previous day's alarms not closed: do you want to open it?";
                    default:
                        return "Allarmi del giorno precedente non chiusi: vuoi aprirli?";
                }
            }
        }
    }
}
