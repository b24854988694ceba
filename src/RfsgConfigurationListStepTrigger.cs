using NationalInstruments.ModularInstruments.NortaRia.Internal;

namespace NationalInstruments.ModularInstruments.NortaRia
{
    /// <summary>
    /// Used to access the configuration list trigger's sub-properties.
    /// </summary>
    public sealed class RfsgConfigurationListStepTrigger : RfsgSubObject
    {
        /// <summary>
        /// Stores the digital edge based configuration list step trigger.
        /// </summary>
        private RfsgDigitalEdgeConfigurationListStepTrigger _digitalEdge; 
        /// <summary>
        /// The digital edge sub-object is created once and shares the session and channel, so
        /// DigitalEdge always returns the same instance.
        /// </summary>
        internal RfsgConfigurationListStepTrigger(NortaRia session, string channelName)
            : base(session, channelName)
        {
            _digitalEdge = new RfsgDigitalEdgeConfigurationListStepTrigger(session, channelName);
        }

        /// <summary>
        /// In a multichannel device, read <see cref="RfsgConfigurationListStepTrigger.TerminalName"/> to obtain channel qualified trigger terminal sourced from each channel. To prevent the source terminal from being connected twice, call <see cref="Disable"/> if any of these channel/terminal would be wired directly without export.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrConfigurationListStepTriggerTerminalName)]
        public string TerminalName
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    // The terminal name can only be read, so this property has no setter.
                    return Session.Properties.GetString(RfsgPropertyId.AttrConfigurationListStepTriggerTerminalName, ChannelName);
                }
                finally
                {
                    System.Threading.Interlocked.Exchange(ref driverLock, null)?.Unlock();
                }
            }
        }

        /// <summary>
        /// Specifies the terminal to which to export the configuration list trigger. Refer to the <see cref="RfsgOutputTerminal"/> for more information. 
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrExportedConfigurationListStepTriggerOutputTerminal)]
        public RfsgConfigurationListStepTriggerExportedOutputTerminal ExportedOutputTerminal
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    // Wraps the stored string without validation. An empty or unknown name still
                    // produces a non-null object.
                    return RfsgConfigurationListStepTriggerExportedOutputTerminal.FromString(Session.Properties.GetString(RfsgPropertyId.AttrExportedConfigurationListStepTriggerOutputTerminal, ChannelName));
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
                    driverLock = Session.Utility.Lock();
                    // The null check runs after the lock has been taken, and the finally block
                    // still releases the lock when the check throws.
                    ParameterCheck.ValidateNotNull(value, "ExportedConfigurationListStepTriggerOutputTerminal");
                    // Only the OutputTerminal string is sent to the device, so the wrapper object
                    // itself is not stored.
                    Session.Properties.SetString(RfsgPropertyId.AttrExportedConfigurationListStepTriggerOutputTerminal, ChannelName, value.OutputTerminal);
                }
                finally
                {
                    System.Threading.Interlocked.Exchange(ref driverLock, null)?.Unlock();
                }
            }
        }

        /// <summary>
        /// Gets the digital edge configuration list step trigger sub-properties.
        /// </summary>
        public RfsgDigitalEdgeConfigurationListStepTrigger DigitalEdge
        {
            get { return _digitalEdge; }
        }

        /// <summary>
        /// Specifies the configuration list step trigger type used to advance and traverse the configuration list.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrConfigurationListStepTriggerType)]
        public RfsgConfigurationListStepTriggerType TriggerType
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    // The device integer is cast straight to the enum, so a value with no named
                    // member still comes back without error.
                    return (RfsgConfigurationListStepTriggerType) Session.Properties.GetInt(RfsgPropertyId.AttrConfigurationListStepTriggerType, ChannelName);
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
                    driverLock = Session.Utility.Lock();
                    // The enum's underlying integer is written as it stands. The value is not
                    // range-checked here.
                    Session.Properties.SetInt(RfsgPropertyId.AttrConfigurationListStepTriggerType, ChannelName, (int)value);
                }
                finally
                {
                    System.Threading.Interlocked.Exchange(ref driverLock, null)?.Unlock();
                }
            }
        }

        /// <summary>
        /// Disables the trigger. This method is useful if a multiple channel device needs to manipulate channel qualified trigger terminals manually. The <see cref="RfsgConfigurationListStepTrigger.TerminalName"/> attribute, when read, always provides the channel qualified trigger terminal for each channel. Setting <see cref="RfsgConfigurationListStepTrigger.ExportedOutputTerminal"/> to any other terminal, for any channel, is equivalent to calling the Disable method on each channel (that is not already wired directly to a terminal without export) followed by DirectWire on the channel for which that terminal was sourcing its exported trigger. Use this method only in the case that only some channel/terminals should be wired directly but others should not. No implicit interconnect takes place, even if the <see cref="RfsgConfigurationListStepTrigger.TerminalName"/> attribute for that channel is set to a different value than it would have by default.
        /// </summary>
        public void Disable()
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                // Goes through Session.Impl rather than the property layer, while holding the same
                // session lock.
                Session.Impl.DisableConfigurationListStepTrigger();
            }
            finally
            {
                System.Threading.Interlocked.Exchange(ref driverLock, null)?.Unlock();
            }
        }
    }
}
