using NationalInstruments.ModularInstruments.NortaRia.Internal;

namespace NationalInstruments.ModularInstruments.NortaRia
{
    /// <summary>
    /// Used to access waveform related device capabilities.
    /// </summary>
    public sealed class RfsgWaveformCapabilities : RfsgSubObject
    {
        /// <summary>
        /// Every property on this object reads against the session and channel given here. Each
        /// read takes the session lock and releases it afterwards.
        /// </summary>
        internal RfsgWaveformCapabilities(NortaRia session, string channelName)
            : base(session, channelName)
        {
        }

        /// <summary>
        /// Indicates the maximum number of waveforms that can be created. This is associated with waveform memory.  
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrArbMaxNumberWaveforms)]
        public int MaximumNumberOfWaveforms
        {
            get
            {
                // The lock starts as null so the finally block can tell whether Lock() failed
                // before it returned a lock.
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetInt(RfsgPropertyId.AttrArbMaxNumberWaveforms, ChannelName);
                }
                finally
                {
                    // Exchange clears the variable and returns the previous lock, and ?. skips
                    // Unlock when no lock was taken. A throwing Lock() or GetInt therefore never
                    // leaves the lock held or unlocks it twice.
                    System.Threading.Interlocked.Exchange(ref driverLock, null)?.Unlock();
                }
            }
        }

        /// <summary>
        /// Indicates the minimum number of samples that each waveform should contain.  
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrArbWaveformSizeMin)]
        public int WaveformSizeMinimum
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetInt(RfsgPropertyId.AttrArbWaveformSizeMin, ChannelName);
                }
                finally
                {
                    System.Threading.Interlocked.Exchange(ref driverLock, null)?.Unlock();
                }
            }
        }

        /// <summary>
        /// Indicates the maximum number of samples that each waveform can contain.  
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrArbWaveformSizeMax)]
        public int WaveformSizeMaximum
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetInt(RfsgPropertyId.AttrArbWaveformSizeMax, ChannelName);
                }
                finally
                {
                    System.Threading.Interlocked.Exchange(ref driverLock, null)?.Unlock();
                }
            }
        }

        /// <summary>
        /// Indicates the size of each waveform must be a multiple of this property value.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrArbWaveformQuantum)]
        public int WaveformQuantum
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    // Values are read from the device on every access, with no caching, so each
                    // call takes the lock and goes through the property layer.
                    return Session.Properties.GetInt(RfsgPropertyId.AttrArbWaveformQuantum, ChannelName);
                }
                finally
                {
                    System.Threading.Interlocked.Exchange(ref driverLock, null)?.Unlock();
                }
            }
        }
    }
}
