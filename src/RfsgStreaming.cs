/*
 * Reads and writes one channel's streaming settings: whether streaming is on, which waveform it
 * uses, the write timeout, and the space remaining in that waveform. Each accessor takes the
 * session's driver lock, makes one typed call to the property store with a property id and the
 * channel name, and releases the lock in finally. No values are checked here, so names and
 * timeouts reach the store exactly as given.
 */
namespace NationalInstruments.ModularInstruments.NortaRia
{
    using NationalInstruments.ModularInstruments.NortaRia.Internal;

    /// <summary>
    /// <para>Provides access to the streaming configurations.</para>
    /// </summary>
    public sealed class RfsgStreaming : RfsgSubObject
    {
        /// <summary>
        /// Stores the session and channel name in the base class and creates no other objects.
        /// </summary>
        internal RfsgStreaming(NortaRia session, string channelName) : base(session, channelName) {}

        /// <summary>
        /// <para>Gets the remaining space in the currently configured waveform for streaming.</para>
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrStreamingSpaceAvailableInWaveform)]
        public long SpaceAvailableInWaveform
        {
            get
            {
                RfsgDriverLock lockObj = null;
                try
                {
                    lockObj = Session.Utility.Lock();
                    // Read as a 64-bit value with no setter. Each get calls the store again,
                    // because nothing is cached in this object.
                    return Session.Properties.GetLong(RfsgPropertyId.AttrStreamingSpaceAvailableInWaveform,
                                                      ChannelName);
                }
                finally
                {
                    if (lockObj != null)
                        lockObj.Unlock();
                }
            }
        }

        /// <summary>
        /// <para>Specifies whether the instrument driver performs streaming.</para>
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrStreamingEnabled)]
        public bool StreamingEnabled
        {
            get
            {
                RfsgDriverLock lockObj = null;
                try
                {
                    lockObj = Session.Utility.Lock();
                    // Returned directly as a bool without conversion.
                    return Session.Properties.GetBool(RfsgPropertyId.AttrStreamingEnabled, ChannelName);
                }
                finally
                {
                    if (lockObj != null)
                        lockObj.Unlock();
                }
            }
            set
            {
                RfsgDriverLock lockObj = null;
                try
                {
                    lockObj = Session.Utility.Lock();
                    // Writes only the flag. StreamingWaveformName and WriteTimeout are separate
                    // entries and are not set by this call.
                    Session.Properties.SetBool(RfsgPropertyId.AttrStreamingEnabled, ChannelName, value);
                }
                finally
                {
                    if (lockObj != null)
                        lockObj.Unlock();
                }
            }
        }

        /// <summary>
        /// <para>Specifies the name of the waveform used for streaming.</para>
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrStreamingWaveformName)]
        public string StreamingWaveformName
        {
            get
            {
                RfsgDriverLock lockObj = null;
                try
                {
                    lockObj = Session.Utility.Lock();
                    return Session.Properties.GetString(RfsgPropertyId.AttrStreamingWaveformName, ChannelName);
                }
                finally
                {
                    if (lockObj != null)
                        lockObj.Unlock();
                }
            }
            set
            {
                RfsgDriverLock lockObj = null;
                try
                {
                    lockObj = Session.Utility.Lock();
                    // Unlike the exported terminal setters, this setter does no null check, so
                    // null or an empty string goes straight to SetString.
                    Session.Properties.SetString(RfsgPropertyId.AttrStreamingWaveformName, ChannelName, value);
                }
                finally
                {
                    if (lockObj != null)
                        lockObj.Unlock();
                }
            }
        }

        /// <summary>
        /// <para>Specifies the write timeout for the waveform used for streaming.</para>
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrStreamingWriteTimeout)]
        public double WriteTimeout
        {
            get
            {
                RfsgDriverLock lockObj = null;
                try
                {
                    lockObj = Session.Utility.Lock();
                    // Returned as a double with no unit conversion.
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrStreamingWriteTimeout, ChannelName);
                }
                finally
                {
                    if (lockObj != null)
                        lockObj.Unlock();
                }
            }
            set
            {
                RfsgDriverLock lockObj = null;
                try
                {
                    lockObj = Session.Utility.Lock();
                    // Forwarded unchanged, so zero or negative timeouts are not rejected here.
                    Session.Properties.SetDouble(RfsgPropertyId.AttrStreamingWriteTimeout, ChannelName, value);
                }
                finally
                {
                    if (lockObj != null)
                        lockObj.Unlock();
                }
            }
        }
    }
}
