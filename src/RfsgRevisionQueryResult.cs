namespace NationalInstruments.ModularInstruments.NortaRia
{
	/// <summary>
	/// Provides the revision of the driver and of the instrument firmware.
	/// </summary>
	public struct RfsgRevisionQueryResult
	{
		/// <summary>
		/// Immutable value type; a default instance holds null for both revisions.
		/// </summary>
		private string _instrumentRevision;
		private string _firmwareRevision;
		public RfsgRevisionQueryResult(string instrumentRevision, string firmwareRevision)
		{
			_instrumentRevision = instrumentRevision;
			_firmwareRevision = firmwareRevision;
		}
		/// <summary>
		/// Gets the revision of the specific instrument driver.
		/// </summary>
		public string InstrumentRevision
		{
			get
			{
				return _instrumentRevision;
			}
		}
		/// <summary>
		/// Gets the firmware revision number of the RFSG.
		/// </summary>
		public string FirmwareRevision
		{
			get
			{
				return _firmwareRevision;
			}
		}
		[System.Security.SecuritySafeCritical]
		public override bool Equals(object obj)
		{
			if (!(obj is RfsgRevisionQueryResult))
			{
				return false;
			}
			else
			{
				// Delegates to the == operator so both equality paths compare the same way.
				return (((RfsgRevisionQueryResult)(obj)) == this);
			}
		}
		public bool Equals(RfsgRevisionQueryResult result)
		{
			return result == this;
		}
		public static bool operator ==(RfsgRevisionQueryResult result1, RfsgRevisionQueryResult result2)
		{
			// String comparison is ordinal and case-sensitive; a null revision equals only another
			// null revision.
			return (string.Equals(result1.InstrumentRevision, result2.InstrumentRevision) && string.Equals(result1.FirmwareRevision, result2.FirmwareRevision));
		}
		public static bool operator !=(RfsgRevisionQueryResult result1, RfsgRevisionQueryResult result2)
		{
			return !(result1 == result2);
		}
		[System.Security.SecuritySafeCritical]
		public override int GetHashCode()
		{
			// Either revision may be null and then hashes as 0.
			return ((this.InstrumentRevision == null ? 0 : this.InstrumentRevision.GetHashCode()) ^ (_firmwareRevision == null ? 0 : _firmwareRevision.GetHashCode()));
		}
	}
}
