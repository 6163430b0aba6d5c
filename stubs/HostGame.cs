// A plain stand-in for the host game and UnityEngine: the members ModuleNovaPulse uses, and
// Part.Modules and Planetarium.UT for the host's part.
namespace UnityEngine
{
    public static class Mathf
    {
        public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);
        public static float Max(float a, float b) => Math.Max(a, b);
    }
}

public class KSPField : Attribute { public bool isPersistant; }

public class PartModule { public Part part; }

public class Part
{
    public List<PartModule> Modules = new();
    public List<T> FindModulesImplementing<T>() => Modules.OfType<T>().ToList();
}

public class ModuleEngines : PartModule
{
    public string engineID;
    public float maxThrust, thrustPercentage;
    public bool EngineIgnited, flameout;
}

public class ModuleEnginesFX : ModuleEngines { }

public static class HighLogic { public static bool LoadedSceneIsFlight; }

public static class Planetarium
{
    public static double UT;
    public static double GetUniversalTime() => UT;
}
