/*
 * Wraps one channel's start trigger settings: the trigger type, the exported output terminal, a
 * read-only terminal name, and three actions that configure immediate start, arm a software
 * trigger, or send one. Properties go through the session's property store by id and channel name,
 * while the actions call methods on Session.Impl. All of them run under the session's driver lock,
 * which is released in finally. The digital-edge and synchronized sub-objects are built once in
 * the constructor with the same session and channel name.
 */
namespace NationalInstruments.ModularInstruments.NortaRia
{
    using NationalInstruments.ModularInstruments.NortaRia.Internal;

    /// <summary>
    /// <para>Provides access to the Start Trigger configuration.</para>
    /// </summary>
    public sealed class RfsgStartTrigger : RfsgSubObject
    {
        /// <summary>
        /// Assigned only in the constructor and afterwards only read.
        /// </summary>
        private RfsgDigitalEdgeStartTrigger _digitalEdge;
        private RfsgSynchronizedStartTrigger _synchronized;

        internal RfsgStartTrigger(NortaRia session, string channelName) : base(session, channelName)
        {
            // Uses the ChannelName property rather than the parameter. Both hold the same value
            // once the base constructor has stored it.
            _digitalEdge = new RfsgDigitalEdgeStartTrigger(session, ChannelName);
            _synchronized = new RfsgSynchronizedStartTrigger(session, ChannelName);
        }

        [RfsgCAttributeIdentity(RfsgPropertyId.AttrStartTriggerType)]
        public RfsgStartTriggerType TriggerType
        {
            get
            {
                RfsgDriverLock lockObj = null;
                try
                {
                    lockObj = Session.Utility.Lock();
                    // The integer from the store is cast to the enum without checking that it
                    // names a defined member.
                    return (RfsgStartTriggerType)Session.Properties.GetInt(RfsgPropertyId.AttrStartTriggerType,
                                                                           ChannelName);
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
                    Session.Properties.SetInt(RfsgPropertyId.AttrStartTriggerType, ChannelName, (int)value);
                }
                finally
                {
                    if (lockObj != null)
                        lockObj.Unlock();
                }
            }
        }

        [RfsgCAttributeIdentity(RfsgPropertyId.AttrExportedStartTriggerOutputTerminal)]
        public RfsgStartTriggerExportedOutputTerminal ExportedOutputTerminal
        {
            get
            {
                RfsgDriverLock lockObj = null;
                try
                {
                    lockObj = Session.Utility.Lock();
                    // The stored string is turned back into a terminal object by FromString. What
                    // comes back for an unrecognised string depends on that method.
                    return RfsgStartTriggerExportedOutputTerminal.FromString(
                        Session.Properties.GetString(RfsgPropertyId.AttrExportedStartTriggerOutputTerminal,
                                                     ChannelName));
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
                    // Null is rejected before anything is written, and the given name identifies
                    // the property in the error. The check runs after the lock is taken, so the
                    // finally block still releases the lock when it throws.
                    ParameterCheck.ValidateNotNull(value, "ExportedStartTriggerOutputTerminal");
                    // The terminal object is converted to its string form through its explicit
                    // string conversion before being stored.
                    Session.Properties.SetString(RfsgPropertyId.AttrExportedStartTriggerOutputTerminal,
                                                 ChannelName,
                                                 (string)value);
                }
                finally
                {
                    if (lockObj != null)
                        lockObj.Unlock();
                }
            }
        }

        public RfsgDigitalEdgeStartTrigger DigitalEdge
        {
            // Returns the instance made in the constructor, not a new object per call.
            get { return _digitalEdge; }
        }

        public RfsgSynchronizedStartTrigger Synchronized
        {
            get { return _synchronized; }
        }

        [RfsgCAttributeIdentity(RfsgPropertyId.AttrStartTriggerTerminalName)]
        public string TerminalName
        {
            get
            {
                RfsgDriverLock lockObj = null;
                try
                {
                    lockObj = Session.Utility.Lock();
                    // There is no setter, so this class only reads the terminal name.
                    return Session.Properties.GetString(RfsgPropertyId.AttrStartTriggerTerminalName, ChannelName);
                }
                finally
                {
                    if (lockObj != null)
                        lockObj.Unlock();
                }
            }
        }

        /// <summary>
        /// Configures the device to start immediately.
        /// </summary>
        public void Disable()
        {
            RfsgDriverLock lockObj = null;
            try
            {
                lockObj = Session.Utility.Lock();
                // Delegates to the session implementation instead of writing TriggerType through
                // the property store.
                Session.Impl.DisableStartTrigger();
            }
            finally
            {
                if (lockObj != null)
                    lockObj.Unlock();
            }
        }

        /// <summary>
        /// Configures the device to receive a software trigger.
        /// </summary>
        public void ConfigureSoftwareTrigger()
        {
            RfsgDriverLock lockObj = null;
            try
            {
                lockObj = Session.Utility.Lock();
                Session.Impl.ConfigureSoftwareStartTrigger();
            }
            finally
            {
                if (lockObj != null)
                    lockObj.Unlock();
            }
        }

        /// <summary>
        /// Sends a software edge trigger to the device.
        /// </summary>
        public void SendSoftwareEdgeTrigger()
        {
            RfsgDriverLock lockObj = null;
            try
            {
                lockObj = Session.Utility.Lock();
                // Passes the fixed arguments 0 and an empty string, so callers cannot choose these
                // values.
                Session.Impl.SendSoftwareEdgeTrigger(0, "");
            }
            finally
            {
                if (lockObj != null)
                    lockObj.Unlock();
            }
        }
    }
}
