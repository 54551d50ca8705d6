using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using RENNOZA.Properties;
using System.Media;
using Dundas.Charting.WinControl;

namespace RENNOZA
{
    public partial class Form1 : Form
    {
        // sezione riguardante i pulsanti funzione

        // chiude i pannelli successivamente processati
        private void chiudipannelli(string pulsante)
        {
            // processa il menu
            VoceMenu4_2.Checked = false;

            // processa i pannelli
            formconfig.panelconfig.Parent = formconfig;
            // Moving a panel back under its own form takes it off panelmain, which hides it. Each
            // case does this for every function panel except the one for the pressed key, and
            // clears that key's status flag. Any other key string matches no case, so only the
            // config panel and menu item reset above this switch take effect.
            switch (pulsante)
            {
                case "f2":
                    statusF3 = false;
                    // The guard skips injector forms that have been disposed, so panel1 is only
                    // handed back to a form that still exists.
                    if (!Injector200.IsDisposed)
                    {
                        Injector200.panel1.Parent = Injector200;
                    }
                    if (!Injector200.IsDisposed)
                    {
                        Injector200.panel1.Parent = Injector200;
                    }
                    if (!Injector100.IsDisposed)
                    {
                        Injector100.panel1.Parent = Injector100;
                    }

                    buttonF3.Image = Resources.Ozione3;
                    labelF3.Image = null;
                    statusF4 = false;
                    formtestdrv.paneltestdrv.Parent = formtestdrv;
                    buttonF4.Image = Resources.Ozione4;
                    labelF4.Image = null;
                    statusF5 = false;
                    formtestfree.paneltestfree.Parent = formtestfree;
                    buttonF5.Image = Resources.Ozione5;
                    labelF5.Image = null;
                    statusF6 = false;
                    formdiagnostica.paneldiagnostica.Parent = formdiagnostica;
                    buttonF6.Image = Resources.Ozione6;
                    labelF6.Image = null;
                    statusF7 = false;
                    formmanutenzione.panelmanutenzione.Parent = formmanutenzione;
                    buttonF7.Image = Resources.Ozione7;
                    labelF7.Image = null;
                    statusF8 = false;
                    break;

                case "f3":
                    statusF2 = false;
                    formtestpompa.paneltestpompa.Parent = formtestpompa;
                    buttonF2.Image = Resources.Ozione2;
                    labelF2.Image = null;
                    statusF4 = false;
                    formtestdrv.paneltestdrv.Parent = formtestdrv;
                    buttonF4.Image = Resources.Ozione4;
                    labelF4.Image = null;
                    statusF5 = false;
                    formtestfree.paneltestfree.Parent = formtestfree;
                    buttonF5.Image = Resources.Ozione5;
                    labelF5.Image = null;
                    statusF6 = false;
                    formdiagnostica.paneldiagnostica.Parent = formdiagnostica;
                    buttonF6.Image = Resources.Ozione6;
                    labelF6.Image = null;
                    statusF7 = false;
                    formmanutenzione.panelmanutenzione.Parent = formmanutenzione;
                    buttonF7.Image = Resources.Ozione7;
                    labelF7.Image = null;
                    statusF8 = false;
                    break;

                case "f4":
                    statusF2 = false;
                    formtestpompa.paneltestpompa.Parent = formtestpompa;
                    buttonF2.Image = Resources.Ozione2;
                    labelF2.Image = null;

                    statusF3 = false;
                    if (!Injector200.IsDisposed)
                    {
                        Injector200.panel1.Parent = Injector200;
                    }
                    if (!Injector200.IsDisposed)
                    {
                        Injector200.panel1.Parent = Injector200;
                    }
                    if (!Injector100.IsDisposed)
                    {
                        Injector100.panel1.Parent = Injector100;
                    }
                    buttonF3.Image = Resources.Ozione3;
                    labelF3.Image = null;
                    statusF5 = false;
                    formtestfree.paneltestfree.Parent = formtestfree;
                    buttonF5.Image = Resources.Ozione5;
                    labelF5.Image = null;
                    statusF6 = false;
                    formdiagnostica.paneldiagnostica.Parent = formdiagnostica;
                    buttonF6.Image = Resources.Ozione6;
                    labelF6.Image = null;

                    statusF7 = false;
                    formmanutenzione.panelmanutenzione.Parent = formmanutenzione;
                    buttonF7.Image = Resources.Ozione7;
                    labelF7.Image = null;
                    statusF8 = false;
                    break;

                case "f5":
                    statusF2 = false;
                    formtestpompa.paneltestpompa.Parent = formtestpompa;
                    buttonF2.Image = Resources.Ozione2;
                    labelF2.Image = null;

                    statusF3 = false;
                    if (!Injector200.IsDisposed)
                    {
                        Injector200.panel1.Parent = Injector200;
                    }
                    if (!Injector200.IsDisposed)
                    {
                        Injector200.panel1.Parent = Injector200;
                    }
                    if (!Injector100.IsDisposed)
                    {
                        Injector100.panel1.Parent = Injector100;
                    }
                    // The F5 to F8 cases also hand panel1 back to forminj_tellevex, with the same
                    // disposed-form guard.
                    if (!forminj_tellevex.IsDisposed)
                    {
                        forminj_tellevex.panel1.Parent = forminj_tellevex;
                    }
                    if (!forminj_tellevex.IsDisposed)
                    {
                        forminj_tellevex.panel1.Parent = forminj_tellevex;
                    }
                    if (!forminj_tellevex.IsDisposed)
                    {
                        forminj_tellevex.panel1.Parent = forminj_tellevex;
                    }

                    buttonF3.Image = Resources.Ozione3;
                    labelF3.Image = null;

                    statusF4 = false;
                    formtestdrv.paneltestdrv.Parent = formtestdrv;
                    buttonF4.Image = Resources.Ozione4;
                    labelF4.Image = null;

                    statusF6 = false;
                    formdiagnostica.paneldiagnostica.Parent = formdiagnostica;
                    buttonF6.Image = Resources.Ozione6;
                    labelF6.Image = null;

                    statusF7 = false;
                    formmanutenzione.panelmanutenzione.Parent = formmanutenzione;
                    buttonF7.Image = Resources.Ozione7;
                    labelF7.Image = null;
                 
                    statusF8 = false;
                    break;

                case "f6":
                    statusF2 = false;
                    formtestpompa.paneltestpompa.Parent = formtestpompa;
                    buttonF2.Image = Resources.Ozione2;
                    labelF2.Image = null;

                    statusF3 = false;
                    if (!Injector200.IsDisposed)
                    {
                        Injector200.panel1.Parent = Injector200;
                    }
                    if (!Injector200.IsDisposed)
                    {
                        Injector200.panel1.Parent = Injector200;
                    }
                    if (!Injector100.IsDisposed)
                    {
                        Injector100.panel1.Parent = Injector100;
                    }
                    if (!forminj_tellevex.IsDisposed)
                    {
                        forminj_tellevex.panel1.Parent = forminj_tellevex;
                    }
                    if (!forminj_tellevex.IsDisposed)
                    {
                        forminj_tellevex.panel1.Parent = forminj_tellevex;
                    }
                    if (!forminj_tellevex.IsDisposed) 
                    {
                        forminj_tellevex.panel1.Parent = forminj_tellevex;
                    }

                    buttonF3.Image = Resources.Ozione3;
                    labelF3.Image = null;

                    statusF4 = false;
                    formtestdrv.paneltestdrv.Parent = formtestdrv;
                    buttonF4.Image = Resources.Ozione4;
                    labelF4.Image = null;

                    statusF5 = false;
                    formtestfree.paneltestfree.Parent = formtestfree;
                    buttonF5.Image = Resources.Ozione5;
                    labelF5.Image = null;

                    statusF7 = false;
                    formmanutenzione.panelmanutenzione.Parent = formmanutenzione;
                    buttonF7.Image = Resources.Ozione7;
                    labelF7.Image = null;
     
                    statusF8 = false;
                    break;

                case "f7":
                    statusF2 = false;
                    formtestpompa.paneltestpompa.Parent = formtestpompa;
                    buttonF2.Image = Resources.Ozione2;
                    labelF2.Image = null;

                    statusF3 = false;
                    if (!Injector200.IsDisposed)
                    {
                        Injector200.panel1.Parent = Injector200;
                    }
                    if (!Injector200.IsDisposed)
                    {
                        Injector200.panel1.Parent = Injector200;
                    }
                    if (!Injector100.IsDisposed)
                    {
                        Injector100.panel1.Parent = Injector100;
                    }
                    if (!forminj_tellevex.IsDisposed)
                    {
                        forminj_tellevex.panel1.Parent = forminj_tellevex;
                    }
                    if (!forminj_tellevex.IsDisposed)
                    {
                        forminj_tellevex.panel1.Parent = forminj_tellevex;
                    }
                    if (!forminj_tellevex.IsDisposed)
                    {
                        forminj_tellevex.panel1.Parent = forminj_tellevex;
                    }
                
                    buttonF3.Image = Resources.Ozione3;
                    labelF3.Image = null;

                    statusF4 = false;
                    formtestdrv.paneltestdrv.Parent = formtestdrv;
                    buttonF4.Image = Resources.Ozione4;
                    labelF4.Image = null;

                    statusF5 = false;
                    formtestfree.paneltestfree.Parent = formtestfree;
                    buttonF5.Image = Resources.Ozione5;
                    labelF5.Image = null;

                    statusF6 = false;
                    formdiagnostica.paneldiagnostica.Parent = formdiagnostica;
                    buttonF6.Image = Resources.Ozione6;
                    labelF6.Image = null;

                    statusF8 = false;
                    break;

                case "f8":
                    statusF2 = false;
                    formtestpompa.paneltestpompa.Parent = formtestpompa;
                    buttonF2.Image = Resources.Ozione2;
                    labelF2.Image = null;

                    statusF3 = false;
                    if (!Injector200.IsDisposed)
                    {
                        Injector200.panel1.Parent = Injector200;
                    }
                    if (!Injector200.IsDisposed)
                    {
                        Injector200.panel1.Parent = Injector200;
                    }
                    if (!Injector100.IsDisposed)
                    {
                        Injector100.panel1.Parent = Injector100;
                    }
                    if (!forminj_tellevex.IsDisposed)
                    {
                        forminj_tellevex.panel1.Parent = forminj_tellevex;
                    }
                    if (!forminj_tellevex.IsDisposed)
                    {
                        forminj_tellevex.panel1.Parent = forminj_tellevex;
                    }
                    if (!forminj_tellevex.IsDisposed)
                    {
                        forminj_tellevex.panel1.Parent = forminj_tellevex;
                    }

                    buttonF3.Image = Resources.Ozione3;
                    labelF3.Image = null;

                    statusF4 = false;
                    formtestdrv.paneltestdrv.Parent = formtestdrv;
                    buttonF4.Image = Resources.Ozione4;
                    labelF4.Image = null;

                    statusF5 = false;
                    formtestfree.paneltestfree.Parent = formtestfree;
                    buttonF5.Image = Resources.Ozione5;
                    labelF5.Image = null;

                    statusF6 = false;
                    formdiagnostica.paneldiagnostica.Parent = formdiagnostica;
                    buttonF6.Image = Resources.Ozione6;
                    labelF6.Image = null;

                    statusF7 = false;
                    formmanutenzione.panelmanutenzione.Parent = formmanutenzione;
                    buttonF7.Image = Resources.Ozione7;
                    labelF7.Image = null;
                    break;

            }
        }

        /// <summary>
        /// Thread.Sleep blocks the calling thread for ms milliseconds. On the UI thread, the window
        /// neither repaints nor handles input until it returns.
        /// </summary>
        public  static void pausa(int ms)
        {
            Thread.Sleep(ms);
        }

        //----------VOCE MENU 'LINGUA'-----------------
        private void VoceMenu1_1_Click(object sender, EventArgs e)
        {
                string tr = "Italiano";
                // LINGUA is set before the three calls so that saving the config, applying the
                // texts and writing the calibration all see the new language. The five language
                // handlers differ only in this string.
                LINGUA = tr;
                Scriveconfigdefault();
                applica_lingua();
                scrivi_new_taratura();
        }
        private void VoceMenu1_2_Click(object sender, EventArgs e)
        {
            string tr = "English";
            LINGUA = tr;
            Scriveconfigdefault();
            applica_lingua();
            scrivi_new_taratura();
        }
        private void VoceMenu1_3_Click(object sender, EventArgs e)
        {
            string tr = "Francais";
            LINGUA = tr;
            Scriveconfigdefault();
            applica_lingua();
            scrivi_new_taratura();
        }
        private void VoceMenu1_4_Click(object sender, EventArgs e)
        {
            string tr = "Deutsch";
            LINGUA = tr;
            Scriveconfigdefault();
            applica_lingua();
            scrivi_new_taratura();
        }

        private void VoceMenu1_5_Click(object sender, EventArgs e)
        {
            string tr = "Castellano";
            LINGUA = tr;
            Scriveconfigdefault();
            applica_lingua();
            scrivi_new_taratura();
        }

        //-------------VOCE MENU 'UTENTE'------------------------------
        private void VoceMenu2_1_Click(object sender, EventArgs e)
        {
            VoceMenu2_1.Checked = true;
            VoceMenu2_2.Checked = false;
            VoceMenu2_3.Checked = false;
            // This level needs no password. It also serves as the fallback when a password check
            // fails.
            USER = "Utente";
            abilitaopzioniutente();
        }
        private void VoceMenu2_2_Click(object sender, EventArgs e)
        {
            VoceMenu2_2.Checked = false;
            bool ok = formpassword.TextBoxPass.Focus();
            var result1 = formpassword.ShowDialog();
            // passdigitata is read only after the modal dialog closes, and it alone decides the
            // outcome; the dialog result is not checked. The item was unchecked first, so a
            // cancelled or wrong entry never leaves the supervisor level marked.
            if (passdigitata == PASS_SUPERVISOR)
            {
                VoceMenu2_2.Checked = true;
                VoceMenu2_1.Checked = false;
                VoceMenu2_3.Checked = false;
                USER = "SuperVisor";
                abilitaopzionisupervisor();
                // Returning here skips the fallback below, which would reset USER to the user
                // level.
                return;
            }
            else
            {
                VoceMenu2_1.Checked = true;           // seleziona menu utente
                VoceMenu2_2.Checked = false;
                VoceMenu2_3.Checked = false;
            }
            // A failed password always drops to the user level, even if a higher level was active
            // before, and sets the invalid-password message.
            USER = "Utente";
            frase = frasedadire.invalid_pass;
            abilitaopzioniutente();
        }
        private void VoceMenu2_3_Click(object sender, EventArgs e)
        {
            VoceMenu2_3.Checked = false;
            bool ok = formpassword.TextBoxPass.Focus();
            var result1 = formpassword.ShowDialog();
            // Same rule as the supervisor item: only an exact match with PASS_TORTEVIA grants this
            // level, and anything else falls back to the user level.
            if (passdigitata == PASS_TORTEVIA)
            {
                VoceMenu2_1.Checked = false;
                VoceMenu2_2.Checked = false;
                VoceMenu2_3.Checked = true;
                USER = "Tortevia";
                abilitaopzionitortevia();
                return;
            }

                else
                {
                    VoceMenu2_1.Checked = true;           // seleziona menu utente
                    VoceMenu2_2.Checked = false;
                    VoceMenu2_3.Checked = false;
                }
            USER = "Utente";
            frase = frasedadire.invalid_pass;
            abilitaopzioniutente();
        }

        // The supervisor password is changed from the supervisor level.
        private void VoceMenu2_4_Click(object sender, EventArgs e)
        {
            formnuovapassword.ShowDialog();
        }

        //-------------VOCE MENU 'OPZIONI'------------------------------
        
        private void VoceMenu3_3_CheckedChanged(object sender, EventArgs e)
        {
            // The coms and timeouts counters for every device restart at 1 each time the log is
            // shown.
            if (VoceMenu3_3.Checked)
            {
                RELEcoms = 1;
                RELEtimeouts = 1;
                INJcoms = 1;
                INJtimeouts = 1;
                DRVcoms = 1;
                DRVtimeouts = 1;
                DENSOcoms = 1;
                DENSOtimeouts = 1;
                formlog.panellog.Parent = panelmain;
                // BringToFront keeps the log panel above any panel already placed on panelmain.
                formlog.panellog.BringToFront();
            }
            else
            {
                // Handing the panel back to formlog removes it from the main panel.
                formlog.panellog.Parent = formlog;
            }
        }
        //-------------VOCE MENU 'CONFIGURA'------------------------------

        private void VoceMenu4_1_Click(object sender, EventArgs e)
        {
            // processa il menu
            if (VoceMenu4_1.Checked)
            {
                // seleziona menu
                frase = frasedadire.dati_azienda;
                // aggancia pannello al main
                formdatiazienda.paneldatiazienda.Parent = panelmain;
                // The fields are refilled from the stored values every time the panel opens, so
                // text typed earlier and not saved is replaced.
                formdatiazienda.paneldatiazienda.BringToFront();
                // aggiorna campi
                formdatiazienda.textBoxAzienda.Text = AZIENDA;
                formdatiazienda.textBoxIndirizzo.Text = INDIRIZZO;
                formdatiazienda.textBoxCitta.Text = CITTA;
                formdatiazienda.textBoxProv.Text = PROV;
                formdatiazienda.textBoxStato.Text = STATO;
                formdatiazienda.textBoxTel.Text = TELEFONO;
                formdatiazienda.textBoxFax.Text = FAX;
                formdatiazienda.textBoxEmail.Text = EMAIL;
                formdatiazienda.textBoxWWW.Text = WWW;
            }
            else
            {
                // deseleziona menu
                formdatiazienda.paneldatiazienda.Parent = formdatiazienda;
            }
        }

        private void VoceMenu4_2_Click(object sender, EventArgs e)
        {
            // This handler flips Checked itself. VoceMenu4_1_Click reads Checked as it is, without
            // toggling it.
            VoceMenu4_2.Checked = !VoceMenu4_2.Checked;
            // processa il menu
            if (VoceMenu4_2.Checked)
            {
                // seleziona menu
                formconfig.panelconfig.Parent = panelmain;
                formconfig.panelconfig.BringToFront();
                // Called directly to refresh the first tab each time the panel is shown. Both
                // arguments are null, so that handler must not use sender or e.
                formconfig.tabPage1_Enter(null, null);
            }
            else
            {
                // deseleziona menu
                formconfig.panelconfig.Parent = formconfig;
                
            }
        }

        private void VoceMenu5_1_Click(object sender, EventArgs e)
        {

        }

        //===============================GESTIONE PULSANTI FUNZIONE==================

        //gestione parent
        private void pictureBoxF2_Click(object sender, EventArgs e)
        {
            // Each function button hands its own panel back to its form and clears its status
            // flag. F8 only clears its flag, because no panel is moved for it.
            formtestpompa.paneltestpompa.Parent = formtestpompa;
            statusF2 = false;

        }

        private void pictureBoxF3_Click(object sender, EventArgs e)
        {
            // Unlike chiudipannelli, this does not check Injector200.IsDisposed before using its
            // panel.
            Injector200.panel1.Parent = Injector200;
            statusF3 = false;
        }

        private void pictureBoxF4_Click(object sender, EventArgs e)
        {
            formtestdrv.paneltestdrv.Parent = formtestdrv;
            statusF4 = false;
        }

        private void pictureBoxF5_Click(object sender, EventArgs e)
        {
            formtestfree.paneltestfree.Parent = formtestfree;
            statusF5 = false;
        }

        private void pictureBoxF6_Click(object sender, EventArgs e)
        {
            formdiagnostica.paneldiagnostica.Parent = formdiagnostica;
            statusF6 = false;
        }

        private void pictureBoxF7_Click(object sender, EventArgs e)
        {
            formmanutenzione.panelmanutenzione.Parent = formmanutenzione;
            statusF7 = false;
        }
        private void pictureBoxF8_Click(object sender, EventArgs e)
        {
      
            statusF8 = false;
        }

        //-------gestione abilitazioni utente-----------------------------
        private void abilitaopzionisupervisor()
        {
            // menu
         
            VoceMenu4_2.Enabled = true;
            VoceMenu2_4.Enabled = true;
            // pannello
            formconfig.groupBox8.Visible = false;
            formconfig.groupBox18.Visible = true;
        }
        /// <summary>
        /// This is the only level that shows groupBox8 and enables buttonF8 and VoceMenu3_3, 3_5
        /// and 3_6. The supervisor level only enables VoceMenu4_2 and shows groupBox18.
        /// </summary>
        private void abilitaopzionitortevia()
        {
            // menu
            VoceMenu4_2.Enabled = true;
            buttonF8.Enabled = true;
            VoceMenu3_3.Enabled = true;
            VoceMenu3_5.Enabled = true;
            VoceMenu3_6.Enabled = true;
            // pannello
            formconfig.groupBox8.Visible = true;
            formconfig.groupBox18.Visible = true;

        }
        /// <summary>
        /// This also unchecks VoceMenu4_2 and takes the config panel off the main panel. Without
        /// that, a config panel opened at a higher level would stay visible after dropping to the
        /// user level.
        /// </summary>
        private void abilitaopzioniutente()
        {
            // menu
            VoceMenu4_2.Enabled = false;
            VoceMenu4_2.Checked = false;
            VoceMenu2_4.Enabled = false;
            VoceMenu3_3.Enabled = false;
            VoceMenu3_5.Enabled = false;
            VoceMenu3_6.Enabled = false;
            VoceMenu3_7.Enabled = false;
            // pannello
            formconfig.panelconfig.Parent = formconfig;
            formconfig.groupBox8.Visible = false;
            formconfig.groupBox18.Visible = false;
        }

        // svuota filtro uscita
        public void svuotafiltroinj()
        {
            // ultimoflux must hold at least FILTERMAX + 1 entries, the filter's length (Form1.SerialReplies.cs),
            // or this loop throws IndexOutOfRangeException.
            for (int idx = 0; idx < FILTERMAX + 1; idx++)
                ultimoflux[idx] = 0;
            // The request flag is cleared only after the buffer is zeroed, so each request empties
            // the filter once.
            svuotafiltro_inj = false;
        }

      

    }
}
