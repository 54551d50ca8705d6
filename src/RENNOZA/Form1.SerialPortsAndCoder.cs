using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using CryptoLib;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using Microsoft.Reporting.WinForms;

namespace RENNOZA
{  
    public partial class Form1 : Form
    {
        public void ATTIVAPULSANTI()
        {
            if (PairCodec.ParseFlagOff(MACHINE))
            {
                buttonF1.Enabled = true;
            }

            buttonF2.Enabled = true;
            buttonF3.Enabled = true;
            buttonF4.Enabled = true;
            buttonF5.Enabled = true;
            buttonF7.Enabled = true;
        }

        private float converti_TITAN(float impulsetime)
        {
            float repeatperiodpompa;
            float portatapompa;
            float calcolareuranus;

            labelTITAN.Text = impulsetime.ToString();
            labelTITAN.Refresh();
            repeatperiodpompa = NumericConstants.GetFloat(9) / KF_POMPA;
            portatapompa = ST_UTILIZZATO / NumericConstants.GetFloat(83);
            if (impulsetime >= NumericConstants.GetFloat(49) && impulsetime <= NumericConstants.GetFloat(84)) calcolareuranus = (NumericConstants.GetFloat(85) * repeatperiodpompa) / (portatapompa * impulsetime);
            else calcolareuranus = NumericConstants.GetFloat(8);
            return (calcolareuranus);
        }

        private float converti_MACNAUGHT(float impulsetime)
        {
            float repeatperiodpompa;
            float portatapompa;
            float calborea;

            //MacNaught Blu
            labelMAC.Text = impulsetime.ToString();
            labelMAC.Refresh();
            repeatperiodpompa = NumericConstants.GetFloat(83) / KF_UTILIZZATO;
            portatapompa = ST_UTILIZZATO / NumericConstants.GetFloat(83);

            if (impulsetime > NumericConstants.GetFloat(9) && impulsetime <= NumericConstants.GetFloat(86))
            {
                calborea = (NumericConstants.GetFloat(85) * repeatperiodpompa) / (portatapompa * impulsetime);

                if (TEST_FLOWDIVISOR > NumericConstants.GetFloat(8))
                {
                    calborea = calborea / TEST_FLOWDIVISOR;
                }
            }
            else calborea = NumericConstants.GetFloat(8);

            if (calborea < NumericConstants.GetFloat(73))
            {   
                calborea = NumericConstants.GetFloat(8);
            }

            return (calborea);
        }

        private float converti_FLUSSOINIETTORI(int impulsetime)
        {
            labelMAC.Text = impulsetime.ToString();
            labelMAC.Refresh();

            float ottenimento_flusso = Convert.ToSingle((impulsetime - Z_flow) * K_flow);

            if (ottenimento_flusso > NumericConstants.GetFloat(8))
            {
                ottenimento_flusso = ottenimento_flusso / TEST_FLOWDIVISOR;
            }

            if (ottenimento_flusso < NumericConstants.GetFloat(73))
            {   
                ottenimento_flusso = NumericConstants.GetFloat(8);
            }

            return ottenimento_flusso;
        }

        private void processaDENSO()
        {
            int j = rispostaCOM3.Length;
            if (j >= NumericConstants.GetInt(9))
            {
                DENSOcoms++;
                ricevutoDENSO = false;
                formdiagnostica.schedadenso_ON = true;
                counter_allarme_schedadenso = 0;
                storagedata.TimePeriod = ((RXBYTES_DENSO[NumericConstants.GetInt(6)] * NumericConstants.GetInt(4)) + RXBYTES_DENSO[NumericConstants.GetInt(7)]) / NumericConstants.GetInt(12);

                if (storagedata.TimePeriod >= PERIOD * NumericConstants.GetDouble(25))
                {
                    PERIOD = storagedata.TimePeriod;
                    cntDENSO = 0;
                }
                else
                {
                    cntDENSO++;
                    if (cntDENSO > NumericConstants.GetInt(7))
                    {
                        cntDENSO = 0;
                        PERIOD = storagedata.TimePeriod;
                    }
                }
            }
        }

        private void serialCOM3_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            rispostaCOM3 = "";
            ALLARME_COMUNICAZIONE3 = false;
            int counter4;
            try
            {
                RXBYTES_DENSO = new byte[bytesattesi_DENSO];
                counter4 = -1;
                bytesricevuti = 0;
                byte[] bufferRX = new byte[serialCOM3.BytesToRead];
                serialCOM3.Read(bufferRX, 0, bufferRX.Length);
                bytesRX_DENSO += bufferRX.Length;
                for (int i = 0; i < bufferRX.Length; i++)
                {
                    rispostaCOM3 = String.Concat(rispostaCOM3,
                    Convert.ToString(bufferRX[i], NumericConstants.GetInt(18)), EmbeddedStringTable.LookupString(4955));
                    counter4++;
                    RXBYTES_DENSO[counter4] = bufferRX[i];//questo è il byte che poi vado ad utilizzare di fatto
                }
                serialCOM3.RtsEnable = false;
                countRTS3TRUE = 0;
                ricevutoDENSO = true;
            }
            catch (Exception)
            {
                counter4 = -1;
                serialCOM3.RtsEnable = false;
                countRTS3TRUE = 0;
                ricevutoDENSO = false;
            }

            if (ricevutoDENSO && rispostaCOM3.Length >= NumericConstants.GetInt(9))
            {
                LUCEDENSO = true;
                processaDENSO();
                serialCOM3.RtsEnable = false;
                countRTS3TRUE = 0;
                ricevutoDENSO = false;
            }
        }

        private void serialCOM2_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // A reply can come in pieces: bytes go into RXBYTES from bytesRX on, and processa
            // runs on the window's thread once bytesattesi of them are in.
            try
            {
                if (bytesRX == 0) rispostaCOM2 = "";
                byte[] bufferRX = new byte[serialCOM2.BytesToRead];
                serialCOM2.Read(bufferRX, 0, bufferRX.Length);
                for (int i = 0; i < bufferRX.Length && bytesRX < bytesattesi; i++)
                {
                    rispostaCOM2 = String.Concat(rispostaCOM2,
                    Convert.ToString(bufferRX[i], NumericConstants.GetInt(18)), EmbeddedStringTable.LookupString(4955));
                    RXBYTES[bytesRX] = bufferRX[i];
                    bytesRX++;
                }
            }
            catch (Exception)
            {
                ERRORECOM = true;
            }

            if (bytesRX >= bytesattesi || ERRORECOM)
            {
                serial_delegate mydeleg = new serial_delegate(processa);
                if (this.IsHandleCreated) this.Invoke(mydeleg);
                serialCOM2.RtsEnable = false;
                countRTSTRUE = 0;
                ricevuto = true;
            }
        }

        private void trova_IP()
        {
            if (INTERNET)
            {
                WebClient wc = new WebClient();
                Stream data = wc.OpenRead(EmbeddedStringTable.LookupString(4949));
                StreamReader reader = new StreamReader(data);

                INDIRIZZO_IP = reader.ReadToEnd();
            }
        }

        private void inviacomandoDENSO()
        {
            if (!serialCOM3.RtsEnable)
            {
                if (datipompa.SCV_SlopeMultiplier == EmbeddedStringTable.LookupString(4922))
                {
                    FLAGCP2.bit4 = false;
                }
                else
                {
                    FLAGCP2.bit4 = true;
                }
                int indiceflag = NumericConstants.GetInt(9);
                ASKDENSO[indiceflag] = 0;
                if (FLAGCP2.bit0)
                {
                    ASKDENSO[indiceflag] += 1;
                }
                if (FLAGCP2.bit1)
                {
                    ASKDENSO[indiceflag] = (byte)(ASKDENSO[indiceflag] + NumericConstants.GetInt(6));
                }
                if (FLAGCP2.bit2)
                {
                    ASKDENSO[indiceflag] = (byte)(ASKDENSO[indiceflag] + NumericConstants.GetInt(8));
                }
                if (FLAGCP2.bit3)
                {
                    ASKDENSO[indiceflag] = (byte)(ASKDENSO[indiceflag] + NumericConstants.GetInt(0));
                }
                if (FLAGCP2.bit4)
                {
                    ASKDENSO[indiceflag] = (byte)(ASKDENSO[indiceflag] + NumericConstants.GetInt(18));
                }

                double DENSOperiodo = KAPPA_Z * PERIOD * NumericConstants.GetDouble(32) * (CURRENT_DUTYCYCLE / NumericConstants.GetFloat(base10));
                ASKDENSO[NumericConstants.GetInt(5)] = (byte)(DENSOperiodo / NumericConstants.GetDouble(12));//__________modif nuovo DRV
                ASKDENSO[NumericConstants.GetInt(0)] = (byte)(DENSOperiodo % NumericConstants.GetDouble(12));

                storagedata.SemiPeriod = PERIOD / NumericConstants.GetDouble(0) * NumericConstants.GetDouble(32);//__________modif nuovo DRV
                ASKDENSO[NumericConstants.GetInt(13)] = (byte)(storagedata.SemiPeriod / NumericConstants.GetDouble(12));
                ASKDENSO[NumericConstants.GetInt(14)] = (byte)(storagedata.SemiPeriod % NumericConstants.GetDouble(12));

                serialCOM3.Write(ASKDENSO, 0, NumericConstants.GetInt(17));
                bytesRX_DENSO = 0;
                Thread.Sleep(NumericConstants.GetInt(23));
                serialCOM3.RtsEnable = true;
            }
        }

        private void VoceMenu3_5_Click(object sender, EventArgs e)
        {
            if ((VoceMenu3_5.Checked ? true : false) == false)
            {
                ALLARMIBLOCCANTI = true;
            }
            else
            {
                ALLARMIBLOCCANTI = false;
            }
        }

        private void VoceMenu3_6_Click(object sender, EventArgs e)
       {
            if (VoceMenu3_6.Checked == true)
            {
                LOGGACOMUNICAZIONI = true;
            }
            else
            {
                LOGGACOMUNICAZIONI = false;
            }
        }

        private void VoceMenu3_9_Click(object sender, EventArgs e)
        {

        }

        private void BLOCCA_PARZIALMENTE()
        {
            if (ALLARMIBLOCCANTI)
            {
                PCINFO2.bit0 = false;
                forminj_tellevex.DISATTIVAZIONE_TEST();
            }
            
        }

        private void BLOCCATUTTO()
        {
            formtestpompa.DISATTIVATEST();
            formtestfree.DISATTIVAZIONETEST();
            DRV_OUT2.bit4 = false;

            if (Injector200.IsDisposed == false)
            {
                Injector200.DISATTIVAZIONE_TEST();
            }
            if (Injector200.IsDisposed == false)
            {
                Injector200.DISATTIVAZIONE_TEST();
            }
            if (Injector100.IsDisposed == false)
            {
                Injector100.DISATTIVAZIONE_TEST();
            }
            if (forminj_tellevex.IsDisposed == false)
            {
                forminj_tellevex.DISATTIVAZIONE_TEST();
                buttonF1.Image = global::RENNOZA.Properties.Resources.djh;
            }
            if (forminj_tellevex.IsDisposed == false)
            {
                forminj_tellevex.DISATTIVAZIONE_TEST();
                buttonF1.Image = global::RENNOZA.Properties.Resources.djh;
            }
            if (forminj_tellevex.IsDisposed == false)
            {
                forminj_tellevex.DISATTIVAZIONE_TEST();
                buttonF1.Image = global::RENNOZA.Properties.Resources.djh;
            }

            TESTINCORSO = false;
            STARTTESTBASSOREGIME = false;
            STARTTESTCONTINUITA = false;
            STARTTESTDENSOEXT = false;
            STARTTESTEFFICIENZA = false;
            STARTTESTFREE = false;
            STARTTESTFUNZIONALITADOWN = false;
            STARTTESTFUNZIONALITAUP = false;
            STARTTESTINIETTORI = false;
            STARTTESTPERDITE = false;
            STARTTESTREGOLATORE = false;
            STARTTESTTENUTA = false;
            
            formtestfree.buttonStartTest.Text = linguaStart;
            formtestpompa.button_STARTTESTPOMPA.Text = linguaStart;
            
            if (MACHINE.ToUpper() == EmbeddedStringTable.LookupString(4918) || MACHINE.ToUpper() == EmbeddedStringTable.LookupString(4904) || MACHINE.ToUpper() == EmbeddedStringTable.LookupString(4896) || MACHINE.ToUpper() == EmbeddedStringTable.LookupString(4882)
                || MACHINE.ToUpper() == EmbeddedStringTable.LookupString(4865))
            {
                TERMOREGOLAZIONE = false;
                statusF1 = false;
                buttonF1.Image = global::RENNOZA.Properties.Resources.djh;
            }
        }

        public void COMUNICA()
        {
            if (serialCOM2.RtsEnable)
            {
                bw_index = bw_index + EmbeddedStringTable.LookupString(5114);
            }
            else
            {
                bw_index = bw_index + EmbeddedStringTable.LookupString(5112);
                invianextcommand();
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (memorizza_codice_c3i)
            {
                Conn_C3I.cerca_il_codice_giusto();
                MEMORIZZA_CODICE_C3I();
            }            

            if (Conn_C3I.coder_connesso)
            {
                int valore_progress_bar_coder = Conn_C3I.puntatore_dll;
                if (valore_progress_bar_coder >= NumericConstants.GetInt(785))
                {
                    valore_progress_bar_coder = NumericConstants.GetInt(785);
                    label_codertx.Text = EmbeddedStringTable.LookupString(5108);
                }
                else if (CODER_LICENZA_ERRATA == false)
                {
                    label_codertx.Text = EmbeddedStringTable.LookupString(5096);
                }

                if (progressBar_coder.Visible == false && label_codertx.Text != EmbeddedStringTable.LookupString(5108))
                {
                    progressBar_coder.Visible = true;
                }

                progressBar_coder.Value = valore_progress_bar_coder;
            }

            if (ANSWER_CONNESSO)
            {
                progressBar_coder.Value = progressBar_coder.Maximum;
                label_codertx.Text = EmbeddedStringTable.LookupString(5083);
            }

            if (QRCODER_CONNESSO)
            {
                progressBar_coder.Visible = true;
                if (progressBar_coder.Value + NumericConstants.GetInt(794) <= progressBar_coder.Maximum)
                {
                    progressBar_coder.Value = progressBar_coder.Value + NumericConstants.GetInt(794);
                    label_codertx.Text = EmbeddedStringTable.LookupString(5064);
                }
                else
                {
                    label_codertx.Text = EmbeddedStringTable.LookupString(5046);
                }
            }

            if (vialibera_coder == true)
            {
                tick_coder = 0;
            }
            else
            {
                tick_coder++;
                if (tick_coder > NumericConstants.GetInt(56))
                {
                    if (serialPort_coder.IsOpen)
                    {
                        serialPort_coder.DiscardInBuffer();
                        serialPort_coder.DiscardOutBuffer();
                    }
                    tick_coder = 0;
                    vialibera_coder = true;
                }
            }
            COMUNICA();
            labelbasetempi.Text = bw_index;

            labelpidout.Text = ASKDRV[NumericConstants.GetInt(5)].ToString();

            if (accelera_timer)
            {
                timer1sec.Interval = NumericConstants.GetInt(54);
            }
            else
            {
                timer1sec.Interval = NumericConstants.GetInt(795);
            }

            if (SIMULATORE)
            {
                storagedata.presrail = (int)PRESSIONEDAOTTENERE;
            }

            if (!STANDBY)
            {
                if (TESTINCORSO_INIETTORE == true)
                {
                    if (!STARTTESTFREE)
                    {
                        if(interrompi_gestione_test == false)
                        {
                            if (Injector200.IsDisposed == false)
                            {
                                INIETTORE_DATESTARE = Injector200.INIETTORE_DA_TESTARE;
                                Injector200.GESTIONE_TESTS_INIETTORE();
                            }
                            if (Injector200.IsDisposed == false)
                            {
                                INIETTORE_DATESTARE = Injector200.INIETTORE_DA_TESTARE;
                                Injector200.GESTIONE_TESTS_INIETTORE();
                            }
                            if (Injector100.IsDisposed == false)
                            {
                                INIETTORE_DATESTARE = Injector100.INIETTORE_DA_TESTARE;
                                Injector100.GESTIONE_TESTS_INIETTORE();
                            }
                            if (forminj_tellevex.IsDisposed == false)
                            {
                                INIETTORE_DATESTARE = forminj_tellevex.INIETTORE_DA_TESTARE;
                                forminj_tellevex.GESTIONE_TESTS_INIETTORE();
                            }
                            if (forminj_tellevex.IsDisposed == false)
                            {
                                INIETTORE_DATESTARE = forminj_tellevex.INIETTORE_DA_TESTARE;
                                forminj_tellevex.GESTIONE_TESTS_INIETTORE();
                            }
                            if (forminj_tellevex.IsDisposed == false)
                            {
                                INIETTORE_DATESTARE = forminj_tellevex.INIETTORE_DA_TESTARE;
                                forminj_tellevex.GESTIONE_TESTS_INIETTORE();
                            }
                        }
                    }
                }
                if (TESTINCORSO_POMPA == true)
                {
                    if (!STARTTESTFREE)
                    {
                        formtestpompa.GESTIONE_TESTS_POMPA();
                    }
                }

                if (STARTTESTCONTINUITA)
                {
                    formtestdrv.STARTCONTINUITA();
                }

                if (STARTTESTFREE && !TESTFREEPOMPA)
                {
                    formtestfree.STARTTESTFREE_INIETTORE();
                }
                if (STARTTESTFREE && TESTFREEPOMPA)
                {
                    formtestfree.STARTTESTFREE_POMPA();
                }
            }
            if (VoceMenu3_3.Checked)
            {
                formlog.visualizza();
            }

            porta_coder_exist = false;
            string[] portname_disponibili = SerialPort.GetPortNames();
            for (int conta_portname = 0; conta_portname < portname_disponibili.Length; conta_portname++)
            {
                string elemento_portname = portname_disponibili[conta_portname];
                if (elemento_portname.ToString() == serialPort_coder.PortName)
                {
                    porta_coder_exist = true;
                }
            }
            if (porta_coder_exist == false)
            {
                Conn_C3I.coder_connesso = false;
                vialibera_coder = true;
                intercetta_risposta = false;
                invia_comando_coder = false;
                label_codertx.Text = EmbeddedStringTable.LookupString(5029);
                progressBar_coder.Value = 0;
                Conn_C3I.puntatore_dll = 0;
                CODER_LICENZA_ERRATA = false;
                ANSWER_CONNESSO = false;
                serialPort_coder.PortName = EmbeddedStringTable.LookupString(5011);
                cerca_coder();
            }
            gestione_coder();
        }

        private void gestione_coder()
        {
            if (porta_coder_exist == true)
            {
                if (serialPort_coder.IsOpen == false)
                {
                    serialPort_coder.Open();
                    if (Conn_C3I.coder_connesso == true)
                    {
                        serialPort_coder.Write(Conn_C3I.comando.RESET, 0, Conn_C3I.comando.RESET.Length);
                        fase_coder = EmbeddedStringTable.LookupString(4996);
                    }
                    if (QRCODER_CONNESSO == true)
                    {
                        serialPort_coder.Write(Conn_C3I.comando.RESET, 0, Conn_C3I.comando.RESET.Length);
                        fase_coder = EmbeddedStringTable.LookupString(4996);
                    }

                    if (ANSWER_CONNESSO == true || QRCODER_CONNESSO == true)
                    {
                        serialPort_coder.Write(Conn_C3I.comando.RELEASE, 0, Conn_C3I.comando.RELEASE.Length);
                    }
                }
                else
                {
                    if (Conn_C3I.coder_connesso == true)
                    {
                        invia_comandi_coder();
                    }

                    if (ANSWER_CONNESSO == true)
                    {
                        invia_comandi_coder();
                    }

                    if (QRCODER_CONNESSO == true)
                    {
                        invia_comandi_coder();
                    }
                }
            }
        }

        /// <summary>
        /// Sends the coder (C3I, answer or QR coder) the frame its phase waits for, one at a time:
        /// serialPort_coder_DataReceived sets vialibera_coder again on the reply, timer1_Tick after a
        /// silence. The one frame built here is the unlock reply, which the 0x33 handler writes into
        /// comando.AUTENTICAZIONE_MAGIC before it sets "C3I1".
        /// </summary>
        private void invia_comandi_coder()
        {
            if (vialibera_coder == false)
            {
                return;
            }
            if (fase_coder == "C3I1")
            {
                vialibera_coder = false;
                serialPort_coder.Write(Conn_C3I.comando.AUTENTICAZIONE_MAGIC, 0, Conn_C3I.comando.AUTENTICAZIONE_MAGIC.Length);
            }
        }

        private void cerca_coder()
        {
            try
            {
                ftdi = new FTDI();
                FTDI.FT_DEVICE_INFO_NODE[] ftdiDeviceList = new FTDI.FT_DEVICE_INFO_NODE[NumericConstants.GetInt(8)];
                if (serialPort_coder.IsOpen)
                {
                    serialPort_coder.Close();
                }
                ftdi.GetDeviceList(ftdiDeviceList);
                Conn_C3I.coder_connesso = false;
                QRCODER_CONNESSO = false;
                ANSWER_CONNESSO = false;
                bool trovato = false;
                for (int i = 0; i < NumericConstants.GetInt(8); i++)
                {
                    if (ftdiDeviceList[i] != null)
                    {
                        if (ftdiDeviceList[i].Description.ToUpper() == EmbeddedStringTable.LookupString(11380))
                        {
                            ftdi.OpenByIndex((uint)i);
                            string trovoporta;
                            ftdi.GetCOMPort(out trovoporta);
                            serialPort_coder.PortName = trovoporta;
                            serialPort_coder.BaudRate = NumericConstants.GetInt(796);
                            Conn_C3I.coder_connesso = true;
                            label_led_coder.Text = EmbeddedStringTable.LookupString(11370);
                            trovato = true;
                            ftdi.Close();
                        }
                        if (ftdiDeviceList[i].Description.ToUpper() == EmbeddedStringTable.LookupString(11360))
                        {
                            ftdi.OpenByIndex((uint)i);
                            string trovoporta;
                            ftdi.GetCOMPort(out trovoporta);
                            serialPort_coder.PortName = trovoporta;
                            serialPort_coder.BaudRate = NumericConstants.GetInt(796);
                            QRCODER_CONNESSO = true;
                            label_led_coder.Text = EmbeddedStringTable.LookupString(11344);
                            trovato = true;
                            ftdi.Close();
                        }
                        if (ftdiDeviceList[i].Description.ToUpper() == EmbeddedStringTable.LookupString(11347))
                        {
                            ftdi.OpenByIndex((uint)i);
                            string trovoporta;
                            ftdi.GetCOMPort(out trovoporta);
                            serialPort_coder.PortName = trovoporta;
                            serialPort_coder.BaudRate = NumericConstants.GetInt(796);
                            ANSWER_CONNESSO = true;
                            label_led_coder.Text = EmbeddedStringTable.LookupString(11330);
                            trovato = true;
                            ftdi.Close();
                        }
                    }
                }

                if (trovato == false)
                {
                    Conn_C3I.coder_connesso = false;
                    QRCODER_CONNESSO = false;
                    ANSWER_CONNESSO = false;
                    serialPort_coder.PortName = "";
                    if (serialPort_coder.IsOpen == true)
                    {
                        serialPort_coder.Close();
                    }
                }
            }
            catch { }
        }
    }
}
