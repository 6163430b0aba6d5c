/*
 * Pulses a chosen engine on and off by universal time, raising its max thrust by one over the duty
 * so average thrust stays near the original.
 */
using UnityEngine;

namespace PrideZo.Pulse
{
    public class ModuleNovaPulse : PartModule
    {
        [KSPField(isPersistant = false)] public string engineID = "main";
        [KSPField(isPersistant = false)] public float pulsesPerMinute = 600f;
        [KSPField(isPersistant = false)] public float duty = 0.4f;

        private ModuleEnginesFX eng;
        /// <summary>
        /// A value of -1 means the original maxThrust is not yet captured, so the scaling always
        /// starts from the unscaled value.
        /// </summary>
        private float baseMax = -1f;

        private void Find()
        {
            var list = part.FindModulesImplementing<ModuleEnginesFX>();
            foreach (var e in list) if (e.engineID == engineID) { eng = e; break; }
        }

        public void FixedUpdate()
        {
            if (!HighLogic.LoadedSceneIsFlight) return;
            if (eng == null) { Find(); if (eng == null) return; }

            if (baseMax < 0f) baseMax = eng.maxThrust;

            var d = Mathf.Clamp(duty, 0.05f, 1f);
            // With duty 0.4, maxThrust becomes 2.5 times the base.
            eng.maxThrust = baseMax / d;

            if (!eng.EngineIgnited || eng.flameout) { eng.thrustPercentage = 100f; return; }

            // At 600 pulses per minute the period is 0.1 s, so with duty 0.4 the engine runs at
            // 100% for the first 0.04 s of each period.
            var period = 60.0 / Mathf.Max(1f, pulsesPerMinute);
            var tPhase = Planetarium.GetUniversalTime() % period;
            var phase  = tPhase / period;
            eng.thrustPercentage = phase < d ? 100f : 0f;
        }
    }
}
