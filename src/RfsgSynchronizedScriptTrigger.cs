/*
 * Exposes two per-channel settings of a session as properties: the master or slave role, and the
 * distribution line used for script trigger synchronization. Each accessor takes the session lock
 * through Session.Utility.Lock, makes one call on Session.Properties keyed by a property id and
 * ChannelName, and releases the lock in a finally block. The distribution line goes to the driver
 * as a string and comes back as a string that is cast to the line type.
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
    public sealed class RfsgSynchronizedScriptTrigger : RfsgSubObject
    {
        /// <summary>
        /// Internal, so code outside the assembly cannot construct one. The session and channel
        /// name handed to the base class become the Session and ChannelName used by every accessor
        /// below.
        /// </summary>
        internal RfsgSynchronizedScriptTrigger(NortaRia session, string channelName)
            : base(session, channelName)
        {
        }


        /// <summary>
        /// Specifies whether you want the device to be the Master or a Slave in Script Trigger Synchronization topology.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrSyncScriptTriggerMaster)]
        [SuppressMessage("Microsoft.Naming", "CA1700:DoNotNameEnumValuesReserved", MessageId = "True")]
        public bool IsMaster
        {
            get
            {
                // Starts as null so that, if Lock throws before assigning it, the finally block
                // skips Unlock.
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();

                    // The value is returned from inside the try, so the lock is released whether
                    // the read succeeds or throws.
                    return Session.Properties.GetBool(RfsgPropertyId.AttrSyncScriptTriggerMaster, ChannelName);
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

                    Session.Properties.SetBool(RfsgPropertyId.AttrSyncScriptTriggerMaster, ChannelName, value);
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
        /// Specifies the PFI line the device uses to synchronize script trigger.
        /// </summary>
        /// <remarks>
        /// Supported Devices: 5670/5671/5672/5673/5672R/5673R/5841/5842/5842R/5644R (1 GHz, 2nd Gen)
        /// </remarks>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrSyncScriptTriggerDistLine)]
        public RfsgSynchronizedScriptTriggerDistributionLine DistributionLine
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();

                    // GetString yields the driver's raw string, and the cast turns it into a
                    // distribution line object.
                    return (RfsgSynchronizedScriptTriggerDistributionLine)Session.Properties.GetString(RfsgPropertyId.AttrSyncScriptTriggerDistLine, ChannelName);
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

                    // The null check runs after the lock is taken. If it throws, the finally block
                    // still releases the lock, and nothing is written to the driver.
                    ParameterCheck.ValidateNotNull<RfsgSynchronizedScriptTriggerDistributionLine>(value, "RfsgSynchronizedScriptTrigger.DistributionLine");
                    // The wrapper's internal DistributionLine string is stored, not the wrapper
                    // object.
                    Session.Properties.SetString(RfsgPropertyId.AttrSyncScriptTriggerDistLine, ChannelName, value.DistributionLine);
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
