/*
 * Handles the language menu items and form shutdown, decodes replies from the coder serial port,
 * shows license details, and records work to a local text file or a SQL table. The serial handler
 * waits until at least bytes_attesi bytes are buffered and reads them as one frame. It then
 * branches on the reply code in byte 4. Each branch updates shared state (Conn_C3I fields,
 * fase_coder, the response-time history, TEMPERATURA_RICIRCOLO) and most set vialibera_coder true,
 * a flag that other code can poll before sending the next request. These fields are written on the
 * serial port's event thread, and header refreshes are marshalled to the UI thread with Invoke.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using RENNOZA;
using Microsoft.Win32;
using System.Diagnostics;
using System.Management;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.IO.Ports;
using System.Media;

namespace RENNOZA
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Switches to English by setting LINGUA, then runs Scriveconfigdefault, applica_lingua and
        /// scrivi_new_taratura in that order. It follows the same sequence as VoceMenu1_8_Click,
        /// differing only in the code "EN".
        /// </summary>
        private void VoceMenu1_7_Click(object sender, EventArgs e)
        {
            LINGUA = "EN";
            Scriveconfigdefault();
            applica_lingua();
            scrivi_new_taratura();
        }

        /// <summary>
        /// Italian counterpart of VoceMenu1_7_Click: sets LINGUA to "IT" and runs the same three
        /// calls in the same order.
        /// </summary>
        private void VoceMenu1_8_Click(object sender, EventArgs e)
        {
            LINGUA = "IT";
            Scriveconfigdefault();
            applica_lingua();
            scrivi_new_taratura();
        }

        /// <summary>
        /// Killing the process ends every thread at once, including the serial port's event thread,
        /// so no reply handler can run against a closing form; it also means no later cleanup or
        /// finally blocks run after this point.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }

        /// <summary>
        /// Raised by SerialPort on a secondary thread whenever bytes arrive, so a single reply may
        /// trigger several calls; it acts only once enough bytes are buffered, and each branch
        /// checks the exact frame length expected for its reply code.
        /// </summary>
        private void serialPort_coder_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // Returns until at least bytes_attesi bytes are waiting; later arrivals raise the
                // event again, so an 810-byte block is collected before reading when bytes_attesi
                // is 810. With bytes_attesi at 0, any amount passes this check.
                if (serialPort_coder.BytesToRead < bytes_attesi) return;

                int k = serialPort_coder.BytesToRead;
                // Frames shorter than 5 bytes stay in the port buffer, because offset 4 must exist
                // to hold the reply code.
                if (k >= 5)
                {
                    // k is the count actually read, and every branch below compares k with its
                    // expected frame length, so a frame that is merged with extra bytes or cut
                    // short is not decoded by that branch.
                    k = serialPort_coder.BytesToRead;
                    byte[] buffer = new Byte[serialPort_coder.BytesToRead];

                    try
                    {
                        serialPort_coder.Read(buffer, 0, k);
                        // The reply code selects one of the independent if blocks below; since
                        // risp holds one value, at most one of them matches.
                        byte risp = buffer[4];

                        // An 11-byte 0x02 reply carries a version byte at 5, a two-byte serial at
                        // 6-7 and an enable byte at 9.
                        if (risp == 0x02)
                        {
                            if (k == 11)
                            {
                                // The version byte becomes a dotted string by inserting a point
                                // after the first digit: 23 gives "23" then "2.3"; a single-digit
                                // value such as 5 gives "5.".
                                int C_VERSION = Convert.ToInt32(buffer[5]);
                                Conn_C3I.CODER_VERSION = System.Convert.ToString(C_VERSION);
                                Conn_C3I.CODER_VERSION = Conn_C3I.CODER_VERSION.Insert(1, ".");
                                // Serial is big-endian: bytes 0x01 and 0x2C give 1*256 + 44 = 300.
                                int SERIALN = (Convert.ToInt32(buffer[6]) * 256) + Convert.ToInt32(buffer[7]);
                                Conn_C3I.SERIAL_NUMBER = System.Convert.ToString(SERIALN);
                                // With neither ANSWER_CONNESSO nor QRCODER_CONNESSO set, the
                                // serial is checked against LICENZA_CODER; "N/A", "" and "NO!!"
                                // mean no license, so status is NO, fase_coder is cleared and
                                // CODER_LICENZA_ERRATA is raised.
                                if ((!ANSWER_CONNESSO)&&(!QRCODER_CONNESSO))
                                {
                                    if ((LICENZA_CODER == "N/A") | (LICENZA_CODER == "") | (LICENZA_CODER == "NO!!"))
                                    {
                                        Conn_C3I.STATUS = "NO";
                                        fase_coder = "";
                                        CODER_LICENZA_ERRATA = true;
                                    }
                                    else
                                    {
                                        // Both sides are compared as integers, so "0300" matches
                                        // serial 300; a non-numeric LICENZA_CODER throws
                                        // FormatException, which the inner catch reports before
                                        // releasing vialibera_coder.
                                        if (Convert.ToInt32(Conn_C3I.SERIAL_NUMBER) != Convert.ToInt32(LICENZA_CODER))
                                        {
                                            Conn_C3I.STATUS = "NO";
                                            fase_coder = "";
                                            CODER_LICENZA_ERRATA = true;
                                        }
                                        else
                                        {
                                            // With the serial matched, a zero byte 9 gives status
                                            // NO with fase_coder "NU"; any other value gives
                                            // status YES, clears CODER_PIANTATO and sets
                                            // fase_coder "C3I".
                                            if (buffer[9] == 0)
                                            {
                                                Conn_C3I.STATUS = "NO";
                                                fase_coder = "NU";
                                            }
                                            else
                                            {
                                                Conn_C3I.STATUS = "YES";
                                                Conn_C3I.CODER_PIANTATO = false;
                                                fase_coder = "C3I";
                                            }
                                            // Invoke runs aggiorna_intestazione on the UI thread
                                            // and waits for it; it is skipped while the window
                                            // handle does not exist yet, and it is reached only
                                            // when the serial matched the license.
                                            MyDelegate mydeleg = new MyDelegate(aggiorna_intestazione);
                                            if (this.IsHandleCreated) this.Invoke(mydeleg);
                                        }
                                    }
                                }
                                // Mirrors the block above using LICENZA_QRCODER, which also treats
                                // "NE" as no license, and sets fase_coder "QR" on success. When
                                // ANSWER_CONNESSO is true and QRCODER_CONNESSO is false, neither
                                // block runs and only version and serial are stored.
                                if (QRCODER_CONNESSO)
                                {
                                    if ((LICENZA_QRCODER == "N/A") | (LICENZA_QRCODER == "") | (LICENZA_QRCODER == "NO!!") | (LICENZA_QRCODER == "NE"))
                                    {
                                        Conn_C3I.STATUS = "NO";
                                        fase_coder = "";
                                        CODER_LICENZA_ERRATA = true;
                                    }
                                    else
                                    {
                                        if (Convert.ToInt32(Conn_C3I.SERIAL_NUMBER) != Convert.ToInt32(LICENZA_QRCODER))
                                        {
                                            Conn_C3I.STATUS = "NO";
                                            fase_coder = "";
                                            CODER_LICENZA_ERRATA = true;
                                        }
                                        else
                                        {
                                            if (buffer[9] == 0)
                                            {
                                                Conn_C3I.STATUS = "NO";
                                                fase_coder = "NU";
                                            }
                                            else
                                            {
                                                Conn_C3I.STATUS = "YES";
                                                Conn_C3I.CODER_PIANTATO = false;
                                                fase_coder = "QR";
                                            }
                                            MyDelegate mydeleg = new MyDelegate(aggiorna_intestazione);
                                            if (this.IsHandleCreated) this.Invoke(mydeleg);
                                        }
                                    }
                                }
                                // Released for every 11-byte 0x02 reply, whatever the license
                                // outcome.
                                vialibera_coder = true;
                            }
                        }
                        // A 51-byte 0x33 reply is turned into the AUTENTICAZIONE_MAGIC command:
                        // bytes 7-38 are kept in MAGIC, eight 32-bit values are taken from fixed
                        // byte positions, mixed, written back to the same positions, and the
                        // frame's XOR checksum is rebuilt.
                        if (risp == 0x33) //SBLOCCO
                        {
                            if (k == 51)
                            {
                                for (int i = 7; i < 7 + 32; i = i + 1)
                                {
                                    //popola l'array
                                    Conn_C3I.MAGIC[i - 7] = buffer[i];
                                }
                                // Each value is assembled low byte first from four positions:
                                // bytes 7..10 = 01 02 03 04 give magic1 = 0x04030201. Some groups
                                // use spaced positions, such as 21, 23, 25, 27 for magic5.
                                Conn_C3I.magic1 = buffer[7];
                                Conn_C3I.magic1 = Conn_C3I.magic1 | (buffer[8] << 8);
                                Conn_C3I.magic1 = Conn_C3I.magic1 | (buffer[9] << 16);
                                Conn_C3I.magic1 = Conn_C3I.magic1 | (buffer[10] << 24);
                                Conn_C3I.magic2 = buffer[5];
                                Conn_C3I.magic2 = Conn_C3I.magic2 | (buffer[0] << 8);
                                Conn_C3I.magic2 = Conn_C3I.magic2 | (buffer[11] << 16);
                                Conn_C3I.magic2 = Conn_C3I.magic2 | (buffer[12] << 24);
                                Conn_C3I.magic3 = buffer[13];
                                Conn_C3I.magic3 = Conn_C3I.magic3 | (buffer[14] << 8);
                                Conn_C3I.magic3 = Conn_C3I.magic3 | (buffer[15] << 16);
                                Conn_C3I.magic3 = Conn_C3I.magic3 | (buffer[16] << 24);
                                Conn_C3I.magic4 = buffer[17];
                                Conn_C3I.magic4 = Conn_C3I.magic4 | (buffer[18] << 8);
                                Conn_C3I.magic4 = Conn_C3I.magic4 | (buffer[19] << 16);
                                Conn_C3I.magic4 = Conn_C3I.magic4 | (buffer[20] << 24);
                                Conn_C3I.magic5 = buffer[21];
                                Conn_C3I.magic5 = Conn_C3I.magic5 | (buffer[23] << 8);
                                Conn_C3I.magic5 = Conn_C3I.magic5 | (buffer[25] << 16);
                                Conn_C3I.magic5 = Conn_C3I.magic5 | (buffer[27] << 24);
                                Conn_C3I.magic6 = buffer[29];
                                Conn_C3I.magic6 = Conn_C3I.magic6 | (buffer[31] << 8);
                                Conn_C3I.magic6 = Conn_C3I.magic6 | (buffer[33] << 16);
                                Conn_C3I.magic6 = Conn_C3I.magic6 | (buffer[35] << 24);
                                Conn_C3I.magic7 = buffer[37];
                                Conn_C3I.magic7 = Conn_C3I.magic7 | (buffer[38] << 8);
                                Conn_C3I.magic7 = Conn_C3I.magic7 | (buffer[40] << 16);
                                Conn_C3I.magic7 = Conn_C3I.magic7 | (buffer[42] << 24);
                                Conn_C3I.magic8 = buffer[32];
                                Conn_C3I.magic8 = Conn_C3I.magic8 | (buffer[3] << 8);
                                Conn_C3I.magic8 = Conn_C3I.magic8 | (buffer[46] << 16);
                                Conn_C3I.magic8 = Conn_C3I.magic8 | (buffer[47] << 24);

                                // Order matters: magic5 and magic6 are XORed with the already
                                // updated magic3 and magic4, and magic7 and magic8 with the
                                // updated magic5 and magic6, so reordering these lines changes the
                                // result. Example: magic2 0x10 with magic7 0x03 gives (0x10 ^
                                // 0x03) + 1 = 0x14.
                                Conn_C3I.magic1 = Conn_C3I.magic1 ^ Conn_C3I.magic8;
                                Conn_C3I.magic2 = (Conn_C3I.magic2 ^ Conn_C3I.magic7) + 1;
                                Conn_C3I.magic3 = (Conn_C3I.magic3 ^ Conn_C3I.magic6) + 40;
                                Conn_C3I.magic4 = (Conn_C3I.magic4 ^ Conn_C3I.magic5) + 56;
                                Conn_C3I.magic5 = Conn_C3I.magic5 ^ Conn_C3I.magic3;
                                Conn_C3I.magic6 = Conn_C3I.magic6 ^ Conn_C3I.magic4;
                                Conn_C3I.magic7 = (Conn_C3I.magic7 ^ Conn_C3I.magic5) + 25;
                                Conn_C3I.magic8 = (Conn_C3I.magic8 ^ Conn_C3I.magic6) + 11;

                                // Each mixed value goes back to the same four positions it was
                                // read from, low byte first; the byte casts keep only the low 8
                                // bits of each shift. Positions not listed keep whatever the
                                // command array already held.
                                Conn_C3I.comando.AUTENTICAZIONE_MAGIC[7] = (byte)Conn_C3I.magic1;
                                Conn_C3I.comando.AUTENTICAZIONE_MAGIC[8] = (byte)((Conn_C3I.magic1) >> 8);
                                Conn_C3I.comando.AUTENTICAZIONE_MAGIC[9] = (byte)((Conn_C3I.magic1) >> 16);
                                Conn_C3I.comando.AUTENTICAZIONE_MAGIC[10] = (byte)((Conn_C3I.magic1) >> 24);
                                Conn_C3I.comando.AUTENTICAZIONE_MAGIC[5] = (byte)Conn_C3I.magic2;
                                Conn_C3I.comando.AUTENTICAZIONE_MAGIC[0] = (byte)((Conn_C3I.magic2) >> 8);
                                Conn_C3I.comando.AUTENTICAZIONE_MAGIC[11] = (byte)((Conn_C3I.magic2) >> 16);
                                Conn_C3I.comando.AUTENTICAZIONE_MAGIC[12] = (byte)((Conn_C3I.magic2) >> 24);
                                Conn_C3I.comando.AUTENTICAZIONE_MAGIC[13] = (byte)Conn_C3I.magic3;
                                Conn_C3I.comando.AUTENTICAZIONE_MAGIC[14] = (byte)((Conn_C3I.magic3) >> 8);
                                Conn_C3I.comando.AUTENTICAZIONE_MAGIC[15] = (byte)((Conn_C3I.magic3) >> 16);
                                Conn_C3I.comando.AUTENTICAZIONE_MAGIC[16] = (byte)((Conn_C3I.magic3) >> 24);
                                Conn_C3I.comando.AUTENTICAZIONE_MAGIC[17] = (byte)Conn_C3I.magic4;
                                Conn_C3I.comando.AUTENTICAZIONE_MAGIC[18] = (byte)((Conn_C3I.magic4) >> 8);
                                Conn_C3I.comando.AUTENTICAZIONE_MAGIC[19] = (byte)((Conn_C3I.magic4) >> 16);
                                Conn_C3I.comando.AUTENTICAZIONE_MAGIC[20] = (byte)((Conn_C3I.magic4) >> 24);
                                Conn_C3I.comando.AUTENTICAZIONE_MAGIC[21] = (byte)Conn_C3I.magic5;
                                Conn_C3I.comando.AUTENTICAZIONE_MAGIC[23] = (byte)((Conn_C3I.magic5) >> 8);
                                Conn_C3I.comando.AUTENTICAZIONE_MAGIC[25] = (byte)((Conn_C3I.magic5) >> 16);
                                Conn_C3I.comando.AUTENTICAZIONE_MAGIC[27] = (byte)((Conn_C3I.magic5) >> 24);
                                Conn_C3I.comando.AUTENTICAZIONE_MAGIC[29] = (byte)Conn_C3I.magic6;
                                Conn_C3I.comando.AUTENTICAZIONE_MAGIC[31] = (byte)((Conn_C3I.magic6) >> 8);
                                Conn_C3I.comando.AUTENTICAZIONE_MAGIC[33] = (byte)((Conn_C3I.magic6) >> 16);
                                Conn_C3I.comando.AUTENTICAZIONE_MAGIC[35] = (byte)((Conn_C3I.magic6) >> 24);
                                Conn_C3I.comando.AUTENTICAZIONE_MAGIC[37] = (byte)Conn_C3I.magic7;
                                Conn_C3I.comando.AUTENTICAZIONE_MAGIC[38] = (byte)((Conn_C3I.magic7) >> 8);
                                Conn_C3I.comando.AUTENTICAZIONE_MAGIC[40] = (byte)((Conn_C3I.magic7) >> 16);
                                Conn_C3I.comando.AUTENTICAZIONE_MAGIC[42] = (byte)((Conn_C3I.magic7) >> 24);
                                Conn_C3I.comando.AUTENTICAZIONE_MAGIC[32] = (byte)Conn_C3I.magic8;
                                Conn_C3I.comando.AUTENTICAZIONE_MAGIC[3] = (byte)((Conn_C3I.magic8) >> 8);
                                Conn_C3I.comando.AUTENTICAZIONE_MAGIC[46] = (byte)((Conn_C3I.magic8) >> 16);
                                Conn_C3I.comando.AUTENTICAZIONE_MAGIC[47] = (byte)((Conn_C3I.magic8) >> 24);

                                // Byte 39 sits between positions used by magic7 (38 and 40). It is
                                // zeroed before XOR-summing all 51 bytes, so its old value does
                                // not enter the checksum; XOR with 0 leaves the sum unchanged.
                                Conn_C3I.comando.AUTENTICAZIONE_MAGIC[39] = (byte)0;
                                byte checksumm = (byte)0;
                                for (int i = 0; i < 51; i = i + 1)
                                {
                                    checksumm = (byte)(checksumm ^ Conn_C3I.comando.AUTENTICAZIONE_MAGIC[i]);
                                }
                                Conn_C3I.comando.AUTENTICAZIONE_MAGIC[39] = checksumm;

                                // fase_coder "C3I1" is set only after the command array is
                                // complete, so any code acting on that phase sees the finished
                                // bytes.
                                fase_coder = "C3I1";
                                vialibera_coder = true;
                            }
                        }
                        // From a 33-byte reply, the 23 bytes at offsets 7-29 become CODICE_BASE as
                        // ASCII text, where bytes above 0x7F decode to '?'; memorizza_codice_c3i
                        // flags the new code for storage.
                        if (risp == 0x55)//istruzione: richiesta codice C3I
                        {
                            if (k == 33)
                            {
                                Conn_C3I.CODICE_BASE = System.Text.Encoding.ASCII.GetString(buffer, 7, 23);
                                memorizza_codice_c3i = true;
                                vialibera_coder = true;
                            }
                        }
                        // If the earlier check did not set status YES, the reply is not stored:
                        // fase_coder becomes "C3I2" and CODER_PIANTATO is set.
                        if (risp == 0x77)//istruzione: richiesta .DLL
                        {
                            if (Conn_C3I.STATUS != "YES")
                            {
                                fase_coder = "C3I2";
                                Conn_C3I.CODER_PIANTATO = true;
                                vialibera_coder = true;
                            }
                            else
                            {
                                // Only 810-byte blocks are handled: 7 header bytes, 800 payload
                                // bytes at offsets 7-806, and a checksum at offset 808.
                                if (k == 810)
                                {
                                    int kk = 810;
                                    int ll = 800;
                                    // The stored checksum at 808 is compared with the XOR of the
                                    // other 809 bytes.
                                    byte b1 = buffer[810 - 2];
                                    byte b2 = (byte)0;
                                    for (int i = 0; i < 810; i = i + 1)
                                    {
                                        if (i != 810 - 2)
                                        {
                                            b2 = (byte)(b2 ^ buffer[i]);
                                        }
                                    }
                                    // Later events now wait for a full 810 bytes; this is set for
                                    // every 810-byte block, even one whose checksum fails.
                                    bytes_attesi = 810;
                                    if (b1 == b2)
                                    {
                                        fase_coder = "C3I2";
                                    }
                                    else
                                    {
                                        // On a mismatch fase_coder becomes "311" and the payload
                                        // is not appended.
                                        fase_coder = "311";
                                    }

                                    if (fase_coder == "C3I2")
                                    {
                                        try
                                        {
                                            // Appends the 800 payload bytes at puntatore_dll,
                                            // advancing it once per byte. If bytes_dll is too
                                            // small, the index error is shown and the pointer
                                            // stays where it failed.
                                            for (int nb = 7; nb < 7 + ll; nb = nb + 1)
                                            {
                                                Conn_C3I.bytes_dll[Conn_C3I.puntatore_dll] = buffer[nb];
                                                Conn_C3I.puntatore_dll = Conn_C3I.puntatore_dll + 1;
                                            }
                                            bytes_letti_dll = Convert.ToString(Conn_C3I.puntatore_dll) + " bytes letti";
                                        }
                                        catch (Exception e5)
                                        {
                                            MessageBox.Show(e5.ToString());
                                        }
                                        // Starting from 0, the pointer is 800 after one accepted
                                        // block and 1600 after two, so the second accepted block
                                        // passes 813; bytes_attesi then returns to 0 and
                                        // scrive_dll is called.
                                        if (Conn_C3I.puntatore_dll > 813)
                                        {
                                            bytes_attesi = 0;
                                            scrive_dll();
                                        }
                                        // Dropping leftover input and pending output after an
                                        // accepted block keeps the next 810-byte read aligned on a
                                        // block start.
                                        serialPort_coder.DiscardInBuffer();
                                        serialPort_coder.DiscardOutBuffer();
                                    }
                                }
                            }
                            // Released for every 0x77 reply, whatever its length or status.
                            vialibera_coder = true;
                        }
                        // In a 10-byte 0x88 reply, byte 7 equal to 0x01 gives status YES and
                        // fase_coder "C3I3"; 0x06 gives status NO and fase_coder "NU"; any other
                        // value changes neither, but vialibera_coder is still released.
                        if (risp == 0x88)//istruzione: cancella .DLL
                        {
                            if (k == 10)
                            {
                                if (buffer[7] == 0x01) //comando accettato
                                {
                                    Conn_C3I.STATUS = "YES";
                                    fase_coder = "C3I3";
                                }
                                if (buffer[7] == 0x06)//comando negato
                                {
                                    Conn_C3I.STATUS = "NO";
                                    fase_coder = "NU";
                                }
                                vialibera_coder = true;
                            }
                        }
                        // A 13-byte 0x05 reply adds one reading to a 13-slot history kept in
                        // buffer_tempo_risposta.
                        if (risp == 0x05)//istruzione: richiesta tempo di risposta iniettore
                        {
                            if (k == 13)
                            {
                                // The reading is big-endian plus OFFSET_TEMPO and goes into slot
                                // 12: bytes 0x01 0xF4 with an offset of 0 give 500. The loop then
                                // copies slots 1-11 into 0-10.
                                buffer_tempo_risposta[12] = (buffer[7] * 256) + buffer[8] + Conn_C3I.OFFSET_TEMPO;
                                for (int i = 1; i < 12; i = i + 1)
                                {
                                    buffer_tempo_risposta[i - 1] = buffer_tempo_risposta[i];
                                }
                                int _add = 0;
                                int _div = 0;
                                // Only slots above -1 count toward the mean, with integer
                                // division: values 500 and 521 with the other slots at -1 give
                                // 1021 / 2 = 510. If no slot qualifies, the result is -1.
                                for (int i = 0; i < 13; i = i + 1)
                                {
                                    if (buffer_tempo_risposta[i] > -1)
                                    {
                                        _add += buffer_tempo_risposta[i];
                                        _div = _div + 1;
                                    }
                                }
                                if (_div > 0)
                                {
                                    // The mean is stored under the injector index
                                    // INIETTORE_DATESTARE.
                                    common.TEMPO_RISPOSTA_RILEVATO[INIETTORE_DATESTARE] = _add / _div;
                                }
                                else
                                {
                                    common.TEMPO_RISPOSTA_RILEVATO[INIETTORE_DATESTARE] = -1;
                                }
                                vialibera_coder = true;
                            }
                        }
                        if (risp == 0x5c)//istruzione: richiesta temperatura di ricircolo
                        {
                            if (k == 13)
                            {
                                // In a 13-byte 0x5c reply, bytes 7-8 form a big-endian value that
                                // is scaled by KDIV: 0x01 0x2C is 300, giving 30 when KDIV is 10.
                                // vialibera_coder is released for every 0x5c reply, whatever its
                                // length.
                                TEMPERATURA_RICIRCOLO = (buffer[7] * 256) + buffer[8];
                                TEMPERATURA_RICIRCOLO = TEMPERATURA_RICIRCOLO / KDIV;
                            }
                            vialibera_coder = true;
                        }
                    }
                    catch (Exception e1)
                    {
                        // Reports the expected byte count, the bytes still buffered and the
                        // exception text, then releases vialibera_coder so polling code is not
                        // left waiting.
                        String[] msg = { "** ERRORE scrittura 3i    coder risposta inattesa ", bytes_attesi.ToString(), "  da parte della macchina ", serialPort_coder.BytesToRead.ToString(), e1.ToString() };
                        MessageBox.Show(String.Concat(msg));
                        vialibera_coder = true;
                    }
                }
            }
            catch (Exception e3)
            {
                // Covers failures before the inner try, such as reading BytesToRead on a port that
                // is no longer open; the report has the same shape as the inner one.
                String[] msg = { "** ERRORE scrittura 3i    coder risposta inattesa ", bytes_attesi.ToString(), "  da parte della macchina ", serialPort_coder.BytesToRead.ToString(), e3.ToString() };
                MessageBox.Show(String.Concat(msg));
                vialibera_coder = true;
            }
        }             

        private void injectorResponseTimeSensorToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            // Any check or uncheck of this item runs aggiorna_file_plugins.
            aggiorna_file_plugins();
        }

        private void licenseDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click moves panel1 between formlicense and panelmain; when it is attached to
            // panelmain, it is brought to the front so it shows over other controls.
            if (formlicense.panel1.Parent != formlicense)
            {
                formlicense.panel1.Parent = formlicense;
            }
            else
            {
                formlicense.panel1.Parent = panelmain;
                formlicense.panel1.BringToFront();
            }
            formlicense.label_version.Text = VERSIONESOFTWARE;
            formlicense.label_serial.Text = LICENZA_CODICE_BANCO;
            formlicense.label_pcid.Text = LICENZA_MAC;
            formlicense.label_license.Text = LICENZA_DATA.ToShortDateString();
            // The main license date is compared with DateTime.Now, while the C3I and QR dates are
            // compared with Realdatetime. Dates in the past turn OrangeRed; this method never sets
            // the colour back.
            if (LICENZA_DATA < DateTime.Now)
            {
                formlicense.label_license.ForeColor = Color.OrangeRed;
            }
            formlicense.label_c3i.Text = LICENZA_C3I.ToShortDateString();
            if (LICENZA_C3I < Realdatetime)
            {
                formlicense.label_c3i.ForeColor = Color.OrangeRed;
            }
            formlicense.label_qr.Text = LICENZA_QR.ToShortDateString();
            if (LICENZA_QR < Realdatetime)
            {
                formlicense.label_qr.ForeColor = Color.OrangeRed;
            }
            formlicense.label_versionlicense.Text = "3i online ver. : " + VERSIONE_LICENZA.ToString();
            formlicense.label_board_serial.Text = MATRICOLA_SCHEDA;
            formlicense.label_board_fw.Text = VERSIONE_FIRMWARE_SERIALE;
            formlicense.label_datapar.Text = RELEASE_PARAMETRI;
            formlicense.label_coder_license.Text = LICENZA_CODER;
            formlicense.label_qrcoder_license.Text = LICENZA_QRCODER;
            // The prefix is "QR: " when both flags are set, "C3I: " when only ANSWER_CONNESSO is
            // set, and empty otherwise.
            if (ANSWER_CONNESSO)
            {
                if (QRCODER_CONNESSO)
                {
                    formlicense.label_coder_version.Text = "QR: " + Conn_C3I.CODER_VERSION;
                }
                else
                {
                    formlicense.label_coder_version.Text = "C3I: " + Conn_C3I.CODER_VERSION;
                }
            }
            else
            {
                formlicense.label_coder_version.Text = Conn_C3I.CODER_VERSION;
            }
            if (ANSWER_CONNESSO)
            {
                if (QRCODER_CONNESSO)
                {
                    formlicense.label_coder_serial.Text = "QR: " + Conn_C3I.SERIAL_NUMBER;
                }
                else
                {
                    formlicense.label_coder_serial.Text = "C3I: " + Conn_C3I.SERIAL_NUMBER;
                }
            }
            else
            {
                formlicense.label_coder_serial.Text = Conn_C3I.SERIAL_NUMBER;
            }
            // Entries inj1 to inj10 are added in order, skipping empty strings; nothing is added
            // when injectorList is null.
            if (injectorList != null)
            {
                if (injectorList.inj1 != "")
                {
                    formlicense.listBox_inj.Items.Add(injectorList.inj1);
                }
                if (injectorList.inj2 != "")
                {
                    formlicense.listBox_inj.Items.Add(injectorList.inj2);
                }
                if (injectorList.inj3 != "")
                {
                    formlicense.listBox_inj.Items.Add(injectorList.inj3);
                }
                if (injectorList.inj4 != "")
                {
                    formlicense.listBox_inj.Items.Add(injectorList.inj4);
                }
                if (injectorList.inj5 != "")
                {
                    formlicense.listBox_inj.Items.Add(injectorList.inj5);
                }
                if (injectorList.inj6 != "")
                {
                    formlicense.listBox_inj.Items.Add(injectorList.inj6);
                }
                if (injectorList.inj7 != "")
                {
                    formlicense.listBox_inj.Items.Add(injectorList.inj7);
                }
                if (injectorList.inj8 != "")
                {
                    formlicense.listBox_inj.Items.Add(injectorList.inj8);
                }
                if (injectorList.inj9 != "")
                {
                    formlicense.listBox_inj.Items.Add(injectorList.inj9);
                }
                if (injectorList.inj10 != "")
                {
                    formlicense.listBox_inj.Items.Add(injectorList.inj10);
                }
            }
            // The label text follows ABILITA_HPP_SHARP on each click.
            if (ABILITA_HPP_SHARP)
            {
                formlicense.label_hpp.Text = "Monitoring is attived";
            }
            else
            {
                formlicense.label_hpp.Text = "Monitoring is not attived";
            }
            
        }

        /// <summary>
        /// Appends one labelled block of lines to Telemetria_Offline.txt in the startup folder,
        /// creating the file if it is missing. Being static, it needs no form instance, and it
        /// writes only the values shown below.
        /// </summary>
        public static void Telemetria_Offline_Codifica (int t_inizio, int t_testata, string old_code, string new_code, DateTime dataora, Int16 versione, string software, DateTime data_licenza, string ID, string seriale, DateTime dtpar, string marca, string modello, Int32 chiuso, int posizione, string a, int tipo)
        {
            StreamWriter sw = new StreamWriter(System.Windows.Forms.Application.StartupPath + "\\Telemetria_Offline.txt", true);
            sw.WriteLine("Data/Ora : " + dataora.ToString());
            sw.WriteLine("Old Injector Codify : " + old_code);
            sw.WriteLine("New Injector Codify : " + new_code);
            sw.WriteLine("Version :             " + versione.ToString()); ;
            sw.WriteLine("Software :            " + software);
            sw.WriteLine("Datestamp license :   " + data_licenza.ToString());
            sw.WriteLine("ID string :           " + ID);
            sw.WriteLine("Board Serial Number : " + seriale);
            sw.WriteLine("Parameters Datestamp: " + dtpar.ToString());
            sw.WriteLine("Pump Producer :       " + marca);
            sw.WriteLine("Pump Model :          " + modello);
            sw.WriteLine("Pump Position :       " + posizione.ToString());
            sw.WriteLine("Opener Type :         " + tipo.ToString());
            sw.Flush();
            sw.Close();
        }

        /// <summary>
        /// Inserts one row into OPERAZIONE_CORRENTE, stamped with the current time, describing the
        /// bench, pump, injectors, licenses and user. Values are passed as SqlParameters, so they
        /// never become part of the SQL text. Any failure, including opening the connection, is
        /// shown in a message box.
        /// </summary>
        private void scrive_operazione_corrente()
        {
            SqlConnection connessione = new SqlConnection();
            connessione.ConnectionString = StrBuilder.ConnectionString;
            DateTime t_testata = System.DateTime.Now;
            try
            {
                connessione.Open();
                String mysql = "INSERT INTO OPERAZIONE_CORRENTE (";
                mysql += "DATAORA, ";
                mysql += "SERIAL, ";
                mysql += "OPERAZIONE_CORRENTE, ";
                mysql += "POMPA, ";
                mysql += "INIETTORE1, ";
                mysql += "INIETTORE2, ";
                mysql += "INIETTORE3, ";
                mysql += "INIETTORE4, ";
                mysql += "INIETTORE5, ";
                mysql += "INIETTORE6, ";
                mysql += "DATA_LICENZA, ";
                mysql += "C3I_DATE, ";
                mysql += "CODERSERIAL, ";
                mysql += "MAC, ";
                mysql += "MACHINE, ";
                mysql += "SOFTWARE, ";
                mysql += "VERSIONE, ";
                mysql += "TARATURA, ";
                mysql += "IP_ADDRESS, ";
                mysql += "AZIENDA, ";
                mysql += "EMAIL";
                mysql += ") VALUES (";
                mysql += "@DATAORA, ";
                mysql += "@SERIAL, ";
                mysql += "@OPERAZIONE_CORRENTE, ";
                mysql += "@POMPA, ";
                mysql += "@INIETTORE1, ";
                mysql += "@INIETTORE2, ";
                mysql += "@INIETTORE3, ";
                mysql += "@INIETTORE4, ";
                mysql += "@INIETTORE5, ";
                mysql += "@INIETTORE6, ";
                mysql += "@DATA_LICENZA, ";
                mysql += "@C3I_DATE, ";
                mysql += "@CODERSERIAL, ";
                mysql += "@MAC, ";
                mysql += "@MACHINE, ";
                mysql += "@SOFTWARE, ";
                mysql += "@VERSIONE, ";
                mysql += "@TARATURA, ";
                mysql += "@IP_ADDRESS, ";
                mysql += "@AZIENDA, ";
                mysql += "@EMAIL ";
                mysql += ")";
                SqlCommand cmd = new SqlCommand(mysql, connessione);
                cmd.Parameters.Add(new SqlParameter("@DATAORA", t_testata));
                cmd.Parameters.Add(new SqlParameter("@SERIAL", SERIAL));
                cmd.Parameters.Add(new SqlParameter("@OPERAZIONE_CORRENTE", OPERAZIONE_CORRENTE));

                cmd.Parameters.Add(new SqlParameter("@POMPA", datipompa.Manufacturer + "---" + datipompa.PumpCode));

                // Injector slots 1 to 6 of datiiniettore are recorded, each as manufacturer and
                // code joined by "---", in the same form as the pump entry.
                cmd.Parameters.Add(new SqlParameter("@INIETTORE1", datiiniettore[1].Manufacturer + "---" + datiiniettore[1].InjectorCode));
                cmd.Parameters.Add(new SqlParameter("@INIETTORE2", datiiniettore[2].Manufacturer + "---" + datiiniettore[2].InjectorCode));
                cmd.Parameters.Add(new SqlParameter("@INIETTORE3", datiiniettore[3].Manufacturer + "---" + datiiniettore[3].InjectorCode));
                cmd.Parameters.Add(new SqlParameter("@INIETTORE4", datiiniettore[4].Manufacturer + "---" + datiiniettore[4].InjectorCode));
                cmd.Parameters.Add(new SqlParameter("@INIETTORE5", datiiniettore[5].Manufacturer + "---" + datiiniettore[5].InjectorCode));
                cmd.Parameters.Add(new SqlParameter("@INIETTORE6", datiiniettore[6].Manufacturer + "---" + datiiniettore[6].InjectorCode));

                cmd.Parameters.Add(new SqlParameter("@DATA_LICENZA", LICENZA_DATA));
                cmd.Parameters.Add(new SqlParameter("@C3I_DATE", LICENZA_C3I));
                cmd.Parameters.Add(new SqlParameter("@CODERSERIAL", Conn_C3I.SERIAL_NUMBER));
                cmd.Parameters.Add(new SqlParameter("@MAC", LICENZA_MAC));
                cmd.Parameters.Add(new SqlParameter("@MACHINE", MACHINE));
                // The SOFTWARE column always receives the fixed text "RENNOZA".
                cmd.Parameters.Add(new SqlParameter("@SOFTWARE", "RENNOZA"));

                cmd.Parameters.Add(new SqlParameter("@VERSIONE", VERSIONESOFTWARE));
                cmd.Parameters.Add(new SqlParameter("@TARATURA", RELEASE_PARAMETRI));
                cmd.Parameters.Add(new SqlParameter("@IP_ADDRESS", INDIRIZZO_IP));

                cmd.Parameters.Add(new SqlParameter("@AZIENDA", AZIENDA));
                cmd.Parameters.Add(new SqlParameter("@EMAIL", EMAIL));

                cmd.ExecuteNonQuery();
                connessione.Close();
            }
            catch (Exception ew)
            {
                MessageBox.Show(ew.ToString());
            }
        }
    }
}
