/*
 * Sets the captions of Form1's F-key labels and menu items, and of formtestpompa, Injector200,
 * Injector100, forminj_tellevex, formtestdrv and formtestfree, to the texts for the code in
 * Form1.LINGUA. applica_lingua upper-cases that code and compares it ordinally with "I", "F" and
 * "E", then with EmbeddedStringTable entries 1809, 1805, 1801, 1797 and 1793; the comments below
 * name each branch by that letter or number. The first equal value picks a branch, and a code
 * equal to none changes nothing. Each text comes from a Resources property, a table entry or a
 * literal. A Form1.MACHINE of "RP" swaps three F-key captions, and the injector forms are only
 * written while they are not disposed.
 */
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Management;
using System.IO.Ports;
using Dundas.Charting.WinControl;
using CryptoLib;
using RENNOZA.Properties;

namespace RENNOZA
{
    //class for the main form
    public partial class Form1 : Form
    {
        //change the language of the application
        private void applica_lingua()
        {
            // codice is assigned only outside the "I" branch, and then only to lingua itself, so
            // every test in the nested else branches compares the same upper-cased code. Definite
            // assignment holds because nothing reads codice before those assignments.
            string codice;
            // ToUpper uses the current culture, so "e" reaches the E branch. Under a Turkish
            // culture, however, "i" becomes a dotted capital that never equals "I", and that code
            // then changes nothing. Spaces are not trimmed, so " F" matches no branch. A null
            // LINGUA throws a NullReferenceException here, before any caption is touched.
            string lingua = Form1.LINGUA.ToUpper();
            // The literal codes are tested first and need no table lookup. A code that gets past
            // "E" causes one LookupString call per else-if condition until one is equal, so an
            // unmatched code costs all five lookups. The order of that chain only matters if two
            // of those table entries hold the same string.
            if (string.CompareOrdinal(lingua, "I") == 0)
            {
                // Each caption has one Resources entry per resource-based branch, and the names in
                // a group differ only in the last letter. For labelF1 this branch reads djm, the F
                // branch djj, E djk, 1809 djl, 1801 djo and 1805 djp. Keeping that pattern shows
                // which entry belongs to which branch when a text is edited.
                this.labelF1.Text = Resources.djm;
                this.labelF2.Text = Resources.djv;
                this.labelF3.Text = Resources.dke;
                this.labelF4.Text = Resources.dkn;
                this.labelF5.Text = Resources.dkw;
                this.labelF6.Text = Resources.dlf;
                this.labelF7.Text = Resources.dlo;
                // The RP check has to come after the seven F-key assignments. It replaces labelF1
                // and labelF2 and blanks labelF4, and if it ran earlier the resource captions
                // would overwrite it. The == test is ordinal and case-sensitive, and MACHINE is
                // not upper-cased, so "rp" keeps the resource captions. labelF3 and labelF5 to
                // labelF7 keep their resource text in either case.
                if (Form1.MACHINE == "RP")
                {
                    // SCOLLEG. is the same literal in every branch except 1797, which reads
                    // labelF1's RP caption from table entry 713 instead.
                    this.labelF1.Text = "SCOLLEG.";
                    // The RP caption for labelF2 differs per branch. It is EXIT here, QUITTIES for
                    // F and for 1793, and ENDE for E. It comes from table entries 229, 132, 490
                    // and 689 in the 1809, 1805, 1801 and 1797 branches.
                    this.labelF2.Text = "EXIT";
                    // labelF4 only gets an empty Text. This method never sets Visible or Enabled
                    // on any control, so the label keeps whatever state it already had.
                    this.labelF4.Text = "";
                }
                // The menu captions follow the F-key labels. Of the third menu, only VoceMenu3_3,
                // 3_5, 3_6 and 3_7 are written, here and in every other branch. Any other item
                // under that menu keeps the text it already had when the language changes.
                this.Voce1Menu.Text = Resources.ebi;
                this.Voce2Menu.Text = Resources.ecy;
                this.Voce3Menu.Text = Resources.efx;
                this.Voce4Menu.Text = Resources.ehn;
                this.VoceMenu1_1.Text = Resources.dyq;
                this.VoceMenu1_2.Text = Resources.dze;
                this.VoceMenu1_3.Text = Resources.dzl;
                this.VoceMenu1_4.Text = Resources.dzs;
                this.VoceMenu1_5.Text = Resources.dzz;
                this.VoceMenu1_6.Text = Resources.eag;
                // Unlike the items above, VoceMenu1_7 and VoceMenu1_8 are literals in this branch,
                // so their text is changed in the code, not in the resources. The 1801 branch
                // writes the same SFIATO literal to VoceMenu1_7; no other branch writes PORTATA.
                this.VoceMenu1_7.Text = "SFIATO";
                this.VoceMenu1_8.Text = "PORTATA";
                this.VoceMenu2_1.Text = Resources.ebp;
                this.VoceMenu2_2.Text = Resources.ebw;
                this.VoceMenu2_3.Text = Resources.ecd;
                this.VoceMenu3_3.Text = Resources.eea;
                this.VoceMenu3_5.Text = Resources.eeo;
                this.VoceMenu3_6.Text = Resources.eev;
                this.VoceMenu3_7.Text = Resources.efc;
                this.VoceMenu4_1.Text = Resources.ege;
                this.VoceMenu4_2.Text = Resources.egl;
                // formtestpompa has no IsDisposed check, unlike the injector forms below, so this
                // method needs it to be non-null. On null, the first assignment throws a
                // NullReferenceException. Every caption after it in this branch then stays
                // unchanged, while the F-key labels and menu items already set keep their new
                // text.
                formtestpompa.tabPageSelezionePompa.Text = Resources.dmg;
                formtestpompa.tabPageTest.Text = Resources.doc;
                formtestpompa.tabReports.Text = Resources.dol;
                formtestpompa.labeltipo.Text = Resources.dor;
                formtestpompa.labelrelease.Text = Resources.dox;
                formtestpompa.buttonSaveNotes.Text = Resources.dpj;
                formtestpompa.labelnominal.Text = Resources.dpp;
                formtestpompa.labelrange.Text = Resources.dpv;
                formtestpompa.button_refresh.Text = Resources.dmm;
                formtestpompa.button_customer.Text = Resources.dms;
                formtestpompa.button_clear.Text = Resources.dmy;
                // button1 is the last of twelve formtestpompa captions. All eight branches write
                // the same twelve controls, so a caption added to this form needs an assignment in
                // each branch; otherwise it keeps one language's text after a switch.
                formtestpompa.button1.Text = Resources.dne;
                // The IsDisposed guard skips every Injector200 caption once that form has been
                // disposed. The reference itself must still be non-null, because reading
                // IsDisposed through a null reference throws.
                if (!Injector200.IsDisposed)
                {
                    // tabPage1 reads dqb here. Its group runs dpy (F), dpz (E), dqa (1809), dqb
                    // (I), dqc (1801) and dqd (1805) across the resource branches, and Injector100
                    // and forminj_tellevex read the same entry for their tabPage1.
                    Injector200.tabPage1.Text = Resources.dqb;
                    Injector200.tabPage2.Text = Resources.dsp;
                    Injector200.tabPage3.Text = Resources.dtq;
                    Injector200.tabPage4.Text = Resources.dtw;
                    Injector200.label3.Text = Resources.dui;
                    Injector200.label8.Text = Resources.duo;
                    Injector200.label10.Text = Resources.duu;
                    Injector200.label20.Text = Resources.dqn;
                    Injector200.label39.Text = Resources.dqt;
                    Injector200.label22.Text = Resources.dqz;
                    Injector200.label18.Text = Resources.drf;
                    Injector200.label27.Text = Resources.drl;
                    Injector200.label21.Text = Resources.drr;
                    Injector200.button_refresh.Text = Resources.drx;
                    Injector200.button_customer.Text = Resources.dsd;
                    Injector200.button_clear.Text = Resources.dsj;
                    Injector200.label_cavo.Text = Resources.dsv;
                    // ARIA is the label6 literal only in this branch. F, 1797 and 1793 use AIR, E
                    // uses LUFT, and 1809, 1805 and 1801 use table entries. EL.POW. is the same
                    // literal in the I, F, E, 1797 and 1793 branches.
                    Injector200.label6.Text = "ARIA";
                    Injector200.label9.Text = "EL.POW.";
                }
                // This block writes Injector200 with exactly the values of the block above.
                // Because it runs later, its values are the ones left on the form, so an edit made
                // only in the block above would be overwritten here.
                if (!Injector200.IsDisposed)
                {
                    Injector200.tabPage1.Text = Resources.dqb;
                    Injector200.tabPage2.Text = Resources.dsp;
                    Injector200.tabPage3.Text = Resources.dtq;
                    Injector200.tabPage4.Text = Resources.dtw;
                    Injector200.label3.Text = Resources.dui;
                    Injector200.label8.Text = Resources.duo;
                    Injector200.label10.Text = Resources.duu;
                    Injector200.label20.Text = Resources.dqn;
                    Injector200.label39.Text = Resources.dqt;
                    Injector200.label22.Text = Resources.dqz;
                    Injector200.label18.Text = Resources.drf;
                    Injector200.label27.Text = Resources.drl;
                    Injector200.label21.Text = Resources.drr;
                    Injector200.button_refresh.Text = Resources.drx;
                    Injector200.button_customer.Text = Resources.dsd;
                    Injector200.button_clear.Text = Resources.dsj;
                    Injector200.label_cavo.Text = Resources.dsv;
                    Injector200.label6.Text = "ARIA";
                    Injector200.label9.Text = "EL.POW.";
                }
                // This is the only Injector100 block in the branch. Its IsDisposed check is
                // separate from Injector200's, so either form is still updated while the other is
                // disposed.
                if (!Injector100.IsDisposed)
                {
                    Injector100.tabPage1.Text = Resources.dqb;
                    Injector100.tabPage2.Text = Resources.dsp;
                    Injector100.tabPage3.Text = Resources.dtq;
                    Injector100.tabPage4.Text = Resources.dtw;
                    Injector100.label3.Text = Resources.dui;
                    Injector100.label8.Text = Resources.duo;
                    Injector100.label10.Text = Resources.duu;
                    Injector100.label20.Text = Resources.dqn;
                    Injector100.label39.Text = Resources.dqt;
                    Injector100.label22.Text = Resources.dqz;
                    Injector100.label18.Text = Resources.drf;
                    Injector100.label27.Text = Resources.drl;
                    Injector100.label21.Text = Resources.drr;
                    Injector100.button_refresh.Text = Resources.drx;
                    Injector100.button_customer.Text = Resources.dsd;
                    Injector100.button_clear.Text = Resources.dsj;
                    Injector100.label_cavo.Text = Resources.dsv;
                    Injector100.label6.Text = "ARIA";
                    // on Injector100 the "EL.POW." caption goes on label12, not on label9 as on
                    // Injector200 and forminj_tellevex. label9 of Injector100 is not written by this
                    // method.
                    Injector100.label12.Text = "EL.POW.";
                }
                // forminj_tellevex gets no tabPage2 caption in any branch. all its other captions
                // use the same entries as the two injector forms above, so a change to one of
                // those entries shows on all three.
                if (!forminj_tellevex.IsDisposed)
                {
                    // Each of the three forminj_tellevex blocks in this branch checks IsDisposed
                    // on its own, so a disposed form is skipped by all three. A live one gets
                    // every caption three times.
                    forminj_tellevex.tabPage1.Text = Resources.dqb;
                    forminj_tellevex.tabPage3.Text = Resources.dtq;
                    forminj_tellevex.tabPage4.Text = Resources.dtw;
                    forminj_tellevex.label3.Text = Resources.dui;
                    forminj_tellevex.label8.Text = Resources.duo;
                    forminj_tellevex.label10.Text = Resources.duu;
                    forminj_tellevex.label20.Text = Resources.dqn;
                    forminj_tellevex.label39.Text = Resources.dqt;
                    forminj_tellevex.label22.Text = Resources.dqz;
                    forminj_tellevex.label18.Text = Resources.drf;
                    forminj_tellevex.label27.Text = Resources.drl;
                    forminj_tellevex.label21.Text = Resources.drr;
                    forminj_tellevex.button_refresh.Text = Resources.drx;
                    forminj_tellevex.button_customer.Text = Resources.dsd;
                    forminj_tellevex.button_clear.Text = Resources.dsj;
                    forminj_tellevex.label_cavo.Text = Resources.dsv;
                    forminj_tellevex.label6.Text = "ARIA";
                    forminj_tellevex.label9.Text = "EL.POW.";
                }
                // This block and the next repeat the values above. The block that runs last
                // decides what the form shows, so a caption edited in only one of the three is
                // overwritten by a later block or overwrites an earlier one.
                if (!forminj_tellevex.IsDisposed)
                {
                    forminj_tellevex.tabPage1.Text = Resources.dqb;
                    forminj_tellevex.tabPage3.Text = Resources.dtq;
                    forminj_tellevex.tabPage4.Text = Resources.dtw;
                    forminj_tellevex.label3.Text = Resources.dui;
                    forminj_tellevex.label8.Text = Resources.duo;
                    forminj_tellevex.label10.Text = Resources.duu;
                    forminj_tellevex.label20.Text = Resources.dqn;
                    forminj_tellevex.label39.Text = Resources.dqt;
                    forminj_tellevex.label22.Text = Resources.dqz;
                    forminj_tellevex.label18.Text = Resources.drf;
                    forminj_tellevex.label27.Text = Resources.drl;
                    forminj_tellevex.label21.Text = Resources.drr;
                    forminj_tellevex.button_refresh.Text = Resources.drx;
                    forminj_tellevex.button_customer.Text = Resources.dsd;
                    forminj_tellevex.button_clear.Text = Resources.dsj;
                    forminj_tellevex.label_cavo.Text = Resources.dsv;
                    forminj_tellevex.label6.Text = "ARIA";
                    forminj_tellevex.label9.Text = "EL.POW.";
                }
                if (!forminj_tellevex.IsDisposed)
                {
                    forminj_tellevex.tabPage1.Text = Resources.dqb;
                    forminj_tellevex.tabPage3.Text = Resources.dtq;
                    forminj_tellevex.tabPage4.Text = Resources.dtw;
                    forminj_tellevex.label3.Text = Resources.dui;
                    forminj_tellevex.label8.Text = Resources.duo;
                    forminj_tellevex.label10.Text = Resources.duu;
                    forminj_tellevex.label20.Text = Resources.dqn;
                    forminj_tellevex.label39.Text = Resources.dqt;
                    forminj_tellevex.label22.Text = Resources.dqz;
                    forminj_tellevex.label18.Text = Resources.drf;
                    forminj_tellevex.label27.Text = Resources.drl;
                    forminj_tellevex.label21.Text = Resources.drr;
                    forminj_tellevex.button_refresh.Text = Resources.drx;
                    forminj_tellevex.button_customer.Text = Resources.dsd;
                    forminj_tellevex.button_clear.Text = Resources.dsj;
                    forminj_tellevex.label_cavo.Text = Resources.dsv;
                    forminj_tellevex.label6.Text = "ARIA";
                    forminj_tellevex.label9.Text = "EL.POW.";
                }
                // formtestdrv, like formtestpompa, has no IsDisposed check and must be non-null.
                // It gets two tab-page captions, two label captions and two button captions from
                // this branch's Resources entries, dvg to dxc.
                formtestdrv.tabPageContinuita.Text = Resources.dvg;
                formtestdrv.tabPageReports.Text = Resources.dvy;
                formtestdrv.label1.Text = Resources.dwe;
                formtestdrv.label5.Text = Resources.dwk;
                formtestdrv.button_customer.Text = Resources.dww;
                formtestdrv.button_clear.Text = Resources.dxc;
                // formtestfree is the last form written in the branch, so an exception anywhere
                // above leaves both of its captions as they were. Here both are literals:
                // SERIE/TYPE, which the F and 1793 branches share, and TIPO, which no other branch
                // writes.
                formtestfree.label3.Text = "SERIE/TYPE";
                formtestfree.labelPump.Text = "TIPO";
            }
            else
            {
                // From here on, every comparison reads codice. It refers to the same upper-cased
                // string as lingua, so the tests below see exactly what the "I" test saw.
                codice = lingua;
                // "F", and also "f" after upper-casing, lands here. The else below holds every
                // remaining code, so anything that is neither "I" nor "F" goes on to the E test
                // and then to the table comparisons.
                if (string.CompareOrdinal(codice, "F") == 0)
                {
                    // The F entries for labelF1 to labelF7 are djj, djs, dkb, dkk, dkt, dlc and
                    // dll. Each is one letter before the E entry for the same label, which is djk,
                    // djt and so on up to dlm.
                    this.labelF1.Text = Resources.djj;
                    this.labelF2.Text = Resources.djs;
                    this.labelF3.Text = Resources.dkb;
                    this.labelF4.Text = Resources.dkk;
                    this.labelF5.Text = Resources.dkt;
                    this.labelF6.Text = Resources.dlc;
                    this.labelF7.Text = Resources.dll;
                    if (Form1.MACHINE == "RP")
                    {
                        this.labelF1.Text = "SCOLLEG.";
                        this.labelF2.Text = "QUITTIES";
                        this.labelF4.Text = "";
                    }
                    this.Voce1Menu.Text = Resources.ebf;
                    this.Voce2Menu.Text = Resources.ecv;
                    this.Voce3Menu.Text = Resources.efu;
                    this.Voce4Menu.Text = Resources.ehk;
                    this.VoceMenu1_1.Text = Resources.dyn;
                    this.VoceMenu1_2.Text = Resources.dzb;
                    this.VoceMenu1_3.Text = Resources.dzi;
                    this.VoceMenu1_4.Text = Resources.dzp;
                    this.VoceMenu1_5.Text = Resources.dzw;
                    this.VoceMenu1_6.Text = Resources.ead;
                    // BREATION and CAPACITE are literals that the 1793 branch writes too. In all
                    // three literal-code branches, these two menu items read no Resources entry.
                    this.VoceMenu1_7.Text = "BREATION";
                    this.VoceMenu1_8.Text = "CAPACITE";
                    this.VoceMenu2_1.Text = Resources.ebm;
                    this.VoceMenu2_2.Text = Resources.ebt;
                    this.VoceMenu2_3.Text = Resources.eca;
                    this.VoceMenu3_3.Text = Resources.edx;
                    this.VoceMenu3_5.Text = Resources.eel;
                    this.VoceMenu3_6.Text = Resources.ees;
                    this.VoceMenu3_7.Text = Resources.eez;
                    this.VoceMenu4_1.Text = Resources.egb;
                    this.VoceMenu4_2.Text = Resources.egi;
                    formtestpompa.tabPageSelezionePompa.Text = Resources.dmd;
                    formtestpompa.tabPageTest.Text = Resources.dnz;
                    formtestpompa.tabReports.Text = Resources.doi;
                    formtestpompa.labeltipo.Text = Resources.doo;
                    formtestpompa.labelrelease.Text = Resources.dou;
                    formtestpompa.buttonSaveNotes.Text = Resources.dpg;
                    formtestpompa.labelnominal.Text = Resources.dpm;
                    formtestpompa.labelrange.Text = Resources.dps;
                    formtestpompa.button_refresh.Text = Resources.dmj;
                    formtestpompa.button_customer.Text = Resources.dmp;
                    formtestpompa.button_clear.Text = Resources.dmv;
                    formtestpompa.button1.Text = Resources.dnb;
                    // Both Injector200 blocks in this branch assign the same entries, dpy through
                    // dss plus the AIR and EL.POW. literals, so the values of the later block are
                    // the ones that remain.
                    if (!Injector200.IsDisposed)
                    {
                        Injector200.tabPage1.Text = Resources.dpy;
                        Injector200.tabPage2.Text = Resources.dsm;
                        Injector200.tabPage3.Text = Resources.dtn;
                        Injector200.tabPage4.Text = Resources.dtt;
                        Injector200.label3.Text = Resources.duf;
                        Injector200.label8.Text = Resources.dul;
                        Injector200.label10.Text = Resources.dur;
                        Injector200.label20.Text = Resources.dqk;
                        Injector200.label39.Text = Resources.dqq;
                        Injector200.label22.Text = Resources.dqw;
                        Injector200.label18.Text = Resources.drc;
                        Injector200.label27.Text = Resources.dri;
                        Injector200.label21.Text = Resources.dro;
                        Injector200.button_refresh.Text = Resources.dru;
                        Injector200.button_customer.Text = Resources.dsa;
                        Injector200.button_clear.Text = Resources.dsg;
                        Injector200.label_cavo.Text = Resources.dss;
                        Injector200.label6.Text = "AIR";
                        Injector200.label9.Text = "EL.POW.";
                    }
                    if (!Injector200.IsDisposed)
                    {
                        Injector200.tabPage1.Text = Resources.dpy;
                        Injector200.tabPage2.Text = Resources.dsm;
                        Injector200.tabPage3.Text = Resources.dtn;
                        Injector200.tabPage4.Text = Resources.dtt;
                        Injector200.label3.Text = Resources.duf;
                        Injector200.label8.Text = Resources.dul;
                        Injector200.label10.Text = Resources.dur;
                        Injector200.label20.Text = Resources.dqk;
                        Injector200.label39.Text = Resources.dqq;
                        Injector200.label22.Text = Resources.dqw;
                        Injector200.label18.Text = Resources.drc;
                        Injector200.label27.Text = Resources.dri;
                        Injector200.label21.Text = Resources.dro;
                        Injector200.button_refresh.Text = Resources.dru;
                        Injector200.button_customer.Text = Resources.dsa;
                        Injector200.button_clear.Text = Resources.dsg;
                        Injector200.label_cavo.Text = Resources.dss;
                        Injector200.label6.Text = "AIR";
                        Injector200.label9.Text = "EL.POW.";
                    }
                    if (!Injector100.IsDisposed)
                    {
                        Injector100.tabPage1.Text = Resources.dpy;
                        Injector100.tabPage2.Text = Resources.dsm;
                        Injector100.tabPage3.Text = Resources.dtn;
                        Injector100.tabPage4.Text = Resources.dtt;
                        Injector100.label3.Text = Resources.duf;
                        Injector100.label8.Text = Resources.dul;
                        Injector100.label10.Text = Resources.dur;
                        Injector100.label20.Text = Resources.dqk;
                        Injector100.label39.Text = Resources.dqq;
                        Injector100.label22.Text = Resources.dqw;
                        Injector100.label18.Text = Resources.drc;
                        Injector100.label27.Text = Resources.dri;
                        Injector100.label21.Text = Resources.dro;
                        Injector100.button_refresh.Text = Resources.dru;
                        Injector100.button_customer.Text = Resources.dsa;
                        Injector100.button_clear.Text = Resources.dsg;
                        Injector100.label_cavo.Text = Resources.dss;
                        Injector100.label6.Text = "AIR";
                        Injector100.label12.Text = "EL.POW.";
                    }
                    // The three forminj_tellevex blocks here hold the same F values. The third
                    // runs last and its values stay, so all three need the same edit.
                    if (!forminj_tellevex.IsDisposed)
                    {
                        forminj_tellevex.tabPage1.Text = Resources.dpy;
                        forminj_tellevex.tabPage3.Text = Resources.dtn;
                        forminj_tellevex.tabPage4.Text = Resources.dtt;
                        forminj_tellevex.label3.Text = Resources.duf;
                        forminj_tellevex.label8.Text = Resources.dul;
                        forminj_tellevex.label10.Text = Resources.dur;
                        forminj_tellevex.label20.Text = Resources.dqk;
                        forminj_tellevex.label39.Text = Resources.dqq;
                        forminj_tellevex.label22.Text = Resources.dqw;
                        forminj_tellevex.label18.Text = Resources.drc;
                        forminj_tellevex.label27.Text = Resources.dri;
                        forminj_tellevex.label21.Text = Resources.dro;
                        forminj_tellevex.button_refresh.Text = Resources.dru;
                        forminj_tellevex.button_customer.Text = Resources.dsa;
                        forminj_tellevex.button_clear.Text = Resources.dsg;
                        forminj_tellevex.label_cavo.Text = Resources.dss;
                        forminj_tellevex.label6.Text = "AIR";
                        forminj_tellevex.label9.Text = "EL.POW.";
                    }
                    if (!forminj_tellevex.IsDisposed)
                    {
                        forminj_tellevex.tabPage1.Text = Resources.dpy;
                        forminj_tellevex.tabPage3.Text = Resources.dtn;
                        forminj_tellevex.tabPage4.Text = Resources.dtt;
                        forminj_tellevex.label3.Text = Resources.duf;
                        forminj_tellevex.label8.Text = Resources.dul;
                        forminj_tellevex.label10.Text = Resources.dur;
                        forminj_tellevex.label20.Text = Resources.dqk;
                        forminj_tellevex.label39.Text = Resources.dqq;
                        forminj_tellevex.label22.Text = Resources.dqw;
                        forminj_tellevex.label18.Text = Resources.drc;
                        forminj_tellevex.label27.Text = Resources.dri;
                        forminj_tellevex.label21.Text = Resources.dro;
                        forminj_tellevex.button_refresh.Text = Resources.dru;
                        forminj_tellevex.button_customer.Text = Resources.dsa;
                        forminj_tellevex.button_clear.Text = Resources.dsg;
                        forminj_tellevex.label_cavo.Text = Resources.dss;
                        forminj_tellevex.label6.Text = "AIR";
                        forminj_tellevex.label9.Text = "EL.POW.";
                    }
                    if (!forminj_tellevex.IsDisposed)
                    {
                        forminj_tellevex.tabPage1.Text = Resources.dpy;
                        forminj_tellevex.tabPage3.Text = Resources.dtn;
                        forminj_tellevex.tabPage4.Text = Resources.dtt;
                        forminj_tellevex.label3.Text = Resources.duf;
                        forminj_tellevex.label8.Text = Resources.dul;
                        forminj_tellevex.label10.Text = Resources.dur;
                        forminj_tellevex.label20.Text = Resources.dqk;
                        forminj_tellevex.label39.Text = Resources.dqq;
                        forminj_tellevex.label22.Text = Resources.dqw;
                        forminj_tellevex.label18.Text = Resources.drc;
                        forminj_tellevex.label27.Text = Resources.dri;
                        forminj_tellevex.label21.Text = Resources.dro;
                        forminj_tellevex.button_refresh.Text = Resources.dru;
                        forminj_tellevex.button_customer.Text = Resources.dsa;
                        forminj_tellevex.button_clear.Text = Resources.dsg;
                        forminj_tellevex.label_cavo.Text = Resources.dss;
                        forminj_tellevex.label6.Text = "AIR";
                        forminj_tellevex.label9.Text = "EL.POW.";
                    }
                    // formtestdrv reads dvd, dvv, dwb, dwh, dwt and dwz here. Each sits three
                    // letters before the I-branch name in its group, for example dvd before dvg
                    // and dwz before dxc.
                    formtestdrv.tabPageContinuita.Text = Resources.dvd;
                    formtestdrv.tabPageReports.Text = Resources.dvv;
                    formtestdrv.label1.Text = Resources.dwb;
                    formtestdrv.label5.Text = Resources.dwh;
                    formtestdrv.button_customer.Text = Resources.dwt;
                    formtestdrv.button_clear.Text = Resources.dwz;
                    // The formtestfree captions are literals here. The 1793 branch writes the same
                    // pair, SERIE/TYPE and TYPE, so editing one branch's text does not change the
                    // other's.
                    formtestfree.label3.Text = "SERIE/TYPE";
                    formtestfree.labelPump.Text = "TYPE";
                }
                else
                {
                    // codice already holds this value from before the F test. The E test and the
                    // table tests below compare that same upper-cased code.
                    codice = lingua;
                    // E is the last literal code. If it fails, the else-if chain compares codice
                    // with the strings returned for table entries 1809, 1805, 1801, 1797 and 1793,
                    // evaluated one at a time in that order.
                    if (string.CompareOrdinal(codice, "E") == 0)
                    {
                        this.labelF1.Text = Resources.djk;
                        this.labelF2.Text = Resources.djt;
                        this.labelF3.Text = Resources.dkc;
                        this.labelF4.Text = Resources.dkl;
                        this.labelF5.Text = Resources.dku;
                        this.labelF6.Text = Resources.dld;
                        this.labelF7.Text = Resources.dlm;
                        // This RP swap touches the same three labels as in the other branches,
                        // with ENDE as the labelF2 caption in this branch. Like the others, it has
                        // to stay after the seven resource assignments above.
                        if (Form1.MACHINE == "RP")
                        {
                            this.labelF1.Text = "SCOLLEG.";
                            this.labelF2.Text = "ENDE";
                            this.labelF4.Text = "";
                        }
                        this.Voce1Menu.Text = Resources.ebg;
                        this.Voce2Menu.Text = Resources.ecw;
                        this.Voce3Menu.Text = Resources.efv;
                        this.Voce4Menu.Text = Resources.ehl;
                        this.VoceMenu1_1.Text = Resources.dyo;
                        this.VoceMenu1_2.Text = Resources.dzc;
                        this.VoceMenu1_3.Text = Resources.dzj;
                        this.VoceMenu1_4.Text = Resources.dzq;
                        this.VoceMenu1_5.Text = Resources.dzx;
                        this.VoceMenu1_6.Text = Resources.eae;
                        // KAPAZITÄT holds a non-ASCII letter inside a string literal. The source
                        // file's encoding must keep that character, or the menu shows different
                        // text. MOTORLEISTUNG is the E branch's VoceMenu1_7 literal and is used
                        // nowhere else.
                        this.VoceMenu1_7.Text = "MOTORLEISTUNG";
                        this.VoceMenu1_8.Text = "KAPAZITÄT";
                        this.VoceMenu2_1.Text = Resources.ebn;
                        this.VoceMenu2_2.Text = Resources.ebu;
                        this.VoceMenu2_3.Text = Resources.ecb;
                        this.VoceMenu3_3.Text = Resources.edy;
                        this.VoceMenu3_5.Text = Resources.eem;
                        this.VoceMenu3_6.Text = Resources.eet;
                        this.VoceMenu3_7.Text = Resources.efa;
                        this.VoceMenu4_1.Text = Resources.egc;
                        this.VoceMenu4_2.Text = Resources.egj;
                        // formtestpompa reads dme, doa, doj, dop, dov, dph, dpn, dpt, dmk, dmq,
                        // dmw and dnc here. Each is one letter after the F-branch entry for the
                        // same control.
                        formtestpompa.tabPageSelezionePompa.Text = Resources.dme;
                        formtestpompa.tabPageTest.Text = Resources.doa;
                        formtestpompa.tabReports.Text = Resources.doj;
                        formtestpompa.labeltipo.Text = Resources.dop;
                        formtestpompa.labelrelease.Text = Resources.dov;
                        formtestpompa.buttonSaveNotes.Text = Resources.dph;
                        formtestpompa.labelnominal.Text = Resources.dpn;
                        formtestpompa.labelrange.Text = Resources.dpt;
                        formtestpompa.button_refresh.Text = Resources.dmk;
                        formtestpompa.button_customer.Text = Resources.dmq;
                        formtestpompa.button_clear.Text = Resources.dmw;
                        formtestpompa.button1.Text = Resources.dnc;
                        if (!Injector200.IsDisposed)
                        {
                            Injector200.tabPage1.Text = Resources.dpz;
                            Injector200.tabPage2.Text = Resources.dsn;
                            Injector200.tabPage3.Text = Resources.dto;
                            Injector200.tabPage4.Text = Resources.dtu;
                            Injector200.label3.Text = Resources.dug;
                            Injector200.label8.Text = Resources.dum;
                            Injector200.label10.Text = Resources.dus;
                            Injector200.label20.Text = Resources.dql;
                            Injector200.label39.Text = Resources.dqr;
                            Injector200.label22.Text = Resources.dqx;
                            Injector200.label18.Text = Resources.drd;
                            Injector200.label27.Text = Resources.drj;
                            Injector200.label21.Text = Resources.drp;
                            Injector200.button_refresh.Text = Resources.drv;
                            Injector200.button_customer.Text = Resources.dsb;
                            Injector200.button_clear.Text = Resources.dsh;
                            Injector200.label_cavo.Text = Resources.dst;
                            // LUFT is written only by this branch. Every other branch gives label6
                            // either ARIA, AIR or a table entry.
                            Injector200.label6.Text = "LUFT";
                            Injector200.label9.Text = "EL.POW.";
                        }
                        if (!Injector200.IsDisposed)
                        {
                            Injector200.tabPage1.Text = Resources.dpz;
                            Injector200.tabPage2.Text = Resources.dsn;
                            Injector200.tabPage3.Text = Resources.dto;
                            Injector200.tabPage4.Text = Resources.dtu;
                            Injector200.label3.Text = Resources.dug;
                            Injector200.label8.Text = Resources.dum;
                            Injector200.label10.Text = Resources.dus;
                            Injector200.label20.Text = Resources.dql;
                            Injector200.label39.Text = Resources.dqr;
                            Injector200.label22.Text = Resources.dqx;
                            Injector200.label18.Text = Resources.drd;
                            Injector200.label27.Text = Resources.drj;
                            Injector200.label21.Text = Resources.drp;
                            Injector200.button_refresh.Text = Resources.drv;
                            Injector200.button_customer.Text = Resources.dsb;
                            Injector200.button_clear.Text = Resources.dsh;
                            Injector200.label_cavo.Text = Resources.dst;
                            Injector200.label6.Text = "LUFT";
                            Injector200.label9.Text = "EL.POW.";
                        }
                        // Injector100 reads the same E entries as Injector200, under its own
                        // IsDisposed check, so one form is still written while the other is
                        // disposed.
                        if (!Injector100.IsDisposed)
                        {
                            Injector100.tabPage1.Text = Resources.dpz;
                            Injector100.tabPage2.Text = Resources.dsn;
                            Injector100.tabPage3.Text = Resources.dto;
                            Injector100.tabPage4.Text = Resources.dtu;
                            Injector100.label3.Text = Resources.dug;
                            Injector100.label8.Text = Resources.dum;
                            Injector100.label10.Text = Resources.dus;
                            Injector100.label20.Text = Resources.dql;
                            Injector100.label39.Text = Resources.dqr;
                            Injector100.label22.Text = Resources.dqx;
                            Injector100.label18.Text = Resources.drd;
                            Injector100.label27.Text = Resources.drj;
                            Injector100.label21.Text = Resources.drp;
                            Injector100.button_refresh.Text = Resources.drv;
                            Injector100.button_customer.Text = Resources.dsb;
                            Injector100.button_clear.Text = Resources.dsh;
                            Injector100.label_cavo.Text = Resources.dst;
                            Injector100.label6.Text = "LUFT";
                            Injector100.label12.Text = "EL.POW.";
                        }
                        // All three forminj_tellevex blocks in this branch write identical E
                        // captions. The last one decides the final text.
                        if (!forminj_tellevex.IsDisposed)
                        {
                            forminj_tellevex.tabPage1.Text = Resources.dpz;
                            forminj_tellevex.tabPage3.Text = Resources.dto;
                            forminj_tellevex.tabPage4.Text = Resources.dtu;
                            forminj_tellevex.label3.Text = Resources.dug;
                            forminj_tellevex.label8.Text = Resources.dum;
                            forminj_tellevex.label10.Text = Resources.dus;
                            forminj_tellevex.label20.Text = Resources.dql;
                            forminj_tellevex.label39.Text = Resources.dqr;
                            forminj_tellevex.label22.Text = Resources.dqx;
                            forminj_tellevex.label18.Text = Resources.drd;
                            forminj_tellevex.label27.Text = Resources.drj;
                            forminj_tellevex.label21.Text = Resources.drp;
                            forminj_tellevex.button_refresh.Text = Resources.drv;
                            forminj_tellevex.button_customer.Text = Resources.dsb;
                            forminj_tellevex.button_clear.Text = Resources.dsh;
                            forminj_tellevex.label_cavo.Text = Resources.dst;
                            forminj_tellevex.label6.Text = "LUFT";
                            forminj_tellevex.label9.Text = "EL.POW.";
                        }
                        if (!forminj_tellevex.IsDisposed)
                        {
                            forminj_tellevex.tabPage1.Text = Resources.dpz;
                            forminj_tellevex.tabPage3.Text = Resources.dto;
                            forminj_tellevex.tabPage4.Text = Resources.dtu;
                            forminj_tellevex.label3.Text = Resources.dug;
                            forminj_tellevex.label8.Text = Resources.dum;
                            forminj_tellevex.label10.Text = Resources.dus;
                            forminj_tellevex.label20.Text = Resources.dql;
                            forminj_tellevex.label39.Text = Resources.dqr;
                            forminj_tellevex.label22.Text = Resources.dqx;
                            forminj_tellevex.label18.Text = Resources.drd;
                            forminj_tellevex.label27.Text = Resources.drj;
                            forminj_tellevex.label21.Text = Resources.drp;
                            forminj_tellevex.button_refresh.Text = Resources.drv;
                            forminj_tellevex.button_customer.Text = Resources.dsb;
                            forminj_tellevex.button_clear.Text = Resources.dsh;
                            forminj_tellevex.label_cavo.Text = Resources.dst;
                            forminj_tellevex.label6.Text = "LUFT";
                            forminj_tellevex.label9.Text = "EL.POW.";
                        }
                        if (!forminj_tellevex.IsDisposed)
                        {
                            forminj_tellevex.tabPage1.Text = Resources.dpz;
                            forminj_tellevex.tabPage3.Text = Resources.dto;
                            forminj_tellevex.tabPage4.Text = Resources.dtu;
                            forminj_tellevex.label3.Text = Resources.dug;
                            forminj_tellevex.label8.Text = Resources.dum;
                            forminj_tellevex.label10.Text = Resources.dus;
                            forminj_tellevex.label20.Text = Resources.dql;
                            forminj_tellevex.label39.Text = Resources.dqr;
                            forminj_tellevex.label22.Text = Resources.dqx;
                            forminj_tellevex.label18.Text = Resources.drd;
                            forminj_tellevex.label27.Text = Resources.drj;
                            forminj_tellevex.label21.Text = Resources.drp;
                            forminj_tellevex.button_refresh.Text = Resources.drv;
                            forminj_tellevex.button_customer.Text = Resources.dsb;
                            forminj_tellevex.button_clear.Text = Resources.dsh;
                            forminj_tellevex.label_cavo.Text = Resources.dst;
                            forminj_tellevex.label6.Text = "LUFT";
                            forminj_tellevex.label9.Text = "EL.POW.";
                        }
                        // formtestdrv reads dve, dvw, dwc, dwi, dwu and dxa here, one letter after
                        // the F entries, and it is written unguarded like formtestpompa.
                        formtestdrv.tabPageContinuita.Text = Resources.dve;
                        formtestdrv.tabPageReports.Text = Resources.dvw;
                        formtestdrv.label1.Text = Resources.dwc;
                        formtestdrv.label5.Text = Resources.dwi;
                        formtestdrv.button_customer.Text = Resources.dwu;
                        formtestdrv.button_clear.Text = Resources.dxa;
                        // SERIE/TYP and TYP appear only in this branch. The I, F and 1793 branches
                        // write SERIE/TYPE to label3.
                        formtestfree.label3.Text = "SERIE/TYP";
                        formtestfree.labelPump.Text = "TYP";
                    }
                    else if (string.CompareOrdinal(codice, EmbeddedStringTable.LookupString(1809)) == 0)
                    {
                        // This branch runs when codice equals the string from table entry 1809.
                        // The match is still ordinal, so only an entry stored exactly as the
                        // upper-cased code can match, because codice has always gone through
                        // ToUpper.
                        this.labelF1.Text = Resources.djl;
                        this.labelF2.Text = Resources.dju;
                        this.labelF3.Text = Resources.dkd;
                        this.labelF4.Text = Resources.dkm;
                        this.labelF5.Text = Resources.dkv;
                        this.labelF6.Text = Resources.dle;
                        this.labelF7.Text = Resources.dln;
                        // Under RP, labelF2 takes table entry 229 in this branch, while labelF1
                        // keeps the SCOLLEG. literal used by most branches.
                        if (Form1.MACHINE == "RP")
                        {
                            this.labelF1.Text = "SCOLLEG.";
                            this.labelF2.Text = EmbeddedStringTable.LookupString(229);
                            this.labelF4.Text = "";
                        }
                        this.Voce1Menu.Text = Resources.ebh;
                        this.Voce2Menu.Text = Resources.ecx;
                        this.Voce3Menu.Text = Resources.efw;
                        this.Voce4Menu.Text = Resources.ehm;
                        // The menu items read the Resources entry next to the E one in each group,
                        // for example dyp for VoceMenu1_1 after the E branch's dyo. The two extra
                        // items below come from the table instead.
                        this.VoceMenu1_1.Text = Resources.dyp;
                        this.VoceMenu1_2.Text = Resources.dzd;
                        this.VoceMenu1_3.Text = Resources.dzk;
                        this.VoceMenu1_4.Text = Resources.dzr;
                        this.VoceMenu1_5.Text = Resources.dzy;
                        this.VoceMenu1_6.Text = Resources.eaf;
                        // VoceMenu1_7 and VoceMenu1_8 read table entries 217 and 210 here. Every
                        // use in this method is a separate LookupString call.
                        this.VoceMenu1_7.Text = EmbeddedStringTable.LookupString(217);
                        this.VoceMenu1_8.Text = EmbeddedStringTable.LookupString(210);
                        this.VoceMenu2_1.Text = Resources.ebo;
                        this.VoceMenu2_2.Text = Resources.ebv;
                        this.VoceMenu2_3.Text = Resources.ecc;
                        this.VoceMenu3_3.Text = Resources.edz;
                        this.VoceMenu3_5.Text = Resources.een;
                        this.VoceMenu3_6.Text = Resources.eeu;
                        this.VoceMenu3_7.Text = Resources.efb;
                        this.VoceMenu4_1.Text = Resources.egd;
                        this.VoceMenu4_2.Text = Resources.egk;
                        // formtestpompa reads dmf through dnd, one letter after the E entries. As
                        // in the other branches, all twelve controls are written and the form must
                        // be non-null.
                        formtestpompa.tabPageSelezionePompa.Text = Resources.dmf;
                        formtestpompa.tabPageTest.Text = Resources.dob;
                        formtestpompa.tabReports.Text = Resources.dok;
                        formtestpompa.labeltipo.Text = Resources.doq;
                        formtestpompa.labelrelease.Text = Resources.dow;
                        formtestpompa.buttonSaveNotes.Text = Resources.dpi;
                        formtestpompa.labelnominal.Text = Resources.dpo;
                        formtestpompa.labelrange.Text = Resources.dpu;
                        formtestpompa.button_refresh.Text = Resources.dml;
                        formtestpompa.button_customer.Text = Resources.dmr;
                        formtestpompa.button_clear.Text = Resources.dmx;
                        formtestpompa.button1.Text = Resources.dnd;
                        // Both Injector200 blocks here read the same Resources entries and the
                        // same table entries, 196 and 182. The later block's values are the ones
                        // that remain.
                        if (!Injector200.IsDisposed)
                        {
                            Injector200.tabPage1.Text = Resources.dqa;
                            Injector200.tabPage2.Text = Resources.dso;
                            Injector200.tabPage3.Text = Resources.dtp;
                            Injector200.tabPage4.Text = Resources.dtv;
                            Injector200.label3.Text = Resources.duh;
                            Injector200.label8.Text = Resources.dun;
                            Injector200.label10.Text = Resources.dut;
                            Injector200.label20.Text = Resources.dqm;
                            Injector200.label39.Text = Resources.dqs;
                            Injector200.label22.Text = Resources.dqy;
                            Injector200.label18.Text = Resources.dre;
                            Injector200.label27.Text = Resources.drk;
                            Injector200.label21.Text = Resources.drq;
                            Injector200.button_refresh.Text = Resources.drw;
                            Injector200.button_customer.Text = Resources.dsc;
                            Injector200.button_clear.Text = Resources.dsi;
                            Injector200.label_cavo.Text = Resources.dsu;
                            // label6 and label9 take table entries 196 and 182, not literals.
                            // Injector100 reads the same pair for label6 and label12, and
                            // forminj_tellevex for label6 and label9.
                            Injector200.label6.Text = EmbeddedStringTable.LookupString(196);
                            Injector200.label9.Text = EmbeddedStringTable.LookupString(182);
                        }
                        if (!Injector200.IsDisposed)
                        {
                            Injector200.tabPage1.Text = Resources.dqa;
                            Injector200.tabPage2.Text = Resources.dso;
                            Injector200.tabPage3.Text = Resources.dtp;
                            Injector200.tabPage4.Text = Resources.dtv;
                            Injector200.label3.Text = Resources.duh;
                            Injector200.label8.Text = Resources.dun;
                            Injector200.label10.Text = Resources.dut;
                            Injector200.label20.Text = Resources.dqm;
                            Injector200.label39.Text = Resources.dqs;
                            Injector200.label22.Text = Resources.dqy;
                            Injector200.label18.Text = Resources.dre;
                            Injector200.label27.Text = Resources.drk;
                            Injector200.label21.Text = Resources.drq;
                            Injector200.button_refresh.Text = Resources.drw;
                            Injector200.button_customer.Text = Resources.dsc;
                            Injector200.button_clear.Text = Resources.dsi;
                            Injector200.label_cavo.Text = Resources.dsu;
                            Injector200.label6.Text = EmbeddedStringTable.LookupString(196);
                            Injector200.label9.Text = EmbeddedStringTable.LookupString(182);
                        }
                        // Injector100 gets the 1809 captions under its own IsDisposed guard, with
                        // the same entries as Injector200 above.
                        if (!Injector100.IsDisposed)
                        {
                            Injector100.tabPage1.Text = Resources.dqa;
                            Injector100.tabPage2.Text = Resources.dso;
                            Injector100.tabPage3.Text = Resources.dtp;
                            Injector100.tabPage4.Text = Resources.dtv;
                            Injector100.label3.Text = Resources.duh;
                            Injector100.label8.Text = Resources.dun;
                            Injector100.label10.Text = Resources.dut;
                            Injector100.label20.Text = Resources.dqm;
                            Injector100.label39.Text = Resources.dqs;
                            Injector100.label22.Text = Resources.dqy;
                            Injector100.label18.Text = Resources.dre;
                            Injector100.label27.Text = Resources.drk;
                            Injector100.label21.Text = Resources.drq;
                            Injector100.button_refresh.Text = Resources.drw;
                            Injector100.button_customer.Text = Resources.dsc;
                            Injector100.button_clear.Text = Resources.dsi;
                            Injector100.label_cavo.Text = Resources.dsu;
                            Injector100.label6.Text = EmbeddedStringTable.LookupString(196);
                            Injector100.label12.Text = EmbeddedStringTable.LookupString(182);
                        }
                        // The three forminj_tellevex blocks write identical 1809 values, and the
                        // last one decides what remains.
                        if (!forminj_tellevex.IsDisposed)
                        {
                            forminj_tellevex.tabPage1.Text = Resources.dqa;
                            forminj_tellevex.tabPage3.Text = Resources.dtp;
                            forminj_tellevex.tabPage4.Text = Resources.dtv;
                            forminj_tellevex.label3.Text = Resources.duh;
                            forminj_tellevex.label8.Text = Resources.dun;
                            forminj_tellevex.label10.Text = Resources.dut;
                            forminj_tellevex.label20.Text = Resources.dqm;
                            forminj_tellevex.label39.Text = Resources.dqs;
                            forminj_tellevex.label22.Text = Resources.dqy;
                            forminj_tellevex.label18.Text = Resources.dre;
                            forminj_tellevex.label27.Text = Resources.drk;
                            forminj_tellevex.label21.Text = Resources.drq;
                            forminj_tellevex.button_refresh.Text = Resources.drw;
                            forminj_tellevex.button_customer.Text = Resources.dsc;
                            forminj_tellevex.button_clear.Text = Resources.dsi;
                            forminj_tellevex.label_cavo.Text = Resources.dsu;
                            forminj_tellevex.label6.Text = EmbeddedStringTable.LookupString(196);
                            forminj_tellevex.label9.Text = EmbeddedStringTable.LookupString(182);
                        }
                        if (!forminj_tellevex.IsDisposed)
                        {
                            forminj_tellevex.tabPage1.Text = Resources.dqa;
                            forminj_tellevex.tabPage3.Text = Resources.dtp;
                            forminj_tellevex.tabPage4.Text = Resources.dtv;
                            forminj_tellevex.label3.Text = Resources.duh;
                            forminj_tellevex.label8.Text = Resources.dun;
                            forminj_tellevex.label10.Text = Resources.dut;
                            forminj_tellevex.label20.Text = Resources.dqm;
                            forminj_tellevex.label39.Text = Resources.dqs;
                            forminj_tellevex.label22.Text = Resources.dqy;
                            forminj_tellevex.label18.Text = Resources.dre;
                            forminj_tellevex.label27.Text = Resources.drk;
                            forminj_tellevex.label21.Text = Resources.drq;
                            forminj_tellevex.button_refresh.Text = Resources.drw;
                            forminj_tellevex.button_customer.Text = Resources.dsc;
                            forminj_tellevex.button_clear.Text = Resources.dsi;
                            forminj_tellevex.label_cavo.Text = Resources.dsu;
                            forminj_tellevex.label6.Text = EmbeddedStringTable.LookupString(196);
                            forminj_tellevex.label9.Text = EmbeddedStringTable.LookupString(182);
                        }
                        if (!forminj_tellevex.IsDisposed)
                        {
                            forminj_tellevex.tabPage1.Text = Resources.dqa;
                            forminj_tellevex.tabPage3.Text = Resources.dtp;
                            forminj_tellevex.tabPage4.Text = Resources.dtv;
                            forminj_tellevex.label3.Text = Resources.duh;
                            forminj_tellevex.label8.Text = Resources.dun;
                            forminj_tellevex.label10.Text = Resources.dut;
                            forminj_tellevex.label20.Text = Resources.dqm;
                            forminj_tellevex.label39.Text = Resources.dqs;
                            forminj_tellevex.label22.Text = Resources.dqy;
                            forminj_tellevex.label18.Text = Resources.dre;
                            forminj_tellevex.label27.Text = Resources.drk;
                            forminj_tellevex.label21.Text = Resources.drq;
                            forminj_tellevex.button_refresh.Text = Resources.drw;
                            forminj_tellevex.button_customer.Text = Resources.dsc;
                            forminj_tellevex.button_clear.Text = Resources.dsi;
                            forminj_tellevex.label_cavo.Text = Resources.dsu;
                            forminj_tellevex.label6.Text = EmbeddedStringTable.LookupString(196);
                            forminj_tellevex.label9.Text = EmbeddedStringTable.LookupString(182);
                        }
                        // formtestdrv reads dvf, dvx, dwd, dwj, dwv and dxb here, one letter after
                        // the E entries in each group.
                        formtestdrv.tabPageContinuita.Text = Resources.dvf;
                        formtestdrv.tabPageReports.Text = Resources.dvx;
                        formtestdrv.label1.Text = Resources.dwd;
                        formtestdrv.label5.Text = Resources.dwj;
                        formtestdrv.button_customer.Text = Resources.dwv;
                        formtestdrv.button_clear.Text = Resources.dxb;
                        // formtestfree takes table entries 155 and 142, which only this branch
                        // reads. Like every formtestfree write, they run last, so an earlier
                        // exception leaves them unchanged.
                        formtestfree.label3.Text = EmbeddedStringTable.LookupString(155);
                        formtestfree.labelPump.Text = EmbeddedStringTable.LookupString(142);
                    }
                    else if (string.CompareOrdinal(codice, EmbeddedStringTable.LookupString(1805)) == 0)
                    {
                        // In the 1805 branch, labelF1 to labelF7 read djp, djy, dkh, dkq, dkz, dli
                        // and dlr, one letter after the 1801 entries for the same labels.
                        this.labelF1.Text = Resources.djp;
                        this.labelF2.Text = Resources.djy;
                        this.labelF3.Text = Resources.dkh;
                        this.labelF4.Text = Resources.dkq;
                        this.labelF5.Text = Resources.dkz;
                        this.labelF6.Text = Resources.dli;
                        this.labelF7.Text = Resources.dlr;
                        if (Form1.MACHINE == "RP")
                        {
                            this.labelF1.Text = "SCOLLEG.";
                            // labelF2's RP caption here is table entry 132.
                            this.labelF2.Text = EmbeddedStringTable.LookupString(132);
                            this.labelF4.Text = "";
                        }
                        this.Voce1Menu.Text = Resources.ebk;
                        this.Voce2Menu.Text = Resources.eda;
                        this.Voce3Menu.Text = Resources.efz;
                        this.Voce4Menu.Text = Resources.ehp;
                        this.VoceMenu1_1.Text = Resources.dys;
                        this.VoceMenu1_2.Text = Resources.dzg;
                        this.VoceMenu1_3.Text = Resources.dzn;
                        this.VoceMenu1_4.Text = Resources.dzu;
                        this.VoceMenu1_5.Text = Resources.eab;
                        this.VoceMenu1_6.Text = Resources.eai;
                        // The extra menu items take table entries 383 and 372. Entry 372 is also
                        // read by the 1801 branch for VoceMenu1_8, so changing it alters that item
                        // under both codes.
                        this.VoceMenu1_7.Text = EmbeddedStringTable.LookupString(383);
                        this.VoceMenu1_8.Text = EmbeddedStringTable.LookupString(372);
                        this.VoceMenu2_1.Text = Resources.ebr;
                        this.VoceMenu2_2.Text = Resources.eby;
                        this.VoceMenu2_3.Text = Resources.ecf;
                        this.VoceMenu3_3.Text = Resources.eec;
                        this.VoceMenu3_5.Text = Resources.eeq;
                        this.VoceMenu3_6.Text = Resources.eex;
                        this.VoceMenu3_7.Text = Resources.efe;
                        this.VoceMenu4_1.Text = Resources.egg;
                        this.VoceMenu4_2.Text = Resources.egn;
                        // formtestpompa reads dmi through dng, the 1805 member of each group, one
                        // letter after the 1801 entries.
                        formtestpompa.tabPageSelezionePompa.Text = Resources.dmi;
                        formtestpompa.tabPageTest.Text = Resources.doe;
                        formtestpompa.tabReports.Text = Resources.don;
                        formtestpompa.labeltipo.Text = Resources.dot;
                        formtestpompa.labelrelease.Text = Resources.doz;
                        formtestpompa.buttonSaveNotes.Text = Resources.dpl;
                        formtestpompa.labelnominal.Text = Resources.dpr;
                        formtestpompa.labelrange.Text = Resources.dpx;
                        formtestpompa.button_refresh.Text = Resources.dmo;
                        formtestpompa.button_customer.Text = Resources.dmu;
                        formtestpompa.button_clear.Text = Resources.dna;
                        formtestpompa.button1.Text = Resources.dng;
                        // The two Injector200 blocks here carry the same 1805 values, with label6
                        // and label9 from table entries 365 and 346. The later block's values
                        // stay.
                        if (!Injector200.IsDisposed)
                        {
                            Injector200.tabPage1.Text = Resources.dqd;
                            Injector200.tabPage2.Text = Resources.dsr;
                            Injector200.tabPage3.Text = Resources.dts;
                            Injector200.tabPage4.Text = Resources.dty;
                            Injector200.label3.Text = Resources.duk;
                            Injector200.label8.Text = Resources.duq;
                            Injector200.label10.Text = Resources.duw;
                            Injector200.label20.Text = Resources.dqp;
                            Injector200.label39.Text = Resources.dqv;
                            Injector200.label22.Text = Resources.drb;
                            Injector200.label18.Text = Resources.drh;
                            Injector200.label27.Text = Resources.drn;
                            Injector200.label21.Text = Resources.drt;
                            Injector200.button_refresh.Text = Resources.drz;
                            Injector200.button_customer.Text = Resources.dsf;
                            Injector200.button_clear.Text = Resources.dsl;
                            Injector200.label_cavo.Text = Resources.dsx;
                            Injector200.label6.Text = EmbeddedStringTable.LookupString(365);
                            Injector200.label9.Text = EmbeddedStringTable.LookupString(346);
                        }
                        if (!Injector200.IsDisposed)
                        {
                            Injector200.tabPage1.Text = Resources.dqd;
                            Injector200.tabPage2.Text = Resources.dsr;
                            Injector200.tabPage3.Text = Resources.dts;
                            Injector200.tabPage4.Text = Resources.dty;
                            Injector200.label3.Text = Resources.duk;
                            Injector200.label8.Text = Resources.duq;
                            Injector200.label10.Text = Resources.duw;
                            Injector200.label20.Text = Resources.dqp;
                            Injector200.label39.Text = Resources.dqv;
                            Injector200.label22.Text = Resources.drb;
                            Injector200.label18.Text = Resources.drh;
                            Injector200.label27.Text = Resources.drn;
                            Injector200.label21.Text = Resources.drt;
                            Injector200.button_refresh.Text = Resources.drz;
                            Injector200.button_customer.Text = Resources.dsf;
                            Injector200.button_clear.Text = Resources.dsl;
                            Injector200.label_cavo.Text = Resources.dsx;
                            Injector200.label6.Text = EmbeddedStringTable.LookupString(365);
                            Injector200.label9.Text = EmbeddedStringTable.LookupString(346);
                        }
                        // Injector100 reads the 1805 entries, including 365 and 346, under its own
                        // guard.
                        if (!Injector100.IsDisposed)
                        {
                            Injector100.tabPage1.Text = Resources.dqd;
                            Injector100.tabPage2.Text = Resources.dsr;
                            Injector100.tabPage3.Text = Resources.dts;
                            Injector100.tabPage4.Text = Resources.dty;
                            Injector100.label3.Text = Resources.duk;
                            Injector100.label8.Text = Resources.duq;
                            Injector100.label10.Text = Resources.duw;
                            Injector100.label20.Text = Resources.dqp;
                            Injector100.label39.Text = Resources.dqv;
                            Injector100.label22.Text = Resources.drb;
                            Injector100.label18.Text = Resources.drh;
                            Injector100.label27.Text = Resources.drn;
                            Injector100.label21.Text = Resources.drt;
                            Injector100.button_refresh.Text = Resources.drz;
                            Injector100.button_customer.Text = Resources.dsf;
                            Injector100.button_clear.Text = Resources.dsl;
                            Injector100.label_cavo.Text = Resources.dsx;
                            Injector100.label6.Text = EmbeddedStringTable.LookupString(365);
                            Injector100.label12.Text = EmbeddedStringTable.LookupString(346);
                        }
                        // All three forminj_tellevex blocks write the same 1805 captions, and the
                        // last one decides the final text.
                        if (!forminj_tellevex.IsDisposed)
                        {
                            forminj_tellevex.tabPage1.Text = Resources.dqd;
                            forminj_tellevex.tabPage3.Text = Resources.dts;
                            forminj_tellevex.tabPage4.Text = Resources.dty;
                            forminj_tellevex.label3.Text = Resources.duk;
                            forminj_tellevex.label8.Text = Resources.duq;
                            forminj_tellevex.label10.Text = Resources.duw;
                            forminj_tellevex.label20.Text = Resources.dqp;
                            forminj_tellevex.label39.Text = Resources.dqv;
                            forminj_tellevex.label22.Text = Resources.drb;
                            forminj_tellevex.label18.Text = Resources.drh;
                            forminj_tellevex.label27.Text = Resources.drn;
                            forminj_tellevex.label21.Text = Resources.drt;
                            forminj_tellevex.button_refresh.Text = Resources.drz;
                            forminj_tellevex.button_customer.Text = Resources.dsf;
                            forminj_tellevex.button_clear.Text = Resources.dsl;
                            forminj_tellevex.label_cavo.Text = Resources.dsx;
                            forminj_tellevex.label6.Text = EmbeddedStringTable.LookupString(365);
                            forminj_tellevex.label9.Text = EmbeddedStringTable.LookupString(346);
                        }
                        if (!forminj_tellevex.IsDisposed)
                        {
                            forminj_tellevex.tabPage1.Text = Resources.dqd;
                            forminj_tellevex.tabPage3.Text = Resources.dts;
                            forminj_tellevex.tabPage4.Text = Resources.dty;
                            forminj_tellevex.label3.Text = Resources.duk;
                            forminj_tellevex.label8.Text = Resources.duq;
                            forminj_tellevex.label10.Text = Resources.duw;
                            forminj_tellevex.label20.Text = Resources.dqp;
                            forminj_tellevex.label39.Text = Resources.dqv;
                            forminj_tellevex.label22.Text = Resources.drb;
                            forminj_tellevex.label18.Text = Resources.drh;
                            forminj_tellevex.label27.Text = Resources.drn;
                            forminj_tellevex.label21.Text = Resources.drt;
                            forminj_tellevex.button_refresh.Text = Resources.drz;
                            forminj_tellevex.button_customer.Text = Resources.dsf;
                            forminj_tellevex.button_clear.Text = Resources.dsl;
                            forminj_tellevex.label_cavo.Text = Resources.dsx;
                            forminj_tellevex.label6.Text = EmbeddedStringTable.LookupString(365);
                            forminj_tellevex.label9.Text = EmbeddedStringTable.LookupString(346);
                        }
                        if (!forminj_tellevex.IsDisposed)
                        {
                            forminj_tellevex.tabPage1.Text = Resources.dqd;
                            forminj_tellevex.tabPage3.Text = Resources.dts;
                            forminj_tellevex.tabPage4.Text = Resources.dty;
                            forminj_tellevex.label3.Text = Resources.duk;
                            forminj_tellevex.label8.Text = Resources.duq;
                            forminj_tellevex.label10.Text = Resources.duw;
                            forminj_tellevex.label20.Text = Resources.dqp;
                            forminj_tellevex.label39.Text = Resources.dqv;
                            forminj_tellevex.label22.Text = Resources.drb;
                            forminj_tellevex.label18.Text = Resources.drh;
                            forminj_tellevex.label27.Text = Resources.drn;
                            forminj_tellevex.label21.Text = Resources.drt;
                            forminj_tellevex.button_refresh.Text = Resources.drz;
                            forminj_tellevex.button_customer.Text = Resources.dsf;
                            forminj_tellevex.button_clear.Text = Resources.dsl;
                            forminj_tellevex.label_cavo.Text = Resources.dsx;
                            forminj_tellevex.label6.Text = EmbeddedStringTable.LookupString(365);
                            forminj_tellevex.label9.Text = EmbeddedStringTable.LookupString(346);
                        }
                        // formtestdrv reads dvi, dwa, dwg, dwm, dwy and dxe, the 1805 member of
                        // each group.
                        formtestdrv.tabPageContinuita.Text = Resources.dvi;
                        formtestdrv.tabPageReports.Text = Resources.dwa;
                        formtestdrv.label1.Text = Resources.dwg;
                        formtestdrv.label5.Text = Resources.dwm;
                        formtestdrv.button_customer.Text = Resources.dwy;
                        formtestdrv.button_clear.Text = Resources.dxe;
                        // Table entries 308 and 300 for formtestfree are shared with the 1801
                        // branch, so editing either entry changes both codes' captions.
                        formtestfree.label3.Text = EmbeddedStringTable.LookupString(308);
                        formtestfree.labelPump.Text = EmbeddedStringTable.LookupString(300);
                        // Only this branch writes the three fc labels and the three
                        // formdatiazienda labels, all from table entries. Switching from this code
                        // to any other leaves these six captions with the text set here. fc is
                        // used without a null check.
                        fc.labelDatiCliente.Text = EmbeddedStringTable.LookupString(298);
                        fc.labelNome.Text = EmbeddedStringTable.LookupString(272);
                        fc.labelIndirizzo.Text = EmbeddedStringTable.LookupString(271);
                        // formdatiazienda is reached through this, like the F-key labels, with no
                        // IsDisposed or null check, so it must be non-null whenever this code is
                        // selected.
                        this.formdatiazienda.labelname.Text = EmbeddedStringTable.LookupString(257);
                        this.formdatiazienda.labelindirizzo.Text = EmbeddedStringTable.LookupString(505);
                        this.formdatiazienda.labelcitta.Text = EmbeddedStringTable.LookupString(499);
                    }
                    else if (string.CompareOrdinal(codice, EmbeddedStringTable.LookupString(1801)) == 0)
                    {
                        this.labelF1.Text = Resources.djo;
                        this.labelF2.Text = Resources.djx;
                        this.labelF3.Text = Resources.dkg;
                        this.labelF4.Text = Resources.dkp;
                        this.labelF5.Text = Resources.dky;
                        this.labelF6.Text = Resources.dlh;
                        this.labelF7.Text = Resources.dlq;
                        if (Form1.MACHINE == "RP")
                        {
                            this.labelF1.Text = "SCOLLEG.";
                            // labelF2's RP caption here is table entry 490.
                            this.labelF2.Text = EmbeddedStringTable.LookupString(490);
                            this.labelF4.Text = "";
                        }
                        this.Voce1Menu.Text = Resources.ebj;
                        this.Voce2Menu.Text = Resources.ecz;
                        this.Voce3Menu.Text = Resources.efy;
                        this.Voce4Menu.Text = Resources.eho;
                        this.VoceMenu1_1.Text = Resources.dyr;
                        this.VoceMenu1_2.Text = Resources.dzf;
                        this.VoceMenu1_3.Text = Resources.dzm;
                        this.VoceMenu1_4.Text = Resources.dzt;
                        this.VoceMenu1_5.Text = Resources.eaa;
                        this.VoceMenu1_6.Text = Resources.eah;
                        this.VoceMenu1_7.Text = "SFIATO";
                        this.VoceMenu1_8.Text = EmbeddedStringTable.LookupString(372);
                        this.VoceMenu2_1.Text = Resources.ebq;
                        this.VoceMenu2_2.Text = Resources.ebx;
                        this.VoceMenu2_3.Text = Resources.ece;
                        this.VoceMenu3_3.Text = Resources.eeb;
                        this.VoceMenu3_5.Text = Resources.eep;
                        this.VoceMenu3_6.Text = Resources.eew;
                        this.VoceMenu3_7.Text = Resources.efd;
                        this.VoceMenu4_1.Text = Resources.egf;
                        this.VoceMenu4_2.Text = Resources.egm;
                        formtestpompa.tabPageSelezionePompa.Text = Resources.dmh;
                        formtestpompa.tabPageTest.Text = Resources.dod;
                        formtestpompa.tabReports.Text = Resources.dom;
                        formtestpompa.labeltipo.Text = Resources.dos;
                        formtestpompa.labelrelease.Text = Resources.doy;
                        formtestpompa.buttonSaveNotes.Text = Resources.dpk;
                        formtestpompa.labelnominal.Text = Resources.dpq;
                        formtestpompa.labelrange.Text = Resources.dpw;
                        formtestpompa.button_refresh.Text = Resources.dmn;
                        formtestpompa.button_customer.Text = Resources.dmt;
                        formtestpompa.button_clear.Text = Resources.dmz;
                        formtestpompa.button1.Text = Resources.dnf;
                        // Both Injector200 blocks in this branch assign identical 1801 values,
                        // with label6 and label9 from table entries 486 and 466. The second
                        // block's values remain.
                        if (!Injector200.IsDisposed)
                        {
                            Injector200.tabPage1.Text = Resources.dqc;
                            Injector200.tabPage2.Text = Resources.dsq;
                            Injector200.tabPage3.Text = Resources.dtr;
                            Injector200.tabPage4.Text = Resources.dtx;
                            Injector200.label3.Text = Resources.duj;
                            Injector200.label8.Text = Resources.dup;
                            Injector200.label10.Text = Resources.duv;
                            Injector200.label20.Text = Resources.dqo;
                            Injector200.label39.Text = Resources.dqu;
                            Injector200.label22.Text = Resources.dra;
                            Injector200.label18.Text = Resources.drg;
                            Injector200.label27.Text = Resources.drm;
                            Injector200.label21.Text = Resources.drs;
                            Injector200.button_refresh.Text = Resources.dry;
                            Injector200.button_customer.Text = Resources.dse;
                            Injector200.button_clear.Text = Resources.dsk;
                            Injector200.label_cavo.Text = Resources.dsw;
                            Injector200.label6.Text = EmbeddedStringTable.LookupString(486);
                            Injector200.label9.Text = EmbeddedStringTable.LookupString(466);
                        }
                        if (!Injector200.IsDisposed)
                        {
                            Injector200.tabPage1.Text = Resources.dqc;
                            Injector200.tabPage2.Text = Resources.dsq;
                            Injector200.tabPage3.Text = Resources.dtr;
                            Injector200.tabPage4.Text = Resources.dtx;
                            Injector200.label3.Text = Resources.duj;
                            Injector200.label8.Text = Resources.dup;
                            Injector200.label10.Text = Resources.duv;
                            Injector200.label20.Text = Resources.dqo;
                            Injector200.label39.Text = Resources.dqu;
                            Injector200.label22.Text = Resources.dra;
                            Injector200.label18.Text = Resources.drg;
                            Injector200.label27.Text = Resources.drm;
                            Injector200.label21.Text = Resources.drs;
                            Injector200.button_refresh.Text = Resources.dry;
                            Injector200.button_customer.Text = Resources.dse;
                            Injector200.button_clear.Text = Resources.dsk;
                            Injector200.label_cavo.Text = Resources.dsw;
                            Injector200.label6.Text = EmbeddedStringTable.LookupString(486);
                            Injector200.label9.Text = EmbeddedStringTable.LookupString(466);
                        }
                        // Injector100 reads the same 1801 entries under its own IsDisposed check.
                        if (!Injector100.IsDisposed)
                        {
                            Injector100.tabPage1.Text = Resources.dqc;
                            Injector100.tabPage2.Text = Resources.dsq;
                            Injector100.tabPage3.Text = Resources.dtr;
                            Injector100.tabPage4.Text = Resources.dtx;
                            Injector100.label3.Text = Resources.duj;
                            Injector100.label8.Text = Resources.dup;
                            Injector100.label10.Text = Resources.duv;
                            Injector100.label20.Text = Resources.dqo;
                            Injector100.label39.Text = Resources.dqu;
                            Injector100.label22.Text = Resources.dra;
                            Injector100.label18.Text = Resources.drg;
                            Injector100.label27.Text = Resources.drm;
                            Injector100.label21.Text = Resources.drs;
                            Injector100.button_refresh.Text = Resources.dry;
                            Injector100.button_customer.Text = Resources.dse;
                            Injector100.button_clear.Text = Resources.dsk;
                            Injector100.label_cavo.Text = Resources.dsw;
                            Injector100.label6.Text = EmbeddedStringTable.LookupString(486);
                            Injector100.label12.Text = EmbeddedStringTable.LookupString(466);
                        }
                        // The three forminj_tellevex blocks carry the same 1801 values, so only
                        // the last write matters for the final captions.
                        if (!forminj_tellevex.IsDisposed)
                        {
                            forminj_tellevex.tabPage1.Text = Resources.dqc;
                            forminj_tellevex.tabPage3.Text = Resources.dtr;
                            forminj_tellevex.tabPage4.Text = Resources.dtx;
                            forminj_tellevex.label3.Text = Resources.duj;
                            forminj_tellevex.label8.Text = Resources.dup;
                            forminj_tellevex.label10.Text = Resources.duv;
                            forminj_tellevex.label20.Text = Resources.dqo;
                            forminj_tellevex.label39.Text = Resources.dqu;
                            forminj_tellevex.label22.Text = Resources.dra;
                            forminj_tellevex.label18.Text = Resources.drg;
                            forminj_tellevex.label27.Text = Resources.drm;
                            forminj_tellevex.label21.Text = Resources.drs;
                            forminj_tellevex.button_refresh.Text = Resources.dry;
                            forminj_tellevex.button_customer.Text = Resources.dse;
                            forminj_tellevex.button_clear.Text = Resources.dsk;
                            forminj_tellevex.label_cavo.Text = Resources.dsw;
                            forminj_tellevex.label6.Text = EmbeddedStringTable.LookupString(486);
                            forminj_tellevex.label9.Text = EmbeddedStringTable.LookupString(466);
                        }
                        if (!forminj_tellevex.IsDisposed)
                        {
                            forminj_tellevex.tabPage1.Text = Resources.dqc;
                            forminj_tellevex.tabPage3.Text = Resources.dtr;
                            forminj_tellevex.tabPage4.Text = Resources.dtx;
                            forminj_tellevex.label3.Text = Resources.duj;
                            forminj_tellevex.label8.Text = Resources.dup;
                            forminj_tellevex.label10.Text = Resources.duv;
                            forminj_tellevex.label20.Text = Resources.dqo;
                            forminj_tellevex.label39.Text = Resources.dqu;
                            forminj_tellevex.label22.Text = Resources.dra;
                            forminj_tellevex.label18.Text = Resources.drg;
                            forminj_tellevex.label27.Text = Resources.drm;
                            forminj_tellevex.label21.Text = Resources.drs;
                            forminj_tellevex.button_refresh.Text = Resources.dry;
                            forminj_tellevex.button_customer.Text = Resources.dse;
                            forminj_tellevex.button_clear.Text = Resources.dsk;
                            forminj_tellevex.label_cavo.Text = Resources.dsw;
                            forminj_tellevex.label6.Text = EmbeddedStringTable.LookupString(486);
                            forminj_tellevex.label9.Text = EmbeddedStringTable.LookupString(466);
                        }
                        if (!forminj_tellevex.IsDisposed)
                        {
                            forminj_tellevex.tabPage1.Text = Resources.dqc;
                            forminj_tellevex.tabPage3.Text = Resources.dtr;
                            forminj_tellevex.tabPage4.Text = Resources.dtx;
                            forminj_tellevex.label3.Text = Resources.duj;
                            forminj_tellevex.label8.Text = Resources.dup;
                            forminj_tellevex.label10.Text = Resources.duv;
                            forminj_tellevex.label20.Text = Resources.dqo;
                            forminj_tellevex.label39.Text = Resources.dqu;
                            forminj_tellevex.label22.Text = Resources.dra;
                            forminj_tellevex.label18.Text = Resources.drg;
                            forminj_tellevex.label27.Text = Resources.drm;
                            forminj_tellevex.label21.Text = Resources.drs;
                            forminj_tellevex.button_refresh.Text = Resources.dry;
                            forminj_tellevex.button_customer.Text = Resources.dse;
                            forminj_tellevex.button_clear.Text = Resources.dsk;
                            forminj_tellevex.label_cavo.Text = Resources.dsw;
                            forminj_tellevex.label6.Text = EmbeddedStringTable.LookupString(486);
                            forminj_tellevex.label9.Text = EmbeddedStringTable.LookupString(466);
                        }
                        // formtestdrv reads dvh, dvz, dwf, dwl, dwx and dxd, the 1801 member of
                        // each group.
                        formtestdrv.tabPageContinuita.Text = Resources.dvh;
                        formtestdrv.tabPageReports.Text = Resources.dvz;
                        formtestdrv.label1.Text = Resources.dwf;
                        formtestdrv.label5.Text = Resources.dwl;
                        formtestdrv.button_customer.Text = Resources.dwx;
                        formtestdrv.button_clear.Text = Resources.dxd;
                        // formtestfree reads the same table entries as in the 1805 branch, so the
                        // two codes always show the same text here.
                        formtestfree.label3.Text = EmbeddedStringTable.LookupString(308);
                        formtestfree.labelPump.Text = EmbeddedStringTable.LookupString(300);
                    }
                    else if (string.CompareOrdinal(codice, EmbeddedStringTable.LookupString(1797)) == 0)
                    {
                        // From this branch on, every caption that is not a literal comes from
                        // EmbeddedStringTable, the F keys included. No Resources entry is read in
                        // the 1797 or 1793 branch, so their texts are changed in the table.
                        this.labelF1.Text = EmbeddedStringTable.LookupString(434);
                        this.labelF2.Text = EmbeddedStringTable.LookupString(397);
                        this.labelF3.Text = EmbeddedStringTable.LookupString(613);
                        this.labelF4.Text = EmbeddedStringTable.LookupString(571);
                        this.labelF5.Text = EmbeddedStringTable.LookupString(533);
                        this.labelF6.Text = EmbeddedStringTable.LookupString(761);
                        this.labelF7.Text = EmbeddedStringTable.LookupString(736);
                        if (Form1.MACHINE == "RP")
                        {
                            // Under RP, this is the only branch where labelF1 gets a table entry,
                            // 713, instead of the SCOLLEG. literal. labelF2 takes entry 689.
                            this.labelF1.Text = EmbeddedStringTable.LookupString(713);
                            this.labelF2.Text = EmbeddedStringTable.LookupString(689);
                            this.labelF4.Text = "";
                        }
                        // The four top-level menu captions read four distinct table entries here,
                        // and each item below has its own entry too. In the 1793 branch, by
                        // contrast, some menu pairs share an entry.
                        this.Voce1Menu.Text = EmbeddedStringTable.LookupString(682);
                        this.Voce2Menu.Text = EmbeddedStringTable.LookupString(675);
                        this.Voce3Menu.Text = EmbeddedStringTable.LookupString(644);
                        this.Voce4Menu.Text = EmbeddedStringTable.LookupString(895);
                        this.VoceMenu1_1.Text = EmbeddedStringTable.LookupString(874);
                        this.VoceMenu1_2.Text = EmbeddedStringTable.LookupString(849);
                        this.VoceMenu1_3.Text = EmbeddedStringTable.LookupString(830);
                        this.VoceMenu1_4.Text = EmbeddedStringTable.LookupString(805);
                        this.VoceMenu1_5.Text = EmbeddedStringTable.LookupString(790);
                        this.VoceMenu1_6.Text = EmbeddedStringTable.LookupString(769);
                        this.VoceMenu1_7.Text = EmbeddedStringTable.LookupString(996);
                        this.VoceMenu1_8.Text = EmbeddedStringTable.LookupString(987);
                        this.VoceMenu2_1.Text = EmbeddedStringTable.LookupString(960);
                        this.VoceMenu2_2.Text = EmbeddedStringTable.LookupString(937);
                        this.VoceMenu2_3.Text = EmbeddedStringTable.LookupString(908);
                        this.VoceMenu3_3.Text = EmbeddedStringTable.LookupString(900);
                        this.VoceMenu3_5.Text = EmbeddedStringTable.LookupString(7268);
                        this.VoceMenu3_6.Text = EmbeddedStringTable.LookupString(7248);
                        this.VoceMenu3_7.Text = EmbeddedStringTable.LookupString(7235);
                        this.VoceMenu4_1.Text = EmbeddedStringTable.LookupString(7207);
                        this.VoceMenu4_2.Text = EmbeddedStringTable.LookupString(7184);
                        formtestpompa.tabPageSelezionePompa.Text = EmbeddedStringTable.LookupString(7171);
                        // tabReports reads entry 7390, the same entry the injector forms below use
                        // for tabPage4. In this branch those four captions always show the same
                        // text.
                        formtestpompa.tabPageTest.Text = EmbeddedStringTable.LookupString(7403);
                        formtestpompa.tabReports.Text = EmbeddedStringTable.LookupString(7390);
                        formtestpompa.labeltipo.Text = EmbeddedStringTable.LookupString(7379);
                        formtestpompa.labelrelease.Text = EmbeddedStringTable.LookupString(7359);
                        formtestpompa.buttonSaveNotes.Text = EmbeddedStringTable.LookupString(7332);
                        formtestpompa.labelnominal.Text = EmbeddedStringTable.LookupString(7548);
                        formtestpompa.labelrange.Text = EmbeddedStringTable.LookupString(7503);
                        // The refresh, customer and clear buttons read entries 7480, 7465 and
                        // 7454. The injector forms reuse all three, and formtestdrv reuses the
                        // customer and clear entries, so one table edit changes every copy.
                        formtestpompa.button_refresh.Text = EmbeddedStringTable.LookupString(7480);
                        formtestpompa.button_customer.Text = EmbeddedStringTable.LookupString(7465);
                        formtestpompa.button_clear.Text = EmbeddedStringTable.LookupString(7454);
                        formtestpompa.button1.Text = EmbeddedStringTable.LookupString(7439);
                        if (!Injector200.IsDisposed)
                        {
                            // Both Injector200 blocks read the same table entries here, with AIR
                            // and EL.POW. still literals. The second block's values are the ones
                            // left.
                            Injector200.tabPage1.Text = EmbeddedStringTable.LookupString(7672);
                            Injector200.tabPage2.Text = EmbeddedStringTable.LookupString(7663);
                            Injector200.tabPage3.Text = EmbeddedStringTable.LookupString(7624);
                            Injector200.tabPage4.Text = EmbeddedStringTable.LookupString(7390);
                            Injector200.label3.Text = EmbeddedStringTable.LookupString(7602);
                            Injector200.label8.Text = EmbeddedStringTable.LookupString(7564);
                            Injector200.label10.Text = EmbeddedStringTable.LookupString(7558);
                            // On Injector200, label20 reads entry 7791.
                            Injector200.label20.Text = EmbeddedStringTable.LookupString(7791);
                            Injector200.label39.Text = EmbeddedStringTable.LookupString(7771);
                            Injector200.label22.Text = EmbeddedStringTable.LookupString(7749);
                            // label18 and label21 both read entry 7709 in this branch, so on
                            // Injector200 they always show the same text.
                            Injector200.label18.Text = EmbeddedStringTable.LookupString(7709);
                            Injector200.label27.Text = EmbeddedStringTable.LookupString(7694);
                            Injector200.label21.Text = EmbeddedStringTable.LookupString(7709);
                            Injector200.button_refresh.Text = EmbeddedStringTable.LookupString(7480);
                            Injector200.button_customer.Text = EmbeddedStringTable.LookupString(7465);
                            Injector200.button_clear.Text = EmbeddedStringTable.LookupString(7454);
                            Injector200.label_cavo.Text = EmbeddedStringTable.LookupString(7910);
                            Injector200.label6.Text = "AIR";
                            Injector200.label9.Text = "EL.POW.";
                        }
                        if (!Injector200.IsDisposed)
                        {
                            Injector200.tabPage1.Text = EmbeddedStringTable.LookupString(7672);
                            Injector200.tabPage2.Text = EmbeddedStringTable.LookupString(7663);
                            Injector200.tabPage3.Text = EmbeddedStringTable.LookupString(7624);
                            Injector200.tabPage4.Text = EmbeddedStringTable.LookupString(7390);
                            Injector200.label3.Text = EmbeddedStringTable.LookupString(7602);
                            Injector200.label8.Text = EmbeddedStringTable.LookupString(7564);
                            Injector200.label10.Text = EmbeddedStringTable.LookupString(7558);
                            Injector200.label20.Text = EmbeddedStringTable.LookupString(7791);
                            Injector200.label39.Text = EmbeddedStringTable.LookupString(7771);
                            Injector200.label22.Text = EmbeddedStringTable.LookupString(7749);
                            Injector200.label18.Text = EmbeddedStringTable.LookupString(7709);
                            Injector200.label27.Text = EmbeddedStringTable.LookupString(7694);
                            Injector200.label21.Text = EmbeddedStringTable.LookupString(7709);
                            Injector200.button_refresh.Text = EmbeddedStringTable.LookupString(7480);
                            Injector200.button_customer.Text = EmbeddedStringTable.LookupString(7465);
                            Injector200.button_clear.Text = EmbeddedStringTable.LookupString(7454);
                            Injector200.label_cavo.Text = EmbeddedStringTable.LookupString(7910);
                            Injector200.label6.Text = "AIR";
                            Injector200.label9.Text = "EL.POW.";
                        }
                        if (!Injector100.IsDisposed)
                        {
                            Injector100.tabPage1.Text = EmbeddedStringTable.LookupString(7672);
                            Injector100.tabPage2.Text = EmbeddedStringTable.LookupString(7663);
                            Injector100.tabPage3.Text = EmbeddedStringTable.LookupString(7624);
                            Injector100.tabPage4.Text = EmbeddedStringTable.LookupString(7390);
                            Injector100.label3.Text = EmbeddedStringTable.LookupString(7602);
                            Injector100.label8.Text = EmbeddedStringTable.LookupString(7564);
                            Injector100.label10.Text = EmbeddedStringTable.LookupString(7558);
                            // On Injector100, label20 reads 7672, the entry its tabPage1 reads,
                            // while Injector200's label20 reads 7791.
                            Injector100.label20.Text = EmbeddedStringTable.LookupString(7672);
                            Injector100.label39.Text = EmbeddedStringTable.LookupString(7771);
                            Injector100.label22.Text = EmbeddedStringTable.LookupString(7749);
                            Injector100.label18.Text = EmbeddedStringTable.LookupString(7709);
                            Injector100.label27.Text = EmbeddedStringTable.LookupString(7694);
                            Injector100.label21.Text = EmbeddedStringTable.LookupString(7709);
                            Injector100.button_refresh.Text = EmbeddedStringTable.LookupString(7480);
                            Injector100.button_customer.Text = EmbeddedStringTable.LookupString(7465);
                            Injector100.button_clear.Text = EmbeddedStringTable.LookupString(7454);
                            Injector100.label_cavo.Text = EmbeddedStringTable.LookupString(7910);
                            Injector100.label6.Text = "AIR";
                            Injector100.label12.Text = "EL.POW.";
                        }
                        // The three forminj_tellevex blocks write identical 1797 values. The last
                        // block decides the final captions, and label18 and label21 again share
                        // entry 7709.
                        if (!forminj_tellevex.IsDisposed)
                        {
                            forminj_tellevex.tabPage1.Text = EmbeddedStringTable.LookupString(7672);
                            forminj_tellevex.tabPage3.Text = EmbeddedStringTable.LookupString(7624);
                            forminj_tellevex.tabPage4.Text = EmbeddedStringTable.LookupString(7390);
                            forminj_tellevex.label3.Text = EmbeddedStringTable.LookupString(7602);
                            forminj_tellevex.label8.Text = EmbeddedStringTable.LookupString(7564);
                            forminj_tellevex.label10.Text = EmbeddedStringTable.LookupString(7558);
                            // on forminj_tellevex, label20 also reads entry 7672, the tabPage1
                            // entry, as on Injector100.
                            forminj_tellevex.label20.Text = EmbeddedStringTable.LookupString(7672);
                            forminj_tellevex.label39.Text = EmbeddedStringTable.LookupString(7771);
                            forminj_tellevex.label22.Text = EmbeddedStringTable.LookupString(7749);
                            forminj_tellevex.label18.Text = EmbeddedStringTable.LookupString(7709);
                            forminj_tellevex.label27.Text = EmbeddedStringTable.LookupString(7694);
                            forminj_tellevex.label21.Text = EmbeddedStringTable.LookupString(7709);
                            forminj_tellevex.button_refresh.Text = EmbeddedStringTable.LookupString(7480);
                            forminj_tellevex.button_customer.Text = EmbeddedStringTable.LookupString(7465);
                            forminj_tellevex.button_clear.Text = EmbeddedStringTable.LookupString(7454);
                            forminj_tellevex.label_cavo.Text = EmbeddedStringTable.LookupString(7910);
                            forminj_tellevex.label6.Text = "AIR";
                            forminj_tellevex.label9.Text = "EL.POW.";
                        }
                        if (!forminj_tellevex.IsDisposed)
                        {
                            forminj_tellevex.tabPage1.Text = EmbeddedStringTable.LookupString(7672);
                            forminj_tellevex.tabPage3.Text = EmbeddedStringTable.LookupString(7624);
                            forminj_tellevex.tabPage4.Text = EmbeddedStringTable.LookupString(7390);
                            forminj_tellevex.label3.Text = EmbeddedStringTable.LookupString(7602);
                            forminj_tellevex.label8.Text = EmbeddedStringTable.LookupString(7564);
                            forminj_tellevex.label10.Text = EmbeddedStringTable.LookupString(7558);
                            forminj_tellevex.label20.Text = EmbeddedStringTable.LookupString(7672);
                            forminj_tellevex.label39.Text = EmbeddedStringTable.LookupString(7771);
                            forminj_tellevex.label22.Text = EmbeddedStringTable.LookupString(7749);
                            forminj_tellevex.label18.Text = EmbeddedStringTable.LookupString(7709);
                            forminj_tellevex.label27.Text = EmbeddedStringTable.LookupString(7694);
                            forminj_tellevex.label21.Text = EmbeddedStringTable.LookupString(7709);
                            forminj_tellevex.button_refresh.Text = EmbeddedStringTable.LookupString(7480);
                            forminj_tellevex.button_customer.Text = EmbeddedStringTable.LookupString(7465);
                            forminj_tellevex.button_clear.Text = EmbeddedStringTable.LookupString(7454);
                            forminj_tellevex.label_cavo.Text = EmbeddedStringTable.LookupString(7910);
                            forminj_tellevex.label6.Text = "AIR";
                            forminj_tellevex.label9.Text = "EL.POW.";
                        }
                        if (!forminj_tellevex.IsDisposed)
                        {
                            forminj_tellevex.tabPage1.Text = EmbeddedStringTable.LookupString(7672);
                            forminj_tellevex.tabPage3.Text = EmbeddedStringTable.LookupString(7624);
                            forminj_tellevex.tabPage4.Text = EmbeddedStringTable.LookupString(7390);
                            forminj_tellevex.label3.Text = EmbeddedStringTable.LookupString(7602);
                            forminj_tellevex.label8.Text = EmbeddedStringTable.LookupString(7564);
                            forminj_tellevex.label10.Text = EmbeddedStringTable.LookupString(7558);
                            forminj_tellevex.label20.Text = EmbeddedStringTable.LookupString(7672);
                            forminj_tellevex.label39.Text = EmbeddedStringTable.LookupString(7771);
                            forminj_tellevex.label22.Text = EmbeddedStringTable.LookupString(7749);
                            forminj_tellevex.label18.Text = EmbeddedStringTable.LookupString(7709);
                            forminj_tellevex.label27.Text = EmbeddedStringTable.LookupString(7694);
                            forminj_tellevex.label21.Text = EmbeddedStringTable.LookupString(7709);
                            forminj_tellevex.button_refresh.Text = EmbeddedStringTable.LookupString(7480);
                            forminj_tellevex.button_customer.Text = EmbeddedStringTable.LookupString(7465);
                            forminj_tellevex.button_clear.Text = EmbeddedStringTable.LookupString(7454);
                            forminj_tellevex.label_cavo.Text = EmbeddedStringTable.LookupString(7910);
                            forminj_tellevex.label6.Text = "AIR";
                            forminj_tellevex.label9.Text = "EL.POW.";
                        }
                        // formtestdrv reads its tab pages and labels from entries 7899, 7852, 7841
                        // and 7830. Its buttons reuse 7465 and 7454, the entries of
                        // formtestpompa's customer and clear buttons.
                        formtestdrv.tabPageContinuita.Text = EmbeddedStringTable.LookupString(7899);
                        formtestdrv.tabPageReports.Text = EmbeddedStringTable.LookupString(7852);
                        formtestdrv.label1.Text = EmbeddedStringTable.LookupString(7841);
                        formtestdrv.label5.Text = EmbeddedStringTable.LookupString(7830);
                        formtestdrv.button_customer.Text = EmbeddedStringTable.LookupString(7465);
                        formtestdrv.button_clear.Text = EmbeddedStringTable.LookupString(7454);
                        // formtestfree reads entries 7809 and 8058, which no other branch uses for
                        // it.
                        formtestfree.label3.Text = EmbeddedStringTable.LookupString(7809);
                        formtestfree.labelPump.Text = EmbeddedStringTable.LookupString(8058);
                    }
                    else if (string.CompareOrdinal(codice, EmbeddedStringTable.LookupString(1793)) == 0)
                    {
                        // The 1793 branch reads table entries for the F keys and most menu items.
                        // The RP captions, VoceMenu1_7, VoceMenu1_8, the injector literals and
                        // formtestfree repeat the F branch's literals exactly.
                        this.labelF1.Text = EmbeddedStringTable.LookupString(8045);
                        this.labelF2.Text = EmbeddedStringTable.LookupString(8017);
                        this.labelF3.Text = EmbeddedStringTable.LookupString(8001);
                        this.labelF4.Text = EmbeddedStringTable.LookupString(7991);
                        this.labelF5.Text = EmbeddedStringTable.LookupString(7977);
                        this.labelF6.Text = EmbeddedStringTable.LookupString(7963);
                        this.labelF7.Text = EmbeddedStringTable.LookupString(7944);
                        if (Form1.MACHINE == "RP")
                        {
                            // QUITTIES is the same labelF2 literal as in the F branch, so editing
                            // one does not change the other.
                            this.labelF1.Text = "SCOLLEG.";
                            this.labelF2.Text = "QUITTIES";
                            this.labelF4.Text = "";
                        }
                        // Voce2Menu and VoceMenu2_1 both read entry 8180, and Voce4Menu and
                        // VoceMenu4_2 both read 8162, so each pair shows the same text in this
                        // branch.
                        this.Voce1Menu.Text = EmbeddedStringTable.LookupString(8190);
                        this.Voce2Menu.Text = EmbeddedStringTable.LookupString(8180);
                        this.Voce3Menu.Text = EmbeddedStringTable.LookupString(8170);
                        this.Voce4Menu.Text = EmbeddedStringTable.LookupString(8162);
                        this.VoceMenu1_1.Text = EmbeddedStringTable.LookupString(8145);
                        this.VoceMenu1_2.Text = EmbeddedStringTable.LookupString(8143);
                        this.VoceMenu1_3.Text = EmbeddedStringTable.LookupString(8133);
                        this.VoceMenu1_4.Text = EmbeddedStringTable.LookupString(8125);
                        this.VoceMenu1_5.Text = EmbeddedStringTable.LookupString(8116);
                        this.VoceMenu1_6.Text = EmbeddedStringTable.LookupString(8108);
                        this.VoceMenu1_7.Text = "BREATION";
                        this.VoceMenu1_8.Text = "CAPACITE";
                        this.VoceMenu2_1.Text = EmbeddedStringTable.LookupString(8180);
                        this.VoceMenu2_2.Text = EmbeddedStringTable.LookupString(8102);
                        // VoceMenu2_3 reads entry 908, the entry the 1797 branch also uses for
                        // this item, so changing it alters the caption under both codes.
                        this.VoceMenu2_3.Text = EmbeddedStringTable.LookupString(908);
                        this.VoceMenu3_3.Text = EmbeddedStringTable.LookupString(8089);
                        this.VoceMenu3_5.Text = EmbeddedStringTable.LookupString(8068);
                        this.VoceMenu3_6.Text = EmbeddedStringTable.LookupString(6254);
                        this.VoceMenu3_7.Text = EmbeddedStringTable.LookupString(6237);
                        this.VoceMenu4_1.Text = EmbeddedStringTable.LookupString(6215);
                        this.VoceMenu4_2.Text = EmbeddedStringTable.LookupString(8162);
                        // tabReports reads entry 6174, the same entry used below for tabPage4 of
                        // all three injector forms.
                        formtestpompa.tabPageSelezionePompa.Text = EmbeddedStringTable.LookupString(6204);
                        formtestpompa.tabPageTest.Text = EmbeddedStringTable.LookupString(6182);
                        formtestpompa.tabReports.Text = EmbeddedStringTable.LookupString(6174);
                        formtestpompa.labeltipo.Text = EmbeddedStringTable.LookupString(6158);
                        formtestpompa.labelrelease.Text = EmbeddedStringTable.LookupString(6399);
                        formtestpompa.buttonSaveNotes.Text = EmbeddedStringTable.LookupString(6372);
                        formtestpompa.labelnominal.Text = EmbeddedStringTable.LookupString(6359);
                        formtestpompa.labelrange.Text = EmbeddedStringTable.LookupString(6330);
                        formtestpompa.button_refresh.Text = EmbeddedStringTable.LookupString(6309);
                        formtestpompa.button_customer.Text = EmbeddedStringTable.LookupString(6302);
                        formtestpompa.button_clear.Text = EmbeddedStringTable.LookupString(6295);
                        formtestpompa.button1.Text = EmbeddedStringTable.LookupString(6287);
                        // Both Injector200 blocks here assign identical 1793 values, and the
                        // second block's values stay on the form.
                        if (!Injector200.IsDisposed)
                        {
                            Injector200.tabPage1.Text = EmbeddedStringTable.LookupString(6276);
                            Injector200.tabPage2.Text = EmbeddedStringTable.LookupString(6525);
                            Injector200.tabPage3.Text = EmbeddedStringTable.LookupString(6514);
                            Injector200.tabPage4.Text = EmbeddedStringTable.LookupString(6174);
                            Injector200.label3.Text = EmbeddedStringTable.LookupString(6499);
                            Injector200.label8.Text = EmbeddedStringTable.LookupString(6478);
                            Injector200.label10.Text = EmbeddedStringTable.LookupString(6464);
                            Injector200.label20.Text = EmbeddedStringTable.LookupString(6449);
                            Injector200.label39.Text = EmbeddedStringTable.LookupString(6436);
                            Injector200.label22.Text = EmbeddedStringTable.LookupString(6429);
                            // label18 and label21 share entry 6415 in this branch, as they share
                            // 7709 in the 1797 branch.
                            Injector200.label18.Text = EmbeddedStringTable.LookupString(6415);
                            Injector200.label27.Text = EmbeddedStringTable.LookupString(6649);
                            Injector200.label21.Text = EmbeddedStringTable.LookupString(6415);
                            Injector200.button_refresh.Text = EmbeddedStringTable.LookupString(6309);
                            Injector200.button_customer.Text = EmbeddedStringTable.LookupString(6302);
                            Injector200.button_clear.Text = EmbeddedStringTable.LookupString(6295);
                            Injector200.label_cavo.Text = EmbeddedStringTable.LookupString(6628);
                            Injector200.label6.Text = "AIR";
                            Injector200.label9.Text = "EL.POW.";
                        }
                        if (!Injector200.IsDisposed)
                        {
                            Injector200.tabPage1.Text = EmbeddedStringTable.LookupString(6276);
                            Injector200.tabPage2.Text = EmbeddedStringTable.LookupString(6525);
                            Injector200.tabPage3.Text = EmbeddedStringTable.LookupString(6514);
                            Injector200.tabPage4.Text = EmbeddedStringTable.LookupString(6174);
                            Injector200.label3.Text = EmbeddedStringTable.LookupString(6499);
                            Injector200.label8.Text = EmbeddedStringTable.LookupString(6478);
                            Injector200.label10.Text = EmbeddedStringTable.LookupString(6464);
                            Injector200.label20.Text = EmbeddedStringTable.LookupString(6449);
                            Injector200.label39.Text = EmbeddedStringTable.LookupString(6436);
                            Injector200.label22.Text = EmbeddedStringTable.LookupString(6429);
                            Injector200.label18.Text = EmbeddedStringTable.LookupString(6415);
                            Injector200.label27.Text = EmbeddedStringTable.LookupString(6649);
                            Injector200.label21.Text = EmbeddedStringTable.LookupString(6415);
                            Injector200.button_refresh.Text = EmbeddedStringTable.LookupString(6309);
                            Injector200.button_customer.Text = EmbeddedStringTable.LookupString(6302);
                            Injector200.button_clear.Text = EmbeddedStringTable.LookupString(6295);
                            Injector200.label_cavo.Text = EmbeddedStringTable.LookupString(6628);
                            Injector200.label6.Text = "AIR";
                            Injector200.label9.Text = "EL.POW.";
                        }
                        // Injector100's label20 reads 6449 here, the same entry as Injector200's
                        // label20, unlike the 1797 branch where the two differ.
                        if (!Injector100.IsDisposed)
                        {
                            Injector100.tabPage1.Text = EmbeddedStringTable.LookupString(6276);
                            Injector100.tabPage2.Text = EmbeddedStringTable.LookupString(6525);
                            Injector100.tabPage3.Text = EmbeddedStringTable.LookupString(6514);
                            Injector100.tabPage4.Text = EmbeddedStringTable.LookupString(6174);
                            Injector100.label3.Text = EmbeddedStringTable.LookupString(6499);
                            Injector100.label8.Text = EmbeddedStringTable.LookupString(6478);
                            Injector100.label10.Text = EmbeddedStringTable.LookupString(6464);
                            Injector100.label20.Text = EmbeddedStringTable.LookupString(6449);
                            Injector100.label39.Text = EmbeddedStringTable.LookupString(6436);
                            Injector100.label22.Text = EmbeddedStringTable.LookupString(6429);
                            Injector100.label18.Text = EmbeddedStringTable.LookupString(6415);
                            Injector100.label27.Text = EmbeddedStringTable.LookupString(6649);
                            Injector100.label21.Text = EmbeddedStringTable.LookupString(6415);
                            Injector100.button_refresh.Text = EmbeddedStringTable.LookupString(6309);
                            Injector100.button_customer.Text = EmbeddedStringTable.LookupString(6302);
                            Injector100.button_clear.Text = EmbeddedStringTable.LookupString(6295);
                            Injector100.label_cavo.Text = EmbeddedStringTable.LookupString(6628);
                            Injector100.label6.Text = "AIR";
                            Injector100.label12.Text = "EL.POW.";
                        }
                        // The three forminj_tellevex blocks write the same 1793 captions, and the
                        // last block decides what remains.
                        if (!forminj_tellevex.IsDisposed)
                        {
                            forminj_tellevex.tabPage1.Text = EmbeddedStringTable.LookupString(6276);
                            forminj_tellevex.tabPage3.Text = EmbeddedStringTable.LookupString(6514);
                            forminj_tellevex.tabPage4.Text = EmbeddedStringTable.LookupString(6174);
                            forminj_tellevex.label3.Text = EmbeddedStringTable.LookupString(6499);
                            forminj_tellevex.label8.Text = EmbeddedStringTable.LookupString(6478);
                            forminj_tellevex.label10.Text = EmbeddedStringTable.LookupString(6464);
                            forminj_tellevex.label20.Text = EmbeddedStringTable.LookupString(6449);
                            forminj_tellevex.label39.Text = EmbeddedStringTable.LookupString(6436);
                            forminj_tellevex.label22.Text = EmbeddedStringTable.LookupString(6429);
                            forminj_tellevex.label18.Text = EmbeddedStringTable.LookupString(6415);
                            forminj_tellevex.label27.Text = EmbeddedStringTable.LookupString(6649);
                            forminj_tellevex.label21.Text = EmbeddedStringTable.LookupString(6415);
                            forminj_tellevex.button_refresh.Text = EmbeddedStringTable.LookupString(6309);
                            forminj_tellevex.button_customer.Text = EmbeddedStringTable.LookupString(6302);
                            forminj_tellevex.button_clear.Text = EmbeddedStringTable.LookupString(6295);
                            forminj_tellevex.label_cavo.Text = EmbeddedStringTable.LookupString(6628);
                            forminj_tellevex.label6.Text = "AIR";
                            forminj_tellevex.label9.Text = "EL.POW.";
                        }
                        if (!forminj_tellevex.IsDisposed)
                        {
                            forminj_tellevex.tabPage1.Text = EmbeddedStringTable.LookupString(6276);
                            forminj_tellevex.tabPage3.Text = EmbeddedStringTable.LookupString(6514);
                            forminj_tellevex.tabPage4.Text = EmbeddedStringTable.LookupString(6174);
                            forminj_tellevex.label3.Text = EmbeddedStringTable.LookupString(6499);
                            forminj_tellevex.label8.Text = EmbeddedStringTable.LookupString(6478);
                            forminj_tellevex.label10.Text = EmbeddedStringTable.LookupString(6464);
                            forminj_tellevex.label20.Text = EmbeddedStringTable.LookupString(6449);
                            forminj_tellevex.label39.Text = EmbeddedStringTable.LookupString(6436);
                            forminj_tellevex.label22.Text = EmbeddedStringTable.LookupString(6429);
                            forminj_tellevex.label18.Text = EmbeddedStringTable.LookupString(6415);
                            forminj_tellevex.label27.Text = EmbeddedStringTable.LookupString(6649);
                            forminj_tellevex.label21.Text = EmbeddedStringTable.LookupString(6415);
                            forminj_tellevex.button_refresh.Text = EmbeddedStringTable.LookupString(6309);
                            forminj_tellevex.button_customer.Text = EmbeddedStringTable.LookupString(6302);
                            forminj_tellevex.button_clear.Text = EmbeddedStringTable.LookupString(6295);
                            forminj_tellevex.label_cavo.Text = EmbeddedStringTable.LookupString(6628);
                            forminj_tellevex.label6.Text = "AIR";
                            forminj_tellevex.label9.Text = "EL.POW.";
                        }
                        if (!forminj_tellevex.IsDisposed)
                        {
                            forminj_tellevex.tabPage1.Text = EmbeddedStringTable.LookupString(6276);
                            forminj_tellevex.tabPage3.Text = EmbeddedStringTable.LookupString(6514);
                            forminj_tellevex.tabPage4.Text = EmbeddedStringTable.LookupString(6174);
                            forminj_tellevex.label3.Text = EmbeddedStringTable.LookupString(6499);
                            forminj_tellevex.label8.Text = EmbeddedStringTable.LookupString(6478);
                            forminj_tellevex.label10.Text = EmbeddedStringTable.LookupString(6464);
                            forminj_tellevex.label20.Text = EmbeddedStringTable.LookupString(6449);
                            forminj_tellevex.label39.Text = EmbeddedStringTable.LookupString(6436);
                            forminj_tellevex.label22.Text = EmbeddedStringTable.LookupString(6429);
                            forminj_tellevex.label18.Text = EmbeddedStringTable.LookupString(6415);
                            forminj_tellevex.label27.Text = EmbeddedStringTable.LookupString(6649);
                            forminj_tellevex.label21.Text = EmbeddedStringTable.LookupString(6415);
                            forminj_tellevex.button_refresh.Text = EmbeddedStringTable.LookupString(6309);
                            forminj_tellevex.button_customer.Text = EmbeddedStringTable.LookupString(6302);
                            forminj_tellevex.button_clear.Text = EmbeddedStringTable.LookupString(6295);
                            forminj_tellevex.label_cavo.Text = EmbeddedStringTable.LookupString(6628);
                            forminj_tellevex.label6.Text = "AIR";
                            forminj_tellevex.label9.Text = "EL.POW.";
                        }
                        // formtestdrv reads entries 6627, 6604, 6588 and 6581, and its buttons
                        // reuse 6302 and 6295 from formtestpompa's customer and clear buttons.
                        formtestdrv.tabPageContinuita.Text = EmbeddedStringTable.LookupString(6627);
                        formtestdrv.tabPageReports.Text = EmbeddedStringTable.LookupString(6604);
                        formtestdrv.label1.Text = EmbeddedStringTable.LookupString(6588);
                        formtestdrv.label5.Text = EmbeddedStringTable.LookupString(6581);
                        formtestdrv.button_customer.Text = EmbeddedStringTable.LookupString(6302);
                        formtestdrv.button_clear.Text = EmbeddedStringTable.LookupString(6295);
                        // These formtestfree literals are the same ones the F branch writes, so
                        // under both codes label3 and labelPump show identical text.
                        formtestfree.label3.Text = "SERIE/TYPE";
                        formtestfree.labelPump.Text = "TYPE";
                    }
                }
            }
        }
    }
}
