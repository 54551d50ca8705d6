using System;
using RENNOZA;
using Xunit;

// The pressure regulator the bench link runs (Form1.SerialRequests.cs: SetPoint.SetValue(PRESSIONEDAOTTENERE),
// then SetNewEntry(PRESSIONE_EFFETTIVA) gives the regulator byte), built as the start builds it.
public class PidTests
{
    static PID Regolatore(double kp, double su)
    {
        PID pid = new PID(RegulatorType.PID, OutputType.Incremental, PreviousStepsNumber.Two);
        pid.Parameters.Set(kp, 110, 0, 20, su, su);
        pid.Actuator.Set(0.0, 100.0);
        pid.SetPoint.SetRange(0.0, 2000.0);
        return pid;
    }

    [Fact]
    public void OutputFollowsTheRampedSetPointAndIsClamped()
    {
        PID pid = Regolatore(0.5, 1);
        pid.SetPoint.SetValue(1000);
        // A stopped regulator gives the actuator's offset.
        Assert.Equal(0, pid.SetNewEntry(0));
        pid.Start();
        // The set point ramps by Su % of its range per call: 20, 40, 60 bar.
        Assert.Equal(10, pid.SetNewEntry(0), 6);
        Assert.Equal(20, pid.SetNewEntry(0), 6);
        Assert.Equal(15, pid.SetNewEntry(30), 6);

        pid = Regolatore(450, 0.7);
        pid.SetPoint.SetValue(1000);
        pid.Start();
        Assert.Equal(100, pid.SetNewEntry(0), 6);
        // Incremental output: above the set point it goes down to -InRange.
        Assert.Equal(-100, pid.SetNewEntry(1500), 6);
    }

    [Fact]
    public void SetPointOutsideItsRangeIsRefused()
    {
        PID pid = Regolatore(1, 1);
        Assert.Throws<ArgumentOutOfRangeException>(() => pid.SetPoint.SetValue(2500));
        Assert.Throws<ApplicationException>(() => new PID().SetNewEntry(0));
    }
}
