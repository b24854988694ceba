using NationalInstruments.ModularInstruments.NortaRia.Internal;

namespace NationalInstruments.ModularInstruments.NortaRia
{
    /// <summary>
    /// Used to access the device events sub-properties.
    /// </summary>
    public sealed class RfsgDeviceEvents : RfsgSubObject
    {
        private RfsgTimerEvent _timer;
        private RfsgDoneEvent _doneEvent;
        private RfsgStartedEvent _startedEvent;
        private RfsgMarkerEventCollection _markerEvents;
        private RfsgConfigurationSettledEvent _configurationSettledEvent;

        /// <summary>
        /// All five event sub-objects are created once, here, and share this session and channel.
        /// </summary>
        internal RfsgDeviceEvents(NortaRia session, string channelName)
            : base(session, channelName)
        {
            _timer = new RfsgTimerEvent(session, channelName);
            _doneEvent = new RfsgDoneEvent(session, channelName);
            _startedEvent = new RfsgStartedEvent(session, channelName);
            // MarkerEvents is one collection object; RfsgSignalIdentifier.Marker0 to Marker3 refer
            // to its attribute.
            _markerEvents = new RfsgMarkerEventCollection(session, channelName);
            _configurationSettledEvent = new RfsgConfigurationSettledEvent(session, channelName);
        }

        /// <summary>
        /// Gets the timer related sub-properties.
        /// </summary>
        public RfsgTimerEvent Timer
        {
            get { return _timer; }
        }

        /// <summary>
        /// Gets the done event related sub-properties.
        /// </summary>
        public RfsgDoneEvent DoneEvent
        {
            get { return _doneEvent; }
        }

        /// <summary>
        /// Gets the started event related sub-properties.
        /// </summary>
        public RfsgStartedEvent StartedEvent
        {
            get { return _startedEvent; }
        }

        /// <summary>
        /// Gets the marker event related sub-properties.
        /// </summary>
        public RfsgMarkerEventCollection MarkerEvents
        {
            get { return _markerEvents; }
        }

        /// <summary>
        /// Gets the configuration settled event related sub-properties.
        /// </summary>
        public RfsgConfigurationSettledEvent ConfigurationSettledEvent
        {
            get { return _configurationSettledEvent; }
        }

        /// <summary>
        /// Specifies the amount of time in seconds NORTARIA should wait before enabling the events used to monitor the state of the NORTARIA generation and notifying the application about internal NORTARIA status. This property affects the behavior of the following APIs: <see cref="NortaRia.Initiate"/>, <see cref="NortaRia.Close"/>, and <see cref="Sources.RfsgPxiTrigger.Send"/>.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrEventsDelay)]
        public double Delay
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrEventsDelay, ChannelName);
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
                    // Delay is in seconds and is stored on the device unchecked. It affects
                    // Initiate, Close and Send, as the summary says.
                    Session.Properties.SetDouble(RfsgPropertyId.AttrEventsDelay, ChannelName, value);
                }
                finally
                {
                    System.Threading.Interlocked.Exchange(ref driverLock, null)?.Unlock();
                }
            }
        }
    }
}
