/*
 * Exposes the timer event interval of one channel as a double property. It is read and written
 * through Session.Properties while the session lock is held.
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
    public sealed class RfsgTimerEvent : RfsgSubObject
    {
        /// <summary>
        /// The session and channel name go to the base class and supply Session and ChannelName for
        /// the accessors.
        /// </summary>
        internal RfsgTimerEvent(NortaRia session, string channelName)
            : base(session, channelName)
        {
        }


        /// <summary>
        /// Specifies the time (in seconds) before a Timer event occurs.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrTimerEventInterval)]
        public double Interval
        {
            get
            {
                // Null until Lock succeeds, so a failed Lock call leads to no Unlock in the
                // finally block.
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();

                    return Session.Properties.GetDouble(RfsgPropertyId.AttrTimerEventInterval, ChannelName);
                }
                finally
                {
                    // Runs whether GetDouble returns or throws, so the lock is released after
                    // every read attempt.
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

                    // The value is passed on as given, in seconds. This setter applies no
                    // conversion or bounds of its own, so 0.5 is sent as 0.5.
                    Session.Properties.SetDouble(RfsgPropertyId.AttrTimerEventInterval, ChannelName, value);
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
