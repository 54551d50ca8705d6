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
            // each branch below writes one language's text into the same set of captions: the
            // seven function-key labels, the menu items, then the pump, injector, driver and
            // free-test forms. a code that matches no branch changes nothing, so every control
            // keeps the text it already had. the method sets control properties directly, so it
            // has to run on the thread that created these controls, as Windows Forms requires.
            string codice;
            // LINGUA must not be null here, because ToUpper is called on it directly and would
            // throw NullReferenceException. upper-casing lets "i" pick the same branch as "I". the
            // comparisons after it are ordinal and exact, so a code such as "IT" or " I" with a
            // space matches no branch and nothing is changed.
            string lingua = Form1.LINGUA.ToUpper();
            if (string.CompareOrdinal(lingua, "I") == 0)
            {
                // the function-key captions come from resources first. the machine check just
                // below has to stay after these seven lines, or the resource text would overwrite
                // the captions it puts in.
                this.labelF1.Text = Resources.djm;
                this.labelF2.Text = Resources.djv;
                this.labelF3.Text = Resources.dke;
                this.labelF4.Text = Resources.dkn;
                this.labelF5.Text = Resources.dkw;
                this.labelF6.Text = Resources.dlf;
                this.labelF7.Text = Resources.dlo;
                // on an "RP" machine three function keys get fixed captions instead of the
                // language ones. F1 becomes "SCOLLEG.", F2 gets this branch's own literal, and F4
                // is blanked. F3 and F5 to F7 keep the resource text set above. string == is
                // ordinal and case-sensitive, so "rp" does not take this path.
                if (Form1.MACHINE == "RP")
                {
                    this.labelF1.Text = "SCOLLEG.";
                    this.labelF2.Text = "EXIT";
                    // an empty caption blanks the label's text only. Visible is not touched, so
                    // the label keeps its place in the layout.
                    this.labelF4.Text = "";
                }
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
                // VoceMenu1_7 and VoceMenu1_8 take literal text rather than a resource entry, so
                // editing the resource file does not change them. each branch holds its own pair,
                // and a wording change has to be made in every branch that uses that literal.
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
                // formtestpompa, formtestdrv and formtestfree are written with no null or disposal
                // check. they must already be created before this method runs, since a null field
                // here throws NullReferenceException and stops the rest of the captions from being
                // set.
                this.formtestpompa.tabPageSelezionePompa.Text = Resources.dmg;
                this.formtestpompa.tabPageTest.Text = Resources.doc;
                this.formtestpompa.tabReports.Text = Resources.dol;
                this.formtestpompa.labeltipo.Text = Resources.dor;
                this.formtestpompa.labelrelease.Text = Resources.dox;
                this.formtestpompa.buttonSaveNotes.Text = Resources.dpj;
                this.formtestpompa.labelnominal.Text = Resources.dpp;
                this.formtestpompa.labelrange.Text = Resources.dpv;
                this.formtestpompa.button_refresh.Text = Resources.dmm;
                this.formtestpompa.button_customer.Text = Resources.dms;
                this.formtestpompa.button_clear.Text = Resources.dmy;
                this.formtestpompa.button1.Text = Resources.dne;
                // an injector form that has already been disposed is skipped, so changing the
                // language after closing one leaves its controls alone. the field itself must
                // still hold an object, because reading IsDisposed through a null field throws
                // NullReferenceException.
                if (!this.Injector200.IsDisposed)
                {
                    this.Injector200.tabPage1.Text = Resources.dqb;
                    this.Injector200.tabPage2.Text = Resources.dsp;
                    this.Injector200.tabPage3.Text = Resources.dtq;
                    this.Injector200.tabPage4.Text = Resources.dtw;
                    this.Injector200.label3.Text = Resources.dui;
                    this.Injector200.label8.Text = Resources.duo;
                    this.Injector200.label10.Text = Resources.duu;
                    this.Injector200.label20.Text = Resources.dqn;
                    this.Injector200.label39.Text = Resources.dqt;
                    this.Injector200.label22.Text = Resources.dqz;
                    this.Injector200.label18.Text = Resources.drf;
                    this.Injector200.label27.Text = Resources.drl;
                    this.Injector200.label21.Text = Resources.drr;
                    this.Injector200.button_refresh.Text = Resources.drx;
                    this.Injector200.button_customer.Text = Resources.dsd;
                    this.Injector200.button_clear.Text = Resources.dsj;
                    this.Injector200.label_cavo.Text = Resources.dsv;
                    // label6 and label9 get literals rather than resources. "EL.POW." is the same
                    // in every branch that uses a literal here, so in those branches only label6
                    // changes with the language.
                    this.Injector200.label6.Text = "ARIA";
                    this.Injector200.label9.Text = "EL.POW.";
                }
                if (!this.Injector200.IsDisposed)
                {
                    this.Injector200.tabPage1.Text = Resources.dqb;
                    this.Injector200.tabPage2.Text = Resources.dsp;
                    this.Injector200.tabPage3.Text = Resources.dtq;
                    this.Injector200.tabPage4.Text = Resources.dtw;
                    this.Injector200.label3.Text = Resources.dui;
                    this.Injector200.label8.Text = Resources.duo;
                    this.Injector200.label10.Text = Resources.duu;
                    this.Injector200.label20.Text = Resources.dqn;
                    this.Injector200.label39.Text = Resources.dqt;
                    this.Injector200.label22.Text = Resources.dqz;
                    this.Injector200.label18.Text = Resources.drf;
                    this.Injector200.label27.Text = Resources.drl;
                    this.Injector200.label21.Text = Resources.drr;
                    this.Injector200.button_refresh.Text = Resources.drx;
                    this.Injector200.button_customer.Text = Resources.dsd;
                    this.Injector200.button_clear.Text = Resources.dsj;
                    this.Injector200.label_cavo.Text = Resources.dsv;
                    this.Injector200.label6.Text = "ARIA";
                    this.Injector200.label9.Text = "EL.POW.";
                }
                // Injector100 takes the same resource entries as Injector200 for its tabs, labels
                // and buttons, so editing one of those entries changes the text on both forms.
                if (!this.Injector100.IsDisposed)
                {
                    this.Injector100.tabPage1.Text = Resources.dqb;
                    this.Injector100.tabPage2.Text = Resources.dsp;
                    this.Injector100.tabPage3.Text = Resources.dtq;
                    this.Injector100.tabPage4.Text = Resources.dtw;
                    this.Injector100.label3.Text = Resources.dui;
                    this.Injector100.label8.Text = Resources.duo;
                    this.Injector100.label10.Text = Resources.duu;
                    this.Injector100.label20.Text = Resources.dqn;
                    this.Injector100.label39.Text = Resources.dqt;
                    this.Injector100.label22.Text = Resources.dqz;
                    this.Injector100.label18.Text = Resources.drf;
                    this.Injector100.label27.Text = Resources.drl;
                    this.Injector100.label21.Text = Resources.drr;
                    this.Injector100.button_refresh.Text = Resources.drx;
                    this.Injector100.button_customer.Text = Resources.dsd;
                    this.Injector100.button_clear.Text = Resources.dsj;
                    this.Injector100.label_cavo.Text = Resources.dsv;
                    this.Injector100.label6.Text = "ARIA";
                    // on Injector100 the "EL.POW." caption goes on label12, not on label9 as on
                    // Injector200 and forminj_tellevex. label9 of Injector100 is not written by this
                    // method.
                    this.Injector100.label12.Text = "EL.POW.";
                }
                // forminj_tellevex gets no tabPage2 caption in any branch. all its other captions
                // use the same entries as the two injector forms above, so a change to one of
                // those entries shows on all three.
                if (!this.forminj_tellevex.IsDisposed)
                {
                    this.forminj_tellevex.tabPage1.Text = Resources.dqb;
                    this.forminj_tellevex.tabPage3.Text = Resources.dtq;
                    this.forminj_tellevex.tabPage4.Text = Resources.dtw;
                    this.forminj_tellevex.label3.Text = Resources.dui;
                    this.forminj_tellevex.label8.Text = Resources.duo;
                    this.forminj_tellevex.label10.Text = Resources.duu;
                    this.forminj_tellevex.label20.Text = Resources.dqn;
                    this.forminj_tellevex.label39.Text = Resources.dqt;
                    this.forminj_tellevex.label22.Text = Resources.dqz;
                    this.forminj_tellevex.label18.Text = Resources.drf;
                    this.forminj_tellevex.label27.Text = Resources.drl;
                    this.forminj_tellevex.label21.Text = Resources.drr;
                    this.forminj_tellevex.button_refresh.Text = Resources.drx;
                    this.forminj_tellevex.button_customer.Text = Resources.dsd;
                    this.forminj_tellevex.button_clear.Text = Resources.dsj;
                    this.forminj_tellevex.label_cavo.Text = Resources.dsv;
                    this.forminj_tellevex.label6.Text = "ARIA";
                    this.forminj_tellevex.label9.Text = "EL.POW.";
                }
                if (!this.forminj_tellevex.IsDisposed)
                {
                    this.forminj_tellevex.tabPage1.Text = Resources.dqb;
                    this.forminj_tellevex.tabPage3.Text = Resources.dtq;
                    this.forminj_tellevex.tabPage4.Text = Resources.dtw;
                    this.forminj_tellevex.label3.Text = Resources.dui;
                    this.forminj_tellevex.label8.Text = Resources.duo;
                    this.forminj_tellevex.label10.Text = Resources.duu;
                    this.forminj_tellevex.label20.Text = Resources.dqn;
                    this.forminj_tellevex.label39.Text = Resources.dqt;
                    this.forminj_tellevex.label22.Text = Resources.dqz;
                    this.forminj_tellevex.label18.Text = Resources.drf;
                    this.forminj_tellevex.label27.Text = Resources.drl;
                    this.forminj_tellevex.label21.Text = Resources.drr;
                    this.forminj_tellevex.button_refresh.Text = Resources.drx;
                    this.forminj_tellevex.button_customer.Text = Resources.dsd;
                    this.forminj_tellevex.button_clear.Text = Resources.dsj;
                    this.forminj_tellevex.label_cavo.Text = Resources.dsv;
                    this.forminj_tellevex.label6.Text = "ARIA";
                    this.forminj_tellevex.label9.Text = "EL.POW.";
                }
                if (!this.forminj_tellevex.IsDisposed)
                {
                    this.forminj_tellevex.tabPage1.Text = Resources.dqb;
                    this.forminj_tellevex.tabPage3.Text = Resources.dtq;
                    this.forminj_tellevex.tabPage4.Text = Resources.dtw;
                    this.forminj_tellevex.label3.Text = Resources.dui;
                    this.forminj_tellevex.label8.Text = Resources.duo;
                    this.forminj_tellevex.label10.Text = Resources.duu;
                    this.forminj_tellevex.label20.Text = Resources.dqn;
                    this.forminj_tellevex.label39.Text = Resources.dqt;
                    this.forminj_tellevex.label22.Text = Resources.dqz;
                    this.forminj_tellevex.label18.Text = Resources.drf;
                    this.forminj_tellevex.label27.Text = Resources.drl;
                    this.forminj_tellevex.label21.Text = Resources.drr;
                    this.forminj_tellevex.button_refresh.Text = Resources.drx;
                    this.forminj_tellevex.button_customer.Text = Resources.dsd;
                    this.forminj_tellevex.button_clear.Text = Resources.dsj;
                    this.forminj_tellevex.label_cavo.Text = Resources.dsv;
                    this.forminj_tellevex.label6.Text = "ARIA";
                    this.forminj_tellevex.label9.Text = "EL.POW.";
                }
                // formtestdrv has only two tab pages, label1, label5 and two buttons written here.
                // any other caption on that form is not touched by a language change.
                this.formtestdrv.tabPageContinuita.Text = Resources.dvg;
                this.formtestdrv.tabPageReports.Text = Resources.dvy;
                this.formtestdrv.label1.Text = Resources.dwe;
                this.formtestdrv.label5.Text = Resources.dwk;
                this.formtestdrv.button_customer.Text = Resources.dww;
                this.formtestdrv.button_clear.Text = Resources.dxc;
                // formtestfree captions are literals in this branch. "SERIE/TYPE" is also used by
                // the "F" branch and by the branch matching string-table entry 1793, so each copy
                // has to be edited on its own.
                this.formtestfree.label3.Text = "SERIE/TYPE";
                this.formtestfree.labelPump.Text = "TIPO";
            }
            else
            {
                // codice holds the same upper-cased code as lingua, and all the remaining
                // comparisons test it.
                codice = lingua;
                if (string.CompareOrdinal(codice, "F") == 0)
                {
                    // same order as the "I" branch. the resource captions go first and the "RP"
                    // override after them, so the override is the one that stays.
                    this.labelF1.Text = Resources.djj;
                    this.labelF2.Text = Resources.djs;
                    this.labelF3.Text = Resources.dkb;
                    this.labelF4.Text = Resources.dkk;
                    this.labelF5.Text = Resources.dkt;
                    this.labelF6.Text = Resources.dlc;
                    this.labelF7.Text = Resources.dll;
                    if (Form1.MACHINE == "RP")
                    {
                        // F1 keeps the same "SCOLLEG." literal here as in the "I" branch. only the
                        // F2 literal differs between the two.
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
                    // "BREATION" and "CAPACITE" are also written by the branch matching
                    // string-table entry 1793, so a wording change has to be made in both places.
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
                    this.formtestpompa.tabPageSelezionePompa.Text = Resources.dmd;
                    this.formtestpompa.tabPageTest.Text = Resources.dnz;
                    this.formtestpompa.tabReports.Text = Resources.doi;
                    this.formtestpompa.labeltipo.Text = Resources.doo;
                    this.formtestpompa.labelrelease.Text = Resources.dou;
                    this.formtestpompa.buttonSaveNotes.Text = Resources.dpg;
                    this.formtestpompa.labelnominal.Text = Resources.dpm;
                    this.formtestpompa.labelrange.Text = Resources.dps;
                    this.formtestpompa.button_refresh.Text = Resources.dmj;
                    this.formtestpompa.button_customer.Text = Resources.dmp;
                    this.formtestpompa.button_clear.Text = Resources.dmv;
                    this.formtestpompa.button1.Text = Resources.dnb;
                    if (!this.Injector200.IsDisposed)
                    {
                        this.Injector200.tabPage1.Text = Resources.dpy;
                        this.Injector200.tabPage2.Text = Resources.dsm;
                        this.Injector200.tabPage3.Text = Resources.dtn;
                        this.Injector200.tabPage4.Text = Resources.dtt;
                        this.Injector200.label3.Text = Resources.duf;
                        this.Injector200.label8.Text = Resources.dul;
                        this.Injector200.label10.Text = Resources.dur;
                        this.Injector200.label20.Text = Resources.dqk;
                        this.Injector200.label39.Text = Resources.dqq;
                        this.Injector200.label22.Text = Resources.dqw;
                        this.Injector200.label18.Text = Resources.drc;
                        this.Injector200.label27.Text = Resources.dri;
                        this.Injector200.label21.Text = Resources.dro;
                        this.Injector200.button_refresh.Text = Resources.dru;
                        this.Injector200.button_customer.Text = Resources.dsa;
                        this.Injector200.button_clear.Text = Resources.dsg;
                        this.Injector200.label_cavo.Text = Resources.dss;
                        // "AIR" as the label6 caption is shared with the branches matching
                        // string-table entries 1797 and 1793.
                        this.Injector200.label6.Text = "AIR";
                        this.Injector200.label9.Text = "EL.POW.";
                    }
                    if (!this.Injector200.IsDisposed)
                    {
                        this.Injector200.tabPage1.Text = Resources.dpy;
                        this.Injector200.tabPage2.Text = Resources.dsm;
                        this.Injector200.tabPage3.Text = Resources.dtn;
                        this.Injector200.tabPage4.Text = Resources.dtt;
                        this.Injector200.label3.Text = Resources.duf;
                        this.Injector200.label8.Text = Resources.dul;
                        this.Injector200.label10.Text = Resources.dur;
                        this.Injector200.label20.Text = Resources.dqk;
                        this.Injector200.label39.Text = Resources.dqq;
                        this.Injector200.label22.Text = Resources.dqw;
                        this.Injector200.label18.Text = Resources.drc;
                        this.Injector200.label27.Text = Resources.dri;
                        this.Injector200.label21.Text = Resources.dro;
                        this.Injector200.button_refresh.Text = Resources.dru;
                        this.Injector200.button_customer.Text = Resources.dsa;
                        this.Injector200.button_clear.Text = Resources.dsg;
                        this.Injector200.label_cavo.Text = Resources.dss;
                        this.Injector200.label6.Text = "AIR";
                        this.Injector200.label9.Text = "EL.POW.";
                    }
                    if (!this.Injector100.IsDisposed)
                    {
                        this.Injector100.tabPage1.Text = Resources.dpy;
                        this.Injector100.tabPage2.Text = Resources.dsm;
                        this.Injector100.tabPage3.Text = Resources.dtn;
                        this.Injector100.tabPage4.Text = Resources.dtt;
                        this.Injector100.label3.Text = Resources.duf;
                        this.Injector100.label8.Text = Resources.dul;
                        this.Injector100.label10.Text = Resources.dur;
                        this.Injector100.label20.Text = Resources.dqk;
                        this.Injector100.label39.Text = Resources.dqq;
                        this.Injector100.label22.Text = Resources.dqw;
                        this.Injector100.label18.Text = Resources.drc;
                        this.Injector100.label27.Text = Resources.dri;
                        this.Injector100.label21.Text = Resources.dro;
                        this.Injector100.button_refresh.Text = Resources.dru;
                        this.Injector100.button_customer.Text = Resources.dsa;
                        this.Injector100.button_clear.Text = Resources.dsg;
                        this.Injector100.label_cavo.Text = Resources.dss;
                        this.Injector100.label6.Text = "AIR";
                        this.Injector100.label12.Text = "EL.POW.";
                    }
                    if (!this.forminj_tellevex.IsDisposed)
                    {
                        this.forminj_tellevex.tabPage1.Text = Resources.dpy;
                        this.forminj_tellevex.tabPage3.Text = Resources.dtn;
                        this.forminj_tellevex.tabPage4.Text = Resources.dtt;
                        this.forminj_tellevex.label3.Text = Resources.duf;
                        this.forminj_tellevex.label8.Text = Resources.dul;
                        this.forminj_tellevex.label10.Text = Resources.dur;
                        this.forminj_tellevex.label20.Text = Resources.dqk;
                        this.forminj_tellevex.label39.Text = Resources.dqq;
                        this.forminj_tellevex.label22.Text = Resources.dqw;
                        this.forminj_tellevex.label18.Text = Resources.drc;
                        this.forminj_tellevex.label27.Text = Resources.dri;
                        this.forminj_tellevex.label21.Text = Resources.dro;
                        this.forminj_tellevex.button_refresh.Text = Resources.dru;
                        this.forminj_tellevex.button_customer.Text = Resources.dsa;
                        this.forminj_tellevex.button_clear.Text = Resources.dsg;
                        this.forminj_tellevex.label_cavo.Text = Resources.dss;
                        this.forminj_tellevex.label6.Text = "AIR";
                        this.forminj_tellevex.label9.Text = "EL.POW.";
                    }
                    if (!this.forminj_tellevex.IsDisposed)
                    {
                        this.forminj_tellevex.tabPage1.Text = Resources.dpy;
                        this.forminj_tellevex.tabPage3.Text = Resources.dtn;
                        this.forminj_tellevex.tabPage4.Text = Resources.dtt;
                        this.forminj_tellevex.label3.Text = Resources.duf;
                        this.forminj_tellevex.label8.Text = Resources.dul;
                        this.forminj_tellevex.label10.Text = Resources.dur;
                        this.forminj_tellevex.label20.Text = Resources.dqk;
                        this.forminj_tellevex.label39.Text = Resources.dqq;
                        this.forminj_tellevex.label22.Text = Resources.dqw;
                        this.forminj_tellevex.label18.Text = Resources.drc;
                        this.forminj_tellevex.label27.Text = Resources.dri;
                        this.forminj_tellevex.label21.Text = Resources.dro;
                        this.forminj_tellevex.button_refresh.Text = Resources.dru;
                        this.forminj_tellevex.button_customer.Text = Resources.dsa;
                        this.forminj_tellevex.button_clear.Text = Resources.dsg;
                        this.forminj_tellevex.label_cavo.Text = Resources.dss;
                        this.forminj_tellevex.label6.Text = "AIR";
                        this.forminj_tellevex.label9.Text = "EL.POW.";
                    }
                    if (!this.forminj_tellevex.IsDisposed)
                    {
                        this.forminj_tellevex.tabPage1.Text = Resources.dpy;
                        this.forminj_tellevex.tabPage3.Text = Resources.dtn;
                        this.forminj_tellevex.tabPage4.Text = Resources.dtt;
                        this.forminj_tellevex.label3.Text = Resources.duf;
                        this.forminj_tellevex.label8.Text = Resources.dul;
                        this.forminj_tellevex.label10.Text = Resources.dur;
                        this.forminj_tellevex.label20.Text = Resources.dqk;
                        this.forminj_tellevex.label39.Text = Resources.dqq;
                        this.forminj_tellevex.label22.Text = Resources.dqw;
                        this.forminj_tellevex.label18.Text = Resources.drc;
                        this.forminj_tellevex.label27.Text = Resources.dri;
                        this.forminj_tellevex.label21.Text = Resources.dro;
                        this.forminj_tellevex.button_refresh.Text = Resources.dru;
                        this.forminj_tellevex.button_customer.Text = Resources.dsa;
                        this.forminj_tellevex.button_clear.Text = Resources.dsg;
                        this.forminj_tellevex.label_cavo.Text = Resources.dss;
                        this.forminj_tellevex.label6.Text = "AIR";
                        this.forminj_tellevex.label9.Text = "EL.POW.";
                    }
                    this.formtestdrv.tabPageContinuita.Text = Resources.dvd;
                    this.formtestdrv.tabPageReports.Text = Resources.dvv;
                    this.formtestdrv.label1.Text = Resources.dwb;
                    this.formtestdrv.label5.Text = Resources.dwh;
                    this.formtestdrv.button_customer.Text = Resources.dwt;
                    this.formtestdrv.button_clear.Text = Resources.dwz;
                    // this pair is written as literals, and "SERIE/TYPE" also appears in the "I"
                    // branch. "TYPE" also appears in the branch matching entry 1793.
                    this.formtestfree.label3.Text = "SERIE/TYPE";
                    this.formtestfree.labelPump.Text = "TYPE";
                }
                else
                {
                    codice = lingua;
                    // the branches from here on are tried in order, and the first exact match
                    // wins. each string-table lookup runs only if every earlier code has failed to
                    // match, so if two tests could match the same code, only the earlier branch
                    // would ever run.
                    if (string.CompareOrdinal(codice, "E") == 0)
                    {
                        this.labelF1.Text = Resources.djk;
                        this.labelF2.Text = Resources.djt;
                        this.labelF3.Text = Resources.dkc;
                        this.labelF4.Text = Resources.dkl;
                        this.labelF5.Text = Resources.dku;
                        this.labelF6.Text = Resources.dld;
                        this.labelF7.Text = Resources.dlm;
                        // same override rule as the branches above. the three "RP" captions are
                        // written after the seven resource captions.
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
                        // these two menu captions are literals in this branch as well, so the
                        // resource file does not control them.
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
                        this.formtestpompa.tabPageSelezionePompa.Text = Resources.dme;
                        this.formtestpompa.tabPageTest.Text = Resources.doa;
                        this.formtestpompa.tabReports.Text = Resources.doj;
                        this.formtestpompa.labeltipo.Text = Resources.dop;
                        this.formtestpompa.labelrelease.Text = Resources.dov;
                        this.formtestpompa.buttonSaveNotes.Text = Resources.dph;
                        this.formtestpompa.labelnominal.Text = Resources.dpn;
                        this.formtestpompa.labelrange.Text = Resources.dpt;
                        this.formtestpompa.button_refresh.Text = Resources.dmk;
                        this.formtestpompa.button_customer.Text = Resources.dmq;
                        this.formtestpompa.button_clear.Text = Resources.dmw;
                        this.formtestpompa.button1.Text = Resources.dnc;
                        if (!this.Injector200.IsDisposed)
                        {
                            this.Injector200.tabPage1.Text = Resources.dpz;
                            this.Injector200.tabPage2.Text = Resources.dsn;
                            this.Injector200.tabPage3.Text = Resources.dto;
                            this.Injector200.tabPage4.Text = Resources.dtu;
                            this.Injector200.label3.Text = Resources.dug;
                            this.Injector200.label8.Text = Resources.dum;
                            this.Injector200.label10.Text = Resources.dus;
                            this.Injector200.label20.Text = Resources.dql;
                            this.Injector200.label39.Text = Resources.dqr;
                            this.Injector200.label22.Text = Resources.dqx;
                            this.Injector200.label18.Text = Resources.drd;
                            this.Injector200.label27.Text = Resources.drj;
                            this.Injector200.label21.Text = Resources.drp;
                            this.Injector200.button_refresh.Text = Resources.drv;
                            this.Injector200.button_customer.Text = Resources.dsb;
                            this.Injector200.button_clear.Text = Resources.dsh;
                            this.Injector200.label_cavo.Text = Resources.dst;
                            // "LUFT" goes into label6 on all three injector forms in this branch,
                            // and each copy has to be edited separately.
                            this.Injector200.label6.Text = "LUFT";
                            this.Injector200.label9.Text = "EL.POW.";
                        }
                        if (!this.Injector200.IsDisposed)
                        {
                            this.Injector200.tabPage1.Text = Resources.dpz;
                            this.Injector200.tabPage2.Text = Resources.dsn;
                            this.Injector200.tabPage3.Text = Resources.dto;
                            this.Injector200.tabPage4.Text = Resources.dtu;
                            this.Injector200.label3.Text = Resources.dug;
                            this.Injector200.label8.Text = Resources.dum;
                            this.Injector200.label10.Text = Resources.dus;
                            this.Injector200.label20.Text = Resources.dql;
                            this.Injector200.label39.Text = Resources.dqr;
                            this.Injector200.label22.Text = Resources.dqx;
                            this.Injector200.label18.Text = Resources.drd;
                            this.Injector200.label27.Text = Resources.drj;
                            this.Injector200.label21.Text = Resources.drp;
                            this.Injector200.button_refresh.Text = Resources.drv;
                            this.Injector200.button_customer.Text = Resources.dsb;
                            this.Injector200.button_clear.Text = Resources.dsh;
                            this.Injector200.label_cavo.Text = Resources.dst;
                            this.Injector200.label6.Text = "LUFT";
                            this.Injector200.label9.Text = "EL.POW.";
                        }
                        if (!this.Injector100.IsDisposed)
                        {
                            this.Injector100.tabPage1.Text = Resources.dpz;
                            this.Injector100.tabPage2.Text = Resources.dsn;
                            this.Injector100.tabPage3.Text = Resources.dto;
                            this.Injector100.tabPage4.Text = Resources.dtu;
                            this.Injector100.label3.Text = Resources.dug;
                            this.Injector100.label8.Text = Resources.dum;
                            this.Injector100.label10.Text = Resources.dus;
                            this.Injector100.label20.Text = Resources.dql;
                            this.Injector100.label39.Text = Resources.dqr;
                            this.Injector100.label22.Text = Resources.dqx;
                            this.Injector100.label18.Text = Resources.drd;
                            this.Injector100.label27.Text = Resources.drj;
                            this.Injector100.label21.Text = Resources.drp;
                            this.Injector100.button_refresh.Text = Resources.drv;
                            this.Injector100.button_customer.Text = Resources.dsb;
                            this.Injector100.button_clear.Text = Resources.dsh;
                            this.Injector100.label_cavo.Text = Resources.dst;
                            this.Injector100.label6.Text = "LUFT";
                            this.Injector100.label12.Text = "EL.POW.";
                        }
                        if (!this.forminj_tellevex.IsDisposed)
                        {
                            this.forminj_tellevex.tabPage1.Text = Resources.dpz;
                            this.forminj_tellevex.tabPage3.Text = Resources.dto;
                            this.forminj_tellevex.tabPage4.Text = Resources.dtu;
                            this.forminj_tellevex.label3.Text = Resources.dug;
                            this.forminj_tellevex.label8.Text = Resources.dum;
                            this.forminj_tellevex.label10.Text = Resources.dus;
                            this.forminj_tellevex.label20.Text = Resources.dql;
                            this.forminj_tellevex.label39.Text = Resources.dqr;
                            this.forminj_tellevex.label22.Text = Resources.dqx;
                            this.forminj_tellevex.label18.Text = Resources.drd;
                            this.forminj_tellevex.label27.Text = Resources.drj;
                            this.forminj_tellevex.label21.Text = Resources.drp;
                            this.forminj_tellevex.button_refresh.Text = Resources.drv;
                            this.forminj_tellevex.button_customer.Text = Resources.dsb;
                            this.forminj_tellevex.button_clear.Text = Resources.dsh;
                            this.forminj_tellevex.label_cavo.Text = Resources.dst;
                            this.forminj_tellevex.label6.Text = "LUFT";
                            this.forminj_tellevex.label9.Text = "EL.POW.";
                        }
                        if (!this.forminj_tellevex.IsDisposed)
                        {
                            this.forminj_tellevex.tabPage1.Text = Resources.dpz;
                            this.forminj_tellevex.tabPage3.Text = Resources.dto;
                            this.forminj_tellevex.tabPage4.Text = Resources.dtu;
                            this.forminj_tellevex.label3.Text = Resources.dug;
                            this.forminj_tellevex.label8.Text = Resources.dum;
                            this.forminj_tellevex.label10.Text = Resources.dus;
                            this.forminj_tellevex.label20.Text = Resources.dql;
                            this.forminj_tellevex.label39.Text = Resources.dqr;
                            this.forminj_tellevex.label22.Text = Resources.dqx;
                            this.forminj_tellevex.label18.Text = Resources.drd;
                            this.forminj_tellevex.label27.Text = Resources.drj;
                            this.forminj_tellevex.label21.Text = Resources.drp;
                            this.forminj_tellevex.button_refresh.Text = Resources.drv;
                            this.forminj_tellevex.button_customer.Text = Resources.dsb;
                            this.forminj_tellevex.button_clear.Text = Resources.dsh;
                            this.forminj_tellevex.label_cavo.Text = Resources.dst;
                            this.forminj_tellevex.label6.Text = "LUFT";
                            this.forminj_tellevex.label9.Text = "EL.POW.";
                        }
                        if (!this.forminj_tellevex.IsDisposed)
                        {
                            this.forminj_tellevex.tabPage1.Text = Resources.dpz;
                            this.forminj_tellevex.tabPage3.Text = Resources.dto;
                            this.forminj_tellevex.tabPage4.Text = Resources.dtu;
                            this.forminj_tellevex.label3.Text = Resources.dug;
                            this.forminj_tellevex.label8.Text = Resources.dum;
                            this.forminj_tellevex.label10.Text = Resources.dus;
                            this.forminj_tellevex.label20.Text = Resources.dql;
                            this.forminj_tellevex.label39.Text = Resources.dqr;
                            this.forminj_tellevex.label22.Text = Resources.dqx;
                            this.forminj_tellevex.label18.Text = Resources.drd;
                            this.forminj_tellevex.label27.Text = Resources.drj;
                            this.forminj_tellevex.label21.Text = Resources.drp;
                            this.forminj_tellevex.button_refresh.Text = Resources.drv;
                            this.forminj_tellevex.button_customer.Text = Resources.dsb;
                            this.forminj_tellevex.button_clear.Text = Resources.dsh;
                            this.forminj_tellevex.label_cavo.Text = Resources.dst;
                            this.forminj_tellevex.label6.Text = "LUFT";
                            this.forminj_tellevex.label9.Text = "EL.POW.";
                        }
                        this.formtestdrv.tabPageContinuita.Text = Resources.dve;
                        this.formtestdrv.tabPageReports.Text = Resources.dvw;
                        this.formtestdrv.label1.Text = Resources.dwc;
                        this.formtestdrv.label5.Text = Resources.dwi;
                        this.formtestdrv.button_customer.Text = Resources.dwu;
                        this.formtestdrv.button_clear.Text = Resources.dxa;
                        // this branch is the only one with these two literals for formtestfree.
                        // the others use "SERIE/TYPE" and "TYPE" or string-table entries.
                        this.formtestfree.label3.Text = "SERIE/TYP";
                        this.formtestfree.labelPump.Text = "TYP";
                    }
                    else if (string.CompareOrdinal(codice, EmbeddedStringTable.LookupString(1809)) == 0)
                    {
                        this.labelF1.Text = Resources.djl;
                        this.labelF2.Text = Resources.dju;
                        this.labelF3.Text = Resources.dkd;
                        this.labelF4.Text = Resources.dkm;
                        this.labelF5.Text = Resources.dkv;
                        this.labelF6.Text = Resources.dle;
                        this.labelF7.Text = Resources.dln;
                        if (Form1.MACHINE == "RP")
                        {
                            this.labelF1.Text = "SCOLLEG.";
                            // in this branch the "RP" F2 caption comes from string-table entry
                            // 229. F1 stays the literal "SCOLLEG." and F4 is blanked, as in the
                            // literal branches.
                            this.labelF2.Text = EmbeddedStringTable.LookupString(229);
                            this.labelF4.Text = "";
                        }
                        this.Voce1Menu.Text = Resources.ebh;
                        this.Voce2Menu.Text = Resources.ecx;
                        this.Voce3Menu.Text = Resources.efw;
                        this.Voce4Menu.Text = Resources.ehm;
                        this.VoceMenu1_1.Text = Resources.dyp;
                        this.VoceMenu1_2.Text = Resources.dzd;
                        this.VoceMenu1_3.Text = Resources.dzk;
                        this.VoceMenu1_4.Text = Resources.dzr;
                        this.VoceMenu1_5.Text = Resources.dzy;
                        this.VoceMenu1_6.Text = Resources.eaf;
                        // the two menu captions that other branches write as literals come from
                        // string-table entries 217 and 210 here.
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
                        this.formtestpompa.tabPageSelezionePompa.Text = Resources.dmf;
                        this.formtestpompa.tabPageTest.Text = Resources.dob;
                        this.formtestpompa.tabReports.Text = Resources.dok;
                        this.formtestpompa.labeltipo.Text = Resources.doq;
                        this.formtestpompa.labelrelease.Text = Resources.dow;
                        this.formtestpompa.buttonSaveNotes.Text = Resources.dpi;
                        this.formtestpompa.labelnominal.Text = Resources.dpo;
                        this.formtestpompa.labelrange.Text = Resources.dpu;
                        this.formtestpompa.button_refresh.Text = Resources.dml;
                        this.formtestpompa.button_customer.Text = Resources.dmr;
                        this.formtestpompa.button_clear.Text = Resources.dmx;
                        this.formtestpompa.button1.Text = Resources.dnd;
                        if (!this.Injector200.IsDisposed)
                        {
                            this.Injector200.tabPage1.Text = Resources.dqa;
                            this.Injector200.tabPage2.Text = Resources.dso;
                            this.Injector200.tabPage3.Text = Resources.dtp;
                            this.Injector200.tabPage4.Text = Resources.dtv;
                            this.Injector200.label3.Text = Resources.duh;
                            this.Injector200.label8.Text = Resources.dun;
                            this.Injector200.label10.Text = Resources.dut;
                            this.Injector200.label20.Text = Resources.dqm;
                            this.Injector200.label39.Text = Resources.dqs;
                            this.Injector200.label22.Text = Resources.dqy;
                            this.Injector200.label18.Text = Resources.dre;
                            this.Injector200.label27.Text = Resources.drk;
                            this.Injector200.label21.Text = Resources.drq;
                            this.Injector200.button_refresh.Text = Resources.drw;
                            this.Injector200.button_customer.Text = Resources.dsc;
                            this.Injector200.button_clear.Text = Resources.dsi;
                            this.Injector200.label_cavo.Text = Resources.dsu;
                            // entries 196 and 182 feed label6 and the "EL.POW." slot on all three
                            // injector forms. a change to either entry shows on every open
                            // injector form.
                            this.Injector200.label6.Text = EmbeddedStringTable.LookupString(196);
                            this.Injector200.label9.Text = EmbeddedStringTable.LookupString(182);
                        }
                        if (!this.Injector200.IsDisposed)
                        {
                            this.Injector200.tabPage1.Text = Resources.dqa;
                            this.Injector200.tabPage2.Text = Resources.dso;
                            this.Injector200.tabPage3.Text = Resources.dtp;
                            this.Injector200.tabPage4.Text = Resources.dtv;
                            this.Injector200.label3.Text = Resources.duh;
                            this.Injector200.label8.Text = Resources.dun;
                            this.Injector200.label10.Text = Resources.dut;
                            this.Injector200.label20.Text = Resources.dqm;
                            this.Injector200.label39.Text = Resources.dqs;
                            this.Injector200.label22.Text = Resources.dqy;
                            this.Injector200.label18.Text = Resources.dre;
                            this.Injector200.label27.Text = Resources.drk;
                            this.Injector200.label21.Text = Resources.drq;
                            this.Injector200.button_refresh.Text = Resources.drw;
                            this.Injector200.button_customer.Text = Resources.dsc;
                            this.Injector200.button_clear.Text = Resources.dsi;
                            this.Injector200.label_cavo.Text = Resources.dsu;
                            this.Injector200.label6.Text = EmbeddedStringTable.LookupString(196);
                            this.Injector200.label9.Text = EmbeddedStringTable.LookupString(182);
                        }
                        if (!this.Injector100.IsDisposed)
                        {
                            this.Injector100.tabPage1.Text = Resources.dqa;
                            this.Injector100.tabPage2.Text = Resources.dso;
                            this.Injector100.tabPage3.Text = Resources.dtp;
                            this.Injector100.tabPage4.Text = Resources.dtv;
                            this.Injector100.label3.Text = Resources.duh;
                            this.Injector100.label8.Text = Resources.dun;
                            this.Injector100.label10.Text = Resources.dut;
                            this.Injector100.label20.Text = Resources.dqm;
                            this.Injector100.label39.Text = Resources.dqs;
                            this.Injector100.label22.Text = Resources.dqy;
                            this.Injector100.label18.Text = Resources.dre;
                            this.Injector100.label27.Text = Resources.drk;
                            this.Injector100.label21.Text = Resources.drq;
                            this.Injector100.button_refresh.Text = Resources.drw;
                            this.Injector100.button_customer.Text = Resources.dsc;
                            this.Injector100.button_clear.Text = Resources.dsi;
                            this.Injector100.label_cavo.Text = Resources.dsu;
                            this.Injector100.label6.Text = EmbeddedStringTable.LookupString(196);
                            this.Injector100.label12.Text = EmbeddedStringTable.LookupString(182);
                        }
                        if (!this.forminj_tellevex.IsDisposed)
                        {
                            this.forminj_tellevex.tabPage1.Text = Resources.dqa;
                            this.forminj_tellevex.tabPage3.Text = Resources.dtp;
                            this.forminj_tellevex.tabPage4.Text = Resources.dtv;
                            this.forminj_tellevex.label3.Text = Resources.duh;
                            this.forminj_tellevex.label8.Text = Resources.dun;
                            this.forminj_tellevex.label10.Text = Resources.dut;
                            this.forminj_tellevex.label20.Text = Resources.dqm;
                            this.forminj_tellevex.label39.Text = Resources.dqs;
                            this.forminj_tellevex.label22.Text = Resources.dqy;
                            this.forminj_tellevex.label18.Text = Resources.dre;
                            this.forminj_tellevex.label27.Text = Resources.drk;
                            this.forminj_tellevex.label21.Text = Resources.drq;
                            this.forminj_tellevex.button_refresh.Text = Resources.drw;
                            this.forminj_tellevex.button_customer.Text = Resources.dsc;
                            this.forminj_tellevex.button_clear.Text = Resources.dsi;
                            this.forminj_tellevex.label_cavo.Text = Resources.dsu;
                            this.forminj_tellevex.label6.Text = EmbeddedStringTable.LookupString(196);
                            this.forminj_tellevex.label9.Text = EmbeddedStringTable.LookupString(182);
                        }
                        if (!this.forminj_tellevex.IsDisposed)
                        {
                            this.forminj_tellevex.tabPage1.Text = Resources.dqa;
                            this.forminj_tellevex.tabPage3.Text = Resources.dtp;
                            this.forminj_tellevex.tabPage4.Text = Resources.dtv;
                            this.forminj_tellevex.label3.Text = Resources.duh;
                            this.forminj_tellevex.label8.Text = Resources.dun;
                            this.forminj_tellevex.label10.Text = Resources.dut;
                            this.forminj_tellevex.label20.Text = Resources.dqm;
                            this.forminj_tellevex.label39.Text = Resources.dqs;
                            this.forminj_tellevex.label22.Text = Resources.dqy;
                            this.forminj_tellevex.label18.Text = Resources.dre;
                            this.forminj_tellevex.label27.Text = Resources.drk;
                            this.forminj_tellevex.label21.Text = Resources.drq;
                            this.forminj_tellevex.button_refresh.Text = Resources.drw;
                            this.forminj_tellevex.button_customer.Text = Resources.dsc;
                            this.forminj_tellevex.button_clear.Text = Resources.dsi;
                            this.forminj_tellevex.label_cavo.Text = Resources.dsu;
                            this.forminj_tellevex.label6.Text = EmbeddedStringTable.LookupString(196);
                            this.forminj_tellevex.label9.Text = EmbeddedStringTable.LookupString(182);
                        }
                        if (!this.forminj_tellevex.IsDisposed)
                        {
                            this.forminj_tellevex.tabPage1.Text = Resources.dqa;
                            this.forminj_tellevex.tabPage3.Text = Resources.dtp;
                            this.forminj_tellevex.tabPage4.Text = Resources.dtv;
                            this.forminj_tellevex.label3.Text = Resources.duh;
                            this.forminj_tellevex.label8.Text = Resources.dun;
                            this.forminj_tellevex.label10.Text = Resources.dut;
                            this.forminj_tellevex.label20.Text = Resources.dqm;
                            this.forminj_tellevex.label39.Text = Resources.dqs;
                            this.forminj_tellevex.label22.Text = Resources.dqy;
                            this.forminj_tellevex.label18.Text = Resources.dre;
                            this.forminj_tellevex.label27.Text = Resources.drk;
                            this.forminj_tellevex.label21.Text = Resources.drq;
                            this.forminj_tellevex.button_refresh.Text = Resources.drw;
                            this.forminj_tellevex.button_customer.Text = Resources.dsc;
                            this.forminj_tellevex.button_clear.Text = Resources.dsi;
                            this.forminj_tellevex.label_cavo.Text = Resources.dsu;
                            this.forminj_tellevex.label6.Text = EmbeddedStringTable.LookupString(196);
                            this.forminj_tellevex.label9.Text = EmbeddedStringTable.LookupString(182);
                        }
                        this.formtestdrv.tabPageContinuita.Text = Resources.dvf;
                        this.formtestdrv.tabPageReports.Text = Resources.dvx;
                        this.formtestdrv.label1.Text = Resources.dwd;
                        this.formtestdrv.label5.Text = Resources.dwj;
                        this.formtestdrv.button_customer.Text = Resources.dwv;
                        this.formtestdrv.button_clear.Text = Resources.dxb;
                        // formtestfree uses string-table entries 155 and 142 here and in no other
                        // branch.
                        this.formtestfree.label3.Text = EmbeddedStringTable.LookupString(155);
                        this.formtestfree.labelPump.Text = EmbeddedStringTable.LookupString(142);
                    }
                    else if (string.CompareOrdinal(codice, EmbeddedStringTable.LookupString(1805)) == 0)
                    {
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
                            // the "RP" F2 caption here comes from string-table entry 132. the F1
                            // and F4 captions follow the same rule as in the other branches.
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
                        // entry 372 is also read for VoceMenu1_8 by the branch matching
                        // string-table entry 1801, so changing that entry changes the caption in
                        // both languages.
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
                        this.formtestpompa.tabPageSelezionePompa.Text = Resources.dmi;
                        this.formtestpompa.tabPageTest.Text = Resources.doe;
                        this.formtestpompa.tabReports.Text = Resources.don;
                        this.formtestpompa.labeltipo.Text = Resources.dot;
                        this.formtestpompa.labelrelease.Text = Resources.doz;
                        this.formtestpompa.buttonSaveNotes.Text = Resources.dpl;
                        this.formtestpompa.labelnominal.Text = Resources.dpr;
                        this.formtestpompa.labelrange.Text = Resources.dpx;
                        this.formtestpompa.button_refresh.Text = Resources.dmo;
                        this.formtestpompa.button_customer.Text = Resources.dmu;
                        this.formtestpompa.button_clear.Text = Resources.dna;
                        this.formtestpompa.button1.Text = Resources.dng;
                        if (!this.Injector200.IsDisposed)
                        {
                            this.Injector200.tabPage1.Text = Resources.dqd;
                            this.Injector200.tabPage2.Text = Resources.dsr;
                            this.Injector200.tabPage3.Text = Resources.dts;
                            this.Injector200.tabPage4.Text = Resources.dty;
                            this.Injector200.label3.Text = Resources.duk;
                            this.Injector200.label8.Text = Resources.duq;
                            this.Injector200.label10.Text = Resources.duw;
                            this.Injector200.label20.Text = Resources.dqp;
                            this.Injector200.label39.Text = Resources.dqv;
                            this.Injector200.label22.Text = Resources.drb;
                            this.Injector200.label18.Text = Resources.drh;
                            this.Injector200.label27.Text = Resources.drn;
                            this.Injector200.label21.Text = Resources.drt;
                            this.Injector200.button_refresh.Text = Resources.drz;
                            this.Injector200.button_customer.Text = Resources.dsf;
                            this.Injector200.button_clear.Text = Resources.dsl;
                            this.Injector200.label_cavo.Text = Resources.dsx;
                            // entries 365 and 346 are written to label6 and to the "EL.POW." slot,
                            // which is label9 or label12 on Injector100, on every injector form in
                            // this branch.
                            this.Injector200.label6.Text = EmbeddedStringTable.LookupString(365);
                            this.Injector200.label9.Text = EmbeddedStringTable.LookupString(346);
                        }
                        if (!this.Injector200.IsDisposed)
                        {
                            this.Injector200.tabPage1.Text = Resources.dqd;
                            this.Injector200.tabPage2.Text = Resources.dsr;
                            this.Injector200.tabPage3.Text = Resources.dts;
                            this.Injector200.tabPage4.Text = Resources.dty;
                            this.Injector200.label3.Text = Resources.duk;
                            this.Injector200.label8.Text = Resources.duq;
                            this.Injector200.label10.Text = Resources.duw;
                            this.Injector200.label20.Text = Resources.dqp;
                            this.Injector200.label39.Text = Resources.dqv;
                            this.Injector200.label22.Text = Resources.drb;
                            this.Injector200.label18.Text = Resources.drh;
                            this.Injector200.label27.Text = Resources.drn;
                            this.Injector200.label21.Text = Resources.drt;
                            this.Injector200.button_refresh.Text = Resources.drz;
                            this.Injector200.button_customer.Text = Resources.dsf;
                            this.Injector200.button_clear.Text = Resources.dsl;
                            this.Injector200.label_cavo.Text = Resources.dsx;
                            this.Injector200.label6.Text = EmbeddedStringTable.LookupString(365);
                            this.Injector200.label9.Text = EmbeddedStringTable.LookupString(346);
                        }
                        if (!this.Injector100.IsDisposed)
                        {
                            this.Injector100.tabPage1.Text = Resources.dqd;
                            this.Injector100.tabPage2.Text = Resources.dsr;
                            this.Injector100.tabPage3.Text = Resources.dts;
                            this.Injector100.tabPage4.Text = Resources.dty;
                            this.Injector100.label3.Text = Resources.duk;
                            this.Injector100.label8.Text = Resources.duq;
                            this.Injector100.label10.Text = Resources.duw;
                            this.Injector100.label20.Text = Resources.dqp;
                            this.Injector100.label39.Text = Resources.dqv;
                            this.Injector100.label22.Text = Resources.drb;
                            this.Injector100.label18.Text = Resources.drh;
                            this.Injector100.label27.Text = Resources.drn;
                            this.Injector100.label21.Text = Resources.drt;
                            this.Injector100.button_refresh.Text = Resources.drz;
                            this.Injector100.button_customer.Text = Resources.dsf;
                            this.Injector100.button_clear.Text = Resources.dsl;
                            this.Injector100.label_cavo.Text = Resources.dsx;
                            this.Injector100.label6.Text = EmbeddedStringTable.LookupString(365);
                            this.Injector100.label12.Text = EmbeddedStringTable.LookupString(346);
                        }
                        if (!this.forminj_tellevex.IsDisposed)
                        {
                            this.forminj_tellevex.tabPage1.Text = Resources.dqd;
                            this.forminj_tellevex.tabPage3.Text = Resources.dts;
                            this.forminj_tellevex.tabPage4.Text = Resources.dty;
                            this.forminj_tellevex.label3.Text = Resources.duk;
                            this.forminj_tellevex.label8.Text = Resources.duq;
                            this.forminj_tellevex.label10.Text = Resources.duw;
                            this.forminj_tellevex.label20.Text = Resources.dqp;
                            this.forminj_tellevex.label39.Text = Resources.dqv;
                            this.forminj_tellevex.label22.Text = Resources.drb;
                            this.forminj_tellevex.label18.Text = Resources.drh;
                            this.forminj_tellevex.label27.Text = Resources.drn;
                            this.forminj_tellevex.label21.Text = Resources.drt;
                            this.forminj_tellevex.button_refresh.Text = Resources.drz;
                            this.forminj_tellevex.button_customer.Text = Resources.dsf;
                            this.forminj_tellevex.button_clear.Text = Resources.dsl;
                            this.forminj_tellevex.label_cavo.Text = Resources.dsx;
                            this.forminj_tellevex.label6.Text = EmbeddedStringTable.LookupString(365);
                            this.forminj_tellevex.label9.Text = EmbeddedStringTable.LookupString(346);
                        }
                        if (!this.forminj_tellevex.IsDisposed)
                        {
                            this.forminj_tellevex.tabPage1.Text = Resources.dqd;
                            this.forminj_tellevex.tabPage3.Text = Resources.dts;
                            this.forminj_tellevex.tabPage4.Text = Resources.dty;
                            this.forminj_tellevex.label3.Text = Resources.duk;
                            this.forminj_tellevex.label8.Text = Resources.duq;
                            this.forminj_tellevex.label10.Text = Resources.duw;
                            this.forminj_tellevex.label20.Text = Resources.dqp;
                            this.forminj_tellevex.label39.Text = Resources.dqv;
                            this.forminj_tellevex.label22.Text = Resources.drb;
                            this.forminj_tellevex.label18.Text = Resources.drh;
                            this.forminj_tellevex.label27.Text = Resources.drn;
                            this.forminj_tellevex.label21.Text = Resources.drt;
                            this.forminj_tellevex.button_refresh.Text = Resources.drz;
                            this.forminj_tellevex.button_customer.Text = Resources.dsf;
                            this.forminj_tellevex.button_clear.Text = Resources.dsl;
                            this.forminj_tellevex.label_cavo.Text = Resources.dsx;
                            this.forminj_tellevex.label6.Text = EmbeddedStringTable.LookupString(365);
                            this.forminj_tellevex.label9.Text = EmbeddedStringTable.LookupString(346);
                        }
                        if (!this.forminj_tellevex.IsDisposed)
                        {
                            this.forminj_tellevex.tabPage1.Text = Resources.dqd;
                            this.forminj_tellevex.tabPage3.Text = Resources.dts;
                            this.forminj_tellevex.tabPage4.Text = Resources.dty;
                            this.forminj_tellevex.label3.Text = Resources.duk;
                            this.forminj_tellevex.label8.Text = Resources.duq;
                            this.forminj_tellevex.label10.Text = Resources.duw;
                            this.forminj_tellevex.label20.Text = Resources.dqp;
                            this.forminj_tellevex.label39.Text = Resources.dqv;
                            this.forminj_tellevex.label22.Text = Resources.drb;
                            this.forminj_tellevex.label18.Text = Resources.drh;
                            this.forminj_tellevex.label27.Text = Resources.drn;
                            this.forminj_tellevex.label21.Text = Resources.drt;
                            this.forminj_tellevex.button_refresh.Text = Resources.drz;
                            this.forminj_tellevex.button_customer.Text = Resources.dsf;
                            this.forminj_tellevex.button_clear.Text = Resources.dsl;
                            this.forminj_tellevex.label_cavo.Text = Resources.dsx;
                            this.forminj_tellevex.label6.Text = EmbeddedStringTable.LookupString(365);
                            this.forminj_tellevex.label9.Text = EmbeddedStringTable.LookupString(346);
                        }
                        this.formtestdrv.tabPageContinuita.Text = Resources.dvi;
                        this.formtestdrv.tabPageReports.Text = Resources.dwa;
                        this.formtestdrv.label1.Text = Resources.dwg;
                        this.formtestdrv.label5.Text = Resources.dwm;
                        this.formtestdrv.button_customer.Text = Resources.dwy;
                        this.formtestdrv.button_clear.Text = Resources.dxe;
                        // entries 308 and 300 are also read for formtestfree by the branch
                        // matching string-table entry 1801, so both languages show the same text
                        // there.
                        this.formtestfree.label3.Text = EmbeddedStringTable.LookupString(308);
                        this.formtestfree.labelPump.Text = EmbeddedStringTable.LookupString(300);
                        // within this method, only this branch writes the fc and formdatiazienda
                        // captions. after a switch to any other code, those captions keep whatever
                        // text they held before, which can be this branch's text. both fields must
                        // be non-null whenever this code is chosen, because they are written with
                        // no check at all.
                        this.fc.labelDatiCliente.Text = EmbeddedStringTable.LookupString(298);
                        this.fc.labelNome.Text = EmbeddedStringTable.LookupString(272);
                        this.fc.labelIndirizzo.Text = EmbeddedStringTable.LookupString(271);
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
                            // the "RP" F2 caption comes from string-table entry 490 in this
                            // branch.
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
                        // VoceMenu1_7 reuses the "SFIATO" literal from the "I" branch, and
                        // VoceMenu1_8 reuses entry 372 from the branch matching entry 1805.
                        // editing either source changes this language too.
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
                        this.formtestpompa.tabPageSelezionePompa.Text = Resources.dmh;
                        this.formtestpompa.tabPageTest.Text = Resources.dod;
                        this.formtestpompa.tabReports.Text = Resources.dom;
                        this.formtestpompa.labeltipo.Text = Resources.dos;
                        this.formtestpompa.labelrelease.Text = Resources.doy;
                        this.formtestpompa.buttonSaveNotes.Text = Resources.dpk;
                        this.formtestpompa.labelnominal.Text = Resources.dpq;
                        this.formtestpompa.labelrange.Text = Resources.dpw;
                        this.formtestpompa.button_refresh.Text = Resources.dmn;
                        this.formtestpompa.button_customer.Text = Resources.dmt;
                        this.formtestpompa.button_clear.Text = Resources.dmz;
                        this.formtestpompa.button1.Text = Resources.dnf;
                        if (!this.Injector200.IsDisposed)
                        {
                            this.Injector200.tabPage1.Text = Resources.dqc;
                            this.Injector200.tabPage2.Text = Resources.dsq;
                            this.Injector200.tabPage3.Text = Resources.dtr;
                            this.Injector200.tabPage4.Text = Resources.dtx;
                            this.Injector200.label3.Text = Resources.duj;
                            this.Injector200.label8.Text = Resources.dup;
                            this.Injector200.label10.Text = Resources.duv;
                            this.Injector200.label20.Text = Resources.dqo;
                            this.Injector200.label39.Text = Resources.dqu;
                            this.Injector200.label22.Text = Resources.dra;
                            this.Injector200.label18.Text = Resources.drg;
                            this.Injector200.label27.Text = Resources.drm;
                            this.Injector200.label21.Text = Resources.drs;
                            this.Injector200.button_refresh.Text = Resources.dry;
                            this.Injector200.button_customer.Text = Resources.dse;
                            this.Injector200.button_clear.Text = Resources.dsk;
                            this.Injector200.label_cavo.Text = Resources.dsw;
                            // entries 486 and 466 feed label6 and the "EL.POW." slot on all three
                            // injector forms in this branch.
                            this.Injector200.label6.Text = EmbeddedStringTable.LookupString(486);
                            this.Injector200.label9.Text = EmbeddedStringTable.LookupString(466);
                        }
                        if (!this.Injector200.IsDisposed)
                        {
                            this.Injector200.tabPage1.Text = Resources.dqc;
                            this.Injector200.tabPage2.Text = Resources.dsq;
                            this.Injector200.tabPage3.Text = Resources.dtr;
                            this.Injector200.tabPage4.Text = Resources.dtx;
                            this.Injector200.label3.Text = Resources.duj;
                            this.Injector200.label8.Text = Resources.dup;
                            this.Injector200.label10.Text = Resources.duv;
                            this.Injector200.label20.Text = Resources.dqo;
                            this.Injector200.label39.Text = Resources.dqu;
                            this.Injector200.label22.Text = Resources.dra;
                            this.Injector200.label18.Text = Resources.drg;
                            this.Injector200.label27.Text = Resources.drm;
                            this.Injector200.label21.Text = Resources.drs;
                            this.Injector200.button_refresh.Text = Resources.dry;
                            this.Injector200.button_customer.Text = Resources.dse;
                            this.Injector200.button_clear.Text = Resources.dsk;
                            this.Injector200.label_cavo.Text = Resources.dsw;
                            this.Injector200.label6.Text = EmbeddedStringTable.LookupString(486);
                            this.Injector200.label9.Text = EmbeddedStringTable.LookupString(466);
                        }
                        if (!this.Injector100.IsDisposed)
                        {
                            this.Injector100.tabPage1.Text = Resources.dqc;
                            this.Injector100.tabPage2.Text = Resources.dsq;
                            this.Injector100.tabPage3.Text = Resources.dtr;
                            this.Injector100.tabPage4.Text = Resources.dtx;
                            this.Injector100.label3.Text = Resources.duj;
                            this.Injector100.label8.Text = Resources.dup;
                            this.Injector100.label10.Text = Resources.duv;
                            this.Injector100.label20.Text = Resources.dqo;
                            this.Injector100.label39.Text = Resources.dqu;
                            this.Injector100.label22.Text = Resources.dra;
                            this.Injector100.label18.Text = Resources.drg;
                            this.Injector100.label27.Text = Resources.drm;
                            this.Injector100.label21.Text = Resources.drs;
                            this.Injector100.button_refresh.Text = Resources.dry;
                            this.Injector100.button_customer.Text = Resources.dse;
                            this.Injector100.button_clear.Text = Resources.dsk;
                            this.Injector100.label_cavo.Text = Resources.dsw;
                            this.Injector100.label6.Text = EmbeddedStringTable.LookupString(486);
                            this.Injector100.label12.Text = EmbeddedStringTable.LookupString(466);
                        }
                        if (!this.forminj_tellevex.IsDisposed)
                        {
                            this.forminj_tellevex.tabPage1.Text = Resources.dqc;
                            this.forminj_tellevex.tabPage3.Text = Resources.dtr;
                            this.forminj_tellevex.tabPage4.Text = Resources.dtx;
                            this.forminj_tellevex.label3.Text = Resources.duj;
                            this.forminj_tellevex.label8.Text = Resources.dup;
                            this.forminj_tellevex.label10.Text = Resources.duv;
                            this.forminj_tellevex.label20.Text = Resources.dqo;
                            this.forminj_tellevex.label39.Text = Resources.dqu;
                            this.forminj_tellevex.label22.Text = Resources.dra;
                            this.forminj_tellevex.label18.Text = Resources.drg;
                            this.forminj_tellevex.label27.Text = Resources.drm;
                            this.forminj_tellevex.label21.Text = Resources.drs;
                            this.forminj_tellevex.button_refresh.Text = Resources.dry;
                            this.forminj_tellevex.button_customer.Text = Resources.dse;
                            this.forminj_tellevex.button_clear.Text = Resources.dsk;
                            this.forminj_tellevex.label_cavo.Text = Resources.dsw;
                            this.forminj_tellevex.label6.Text = EmbeddedStringTable.LookupString(486);
                            this.forminj_tellevex.label9.Text = EmbeddedStringTable.LookupString(466);
                        }
                        if (!this.forminj_tellevex.IsDisposed)
                        {
                            this.forminj_tellevex.tabPage1.Text = Resources.dqc;
                            this.forminj_tellevex.tabPage3.Text = Resources.dtr;
                            this.forminj_tellevex.tabPage4.Text = Resources.dtx;
                            this.forminj_tellevex.label3.Text = Resources.duj;
                            this.forminj_tellevex.label8.Text = Resources.dup;
                            this.forminj_tellevex.label10.Text = Resources.duv;
                            this.forminj_tellevex.label20.Text = Resources.dqo;
                            this.forminj_tellevex.label39.Text = Resources.dqu;
                            this.forminj_tellevex.label22.Text = Resources.dra;
                            this.forminj_tellevex.label18.Text = Resources.drg;
                            this.forminj_tellevex.label27.Text = Resources.drm;
                            this.forminj_tellevex.label21.Text = Resources.drs;
                            this.forminj_tellevex.button_refresh.Text = Resources.dry;
                            this.forminj_tellevex.button_customer.Text = Resources.dse;
                            this.forminj_tellevex.button_clear.Text = Resources.dsk;
                            this.forminj_tellevex.label_cavo.Text = Resources.dsw;
                            this.forminj_tellevex.label6.Text = EmbeddedStringTable.LookupString(486);
                            this.forminj_tellevex.label9.Text = EmbeddedStringTable.LookupString(466);
                        }
                        if (!this.forminj_tellevex.IsDisposed)
                        {
                            this.forminj_tellevex.tabPage1.Text = Resources.dqc;
                            this.forminj_tellevex.tabPage3.Text = Resources.dtr;
                            this.forminj_tellevex.tabPage4.Text = Resources.dtx;
                            this.forminj_tellevex.label3.Text = Resources.duj;
                            this.forminj_tellevex.label8.Text = Resources.dup;
                            this.forminj_tellevex.label10.Text = Resources.duv;
                            this.forminj_tellevex.label20.Text = Resources.dqo;
                            this.forminj_tellevex.label39.Text = Resources.dqu;
                            this.forminj_tellevex.label22.Text = Resources.dra;
                            this.forminj_tellevex.label18.Text = Resources.drg;
                            this.forminj_tellevex.label27.Text = Resources.drm;
                            this.forminj_tellevex.label21.Text = Resources.drs;
                            this.forminj_tellevex.button_refresh.Text = Resources.dry;
                            this.forminj_tellevex.button_customer.Text = Resources.dse;
                            this.forminj_tellevex.button_clear.Text = Resources.dsk;
                            this.forminj_tellevex.label_cavo.Text = Resources.dsw;
                            this.forminj_tellevex.label6.Text = EmbeddedStringTable.LookupString(486);
                            this.forminj_tellevex.label9.Text = EmbeddedStringTable.LookupString(466);
                        }
                        this.formtestdrv.tabPageContinuita.Text = Resources.dvh;
                        this.formtestdrv.tabPageReports.Text = Resources.dvz;
                        this.formtestdrv.label1.Text = Resources.dwf;
                        this.formtestdrv.label5.Text = Resources.dwl;
                        this.formtestdrv.button_customer.Text = Resources.dwx;
                        this.formtestdrv.button_clear.Text = Resources.dxd;
                        // these are the same two string-table entries the branch matching 1805
                        // uses for formtestfree.
                        this.formtestfree.label3.Text = EmbeddedStringTable.LookupString(308);
                        this.formtestfree.labelPump.Text = EmbeddedStringTable.LookupString(300);
                    }
                    else if (string.CompareOrdinal(codice, EmbeddedStringTable.LookupString(1797)) == 0)
                    {
                        // as in the other branches, the seven function-key captions are set before
                        // the "RP" check, so the check can replace F1, F2 and F4.
                        this.labelF1.Text = EmbeddedStringTable.LookupString(434);
                        this.labelF2.Text = EmbeddedStringTable.LookupString(397);
                        this.labelF3.Text = EmbeddedStringTable.LookupString(613);
                        this.labelF4.Text = EmbeddedStringTable.LookupString(571);
                        this.labelF5.Text = EmbeddedStringTable.LookupString(533);
                        this.labelF6.Text = EmbeddedStringTable.LookupString(761);
                        this.labelF7.Text = EmbeddedStringTable.LookupString(736);
                        if (Form1.MACHINE == "RP")
                        {
                            // this is the only branch where the "RP" F1 caption comes from the
                            // string table, here entry 713, instead of the literal "SCOLLEG.".
                            this.labelF1.Text = EmbeddedStringTable.LookupString(713);
                            this.labelF2.Text = EmbeddedStringTable.LookupString(689);
                            this.labelF4.Text = "";
                        }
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
                        this.formtestpompa.tabPageSelezionePompa.Text = EmbeddedStringTable.LookupString(7171);
                        this.formtestpompa.tabPageTest.Text = EmbeddedStringTable.LookupString(7403);
                        this.formtestpompa.tabReports.Text = EmbeddedStringTable.LookupString(7390);
                        this.formtestpompa.labeltipo.Text = EmbeddedStringTable.LookupString(7379);
                        this.formtestpompa.labelrelease.Text = EmbeddedStringTable.LookupString(7359);
                        this.formtestpompa.buttonSaveNotes.Text = EmbeddedStringTable.LookupString(7332);
                        this.formtestpompa.labelnominal.Text = EmbeddedStringTable.LookupString(7548);
                        this.formtestpompa.labelrange.Text = EmbeddedStringTable.LookupString(7503);
                        // entries 7480, 7465 and 7454 also supply the refresh, customer and clear
                        // buttons on the injector forms. 7465 and 7454 also go to the formtestdrv
                        // buttons. one change to an entry reaches all of them.
                        this.formtestpompa.button_refresh.Text = EmbeddedStringTable.LookupString(7480);
                        this.formtestpompa.button_customer.Text = EmbeddedStringTable.LookupString(7465);
                        this.formtestpompa.button_clear.Text = EmbeddedStringTable.LookupString(7454);
                        this.formtestpompa.button1.Text = EmbeddedStringTable.LookupString(7439);
                        if (!this.Injector200.IsDisposed)
                        {
                            this.Injector200.tabPage1.Text = EmbeddedStringTable.LookupString(7672);
                            this.Injector200.tabPage2.Text = EmbeddedStringTable.LookupString(7663);
                            this.Injector200.tabPage3.Text = EmbeddedStringTable.LookupString(7624);
                            // tabPage4 reads entry 7390, the same entry as
                            // formtestpompa.tabReports, so both show identical text.
                            this.Injector200.tabPage4.Text = EmbeddedStringTable.LookupString(7390);
                            this.Injector200.label3.Text = EmbeddedStringTable.LookupString(7602);
                            this.Injector200.label8.Text = EmbeddedStringTable.LookupString(7564);
                            this.Injector200.label10.Text = EmbeddedStringTable.LookupString(7558);
                            this.Injector200.label20.Text = EmbeddedStringTable.LookupString(7791);
                            this.Injector200.label39.Text = EmbeddedStringTable.LookupString(7771);
                            this.Injector200.label22.Text = EmbeddedStringTable.LookupString(7749);
                            // label18 and label21 both read entry 7709 in this branch, so they
                            // always show the same caption.
                            this.Injector200.label18.Text = EmbeddedStringTable.LookupString(7709);
                            this.Injector200.label27.Text = EmbeddedStringTable.LookupString(7694);
                            this.Injector200.label21.Text = EmbeddedStringTable.LookupString(7709);
                            this.Injector200.button_refresh.Text = EmbeddedStringTable.LookupString(7480);
                            this.Injector200.button_customer.Text = EmbeddedStringTable.LookupString(7465);
                            this.Injector200.button_clear.Text = EmbeddedStringTable.LookupString(7454);
                            this.Injector200.label_cavo.Text = EmbeddedStringTable.LookupString(7910);
                            // the literals "AIR" and "EL.POW." here match those in the "F" branch
                            // and the branch matching 1793.
                            this.Injector200.label6.Text = "AIR";
                            this.Injector200.label9.Text = "EL.POW.";
                        }
                        if (!this.Injector200.IsDisposed)
                        {
                            this.Injector200.tabPage1.Text = EmbeddedStringTable.LookupString(7672);
                            this.Injector200.tabPage2.Text = EmbeddedStringTable.LookupString(7663);
                            this.Injector200.tabPage3.Text = EmbeddedStringTable.LookupString(7624);
                            this.Injector200.tabPage4.Text = EmbeddedStringTable.LookupString(7390);
                            this.Injector200.label3.Text = EmbeddedStringTable.LookupString(7602);
                            this.Injector200.label8.Text = EmbeddedStringTable.LookupString(7564);
                            this.Injector200.label10.Text = EmbeddedStringTable.LookupString(7558);
                            this.Injector200.label20.Text = EmbeddedStringTable.LookupString(7791);
                            this.Injector200.label39.Text = EmbeddedStringTable.LookupString(7771);
                            this.Injector200.label22.Text = EmbeddedStringTable.LookupString(7749);
                            this.Injector200.label18.Text = EmbeddedStringTable.LookupString(7709);
                            this.Injector200.label27.Text = EmbeddedStringTable.LookupString(7694);
                            this.Injector200.label21.Text = EmbeddedStringTable.LookupString(7709);
                            this.Injector200.button_refresh.Text = EmbeddedStringTable.LookupString(7480);
                            this.Injector200.button_customer.Text = EmbeddedStringTable.LookupString(7465);
                            this.Injector200.button_clear.Text = EmbeddedStringTable.LookupString(7454);
                            this.Injector200.label_cavo.Text = EmbeddedStringTable.LookupString(7910);
                            this.Injector200.label6.Text = "AIR";
                            this.Injector200.label9.Text = "EL.POW.";
                        }
                        if (!this.Injector100.IsDisposed)
                        {
                            this.Injector100.tabPage1.Text = EmbeddedStringTable.LookupString(7672);
                            this.Injector100.tabPage2.Text = EmbeddedStringTable.LookupString(7663);
                            this.Injector100.tabPage3.Text = EmbeddedStringTable.LookupString(7624);
                            this.Injector100.tabPage4.Text = EmbeddedStringTable.LookupString(7390);
                            this.Injector100.label3.Text = EmbeddedStringTable.LookupString(7602);
                            this.Injector100.label8.Text = EmbeddedStringTable.LookupString(7564);
                            this.Injector100.label10.Text = EmbeddedStringTable.LookupString(7558);
                            // on Injector100, label20 reads entry 7672, the same entry as its
                            // tabPage1. Injector200 reads 7791 for label20.
                            this.Injector100.label20.Text = EmbeddedStringTable.LookupString(7672);
                            this.Injector100.label39.Text = EmbeddedStringTable.LookupString(7771);
                            this.Injector100.label22.Text = EmbeddedStringTable.LookupString(7749);
                            this.Injector100.label18.Text = EmbeddedStringTable.LookupString(7709);
                            this.Injector100.label27.Text = EmbeddedStringTable.LookupString(7694);
                            this.Injector100.label21.Text = EmbeddedStringTable.LookupString(7709);
                            this.Injector100.button_refresh.Text = EmbeddedStringTable.LookupString(7480);
                            this.Injector100.button_customer.Text = EmbeddedStringTable.LookupString(7465);
                            this.Injector100.button_clear.Text = EmbeddedStringTable.LookupString(7454);
                            this.Injector100.label_cavo.Text = EmbeddedStringTable.LookupString(7910);
                            this.Injector100.label6.Text = "AIR";
                            this.Injector100.label12.Text = "EL.POW.";
                        }
                        if (!this.forminj_tellevex.IsDisposed)
                        {
                            this.forminj_tellevex.tabPage1.Text = EmbeddedStringTable.LookupString(7672);
                            this.forminj_tellevex.tabPage3.Text = EmbeddedStringTable.LookupString(7624);
                            this.forminj_tellevex.tabPage4.Text = EmbeddedStringTable.LookupString(7390);
                            this.forminj_tellevex.label3.Text = EmbeddedStringTable.LookupString(7602);
                            this.forminj_tellevex.label8.Text = EmbeddedStringTable.LookupString(7564);
                            this.forminj_tellevex.label10.Text = EmbeddedStringTable.LookupString(7558);
                            // on forminj_tellevex, label20 also reads entry 7672, the tabPage1
                            // entry, as on Injector100.
                            this.forminj_tellevex.label20.Text = EmbeddedStringTable.LookupString(7672);
                            this.forminj_tellevex.label39.Text = EmbeddedStringTable.LookupString(7771);
                            this.forminj_tellevex.label22.Text = EmbeddedStringTable.LookupString(7749);
                            this.forminj_tellevex.label18.Text = EmbeddedStringTable.LookupString(7709);
                            this.forminj_tellevex.label27.Text = EmbeddedStringTable.LookupString(7694);
                            this.forminj_tellevex.label21.Text = EmbeddedStringTable.LookupString(7709);
                            this.forminj_tellevex.button_refresh.Text = EmbeddedStringTable.LookupString(7480);
                            this.forminj_tellevex.button_customer.Text = EmbeddedStringTable.LookupString(7465);
                            this.forminj_tellevex.button_clear.Text = EmbeddedStringTable.LookupString(7454);
                            this.forminj_tellevex.label_cavo.Text = EmbeddedStringTable.LookupString(7910);
                            this.forminj_tellevex.label6.Text = "AIR";
                            this.forminj_tellevex.label9.Text = "EL.POW.";
                        }
                        if (!this.forminj_tellevex.IsDisposed)
                        {
                            this.forminj_tellevex.tabPage1.Text = EmbeddedStringTable.LookupString(7672);
                            this.forminj_tellevex.tabPage3.Text = EmbeddedStringTable.LookupString(7624);
                            this.forminj_tellevex.tabPage4.Text = EmbeddedStringTable.LookupString(7390);
                            this.forminj_tellevex.label3.Text = EmbeddedStringTable.LookupString(7602);
                            this.forminj_tellevex.label8.Text = EmbeddedStringTable.LookupString(7564);
                            this.forminj_tellevex.label10.Text = EmbeddedStringTable.LookupString(7558);
                            this.forminj_tellevex.label20.Text = EmbeddedStringTable.LookupString(7672);
                            this.forminj_tellevex.label39.Text = EmbeddedStringTable.LookupString(7771);
                            this.forminj_tellevex.label22.Text = EmbeddedStringTable.LookupString(7749);
                            this.forminj_tellevex.label18.Text = EmbeddedStringTable.LookupString(7709);
                            this.forminj_tellevex.label27.Text = EmbeddedStringTable.LookupString(7694);
                            this.forminj_tellevex.label21.Text = EmbeddedStringTable.LookupString(7709);
                            this.forminj_tellevex.button_refresh.Text = EmbeddedStringTable.LookupString(7480);
                            this.forminj_tellevex.button_customer.Text = EmbeddedStringTable.LookupString(7465);
                            this.forminj_tellevex.button_clear.Text = EmbeddedStringTable.LookupString(7454);
                            this.forminj_tellevex.label_cavo.Text = EmbeddedStringTable.LookupString(7910);
                            this.forminj_tellevex.label6.Text = "AIR";
                            this.forminj_tellevex.label9.Text = "EL.POW.";
                        }
                        if (!this.forminj_tellevex.IsDisposed)
                        {
                            this.forminj_tellevex.tabPage1.Text = EmbeddedStringTable.LookupString(7672);
                            this.forminj_tellevex.tabPage3.Text = EmbeddedStringTable.LookupString(7624);
                            this.forminj_tellevex.tabPage4.Text = EmbeddedStringTable.LookupString(7390);
                            this.forminj_tellevex.label3.Text = EmbeddedStringTable.LookupString(7602);
                            this.forminj_tellevex.label8.Text = EmbeddedStringTable.LookupString(7564);
                            this.forminj_tellevex.label10.Text = EmbeddedStringTable.LookupString(7558);
                            this.forminj_tellevex.label20.Text = EmbeddedStringTable.LookupString(7672);
                            this.forminj_tellevex.label39.Text = EmbeddedStringTable.LookupString(7771);
                            this.forminj_tellevex.label22.Text = EmbeddedStringTable.LookupString(7749);
                            this.forminj_tellevex.label18.Text = EmbeddedStringTable.LookupString(7709);
                            this.forminj_tellevex.label27.Text = EmbeddedStringTable.LookupString(7694);
                            this.forminj_tellevex.label21.Text = EmbeddedStringTable.LookupString(7709);
                            this.forminj_tellevex.button_refresh.Text = EmbeddedStringTable.LookupString(7480);
                            this.forminj_tellevex.button_customer.Text = EmbeddedStringTable.LookupString(7465);
                            this.forminj_tellevex.button_clear.Text = EmbeddedStringTable.LookupString(7454);
                            this.forminj_tellevex.label_cavo.Text = EmbeddedStringTable.LookupString(7910);
                            this.forminj_tellevex.label6.Text = "AIR";
                            this.forminj_tellevex.label9.Text = "EL.POW.";
                        }
                        this.formtestdrv.tabPageContinuita.Text = EmbeddedStringTable.LookupString(7899);
                        this.formtestdrv.tabPageReports.Text = EmbeddedStringTable.LookupString(7852);
                        this.formtestdrv.label1.Text = EmbeddedStringTable.LookupString(7841);
                        this.formtestdrv.label5.Text = EmbeddedStringTable.LookupString(7830);
                        // these two buttons share entries 7465 and 7454 with the pump form and the
                        // injector forms.
                        this.formtestdrv.button_customer.Text = EmbeddedStringTable.LookupString(7465);
                        this.formtestdrv.button_clear.Text = EmbeddedStringTable.LookupString(7454);
                        // formtestfree uses entries 7809 and 8058, which this branch alone reads.
                        this.formtestfree.label3.Text = EmbeddedStringTable.LookupString(7809);
                        this.formtestfree.labelPump.Text = EmbeddedStringTable.LookupString(8058);
                    }
                    else if (string.CompareOrdinal(codice, EmbeddedStringTable.LookupString(1793)) == 0)
                    {
                        this.labelF1.Text = EmbeddedStringTable.LookupString(8045);
                        this.labelF2.Text = EmbeddedStringTable.LookupString(8017);
                        this.labelF3.Text = EmbeddedStringTable.LookupString(8001);
                        this.labelF4.Text = EmbeddedStringTable.LookupString(7991);
                        this.labelF5.Text = EmbeddedStringTable.LookupString(7977);
                        this.labelF6.Text = EmbeddedStringTable.LookupString(7963);
                        this.labelF7.Text = EmbeddedStringTable.LookupString(7944);
                        if (Form1.MACHINE == "RP")
                        {
                            // F1 uses the literal "SCOLLEG." as in most branches, even though the
                            // other function-key captions here come from the string table.
                            this.labelF1.Text = "SCOLLEG.";
                            this.labelF2.Text = "QUITTIES";
                            this.labelF4.Text = "";
                        }
                        // Voce2Menu and VoceMenu2_1 both read entry 8180, and Voce4Menu and
                        // VoceMenu4_2 both read 8162, so each pair always shows the same text.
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
                        // entry 908 is also read for VoceMenu2_3 by the branch matching 1797, so a
                        // change to it reaches both languages.
                        this.VoceMenu2_3.Text = EmbeddedStringTable.LookupString(908);
                        this.VoceMenu3_3.Text = EmbeddedStringTable.LookupString(8089);
                        this.VoceMenu3_5.Text = EmbeddedStringTable.LookupString(8068);
                        this.VoceMenu3_6.Text = EmbeddedStringTable.LookupString(6254);
                        this.VoceMenu3_7.Text = EmbeddedStringTable.LookupString(6237);
                        this.VoceMenu4_1.Text = EmbeddedStringTable.LookupString(6215);
                        this.VoceMenu4_2.Text = EmbeddedStringTable.LookupString(8162);
                        this.formtestpompa.tabPageSelezionePompa.Text = EmbeddedStringTable.LookupString(6204);
                        this.formtestpompa.tabPageTest.Text = EmbeddedStringTable.LookupString(6182);
                        this.formtestpompa.tabReports.Text = EmbeddedStringTable.LookupString(6174);
                        this.formtestpompa.labeltipo.Text = EmbeddedStringTable.LookupString(6158);
                        this.formtestpompa.labelrelease.Text = EmbeddedStringTable.LookupString(6399);
                        this.formtestpompa.buttonSaveNotes.Text = EmbeddedStringTable.LookupString(6372);
                        this.formtestpompa.labelnominal.Text = EmbeddedStringTable.LookupString(6359);
                        this.formtestpompa.labelrange.Text = EmbeddedStringTable.LookupString(6330);
                        // entries 6309, 6302 and 6295 are shared by the refresh, customer and
                        // clear buttons on the pump form and the injector forms. 6302 and 6295 are
                        // also used for the formtestdrv buttons.
                        this.formtestpompa.button_refresh.Text = EmbeddedStringTable.LookupString(6309);
                        this.formtestpompa.button_customer.Text = EmbeddedStringTable.LookupString(6302);
                        this.formtestpompa.button_clear.Text = EmbeddedStringTable.LookupString(6295);
                        this.formtestpompa.button1.Text = EmbeddedStringTable.LookupString(6287);
                        if (!this.Injector200.IsDisposed)
                        {
                            this.Injector200.tabPage1.Text = EmbeddedStringTable.LookupString(6276);
                            this.Injector200.tabPage2.Text = EmbeddedStringTable.LookupString(6525);
                            this.Injector200.tabPage3.Text = EmbeddedStringTable.LookupString(6514);
                            // tabPage4 reads entry 6174, the same entry as
                            // formtestpompa.tabReports.
                            this.Injector200.tabPage4.Text = EmbeddedStringTable.LookupString(6174);
                            this.Injector200.label3.Text = EmbeddedStringTable.LookupString(6499);
                            this.Injector200.label8.Text = EmbeddedStringTable.LookupString(6478);
                            this.Injector200.label10.Text = EmbeddedStringTable.LookupString(6464);
                            this.Injector200.label20.Text = EmbeddedStringTable.LookupString(6449);
                            this.Injector200.label39.Text = EmbeddedStringTable.LookupString(6436);
                            this.Injector200.label22.Text = EmbeddedStringTable.LookupString(6429);
                            // label18 and label21 both read entry 6415 in this branch, so they
                            // show the same caption.
                            this.Injector200.label18.Text = EmbeddedStringTable.LookupString(6415);
                            this.Injector200.label27.Text = EmbeddedStringTable.LookupString(6649);
                            this.Injector200.label21.Text = EmbeddedStringTable.LookupString(6415);
                            this.Injector200.button_refresh.Text = EmbeddedStringTable.LookupString(6309);
                            this.Injector200.button_customer.Text = EmbeddedStringTable.LookupString(6302);
                            this.Injector200.button_clear.Text = EmbeddedStringTable.LookupString(6295);
                            this.Injector200.label_cavo.Text = EmbeddedStringTable.LookupString(6628);
                            // the injector literals "AIR" and "EL.POW." here are the same as in
                            // the "F" and 1797 branches.
                            this.Injector200.label6.Text = "AIR";
                            this.Injector200.label9.Text = "EL.POW.";
                        }
                        if (!this.Injector200.IsDisposed)
                        {
                            this.Injector200.tabPage1.Text = EmbeddedStringTable.LookupString(6276);
                            this.Injector200.tabPage2.Text = EmbeddedStringTable.LookupString(6525);
                            this.Injector200.tabPage3.Text = EmbeddedStringTable.LookupString(6514);
                            this.Injector200.tabPage4.Text = EmbeddedStringTable.LookupString(6174);
                            this.Injector200.label3.Text = EmbeddedStringTable.LookupString(6499);
                            this.Injector200.label8.Text = EmbeddedStringTable.LookupString(6478);
                            this.Injector200.label10.Text = EmbeddedStringTable.LookupString(6464);
                            this.Injector200.label20.Text = EmbeddedStringTable.LookupString(6449);
                            this.Injector200.label39.Text = EmbeddedStringTable.LookupString(6436);
                            this.Injector200.label22.Text = EmbeddedStringTable.LookupString(6429);
                            this.Injector200.label18.Text = EmbeddedStringTable.LookupString(6415);
                            this.Injector200.label27.Text = EmbeddedStringTable.LookupString(6649);
                            this.Injector200.label21.Text = EmbeddedStringTable.LookupString(6415);
                            this.Injector200.button_refresh.Text = EmbeddedStringTable.LookupString(6309);
                            this.Injector200.button_customer.Text = EmbeddedStringTable.LookupString(6302);
                            this.Injector200.button_clear.Text = EmbeddedStringTable.LookupString(6295);
                            this.Injector200.label_cavo.Text = EmbeddedStringTable.LookupString(6628);
                            this.Injector200.label6.Text = "AIR";
                            this.Injector200.label9.Text = "EL.POW.";
                        }
                        if (!this.Injector100.IsDisposed)
                        {
                            this.Injector100.tabPage1.Text = EmbeddedStringTable.LookupString(6276);
                            this.Injector100.tabPage2.Text = EmbeddedStringTable.LookupString(6525);
                            this.Injector100.tabPage3.Text = EmbeddedStringTable.LookupString(6514);
                            this.Injector100.tabPage4.Text = EmbeddedStringTable.LookupString(6174);
                            this.Injector100.label3.Text = EmbeddedStringTable.LookupString(6499);
                            this.Injector100.label8.Text = EmbeddedStringTable.LookupString(6478);
                            this.Injector100.label10.Text = EmbeddedStringTable.LookupString(6464);
                            this.Injector100.label20.Text = EmbeddedStringTable.LookupString(6449);
                            this.Injector100.label39.Text = EmbeddedStringTable.LookupString(6436);
                            this.Injector100.label22.Text = EmbeddedStringTable.LookupString(6429);
                            this.Injector100.label18.Text = EmbeddedStringTable.LookupString(6415);
                            this.Injector100.label27.Text = EmbeddedStringTable.LookupString(6649);
                            this.Injector100.label21.Text = EmbeddedStringTable.LookupString(6415);
                            this.Injector100.button_refresh.Text = EmbeddedStringTable.LookupString(6309);
                            this.Injector100.button_customer.Text = EmbeddedStringTable.LookupString(6302);
                            this.Injector100.button_clear.Text = EmbeddedStringTable.LookupString(6295);
                            this.Injector100.label_cavo.Text = EmbeddedStringTable.LookupString(6628);
                            this.Injector100.label6.Text = "AIR";
                            this.Injector100.label12.Text = "EL.POW.";
                        }
                        if (!this.forminj_tellevex.IsDisposed)
                        {
                            this.forminj_tellevex.tabPage1.Text = EmbeddedStringTable.LookupString(6276);
                            this.forminj_tellevex.tabPage3.Text = EmbeddedStringTable.LookupString(6514);
                            this.forminj_tellevex.tabPage4.Text = EmbeddedStringTable.LookupString(6174);
                            this.forminj_tellevex.label3.Text = EmbeddedStringTable.LookupString(6499);
                            this.forminj_tellevex.label8.Text = EmbeddedStringTable.LookupString(6478);
                            this.forminj_tellevex.label10.Text = EmbeddedStringTable.LookupString(6464);
                            this.forminj_tellevex.label20.Text = EmbeddedStringTable.LookupString(6449);
                            this.forminj_tellevex.label39.Text = EmbeddedStringTable.LookupString(6436);
                            this.forminj_tellevex.label22.Text = EmbeddedStringTable.LookupString(6429);
                            this.forminj_tellevex.label18.Text = EmbeddedStringTable.LookupString(6415);
                            this.forminj_tellevex.label27.Text = EmbeddedStringTable.LookupString(6649);
                            this.forminj_tellevex.label21.Text = EmbeddedStringTable.LookupString(6415);
                            this.forminj_tellevex.button_refresh.Text = EmbeddedStringTable.LookupString(6309);
                            this.forminj_tellevex.button_customer.Text = EmbeddedStringTable.LookupString(6302);
                            this.forminj_tellevex.button_clear.Text = EmbeddedStringTable.LookupString(6295);
                            this.forminj_tellevex.label_cavo.Text = EmbeddedStringTable.LookupString(6628);
                            this.forminj_tellevex.label6.Text = "AIR";
                            this.forminj_tellevex.label9.Text = "EL.POW.";
                        }
                        if (!this.forminj_tellevex.IsDisposed)
                        {
                            this.forminj_tellevex.tabPage1.Text = EmbeddedStringTable.LookupString(6276);
                            this.forminj_tellevex.tabPage3.Text = EmbeddedStringTable.LookupString(6514);
                            this.forminj_tellevex.tabPage4.Text = EmbeddedStringTable.LookupString(6174);
                            this.forminj_tellevex.label3.Text = EmbeddedStringTable.LookupString(6499);
                            this.forminj_tellevex.label8.Text = EmbeddedStringTable.LookupString(6478);
                            this.forminj_tellevex.label10.Text = EmbeddedStringTable.LookupString(6464);
                            this.forminj_tellevex.label20.Text = EmbeddedStringTable.LookupString(6449);
                            this.forminj_tellevex.label39.Text = EmbeddedStringTable.LookupString(6436);
                            this.forminj_tellevex.label22.Text = EmbeddedStringTable.LookupString(6429);
                            this.forminj_tellevex.label18.Text = EmbeddedStringTable.LookupString(6415);
                            this.forminj_tellevex.label27.Text = EmbeddedStringTable.LookupString(6649);
                            this.forminj_tellevex.label21.Text = EmbeddedStringTable.LookupString(6415);
                            this.forminj_tellevex.button_refresh.Text = EmbeddedStringTable.LookupString(6309);
                            this.forminj_tellevex.button_customer.Text = EmbeddedStringTable.LookupString(6302);
                            this.forminj_tellevex.button_clear.Text = EmbeddedStringTable.LookupString(6295);
                            this.forminj_tellevex.label_cavo.Text = EmbeddedStringTable.LookupString(6628);
                            this.forminj_tellevex.label6.Text = "AIR";
                            this.forminj_tellevex.label9.Text = "EL.POW.";
                        }
                        if (!this.forminj_tellevex.IsDisposed)
                        {
                            this.forminj_tellevex.tabPage1.Text = EmbeddedStringTable.LookupString(6276);
                            this.forminj_tellevex.tabPage3.Text = EmbeddedStringTable.LookupString(6514);
                            this.forminj_tellevex.tabPage4.Text = EmbeddedStringTable.LookupString(6174);
                            this.forminj_tellevex.label3.Text = EmbeddedStringTable.LookupString(6499);
                            this.forminj_tellevex.label8.Text = EmbeddedStringTable.LookupString(6478);
                            this.forminj_tellevex.label10.Text = EmbeddedStringTable.LookupString(6464);
                            this.forminj_tellevex.label20.Text = EmbeddedStringTable.LookupString(6449);
                            this.forminj_tellevex.label39.Text = EmbeddedStringTable.LookupString(6436);
                            this.forminj_tellevex.label22.Text = EmbeddedStringTable.LookupString(6429);
                            this.forminj_tellevex.label18.Text = EmbeddedStringTable.LookupString(6415);
                            this.forminj_tellevex.label27.Text = EmbeddedStringTable.LookupString(6649);
                            this.forminj_tellevex.label21.Text = EmbeddedStringTable.LookupString(6415);
                            this.forminj_tellevex.button_refresh.Text = EmbeddedStringTable.LookupString(6309);
                            this.forminj_tellevex.button_customer.Text = EmbeddedStringTable.LookupString(6302);
                            this.forminj_tellevex.button_clear.Text = EmbeddedStringTable.LookupString(6295);
                            this.forminj_tellevex.label_cavo.Text = EmbeddedStringTable.LookupString(6628);
                            this.forminj_tellevex.label6.Text = "AIR";
                            this.forminj_tellevex.label9.Text = "EL.POW.";
                        }
                        this.formtestdrv.tabPageContinuita.Text = EmbeddedStringTable.LookupString(6627);
                        this.formtestdrv.tabPageReports.Text = EmbeddedStringTable.LookupString(6604);
                        this.formtestdrv.label1.Text = EmbeddedStringTable.LookupString(6588);
                        this.formtestdrv.label5.Text = EmbeddedStringTable.LookupString(6581);
                        // the customer and clear buttons reuse the pump-form entries 6302 and
                        // 6295.
                        this.formtestdrv.button_customer.Text = EmbeddedStringTable.LookupString(6302);
                        this.formtestdrv.button_clear.Text = EmbeddedStringTable.LookupString(6295);
                        // this pair repeats the "F" branch's literals, and "SERIE/TYPE" also
                        // appears in the "I" branch.
                        this.formtestfree.label3.Text = "SERIE/TYPE";
                        this.formtestfree.labelPump.Text = "TYPE";
                    }
                }
            }
        }
    }
}
