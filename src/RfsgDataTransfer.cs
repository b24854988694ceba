using NationalInstruments.ModularInstruments.NortaRia.Internal;

namespace NationalInstruments.ModularInstruments.NortaRia
{
    /// <summary>
    /// Used to access the data transfer sub-properties.
    /// </summary>
    public sealed class RfsgDataTransfer : RfsgSubObject
    {
        /// <summary>
        /// Stores the direct DMA related sub-properties.
        /// </summary>
        private RfsgDirectDma _directDma;
        /// <summary>
        /// Stores the streaming related sub-properties.
        /// </summary>
        private RfsgStreaming _streaming;
        /// <summary>
        /// Stores the data transfer advanced sub-properties.
        /// </summary>
        private RfsgDataTransferAdvanced _advanced;
        /// <summary>
        /// The three sub-objects are built once and share the session and channel, so their getters
        /// always return the same instances.
        /// </summary>
        internal RfsgDataTransfer(NortaRia session, string channelName)
            : base(session, channelName)
        {
            _directDma = new RfsgDirectDma(session, channelName);
            _streaming = new RfsgStreaming(session, channelName);
            _advanced = new RfsgDataTransferAdvanced(session, channelName);
        }

        /// <summary>
        /// Gets the direct DMA related sub-properties.
        /// </summary>
        public RfsgDirectDma DirectDma
        {
            get { return _directDma; }
        }

        /// <summary>
        /// Specifies the number of samples transferred from the host computer to the device onboard memory during direct DMA.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrDataTransferBlockSize)]
        public int BlockSize
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetInt(RfsgPropertyId.AttrDataTransferBlockSize, ChannelName);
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
                    Session.Properties.SetInt(RfsgPropertyId.AttrDataTransferBlockSize, ChannelName, value);
                }
                finally
                {
                    System.Threading.Interlocked.Exchange(ref driverLock, null)?.Unlock();
                }
            }
        }

        /// <summary>
        /// Specifies if the device generates the waveform configured with the Direct DMA. In most cases, NORTARIA automatically configures this setting.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrDirectDownloadEnabled)]
        public bool DirectDownloadEnabled
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    // The device stores this flag as an integer: 0 reads as false and any non-zero
                    // value reads as true.
                    return System.Convert.ToBoolean(Session.Properties.GetInt(RfsgPropertyId.AttrDirectDownloadEnabled, ChannelName));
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
                    // true is written as 1 and false as 0.
                    Session.Properties.SetInt(RfsgPropertyId.AttrDirectDownloadEnabled, ChannelName, System.Convert.ToInt32(value));
                }
                finally
                {
                    System.Threading.Interlocked.Exchange(ref driverLock, null)?.Unlock();
                }
            }
        }

        /// <summary>
        /// Specifies maximum number of promised bytes transferred each second for end-to-end streaming.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrDataTransferMaximumBandwidth)]
        public double MaximumBandwidth
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrDataTransferMaximumBandwidth, ChannelName);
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
                    // The value goes to the device unchecked, so range errors come only from the
                    // driver layer.
                    Session.Properties.SetDouble(RfsgPropertyId.AttrDataTransferMaximumBandwidth, ChannelName, value);
                }
                finally
                {
                    System.Threading.Interlocked.Exchange(ref driverLock, null)?.Unlock();
                }
            }
        }

        /// <summary>
        /// Gets the streaming related sub-properties.
        /// </summary>
        public RfsgStreaming Streaming
        {
            get { return _streaming; }
        }

        /// <summary>
        /// Gets the data transfer advanced sub-properties.
        /// </summary>
        public RfsgDataTransferAdvanced Advanced
        {
            get { return _advanced; }
        }
    }
}
