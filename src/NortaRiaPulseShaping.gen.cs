namespace NationalInstruments.ModularInstruments.NortaRia
{
	/// <summary>
	/// Configures the pulse shaping filters that the instrument uses during signal generation.
	/// </summary>
	public sealed class RfsgPulseShaping : RfsgSubObject
	{

		internal RfsgPulseShaping (NortaRia session, string channelName) : base(session, channelName)
		{
		}
		/// <summary>
		/// Specifies the roll-off factor of the soft, custom, raised cosine pulse shaping filter. This value is used when ArbFilterType is set to Raised Cosine.
		/// </summary>
		/// <remarks>
		/// <para>Default Value:  The default value of this property is RFSG_INHERENT_VALUE, which indicates that the instrument is using its own, device-specific, default value. </para>
		/// <para>Valid Values: [0.0..1.0]</para>
		/// <para>Base Channel: None</para>
		/// <para>Related Topics: Setting Arbitrary Waveform Properties</para>
		/// </remarks>
		/// <seealso cref="Internal.RfsgPropertyId.AttrArbFilterRaisedCosineAlpha"/>
		[NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgCAttributeIdentity(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrArbFilterRaisedCosineAlpha)]
		public double RaisedCosineAlpha
		{
			get
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = this.Session.Utility.Lock();
					// Documented valid range is 0.0 to 1.0; the value is applied only when Filter
					// selects raised cosine, but it can be set in any filter mode.
					return (this.Session.Properties.GetDouble(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrArbFilterRaisedCosineAlpha, this.ChannelName));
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
					driverLock = this.Session.Utility.Lock();
					// No range check is made here; values outside 0.0 to 1.0 are left for the
					// driver to reject.
					this.Session.Properties.SetDouble(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrArbFilterRaisedCosineAlpha, this.ChannelName, value);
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
		/// Specifies the roll-off factor of the soft, custom, root-raised cosine pulse shaping filter. This value is used when ArbFilterType is set to RootRaisedCosine.
		/// </summary>
		/// <remarks>
		/// <para>Default Value:  The default value of this property is RFSG_INHERENT_VALUE, which indicates that the instrument is using its own, device-specific, default value. </para>
		/// <para>Valid Values: [0.0..1.0]</para>
		/// <para>Base Channel: None</para>
		/// <para>Related Topics: Setting Arbitrary Waveform Properties</para>
		/// </remarks>
		/// <seealso cref="Internal.RfsgPropertyId.AttrArbFilterRootRaisedCosineAlpha"/>
		[NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgCAttributeIdentity(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrArbFilterRootRaisedCosineAlpha)]
		public double RootRaisedCosineAlpha
		{
			get
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = this.Session.Utility.Lock();
					// Separate attribute from RaisedCosineAlpha, so changing the filter type does
					// not carry the roll-off factor across.
					return (this.Session.Properties.GetDouble(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrArbFilterRootRaisedCosineAlpha, this.ChannelName));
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
					driverLock = this.Session.Utility.Lock();
					// No range check is made here; values outside 0.0 to 1.0 are left for the
					// driver to reject.
					this.Session.Properties.SetDouble(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrArbFilterRootRaisedCosineAlpha, this.ChannelName, value);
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
		/// Enables or disables the pulse shaping filter. If you disable the filter, the generator outputs the IQ samples of the waveform you loaded.
		/// </summary>
		/// <remarks>
		/// <para>Default Value: <see cref="RfsgFilterType"/>.None</para>
		/// <para>Base Channel: None</para>
		/// <para>Related Topics: Setting Arbitrary Waveform Properties</para>
		/// </remarks>
		/// <seealso cref="Internal.RfsgPropertyId.AttrArbFilterType"/>
		[NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgCAttributeIdentity(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrArbFilterType)]
		public RfsgFilterType Filter
		{
			get
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = this.Session.Utility.Lock();
					return (RfsgFilterType)(this.Session.Properties.GetInt(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrArbFilterType, this.ChannelName));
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
					driverLock = this.Session.Utility.Lock();
					// Setting the filter type does not reset either alpha; the matching alpha is
					// whatever was last stored for it.
					this.Session.Properties.SetInt(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrArbFilterType, this.ChannelName, (int)value);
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
