/*
 * Toggles which single injector position, 1 to 6, is picked for a free test and, on selection,
 * puts the form into injector-test mode. A click handler for one position looks at up to three
 * injector forms held on Form1. For each form that is open and reports the position installed, and
 * only while Form1.TESTINCORSO is false, it flips that position's SEL_INJ flag. When the flag
 * turns on, the handler highlights that position's picture, blanks the pump picture and other
 * position pictures, clears their flags, sets the injector-test flags and pilot controls, and
 * copies the chosen index, make, model and device name into shared Form1 and datitest fields.
 * SETTAPANNELLO and aggiornaapertura run only after those fields are written.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dundas.Gauges.WinControl;

namespace RENNOZA
{
    public partial class Formfree : Form
    {
        /// <summary>
        /// Handlers in this file pick one injector position for a free test. Each handler checks
        /// the Injector200 form, then the Injector100 form, then the forminj_tellevex form, as
        /// three separate ifs rather than an else chain. IsDisposed is read on each form with no
        /// null check, so all three form references must be non-null before any click arrives.
        /// Position 1 maps to index 1 of both INIETTORE_INSTALLATO and Form1.datiiniettore.
        /// </summary>
        public void picture_SEL_INJ1_Click(object sender, EventArgs e)
        {
            // A form that has been closed and disposed is skipped, so its INIETTORE_INSTALLATO is
            // never read. An open form goes on to the installed check. If the position is not
            // installed on this form, this block leaves flags and pictures exactly as they were.
            if (!Form1.Injector200.IsDisposed)
            {
                // Index 1 is the slot for position 1. The same index is written to
                // INIETTORE_DATESTARE below; if the two differ, the make and model loaded would
                // belong to another slot than the one checked here.
                if (Form1.Injector200.INIETTORE_INSTALLATO[1])
                {
                    // While Form1.TESTINCORSO is true, the click changes nothing in this block.
                    // The selected position, make and model therefore cannot be switched under a
                    // test that is already running.
                    if (!Form1.TESTINCORSO)
                    {
                        // The flag is flipped, not set. A click on an unselected position turns
                        // SEL_INJ1 from false to true and runs the select branch. A second click
                        // turns it back to false and runs only the else branch.
                        SEL_INJ1 = (!SEL_INJ1);
                        if (SEL_INJ1)
                        {
                            // File.OpenRead throws if this GIF is not in the GRAFICA folder under
                            // Application.StartupPath. In that case none of the steps below run,
                            // so the other flags, the test mode and the shared fields keep their
                            // earlier values while SEL_INJ1 is already true.
                            picture_SEL_INJ1.Image=Image.FromStream(System.IO.File.OpenRead(Application.StartupPath + "\\GRAFICA\\pict_inj_selected.gif"));
                            // Blanking the pump picture and the pictures of positions 2 to 5
                            // leaves position 1 as the only highlighted one among them.
                            picture_SEL_POMPA.Image=null;
                            picture_SEL_INJ2.Image=null;
                            picture_SEL_INJ3.Image=null;
                            picture_SEL_INJ4.Image=null;
                            picture_SEL_INJ5.Image=null;
                            // Clearing the other flags keeps the selection to one. For example, if
                            // position 3 was on and position 1 is picked, SEL_INJ3 becomes false,
                            // so a later click on position 3 selects it on its first click instead
                            // of deselecting it.
                            SEL_POMPA=false;
                            SEL_INJ2=false;
                            SEL_INJ3=false;
                            SEL_INJ4=false;
                            SEL_INJ5=false;
                            // These three are written together to switch from pump testing to
                            // injector testing. The free pump test flag and ESEGUITESTPOMPA go
                            // false while ESEGUITESTINIETTORE goes true, so the two modes are not
                            // left on at once.
                            Form1.TESTFREEPOMPA=false;
                            ESEGUITESTPOMPA=false;
                            ESEGUITESTINIETTORE=true;
                            // The pilot gauge and its open and close buttons are enabled on every
                            // selection. The else branch does not touch them, so they stay enabled
                            // after a deselect.
                            gaugepilot.Enabled=true;
                            ButtonPilotOpen.Enabled=true;
                            ButtonPilotClose.Enabled=true;
                            // RANGE goes back to 0 on each selection, so a newly picked position
                            // starts from range 0 rather than from whatever the previous position
                            // left.
                            RANGE=0;

                            // This must be set before the next two lines, which index
                            // datiiniettore through it. For example, position 1 sets 1, so make
                            // and model come from datiiniettore[1]. datiiniettore must have an
                            // element at this index, or the read throws.
                            Form1.INIETTORE_DATESTARE=1;
                            // Make and model are read from the same datiiniettore element, so the
                            // pair always describes one entry. They are static on Form1, so the
                            // values are shared with any code that reads Form1 rather than held on
                            // this form.
                            Form1.INIETTORESELEZIONATOMARCA=Form1.datiiniettore[Form1.INIETTORE_DATESTARE].Manufacturer;
                            Form1.INIETTORESELEZIONATOMODELLO=Form1.datiiniettore[Form1.INIETTORE_DATESTARE].InjectorCode;
                            // The device name is the text of the position 1 label on the
                            // Injector200 form. Whatever that form currently shows for its first
                            // injector becomes datitest.test_device.
                            datitest.test_device=Form1.Injector200.label_inj1.Text;

                            // The label is the fixed prefix with two spaces and then the device
                            // name. For example, a name of INJ-A shows here as Device:  INJ-A.
                            TestDeviceLabel.Text="Device:  "+datitest.test_device;
                            // SETTAPANNELLO and then aggiornaapertura run last, after the flags,
                            // pilot controls, RANGE and shared fields are set, so anything they
                            // read already reflects position 1.
                            SETTAPANNELLO();
                            aggiornaapertura();
                        }
                        else
                        {
                            // Deselecting only blanks this picture. INIETTORE_DATESTARE, the make
                            // and model, datitest.test_device, the test-mode flags and the pilot
                            // controls keep the values they had.
                            picture_SEL_INJ1.Image=null;
                        }
                    }
                }
            }
            // The Injector100 block repeats the Injector200 steps for the same position but also
            // clears picture_SEL_INJ6 and SEL_INJ6. Position 6 is checked only against
            // Injector100, in Injector6_Click.
            if (!Form1.Injector100.IsDisposed)
            {
                // Each injector form has its own INIETTORE_INSTALLATO, so position 1 can be
                // installed on one form and not on another. Each block tests only its own form's
                // flags.
                if (Form1.Injector100.INIETTORE_INSTALLATO[1])
                {
                    if (!Form1.TESTINCORSO)
                    {
                        // SEL_INJ1 is read as it stands when this block starts, including any
                        // change made by the Injector200 block above.
                        SEL_INJ1 = (!SEL_INJ1);
                        if (SEL_INJ1)
                        {
                            // The same selected GIF as the Injector200 block is loaded, so the
                            // highlight looks alike whichever form reports the position.
                            picture_SEL_INJ1.Image=Image.FromStream(System.IO.File.OpenRead(Application.StartupPath + "\\GRAFICA\\pict_inj_selected.gif"));
                            picture_SEL_POMPA.Image=null;
                            picture_SEL_INJ2.Image=null;
                            picture_SEL_INJ3.Image=null;
                            picture_SEL_INJ4.Image=null;
                            picture_SEL_INJ5.Image=null;
                            picture_SEL_INJ6.Image=null;
                            SEL_POMPA=false;
                            SEL_INJ2=false;
                            SEL_INJ3=false;
                            SEL_INJ4=false;
                            SEL_INJ5=false;
                            SEL_INJ6=false;
                            Form1.TESTFREEPOMPA=false;
                            ESEGUITESTPOMPA=false;
                            ESEGUITESTINIETTORE=true;
                            gaugepilot.Enabled=true;
                            ButtonPilotOpen.Enabled=true;
                            ButtonPilotClose.Enabled=true;
                            RANGE=0;

                            // Whichever form reports position 1, the index written here is 1.
                            // datiiniettore is therefore addressed by position number, not by
                            // form.
                            Form1.INIETTORE_DATESTARE=1;
                            Form1.INIETTORESELEZIONATOMARCA=Form1.datiiniettore[Form1.INIETTORE_DATESTARE].Manufacturer;
                            Form1.INIETTORESELEZIONATOMODELLO=Form1.datiiniettore[Form1.INIETTORE_DATESTARE].InjectorCode;
                            // The name comes from label_inj1 on the Injector100 form, not
                            // Injector200. datitest.test_device holds the name from whichever
                            // block last took the select branch.
                            datitest.test_device=Form1.Injector100.label_inj1.Text;
                            
                            TestDeviceLabel.Text="Device:  "+datitest.test_device;
                            // As in the block above, the panel refresh runs only after every
                            // shared field for this selection is written.
                            SETTAPANNELLO();
                            aggiornaapertura();
                        }
                        else
                        {
                            // This else branch only blanks the picture, like the one in the
                            // Injector200 block.
                            picture_SEL_INJ1.Image=null;
                        }
                    }
                }
            }
            // The forminj_tellevex block clears only the pump and positions 2 to 5, like the
            // Injector200 block, and leaves SEL_INJ6 and its picture as they are.
            if (!Form1.forminj_tellevex.IsDisposed)
            {
                // INIETTORE_INSTALLATO on forminj_tellevex must hold an element at index 1 for
                // this read to succeed.
                if (Form1.forminj_tellevex.INIETTORE_INSTALLATO[1])
                {
                    if (!Form1.TESTINCORSO)
                    {
                        SEL_INJ1 = (!SEL_INJ1);
                        if (SEL_INJ1)
                        {
                            // The highlight image is the same file that the two blocks above load
                            // for position 1.
                            picture_SEL_INJ1.Image = Image.FromStream(System.IO.File.OpenRead(Application.StartupPath + "\\GRAFICA\\pict_inj_selected.gif"));
                            picture_SEL_POMPA.Image = null;
                            picture_SEL_INJ2.Image = null;
                            picture_SEL_INJ3.Image = null;
                            picture_SEL_INJ4.Image = null;
                            picture_SEL_INJ5.Image = null;
                            SEL_POMPA = false;
                            SEL_INJ2 = false;
                            SEL_INJ3 = false;
                            SEL_INJ4 = false;
                            SEL_INJ5 = false;
                            Form1.TESTFREEPOMPA = false;
                            ESEGUITESTPOMPA = false;
                            ESEGUITESTINIETTORE = true;
                            gaugepilot.Enabled = true;
                            ButtonPilotOpen.Enabled = true;
                            ButtonPilotClose.Enabled = true;
                            RANGE = 0;

                            // Position 1 on this form also resolves make and model through
                            // datiiniettore[1], the same Form1 table the other two forms use.
                            Form1.INIETTORE_DATESTARE = 1;
                            Form1.INIETTORESELEZIONATOMARCA = Form1.datiiniettore[Form1.INIETTORE_DATESTARE].Manufacturer;
                            Form1.INIETTORESELEZIONATOMODELLO = Form1.datiiniettore[Form1.INIETTORE_DATESTARE].InjectorCode;
                            // The device name comes from forminj_tellevex's own label.
                            datitest.test_device = Form1.forminj_tellevex.label_inj1.Text;


                            TestDeviceLabel.Text = "Device:  " + datitest.test_device;
                            // SETTAPANNELLO and aggiornaapertura run after the device label is
                            // updated, in the same order as in the other two blocks.
                            SETTAPANNELLO();
                            aggiornaapertura();
                        }
                        else
                        {
                            picture_SEL_INJ1.Image = null;
                        }
                    }
                }
            }
            
        }

        /// <summary>
        /// Position 2 uses index 2 for both INIETTORE_INSTALLATO and datiiniettore. Otherwise the
        /// steps match picture_SEL_INJ1_Click: three form checks in order, ignored while a test
        /// runs, and toggled on each click.
        /// </summary>
        private void Injector2_Click(object sender, EventArgs e)
        {
            if (!Form1.Injector200.IsDisposed)
            {
                // Slot 2 must be marked installed on Injector200 for this block to change
                // anything. An uninstalled slot makes the click do nothing here.
                if (Form1.Injector200.INIETTORE_INSTALLATO[2])
                {
                    if (!Form1.TESTINCORSO)
                    {
                        // A click on position 2 while it is off turns it on and picks it. A second
                        // click turns it off and only blanks its picture.
                        SEL_INJ2 = (!SEL_INJ2);
                        if (SEL_INJ2)
                        {
                            // Positions 1 and 2 load the same selected GIF, so both show the same
                            // highlight image.
                            picture_SEL_INJ2.Image=Image.FromStream(System.IO.File.OpenRead(Application.StartupPath + "\\GRAFICA\\pict_inj_selected.gif"));
                            picture_SEL_POMPA.Image=null;
                            picture_SEL_INJ1.Image=null;
                            picture_SEL_INJ3.Image=null;
                            picture_SEL_INJ4.Image=null;
                            picture_SEL_INJ5.Image=null;
                            // Position 1 is cleared here along with the pump and positions 3 to 5.
                            // After this, picking position 1 again needs only one click.
                            SEL_INJ1=false;
                            SEL_POMPA=false;
                            SEL_INJ3=false;
                            SEL_INJ4=false;
                            SEL_INJ5=false;
                            // The same three test-mode flags are switched as in the position 1
                            // handler, so picking any position leaves the form in injector-test
                            // mode.
                            Form1.TESTFREEPOMPA=false;
                            ESEGUITESTPOMPA=false;
                            ESEGUITESTINIETTORE=true;
                            gaugepilot.Enabled=true;
                            ButtonPilotOpen.Enabled=true;
                            ButtonPilotClose.Enabled=true;
                            RANGE=0;
                            // For example, position 2 sets 2, so make and model come from
                            // datiiniettore[2]. The index must match the one tested in
                            // INIETTORE_INSTALLATO above.
                            Form1.INIETTORE_DATESTARE=2;
                            Form1.INIETTORESELEZIONATOMARCA=Form1.datiiniettore[Form1.INIETTORE_DATESTARE].Manufacturer;
                            Form1.INIETTORESELEZIONATOMODELLO=Form1.datiiniettore[Form1.INIETTORE_DATESTARE].InjectorCode;
                            // label_inj2 on Injector200 supplies the device name, matching the
                            // slot 2 checked above.
                            datitest.test_device=Form1.Injector200.label_inj2.Text;
                            
                            TestDeviceLabel.Text="Device:  "+datitest.test_device;
                            // The panel refresh follows the shared index, make, model and device
                            // name, so it sees position 2.
                            SETTAPANNELLO();
                            aggiornaapertura();
                        }
                        else
                        {
                            // Deselect keeps INIETTORE_DATESTARE, the make and model, and the
                            // device name as they were until another position is picked.
                            picture_SEL_INJ2.Image=null;
                        }
                    }
                }
            }
            // The Injector100 block for position 2 also resets position 6, which the Injector200
            // block above does not.
            if(!Form1.Injector100.IsDisposed)
            {
                // Index 2 is tested on Injector100's own installed flags, separately from the
                // Injector200 check.
                if (Form1.Injector100.INIETTORE_INSTALLATO[2])
                {
                    if (!Form1.TESTINCORSO)
                    {
                        SEL_INJ2 = (!SEL_INJ2);
                        if (SEL_INJ2)
                        {
                            picture_SEL_INJ2.Image=Image.FromStream(System.IO.File.OpenRead(Application.StartupPath + "\\GRAFICA\\pict_inj_selected.gif"));
                            picture_SEL_POMPA.Image=null;
                            picture_SEL_INJ1.Image=null;
                            picture_SEL_INJ3.Image=null;
                            picture_SEL_INJ4.Image=null;
                            picture_SEL_INJ5.Image=null;
                            picture_SEL_INJ6.Image=null;
                            SEL_INJ1=false;
                            SEL_POMPA=false;
                            SEL_INJ3=false;
                            SEL_INJ4=false;
                            SEL_INJ5=false;
                            SEL_INJ6=false;
                            Form1.TESTFREEPOMPA=false;
                            ESEGUITESTPOMPA=false;
                            ESEGUITESTINIETTORE=true;
                            gaugepilot.Enabled=true;
                            ButtonPilotOpen.Enabled=true;
                            ButtonPilotClose.Enabled=true;
                            RANGE=0;
                            // This is the same index 2 that the Injector100 installed check used.
                            Form1.INIETTORE_DATESTARE=2;
                            Form1.INIETTORESELEZIONATOMARCA=Form1.datiiniettore[Form1.INIETTORE_DATESTARE].Manufacturer;
                            Form1.INIETTORESELEZIONATOMODELLO=Form1.datiiniettore[Form1.INIETTORE_DATESTARE].InjectorCode;
                            // The device name for position 2 here is read from label_inj2 of
                            // Injector100.
                            datitest.test_device=Form1.Injector100.label_inj2.Text;

                            TestDeviceLabel.Text="Device:  "+datitest.test_device;
                            SETTAPANNELLO();
                            aggiornaapertura();
                        }
                        else
                        {
                            picture_SEL_INJ2.Image=null;
                        }
                    }
                }
            }
            // The forminj_tellevex block clears the pump and positions 1 and 3 to 5.
            if (!Form1.forminj_tellevex.IsDisposed)
            {
                // Slot 2 is tested on forminj_tellevex's own INIETTORE_INSTALLATO. The make and
                // model below still come from the shared Form1.datiiniettore[2].
                if (Form1.forminj_tellevex.INIETTORE_INSTALLATO[2])
                {
                    if (!Form1.TESTINCORSO)
                    {
                        SEL_INJ2 = (!SEL_INJ2);
                        if (SEL_INJ2)
                        {
                            picture_SEL_INJ2.Image = Image.FromStream(System.IO.File.OpenRead(Application.StartupPath + "\\GRAFICA\\pict_inj_selected.gif"));
                            picture_SEL_POMPA.Image = null;
                            picture_SEL_INJ1.Image = null;
                            picture_SEL_INJ3.Image = null;
                            picture_SEL_INJ4.Image = null;
                            picture_SEL_INJ5.Image = null;
                            SEL_INJ1 = false;
                            SEL_POMPA = false;
                            SEL_INJ3 = false;
                            SEL_INJ4 = false;
                            SEL_INJ5 = false;
                            Form1.TESTFREEPOMPA = false;
                            ESEGUITESTPOMPA = false;
                            ESEGUITESTINIETTORE = true;
                            gaugepilot.Enabled = true;
                            ButtonPilotOpen.Enabled = true;
                            ButtonPilotClose.Enabled = true;
                            RANGE = 0;
                            // Index 2 is written before the two datiiniettore reads that use it,
                            // as in the other blocks.
                            Form1.INIETTORE_DATESTARE = 2;
                            Form1.INIETTORESELEZIONATOMARCA = Form1.datiiniettore[Form1.INIETTORE_DATESTARE].Manufacturer;
                            Form1.INIETTORESELEZIONATOMODELLO = Form1.datiiniettore[Form1.INIETTORE_DATESTARE].InjectorCode;
                            datitest.test_device = Form1.forminj_tellevex.label_inj1.Text;

                            TestDeviceLabel.Text = "Device:  " + datitest.test_device;
                            SETTAPANNELLO();
                            aggiornaapertura();
                        }
                        else
                        {
                            picture_SEL_INJ2.Image = null;
                        }
                    }
                }
            }
            
        }

        /// <summary>
        /// Position 3 uses index 3 for both INIETTORE_INSTALLATO and datiiniettore. The steps match
        /// the other position handlers.
        /// </summary>
        private void Injector3_Click(object sender, EventArgs e)
        {
            if (!Form1.Injector200.IsDisposed)
            {
                // Index 3 must exist in Injector200's INIETTORE_INSTALLATO and be true for
                // anything below to run.
                if (Form1.Injector200.INIETTORE_INSTALLATO[3])
                {
                    if (!Form1.TESTINCORSO)
                    {
                        // SEL_INJ3 is flipped, and the select branch runs only when the flip
                        // leaves it true.
                        SEL_INJ3 = (!SEL_INJ3);
                        if (SEL_INJ3)
                        {
                            // Position 3 loads a GIF under its own file name in GRAFICA, different
                            // from the one positions 1 and 2 use. That exact file must be present,
                            // or OpenRead throws before any flag below is cleared.
                            picture_SEL_INJ3.Image=Image.FromStream(System.IO.File.OpenRead(Application.StartupPath + "\\GRAFICA\\pict_inj_selected.gif_.gif"));
                            picture_SEL_POMPA.Image=null;
                            picture_SEL_INJ1.Image=null;
                            picture_SEL_INJ2.Image=null;
                            picture_SEL_INJ4.Image=null;
                            picture_SEL_INJ5.Image=null;
                            SEL_INJ1=false;
                            SEL_INJ2=false;
                            SEL_POMPA=false;
                            SEL_INJ4=false;
                            SEL_INJ5=false;
                            SEL_INJ6=false;
                            // Pump-test flags go false and the injector-test flag goes true here
                            // as well, so selecting position 3 also ends free pump mode.
                            Form1.TESTFREEPOMPA=false;
                            ESEGUITESTPOMPA=false;
                            ESEGUITESTINIETTORE=true;
                            gaugepilot.Enabled=true;
                            ButtonPilotOpen.Enabled=true;
                            ButtonPilotClose.Enabled=true;
                            RANGE=0;
                            // For example, position 3 sets 3, so make and model come from
                            // datiiniettore[3].
                            Form1.INIETTORE_DATESTARE=3;
                            Form1.INIETTORESELEZIONATOMARCA=Form1.datiiniettore[Form1.INIETTORE_DATESTARE].Manufacturer;
                            Form1.INIETTORESELEZIONATOMODELLO=Form1.datiiniettore[Form1.INIETTORE_DATESTARE].InjectorCode;
                            // label_inj3 on Injector200 names the device for position 3.
                            datitest.test_device=Form1.Injector200.label_inj3.Text;
                            
                            TestDeviceLabel.Text="Device:  "+datitest.test_device;
                            SETTAPANNELLO();
                            aggiornaapertura();
                        }
                        else
                        {
                            // Only picture_SEL_INJ3 is blanked, and the shared fields from the
                            // last selection stay.
                            picture_SEL_INJ3.Image=null;
                        }
                    }
                }
            }
            if(!Form1.Injector100.IsDisposed)
            {
                // The same index 3 is tested on the Injector100 form.
                if (Form1.Injector100.INIETTORE_INSTALLATO[3])
                {
                    if (!Form1.TESTINCORSO)
                    {
                        SEL_INJ3 =  (!SEL_INJ3);
                        if (SEL_INJ3)
                        {
                            // The same file name is used as in the Injector200 block for position
                            // 3, so one file serves both forms.
                            picture_SEL_INJ3.Image=Image.FromStream(System.IO.File.OpenRead(Application.StartupPath + "\\GRAFICA\\pict_inj_selected.gif_.gif"));
                            picture_SEL_POMPA.Image=null;
                            picture_SEL_INJ1.Image=null;
                            picture_SEL_INJ2.Image=null;
                            picture_SEL_INJ4.Image=null;
                            picture_SEL_INJ5.Image=null;
                            picture_SEL_INJ6.Image=null;
                            SEL_INJ1=false;
                            SEL_INJ2=false;
                            SEL_POMPA=false;
                            SEL_INJ4=false;
                            SEL_INJ5=false;
                            SEL_INJ6=false;
                            Form1.TESTFREEPOMPA=false;
                            ESEGUITESTPOMPA=false;
                            ESEGUITESTINIETTORE=true;
                            gaugepilot.Enabled=true;
                            ButtonPilotOpen.Enabled=true;
                            ButtonPilotClose.Enabled=true;
                            RANGE=0;
                            // This is the same index 3 that the Injector100 installed check used.
                            Form1.INIETTORE_DATESTARE=3;
                            Form1.INIETTORESELEZIONATOMARCA=Form1.datiiniettore[Form1.INIETTORE_DATESTARE].Manufacturer;
                            Form1.INIETTORESELEZIONATOMODELLO=Form1.datiiniettore[Form1.INIETTORE_DATESTARE].InjectorCode;
                            // For this block, the device name is read from label_inj3 of
                            // Injector100.
                            datitest.test_device=Form1.Injector100.label_inj3.Text;

                            TestDeviceLabel.Text="Device:  "+datitest.test_device;
                            SETTAPANNELLO();
                            aggiornaapertura();
                        }
                        else
                        {
                            picture_SEL_INJ3.Image=null;
                        }
                    }
                }
            }
            if (!Form1.forminj_tellevex.IsDisposed)
            {
                // Position 3 on forminj_tellevex is tested through index 3 of that form's own
                // installed flags.
                if (Form1.forminj_tellevex.INIETTORE_INSTALLATO[3])
                {
                    if (!Form1.TESTINCORSO)
                    {
                        SEL_INJ3 = (!SEL_INJ3);
                        if (SEL_INJ3)
                        {
                            picture_SEL_INJ3.Image = Image.FromStream(System.IO.File.OpenRead(Application.StartupPath + "\\GRAFICA\\pict_inj_selected.gif_.gif"));
                            picture_SEL_POMPA.Image = null;
                            picture_SEL_INJ1.Image = null;
                            picture_SEL_INJ2.Image = null;
                            picture_SEL_INJ4.Image = null;
                            picture_SEL_INJ5.Image = null;
                            SEL_INJ1 = false;
                            SEL_INJ2 = false;
                            SEL_POMPA = false;
                            SEL_INJ4 = false;
                            SEL_INJ5 = false;
                            SEL_INJ6 = false;
                            Form1.TESTFREEPOMPA = false;
                            ESEGUITESTPOMPA = false;
                            ESEGUITESTINIETTORE = true;
                            gaugepilot.Enabled = true;
                            ButtonPilotOpen.Enabled = true;
                            ButtonPilotClose.Enabled = true;
                            RANGE = 0;
                            // Make and model for this form's position 3 also come from
                            // Form1.datiiniettore[3].
                            Form1.INIETTORE_DATESTARE = 3;
                            Form1.INIETTORESELEZIONATOMARCA = Form1.datiiniettore[Form1.INIETTORE_DATESTARE].Manufacturer;
                            Form1.INIETTORESELEZIONATOMODELLO = Form1.datiiniettore[Form1.INIETTORE_DATESTARE].InjectorCode;
                            datitest.test_device = Form1.forminj_tellevex.label_inj1.Text;

                            TestDeviceLabel.Text = "Device:  " + datitest.test_device;
                            SETTAPANNELLO();
                            aggiornaapertura();
                        }
                        else
                        {
                            picture_SEL_INJ3.Image = null;
                        }
                    }
                }
            }
            
        }

        /// <summary>
        /// Position 4 uses index 4 for both INIETTORE_INSTALLATO and datiiniettore. The steps match
        /// the other position handlers.
        /// </summary>
        private void Injector4_Click(object sender, EventArgs e)
        {
            if (!Form1.Injector200.IsDisposed)
            {
                // Slot 4 must be marked installed on Injector200, and its INIETTORE_INSTALLATO
                // must hold an element at index 4.
                if (Form1.Injector200.INIETTORE_INSTALLATO[4])
                {
                    if (!Form1.TESTINCORSO)
                    {
                        SEL_INJ4 = (!SEL_INJ4);
                        if (SEL_INJ4)
                        {
                            // Positions 4 and 6 load the same small selected GIF by this exact
                            // name, while position 5 loads a differently named small GIF. Each
                            // name must match a file in GRAFICA.
                            picture_SEL_INJ4.Image=Image.FromStream(System.IO.File.OpenRead(Application.StartupPath + "\\GRAFICA\\pict_inj_small_selected.gif.gif"));
                            picture_SEL_POMPA.Image=null;
                            picture_SEL_INJ1.Image=null;
                            picture_SEL_INJ2.Image=null;
                            picture_SEL_INJ3.Image=null;
                            picture_SEL_INJ5.Image=null;
                            // In the Injector200 block for position 4, SEL_INJ6 and
                            // picture_SEL_INJ6 are left untouched. Only the Injector100 block
                            // resets them.
                            SEL_INJ1=false;
                            SEL_INJ2=false;
                            SEL_INJ3=false;
                            SEL_POMPA=false;
                            SEL_INJ5=false;
                            Form1.TESTFREEPOMPA=false;
                            ESEGUITESTPOMPA=false;
                            ESEGUITESTINIETTORE=true;
                            gaugepilot.Enabled=true;
                            ButtonPilotOpen.Enabled=true;
                            ButtonPilotClose.Enabled=true;
                            RANGE=0;
                            // For example, position 4 sets 4, so make and model come from
                            // datiiniettore[4].
                            Form1.INIETTORE_DATESTARE=4;
                            Form1.INIETTORESELEZIONATOMARCA=Form1.datiiniettore[Form1.INIETTORE_DATESTARE].Manufacturer;
                            Form1.INIETTORESELEZIONATOMODELLO=Form1.datiiniettore[Form1.INIETTORE_DATESTARE].InjectorCode;
                            // label_inj4 on Injector200 names the device for position 4.
                            datitest.test_device=Form1.Injector200.label_inj4.Text;
                            
                            TestDeviceLabel.Text="Device:  "+datitest.test_device;
                            SETTAPANNELLO();
                            aggiornaapertura();
                        }
                        else
                        {
                            // Deselect blanks only picture_SEL_INJ4. The index, make and model
                            // stay as they were.
                            picture_SEL_INJ4.Image=null;
                        }
                    }
                }
            }
            if(!Form1.Injector100.IsDisposed)
            {
                if (Form1.Injector100.INIETTORE_INSTALLATO[4])
                {
                    if (!Form1.TESTINCORSO)
                    {
                        SEL_INJ4 = (!SEL_INJ4);
                        if (SEL_INJ4)
                        {
                            // The same small GIF name is loaded as in the Injector200 block for
                            // position 4.
                            picture_SEL_INJ4.Image=Image.FromStream(System.IO.File.OpenRead(Application.StartupPath + "\\GRAFICA\\pict_inj_small_selected.gif.gif"));
                            picture_SEL_POMPA.Image=null;
                            picture_SEL_INJ1.Image=null;
                            picture_SEL_INJ2.Image=null;
                            picture_SEL_INJ3.Image=null;
                            picture_SEL_INJ5.Image=null;
                            picture_SEL_INJ6.Image=null;
                            SEL_INJ1=false;
                            SEL_INJ2=false;
                            SEL_INJ3=false;
                            SEL_POMPA=false;
                            SEL_INJ5=false;
                            SEL_INJ6=false;
                            Form1.TESTFREEPOMPA=false;
                            ESEGUITESTPOMPA=false;
                            ESEGUITESTINIETTORE=true;
                            gaugepilot.Enabled=true;
                            ButtonPilotOpen.Enabled=true;
                            ButtonPilotClose.Enabled=true;
                            RANGE=0;
                            // This is the same index 4 that the Injector100 installed check used.
                            Form1.INIETTORE_DATESTARE=4;
                            Form1.INIETTORESELEZIONATOMARCA=Form1.datiiniettore[Form1.INIETTORE_DATESTARE].Manufacturer;
                            Form1.INIETTORESELEZIONATOMODELLO=Form1.datiiniettore[Form1.INIETTORE_DATESTARE].InjectorCode;
                            // For this block, the device name is read from label_inj4 of
                            // Injector100.
                            datitest.test_device=Form1.Injector100.label_inj4.Text;

                            TestDeviceLabel.Text="Device:  "+datitest.test_device;
                            SETTAPANNELLO();
                            aggiornaapertura();
                        }
                        else
                        {
                            picture_SEL_INJ4.Image=null;
                        }
                    }
                }
            }
            if (!Form1.forminj_tellevex.IsDisposed)
            {
                // Index 4 of forminj_tellevex's installed flags decides whether this block runs.
                if (Form1.forminj_tellevex.INIETTORE_INSTALLATO[4])
                {
                    if (!Form1.TESTINCORSO)
                    {
                        SEL_INJ4 = (!SEL_INJ4);
                        if (SEL_INJ4)
                        {
                            picture_SEL_INJ4.Image = Image.FromStream(System.IO.File.OpenRead(Application.StartupPath + "\\GRAFICA\\pict_inj_small_selected.gif.gif"));
                            picture_SEL_POMPA.Image = null;
                            picture_SEL_INJ1.Image = null;
                            picture_SEL_INJ2.Image = null;
                            picture_SEL_INJ3.Image = null;
                            picture_SEL_INJ5.Image = null;
                            SEL_INJ1 = false;
                            SEL_INJ2 = false;
                            SEL_INJ3 = false;
                            SEL_POMPA = false;
                            SEL_INJ5 = false;
                            Form1.TESTFREEPOMPA = false;
                            ESEGUITESTPOMPA = false;
                            ESEGUITESTINIETTORE = true;
                            gaugepilot.Enabled = true;
                            ButtonPilotOpen.Enabled = true;
                            ButtonPilotClose.Enabled = true;
                            RANGE = 0;
                            // Position 4 resolves to datiiniettore[4] for this form too, through
                            // the shared Form1 table.
                            Form1.INIETTORE_DATESTARE = 4;
                            Form1.INIETTORESELEZIONATOMARCA = Form1.datiiniettore[Form1.INIETTORE_DATESTARE].Manufacturer;
                            Form1.INIETTORESELEZIONATOMODELLO = Form1.datiiniettore[Form1.INIETTORE_DATESTARE].InjectorCode;
                            datitest.test_device = Form1.forminj_tellevex.label_inj1.Text;

                            TestDeviceLabel.Text = "Device:  " + datitest.test_device;
                            SETTAPANNELLO();
                            aggiornaapertura();
                        }
                        else
                        {
                            picture_SEL_INJ4.Image = null;
                        }
                    }
                }
            }
            
        }

        /// <summary>
        /// Position 5 uses index 5 for both INIETTORE_INSTALLATO and datiiniettore. The steps match
        /// the other position handlers.
        /// </summary>
        private void Injector5_Click(object sender, EventArgs e)
        {
            if (!Form1.Injector200.IsDisposed)
            {
                // Index 5 on Injector200 must be true for this block to change anything.
                if (Form1.Injector200.INIETTORE_INSTALLATO[5])
                {
                    if (!Form1.TESTINCORSO)
                    {
                        SEL_INJ5 = (!SEL_INJ5);
                        if (SEL_INJ5)
                        {
                            // Position 5 loads a small selected GIF under a different file name
                            // from the one positions 4 and 6 load. That file must be present in
                            // GRAFICA.
                            picture_SEL_INJ5.Image=Image.FromStream(System.IO.File.OpenRead(Application.StartupPath + "\\GRAFICA\\pict_inj_small_selected.gif"));
                            picture_SEL_POMPA.Image=null;
                            picture_SEL_INJ1.Image=null;
                            picture_SEL_INJ2.Image=null;
                            picture_SEL_INJ3.Image=null;
                            picture_SEL_INJ4.Image=null;
                            // Positions 1 to 4 and the pump are cleared. In this Injector200
                            // block, position 6 is not touched.
                            SEL_INJ1=false;
                            SEL_INJ2=false;
                            SEL_INJ3=false;
                            SEL_INJ4=false;
                            SEL_POMPA=false;
                            Form1.TESTFREEPOMPA=false;
                            ESEGUITESTPOMPA=false;
                            ESEGUITESTINIETTORE=true;
                            gaugepilot.Enabled=true;
                            ButtonPilotOpen.Enabled=true;
                            ButtonPilotClose.Enabled=true;
                            RANGE=0;
                            // For example, position 5 sets 5, so make and model come from
                            // datiiniettore[5].
                            Form1.INIETTORE_DATESTARE=5;
                            Form1.INIETTORESELEZIONATOMARCA=Form1.datiiniettore[Form1.INIETTORE_DATESTARE].Manufacturer;
                            Form1.INIETTORESELEZIONATOMODELLO=Form1.datiiniettore[Form1.INIETTORE_DATESTARE].InjectorCode;
                            // label_inj5 on Injector200 names the device for position 5.
                            datitest.test_device=Form1.Injector200.label_inj5.Text;
                            
                            TestDeviceLabel.Text="Device:  "+datitest.test_device;
                            SETTAPANNELLO();
                            aggiornaapertura();
                        }
                        else
                        {
                            // Deselect blanks only picture_SEL_INJ5 and leaves the shared fields
                            // from the last selection.
                            picture_SEL_INJ5.Image=null;
                        }
                    }
                }
            }
            if(!Form1.Injector100.IsDisposed)
            {
                if (Form1.Injector100.INIETTORE_INSTALLATO[5])
                {
                    if (!Form1.TESTINCORSO)
                    {
                        SEL_INJ5 = (!SEL_INJ5);
                        if (SEL_INJ5)
                        {
                            picture_SEL_INJ5.Image=Image.FromStream(System.IO.File.OpenRead(Application.StartupPath + "\\GRAFICA\\pict_inj_small_selected.gif"));
                            picture_SEL_POMPA.Image=null;
                            picture_SEL_INJ1.Image=null;
                            picture_SEL_INJ2.Image=null;
                            picture_SEL_INJ3.Image=null;
                            picture_SEL_INJ4.Image=null;
                            // The Injector100 block also blanks position 6's picture and flag, so
                            // no sixth position stays highlighted next to position 5.
                            picture_SEL_INJ6.Image=null;
                            SEL_INJ1=false;
                            SEL_INJ2=false;
                            SEL_INJ3=false;
                            SEL_INJ4=false;
                            SEL_POMPA=false;
                            SEL_INJ6=false;
                            Form1.TESTFREEPOMPA=false;
                            ESEGUITESTPOMPA=false;
                            ESEGUITESTINIETTORE=true;
                            gaugepilot.Enabled=true;
                            ButtonPilotOpen.Enabled=true;
                            ButtonPilotClose.Enabled=true;
                            RANGE=0;
                            // This is the same index 5 that the Injector100 installed check used.
                            Form1.INIETTORE_DATESTARE=5;
                            Form1.INIETTORESELEZIONATOMARCA=Form1.datiiniettore[Form1.INIETTORE_DATESTARE].Manufacturer;
                            Form1.INIETTORESELEZIONATOMODELLO=Form1.datiiniettore[Form1.INIETTORE_DATESTARE].InjectorCode;
                            // For this block, the device name is read from label_inj5 of
                            // Injector100.
                            datitest.test_device=Form1.Injector100.label_inj5.Text;

                            TestDeviceLabel.Text="Device:  "+datitest.test_device;
                            SETTAPANNELLO();
                            aggiornaapertura();
                        }
                        else
                        {
                            picture_SEL_INJ5.Image=null;
                        }
                    }
                }
            }
            if (!Form1.forminj_tellevex.IsDisposed)
            {
                // Index 5 of forminj_tellevex's own installed flags is checked here.
                if (Form1.forminj_tellevex.INIETTORE_INSTALLATO[5])
                {
                    if (!Form1.TESTINCORSO)
                    {
                        SEL_INJ5 = (!SEL_INJ5);
                        if (SEL_INJ5)
                        {
                            picture_SEL_INJ5.Image = Image.FromStream(System.IO.File.OpenRead(Application.StartupPath + "\\GRAFICA\\pict_inj_small_selected.gif"));
                            picture_SEL_POMPA.Image = null;
                            picture_SEL_INJ1.Image = null;
                            picture_SEL_INJ2.Image = null;
                            picture_SEL_INJ3.Image = null;
                            picture_SEL_INJ4.Image = null;
                            SEL_INJ1 = false;
                            SEL_INJ2 = false;
                            SEL_INJ3 = false;
                            SEL_INJ4 = false;
                            SEL_POMPA = false;
                            Form1.TESTFREEPOMPA = false;
                            ESEGUITESTPOMPA = false;
                            ESEGUITESTINIETTORE = true;
                            gaugepilot.Enabled = true;
                            ButtonPilotOpen.Enabled = true;
                            ButtonPilotClose.Enabled = true;
                            RANGE = 0;
                            // Position 5 resolves to datiiniettore[5] for this form as well.
                            Form1.INIETTORE_DATESTARE = 5;
                            Form1.INIETTORESELEZIONATOMARCA = Form1.datiiniettore[Form1.INIETTORE_DATESTARE].Manufacturer;
                            Form1.INIETTORESELEZIONATOMODELLO = Form1.datiiniettore[Form1.INIETTORE_DATESTARE].InjectorCode;
                            datitest.test_device = Form1.forminj_tellevex.label_inj1.Text;

                            TestDeviceLabel.Text = "Device:  " + datitest.test_device;
                            SETTAPANNELLO();
                            aggiornaapertura();
                        }
                        else
                        {
                            picture_SEL_INJ5.Image = null;
                        }
                    }
                }
            }
            
        }

        /// <summary>
        /// Position 6 is checked only on the Injector100 form and uses index 6. Only Injector100
        /// must be non-null for this handler. INIETTORE_INSTALLATO and datiiniettore both need at
        /// least 7 elements so that index 6 can be read.
        /// </summary>
        private void Injector6_Click(object sender, EventArgs e)
        {
            // If Injector100 is disposed, a click on position 6 does nothing at all. Injector200
            // and forminj_tellevex are not read in this handler.
            if(!Form1.Injector100.IsDisposed)
            {
                // Index 6 of Injector100's installed flags decides whether position 6 can be
                // picked.
                if (Form1.Injector100.INIETTORE_INSTALLATO[6])
                {
                    if (!Form1.TESTINCORSO)
                    {
                        // With only one block, each click flips SEL_INJ6 exactly once. Off to on
                        // selects the position, and on to off blanks its picture.
                        SEL_INJ6 =  (!SEL_INJ6);
                        if (SEL_INJ6)
                        {
                            // Position 6 loads the same small GIF file name as position 4.
                            picture_SEL_INJ6.Image=Image.FromStream(System.IO.File.OpenRead(Application.StartupPath + "\\GRAFICA\\pict_inj_small_selected.gif.gif"));
                            picture_SEL_POMPA.Image=null;
                            picture_SEL_INJ1.Image=null;
                            picture_SEL_INJ2.Image=null;
                            picture_SEL_INJ3.Image=null;
                            picture_SEL_INJ4.Image=null;
                            picture_SEL_INJ5.Image=null;
                            // The pump and positions 1 to 5 are all cleared, so SEL_INJ6 is the
                            // only selection flag left on after this.
                            SEL_INJ1=false;
                            SEL_INJ2=false;
                            SEL_INJ3=false;
                            SEL_INJ4=false;
                            SEL_INJ5=false;
                            SEL_POMPA=false;
                            // As in the other handlers, selecting a position turns pump testing
                            // off and injector testing on.
                            Form1.TESTFREEPOMPA=false;
                            ESEGUITESTPOMPA=false;
                            ESEGUITESTINIETTORE=true;
                            gaugepilot.Enabled=true;
                            ButtonPilotOpen.Enabled=true;
                            ButtonPilotClose.Enabled=true;
                            RANGE=0;
                            // For example, position 6 sets 6, so make and model come from
                            // datiiniettore[6]. This is the highest index any handler in this
                            // file uses.
                            Form1.INIETTORE_DATESTARE=6;
                            Form1.INIETTORESELEZIONATOMARCA=Form1.datiiniettore[Form1.INIETTORE_DATESTARE].Manufacturer;
                            Form1.INIETTORESELEZIONATOMODELLO=Form1.datiiniettore[Form1.INIETTORE_DATESTARE].InjectorCode;
                            // The device name is read from label_inj6 of Injector100.
                            datitest.test_device=Form1.Injector100.label_inj6.Text;

                            TestDeviceLabel.Text="Device:  "+datitest.test_device;
                            SETTAPANNELLO();
                            // aggiornaapertura runs after SETTAPANNELLO, as in every other select
                            // branch here.
                            aggiornaapertura();
                        }
                        else
                        {
                            // Deselecting position 6 blanks its picture and leaves the shared
                            // index, make and model as they were.
                            picture_SEL_INJ6.Image=null;
                        }
                    }
                }
            }
        }

        private void CheckUserAccess(object sender, EventArgs e)
        {
        }
    }
}
