namespace NationalInstruments.ModularInstruments.NortaRia
{
	using NationalInstruments.ModularInstruments.NortaRia.Internal;

    /// <summary>
    /// A class representing RFSG RF properties and methods
    /// </summary>
    public sealed class RfsgRF : RfsgSubObject
	{
		#region Private Fields

		private RfsgUpconverter _rFUpconverter;
		private RfsgRFAdvanced _advanced;
		private RfsgRFLocalOscillator _localOscillator;
		private RfsgRFWaveformCollection _waveforms; 
		
		#endregion

        /// <summary>
        /// Constructor for the RfsgRF class
        /// </summary>
        /// <param name="session">Instance of the NortaRia class</param>
        /// <param name="channelName">RF output channel name</param>
		internal RfsgRF(NortaRia session, string channelName) : base(session, channelName)
		{
			_rFUpconverter = new RfsgUpconverter(session, channelName);
			_advanced = new RfsgRFAdvanced(session, channelName);
            // This passes the same session and channel as the other children, read back through
            // the base properties set by the base constructor.
            _localOscillator = new RfsgRFLocalOscillator(this.Session, this.ChannelName);
			// The waveform collection gets only the session, not the channel name.
			_waveforms = new RfsgRFWaveformCollection(session);
		}

		#region Public Methods

		/// <summary>
		/// Configures the RF output frequency and power level.
		/// </summary>
		/// <param name="frequency">Frequency to generate</param>
		/// <param name="powerLevel">Power level to generate</param>
		public void Configure(double frequency, double powerLevel)
		{
    		// Same lock pattern as the properties: unlock only if the lock was actually taken.
    		RfsgDriverLock driverLock = null;
		    try
		    {
		    	driverLock = Session.Utility.Lock();
			    // Frequency and power are set in one driver call under a single lock, instead of
			    // two separate property writes.
			    Session.Impl.ConfigureRF(frequency, powerLevel);
		    }
		    finally
		    {
		    	if (driverLock != null) driverLock.Unlock();
		    }
		    
		}
		
		#endregion

		#region Properties
		
		/// <summary>
		/// Specifies the power, in dBm, that the device generates.
		/// </summary>
		[RfsgCAttributeIdentity(RfsgPropertyId.AttrPowerLevel)]
		public double PowerLevel
		{
			get
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = Session.Utility.Lock();
					// Every RF property below uses the same lock, get or set, unlock pattern
					// against this channel's attribute.
					return Session.Properties.GetDouble(RfsgPropertyId.AttrPowerLevel, ChannelName);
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
					Session.Properties.SetDouble(RfsgPropertyId.AttrPowerLevel, ChannelName, value);
				}
				finally
				{
					if (driverLock != null) driverLock.Unlock();
				}
			}
		}
		
		/// <summary>
		/// Specifies the external gain, in dB, between the device and the device under test.
		/// </summary>
		[RfsgCAttributeIdentity(RfsgPropertyId.AttrExternalGain)]
		public double ExternalGain
		{
			get
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = Session.Utility.Lock();
					return Session.Properties.GetDouble(RfsgPropertyId.AttrExternalGain, ChannelName);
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
					Session.Properties.SetDouble(RfsgPropertyId.AttrExternalGain, ChannelName, value);
				}
				finally
				{
					if (driverLock != null) driverLock.Unlock();
				}
			}
		}

        /// <summary>
        /// Specifies the peak power adjustment value which is added to the
        /// power level to fine tune the output.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrPeakPowerAdjustment)]
        public double PeakPowerAdjustment
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrPeakPowerAdjustment, ChannelName);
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
                    Session.Properties.SetDouble(RfsgPropertyId.AttrPeakPowerAdjustment, ChannelName, value);
                }
                finally
                {
                    if (driverLock != null) driverLock.Unlock();
                }
            }
        }

		/// <summary>
		/// Specifies whether the device outputs a signal.
		/// </summary>
		/// <remarks>
		/// <p>If you set this parameter to true, the device outputs a RF signal.</p>
		/// <p>If you set this property to false, the device stops outputting a RF signal</p>
		/// </remarks>
		[RfsgCAttributeIdentity(RfsgPropertyId.AttrOutputEnabled)]
		public bool OutputEnabled
		{
			get
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = Session.Utility.Lock();
					return Session.Properties.GetBool(RfsgPropertyId.AttrOutputEnabled, ChannelName);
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
					Session.Properties.SetBool(RfsgPropertyId.AttrOutputEnabled, ChannelName, value);
				}
				finally
				{
					if (driverLock != null) driverLock.Unlock();
				}
			}
		}

		/// <summary>
		/// Specifies the phase offset of the RF output.
		/// </summary>
		[RfsgCAttributeIdentity(RfsgPropertyId.AttrPhaseOffset)]
		public double PhaseOffset
		{
			get
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = Session.Utility.Lock();
					return Session.Properties.GetDouble(RfsgPropertyId.AttrPhaseOffset, ChannelName);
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
					Session.Properties.SetDouble(RfsgPropertyId.AttrPhaseOffset, ChannelName, value);
				}
				finally
				{
					if (driverLock != null) driverLock.Unlock();
				}
			}
		}
		
		/// <summary>
		/// Gets up converter settings
		/// </summary>
		public RfsgUpconverter Upconverter
		{
			get {return _rFUpconverter;}
		}

		/// <summary>
		/// Specifies the frequency of the RF output signal.
		/// </summary>
		/// <remarks>
		/// <p>Units: Hz</p>
		/// </remarks>
		[RfsgCAttributeIdentity(RfsgPropertyId.AttrFrequency)]
		public double Frequency
		{
			get
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = Session.Utility.Lock();
					return Session.Properties.GetDouble(RfsgPropertyId.AttrFrequency, ChannelName);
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
					Session.Properties.SetDouble(RfsgPropertyId.AttrFrequency, ChannelName, value);
				}
				finally
				{
					if (driverLock != null) driverLock.Unlock();
				}
			}
		}

		/// <summary>
		/// Gets or sets power level type.
		/// </summary>
		[RfsgCAttributeIdentity(RfsgPropertyId.AttrPowerLevelType)]
		public RfsgRFPowerLevelType PowerLevelType
		{
			get
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = Session.Utility.Lock();
					// The integer is cast to the enum without validation, so unknown driver values
					// pass through unchanged.
					return (RfsgRFPowerLevelType)Session.Properties.GetInt(RfsgPropertyId.AttrPowerLevelType, ChannelName);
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
					Session.Properties.SetInt(RfsgPropertyId.AttrPowerLevelType, ChannelName, (int)value);
				}
				finally
				{
					if (driverLock != null) driverLock.Unlock();
				}
			}
		}

        /// <summary>
        /// Contains properties that configures local oscillator
        /// </summary>
		public RfsgRFLocalOscillator LocalOscillator
		{
			get { return _localOscillator; }
		}

        /// <summary>
        /// Contains properties that configures RF advanced 
        /// </summary>
		public RfsgRFAdvanced Advanced
		{
			get { return _advanced; }
		}

		/// <summary>
		/// Gets waveform collection object
		/// </summary>
		public RfsgRFWaveformCollection Waveforms
		{
			get { return _waveforms; }
		}

        /// <summary>
        /// Specifies the blanking behavior of the device.
        /// </summary>
		[RfsgCAttributeIdentity(RfsgPropertyId.AttrRFBlankingSource)]
        public RfsgRFBlankingSource RFBlankingSource
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    // The string is turned into an RfsgRFBlankingSource through its explicit
                    // conversion.
                    return (RfsgRFBlankingSource)Session.Properties.GetString(RfsgPropertyId.AttrRFBlankingSource, ChannelName);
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
                    // A null value throws here, inside the try, so the lock is still released.
                    ParameterCheck.ValidateNotNull(value, "RFBlankingSource");
                    // Only the Source string is written to the driver.
                    Session.Properties.SetString(RfsgPropertyId.AttrRFBlankingSource, ChannelName, value.Source);
                }
                finally
                {
                    if (driverLock != null) driverLock.Unlock();
                }
            }
        }

        /// <summary>
        /// Determines whether the RFIn LO is exported to RFSA.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrRFInLOExportEnabled)]
        public RfsgRFInLOExportEnabled RFInLOExportEnabled
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    // The driver integer is cast straight to the enum, with no check that it names
                    // a member.
                    return (RfsgRFInLOExportEnabled)Session.Properties.GetInt(RfsgPropertyId.AttrRFInLOExportEnabled, ChannelName);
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
                    // The setter sends the enum's underlying integer, so the enum values must
                    // equal the driver constants.
                    Session.Properties.SetInt(RfsgPropertyId.AttrRFInLOExportEnabled, ChannelName, (int)value);
                }
                finally
                {
                    if (driverLock != null) driverLock.Unlock();
                }
            }
        }

        /// <summary>
        /// Determines whether the LO Out port exports LO from the NI RFSA or NI RFSG.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrLOOutExportConfigureFromRfsa)]
        public RfsgLOOutExportConfigureFromRfsa LOOutExportConfigureFromRfsa
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return (RfsgLOOutExportConfigureFromRfsa)Session.Properties.GetInt(RfsgPropertyId.AttrLOOutExportConfigureFromRfsa, ChannelName);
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
                    Session.Properties.SetInt(RfsgPropertyId.AttrLOOutExportConfigureFromRfsa, ChannelName, (int)value);
                }
                finally
                {
                    if (driverLock != null) driverLock.Unlock();
                }
            }
        }

		#endregion
	}
}
