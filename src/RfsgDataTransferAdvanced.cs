using System.Linq;
using System.Threading;
using System.ComponentModel.Design;
using System.Security;


using NationalInstruments;
using NationalInstruments.ModularInstruments.NortaRia.Internal;

namespace NationalInstruments.ModularInstruments.NortaRia
{
    /// <summary>
    /// This contains advanced data transfer configuration settings for configuring the RFSG&lt;num&gt;::IQ channel for polling.
    /// </summary>
    public sealed class RfsgDataTransferAdvanced : RfsgSubObject
    {
        /// <summary>
        /// Initializes an instance of this class from a NortaRia object.
        /// This API supports the driver infrastructure and is not intended to be called directly from an 
        /// application program.
        /// </summary>
        /// <param name="session">The NORTARIA session object (typically type cast from an object to a NortaRia object).
        /// </param>
        /// <param name="channelName">The specified channel name</param>
        internal RfsgDataTransferAdvanced(NortaRia session, string channelName)
            : base(session, channelName)
        {
        }
        /// <summary>
        /// Gets/Sets the maximum number of read requests that can be issued before the driver waits for the RF signal generator to return IQ packets.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrDataTransferMaximumInFlightReads)]
        public int MaximumInFlightReadRequests
        {
            get
            {
                // The lock is acquired inside the try so that the finally block releases only a
                // lock that was actually taken.
                RfsgDriverLock currentLock = null;
                try
                {
                    currentLock = Session.Utility.Lock();
                    // The count is returned as the driver stores it. This class imposes no minimum
                    // or maximum.
                    return Session.Properties.GetInt(RfsgPropertyId.AttrDataTransferMaximumInFlightReads, ChannelName);
                }
                finally
                {
                    if (currentLock != null)
                    {
                        currentLock.Unlock();
                    }
                }
            }
    
            set
            {
                RfsgDriverLock currentLock = null;
                try
                {
                    currentLock = Session.Utility.Lock();
                    // The value is not checked here, so zero or negative counts are accepted or
                    // rejected by the driver.
                    Session.Properties.SetInt(RfsgPropertyId.AttrDataTransferMaximumInFlightReads, ChannelName, value);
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
        /// Gets/Sets the maximum packet size in bytes allowed by the driver when transferring data to the RF signal generator.  This attribute only applies to non-Ethernet interfaces.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrDataTransferPreferredPacketSize)]
        public int PreferredPacketSize
        {
            get
            {
                RfsgDriverLock currentLock = null;
                try
                {
                    currentLock = Session.Utility.Lock();
                    // The size in bytes is returned unchanged. The summary above says it applies
                    // only to non-Ethernet interfaces.
                    return Session.Properties.GetInt(RfsgPropertyId.AttrDataTransferPreferredPacketSize, ChannelName);
                }
                finally
                {
                    if (currentLock != null)
                    {
                        currentLock.Unlock();
                    }
                }
            }
    
            set
            {
                RfsgDriverLock currentLock = null;
                try
                {
                    currentLock = Session.Utility.Lock();
                    // The size is written without validation, and the lock is released in finally
                    // even if the driver rejects the value.
                    Session.Properties.SetInt(RfsgPropertyId.AttrDataTransferPreferredPacketSize, ChannelName, value);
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
    }
}
