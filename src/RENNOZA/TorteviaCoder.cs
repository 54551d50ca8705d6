using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace RENNOZA
{
    /// <summary>
    /// Driver of the C3I coder on Form1.serialPort_coder. Requests go out on that port; the
    /// replies are read by Form1.serialPort_coder_DataReceived, which writes the state kept here.
    /// With no coder attached nothing is sent and no code is found.
    /// </summary>
    public class TorteviaCoder
    {
        public class Comandi
        {
            // Requests have the shape of the replies: the code at byte 4, data from byte 7 and,
            // at the last but one byte, the XOR of all the other bytes.
            public byte[] RESET = richiesta(0x01, new byte[0]);
            public byte[] RELEASE = richiesta(0x02, new byte[0]);
            // 51 bytes, filled and checked by the 0x33 reply (Form1.serialPort_coder_DataReceived).
            public byte[] AUTENTICAZIONE_MAGIC = richiesta(0x33, new byte[51 - 9]);
        }

        public Comandi comando = new Comandi();

        public bool coder_connesso;
        public bool coder_inizializzato;
        public bool CODER_PIANTATO;

        public string STATUS = "";
        public string SERIAL_NUMBER = "";
        public string CODER_VERSION = "";
        public string CODICE_BASE = "";
        public string CODICE_TROVATO = "";

        public byte[] MAGIC = new byte[32];
        public int magic1, magic2, magic3, magic4, magic5, magic6, magic7, magic8;

        // Form1.scrive_dll writes the first 1078272 bytes.
        public byte[] bytes_dll = new byte[1078272];
        public int puntatore_dll;

        public int OFFSET_TEMPO;

        private SerialPort porta;

        public TorteviaCoder(SerialPort porta)
        {
            this.porta = porta;
        }

        private static byte[] richiesta(byte codice, byte[] dati)
        {
            byte[] frame = new byte[7 + dati.Length + 2];
            frame[4] = codice;
            dati.CopyTo(frame, 7);
            byte checksum = 0;
            for (int i = 0; i < frame.Length; i++)
            {
                if (i != frame.Length - 2)
                {
                    checksum ^= frame[i];
                }
            }
            frame[frame.Length - 2] = checksum;
            return frame;
        }

        /// <summary>
        /// Asks the coder for the C3I code of the measured response time, the checksum M of the
        /// injector and its fifteen corrections. The 0x55 reply puts the base code in CODICE_BASE
        /// and sets Form1.memorizza_codice_c3i; timer1_Tick then calls cerca_il_codice_giusto.
        /// </summary>
        public void calcola_codice_C3I(float tempo_risposta, int checksum_m, float c1, float c2, float c3, float c4, float c5,
            float c6, float c7, float c8, float c9, float c10, float c11, float c12, float c13, float c14, float c15)
        {
            CODICE_BASE = "";
            CODICE_TROVATO = "";
            if (!coder_connesso || !porta.IsOpen)
            {
                return;
            }
            float[] valori = { tempo_risposta, c1, c2, c3, c4, c5, c6, c7, c8, c9, c10, c11, c12, c13, c14, c15 };
            byte[] dati = new byte[4 + valori.Length * 4];
            BitConverter.GetBytes(checksum_m).CopyTo(dati, 0);
            for (int i = 0; i < valori.Length; i++)
            {
                BitConverter.GetBytes(valori[i]).CopyTo(dati, 4 + i * 4);
            }
            byte[] frame = richiesta(0x55, dati);
            Form1.vialibera_coder = false;
            porta.Write(frame, 0, frame.Length);
        }

        public void cerca_il_codice_giusto()
        {
            CODICE_TROVATO = CODICE_BASE.Trim('\0', ' ');
        }

        public void Decompress()
        {
            Comp.Decompress(new FileInfo(Application.StartupPath + @"\RabottiCoder.dll"));
        }
    }
}
