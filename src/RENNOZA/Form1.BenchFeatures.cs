/*
 * Sets up the main form for the bench model named in Form1.MACHINE, checks a remote XML file for
 * newer releases, converts integers to another base, and hands control to an external updater.
 * applica_caratteristiche_banco picks one case from the upper-cased machine name. For that bench
 * it adds a label to message, sets TERMOREGOLAZIONE, enables or disables function keys and rpm
 * controls, disposes the child forms that bench does without and, for some benches, clears the
 * pump data. GetLastVersion can only raise the NUOVA_VERSIONE_PARAMETRI and NUOVA_VERSIONE flags.
 * AGGIORNA_SOFTWARE starts the updater and then closes this program through ESCI.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.IO;
using Dundas.Gauges.WinControl;

using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

using System.Management;
using System.Diagnostics;
using System.Xml;

using System.Security.Principal;





namespace RENNOZA
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Applies the feature set of one bench model. The cases fall into groups. LAMBDAG2,
        /// LAMBDAG25, POMPETECG2 and POMPETECG25 turn on thermoregulation and lock the rpm
        /// controls. MORELLO and MORELLOUNITEC unlock rpm. LAMBDAG2IT and MP5 unlock rpm and keep
        /// Injector100. TELLEVEX, BAEP and CPG48 also drop the pump forms and clear datipompa.
        /// Several cases dispose forms and remove a tab, so the method changes the form for good
        /// and is not reversible.
        /// </summary>
        private void applica_caratteristiche_banco()
        {
            // Matching ignores case, so "lambdag2" selects the LAMBDAG2 branch. A name with no
            // case falls through with no change and adds no message. A null MACHINE throws
            // NullReferenceException on ToUpper.
            switch (Form1.MACHINE.ToUpper())
            {
                case "LAMBDAG2":

                    // The index is advanced before the write, so each bench label goes into the
                    // next free slot of message, and the array needs room for it.
                    index_tot_message += 1;
                    message[index_tot_message] = "LAMBDA G2";

                    // Benches in this group run with thermoregulation on. MORELLO, MORELLOUNITEC,
                    // LAMBDAG2IT, MP5 and TELLEVEX set it to false.
                    Form1.TERMOREGOLAZIONE = true;                    

                    buttonF1.Enabled = false;
                    buttonF1.Image = RENNOZA.Properties.Resources.lc;
                    labelF1.Visible = false;

                    // In this group the rpm gauge, the +/- pump buttons and button_SETRPM on
                    // formtestfree are all disabled, so rpm cannot be set by hand.
                    formtestfree.gaugerpm.Enabled = false;                   
                    formtestfree.buttonrpmpompameno.Enabled = false;
                    formtestfree.buttonrpmpompapiu.Enabled = false;
                    formtestfree.button_SETRPM.Enabled = false;

                    // picture_tortevia is moved onto panel1 before BringToFront, so it sits on top
                    // of panel1's other children when shown.
                    picture_tortevia.Parent = panel1;
                    picture_tortevia.BringToFront();
                    picture_tortevia.Visible = true;

                    // Disposing Injector100 and forminj_tellevex leaves Injector200 as the only
                    // injector form in use for this group.
                    Injector100.Dispose();
                    forminj_tellevex.Dispose();

                    

                    break;

                // Same settings as LAMBDAG2. Only the message label differs.
                case "LAMBDAG25":

                    index_tot_message += 1;
                    message[index_tot_message] = "LAMBDA G2.5";

                    Form1.TERMOREGOLAZIONE = true;

                    buttonF1.Enabled = false;
                    buttonF1.Image = RENNOZA.Properties.Resources.lc;
                    labelF1.Visible = false;

                    formtestfree.gaugerpm.Enabled = false;                   
                    formtestfree.buttonrpmpompameno.Enabled = false;
                    formtestfree.buttonrpmpompapiu.Enabled = false;
                    formtestfree.button_SETRPM.Enabled = false;

                    picture_tortevia.Parent = panel1;
                    picture_tortevia.BringToFront();
                    picture_tortevia.Visible = true;

                    Injector100.Dispose();
                    forminj_tellevex.Dispose();

                   

                    break;


                // Same settings as LAMBDAG2, with its own label.
                case "POMPETECG2":

                    index_tot_message += 1;
                    message[index_tot_message] = "POMPE P.TEC G2";

                    Form1.TERMOREGOLAZIONE = true;
                   
                    buttonF1.Enabled = false;
                    buttonF1.Image = RENNOZA.Properties.Resources.lc;
                    labelF1.Visible = false;

                    formtestfree.gaugerpm.Enabled = false;                  
                    formtestfree.buttonrpmpompameno.Enabled = false;
                    formtestfree.buttonrpmpompapiu.Enabled = false;
                    formtestfree.button_SETRPM.Enabled = false;

                    picture_tortevia.Parent = panel1;
                    picture_tortevia.BringToFront();
                    picture_tortevia.Visible = true;

                    Injector100.Dispose();
                    forminj_tellevex.Dispose();

                    

                    break;



                // Same settings as LAMBDAG2, with its own label.
                case "POMPETECG25":

                    index_tot_message += 1;
                    message[index_tot_message] = "POMPE P.TEC G2.5";

                    Form1.TERMOREGOLAZIONE = true;
                    
                    buttonF1.Enabled = false;
                    buttonF1.Image = RENNOZA.Properties.Resources.lc;
                    labelF1.Visible = false;

                    formtestfree.gaugerpm.Enabled = false;                  
                    formtestfree.buttonrpmpompameno.Enabled = false;
                    formtestfree.buttonrpmpompapiu.Enabled = false;
                    formtestfree.button_SETRPM.Enabled = false;

                    picture_tortevia.Parent = panel1;
                    picture_tortevia.BringToFront();
                    picture_tortevia.Visible = true;

                    Injector100.Dispose();
                    forminj_tellevex.Dispose();

                   

                    break;

                // Thermoregulation off, F1 on, and the rpm gauge and +/- buttons enabled.
                // button_SETRPM is not touched here, so it keeps whatever state it already had.
                case "MORELLO":

                    index_tot_message += 1;
                    message[index_tot_message] = "MORELLO";

                    Form1.TERMOREGOLAZIONE = false;
                  

                    buttonF1.Enabled = true;
                    buttonF1.Image = RENNOZA.Properties.Resources.lc;
                    labelF1.Visible = true;

                    // These are the rpm controls that the LAMBDA and POMPE cases disable.
                    formtestfree.gaugerpm.Enabled = true;                  
                    formtestfree.buttonrpmpompameno.Enabled = true;
                    formtestfree.buttonrpmpompapiu.Enabled = true;

                    // MORELLO and MORELLOUNITEC keep Injector200 and drop Injector100 and
                    // forminj_tellevex.
                    Injector100.Dispose();
                    forminj_tellevex.Dispose();

                    // The overlay picture is hidden rather than reparented, because benches in
                    // this group do not show it.
                    picture_tortevia.Visible = false;

                       
                    break;

                
                // Same settings as MORELLO, stored with the label "MORELLO TELLEVEX".
                case "MORELLOUNITEC":

                    index_tot_message += 1;
                    message[index_tot_message] = "MORELLO TELLEVEX";

                    Form1.TERMOREGOLAZIONE = false;
                   
                    buttonF1.Enabled = true;
                    buttonF1.Image = RENNOZA.Properties.Resources.lc;
                    labelF1.Visible = true;

                    formtestfree.gaugerpm.Enabled = true;                  
                    formtestfree.buttonrpmpompameno.Enabled = true;
                    formtestfree.buttonrpmpompapiu.Enabled = true;

                    Injector100.Dispose();
                    forminj_tellevex.Dispose();

                    picture_tortevia.Visible = false;

                       
                    break;

                // Like MORELLO for buttons and rpm, but Injector200 is disposed instead of
                // Injector100, so Injector100 stays as the injector form.
                case "LAMBDAG2IT":

                    Form1.TERMOREGOLAZIONE = false;
                    index_tot_message += 1;
                    message[index_tot_message] = "LAMBDA G2 INSIDE";

                    buttonF1.Enabled = true;
                    buttonF1.Image = RENNOZA.Properties.Resources.lc;
                    labelF1.Visible = true;

                    formtestfree.gaugerpm.Enabled = true;                  
                    formtestfree.buttonrpmpompameno.Enabled = true;
                    formtestfree.buttonrpmpompapiu.Enabled = true;

                    picture_tortevia.Visible = false;
                    
                    Injector200.Dispose();
                    forminj_tellevex.Dispose();

                      

                    break;

                

                // Same as LAMBDAG2IT, including its message text. In addition it hides the
                // sixth-slot controls on the Injector100 form it keeps.
                case "MP5":

                    Form1.TERMOREGOLAZIONE = false;
                    index_tot_message += 1;
                    message[index_tot_message] = "LAMBDA G2 INSIDE";
                    
                    buttonF1.Enabled = true;
                    buttonF1.Image = RENNOZA.Properties.Resources.lc;
                    labelF1.Visible = true;

                    formtestfree.gaugerpm.Enabled = true;                 
                    formtestfree.buttonrpmpompameno.Enabled = true;
                    formtestfree.buttonrpmpompapiu.Enabled = true;

                    picture_tortevia.Visible = false;
                    
                    Injector200.Dispose();
                    forminj_tellevex.Dispose();

                    // Hides the button, labels, textbox, select and remove buttons of injector
                    // slot 6, leaving five slots usable on Injector100.
                    Injector100.button6.Visible = false;
                    Injector100.label_inj6.Visible = false;
                    Injector100.label7.Visible = false;
                    Injector100.label7.Visible = false;
                    Injector100.textBox6.Visible = false;
                    Injector100.button_s6.Visible = false;
                    Injector100.button_remove6.Visible = false;
                    Injector100.label1.Visible = false;
                    Injector100.label_tipo6.Visible = false;
                   

                    break;

               



                // Only forminj_tellevex survives among the injector forms. The pump test and DRV
                // forms are disposed and the pump selection is reset to an empty pump.
                case "TELLEVEX":

                    index_tot_message += 1;
                    message[index_tot_message] = "TELLEVEX";

                    Form1.TERMOREGOLAZIONE = false;

                    // The rpm controls are disabled here and again further down with the same
                    // values, so the second set of assignments changes nothing.
                    formtestfree.gaugerpm.Enabled = false;                    
                    formtestfree.buttonrpmpompameno.Enabled = false;
                    formtestfree.buttonrpmpompapiu.Enabled = false;
                    formtestfree.button_SETRPM.Enabled = false;

                    picture_tortevia.Parent = panel1;
                    picture_tortevia.BringToFront();
                    picture_tortevia.Visible = true;


                    buttonF1.Enabled = true;
                    buttonF1.Image = RENNOZA.Properties.Resources.lc;
                    labelF1.Visible = true;

                    // TELLEVEX disposes both injector forms and keeps only forminj_tellevex. DENSOEXT
                    // is cleared along with them.
                    Injector200.Dispose();
                    Injector100.Dispose();
                    Form1.DENSOEXT = false;

                    // formtestpompa and, further down, formtestdrv are disposed, so any later code
                    // that reaches them through these fields finds disposed forms.
                    formtestpompa.Dispose();
                    // RemoveAt(0) drops whichever tab page is first when this line runs. A second
                    // call would drop the next one, and on an empty collection it throws
                    // ArgumentOutOfRangeException.
                    formdiagnostica.tabControl1.TabPages.RemoveAt(0);

                    formtestfree.gaugerpm.Enabled = false;                 
                    formtestfree.buttonrpmpompameno.Enabled = false;
                    formtestfree.buttonrpmpompapiu.Enabled = false;
                    // Each injector and pump selector picture is made visible but disabled and
                    // greyed. The selectors still show but cannot be clicked.
                    formtestfree.picture_SEL_INJ1.Visible = true;
                    formtestfree.picture_SEL_INJ1.Enabled = false;
                    formtestfree.picture_SEL_INJ1.BackColor = Color.DarkGray;

                    formtestfree.picture_SEL_INJ2.Visible = true;
                    formtestfree.picture_SEL_INJ2.Enabled = false;
                    formtestfree.picture_SEL_INJ2.BackColor = Color.DarkGray;

                    formtestfree.picture_SEL_INJ3.Visible = true;
                    formtestfree.picture_SEL_INJ3.Enabled = false;
                    formtestfree.picture_SEL_INJ3.BackColor = Color.DarkGray;

                    formtestfree.picture_SEL_INJ4.Visible = true;
                    formtestfree.picture_SEL_INJ4.Enabled = false;
                    formtestfree.picture_SEL_INJ4.BackColor = Color.DarkGray;

                    formtestfree.picture_SEL_INJ5.Visible = true;
                    formtestfree.picture_SEL_INJ5.Enabled = false;
                    formtestfree.picture_SEL_INJ5.BackColor = Color.DarkGray;

                    formtestfree.picture_SEL_INJ6.Visible = true;
                    formtestfree.picture_SEL_INJ6.Enabled = false;
                    formtestfree.picture_SEL_INJ6.BackColor = Color.DarkGray;

                    formtestfree.picture_SEL_POMPA.Visible = true;
                    formtestfree.picture_SEL_POMPA.Enabled = false;
                    formtestfree.picture_SEL_POMPA.BackColor = Color.DarkGray;

                    // Hides the pump label and the group of labels next to the selectors on
                    // formtestfree.
                    formtestfree.labelPump.Visible = false;
                    formtestfree.label10.Visible = false;
                    formtestfree.label22.Visible = false;
                    formtestfree.label24.Visible = false;
                    formtestfree.label26.Visible = false;
                    formtestfree.label14.Visible = false;

                    formtestdrv.Dispose();

                    // F4 is disabled without changing its image or label, unlike BAEP and CPG48,
                    // which also swap the image and hide labelF4.
                    buttonF4.Enabled = false;
                    
                    // Every pump data field is cleared: strings to "" and numbers to 0, so no
                    // value from a previously chosen pump remains.
                    datipompa.Manufacturer = "";
                    datipompa.PumpCode = "";
                    datipompa.PumpEquipment = "";
                    datipompa.PressureControl = "";
                    datipompa.DRV_FileName = "";
                    datipompa.PumpDirection = "";
                    datipompa.WorkingTemperature = 0;
                    datipompa.InnerVolume = 0;
                    datipompa.RegulatorType = "";
                    datipompa.I_RegulatorCurrentForInjTests = 0;
                    datipompa.MaximumRegulatorCurrent = 0;
                    
                    // The pump counts as selected while its brand and model are empty. This goes
                    // together with the cleared datipompa above.
                    Form1.POMPASELEZIONATABOOL = true;
                    Form1.POMPASELEZIONATAMARCA = "";
                    Form1.POMPASELEZIONATAMODELLO = "";
                    break;
                          
                
                // Follows TELLEVEX, but with thermoregulation on. F2 and F4 are also disabled with
                // their images swapped and labels hidden, and it ends by enabling the coditec
                // sensor menu item.
                case "BAEP":

                    index_tot_message += 1;
                    message[index_tot_message] = "BAEP";

                    Form1.TERMOREGOLAZIONE = true;

                    formtestfree.gaugerpm.Enabled = false;
                   
                    formtestfree.buttonrpmpompameno.Enabled = false;
                    formtestfree.buttonrpmpompapiu.Enabled = false;
                    formtestfree.button_SETRPM.Enabled = false;

                    picture_tortevia.Parent = panel1;
                    picture_tortevia.BringToFront();
                    picture_tortevia.Visible = true;

                    buttonF1.Enabled = false;
                    buttonF1.Image = RENNOZA.Properties.Resources.lc;
                    labelF1.Visible = false;

                    // F2 and F4 get the same treatment as F1: disabled, image replaced, caption
                    // label hidden.
                    buttonF2.Enabled = false;
                    buttonF2.Image = RENNOZA.Properties.Resources.lb;
                    labelF2.Visible = false;

                    buttonF4.Enabled = false;
                    buttonF4.Image = RENNOZA.Properties.Resources.lj;
                    labelF4.Visible = false;

                    Injector200.Dispose();
                    Injector100.Dispose();
                    Form1.DENSOEXT = false;
                    formtestpompa.Dispose();


                    // Same first-tab removal as TELLEVEX, with the same once-only effect.
                    formdiagnostica.tabControl1.TabPages.RemoveAt(0);

                    formtestfree.gaugerpm.Enabled = false;                   
                    formtestfree.buttonrpmpompameno.Enabled = false;
                    formtestfree.buttonrpmpompapiu.Enabled = false;
                    formtestfree.picture_SEL_INJ1.Visible = true;
                    formtestfree.picture_SEL_INJ1.Enabled = false;
                    formtestfree.picture_SEL_INJ1.BackColor = Color.DarkGray;

                    formtestfree.picture_SEL_INJ2.Visible = true;
                    formtestfree.picture_SEL_INJ2.Enabled = false;
                    formtestfree.picture_SEL_INJ2.BackColor = Color.DarkGray;

                    formtestfree.picture_SEL_INJ3.Visible = true;
                    formtestfree.picture_SEL_INJ3.Enabled = false;
                    formtestfree.picture_SEL_INJ3.BackColor = Color.DarkGray;

                    formtestfree.picture_SEL_INJ4.Visible = true;
                    formtestfree.picture_SEL_INJ4.Enabled = false;
                    formtestfree.picture_SEL_INJ4.BackColor = Color.DarkGray;

                    formtestfree.picture_SEL_INJ5.Visible = true;
                    formtestfree.picture_SEL_INJ5.Enabled = false;
                    formtestfree.picture_SEL_INJ5.BackColor = Color.DarkGray;

                    formtestfree.picture_SEL_INJ6.Visible = true;
                    formtestfree.picture_SEL_INJ6.Enabled = false;
                    formtestfree.picture_SEL_INJ6.BackColor = Color.DarkGray;

                    formtestfree.picture_SEL_POMPA.Visible = true;
                    formtestfree.picture_SEL_POMPA.Enabled = false;
                    formtestfree.picture_SEL_POMPA.BackColor = Color.DarkGray;

                    formtestfree.labelPump.Visible = false;
                    formtestfree.label10.Visible = false;
                    formtestfree.label22.Visible = false;
                    formtestfree.label24.Visible = false;
                    formtestfree.label26.Visible = false;
                    formtestfree.label14.Visible = false;


                   
                   
                    formtestdrv.Dispose();

                    buttonF4.Enabled = false;
                    datipompa.Manufacturer = "";
                    datipompa.PumpCode = "";
                    datipompa.PumpEquipment = "";
                    datipompa.PressureControl = "";
                    datipompa.DRV_FileName = "";
                    datipompa.PumpDirection = "";
                    datipompa.WorkingTemperature = 0;
                    datipompa.InnerVolume = 0;
                    datipompa.RegulatorType = "";
                    datipompa.I_RegulatorCurrentForInjTests = 0;
                    datipompa.MaximumRegulatorCurrent = 0;

                    Form1.POMPASELEZIONATABOOL = true;
                    Form1.POMPASELEZIONATAMARCA = "";
                    Form1.POMPASELEZIONATAMODELLO = "";

                    // BAEP is the only case that enables this menu item. No other case here
                    // changes it.
                    item_coditec_sensor.Enabled = true;
                    break;



                // Follows BAEP, without enabling the coditec menu item. F6 is disabled with its
                // label hidden as well.
                case "CPG48":

                    index_tot_message += 1;
                    message[index_tot_message] = "CPG48";

                    Form1.TERMOREGOLAZIONE = true;

                    formtestfree.gaugerpm.Enabled = false;
                   
                    formtestfree.buttonrpmpompameno.Enabled = false;
                    formtestfree.buttonrpmpompapiu.Enabled = false;
                    formtestfree.button_SETRPM.Enabled = false;
                    
                    picture_tortevia.Parent = panel1;
                    picture_tortevia.BringToFront();
                    picture_tortevia.Visible = true;

                    buttonF1.Enabled = false;
                    buttonF1.Image = RENNOZA.Properties.Resources.lc;
                    labelF1.Visible = false;

                    buttonF2.Enabled = false;
                    buttonF2.Image = RENNOZA.Properties.Resources.lb;
                    labelF2.Visible = false;

                    buttonF4.Enabled = false;
                    buttonF4.Image = RENNOZA.Properties.Resources.lj;
                    labelF4.Visible = false;

                    Injector200.Dispose();
                    Injector100.Dispose();
                    Form1.DENSOEXT = false;
                    formtestpompa.Dispose();

                    // F6 keeps its image and only loses its enabled state and caption label.
                    buttonF6.Enabled = false;
                    labelF6.Visible = false;

                    // Same first-tab removal as in TELLEVEX and BAEP.
                    formdiagnostica.tabControl1.TabPages.RemoveAt(0);

                    formtestfree.gaugerpm.Enabled = false;
                    
                    formtestfree.buttonrpmpompameno.Enabled = false;
                    formtestfree.buttonrpmpompapiu.Enabled = false;

                    // INJ1 is enabled and then disabled a few lines later. The later assignment
                    // wins, so INJ1 ends visible, disabled and grey like the other selectors.
                    formtestfree.picture_SEL_INJ1.Enabled = true;
                    formtestfree.picture_SEL_INJ1.Visible = true;

                    formtestfree.picture_SEL_INJ1.Enabled = false;
                    formtestfree.picture_SEL_INJ1.BackColor = Color.DarkGray;

                    formtestfree.picture_SEL_INJ2.Visible = true;
                    formtestfree.picture_SEL_INJ2.Enabled = false;
                    formtestfree.picture_SEL_INJ2.BackColor = Color.DarkGray;

                    formtestfree.picture_SEL_INJ3.Visible = true;
                    formtestfree.picture_SEL_INJ3.Enabled = false;
                    formtestfree.picture_SEL_INJ3.BackColor = Color.DarkGray;

                    formtestfree.picture_SEL_INJ4.Visible = true;
                    formtestfree.picture_SEL_INJ4.Enabled = false;
                    formtestfree.picture_SEL_INJ4.BackColor = Color.DarkGray;

                    formtestfree.picture_SEL_INJ5.Visible = true;
                    formtestfree.picture_SEL_INJ5.Enabled = false;
                    formtestfree.picture_SEL_INJ5.BackColor = Color.DarkGray;

                    formtestfree.picture_SEL_INJ6.Visible = true;
                    formtestfree.picture_SEL_INJ6.Enabled = false;
                    formtestfree.picture_SEL_INJ6.BackColor = Color.DarkGray;

                    formtestfree.picture_SEL_POMPA.Visible = true;
                    formtestfree.picture_SEL_POMPA.Enabled = false;
                    formtestfree.picture_SEL_POMPA.BackColor = Color.DarkGray;

                    formtestfree.labelPump.Visible = false;
                    formtestfree.label10.Visible = false;
                    formtestfree.label22.Visible = false;
                    formtestfree.label24.Visible = false;
                    formtestfree.label26.Visible = false;
                    formtestfree.label14.Visible = false;

                   
                    formtestdrv.Dispose();

                    buttonF4.Enabled = false;
                    datipompa.Manufacturer = "";
                    datipompa.PumpCode = "";
                    datipompa.PumpEquipment = "";
                    datipompa.PressureControl = "";
                    datipompa.DRV_FileName = "";
                    datipompa.PumpDirection = "";
                    datipompa.WorkingTemperature = 0;
                    datipompa.InnerVolume = 0;
                    datipompa.RegulatorType = "";
                    datipompa.I_RegulatorCurrentForInjTests = 0;
                    datipompa.MaximumRegulatorCurrent = 0;

                    Form1.POMPASELEZIONATABOOL = true;
                    Form1.POMPASELEZIONATAMARCA = "";
                    Form1.POMPASELEZIONATAMODELLO = "";

                    break;

            }

            

        }
        /// <summary>
        /// Downloads the remote version XML and compares two numbers in it with the local ones.
        /// NUM_LOTTO is checked against RELEASE_PARAMETRI and NUM_BUILD against CURRENT_VER. Each
        /// flag is only ever set to true here and never reset. Any failure (no network, a missing
        /// node or attribute, a non-numeric value) is caught and ignored. If the first check
        /// succeeds and the second fails, the first flag is already set.
        /// </summary>
        public void GetLastVersion()
        {
            //CONTROLLO SE LA VERSIONE DEL SW E' PIU VECCHIA DI QUELLA SUL SITO (solo per software)            

            try
            {
               
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
                // With Ignore, a DOCTYPE in the downloaded file is skipped. The reader's default
                // is Prohibit, which would throw.
                settings.DtdProcessing = System.Xml.DtdProcessing.Ignore;
                // The reader is disposed as soon as the document has been loaded into memory. All
                // later lookups work on doc only.
                using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create("http://www.lansanor.com/version_diagPRO2.xml", settings))
                {
                    doc.Load(reader);
                }

                //LEGGO NUMLVO DA SITO
                System.Xml.XmlNode node = doc.DocumentElement.SelectSingleNode("/LansaNor_SW/NUM_LOTTO");
                // If the node or the VERSION attribute is absent, this line throws
                // NullReferenceException and ends up in the empty catch below.
                string gg = node.Attributes["VERSION"].Value;
                // Every "R" is removed before parsing. For example, "R12" gives 12, and a local
                // "R10" gives 10, which is smaller and raises NUOVA_VERSIONE_PARAMETRI.
                int nn_last = int.Parse(gg.Replace("R", ""));
                
                //LEGGO PARAMETRO RELEASE CORRENTE
                int parameter_current_build = int.Parse(Form1.RELEASE_PARAMETRI.Replace("R", ""));

                //SE IL VALORE DEL PARAMETRO RELEASE  E' INFERIORE AL VALORE SUL SITO -> ERRORE, VA AGGIORNATO IL SW!!                
                if (parameter_current_build < nn_last) Form1.NUOVA_VERSIONE_PARAMETRI = true;

                //LEGGO NUMLVO DA SITO
                node = doc.DocumentElement.SelectSingleNode("/LansaNor_SW/NUM_BUILD");
                gg = node.Attributes["VERSION"].Value;
                // The build number drops its "B" in the same way. For example, "B205" gives 205,
                // and a CURRENT_VER of 204 sets NUOVA_VERSIONE.
                int last_current_build = int.Parse(gg.Replace("B", ""));
                if (Form1.CURRENT_VER < last_current_build) Form1.NUOVA_VERSIONE = true;
            }

            catch (Exception) //ASSENZA INTERNETTTT
            {
            }
        }

        
        /// <summary>
        /// Writes iDec in base numbase as a string. The digits are collected into a fixed 32-slot
        /// array from the right and then joined left to right with the leading zeros trimmed. For
        /// zero or negative input the loop never runs, so the result is the empty string. numbase
        /// must be at least 2: 0 throws DivideByZeroException, and 1 never shrinks iDec.
        /// </summary>
        public static string DecimalToBase(int iDec, int numbase)
        {
            string s = "";

            // Unused slots stay 0 and become leading zeros, which the TrimStart at the end
            // removes. Thirty-two slots hold every positive int even in base 2, which needs at
            // most 31 digits.
            int[] q = new int[32];
            int r = 32;
            // Repeated division yields the lowest digit first, so r walks down from 31. For
            // example, 10 in base 2 stores 0,1,0,1 into q[31], q[30], q[29] and q[28].
            while (iDec > 0)
            {
                int iQuotient = (iDec / numbase);
                int iRemainder = (iDec % numbase);
                r = r - 1;
                q[r] = iRemainder;
                iDec = iQuotient;
            }
            // Digits below 10 are appended as numbers. Larger values are taken from cHexa instead.
            int i = 0;
            while (i < q.Length)
            {
                if (((int)q.GetValue(i)) < 10)
                {
                    s = s + q.GetValue(i);
                }
                else
                { s = s + cHexa[((int)q.GetValue(i)) % 10].ToString(); }
                i = i + 1;
            }
            string temp = s;
            // Character 48 is '0'. Continuing the example, "000…1010" trims to "1010".
            s = temp.TrimStart(((char)48));

            return s;
        }

      

        /// <summary>
        /// Ends any running autoupdaterH2 process, starts a fresh one with a message naming
        /// INTERNET_VERSION, and then exits this program. The updater is launched before ESCI, so
        /// it is already running when this program closes.
        /// </summary>
        private void AGGIORNA_SOFTWARE()
        {
            System.Diagnostics.Process[] pname = System.Diagnostics.Process.GetProcessesByName("autoupdaterH2");
                        
            // Kill is called on every process with that name, so only the instance started below
            // is left.
            foreach (Process proc in pname) proc.Kill();            
            string var = "DIAGNOSTICA-H2 " + Form1.INTERNET_VERSION + " APERTA!";
            // var is passed as the whole argument string without quotes. The receiving program
            // therefore sees its space-separated words as separate arguments.
            Process.Start(Application.StartupPath + "./autoupdaterH2.exe", var);

            // ESCI is the form's exit handler, called directly here with a null sender and null
            // event arguments.
            this.ESCI(null, null);
        }



    }
}
