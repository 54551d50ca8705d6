using System;
using System.Windows.Forms;
using RENNOZA;
using Xunit;

// The bench link (invianextcommand → board reply → processa) and the simulator mode that stands
// in for the bench. Form1's constructor stops at the licence, so the window is built behind it:
// the base constructors and InitializeComponent run, and the statics the start sets are set here.
public class BenchLinkTests
{
    static object Call(string name, params object[] args) => Banco.Call(name, args);

    // The calibration the start would have read (newtaratura.dll), set again for every test.
    public BenchLinkTests()
    {
        Banco.Finestra();
        Form1.BLOCCA_COMUNICAZIONI = false;
        Form1.MACHINE = "MORELLO";
        Form1.bw_index = "";
        Form1.SIMULATORE = false;
        Form1.ZRDS = 400; Form1.KRDS = 0.5f; Form1.ZTEMP = 0; Form1.KTEMP = 1;
        Form1.Kc = 1; Form1.G = 1; Form1.R0 = 80;
        Form1.Z_flow = 0; Form1.K_flow = 0.1f; Form1.TEST_FLOWDIVISOR = 1; Form1.FILTERMAX = 4;
    }

    // A reply as the board sends it: [0] = 0xFF, last byte = XOR of all bytes before it.
    static byte[] Risposta(int length, params (int at, int value)[] bytes)
    {
        byte[] frame = new byte[length];
        frame[0] = 0xFF;
        foreach (var b in bytes) frame[b.at] = (byte)b.value;
        for (int i = 0; i < length - 1; i++) frame[length - 1] ^= frame[i];
        return frame;
    }

    static void Ricevi(byte[] frame)
    {
        Form1.RXBYTES = frame;
        Form1.rispostaCOM2 = BitConverter.ToString(frame);
        Form1.ERRORECOM = false;
        Form1.bytesattesi = frame.Length;
        Call("processa");
    }

    [Fact]
    public void ProcessaDecodesTheInjectorBoardReply()
    {
        Array.Clear(Form1.ultimapressione, 0, Form1.ultimapressione.Length);
        Form1.storagedata = new Form1.STORAGE();
        // Status 0xC2: thermostat, cover and emergency inputs high, the others low (active low).
        // Rail pressure raw 2400 → (2400 − 400) × 0.5 = 1000 bar. Temperature channels: raw 0 gives
        // y = 500/5 = 100 → (100 − 80) × 2.5 = 50; raw 1 gives y = 1500/4 = 375 → 737.5.
        byte[] frame = Risposta(17, (2, 0xC2), (7, 2400 / 256), (8, 2400 % 256), (12, 0), (13, 1));
        // The rail value is the median of the pressure filter, so it follows after several replies.
        for (int n = 0; n < 24; n++) Ricevi(frame);

        Assert.Equal(0, Form1.bytesattesi);
        Assert.True(Form1.storagedata.termostato && Form1.storagedata.cover && Form1.storagedata.Emergenza);
        Assert.False(Form1.storagedata.pressostato || Form1.storagedata.max_oil || Form1.storagedata.min_oil);
        Assert.True(Form1.ALLARME_PRESSOSTATO);
        Assert.False(Form1.ALLARME_TERMOSTATO);
        Assert.Equal(1000, Form1.PRESSIONE_EFFETTIVA);
        Assert.Equal(1000, Form1.storagedata.presrail);
        Assert.Equal(50, Form1.storagedata.tempIN, 3);
        Assert.Equal(737.5, Form1.storagedata.tempOUT, 3);
    }

    [Fact]
    public void ProcessaDecodesTheInjectorFlow()
    {
        Array.Clear(Form1.ultimoflux, 0, Form1.ultimoflux.Length);
        // Short reply: [5..6] raw 250 → (250 − 0) × 0.1 = 25, averaged over FILTERMAX + 1 replies.
        byte[] frame = Risposta(11, (2, 0xFF), (5, 0), (6, 250), (7, 0x09), (8, 0x60));
        for (int n = 0; n < 5; n++) Ricevi(frame);

        Assert.Equal(25f, Form1.storagedata.fluxinj, 3);
        Assert.Equal(0, Form1.bytesattesi);
    }

    [Fact]
    public void ProcessaRejectsABadChecksum()
    {
        Form1.storagedata = new Form1.STORAGE();
        Form1.PRESSIONE_EFFETTIVA = 0;
        byte[] frame = Risposta(17, (2, 0xC2), (7, 0x09), (8, 0x60));
        frame[16] ^= 0x01;
        Ricevi(frame);

        Assert.Equal(17, Form1.bytesattesi);
        Assert.Equal(0, Form1.PRESSIONE_EFFETTIVA);
        Assert.False(Form1.storagedata.termostato);

        // Nor is a driver-board reply: its diagnostic bits stay as they were.
        Form1.DIAGNO1.bit0 = false;
        byte[] drv = { 2, 0, 1, 0, 0, 0, 0, 0, 0, 0 };
        Form1.RXBYTES_DRV = drv;
        Ricevi(drv);
        Assert.False(Form1.DIAGNO1.bit0);
    }

    static bool XorChiude(byte[] frame, int length)
    {
        byte x = frame[0];
        for (int i = 1; i < length - 1; i++) x ^= frame[i];
        return x == frame[length - 1];
    }

    [Fact]
    public void RequestFramesCarryTheChecksumTheBoardsCheck()
    {
        // Under Mono the port can't be opened, so Write throws after each frame is complete:
        // the frames are read where invianextcommand builds them (ASKINJ, ASKRELE, ASKDRV).
        Call("assegnabytes");
        Form1.ASKINJ[2] = 17;   // the length byte an injector test sets (InjectorTestForm.PreinjectionTest.cs:104)
        Form1.PCINFO1.bit0 = true;
        Form1.comandoinviato = 0;
        Call("invianextcommand");
        Assert.True(XorChiude(Form1.ASKINJ, 17));
        // This bench's injector board answers with the short reply processa decodes.
        Assert.Equal(11, Form1.bytesattesi);
        Form1.comandoinviato = 1;
        Call("invianextcommand");
        Assert.True(XorChiude(Form1.ASKRELE, Form1.ASKRELE[2]));
        Form1.comandoinviato = 2;
        Call("invianextcommand");
        Assert.True(XorChiude(Form1.ASKDRV, Form1.ASKDRV[2]));
        // No reply is pending: the failed write leaves RTS low and the same step to retry.
        Assert.Equal(2, Form1.comandoinviato);
    }

    [Fact]
    public void SimulatorTickFeedsTheReadings()
    {
        Form1.SIMULATORE = true;
        Form1.PRESSIONEDAOTTENERE = 1200;
        Form1.SIMULATOR_INJ = 12.5f;
        Form1.SIMULATOR_PUMP = 40f;
        Form1.storagedata = new Form1.STORAGE();
        Call("timer1sec_Tick", null, EventArgs.Empty);

        Assert.Equal(1200, Form1.storagedata.presrail);
        Assert.Equal(12.5f, Form1.storagedata.fluxinj);
        Assert.Equal(40f, Form1.storagedata.fluxpompa);
        Assert.Equal(40 * 81, Form1.storagedata.TimePeriod, 3);
    }

    [Fact]
    public void WithNoBenchTheBoardsAreReportedOff()
    {
        // No port could be opened: each request fails to go out and no reply comes.
        Form1.LUCEINJ = true;
        Form1.ALLARME_COMUNICAZIONE2 = false;
        Form1.counter_allarme_schedainj = 0;
        for (int t = 0; t < 12; t++)
        {
            Call("timer1_Tick", null, EventArgs.Empty);
            Call("timer1sec_Tick", null, EventArgs.Empty);
        }
        Assert.False(Form1.LUCEINJ);
        Assert.True(Form1.ALLARME_COMUNICAZIONE2);
    }
}
