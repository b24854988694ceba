/*
 * Exposes the analog modulation settings of one channel of a generator session as typed properties
 * that read and write driver attributes. Every accessor follows one sequence. It takes the session
 * lock through Session.Utility.Lock(), calls Session.Properties with an attribute id and the
 * ChannelName fixed at construction, then releases the lock in a finally block. Enum-typed
 * properties travel to and from the driver as int, and double-typed ones pass through unchanged.
 * Each property's RfsgCAttributeIdentity attribute names the same id its accessors pass, so keep
 * the two matching when editing a property.
 */
using System.Linq;
using System.Threading;
using System.ComponentModel.Design;
using System.Security;


using NationalInstruments;
using NationalInstruments.ModularInstruments.NortaRia.Internal;

namespace NationalInstruments.ModularInstruments.NortaRia
{
    /// <summary>
    /// Analog modulation configuration.
    /// </summary>
    public sealed class RfsgAnalogModulation : RfsgSubObject
    {
        /// <summary>
        /// Initializes an instance of this class from a NortaRia object.
        /// This API supports the driver infrastructure and is not intended to be called directly from an 
        /// application program.
        /// </summary>
        /// <param name="session">The NORTARIA session object (typically type cast from an object to a NortaRia object).
        /// </param>
        /// <param name="channelName">The specified channel name</param>
        internal RfsgAnalogModulation(NortaRia session, string channelName)
            : base(session, channelName)
        {
        }
        /// <summary>
        /// Gets/Sets analog modulation type.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrAnalogModulationType)]
        public RfsgAnalogModulationType ModulationType
        {
            // Reads the modulation type as an int and casts it to RfsgAnalogModulationType. A C#
            // enum cast does not check the number, so a value with no named member comes back as
            // an unnamed enum value rather than an error.
            get
            {
                // Starts as null so the finally block can tell whether Lock() returned. If Lock()
                // throws, the variable stays null and no Unlock is attempted on a lock that was
                // never taken.
                RfsgDriverLock currentLock = null;
                try
                {
                    // The lock is taken inside the try so that an exception from the property call
                    // below still reaches the finally block and releases it.
                    currentLock = Session.Utility.Lock();
                    // The return value is computed before finally runs, so the lock is held for
                    // the whole read and released only after the value is in hand.
                    return (RfsgAnalogModulationType)Session.Properties.GetInt(RfsgPropertyId.AttrAnalogModulationType, ChannelName);
                }
                finally
                {
                    if (currentLock != null)
                    {
                        currentLock.Unlock();
                    }
                }
            }
    
            // Writes the enum's underlying integer; for example, a member with value 2 is sent as
            // 2. This code does no range check, so whatever number value holds is forwarded to
            // SetInt.
            set
            {
                RfsgDriverLock currentLock = null;
                try
                {
                    currentLock = Session.Utility.Lock();
                    // This write runs between Lock and Unlock on the session's lock, like every
                    // other accessor in this class.
                    Session.Properties.SetInt(RfsgPropertyId.AttrAnalogModulationType, ChannelName, (int)value);
                }
                finally
                {
                    if (currentLock != null)
                    {
                        // Unlock runs whether SetInt returned or threw, so a rejected value still
                        // leaves the lock released while the exception propagates to the caller.
                        currentLock.Unlock();
                    }
                }
            }
        }
        /// <summary>
        /// Gets/Sets the shape of the internal analog waveform.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrAnalogModulationWaveformType)]
        public RfsgAnalogModulationWaveformType WaveformType
        {
            // Uses the same lock, read and cast sequence as ModulationType, against the
            // waveform-type attribute; an unnamed number from the driver is returned as-is in enum
            // form.
            get
            {
                RfsgDriverLock currentLock = null;
                try
                {
                    currentLock = Session.Utility.Lock();
                    return (RfsgAnalogModulationWaveformType)Session.Properties.GetInt(RfsgPropertyId.AttrAnalogModulationWaveformType, ChannelName);
                }
                finally
                {
                    if (currentLock != null)
                    {
                        currentLock.Unlock();
                    }
                }
            }
    
            // Sends the waveform shape as its underlying int under the lock. A failed write still
            // unlocks in finally before the exception reaches the caller.
            set
            {
                RfsgDriverLock currentLock = null;
                try
                {
                    currentLock = Session.Utility.Lock();
                    Session.Properties.SetInt(RfsgPropertyId.AttrAnalogModulationWaveformType, ChannelName, (int)value);
                }
                finally
                {
                    if (currentLock != null)
                    {
                        currentLock.Unlock();
                    }
                }
            }
        }
        /// <summary>
        /// Gets/Sets the frequency of the internal analog waveform.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrAnalogModulationWaveformFrequency)]
        public double WaveformFrequency
        {
            // Returns the frequency double exactly as GetDouble reports it for this channel, with
            // no unit conversion or rounding here.
            get
            {
                RfsgDriverLock currentLock = null;
                try
                {
                    currentLock = Session.Utility.Lock();
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrAnalogModulationWaveformFrequency, ChannelName);
                }
                finally
                {
                    if (currentLock != null)
                    {
                        currentLock.Unlock();
                    }
                }
            }
    
            // Passes value straight to SetDouble. NaN, infinities and negatives are not filtered
            // by this code and reach the driver call unchanged.
            set
            {
                RfsgDriverLock currentLock = null;
                try
                {
                    currentLock = Session.Utility.Lock();
                    Session.Properties.SetDouble(RfsgPropertyId.AttrAnalogModulationWaveformFrequency, ChannelName, value);
                }
                finally
                {
                    if (currentLock != null)
                    {
                        currentLock.Unlock();
                    }
                }
            }
        }
        /// <summary>
        /// Gets/Sets the peak frequency deviation when the frequency modulation (FM) of the
        /// RF signal is enabled.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrAnalogModulationFmDeviation)]
        public double FMDeviation
        {
            // Reads the FM deviation as a double for ChannelName while the lock is held, releasing
            // it in finally even if the read throws.
            get
            {
                RfsgDriverLock currentLock = null;
                try
                {
                    currentLock = Session.Utility.Lock();
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrAnalogModulationFmDeviation, ChannelName);
                }
                finally
                {
                    if (currentLock != null)
                    {
                        currentLock.Unlock();
                    }
                }
            }
    
            // Forwards the deviation unchanged. Whether it is accepted alongside the current
            // modulation type is decided by the driver call, not here.
            set
            {
                RfsgDriverLock currentLock = null;
                try
                {
                    currentLock = Session.Utility.Lock();
                    Session.Properties.SetDouble(RfsgPropertyId.AttrAnalogModulationFmDeviation, ChannelName, value);
                }
                finally
                {
                    if (currentLock != null)
                    {
                        currentLock.Unlock();
                    }
                }
            }
        }
        /// <summary>
        /// Gets/Sets the peak phase deviation when the phase modulation (PM) of the RF signal
        /// is enabled.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrAnalogModulationPmDeviation)]
        public double PMDeviation
        {
            // Performs the same locked double read as FMDeviation, against the PM deviation
            // attribute.
            get
            {
                RfsgDriverLock currentLock = null;
                try
                {
                    currentLock = Session.Utility.Lock();
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrAnalogModulationPmDeviation, ChannelName);
                }
                finally
                {
                    if (currentLock != null)
                    {
                        currentLock.Unlock();
                    }
                }
            }
    
            // Writes the PM deviation without conversion. The lock spans only this one SetDouble,
            // so several settings written one after another are each locked separately, not as one
            // group.
            set
            {
                RfsgDriverLock currentLock = null;
                try
                {
                    currentLock = Session.Utility.Lock();
                    Session.Properties.SetDouble(RfsgPropertyId.AttrAnalogModulationPmDeviation, ChannelName, value);
                }
                finally
                {
                    if (currentLock != null)
                    {
                        currentLock.Unlock();
                    }
                }
            }
        }
        /// <summary>
        /// Gets/Sets the FM band option.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrAnalogModulationFMBand)]
        public RfsgAnalogModulationFMBand FMBand
        {
            // Casts the stored int to RfsgAnalogModulationFMBand without validation, matching the
            // other enum getters.
            get
            {
                RfsgDriverLock currentLock = null;
                try
                {
                    currentLock = Session.Utility.Lock();
                    return (RfsgAnalogModulationFMBand)Session.Properties.GetInt(RfsgPropertyId.AttrAnalogModulationFMBand, ChannelName);
                }
                finally
                {
                    if (currentLock != null)
                    {
                        currentLock.Unlock();
                    }
                }
            }
    
            // Sends (int)value. A caller-made value such as (RfsgAnalogModulationFMBand)99 passes
            // through here as 99.
            set
            {
                RfsgDriverLock currentLock = null;
                try
                {
                    currentLock = Session.Utility.Lock();
                    Session.Properties.SetInt(RfsgPropertyId.AttrAnalogModulationFMBand, ChannelName, (int)value);
                }
                finally
                {
                    if (currentLock != null)
                    {
                        currentLock.Unlock();
                    }
                }
            }
        }
        /// <summary>
        /// Gets/Sets the FM Narrowband Integrator option.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrAnalogModulationFMNarrowbandIntegrator)]
        public RfsgAnalogModulationFMNarrowbandIntegrator FMNarrowbandIntegrator
        {
            // Reads the narrowband integrator option as an int and returns it in enum form under
            // the lock.
            get
            {
                RfsgDriverLock currentLock = null;
                try
                {
                    currentLock = Session.Utility.Lock();
                    return (RfsgAnalogModulationFMNarrowbandIntegrator)Session.Properties.GetInt(RfsgPropertyId.AttrAnalogModulationFMNarrowbandIntegrator, ChannelName);
                }
                finally
                {
                    if (currentLock != null)
                    {
                        currentLock.Unlock();
                    }
                }
            }
    
            // Writes the integrator option's underlying int for ChannelName. The lock is released
            // in finally whether or not SetInt succeeds.
            set
            {
                RfsgDriverLock currentLock = null;
                try
                {
                    currentLock = Session.Utility.Lock();
                    Session.Properties.SetInt(RfsgPropertyId.AttrAnalogModulationFMNarrowbandIntegrator, ChannelName, (int)value);
                }
                finally
                {
                    if (currentLock != null)
                    {
                        currentLock.Unlock();
                    }
                }
            }
        }
        /// <summary>
        /// Gets/Sets the peak signal amplitude of the external FM or φM source is set to Expected
        /// Amplitude.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrAnalogModulationFMSensitivity)]
        public double FMSensitivity
        {
            // Returns the FM sensitivity double reported for this channel under the session lock.
            get
            {
                RfsgDriverLock currentLock = null;
                try
                {
                    currentLock = Session.Utility.Lock();
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrAnalogModulationFMSensitivity, ChannelName);
                }
                finally
                {
                    if (currentLock != null)
                    {
                        currentLock.Unlock();
                    }
                }
            }
    
            // Forwards the sensitivity value to SetDouble unchanged, leaving acceptance and range
            // to the driver call.
            set
            {
                RfsgDriverLock currentLock = null;
                try
                {
                    currentLock = Session.Utility.Lock();
                    Session.Properties.SetDouble(RfsgPropertyId.AttrAnalogModulationFMSensitivity, ChannelName, value);
                }
                finally
                {
                    if (currentLock != null)
                    {
                        currentLock.Unlock();
                    }
                }
            }
        }
        /// <summary>
        /// Gets/Sets the peak signal amplitude of the external AM source if the source is
        /// set to Expected Amplitude.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrAnalogModulationAMSensitivity)]
        public double AMSensitivity
        {
            // Uses the same read pattern for AM sensitivity, keyed by the AM attribute id and
            // ChannelName.
            get
            {
                RfsgDriverLock currentLock = null;
                try
                {
                    currentLock = Session.Utility.Lock();
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrAnalogModulationAMSensitivity, ChannelName);
                }
                finally
                {
                    if (currentLock != null)
                    {
                        currentLock.Unlock();
                    }
                }
            }
    
            // Writes AM sensitivity as given. If SetDouble throws, finally still unlocks because
            // currentLock was assigned before the call.
            set
            {
                RfsgDriverLock currentLock = null;
                try
                {
                    currentLock = Session.Utility.Lock();
                    Session.Properties.SetDouble(RfsgPropertyId.AttrAnalogModulationAMSensitivity, ChannelName, value);
                }
                finally
                {
                    if (currentLock != null)
                    {
                        currentLock.Unlock();
                    }
                }
            }
        }
        /// <summary>
        /// Gets/Sets the peak signal amplitude of the external PM source when the source
        /// is set to Expected Amplitude.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrAnalogModulationPMSensitivity)]
        public double PMSensitivity
        {
            // Reads PM sensitivity for ChannelName while the lock is held.
            get
            {
                RfsgDriverLock currentLock = null;
                try
                {
                    currentLock = Session.Utility.Lock();
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrAnalogModulationPMSensitivity, ChannelName);
                }
                finally
                {
                    if (currentLock != null)
                    {
                        currentLock.Unlock();
                    }
                }
            }
    
            // Passes PM sensitivity unchanged to SetDouble within its own lock and unlock pair.
            set
            {
                RfsgDriverLock currentLock = null;
                try
                {
                    currentLock = Session.Utility.Lock();
                    Session.Properties.SetDouble(RfsgPropertyId.AttrAnalogModulationPMSensitivity, ChannelName, value);
                }
                finally
                {
                    if (currentLock != null)
                    {
                        currentLock.Unlock();
                    }
                }
            }
        }
        /// <summary>
        /// Gets/Sets the PM Mode option. This option specifies the PM implementation used
        /// when PM modulation is enabled. The maximum φM deviation depends upon the mode.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrAnalogModulationPMMode)]
        public RfsgAnalogModulationPMMode PMMode
        {
            // Casts the stored int to RfsgAnalogModulationPMMode; the getter does not check that
            // the number names a defined mode.
            get
            {
                RfsgDriverLock currentLock = null;
                try
                {
                    currentLock = Session.Utility.Lock();
                    return (RfsgAnalogModulationPMMode)Session.Properties.GetInt(RfsgPropertyId.AttrAnalogModulationPMMode, ChannelName);
                }
                finally
                {
                    if (currentLock != null)
                    {
                        currentLock.Unlock();
                    }
                }
            }
    
            // Sends the PM mode's underlying int. Because the mode and PMDeviation are separate
            // properties, each write takes and releases the lock on its own and reaches the driver
            // one at a time.
            set
            {
                RfsgDriverLock currentLock = null;
                try
                {
                    currentLock = Session.Utility.Lock();
                    Session.Properties.SetInt(RfsgPropertyId.AttrAnalogModulationPMMode, ChannelName, (int)value);
                }
                finally
                {
                    if (currentLock != null)
                    {
                        // This release pairs with the Lock() taken in this setter. Without the
                        // null check, a failing Lock() would cause a NullReferenceException in
                        // finally that replaces the original exception.
                        currentLock.Unlock();
                    }
                }
            }
        }
    }
}
