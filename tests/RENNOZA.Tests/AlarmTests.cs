using System;
using System.Drawing;
using System.Windows.Forms;
using RENNOZA;
using Xunit;

// The alarms as timer1sec_Tick weighs them, and the option (menu 3_5) that makes them block.
public class AlarmTests
{
    [Fact]
    public void AlarmsBlockOnlyWhileTheirOptionSaysSo()
    {
        Banco.Finestra();
        // BLOCCATUTTO stops every test window, which hands Form1.fm's panel back.
        Form1.fm = Form1.fm ?? new Form_movie_speed();
        Form1.MACHINE = "MORELLO";
        Form1.SIMULATORE = false;
        Form1.NONCOMUNICARE = false;
        // The emergency is the only alarm up (other tests leave the board's alarms set).
        Form1.ALLARME_TERMOSTATO = Form1.ALLARME_PRESSOSTATO = Form1.ALLARME_INVERTER1 = Form1.ALLARME_INVERTER2 = false;
        Form1.ALLARME_MINOIL = Form1.ALLARME_MAXOIL = Form1.ALLARME_SPORTELLO = false;
        Form1.ALLARME_EMERGENZA = true;
        ToolStripMenuItem voce = Banco.Campo<ToolStripMenuItem>("VoceMenu3_5");
        voce.Enabled = true;
        Label messaggio = Banco.Campo<Label>("label_msgflash3");
        try
        {
            // As the start leaves them: the item ticked, the alarms only show a message and the
            // start buttons stay usable.
            Assert.True(voce.Checked);
            Assert.False(Form1.ALLARMIBLOCCANTI);
            Banco.Call("timer1sec_Tick", null, EventArgs.Empty);
            Assert.Equal(Color.Green, messaggio.ForeColor);
            Assert.True(Form1.formtestpompa.button_STARTTESTPOMPA.Enabled);

            voce.PerformClick();
            Assert.True(Form1.ALLARMIBLOCCANTI);
            Banco.Call("timer1sec_Tick", null, EventArgs.Empty);
            Assert.Equal("EMERGENCY PRESSED", messaggio.Text);
            Assert.False(Form1.formtestpompa.button_STARTTESTPOMPA.Enabled);
            // The oil level alarm after it keeps the bench blocked.
            Form1.ALLARME_MAXOIL = true;
            Banco.Call("timer1sec_Tick", null, EventArgs.Empty);
            Assert.Equal("MAXIMUM LEVEL OIL ERROR", messaggio.Text);
            Assert.False(Form1.formtestpompa.button_STARTTESTPOMPA.Enabled);
            Form1.ALLARME_MAXOIL = false;

            voce.PerformClick();
            Assert.False(Form1.ALLARMIBLOCCANTI);
        }
        finally
        {
            Form1.ALLARME_EMERGENZA = Form1.ALLARME_MAXOIL = false;
            Form1.ALLARMIBLOCCANTI = false;
            voce.Checked = true;
        }
    }
}
