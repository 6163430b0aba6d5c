/*
 * Builds one part holding an ignited engine and a pulse module, steps it ten times, and prints the
 * engine's thrust settings.
 */
#:project src/PrideZo.Pulse.csproj
// Plays the host game's part, stepping every physics frame.
using PrideZo.Pulse;

var part = new Part();
var engine = new ModuleEnginesFX { engineID = "main", maxThrust = 200f, EngineIgnited = true };
var pulse = new ModuleNovaPulse { part = part };
part.Modules.AddRange([engine, pulse]);
HighLogic.LoadedSceneIsFlight = true;
for (var i = 0; i < 10; i++)
{
    // Steps land at 0.01, 0.03 and so on up to 0.19, spaced 0.02 apart.
    Planetarium.UT = 0.01 + i * 0.02;
    pulse.FixedUpdate();
    Console.WriteLine($"{Planetarium.UT:0.00} {engine.thrustPercentage} {engine.maxThrust}");
}
