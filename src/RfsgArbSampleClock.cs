/*
 * Exposes the arbitrary sample clock settings of one session channel as properties. Each accessor
 * takes the session's driver lock, reads or writes a single driver property keyed by a property id
 * and the channel name, and releases the lock in a finally block. Synchronization settings live in
 * a separate sub-object built once per instance.
 */
namespace NationalInstruments.ModularInstruments.NortaRia
{
	using NationalInstruments.ModularInstruments.NortaRia.Internal;

	/// <summary>
	/// Represents the arbitrary sample clock.
	/// </summary>
	public sealed class RfsgArbSampleClock : RfsgSubObject
	{
		#region Private Fields
		/// <summary>
		/// Built once in the constructor, so every read of Synchronized returns the same object
		/// bound to the same session and channel.
		/// </summary>
		private RfsgSynchronizedSampleClock _synchronized;
		#endregion

		#region Private Constructor
		internal RfsgArbSampleClock(NortaRia session, string channelName) : base(session, channelName)
		{
			_synchronized = new RfsgSynchronizedSampleClock(session, channelName);
		}
		#endregion Private Constructor

		#region Properties
		/// <summary>
		/// Gets the rate at which the device generates samples.
		/// </summary>
		[RfsgCAttributeIdentity(RfsgPropertyId.AttrArbSampleClockRate)]
		public double Rate
		{
			get
			{
				// Starts as null so the finally block unlocks only when Lock actually returned; if
				// Lock throws, no unlock is attempted.
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = Session.Utility.Lock();
					// The rate is only read here, since this property has no setter.
					return Session.Properties.GetDouble(RfsgPropertyId.AttrArbSampleClockRate, ChannelName);
				}
				finally
				{
					if (driverLock != null) driverLock.Unlock();
				}
			}
		}

		/// <summary>
		/// Gets or sets the arbitrary sample clock source to use for
		/// waveform generation.
		/// </summary>
		[RfsgCAttributeIdentity(RfsgPropertyId.AttrArbSampleClockSource)]
		public RfsgArbSampleClockSource Source
		{
			get
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = Session.Utility.Lock();
					// The returned string becomes an RfsgArbSampleClockSource through its implicit
					// conversion, which wraps it with FromString; comparisons on it are
					// case-insensitive.
					return Session.Properties.GetString(RfsgPropertyId.AttrArbSampleClockSource, ChannelName);
				}
				finally
				{
					if (driverLock != null) driverLock.Unlock();
				}
			}
			set
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = Session.Utility.Lock();
					// The null check runs after the lock is taken, so a null value throws but the
					// finally block still releases the lock.
					ParameterCheck.ValidateNotNull(value, "ArbSampleClockSource");
					// The value is passed on through its implicit conversion to its stored string,
					// for example "OnboardClock" for OnboardClock.
					Session.Properties.SetString(RfsgPropertyId.AttrArbSampleClockSource, ChannelName, value);
				}
				finally
				{
					if (driverLock != null) driverLock.Unlock();
				}
			}
		}

        /// <summary>
        /// Gets or sets the arb oscillator phase dac value.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrArbOscillatorPhaseDacValue)]
        public int OscillatorPhaseDacValue
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetInt(RfsgPropertyId.AttrArbOscillatorPhaseDacValue, ChannelName);
                }
                finally
                {
                    if (driverLock != null) driverLock.Unlock();
                }
            }
            set
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    Session.Properties.SetInt(RfsgPropertyId.AttrArbOscillatorPhaseDacValue, ChannelName, value);
                }
                finally
                {
                    if (driverLock != null) driverLock.Unlock();
                }
            }
        }
        
		/// <summary>
		/// Gets or sets onboard sample clock mode.
		///</summary>
		[RfsgCAttributeIdentity(RfsgPropertyId.AttrArbOnboardSampleClockMode)]
		public RfsgOnboardSampleClockMode OnboardClockMode
		{
			get
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = Session.Utility.Lock();
					// This is a plain cast, so any integer the driver returns passes through, even
					// one with no named enum member.
					return (RfsgOnboardSampleClockMode)Session.Properties.GetInt(RfsgPropertyId.AttrArbOnboardSampleClockMode, ChannelName);
				}
				finally
				{
					if (driverLock != null) driverLock.Unlock();
				}
			}
			set
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = Session.Utility.Lock();
					// The enum is written as its underlying integer, the same form the getter
					// casts back from.
					Session.Properties.SetInt(RfsgPropertyId.AttrArbOnboardSampleClockMode, ChannelName, (int)value);
				}
				finally
				{
					if (driverLock != null) driverLock.Unlock();
				}
			}
		}

		/// <summary>
		/// Gets settings related to the synchronization of the sample clock.
		/// </summary>
		public RfsgSynchronizedSampleClock Synchronized
		{
			get { return _synchronized; }
		}
		#endregion Properties
	}
}
