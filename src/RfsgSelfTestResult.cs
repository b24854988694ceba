namespace NationalInstruments.ModularInstruments.NortaRia
{
	using System;
	using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// Represents the status or warning code returned from measurement methods.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1815:OverrideEqualsAndOperatorEqualsOnValueTypes")]
	public struct RfsgSelfTestResult
	{
		#region Private Fields
		/// <summary>
		/// A default-constructed struct has Code 0 and Message null.
		/// </summary>
		private int _code;
		private string _message;
		#endregion Private Fields
	
		#region Public Constructors
		/// <summary>
		/// Initializes a new instance
		/// of the <see cref="RfsgSelfTestResult"/> struct
		/// with the specified <paramref name="code"/> and <paramref name="message"/>.
		/// </summary>
		/// <param name="code">The status or warning code corresponding to
		/// the return of a measurement method.</param>
		/// <param name="message">A message string corresponding to the
		/// status or warning code.</param>
		public RfsgSelfTestResult(int code, string message)
		{
			_code = code;
			_message = message;
		}
		#endregion Public Constructors
		
		#region Public Properties
		/// <summary>
		/// Gets the status or warning code supplied in the constructor.
		/// </summary>
		public int Code
		{
			get {return _code;}
		}

		/// <summary>
		/// Gets the message string supplied in the constructor.
		/// </summary>
		public string Message
		{
			get {return _message;}
		}
		#endregion Public Properties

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
			// A boxed value of any other type, or null, is not equal.
			if (!(obj is RfsgSelfTestResult))
				return false;

			// Unboxes and compares code and message through ==.
			return (RfsgSelfTestResult)obj == this;
		}

		/// <summary>
		/// Determines if the specified <see cref="RfsgSelfTestResult"/> is
		/// <see langword="Equal" /> to this instance.
		/// </summary>
		/// <param name="result">The result to compare to this instance.</param>
		/// <returns><see langword="True" /> if the specified <see cref="RfsgSelfTestResult"/> is
		/// <see langword="Equal"/> to this instance;
		/// otherwise, <see langword="false" />.</returns>
		public bool Equals(RfsgSelfTestResult result)
		{
			return result == this;
		}
		#endregion Object Overrides

		#region Public Operators
		/// <summary>
		/// Determines if two <see cref="RfsgSelfTestResult"/> objects are equal.
		/// </summary>
		/// <param name="result1">The first <see cref="RfsgSelfTestResult"/> to compare.</param>
		/// <param name="result2">The second <see cref="RfsgSelfTestResult"/> to compare.</param>
		/// <returns>True, if the two objects are equal; otherwise, false.</returns>
		public static bool operator == (RfsgSelfTestResult result1, RfsgSelfTestResult result2)
		{
			// String == compares by value, case-sensitive, and treats two null messages as equal.
			return result1.Code == result2.Code && result1.Message == result2.Message;
		}

		/// <summary>
		/// Determines if two <see cref="RfsgSelfTestResult"/> objects are not equal.
		/// </summary>
		/// <param name="result1">The first <see cref="RfsgSelfTestResult"/> to compare.</param>
		/// <param name="result2">The second <see cref="RfsgSelfTestResult"/> to compare.</param>
		/// <returns>True if the two objects are not equal; otherwise, false.</returns>
		public static bool operator != (RfsgSelfTestResult result1, RfsgSelfTestResult result2)
		{
			// Defined through == so the two operators stay consistent.
			return !(result1 == result2);
		}
		#endregion Public Operators

		#region Public Methods
		/// <summary>
		/// Returns a hash code of this instance.
		/// </summary>
		/// <returns>Returns a hash code of this instance.</returns>
		[System.Security.SecuritySafeCritical]
		public override int GetHashCode()
		{
			return Code.GetHashCode() ^ (Message == null ? 0 : Message.GetHashCode());
		}
		#endregion Public Methods
	}
}
