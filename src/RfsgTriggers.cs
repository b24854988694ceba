namespace NationalInstruments.ModularInstruments.NortaRia
{
    using NationalInstruments.ModularInstruments.NortaRia.Internal;

    /// <summary>
    /// Provides access to the configuration of the triggers for sending one point in a list or beginning the waveform generation.
    /// </summary>
    public sealed class RfsgTriggers : RfsgSubObject
    {
        private RfsgStartTrigger _start;
        private RfsgConfigurationListStepTrigger _configurationListStep;
        private RfsgScriptTriggerCollection _script;

        /// <summary>
        /// The three children are created eagerly, once, and share this session and channel.
        /// </summary>
        internal RfsgTriggers(NortaRia session, string channelName) : base(session, channelName)
        {
            // Construction order has no effect here; each child stores only the session and
            // channel name.
            _script = new RfsgScriptTriggerCollection(session, ChannelName);
            _start = new RfsgStartTrigger(session, ChannelName);
            _configurationListStep = new RfsgConfigurationListStepTrigger(session, ChannelName);
        }

        /// <summary>
        /// Gets the configuration of the start trigger that controls when the device begins generation.
        /// </summary>
        public RfsgStartTrigger StartTrigger
        {
            // Always the instance built in the constructor.
            get { return _start; }
        }

        /// <summary>
        /// Gets the configuration for the trigger that controls when the device sends each entry in the configuration list to the RF output path.
        /// </summary>
        public RfsgConfigurationListStepTrigger ConfigurationListStepTrigger
        {
            get { return _configurationListStep; }
        }

        /// <summary>
        /// <para>Gets the collection of script triggers.</para>
        /// </summary>
        public RfsgScriptTriggerCollection ScriptTriggers
        {
            get { return _script; }
        }
    }
}
