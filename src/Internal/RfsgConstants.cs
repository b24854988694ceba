/*
 * Integer values for on and off, reused by the enable-style enums.
 */
namespace NationalInstruments.ModularInstruments.NortaRia.Internal
{
    internal static class RfsgConstants
    {
        public const int Enabled = 1;
        public const int Disabled = 0;
    }
}
