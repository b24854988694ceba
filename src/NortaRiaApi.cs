namespace NationalInstruments.ModularInstruments.NortaRia
{
	/// <summary>
	/// Represents a REFclk output source.
	/// </summary>
	public sealed class RfsgFrequencyReferenceExportedOutputTerminal
	{
		/// <summary>
		/// Set only by the constructor, so an instance never changes after creation, and the cached
		/// statics are safe to share.
		/// </summary>
		private string _outputTerminal;

		/// <summary>
		/// Declares and initializes a new instance of the RfsgFrequencyReferenceExportedOutputTerminal class.
		/// </summary>
		/// <param name="outputTerminal">
		/// <para>Specifies the output terminal (destination) for the REFclk signal. An empty value disables exporting the REFclk signal.</para>
		/// </param>
		private RfsgFrequencyReferenceExportedOutputTerminal(string outputTerminal)
		{
			_outputTerminal = outputTerminal;
		}

		/// <summary>
		/// String-based representation of this value.
		/// </summary>
		internal string OutputTerminal
		{
			get { return _outputTerminal; }
		}

		/// <summary>
		/// Disables exporting the REFclk signal.
		/// </summary>
		public static RfsgFrequencyReferenceExportedOutputTerminal DoNotExport
		{
			get { return _doNotExport; }
		}

		/// <summary>
		/// Exports ClkOut.
		/// </summary>
		public static RfsgFrequencyReferenceExportedOutputTerminal ClockOut
		{
			get { return _clockOut; }
		}

		/// <summary>
		/// Exports RefOut.
		/// </summary>
		public static RfsgFrequencyReferenceExportedOutputTerminal ReferenceOut
		{
			get { return _referenceOut; }
		}

		/// <summary>
		/// Exports RefOut2.
		/// </summary>
		public static RfsgFrequencyReferenceExportedOutputTerminal ReferenceOut2
		{
			get { return _referenceOut2; }
		}

		/// <summary>
		/// Converts strings to this value.
		/// </summary>
		public static RfsgFrequencyReferenceExportedOutputTerminal FromString(string outputTerminal)
		{
			// Every call builds a new instance and does not reuse the static ones, so equality
			// must be by value; the string is not validated, and null or unknown names are
			// accepted.
			return new RfsgFrequencyReferenceExportedOutputTerminal(outputTerminal);
		}

		/// <summary>
		/// Determines whether two instances of this value are equal.
		/// </summary>
		public static bool operator ==(RfsgFrequencyReferenceExportedOutputTerminal outputTerminal1, RfsgFrequencyReferenceExportedOutputTerminal outputTerminal2)
		{
			// Reference equality comes first so that two nulls, or the same cached instance, are
			// equal without touching the string.
			if (ReferenceEquals(outputTerminal1, outputTerminal2))
			{
				return true;
			}
			if (ReferenceEquals(outputTerminal1, null) || ReferenceEquals(outputTerminal2, null))
			{
				return false;
			}
			// Terminal names compare ignoring case, so "clkout" equals ClockOut. Two values both
			// built from null are equal.
			return string.Equals(outputTerminal1._outputTerminal, outputTerminal2._outputTerminal, System.StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Determines whether two instances of this value are not equal.
		/// </summary>
		public static bool operator !=(RfsgFrequencyReferenceExportedOutputTerminal outputTerminal1, RfsgFrequencyReferenceExportedOutputTerminal outputTerminal2)
		{
			return !(outputTerminal1 == outputTerminal2);
		}

		/// <summary>	
		/// Performs an implicit conversion from RfsgFrequencyReferenceExportedOutputTerminal to string.
		/// </summary>
		/// <returns>The result of the conversion.</returns>
		public static implicit operator string(RfsgFrequencyReferenceExportedOutputTerminal outputTerminal)
		{
			// This == is the overloaded operator, which treats a null reference as equal to null
			// and returns true before the field is read.
			if(outputTerminal == null)
			{
				return null;
			}
			return outputTerminal._outputTerminal;
		}

		/// <summary>	
		/// Performs an implicit conversion from string to RfsgFrequencyReferenceExportedOutputTerminal.
		/// </summary>
		/// <returns>The result of the conversion.</returns>
		public static implicit operator RfsgFrequencyReferenceExportedOutputTerminal(string outputTerminal)
		{
			// A string becomes an instance implicitly, so raw terminal names can be assigned
			// wherever this type is expected.
			return FromString(outputTerminal);
		}

		/// <summary>
		/// Provides value-specific equality functionality based on string value.
		/// </summary>
		[System.Security.SecuritySafeCritical]
		public override bool Equals(object obj)
		{
			RfsgFrequencyReferenceExportedOutputTerminal objAsValue = obj as RfsgFrequencyReferenceExportedOutputTerminal;
			return Equals(objAsValue);
		}

		/// <summary>
		/// Provides value-specific equality functionality based on string value.
		/// </summary>
		public bool Equals(RfsgFrequencyReferenceExportedOutputTerminal outputTerminal)
		{
			// The overloaded == handles null here; a non-null argument holding a null string
			// equals only another such value.
			if (outputTerminal == null)
			{
				return false;
			}
			// The comparison uses the same case-insensitive rule as GetHashCode, so equal values
			// always hash alike.
			return string.Equals(outputTerminal._outputTerminal, _outputTerminal, System.StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Returns the hashcode for this value.
		/// </summary>
		[System.Security.SecuritySafeCritical]
		public override int GetHashCode()
		{
			// The hash ignores case to match Equals; a null string, which the comparer rejects,
			// hashes as 0.
			return _outputTerminal == null ? 0 : System.StringComparer.OrdinalIgnoreCase.GetHashCode(_outputTerminal);
		}

		/// <summary>
		/// Returns a System.String that represents the current RfsgFrequencyReferenceExportedOutputTerminal.
		/// </summary>
		[System.Security.SecuritySafeCritical]
		public override string ToString()
		{
			return _outputTerminal;
		}

		/// <summary>
		/// An empty string is the value that turns off exporting; DoNotExport equals any instance
		/// built from string.Empty.
		/// </summary>
		private static readonly RfsgFrequencyReferenceExportedOutputTerminal _doNotExport = new RfsgFrequencyReferenceExportedOutputTerminal(string.Empty);
		private static readonly RfsgFrequencyReferenceExportedOutputTerminal _clockOut = new RfsgFrequencyReferenceExportedOutputTerminal("ClkOut");
		private static readonly RfsgFrequencyReferenceExportedOutputTerminal _referenceOut = new RfsgFrequencyReferenceExportedOutputTerminal("RefOut");
		private static readonly RfsgFrequencyReferenceExportedOutputTerminal _referenceOut2 = new RfsgFrequencyReferenceExportedOutputTerminal("RefOut2");
	}

	/// <summary>
	/// Represents the source terminals for the REFclk signal.
	/// </summary>
	public sealed class RfsgFrequencyReferenceSource
	{
		private string _source;

		/// <summary>
		/// Declares and initializes a new instance of the RfsgFrequencyReferenceSource class.
		/// </summary>
		/// <param name="source">
		/// <para>Specifies the terminal that supplies the Reference clock.</para>
		/// </param>
		private RfsgFrequencyReferenceSource(string source)
		{
			_source = source;
		}

		/// <summary>
		/// String-based representation of this value.
		/// </summary>
		internal string Source
		{
			get { return _source; }
		}

		/// <summary>
		/// Specifies the onboard clock as the source of the REFclk.
		/// </summary>
		public static RfsgFrequencyReferenceSource OnboardClock
		{
			get { return _onboardClock; }
		}

		/// <summary>
		/// Specifies the front panel ClkIn Connector as the source for the REFclk signal.
		/// </summary>
		public static RfsgFrequencyReferenceSource ClockIn
		{
			get { return _clockIn; }
		}

		/// <summary>
		/// Specifies the front panel RefIn terminal is the source for the REFclk signal.
		/// </summary>
		public static RfsgFrequencyReferenceSource ReferenceIn
		{
			get { return _referenceIn; }
		}

		/// <summary>
		/// Specifies the PXI_CLK terminal is the source for the REFclk signal.
		/// </summary>
		public static RfsgFrequencyReferenceSource PxiClock
		{
			get { return _pxiClock; }
		}

		/// <summary>
		/// Specifies the RefIn2 terminal is the source for the REFclk signal.
		/// </summary>
		public static RfsgFrequencyReferenceSource ReferenceIn2
		{
			get { return _referenceIn2; }
		}

		/// <summary>
		/// Specifies that PXI_ClkMaster terminal is the source for the REFclk signal.
		/// </summary>
		public static RfsgFrequencyReferenceSource PxiClockMaster
		{
			get { return _pxiClockMaster; }
		}

		/// <summary>
		/// Converts strings to this value.
		/// </summary>
		public static RfsgFrequencyReferenceSource FromString(string source)
		{
			// Each call makes a new instance; the name is not checked against the predefined
			// sources.
			return new RfsgFrequencyReferenceSource(source);
		}

		/// <summary>
		/// Determines whether two instances of this value are equal.
		/// </summary>
		public static bool operator ==(RfsgFrequencyReferenceSource source1, RfsgFrequencyReferenceSource source2)
		{
			if (ReferenceEquals(source1, source2))
			{
				return true;
			}
			if (ReferenceEquals(source1, null) || ReferenceEquals(source2, null))
			{
				return false;
			}
			// Source names match ignoring case, so "refin" equals ReferenceIn; two instances that
			// both hold null are equal.
			return string.Equals(source1._source, source2._source, System.StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Determines whether two instances of this value are not equal.
		/// </summary>
		public static bool operator !=(RfsgFrequencyReferenceSource source1, RfsgFrequencyReferenceSource source2)
		{
			return !(source1 == source2);
		}

		/// <summary>	
		/// Performs an implicit conversion from RfsgFrequencyReferenceSource to string.
		/// </summary>
		/// <returns>The result of the conversion.</returns>
		public static implicit operator string(RfsgFrequencyReferenceSource source)
		{
			// The overloaded == treats a null reference as null here instead of dereferencing it.
			if(source == null)
			{
				return null;
			}
			return source._source;
		}

		/// <summary>	
		/// Performs an implicit conversion from string to RfsgFrequencyReferenceSource.
		/// </summary>
		/// <returns>The result of the conversion.</returns>
		public static implicit operator RfsgFrequencyReferenceSource(string source)
		{
			return FromString(source);
		}

		/// <summary>
		/// Provides value-specific equality functionality based on string value.
		/// </summary>
		[System.Security.SecuritySafeCritical]
		public override bool Equals(object obj)
		{
			RfsgFrequencyReferenceSource objAsValue = obj as RfsgFrequencyReferenceSource;
			return Equals(objAsValue);
		}

		/// <summary>
		/// Provides value-specific equality functionality based on string value.
		/// </summary>
		public bool Equals(RfsgFrequencyReferenceSource source)
		{
			if (source == null)
			{
				return false;
			}
			return string.Equals(source._source, _source, System.StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Returns the hashcode for this value.
		/// </summary>
		[System.Security.SecuritySafeCritical]
		public override int GetHashCode()
		{
			// The hash ignores case to stay consistent with Equals.
			return _source == null ? 0 : System.StringComparer.OrdinalIgnoreCase.GetHashCode(_source);
		}

		/// <summary>
		/// Returns a System.String that represents the current RfsgFrequencyReferenceSource.
		/// </summary>
		[System.Security.SecuritySafeCritical]
		public override string ToString()
		{
			return _source;
		}

		/// <summary>
		/// These cached instances are what the static properties return; their strings are the
		/// names passed to the driver.
		/// </summary>
		private static readonly RfsgFrequencyReferenceSource _onboardClock = new RfsgFrequencyReferenceSource("OnboardClock");
		private static readonly RfsgFrequencyReferenceSource _clockIn = new RfsgFrequencyReferenceSource("ClkIn");
		private static readonly RfsgFrequencyReferenceSource _referenceIn = new RfsgFrequencyReferenceSource("RefIn");
		private static readonly RfsgFrequencyReferenceSource _pxiClock = new RfsgFrequencyReferenceSource("PXI_CLK");
		private static readonly RfsgFrequencyReferenceSource _referenceIn2 = new RfsgFrequencyReferenceSource("RefIn2");
		private static readonly RfsgFrequencyReferenceSource _pxiClockMaster = new RfsgFrequencyReferenceSource("PXI_ClkMaster");
	}

	/// <summary>
	/// Represents a subset of IQ Impairment attributes.
	/// </summary>
	public sealed class RfsgIQImpairment : RfsgSubObject
	{
		/// <summary>
		/// The session and channel name are kept by the base class and used on every attribute
		/// access below.
		/// </summary>
		internal RfsgIQImpairment(NortaRia session, string channelName) : base(session, channelName)
		{
		}

		/// <summary>
		/// Enables or disables IQ Impairment.
		/// </summary>
		[NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgCAttributeIdentity(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrIQImpairmentEnabled)]
		public bool Enabled
		{
			get
			{
				// The lock starts as null so the finally block can tell whether Lock() succeeded;
				// if Lock() throws, Unlock() is never called on a lock that was not taken.
				RfsgDriverLock driverLock = null;
				try
				{
					// Every get and set in these classes holds the session lock for exactly one
					// driver call and releases it in finally, even when the call throws.
					driverLock = Session.Utility.Lock();
					return Session.Properties.GetBool(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrIQImpairmentEnabled, ChannelName);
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
					Session.Properties.SetBool(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrIQImpairmentEnabled, ChannelName, value);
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
		/// Specifies the units of the I Offset and Q Offset attributes.
		/// </summary>
		[NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgCAttributeIdentity(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrIQOffsetUnits)]
		public RfsgIQOffsetUnits OffsetUnits
		{
			get
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = Session.Utility.Lock();
					// The integer from the driver is cast straight to RfsgIQOffsetUnits without
					// validation; unknown codes are returned as undefined enum values.
					return (RfsgIQOffsetUnits)Session.Properties.GetInt(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrIQOffsetUnits, ChannelName);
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
					// Units are written as the enum's integer value, so the enum members must keep
					// the driver's numeric codes.
					Session.Properties.SetInt(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrIQOffsetUnits, ChannelName, (int)value);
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
		/// Specifies the I Offset correction.
		/// </summary>
		[NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgCAttributeIdentity(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrIQIOffset)]
		public double IOffset
		{
			get
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = Session.Utility.Lock();
					return Session.Properties.GetDouble(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrIQIOffset, ChannelName);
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
					Session.Properties.SetDouble(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrIQIOffset, ChannelName, value);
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
		/// Specifies the Q Offset correction.
		/// </summary>
		[NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgCAttributeIdentity(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrIQQOffset)]
		public double QOffset
		{
			get
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = Session.Utility.Lock();
					return Session.Properties.GetDouble(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrIQQOffset, ChannelName);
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
					Session.Properties.SetDouble(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrIQQOffset, ChannelName, value);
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
		/// Specifies the gain imbalance correction.
		/// </summary>
		[NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgCAttributeIdentity(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrIQGainImbalance)]
		public double GainImbalance
		{
			get
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = Session.Utility.Lock();
					return Session.Properties.GetDouble(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrIQGainImbalance, ChannelName);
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
					Session.Properties.SetDouble(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrIQGainImbalance, ChannelName, value);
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
		/// Specifies the skew correction.
		/// </summary>
		[NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgCAttributeIdentity(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrIQSkew)]
		public double Skew
		{
			get
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = Session.Utility.Lock();
					return Session.Properties.GetDouble(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrIQSkew, ChannelName);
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
					Session.Properties.SetDouble(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrIQSkew, ChannelName, value);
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

	/// <summary>
	/// Represents a Marker/Event Terminal.
	/// </summary>
	public sealed class RfsgMarkerEventExportedOutputTerminal
	{
		private string _outputTerminal;

		/// <summary>
		/// Declares and initializes a new instance of the RfsgMarkerEventExportedOutputTerminal class.
		/// </summary>
		/// <param name="outputTerminal">
		/// <para>Specifies the destination for exporting the marker or event signal. An empty value disables exporting the signal.</para>
		/// </param>
		private RfsgMarkerEventExportedOutputTerminal(string outputTerminal)
		{
			_outputTerminal = outputTerminal;
		}

		/// <summary>
		/// String-based representation of this value.
		/// </summary>
		internal string OutputTerminal
		{
			get { return _outputTerminal; }
		}

		/// <summary>
		/// Disables exporting the signal.
		/// </summary>
		public static RfsgMarkerEventExportedOutputTerminal DoNotExport
		{
			get { return _doNotExport; }
		}

		/// <summary>
		/// Exports the marker signal to the PFI 0 terminal on the I/O connector.
		/// </summary>
		public static RfsgMarkerEventExportedOutputTerminal Pfi0
		{
			get { return _pfi0; }
		}

		/// <summary>
		/// Exports the marker signal to the PFI 1 terminal on the I/O connector.
		/// </summary>
		public static RfsgMarkerEventExportedOutputTerminal Pfi1
		{
			get { return _pfi1; }
		}

		/// <summary>
		/// Exports the marker signal to PXI trigger line 0 in the PXI backplane.
		/// </summary>
		public static RfsgMarkerEventExportedOutputTerminal PxiTriggerLine0
		{
			get { return _pxiTriggerLine0; }
		}

		/// <summary>
		/// Exports the marker signal to PXI trigger line 1 in the PXI backplane.
		/// </summary>
		public static RfsgMarkerEventExportedOutputTerminal PxiTriggerLine1
		{
			get { return _pxiTriggerLine1; }
		}

		/// <summary>
		/// Exports the marker signal to PXI trigger line 2 in the PXI backplane.
		/// </summary>
		public static RfsgMarkerEventExportedOutputTerminal PxiTriggerLine2
		{
			get { return _pxiTriggerLine2; }
		}

		/// <summary>
		/// Exports the marker signal to PXI trigger line 3 in the PXI backplane.
		/// </summary>
		public static RfsgMarkerEventExportedOutputTerminal PxiTriggerLine3
		{
			get { return _pxiTriggerLine3; }
		}

		/// <summary>
		/// Exports the marker signal to PXI trigger line 4 in the PXI backplane.
		/// </summary>
		public static RfsgMarkerEventExportedOutputTerminal PxiTriggerLine4
		{
			get { return _pxiTriggerLine4; }
		}

		/// <summary>
		/// Exports the marker signal to PXI trigger line 5 in the PXI backplane.
		/// </summary>
		public static RfsgMarkerEventExportedOutputTerminal PxiTriggerLine5
		{
			get { return _pxiTriggerLine5; }
		}

		/// <summary>
		/// Exports the marker signal to PXI trigger line 6 in the PXI backplane.
		/// </summary>
		public static RfsgMarkerEventExportedOutputTerminal PxiTriggerLine6
		{
			get { return _pxiTriggerLine6; }
		}

		/// <summary>
		/// Exports the marker signal to the PFI 4 terminal on the I/O connector.
		/// </summary>
		public static RfsgMarkerEventExportedOutputTerminal Pfi4
		{
			get { return _pfi4; }
		}

		/// <summary>
		/// Exports the marker signal to the PFI 5 terminal on the I/O connector.
		/// </summary>
		public static RfsgMarkerEventExportedOutputTerminal Pfi5
		{
			get { return _pfi5; }
		}

		/// <summary>
		/// Exports the marker signal to PXIe_DStarC in the PXIe backplane.
		/// </summary>
		public static RfsgMarkerEventExportedOutputTerminal PXIeDStarC
		{
			get { return _pxieDStarC; }
		}

		/// <summary>
		/// Exports the marker signal to the DIO/PFI0 terminal.
		/// </summary>
		public static RfsgMarkerEventExportedOutputTerminal DioO
		{
			// The property name ends in the letter O, but it returns the DIO/PFI0 terminal.
			get { return _dio0; }
		}

		/// <summary>
		/// Exports the marker signal to the DIO/PFI1 terminal.
		/// </summary>
		public static RfsgMarkerEventExportedOutputTerminal Dio1
		{
			get { return _dio1; }
		}

		/// <summary>
		/// Exports the marker signal to the DIO/PFI2 terminal.
		/// </summary>
		public static RfsgMarkerEventExportedOutputTerminal Dio2
		{
			get { return _dio2; }
		}

		/// <summary>
		/// Exports the marker signal to the DIO/PFI3 terminal.
		/// </summary>
		public static RfsgMarkerEventExportedOutputTerminal Dio3
		{
			get { return _dio3; }
		}

		/// <summary>
		/// Exports the marker signal to the DIO/PFI4 terminal.
		/// </summary>
		public static RfsgMarkerEventExportedOutputTerminal Dio4
		{
			get { return _dio4; }
		}

		/// <summary>
		/// Exports the marker signal to the DIO/PFI5 terminal.
		/// </summary>
		public static RfsgMarkerEventExportedOutputTerminal Dio5
		{
			get { return _dio5; }
		}

		/// <summary>
		/// Exports the marker signal to the DIO/PFI6 terminal.
		/// </summary>
		public static RfsgMarkerEventExportedOutputTerminal Dio6
		{
			get { return _dio6; }
		}

		/// <summary>
		/// Exports the marker signal to the DIO/PFI7 terminal.
		/// </summary>
		public static RfsgMarkerEventExportedOutputTerminal Dio7
		{
			get { return _dio7; }
		}

		/// <summary>
		/// Converts strings to this value.
		/// </summary>
		public static RfsgMarkerEventExportedOutputTerminal FromString(string outputTerminal)
		{
			// A new instance is built on every call and the name is not checked, so terminals not
			// listed here can still be used.
			return new RfsgMarkerEventExportedOutputTerminal(outputTerminal);
		}

		/// <summary>
		/// Determines whether two instances of this value are equal.
		/// </summary>
		public static bool operator ==(RfsgMarkerEventExportedOutputTerminal outputTerminal1, RfsgMarkerEventExportedOutputTerminal outputTerminal2)
		{
			if (ReferenceEquals(outputTerminal1, outputTerminal2))
			{
				return true;
			}
			if (ReferenceEquals(outputTerminal1, null) || ReferenceEquals(outputTerminal2, null))
			{
				return false;
			}
			// Marker and event terminal names compare ignoring case, so "pfi0" equals Pfi0.
			return string.Equals(outputTerminal1._outputTerminal, outputTerminal2._outputTerminal, System.StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Determines whether two instances of this value are not equal.
		/// </summary>
		public static bool operator !=(RfsgMarkerEventExportedOutputTerminal outputTerminal1, RfsgMarkerEventExportedOutputTerminal outputTerminal2)
		{
			return !(outputTerminal1 == outputTerminal2);
		}

		/// <summary>	
		/// Performs an implicit conversion from RfsgMarkerEventExportedOutputTerminal to string.
		/// </summary>
		/// <returns>The result of the conversion.</returns>
		public static implicit operator string(RfsgMarkerEventExportedOutputTerminal outputTerminal)
		{
			// The overloaded == maps a null reference to a null string.
			if(outputTerminal == null)
			{
				return null;
			}
			return outputTerminal._outputTerminal;
		}

		/// <summary>	
		/// Performs an implicit conversion from string to RfsgMarkerEventExportedOutputTerminal.
		/// </summary>
		/// <returns>The result of the conversion.</returns>
		public static implicit operator RfsgMarkerEventExportedOutputTerminal(string outputTerminal)
		{
			return FromString(outputTerminal);
		}

		/// <summary>
		/// Provides value-specific equality functionality based on string value.
		/// </summary>
		[System.Security.SecuritySafeCritical]
		public override bool Equals(object obj)
		{
			RfsgMarkerEventExportedOutputTerminal objAsValue = obj as RfsgMarkerEventExportedOutputTerminal;
			return Equals(objAsValue);
		}

		/// <summary>
		/// Provides value-specific equality functionality based on string value.
		/// </summary>
		public bool Equals(RfsgMarkerEventExportedOutputTerminal outputTerminal)
		{
			if (outputTerminal == null)
			{
				return false;
			}
			return string.Equals(outputTerminal._outputTerminal, _outputTerminal, System.StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Returns the hashcode for this value.
		/// </summary>
		[System.Security.SecuritySafeCritical]
		public override int GetHashCode()
		{
			// The hash ignores case so it agrees with Equals.
			return _outputTerminal == null ? 0 : System.StringComparer.OrdinalIgnoreCase.GetHashCode(_outputTerminal);
		}

		/// <summary>
		/// Returns a System.String that represents the current RfsgMarkerEventExportedOutputTerminal.
		/// </summary>
		[System.Security.SecuritySafeCritical]
		public override string ToString()
		{
			return _outputTerminal;
		}

		/// <summary>
		/// An empty string turns off export of the marker or event signal.
		/// </summary>
		private static readonly RfsgMarkerEventExportedOutputTerminal _doNotExport = new RfsgMarkerEventExportedOutputTerminal(string.Empty);
		private static readonly RfsgMarkerEventExportedOutputTerminal _pfi0 = new RfsgMarkerEventExportedOutputTerminal("PFI0");
		private static readonly RfsgMarkerEventExportedOutputTerminal _pfi1 = new RfsgMarkerEventExportedOutputTerminal("PFI1");
		private static readonly RfsgMarkerEventExportedOutputTerminal _pfi4 = new RfsgMarkerEventExportedOutputTerminal("PFI4");
		private static readonly RfsgMarkerEventExportedOutputTerminal _pfi5 = new RfsgMarkerEventExportedOutputTerminal("PFI5");
		private static readonly RfsgMarkerEventExportedOutputTerminal _pxiTriggerLine0 = new RfsgMarkerEventExportedOutputTerminal("PXI_Trig0");
		private static readonly RfsgMarkerEventExportedOutputTerminal _pxiTriggerLine1 = new RfsgMarkerEventExportedOutputTerminal("PXI_Trig1");
		private static readonly RfsgMarkerEventExportedOutputTerminal _pxiTriggerLine2 = new RfsgMarkerEventExportedOutputTerminal("PXI_Trig2");
		private static readonly RfsgMarkerEventExportedOutputTerminal _pxiTriggerLine3 = new RfsgMarkerEventExportedOutputTerminal("PXI_Trig3");
		private static readonly RfsgMarkerEventExportedOutputTerminal _pxiTriggerLine4 = new RfsgMarkerEventExportedOutputTerminal("PXI_Trig4");
		private static readonly RfsgMarkerEventExportedOutputTerminal _pxiTriggerLine5 = new RfsgMarkerEventExportedOutputTerminal("PXI_Trig5");
		private static readonly RfsgMarkerEventExportedOutputTerminal _pxiTriggerLine6 = new RfsgMarkerEventExportedOutputTerminal("PXI_Trig6");
		private static readonly RfsgMarkerEventExportedOutputTerminal _pxieDStarC = new RfsgMarkerEventExportedOutputTerminal("PXIe_DStarC");
		/// <summary>
		/// Names containing a slash are sent to the driver as written.
		/// </summary>
		private static readonly RfsgMarkerEventExportedOutputTerminal _dio0 = new RfsgMarkerEventExportedOutputTerminal("DIO/PFI0");
		private static readonly RfsgMarkerEventExportedOutputTerminal _dio1 = new RfsgMarkerEventExportedOutputTerminal("DIO/PFI1");
		private static readonly RfsgMarkerEventExportedOutputTerminal _dio2 = new RfsgMarkerEventExportedOutputTerminal("DIO/PFI2");
		private static readonly RfsgMarkerEventExportedOutputTerminal _dio3 = new RfsgMarkerEventExportedOutputTerminal("DIO/PFI3");
		private static readonly RfsgMarkerEventExportedOutputTerminal _dio4 = new RfsgMarkerEventExportedOutputTerminal("DIO/PFI4");
		private static readonly RfsgMarkerEventExportedOutputTerminal _dio5 = new RfsgMarkerEventExportedOutputTerminal("DIO/PFI5");
		private static readonly RfsgMarkerEventExportedOutputTerminal _dio6 = new RfsgMarkerEventExportedOutputTerminal("DIO/PFI6");
		private static readonly RfsgMarkerEventExportedOutputTerminal _dio7 = new RfsgMarkerEventExportedOutputTerminal("DIO/PFI7");
	}

	/// <summary>
	/// Represents a subset of RF Local Oscillator attributes.
	/// </summary>
	public sealed class RfsgRFLocalOscillator : RfsgSubObject
	{
		/// <summary>
		/// Every attribute here reads or writes through the channel name given at construction.
		/// </summary>
		internal RfsgRFLocalOscillator(NortaRia session, string channelName) : base(session, channelName)
		{
		}

		/// <summary>
		/// Enables or disables the Local Oscillator Output targeting.
		/// </summary>
		[NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgCAttributeIdentity(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrLoOutEnabled)]
		public bool LOOutEnabled
		{
			get
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = Session.Utility.Lock();
					return Session.Properties.GetBool(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrLoOutEnabled, ChannelName);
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
					Session.Properties.SetBool(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrLoOutEnabled, ChannelName, value);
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
		/// Specifies the expected power level of the input for the Local Oscillator Input targeting.
		/// </summary>
		[NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgCAttributeIdentity(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrLoInPower)]
		public double LOInPower
		{
			get
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = Session.Utility.Lock();
					return Session.Properties.GetDouble(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrLoInPower, ChannelName);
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
					Session.Properties.SetDouble(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrLoInPower, ChannelName, value);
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
		/// Specifies the power level of the signal applied externally to the Local Oscillator Output.
		/// </summary>
		[NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgCAttributeIdentity(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrLoOutPower)]
		public double LOOutPower
		{
			get
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = Session.Utility.Lock();
					return Session.Properties.GetDouble(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrLoOutPower, ChannelName);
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
					Session.Properties.SetDouble(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrLoOutPower, ChannelName, value);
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
		/// Specifies the LO Source for Local Oscillator Output targeting.
		/// </summary>
		[NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgCAttributeIdentity(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrLOSource)]
		public RfsgLocalOscillatorSource Source
		{
			get
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = Session.Utility.Lock();
					// The string read from the driver becomes an RfsgLocalOscillatorSource through
					// a conversion operator; every get returns a new instance, so compare results
					// with == or Equals rather than by reference.
					return (RfsgLocalOscillatorSource)Session.Properties.GetString(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrLOSource, ChannelName);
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
					// The null check runs after the lock is taken, so a null value still goes
					// through the finally block and releases the lock before the exception leaves.
					NationalInstruments.ModularInstruments.NortaRia.Internal.ParameterCheck.ValidateNotNull(value, "LOSource");
					// The string form of the source is what reaches the driver; only the source's
					// Source string is written, never the object.
					Session.Properties.SetString(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrLOSource, ChannelName, value.Source);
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
		/// Specifies the minimum step size used throughout the local oscillator or received signal chain of a vector signal transceiver device or peripheral module.
		/// </summary>
		[NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgCAttributeIdentity(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrLOFrequencyStepSize)]
		public double FrequencyStepSize
		{
			get
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = Session.Utility.Lock();
					return Session.Properties.GetDouble(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrLOFrequencyStepSize, ChannelName);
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
					Session.Properties.SetDouble(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrLOFrequencyStepSize, ChannelName, value);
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
		/// When you enable this attribute, the LO PLL uses a Fractional divider to achieve the specified LO frequency set by the LO Frequency attribute. When you disable this attribute, the LO PLL uses an Integer divider.
		/// </summary>
		/// <returns>
		/// Disabled - disables fractional mode.
		/// Enabled - enables fractional mode.
		/// </returns>
		[NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgCAttributeIdentity(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrLOPllFractionalModeEnabled)]
		public RfsgLOPllFractionalModeEnabled PllFractionalModeEnabled
		{
			get
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = Session.Utility.Lock();
					// The raw integer is cast without a range check, so a value the driver returns
					// outside the defined members still comes back as an
					// RfsgLOPllFractionalModeEnabled.
					return (RfsgLOPllFractionalModeEnabled)Session.Properties.GetInt(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrLOPllFractionalModeEnabled, ChannelName);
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
					Session.Properties.SetInt(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrLOPllFractionalModeEnabled, ChannelName, (int)value);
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
		/// Specifies the Loop Bandwidth mode.
		/// </summary>
		[NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgCAttributeIdentity(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrLoopBandwidth)]
		public RfsgLoopBandwidth LoopBandwidth
		{
			get
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = Session.Utility.Lock();
					// Same unchecked cast: any integer from the driver is passed through as an
					// RfsgLoopBandwidth value.
					return (RfsgLoopBandwidth)Session.Properties.GetInt(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrLoopBandwidth, ChannelName);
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
					// The enum is sent as its underlying integer, so member values must stay equal
					// to the driver's numeric codes.
					Session.Properties.SetInt(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrLoopBandwidth, ChannelName, (int)value);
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

		#region Encapsulated Repeated Capabilities

		/// <summary>
		/// Keys compare with OrdinalIgnoreCase to match the case-insensitive equality used by the
		/// terminal and source types in this file.
		/// </summary>
		System.Collections.Concurrent.ConcurrentDictionary<string, RfsgChannelBasedLO> _channelBasedLO = new System.Collections.Concurrent.ConcurrentDictionary<string, RfsgChannelBasedLO>(System.StringComparer.OrdinalIgnoreCase);

		/// <summary>
		/// Encapsulated subset of channel-based LO properties.
		/// </summary>
		/// <param name="channelName">The name of the channel on which to operate.</param>
		public RfsgChannelBasedLO this[string channelName]
		{
			get 
			{ 
				// A null channel name is rejected here before it can reach the dictionary, which
				// would otherwise throw its own ArgumentNullException from GetOrAdd.
				NationalInstruments.ModularInstruments.NortaRia.Internal.ParameterCheck.ValidateChannelNameNotNull(channelName);
				// GetOrAdd builds a new RfsgChannelBasedLO on every call, even when the channel is
				// already cached; only the first instance stored for a name is kept and returned.
				// Lookup ignores case, so "lo0" and "LO0" share one entry.
				return _channelBasedLO.GetOrAdd(channelName, new RfsgChannelBasedLO(Session, channelName)); 
			}
		}

		#endregion

		#region Attributes of Repeated Capabilities

		/// <summary>
		/// Specifies the LO frequency for Local Oscillator Output targeting. The property must be configured after you configure the LO Source property.
		/// </summary>
		[NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgCAttributeIdentity(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrLOFrequency)]
		public double LOFrequency
		{
			// Per the summary, set LOFrequency only after Source; the setter itself does not
			// enforce that order.
			get
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = Session.Utility.Lock();
					return Session.Properties.GetDouble(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrLOFrequency, ChannelName);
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
					Session.Properties.SetDouble(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrLOFrequency, ChannelName, value);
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
		/// Specifies the minimum step size used throughout the VCO chain in vector signal transceiver devices or peripheral modules.
		/// </summary>
		[NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgCAttributeIdentity(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrLOVcoFrequencyStepSize)]
		public double LOVcoFrequencyStepSize
		{
			get
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = Session.Utility.Lock();
					return Session.Properties.GetDouble(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrLOVcoFrequencyStepSize, ChannelName);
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
					Session.Properties.SetDouble(NationalInstruments.ModularInstruments.NortaRia.Internal.RfsgPropertyId.AttrLOVcoFrequencyStepSize, ChannelName, value);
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
		#endregion
	}
}
