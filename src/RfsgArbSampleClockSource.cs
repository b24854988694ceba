namespace NationalInstruments.ModularInstruments.NortaRia
{
	using System;

	/// <summary>
	/// Represents an sample clock source for arbitrary waveform generation.
	/// </summary>
	public sealed class RfsgArbSampleClockSource
	{
		#region Private Fields
		private string _source;
		#endregion Private Fields
		
		#region Private Constructor
		/// <summary>
		/// Private, so instances come only from the static members, FromString or the implicit
		/// conversion from string.
		/// </summary>
		private RfsgArbSampleClockSource(string source)
		{
			_source = source;
		}
		#endregion Private Constructor
		
		#region Public Static Properties
		/// <summary>
		/// The onboard clock.
		/// </summary>
		public static RfsgArbSampleClockSource OnboardClock
		{
			get {return _onboardClock;}
		}
		private static readonly RfsgArbSampleClockSource _onboardClock = new RfsgArbSampleClockSource("OnboardClock");
		
		/// <summary>
		/// An external clock source on the device.
		/// </summary>
		public static RfsgArbSampleClockSource ClockIn
		{
			get {return _clockIn;}
		}
		private static readonly RfsgArbSampleClockSource _clockIn = new RfsgArbSampleClockSource("ClkIn");
		#endregion
		
		#region Public Methods
		/// <summary>
		/// Converts a source string to an <see cref="RfsgArbSampleClockSource"/>.
		/// </summary>
		/// <param name="source">The string to convert.</param>
		/// <returns>A new <see cref="RfsgArbSampleClockSource"/>.</returns>
		public static RfsgArbSampleClockSource FromString(string source)
		{
			// A new instance is returned each time, even for a name that matches a static member.
			// Equality is by name, ignoring case, so FromString("onboardclock") == OnboardClock is
			// true.
			return new RfsgArbSampleClockSource(source);
		}
		#endregion Public Methods
		
		#region Operators

		/// <summary>
		/// Determines if two <see cref="RfsgArbSampleClockSource"/> objects are equal.
		/// </summary>
		/// <param name="source1">The first <see cref="RfsgArbSampleClockSource"/> to compare.</param>
		/// <param name="source2">The second <see cref="RfsgArbSampleClockSource"/> to compare.</param>
		/// <returns>True if the two objects are equal; otherwise, false.</returns>
		public static bool operator ==(RfsgArbSampleClockSource source1, RfsgArbSampleClockSource source2)
		{
			// This also covers both operands being null, which counts as equal.
			if (Object.ReferenceEquals(source1, source2))
				return true;

			// If one is null, but not both, return false.
			if (((object)source1 == null) || ((object)source2 == null))
				return false;
			
			// Ordinal, case-insensitive comparison: "CLKIN" equals ClockIn.
			return string.Equals(source1._source, source2._source, StringComparison.OrdinalIgnoreCase);
		}
		
		/// <summary>
		/// Determines if two <see cref="RfsgArbSampleClockSource"/> objects are not equal.
		/// </summary>
		/// <param name="source1">The first <see cref="RfsgArbSampleClockSource"/> to compare.</param>
		/// <param name="source2">The second <see cref="RfsgArbSampleClockSource"/> to compare.</param>
		/// <returns>True if the two objects are not equal; otherwise, false.</returns>
		public static bool operator !=(RfsgArbSampleClockSource source1, RfsgArbSampleClockSource source2)
		{
			// Defined through == so the two operators can never disagree.
			return !(source1 == source2);
		}
		
		/// <summary>
		/// Converts a <see cref="RfsgArbSampleClockSource"/> to a string.
		/// </summary>
		/// <param name="source">A <see cref="RfsgArbSampleClockSource"/> to convert
		/// to a string.</param>
		/// <returns>The equivalent string.</returns>
		public static implicit operator string(RfsgArbSampleClockSource source)
		{
			// This uses the overloaded ==, which returns true when source is null, so a null
			// object converts to a null string.
			if (source == null)
				return null;
			
			return source._source;
		}

		/// <summary>
		/// Converts a string to a <see cref="RfsgArbSampleClockSource"/>.
		/// </summary>
		/// <param name="source">The string to convert to a <see cref="RfsgArbSampleClockSource"/>.</param>
		/// <returns>A new <see cref="RfsgArbSampleClockSource"/>.</returns>
		public static implicit operator RfsgArbSampleClockSource(string source)
		{
			return FromString(source);
		}
		
		#endregion Operators
		
		#region Object Overrides
		/// <summary>
		/// Determines if the specified object is <see langword="Equal" /> to this instance.
		/// </summary>
		/// <param name="obj">An object to compare to this instance.</param>
		/// <returns><see langword="True" /> if the specified object is <see langword="Equal"/> to this instance;
		/// otherwise, <see langword="false" />.</returns>
		[System.Security.SecuritySafeCritical]
		public override bool Equals(object obj)
		{
			// Any other type, or null, becomes null through as, and
			// Equals(RfsgArbSampleClockSource) then returns false.
			RfsgArbSampleClockSource s = obj as RfsgArbSampleClockSource;
			return Equals(s);
		}

		/// <summary>
		/// Determines if the specified <see cref="RfsgArbSampleClockSource"/> is
		/// <see langword="Equal" /> to this instance.
		/// </summary>
		/// <param name="source">The source to compare to this instance.</param>
		/// <returns><see langword="True" /> if the specified <see cref="RfsgArbSampleClockSource"/>
		/// is <see langword="Equal"/> to this instance;
		/// otherwise, <see langword="false" />.</returns>
		public bool Equals(RfsgArbSampleClockSource source)
		{
			// The overloaded == handles the null case without touching _source.
			if (source == null)
				return false;
			
			return string.Equals(source._source, _source, StringComparison.OrdinalIgnoreCase);
		}
		
		/// <summary>
		/// Returns a hash code for the value of this instance.
		/// </summary>
		/// <returns>A hash code for the value of this instance.</returns>
		[System.Security.SecuritySafeCritical]
		public override int GetHashCode()
		{
			return _source == null ? 0 : System.StringComparer.OrdinalIgnoreCase.GetHashCode(_source);
		}

		/// <summary>
		/// Returns a string that represents the value of this instance.
		/// </summary>
		/// <returns>A string that represents the value of this instance.</returns>
		[System.Security.SecuritySafeCritical]
		public override string ToString()
		{
			return _source;
		}
		#endregion Object Overrides

	}
}
