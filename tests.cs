/*
 * Checks the engine thrust settings left behind by one pulse-module step, for given times and
 * ignition states.
 */
#:package xunit.v3@3.2.2
#:project src/PrideZo.Pulse.csproj
using PrideZo.Pulse;
using Xunit;

public class PulseTests
{
    // A 0.1 s period, on for its first 0.04 s.
    [Theory]
    [InlineData(0.05, true, 0f)]
    [InlineData(0.01, true, 100f)]
    [InlineData(0.05, false, 100f)]
    public void PulsesAtRaisedPeak(double time, bool ignited, float thrustPercentage)
    {
        var part = new Part();
        var engine = new ModuleEnginesFX { engineID = "main", maxThrust = 200f, EngineIgnited = ignited };
        var pulse = new ModuleNovaPulse { part = part };
        part.Modules.AddRange([engine, pulse]);
        // The scene flag and the time are static, so each case sets them again itself.
        HighLogic.LoadedSceneIsFlight = true;
        Planetarium.UT = time;
        pulse.FixedUpdate();
        // Every case expects 500 here, against the 200 the engine starts with, ignited or not.
        Assert.Equal(500f, engine.maxThrust);
        Assert.Equal(thrustPercentage, engine.thrustPercentage);
    }
}
