/*
 * Lists RFSG trigger, event and reference signal kinds, each with a fixed integer code.
 */
namespace NationalInstruments.ModularInstruments.NortaRia.Internal
{
    internal enum RfsgSignalType : int                               
    {
        StartTrigger = 0,
        ScriptTrigger = 1,
        MarkerEvent = 2,
        /// <summary>
        /// Codes are explicit, so the order of declaration differs from numeric order here.
        /// </summary>
        StartedEvent = 4,
        FrequencyReference = 3,
        DoneEvent = 5,
        ConfigurationListStepTrigger = 6,
        ConfigurationSettledEvent = 7,
    }
}
