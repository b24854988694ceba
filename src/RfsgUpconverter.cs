/*
 * Exposes four upconverter settings of one channel: center frequency, gain, frequency offset and
 * offset mode. Each property reads or writes one entry in the session's property store by id and
 * channel name under the session's driver lock. The lock is released in finally even when the call
 * throws. Doubles pass through unchanged and the mode travels as its underlying integer, with no
 * checks made here.
 */
namespace NationalInstruments.ModularInstruments.NortaRia
{
    using NationalInstruments.ModularInstruments.NortaRia.Internal;

    /// <summary>
    /// <para>Provides access to the upconverter configuration.</para>
    /// </summary>
    public sealed class RfsgUpconverter : RfsgSubObject
    {
        /// <summary>
        /// The channel name given here is used by every property below.
        /// </summary>
        internal RfsgUpconverter(NortaRia session, string channelName) : base(session, channelName){}

        [RfsgCAttributeIdentity(RfsgPropertyId.AttrUpconverterCenterFrequency)]
        public double CenterFrequency
        {
            get
            {
                RfsgDriverLock lockObj = null;
                try
                {
                    lockObj = Session.Utility.Lock();
                    // Returned as a double with no unit conversion.
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrUpconverterCenterFrequency, ChannelName);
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
                    // Writes only the center frequency. FrequencyOffset and FrequencyOffsetMode
                    // are separate entries and are not adjusted here.
                    Session.Properties.SetDouble(RfsgPropertyId.AttrUpconverterCenterFrequency,
                                                 ChannelName,
                                                 value);
                }
                finally
                {
                    if (lockObj != null)
                        lockObj.Unlock();
                }
            }
        }

        [RfsgCAttributeIdentity(RfsgPropertyId.AttrUpconverterGain)]
        public double Gain
        {
            get
            {
                RfsgDriverLock lockObj = null;
                try
                {
                    lockObj = Session.Utility.Lock();
                    // Read under the same lock-and-release pattern as the other properties.
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrUpconverterGain, ChannelName);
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
                    // Any double, including a negative one, is forwarded, and any rejection comes
                    // from SetDouble.
                    Session.Properties.SetDouble(RfsgPropertyId.AttrUpconverterGain,
                                                 ChannelName,
                                                 value);
                }
                finally
                {
                    if (lockObj != null)
                        lockObj.Unlock();
                }
            }
        }

        [RfsgCAttributeIdentity(RfsgPropertyId.AttrUpconverterFrequencyOffset)]
        public double FrequencyOffset
        {
            get
            {
                RfsgDriverLock lockObj = null;
                try
                {
                    lockObj = Session.Utility.Lock();
                    // Read without consulting FrequencyOffsetMode.
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrUpconverterFrequencyOffset, ChannelName);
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
                    // Nothing here enforces an order between setting the offset and setting its
                    // mode, because each setter writes one entry.
                    Session.Properties.SetDouble(RfsgPropertyId.AttrUpconverterFrequencyOffset,
                                                 ChannelName,
                                                 value);
                }
                finally
                {
                    if (lockObj != null)
                        lockObj.Unlock();   
                }
            }
        }

        [RfsgCAttributeIdentity(RfsgPropertyId.AttrUpconverterFrequencyOffsetMode)]
        public UpconverterFrequencyOffsetMode FrequencyOffsetMode
        {
            get
            {
                RfsgDriverLock lockObj = null;
                try
                {
                    lockObj = Session.Utility.Lock();
                    // The integer is cast to UpconverterFrequencyOffsetMode without checking that
                    // it names a defined member, so an unknown value passes through.
                    return
                        (UpconverterFrequencyOffsetMode)
                        Session.Properties.GetInt(RfsgPropertyId.AttrUpconverterFrequencyOffsetMode, ChannelName);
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
                    // Sent as the enum's underlying integer.
                    Session.Properties.SetInt(RfsgPropertyId.AttrUpconverterFrequencyOffsetMode,
                                              ChannelName,
                                              (int)value);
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
