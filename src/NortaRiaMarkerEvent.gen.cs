namespace NationalInstruments.ModularInstruments.NortaRia
{
	/// <summary>
	/// Configures the triggering of markers.
	/// </summary>
	public sealed class RfsgMarkerEvent : RfsgSubObject
	{

		/// <summary>
		/// The marker name doubles as the channel name for every property read and write below, so
		/// an empty name is rejected here rather than surfacing later as a driver error on first
		/// property access.
		/// </summary>
		internal RfsgMarkerEvent (NortaRia session, string channelName) : base(session, channelName)
		{
			// The parameter name reported in the exception is markerIdentifier, matching the
			// public indexer's term, not channelName.
			Internal.ParameterCheck.ValidateNotEmpty(channelName, @"markerIdentifier");
		}
		/// <summary>
		/// Exports a signal the waveform generator generates for the specified marker event.
		/// </summary>
		/// <remarks>
		/// <para>Default Value: <see cref="RfsgMarkerEventExportedOutputTerminal"/>.Digital3</para>
		/// <para>Base Channel: None</para>
		/// <para>Supported Instruments: NI 5610, NI 5611, NI 5612, NI 5820</para>
		/// <para>Related Topics: Exporting Signals</para>
		/// </remarks>
		/// <seealso cref="Internal.RfsgPropertyId.AttrExportedMarkerEventOutputTerminal"/>
		[NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgCAttributeIdentity(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrExportedMarkerEventOutputTerminal)]
		public RfsgMarkerEventExportedOutputTerminal ExportedOutputTerminal
		{
			get
			{
				RfsgDriverLock driverLock = null;
				try
				{
					// Every accessor takes the session lock before touching properties and
					// releases it in finally, so a driver exception never leaves the session
					// locked; driverLock stays null if Lock itself throws, which is why Unlock is
					// guarded.
					driverLock = this.Session.Utility.Lock();
					// The driver stores the terminal as a string; FromString maps it back to the
					// typed terminal value.
					return (RfsgMarkerEventExportedOutputTerminal.FromString(this.Session.Properties.GetString(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrExportedMarkerEventOutputTerminal, this.ChannelName)));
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
					// Null is checked after the lock is taken, so the lock is still released by
					// the finally block when validation throws.
					Internal.ParameterCheck.ValidateNotNull<RfsgMarkerEventExportedOutputTerminal>(value, @"ExportedMarkerEventOutputTerminal");
					// Only the OutputTerminal string of the value is sent to the driver.
					this.Session.Properties.SetString(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrExportedMarkerEventOutputTerminal, this.ChannelName, value.OutputTerminal);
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
		/// Gets the name the driver uses to refer to the marker.
		/// </summary>
		/// <remarks>
		/// <para>Base Channel: All markers that you use for waveform generation (all markers except the specREQ_CAPABILITES marker)</para>
		/// <para>Related Topics: Equivalent Terminal Names</para>
		/// </remarks>
		/// <seealso cref="Internal.RfsgPropertyId.AttrMarkerEventTerminalName"/>
		[NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgCAttributeIdentity(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrMarkerEventTerminalName)]
		public string TerminalName
		{
			get
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = this.Session.Utility.Lock();
					// Read-only: there is no setter because the terminal name is reported by the
					// driver, not chosen by the caller.
					return (this.Session.Properties.GetString(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrMarkerEventTerminalName, this.ChannelName));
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
		/// Specifies if a marker event is a level or toggle event. A toggle event uses a 0 to 1 transition to trigger on the rising edge and a 1 to 0 transition to trigger on the falling edge. A level event uses the high and low logic levels to determine when to trigger.
		/// </summary>
		/// <remarks>
		/// <para>Default Value: <see cref="RfsgMarkerEventOutputBehavior"/>.Level</para>
		/// <para>Base Channel: All markers that you use for waveform generation (all markers except the specREQ_CAPABILITES marker)</para>
		/// <para>Supported Instruments: NI 5610, NI 5611, NI 5612, NI 5820</para>
		/// </remarks>
		/// <seealso cref="Internal.RfsgPropertyId.AttrMarkerEventOutputBehaviour"/>
		[System.Obsolete, System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgCAttributeIdentity(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrMarkerEventOutputBehaviour)]
		public RfsgMarkerEventOutputBehaviour OutputBehaviour
		{
			get
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = this.Session.Utility.Lock();
					// This obsolete property and OutputBehavior below read and write the same
					// attribute id, 1150206, through two enum types; a value set through one is
					// visible through the other, and the casts assume both enums share the same
					// integer values.
					return (RfsgMarkerEventOutputBehaviour)(this.Session.Properties.GetInt(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrMarkerEventOutputBehaviour, this.ChannelName));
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
					this.Session.Properties.SetInt(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrMarkerEventOutputBehaviour, this.ChannelName, (int)value);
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
		/// Specifies if a marker event is a level or toggle event. A toggle event uses a 0 to 1 transition to trigger on the rising edge and a 1 to 0 transition to trigger on the falling edge. A level event uses the high and low logic levels to determine when to trigger.
		/// </summary>
		/// <remarks>
		/// <para>Default Value: <see cref="RfsgMarkerEventOutputBehavior"/>.Level</para>
		/// <para>Base Channel: All markers that you use for waveform generation (all markers except the specREQ_CAPABILITES marker)</para>
		/// <para>Supported Instruments: NI 5610, NI 5611, NI 5612, NI 5820</para>
		/// </remarks>
		/// <seealso cref="Internal.RfsgPropertyId.AttrMarkerEventOutputBehaviour"/>
		[NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgCAttributeIdentity(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrMarkerEventOutputBehaviour)]
		public RfsgMarkerEventOutputBehavior OutputBehavior
		{
			get
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = this.Session.Utility.Lock();
					// The integer from the driver is cast without range checking, so an
					// unrecognized value yields an undefined enum member rather than an exception.
					return (RfsgMarkerEventOutputBehavior)(this.Session.Properties.GetInt(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrMarkerEventOutputBehaviour, this.ChannelName));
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
					this.Session.Properties.SetInt(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrMarkerEventOutputBehaviour, this.ChannelName, (int)value);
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
		/// Specifies the width of the pulse, this pulse is used to latch the marker into the signal generation process.
		/// </summary>
		/// <remarks>
		/// <para>Default Value:  The default value of this property is RFSG_INHERENT_VALUE, which indicates that the instrument is using its own, device-specific, default value. </para>
		/// <para>Base Channel: All markers that you use for waveform generation (all markers except the specREQ_CAPABILITES marker)</para>
		/// <para>Supported Instruments: NI 5610, NI 5611, NI 5612, NI 5820</para>
		/// </remarks>
		/// <seealso cref="Internal.RfsgPropertyId.AttrMarkerEventPulseWidth"/>
		[NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgCAttributeIdentity(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrMarkerEventPulseWidth)]
		public double PulseWidth
		{
			get
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = this.Session.Utility.Lock();
					// The value is passed through unconverted; its meaning depends on
					// PulseWidthUnits, so seconds and sample clock periods are not interchangeable
					// when changing one without the other.
					return (this.Session.Properties.GetDouble(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrMarkerEventPulseWidth, this.ChannelName));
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
					// No range check is made here; out-of-range widths are left for the driver to
					// reject.
					this.Session.Properties.SetDouble(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrMarkerEventPulseWidth, this.ChannelName, value);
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
		/// Specifies whether or not the value in AttrMarkerEventPulseWidth is in seconds or sample clock periods.
		/// </summary>
		/// <remarks>
		/// <para>Default Value: <see cref="RfsgMarkerEventPulseWidthUnits"/>.Seconds</para>
		/// <para>Base Channel: All markers that you use for waveform generation (all markers except the specREQ_CAPABILITES marker)</para>
		/// <para>Supported Instruments: NI 5610, NI 5611, NI 5612, NI 5820</para>
		/// </remarks>
		/// <seealso cref="Internal.RfsgPropertyId.AttrMarkerEventPulseWidthUnits"/>
		[NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgCAttributeIdentity(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrMarkerEventPulseWidthUnits)]
		public RfsgMarkerEventPulseWidthUnits PulseWidthUnits
		{
			get
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = this.Session.Utility.Lock();
					// Changing the units does not rescale PulseWidth; the stored number is
					// reinterpreted in the new units.
					return (RfsgMarkerEventPulseWidthUnits)(this.Session.Properties.GetInt(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrMarkerEventPulseWidthUnits, this.ChannelName));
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
					this.Session.Properties.SetInt(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrMarkerEventPulseWidthUnits, this.ChannelName, (int)value);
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
		/// Specifies the initial or default state of the toggle marker event. If the toggle marker event is triggered, the marker event toggles to the other state and then latches into the test level when the pulse rises. It remains in the new state until the pulse falls and then the marker event starts toggling between the two states again.
		/// </summary>
		/// <remarks>
		/// <para>Base Channel: All markers that you use for waveform generation (all markers except the specREQ_CAPABILITES marker)</para>
		/// <para>Supported Instruments: NI 5610, NI 5611, NI 5612, NI 5820</para>
		/// </remarks>
		/// <seealso cref="Internal.RfsgPropertyId.AttrMarkerEventToggleInitialState"/>
		[NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgCAttributeIdentity(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrMarkerEventToggleInitialState)]
		public RfsgMarkerEventToggleInitialState ToggleInitialState
		{
			get
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = this.Session.Utility.Lock();
					// Only meaningful when OutputBehavior is the toggle behaviour; the value is
					// still read and written regardless.
					return (RfsgMarkerEventToggleInitialState)(this.Session.Properties.GetInt(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrMarkerEventToggleInitialState, this.ChannelName));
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
					this.Session.Properties.SetInt(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrMarkerEventToggleInitialState, this.ChannelName, (int)value);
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
