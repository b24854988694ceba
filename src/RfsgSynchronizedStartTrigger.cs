/*
 * Exposes the master or slave role and the distribution line for start trigger synchronization as
 * properties of one channel. Each getter and setter holds the session lock for exactly one
 * Session.Properties call and releases it in finally. The distribution line is kept in the driver
 * as a plain string and wrapped in a new RfsgSynchronizedStartTriggerDistributionLine on every
 * read.
 */
using System.Diagnostics.CodeAnalysis;
using System.Security;
using NationalInstruments.ModularInstruments.NortaRia.Internal;

namespace NationalInstruments.ModularInstruments.NortaRia
{
    /// <summary>
    /// Contains properties for controlling an RFSG shareable session.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Applied code generation to class.")]
    [SuppressMessage("Microsoft.MSInternal", "CA903:InternalNamespaceShouldNotContainPublicTypes", Justification = "Applied code generation to class.")]
    public sealed class RfsgSynchronizedStartTrigger : RfsgSubObject
    {
        /// <summary>
        /// Internal, so code outside the assembly cannot create instances. The session and channel
        /// name passed to the base class supply Session and ChannelName to the accessors.
        /// </summary>
        internal RfsgSynchronizedStartTrigger(NortaRia session, string channelName)
            : base(session, channelName)
        {
        }


        /// <summary>
        /// Specifies whether you want the device to be the Master or a Slave in Start Trigger Synchronization topology.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrSyncStartTriggerMaster)]
        [SuppressMessage("Microsoft.Naming", "CA1700:DoNotNameEnumValuesReserved", MessageId = "True")]
        public bool IsMaster
        {
            get
            {
                // Stays null if Lock throws, and the finally block then has nothing to unlock.
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();

                    // Returning inside the try still runs the finally block, so the lock is
                    // released after the read.
                    return Session.Properties.GetBool(RfsgPropertyId.AttrSyncStartTriggerMaster, ChannelName);
                }
                finally
                {
                    if (driverLock != null)
                    {
                        driverLock.Unlock();
                    }
                }
            }
            [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "bool", Justification = "Applied code generation to class.")]
            set
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();

                    Session.Properties.SetBool(RfsgPropertyId.AttrSyncStartTriggerMaster, ChannelName, value);
                }
                finally
                {
                    if (driverLock != null)
                    {
                        driverLock.Unlock();
                    }
                }
            }
        }

        /// <summary>
        /// Specifies the PFI line the device uses to synchronize Start trigger.
        /// </summary>
        /// <remarks>
        /// Supported Devices: 5670/5671/5672/5673/5672R/5673R/5841/5842/5842R/5644R (1 GHz, 2nd Gen)
        /// </remarks>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrSyncStartTriggerDistLine)]
        public RfsgSynchronizedStartTriggerDistributionLine DistributionLine
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();

                    // The cast goes through the implicit string operator, which calls FromString
                    // and builds a new instance on each read. Compare results with == or Equals,
                    // which match strings ignoring case, not with ReferenceEquals: a driver string
                    // of "pxi_trig0" gives a value that == PxiTriggerLine0 but is a different
                    // object.
                    return (RfsgSynchronizedStartTriggerDistributionLine)Session.Properties.GetString(RfsgPropertyId.AttrSyncStartTriggerDistLine, ChannelName);
                }
                finally
                {
                    if (driverLock != null)
                    {
                        driverLock.Unlock();
                    }
                }
            }
            set
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();

                    // The check runs under the lock; if it throws, finally still unlocks, and
                    // SetString is never reached.
                    ParameterCheck.ValidateNotNull<RfsgSynchronizedStartTriggerDistributionLine>(value, "RfsgSynchronizedStartTrigger.DistributionLine");
                    // Only the wrapped string is sent to the driver.
                    Session.Properties.SetString(RfsgPropertyId.AttrSyncStartTriggerDistLine, ChannelName, value.DistributionLine);
                }
                finally
                {
                    if (driverLock != null)
                    {
                        driverLock.Unlock();
                    }
                }
            }
        }
    }
}
