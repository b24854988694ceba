/*
 * Exposes read-only temperature, identity, FPGA and power readings for one session channel, plus a
 * settable temperature read interval. Every property follows the same path: take the session
 * driver lock, read or write one property id for ChannelName through Session.Properties, and
 * release the lock in a finally block. The Option sub-object is built once in the constructor for
 * the same session and channel. Views of other channels are created on demand by the indexer and
 * cached in a case-insensitive concurrent dictionary, so repeated lookups of one name return one
 * object.
 */
using NationalInstruments.ModularInstruments.NortaRia.Internal;
using System.Collections.Concurrent;

namespace NationalInstruments.ModularInstruments.NortaRia
{
    /// <summary>
    /// Used to access the device characteristics sub-properties.
    /// </summary>
    public sealed class RfsgDeviceCharacteristics : RfsgSubObject
    {
        /// <summary>
        /// Stores the device characteristics option.
        /// </summary>
        private RfsgDeviceCharactersticsOptions _option;
        /// <summary>
        /// Holds one per-channel view per channel name for the indexer; the OrdinalIgnoreCase
        /// comparer makes names that differ only in letter case, such as "A0" and "a0", share one
        /// entry.
        /// </summary>
        private ConcurrentDictionary<string, RfsgChannelBasedDeviceCharacteristics> _channelBasedDeviceCharacteristics = new ConcurrentDictionary<string, RfsgChannelBasedDeviceCharacteristics>(System.StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// The session and channel go to the base object, and every property below reads Session
        /// and ChannelName from it, so this object always addresses the channel it was created for.
        /// </summary>
        internal RfsgDeviceCharacteristics(NortaRia session, string channelName)
            : base(session, channelName)
        {
            // Created once here, so Option hands back the same instance on every read instead of
            // building a new one.
            _option = new RfsgDeviceCharactersticsOptions(session, channelName);
        }

        /// <summary>
        /// Gets the device characteristics option.
        /// </summary>
        public RfsgDeviceCharactersticsOptions Option
        {
            get { return _option; }
        }

        /// <summary>
        /// Indicates the arbitrary waveform generator sub-system temperature in degrees Celsius. 
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrArbTemperature)]
        public double AwgTemperature
        {
            get
            {
                // Starts as null so the finally block can tell whether Lock() returned; if Lock()
                // throws, the local stays null and nothing is unlocked.
                RfsgDriverLock driverLock = null;
                try
                {
                    // Holding the session lock across the read keeps this access from interleaving
                    // with any other code that takes the same session lock.
                    driverLock = Session.Utility.Lock();
                    // Returning inside try still runs the finally block, so the lock is released
                    // whether the read completes or throws.
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrArbTemperature, ChannelName);
                }
                finally
                {
                    // Exchange reads the local and clears it in one step, and the null-conditional
                    // call unlocks only when a lock was actually taken.
                    System.Threading.Interlocked.Exchange(ref driverLock, null)?.Unlock();
                }
            }
        }

        /// <summary>
        /// Indicates the average temperature readings from the circuit boards on the device. 
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrDeviceTemperature)]
        public double DeviceTemperature
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    // Same lock, read and release sequence as AwgTemperature; only the property id
                    // differs.
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrDeviceTemperature, ChannelName);
                }
                finally
                {
                    System.Threading.Interlocked.Exchange(ref driverLock, null)?.Unlock();
                }
            }
        }

        /// <summary>
        /// Indicates the Local Oscillator sub-system temperate in degrees Celsius.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrLoTemperature)]
        public double LOTemperature
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrLoTemperature, ChannelName);
                }
                finally
                {
                    System.Threading.Interlocked.Exchange(ref driverLock, null)?.Unlock();
                }
            }
        }

        /// <summary>
        /// Indicates the hardware revision of the module.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrModuleRevision)]
        public string ModuleRevision
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    // The string is returned exactly as GetString gives it; this class does no
                    // trimming or null handling.
                    return Session.Properties.GetString(RfsgPropertyId.AttrModuleRevision, ChannelName);
                }
                finally
                {
                    System.Threading.Interlocked.Exchange(ref driverLock, null)?.Unlock();
                }
            }
        }

        /// <summary>
        /// Indicates the serial number of the device. 
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrSerialNumber)]
        public string SerialNumber
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    // Read from the driver on every access; this object keeps no copy of the
                    // serial number.
                    return Session.Properties.GetString(RfsgPropertyId.AttrSerialNumber, ChannelName);
                }
                finally
                {
                    System.Threading.Interlocked.Exchange(ref driverLock, null)?.Unlock();
                }
            }
        }

        /// <summary>
        /// Indicates the file path of the FPGA bitfile.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrFpgaBitfilePath)]
        public string FpgaBitfilePath
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    // Like the other string properties, this reads for the channel this object was
                    // built with, not for a channel chosen through the indexer.
                    return Session.Properties.GetString(RfsgPropertyId.AttrFpgaBitfilePath, ChannelName);
                }
                finally
                {
                    System.Threading.Interlocked.Exchange(ref driverLock, null)?.Unlock();
                }
            }
        }

        /// <summary>
        /// Indicates the average temperature readings from the circuit boards on the device. 
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrAETemperature)]
        public double AETemperature
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrAETemperature, ChannelName);
                }
                finally
                {
                    System.Threading.Interlocked.Exchange(ref driverLock, null)?.Unlock();
                }
            }
        }

        /// <summary>
        /// Indicates the almost equal to temperate of FPGA data processing IP in degrees Celsius. 
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrFpgaTemperature)]
        public double FpgaTemperature
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrFpgaTemperature, ChannelName);
                }
                finally
                {
                    System.Threading.Interlocked.Exchange(ref driverLock, null)?.Unlock();
                }
            }
        }

        /// <summary>
        /// Indicates the current power consumption from the supply voltage at the time the attribute is read.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrModulePowerConsumption)]
        public double ModulePowerConsumption
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    // Each read calls GetDouble again, so two reads in a row can return different
                    // values as consumption changes.
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrModulePowerConsumption, ChannelName);
                }
                finally
                {
                    System.Threading.Interlocked.Exchange(ref driverLock, null)?.Unlock();
                }
            }
        }

        /// <summary>
        /// Specifies in seconds the amount of time to wait between temperature readings. 
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrTemperatureReadInterval)]
        public double TemperatureReadInterval
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    // The getter and setter share one property id, so a value written through the
                    // setter is what this getter asks the driver for.
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrTemperatureReadInterval, ChannelName);
                }
                finally
                {
                    System.Threading.Interlocked.Exchange(ref driverLock, null)?.Unlock();
                }
            }
            set
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    // The setter takes the same session lock as the getter, so a write cannot
                    // overlap a read made through that lock.
                    driverLock = Session.Utility.Lock();
                    // No range check is done in this class; the double is passed to the driver as
                    // given.
                    Session.Properties.SetDouble(RfsgPropertyId.AttrTemperatureReadInterval, ChannelName, value);
                }
                finally
                {
                    System.Threading.Interlocked.Exchange(ref driverLock, null)?.Unlock();
                }
            }
        }

        /// <summary>
        /// Indicates the name of the FPGA target as discovered by NI-RIO.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrFpgaTargetName)]
        public string FpgaTargetName
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetString(RfsgPropertyId.AttrFpgaTargetName, ChannelName);
                }
                finally
                {
                    System.Threading.Interlocked.Exchange(ref driverLock, null)?.Unlock();
                }
            }
        }

        /// <summary>
        /// Returns a characteristics view for any channel name, which may differ from this object's
        /// own ChannelName.
        /// </summary>
        public RfsgChannelBasedDeviceCharacteristics this[string channelName]
        {
            get
            {
                // The null check runs before the dictionary is touched, because
                // ConcurrentDictionary throws ArgumentNullException for a null key.
                ParameterCheck.ValidateChannelNameNotNull(channelName);
                // The new instance is built before GetOrAdd runs; when the name is already
                // present, ignoring case, the stored entry is returned and the new one is not
                // kept. For example, reading "Ch0" and then "ch0" returns the object created by
                // the first call.
                return _channelBasedDeviceCharacteristics.GetOrAdd(channelName, new RfsgChannelBasedDeviceCharacteristics(Session, channelName));
            }
        }
    }
}
