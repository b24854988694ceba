namespace NationalInstruments.ModularInstruments.NortaRia
{
	using System;

	/// <summary>
	/// Specifies the terminal to which to export the Script trigger.
	/// </summary>
	public sealed class RfsgScriptTriggerExportedOutputTerminal
	{
		#region Private Fields
		private string _outputTerminal;
		#endregion Private Fields
		
		#region Private Constructor
		/// <summary>
		/// Private, so new terminals come only from the static members, FromString or the string
		/// conversion.
		/// </summary>
		private RfsgScriptTriggerExportedOutputTerminal(string outputTerminal)
		{
			_outputTerminal = outputTerminal;
		}
		#endregion Private Constructor

        /// <summary>
        /// Internal accessor used by other driver code to get the raw terminal name.
        /// </summary>
        internal string OutputTerminal
        {
            get { return _outputTerminal; }
        }
		
		#region Public Static Properties
		/// <summary>
		/// Do not export the signal.
		/// </summary>
		public static RfsgScriptTriggerExportedOutputTerminal DoNotExport
		{
			get {return _doNotExport;}
		}
		/// <summary>
		/// DoNotExport holds an empty terminal name. Equality compares names, so
		/// FromString(string.Empty) equals DoNotExport.
		/// </summary>
		private static readonly RfsgScriptTriggerExportedOutputTerminal _doNotExport = new RfsgScriptTriggerExportedOutputTerminal(string.Empty);

		/// <summary>
		/// Specifies the behavior of an onboard PFI terminal, depending on the direction of the terminal.
		/// You must use PFI0 to export signals to the PFI0 terminal and PFI1 to export signals to the PFI1 terminal.
		/// </summary>
		public static RfsgScriptTriggerExportedOutputTerminal Pfi0
		{
			get {return _pfi0;}
		}
		private static readonly RfsgScriptTriggerExportedOutputTerminal _pfi0 = new RfsgScriptTriggerExportedOutputTerminal("PFI0");

		/// <summary>
		/// Specifies the behavior of an onboard PFI terminal, depending on the direction of the terminal.
		/// You must use PFI0 to export signals to the PFI0 terminal and PFI1 to export signals to the PFI1 terminal.
		/// </summary>
		public static RfsgScriptTriggerExportedOutputTerminal Pfi1
		{
			get { return _pfi1; }
		}
		private static readonly RfsgScriptTriggerExportedOutputTerminal _pfi1 = new RfsgScriptTriggerExportedOutputTerminal("PFI1");

		/// <summary>
		/// Specifies PXI_Trig0.
		/// </summary>
		public static RfsgScriptTriggerExportedOutputTerminal PxiTriggerLine0
		{
			get {return _pxiTriggerLine0;}
		}
		private static readonly RfsgScriptTriggerExportedOutputTerminal _pxiTriggerLine0 = new RfsgScriptTriggerExportedOutputTerminal("PXI_Trig0");

		/// <summary>
		/// Specifies PXI_Trig1.
		/// </summary>
		public static RfsgScriptTriggerExportedOutputTerminal PxiTriggerLine1
		{
			get {return _pxiTriggerLine1;}
		}
		private static readonly RfsgScriptTriggerExportedOutputTerminal _pxiTriggerLine1 = new RfsgScriptTriggerExportedOutputTerminal("PXI_Trig1");

		/// <summary>
		/// Specifies PXI_Trig2.
		/// </summary>
		public static RfsgScriptTriggerExportedOutputTerminal PxiTriggerLine2
		{
			get {return _pxiTriggerLine2;}
		}
		private static readonly RfsgScriptTriggerExportedOutputTerminal _pxiTriggerLine2 = new RfsgScriptTriggerExportedOutputTerminal("PXI_Trig2");

		/// <summary>
		/// Specifies PXI_Trig3.
		/// </summary>
		public static RfsgScriptTriggerExportedOutputTerminal PxiTriggerLine3
		{
			get {return _pxiTriggerLine3;}
		}
		private static readonly RfsgScriptTriggerExportedOutputTerminal _pxiTriggerLine3 = new RfsgScriptTriggerExportedOutputTerminal("PXI_Trig3");

		/// <summary>
		/// Specifies PXI_Trig4.
		/// </summary>
		public static RfsgScriptTriggerExportedOutputTerminal PxiTriggerLine4
		{
			get {return _pxiTriggerLine4;}
		}
		private static readonly RfsgScriptTriggerExportedOutputTerminal _pxiTriggerLine4 = new RfsgScriptTriggerExportedOutputTerminal("PXI_Trig4");

		/// <summary>
		/// Specifies PXI_Trig5.
		/// </summary>
		public static RfsgScriptTriggerExportedOutputTerminal PxiTriggerLine5
		{
			get {return _pxiTriggerLine5;}
		}
		private static readonly RfsgScriptTriggerExportedOutputTerminal _pxiTriggerLine5 = new RfsgScriptTriggerExportedOutputTerminal("PXI_Trig5");

		/// <summary>
		/// Specifies PXI_Trig6.
		/// </summary>
		public static RfsgScriptTriggerExportedOutputTerminal PxiTriggerLine6
		{
			get {return _pxiTriggerLine6;}
		}
		private static readonly RfsgScriptTriggerExportedOutputTerminal _pxiTriggerLine6 = new RfsgScriptTriggerExportedOutputTerminal("PXI_Trig6");

		/// <summary>
		/// Specifies the behavior of an onboard PFI terminal, depending on the direction of the terminal.
		/// You must use PFI4 to export signals to the PFI4 terminal and PFI5 to export signals to the PFI5 terminal.
		/// </summary>
		public static RfsgScriptTriggerExportedOutputTerminal Pfi4
		{
			get {return _pfi4;}
		}
		private static readonly RfsgScriptTriggerExportedOutputTerminal _pfi4 = new RfsgScriptTriggerExportedOutputTerminal("PFI4");

		/// <summary>
		/// Specifies the behavior of an onboard PFI terminal, depending on the direction of the terminal.
		/// You must use PFI4 to export signals to the PFI4 terminal and PFI5 to export signals to the PFI5 terminal.
		/// </summary>
		public static RfsgScriptTriggerExportedOutputTerminal Pfi5
		{
			get {return _pfi5;}
		}
		private static readonly RfsgScriptTriggerExportedOutputTerminal _pfi5 = new RfsgScriptTriggerExportedOutputTerminal("PFI5");

		/// <summary>
		/// Specifies the PXIe_DStarC.
		/// </summary>
		public static RfsgScriptTriggerExportedOutputTerminal PXIeDStarC
		{
			get {return _pxieDStarC;}
		}
		private static readonly RfsgScriptTriggerExportedOutputTerminal _pxieDStarC = new RfsgScriptTriggerExportedOutputTerminal("PXIe_DStarC");

        /// <summary>
        /// Specifies the DIO/PFI0 terminal.
        /// </summary>
        public static RfsgScriptTriggerExportedOutputTerminal DioO
        {
            get { return _dio0; }
        }
        private static readonly RfsgScriptTriggerExportedOutputTerminal _dio0 = new RfsgScriptTriggerExportedOutputTerminal("DIO/PFI0");

        /// <summary>
        /// Specifies the DIO/PFI1 terminal.
        /// </summary>
        public static RfsgScriptTriggerExportedOutputTerminal Dio1
        {
            get { return _dio1; }
        }
        private static readonly RfsgScriptTriggerExportedOutputTerminal _dio1 = new RfsgScriptTriggerExportedOutputTerminal("DIO/PFI1");

        /// <summary>
        /// Specifies the DIO/PFI2 terminal.
        /// </summary>
        public static RfsgScriptTriggerExportedOutputTerminal Dio2
        {
            get { return _dio2; }
        }
        private static readonly RfsgScriptTriggerExportedOutputTerminal _dio2 = new RfsgScriptTriggerExportedOutputTerminal("DIO/PFI2");

        /// <summary>
        /// Specifies the DIO/PFI3 terminal.
        /// </summary>
        public static RfsgScriptTriggerExportedOutputTerminal Dio3
        {
            get { return _dio3; }
        }
        private static readonly RfsgScriptTriggerExportedOutputTerminal _dio3 = new RfsgScriptTriggerExportedOutputTerminal("DIO/PFI3");

        /// <summary>
        /// Specifies the DIO/PFI4 terminal.
        /// </summary>
        public static RfsgScriptTriggerExportedOutputTerminal Dio4
        {
            get { return _dio4; }
        }
        private static readonly RfsgScriptTriggerExportedOutputTerminal _dio4 = new RfsgScriptTriggerExportedOutputTerminal("DIO/PFI4");

        /// <summary>
        /// Specifies the DIO/PFI5 terminal.
        /// </summary>
        public static RfsgScriptTriggerExportedOutputTerminal Dio5
        {
            get { return _dio5; }
        }
        private static readonly RfsgScriptTriggerExportedOutputTerminal _dio5 = new RfsgScriptTriggerExportedOutputTerminal("DIO/PFI5");

        /// <summary>
        /// Specifies the DIO/PFI6 terminal.
        /// </summary>
        public static RfsgScriptTriggerExportedOutputTerminal Dio6
        {
            get { return _dio6; }
        }
        private static readonly RfsgScriptTriggerExportedOutputTerminal _dio6 = new RfsgScriptTriggerExportedOutputTerminal("DIO/PFI6");

        /// <summary>
        /// Specifies the DIO/PFI7 terminal.
        /// </summary>
        public static RfsgScriptTriggerExportedOutputTerminal Dio7
        {
            get { return _dio7; }
        }
        private static readonly RfsgScriptTriggerExportedOutputTerminal _dio7 = new RfsgScriptTriggerExportedOutputTerminal("DIO/PFI7");
		#endregion Public Static Properties
		
		#region Public Methods
		/// <summary>
		/// Converts a string to a RfsgScriptTriggerExportedOutputTerminal object.
		/// </summary>
		/// <param name="outputTerminal">The string to convert to the equivalent RfsgScriptTriggerExportedOutputTerminal.</param>
		/// <returns>The equivalent RfsgScriptTriggerExportedOutputTerminal.</returns>
		public static RfsgScriptTriggerExportedOutputTerminal FromString(string outputTerminal)
		{
			// Any string is accepted unchecked and a fresh instance is built. The driver alone
			// decides whether the terminal name is valid.
			return new RfsgScriptTriggerExportedOutputTerminal(outputTerminal);
		}
		#endregion Public Methods
		
		#region Operators
		/// <summary>
		/// Determines if two RfsgScriptTriggerExportedOutputTerminal objects are equal.
		/// </summary>
		/// <param name="outputTerminal1">The first RfsgScriptTriggerExportedOutputTerminal to compare.</param>
		/// <param name="outputTerminal2">The second RfsgScriptTriggerExportedOutputTerminal to compare.</param>
		/// <returns>True if the two objects are equal; otherwise, false.</returns>
		public static bool operator == (RfsgScriptTriggerExportedOutputTerminal outputTerminal1, RfsgScriptTriggerExportedOutputTerminal outputTerminal2)
		{
            // Two null operands are the same reference and count as equal.
            if (Object.ReferenceEquals(outputTerminal1, outputTerminal2))
                return true;

            // If one is null, but not both, return false.
            if (((object)outputTerminal1 == null) || ((object)outputTerminal2 == null))
                return false;

			// Ordinal, case-insensitive comparison, so "pxi_trig0" equals PxiTriggerLine0.
			return string.Equals(outputTerminal1._outputTerminal, outputTerminal2._outputTerminal, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Determines if two RfsgScriptTriggerExportedOutputTerminal objects are not equal.
		/// </summary>
		/// <param name="outputTerminal1">
		/// The first RfsgScriptTriggerExportedOutputTerminal to compare.
		/// </param>
		/// <param name="outputTerminal2">
		/// The second RfsgScriptTriggerExportedOutputTerminal to compare.
		/// </param>
		/// <returns>True if the two objects are not equal; otherwise, false</returns>
		public static bool operator != (RfsgScriptTriggerExportedOutputTerminal outputTerminal1, RfsgScriptTriggerExportedOutputTerminal outputTerminal2)
		{
			// Written in terms of == so both operators always agree.
			return !(outputTerminal1 == outputTerminal2);
		}
		
		/// <summary>
		/// Converts a RfsgScriptTriggerExportedOutputTerminal to a string.
		/// </summary>
		/// <param name="outputTerminal">
		/// A RfsgScriptTriggerExportedOutputTerminal to cast to a string object.
		/// </param>
		/// <returns>The equivelant string object.</returns>
		public static implicit operator string(RfsgScriptTriggerExportedOutputTerminal outputTerminal)
		{
			// The overloaded == treats a null reference as null here, so null converts to a null
			// string.
			if (outputTerminal == null)
				return null;
			
			return outputTerminal._outputTerminal;
		}

		/// <summary>
		/// Converts a string to a RfsgScriptTriggerExportedOutputTerminal.
		/// </summary>
		/// <param name="outputTerminal">The string to convert to an RfsgScriptTriggerExportedOutputTerminal.</param>
		/// <returns>An RfsgScriptTriggerExportedOutputTerminal equivalent of the string. </returns>
		public static implicit operator RfsgScriptTriggerExportedOutputTerminal(string outputTerminal)
		{
			return FromString(outputTerminal);
		}
		#endregion
		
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
			// A non-matching type yields null through as, which the typed Equals reports as not
			// equal.
			RfsgScriptTriggerExportedOutputTerminal s = obj as RfsgScriptTriggerExportedOutputTerminal;
			return Equals(s);
		}

		/// <summary>
		/// Determines if the specified <see cref="RfsgScriptTriggerExportedOutputTerminal"/> is
		/// <see langword="Equal" /> to this instance.
		/// </summary>
		/// <param name="outputTerminal">The outputTerminal to compare to this instance.</param>
		/// <returns><see langword="True" /> if the specified <see cref="RfsgScriptTriggerExportedOutputTerminal"/>
		/// is <see langword="Equal"/> to this instance;
		/// otherwise, <see langword="false" />.</returns>
		public bool Equals(RfsgScriptTriggerExportedOutputTerminal outputTerminal)
		{
			// The null check goes through the overloaded operator before the field is read.
			if (outputTerminal == null)
				return false;
			
			return string.Equals(outputTerminal._outputTerminal, _outputTerminal, StringComparison.OrdinalIgnoreCase);
		}
		
		/// <summary>
		/// Creates a hash code for the value of this instance.
		/// </summary>
		/// <returns>A hash code for the value of this instance.</returns>
		[System.Security.SecuritySafeCritical]
		public override int GetHashCode()
		{
			return _outputTerminal == null ? 0 : System.StringComparer.OrdinalIgnoreCase.GetHashCode(_outputTerminal);
		}

		/// <summary>
		/// Returns a string that represents the value of this instance.
		/// </summary>
		/// <returns>A string that represents the value of this instance.</returns>
		[System.Security.SecuritySafeCritical]
		public override string ToString()
		{
			return _outputTerminal;
		}
		#endregion Object Overrides
	}
}
