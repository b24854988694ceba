/*
 * Exposes a session's burst detection settings as five read-write properties, each a thin
 * pass-through to the session's property store keyed by a property id and the channel name. Every
 * accessor takes the session's driver lock first, does one typed get or set, and releases the lock
 * in a finally block, so concurrent callers on the same session are serialized around each access.
 * Enum properties travel as integers and the others as doubles. No range or value checks happen in
 * this class.
 */
namespace NationalInstruments.ModularInstruments.NortaRia
{
    using NationalInstruments.ModularInstruments.NortaRia.Internal;

    /// <summary>
    /// Only code inside the assembly can create instances, because the constructor is internal.
    /// </summary>
    public sealed class RfsgBurstDetection : RfsgSubObject
    {
        /// <summary>
        /// Passes string.Empty as the channel name instead of taking one from the caller, so every
        /// property in this class uses that same fixed value.
        /// </summary>
        internal RfsgBurstDetection(NortaRia session) : base(session, string.Empty){}

        [RfsgCAttributeIdentity(RfsgPropertyId.AttrBurstDetectionEnabled)]
        public RfsgBurstDetectionEnabled Enabled
        {
            get
            {
                // Starts as null so the finally block can tell whether Lock returned. If the
                // Session getter throws because the session is disposed, or Lock itself throws,
                // nothing is unlocked.
                RfsgDriverLock lockObj = null;
                try
                {
                    lockObj = Session.Utility.Lock();
                    // The value is read and cast while the lock is held, and the finally block
                    // runs after the return value is computed. The cast does not check that the
                    // integer names a defined RfsgBurstDetectionEnabled member, so an unknown
                    // value from the store passes through as it is.
                    return
                        (RfsgBurstDetectionEnabled)
                        Session.Properties.GetInt(RfsgPropertyId.AttrBurstDetectionEnabled, ChannelName);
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
                    // The enum is written as its underlying integer, so a member whose value is 1
                    // is sent as 1. No check is made that value is a defined member.
                    Session.Properties.SetInt(RfsgPropertyId.AttrBurstDetectionEnabled, ChannelName, (int)value);
                }
                finally
                {
                    if (lockObj != null)
                        lockObj.Unlock();
                }
            }
        }

        [RfsgCAttributeIdentity(RfsgPropertyId.AttrBurstDetectionMode)]
        public RfsgBurstDetectionMode Mode
        {
            get
            {
                RfsgDriverLock lockObj = null;
                try
                {
                    lockObj = Session.Utility.Lock();
                    // Same locked read and unchecked integer cast as Enabled, against the mode
                    // property id.
                    return
                        (RfsgBurstDetectionMode)
                        Session.Properties.GetInt(RfsgPropertyId.AttrBurstDetectionMode, ChannelName);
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
                    Session.Properties.SetInt(RfsgPropertyId.AttrBurstDetectionMode, ChannelName, (int)value);
                }
                finally
                {
                    if (lockObj != null)
                        lockObj.Unlock();
                }
            }
        }

        [RfsgCAttributeIdentity(RfsgPropertyId.AttrBurstDetectionMinimumQuietTime)]
        public double MinimumQuietTime
        {
            get
            {
                RfsgDriverLock lockObj = null;
                try
                {
                    lockObj = Session.Utility.Lock();
                    // Returned unchanged, with no unit conversion or clamping.
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrBurstDetectionMinimumQuietTime, ChannelName);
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
                    // Forwarded without range checks, so a negative or NaN value reaches
                    // SetDouble. Whether it is rejected depends on that call.
                    Session.Properties.SetDouble(RfsgPropertyId.AttrBurstDetectionMinimumQuietTime, ChannelName, value);
                }
                finally
                {
                    if (lockObj != null)
                        lockObj.Unlock();
                }
            }
        }

        [RfsgCAttributeIdentity(RfsgPropertyId.AttrBurstDetectionPowerThreshold)]
        public double PowerThreshold
        {
            get
            {
                RfsgDriverLock lockObj = null;
                try
                {
                    lockObj = Session.Utility.Lock();
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrBurstDetectionPowerThreshold, ChannelName);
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
                    // Same unchecked pass-through as MinimumQuietTime.
                    Session.Properties.SetDouble(RfsgPropertyId.AttrBurstDetectionPowerThreshold, ChannelName, value);
                }
                finally
                {
                    if (lockObj != null)
                        lockObj.Unlock();
                }
            }
        }

        [RfsgCAttributeIdentity(RfsgPropertyId.AttrBurstDetectionMinimumBurstTime)]
        public double MinimumBurstTime
        {
            get
            {
                RfsgDriverLock lockObj = null;
                try
                {
                    lockObj = Session.Utility.Lock();
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrBurstDetectionMinimumBurstTime, ChannelName);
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
                    // Writes only this one entry. Nothing here relates MinimumBurstTime to
                    // MinimumQuietTime or checks one against the other.
                    Session.Properties.SetDouble(RfsgPropertyId.AttrBurstDetectionMinimumBurstTime, ChannelName, value);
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
