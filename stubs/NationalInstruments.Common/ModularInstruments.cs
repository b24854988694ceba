// Stand-in for NationalInstruments.ModularInstruments.ITClockSynchronizableDevice (no package
// registry serves it), written from NortaRia's use of it.
namespace NationalInstruments.ModularInstruments
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// A device whose native session handle can be handed to clock synchronization.
    /// </summary>
    public interface ITClockSynchronizableDevice
    {
        HandleRef Handle { get; }
    }
}
