using System;
using System.Reflection;
using RENNOZA;
using Xunit;

// The makers' codes the injector windows write after a test: Denso (cod_denso) and Delphi (cod_delphi).
public class CodingTests
{
    [Fact]
    public void DensoCodeCarriesTheClampedCorrectionsAndPassesItsCheck()
    {
        cod_denso denso = new cod_denso();
        // Corrections of points 1 to 13, written from point 13 down, each clamped to ±45.
        int[] p = { 0, 20, 25, 30, -20, 100, -100, 16, 17, 18, 19, 21, 22, -1 };

        string codice = denso.trova_nuova_codifica_DENSO(0, 13, "3A", 45, p);

        // Calibration id, 13 signed bytes in hex, then the XOR of all 14 bytes.
        Assert.Equal("3AFF161513121110D32DEC1E1914C7", codice);
        Assert.Equal(45, p[5]);
        Assert.Equal(-45, p[6]);
        // The code type's name is a hidden string, so it reads as "".
        Assert.True(denso.VERIFICA_CODICE("", codice, "3A"));
        Assert.False(denso.VERIFICA_CODICE("", codice.Substring(0, 28) + "C8", "3A"));
        Assert.False(denso.VERIFICA_CODICE("", codice.Substring(2), "3A"));
    }

    [Fact]
    public void DelphiCodingShiftsTheOffsetsAndWritesACheckedCode()
    {
        using InjectorTests banco = new InjectorTests();
        InjectorTestForm2 w = banco.Finestra();
        Form1.delphicoding = new cod_delphi();
        Form1.datiiniettore[1].Manufacturer = "DELPHI";
        w.CORREZIONE_TEST1 = 10;
        w.CORREZIONE_TEST2 = 0;
        w.CORREZIONE_TEST3 = -7;
        w.CORREZIONE_TEST4 = 20;
        w.CODIFICA_INJ[1] = true;
        w.CODING_IMPOSSIBLE[1] = false;

        typeof(InjectorTestForm2).GetMethod("ProcessDelphiCoding", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(w, new object[] { 1 });

        cod_delphi.DATIC2I c2i = Form1.delphicoding.datic2i[1];
        Assert.Equal(10f, c2i.OFF1);
        Assert.Equal(10f, c2i.OFF2);
        // A zero correction is raised to 1 before coding.
        Assert.Equal(1f, c2i.OFF3);
        Assert.Equal(-7f, c2i.OFF5);
        Assert.Equal(20f, c2i.OFF8);
        string codice = Form1.NEW_CODICE[1];
        Assert.Equal(16, codice.Length);
        Assert.Equal(codice, w.label_c1.Text);
        Assert.True(Form1.delphicoding.CONTROLLA_CHECK(codice, 0));
        Assert.False(Form1.delphicoding.CONTROLLA_CHECK((codice[0] == '0' ? "1" : "0") + codice.Substring(1), 0));
        // The coding request of the slot is used up.
        Assert.False(w.CODIFICA_INJ[1]);
    }

    [Fact]
    public void DelphiCodingKeepsAnOffsetPastItsLimitJustInsideIt()
    {
        using InjectorTests banco = new InjectorTests();
        InjectorTestForm2 w = banco.Finestra();
        Form1.delphicoding = new cod_delphi();
        Form1.datiiniettore[1].Manufacturer = "DELPHI";
        w.CORREZIONE_TEST1 = 400;
        w.CORREZIONE_TEST2 = w.CORREZIONE_TEST3 = w.CORREZIONE_TEST4 = 1;
        w.CODIFICA_INJ[1] = true;
        w.CODING_IMPOSSIBLE[1] = false;

        typeof(InjectorTestForm2).GetMethod("ProcessDelphiCoding", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(w, new object[] { 1 });

        // The limit of 300, scaled by the 99.8 % the coder allows.
        Assert.Equal(299.4f, Form1.delphicoding.datic2i[1].OFF1, 3);
        Assert.True(Form1.delphicoding.CONTROLLA_CHECK(Form1.NEW_CODICE[1], 0));
    }

    [Fact]
    public void TheCodingPhaseSplitsItsTimesIntoBytes()
    {
        using InjectorTests banco = new InjectorTests();
        InjectorTestForm2 w = banco.Finestra();
        w.INIETTORE_DA_TESTARE = 1; w.TEST_DA_ESEGUIRE = 0;
        w.FASE_TEST = 2;
        Form1.QUANTOMANCA = 100;
        Form1.datiiniettore[1].InjectorType = "0";
        Form1.datiiniettore[1].Manufacturer = "";
        // 256 and 513 time units: high byte 1 and 2, low byte 0 and 1.
        float basetempi = Form1.BASETEMPI;
        Form1.BASETEMPI = 2;
        Form1.datitest[1, 0].InRushTime = 256 * 2;
        Form1.datitest[1, 0].HoldTime = 513 * 2;
        w.MOSTRA_TEMPO_DI_APERTURA[1] = false;

        typeof(InjectorTestForm2).GetMethod("RunCodingPhase", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(w, null);
        Form1.BASETEMPI = basetempi;

        Assert.Equal(new byte[] { 1, 0, 2, 1 }, new[] { Form1.ASKINJ[0], Form1.ASKINJ[11], Form1.ASKINJ[12], Form1.ASKINJ[13] });
    }
}
