using System;

namespace NationalInstruments.ModularInstruments.NortaRia
{
    /// <summary>
    /// This represents a DAQmx terminal name which can be used for the SessionDoneEventExportedOutputTerminal property. When exporting a terminal, use the API specific terminal.
    /// </summary>
    public sealed class RfsgDoneEventExportedOutputTerminal
    {
        #region Constructors

        /// <summary>
        /// The constructor is private. Instances come from the predefined fields, from FromString,
        /// or from the implicit conversion from string.
        /// </summary>
        private RfsgDoneEventExportedOutputTerminal(string outputTerminal)
        {
            _outputTerminal = outputTerminal;
        }

        #endregion

        #region Fields

        /// <summary>
        /// The setter that uses this terminal reads the name through the internal OutputTerminal
        /// property. Equality ignores case.
        /// </summary>
        private string _outputTerminal;

        /// <summary>
        /// DoNotExport is stored as an empty name rather than null, so it converts to an empty
        /// string and compares equal to FromString("").
        /// </summary>
        private static RfsgDoneEventExportedOutputTerminal _doNotExport = new RfsgDoneEventExportedOutputTerminal("");

        /// <summary>
        /// These fields are not readonly, so code inside this class could replace them. Public code
        /// can only read them through the getters.
        /// </summary>
        private static RfsgDoneEventExportedOutputTerminal _pfi0 = new RfsgDoneEventExportedOutputTerminal("PFI0");
        private static RfsgDoneEventExportedOutputTerminal _pfi1 = new RfsgDoneEventExportedOutputTerminal("PFI1");
        private static RfsgDoneEventExportedOutputTerminal _pfi4 = new RfsgDoneEventExportedOutputTerminal("PFI4");
        private static RfsgDoneEventExportedOutputTerminal _pfi5 = new RfsgDoneEventExportedOutputTerminal("PFI5");
        private static RfsgDoneEventExportedOutputTerminal _pxiTriggerLine0 = new RfsgDoneEventExportedOutputTerminal("PXI_Trig0");
        private static RfsgDoneEventExportedOutputTerminal _pxiTriggerLine1 = new RfsgDoneEventExportedOutputTerminal("PXI_Trig1");
        private static RfsgDoneEventExportedOutputTerminal _pxiTriggerLine2 = new RfsgDoneEventExportedOutputTerminal("PXI_Trig2");
        private static RfsgDoneEventExportedOutputTerminal _pxiTriggerLine3 = new RfsgDoneEventExportedOutputTerminal("PXI_Trig3");
        private static RfsgDoneEventExportedOutputTerminal _pxiTriggerLine4 = new RfsgDoneEventExportedOutputTerminal("PXI_Trig4");
        private static RfsgDoneEventExportedOutputTerminal _pxiTriggerLine5 = new RfsgDoneEventExportedOutputTerminal("PXI_Trig5");
        private static RfsgDoneEventExportedOutputTerminal _pxiTriggerLine6 = new RfsgDoneEventExportedOutputTerminal("PXI_Trig6");
        /// <summary>
        /// The exported terminal uses DStarC, while the script trigger source uses DStarB.
        /// </summary>
        private static RfsgDoneEventExportedOutputTerminal _pxieDStarC = new RfsgDoneEventExportedOutputTerminal("PXIe_DStarC");

        /// <summary>
        /// The DIO names carry the "DIO/" prefix and never compare equal to the plain PFI names.
        /// </summary>
        private static RfsgDoneEventExportedOutputTerminal _dio0 = new RfsgDoneEventExportedOutputTerminal("DIO/PFI0");
        private static RfsgDoneEventExportedOutputTerminal _dio1 = new RfsgDoneEventExportedOutputTerminal("DIO/PFI1");
        private static RfsgDoneEventExportedOutputTerminal _dio2 = new RfsgDoneEventExportedOutputTerminal("DIO/PFI2");
        private static RfsgDoneEventExportedOutputTerminal _dio3 = new RfsgDoneEventExportedOutputTerminal("DIO/PFI3");
        private static RfsgDoneEventExportedOutputTerminal _dio4 = new RfsgDoneEventExportedOutputTerminal("DIO/PFI4");
        private static RfsgDoneEventExportedOutputTerminal _dio5 = new RfsgDoneEventExportedOutputTerminal("DIO/PFI5");
        private static RfsgDoneEventExportedOutputTerminal _dio6 = new RfsgDoneEventExportedOutputTerminal("DIO/PFI6");
        private static RfsgDoneEventExportedOutputTerminal _dio7 = new RfsgDoneEventExportedOutputTerminal("DIO/PFI7");

        #endregion

        #region Properties

        /// <summary>
        /// This is the raw name sent to the driver. It is internal, so outside callers get it
        /// through ToString or the string conversion.
        /// </summary>
        internal string OutputTerminal
        {
            get { return _outputTerminal; }
        }

        /// <summary>
        /// Gets the RfsgDoneEventExportedOutputTerminal that specifies not to export the done event.
        /// </summary>
        public static RfsgDoneEventExportedOutputTerminal DoNotExport
        {
            get { return _doNotExport; }
        }

        /// <summary>Gets the RfsgDoneEventExportedOutputTerminal that specifies terminal for PFI line 0.</summary>
        public static RfsgDoneEventExportedOutputTerminal Pfi0
        {
            get { return _pfi0; }
        }

        /// <summary>Gets the RfsgDoneEventExportedOutputTerminal that specifies terminal for PFI line 1.</summary>
        public static RfsgDoneEventExportedOutputTerminal Pfi1
        {
            get { return _pfi1; }
        }

        /// <summary>Gets the RfsgDoneEventExportedOutputTerminal that specifies terminal for PXI line 0.</summary>
        public static RfsgDoneEventExportedOutputTerminal PxiTriggerLine0
        {
            get { return _pxiTriggerLine0; }
        }

        /// <summary>Gets the RfsgDoneEventExportedOutputTerminal that specifies terminal for PXI line 1.</summary>
        public static RfsgDoneEventExportedOutputTerminal PxiTriggerLine1
        {
            get { return _pxiTriggerLine1; }
        }

        /// <summary>Gets the RfsgDoneEventExportedOutputTerminal that specifies terminal for PXI line 2.</summary>
        public static RfsgDoneEventExportedOutputTerminal PxiTriggerLine2
        {
            get { return _pxiTriggerLine2; }
        }

        /// <summary>Gets the RfsgDoneEventExportedOutputTerminal that specifies terminal for PXI line 3.</summary>
        public static RfsgDoneEventExportedOutputTerminal PxiTriggerLine3
        {
            get { return _pxiTriggerLine3; }
        }

        /// <summary>Gets the RfsgDoneEventExportedOutputTerminal that specifies terminal for PXI line 4.</summary>
        public static RfsgDoneEventExportedOutputTerminal PxiTriggerLine4
        {
            get { return _pxiTriggerLine4; }
        }

        /// <summary>Gets the RfsgDoneEventExportedOutputTerminal that specifies terminal for PXI line 5.</summary>
        public static RfsgDoneEventExportedOutputTerminal PxiTriggerLine5
        {
            get { return _pxiTriggerLine5; }
        }

        /// <summary>Gets the RfsgDoneEventExportedOutputTerminal that specifies terminal for PXI line 6.</summary>
        public static RfsgDoneEventExportedOutputTerminal PxiTriggerLine6
        {
            get { return _pxiTriggerLine6; }
        }

        /// <summary>Gets the RfsgDoneEventExportedOutputTerminal that specifies terminal for PFI line 4.</summary>
        public static RfsgDoneEventExportedOutputTerminal Pfi4
        {
            get { return _pfi4; }
        }

        /// <summary>Gets the RfsgDoneEventExportedOutputTerminal that specifies terminal for PFI line 5.</summary>
        public static RfsgDoneEventExportedOutputTerminal Pfi5
        {
            get { return _pfi5; }
        }
        /// <summary>Gets the RfsgDoneEventExportedOutputTerminal that specifies terminal for PXI Express DStarC.</summary>
        public static RfsgDoneEventExportedOutputTerminal PXIeDStarC
        {
            get { return _pxieDStarC; }
        }
        /// <summary>Gets the RfsgDoneEventExportedOutputTerminal that specifies terminal for DIO line 0.</summary>
        public static RfsgDoneEventExportedOutputTerminal DioO
        {
            get { return _dio0; }
        }

        /// <summary>Gets the RfsgDoneEventExportedOutputTerminal that specifies terminal for DIO line 1.</summary>
        public static RfsgDoneEventExportedOutputTerminal Dio1
        {
            get { return _dio1; }
        }

        /// <summary>Gets the RfsgDoneEventExportedOutputTerminal that specifies terminal for DIO line 2.</summary>
        public static RfsgDoneEventExportedOutputTerminal Dio2
        {
            get { return _dio2; }
        }

        /// <summary>Gets the RfsgDoneEventExportedOutputTerminal that specifies terminal for DIO line 3.</summary>
        public static RfsgDoneEventExportedOutputTerminal Dio3
        {
            get { return _dio3; }
        }

        /// <summary>Gets the RfsgDoneEventExportedOutputTerminal that specifies terminal for DIO line 4.</summary>
        public static RfsgDoneEventExportedOutputTerminal Dio4
        {
            get { return _dio4; }
        }

        /// <summary>Gets the RfsgDoneEventExportedOutputTerminal that specifies terminal for DIO line 5.</summary>
        public static RfsgDoneEventExportedOutputTerminal Dio5
        {
            get { return _dio5; }
        }

        /// <summary>Gets the RfsgDoneEventExportedOutputTerminal that specifies terminal for DIO line 6.</summary>
        public static RfsgDoneEventExportedOutputTerminal Dio6
        {
            get { return _dio6; }
        }

        /// <summary>Gets the RfsgDoneEventExportedOutputTerminal that specifies terminal for DIO line 7.</summary>
        public static RfsgDoneEventExportedOutputTerminal Dio7
        {
            get { return _dio7; }
        }

        #endregion

        #region Public Static Methods

        /// <summary>
        /// Creates a new RfsgDoneEventExportedOutputTerminal from the specified string.
        /// </summary>
        /// <param name="outputTerminal">Specifies the name of the output terminal.</param>
        /// <returns>Returns the RfsgDoneEventExportedOutputTerminal.</returns>
        public static RfsgDoneEventExportedOutputTerminal FromString(string outputTerminal)
        {
            // A new instance is created on every call. Compare instances with == or Equals, not by
            // reference. A null name is stored as null.
            return new RfsgDoneEventExportedOutputTerminal(outputTerminal);
        }

        #endregion

        #region Public Operators

        /// <summary>
        /// The == operator.
        /// </summary>
        /// <param name="outputTerminal1">The LHS parameter.</param>
        /// <param name="outputTerminal2">The RHS parameter.</param>
        /// <returns>Whether the parameters are equal.</returns>
        public static bool operator ==(RfsgDoneEventExportedOutputTerminal outputTerminal1, RfsgDoneEventExportedOutputTerminal outputTerminal2)
        {
            // The same instance, or two nulls, count as equal.
            if (ReferenceEquals(outputTerminal1, outputTerminal2))
            {
                return true;
            }

            // A single null operand is not equal. This check also protects the field access below.
            if (ReferenceEquals(outputTerminal1, null) || ReferenceEquals(outputTerminal2, null))
            {
                return false;
            }

            // An instance built from a null name equals only another such instance.
            return string.Equals(outputTerminal1._outputTerminal, outputTerminal2._outputTerminal, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The != operator.
        /// </summary>
        /// <param name="outputTerminal1">The LHS parameter.</param>
        /// <param name="outputTerminal2">The RHS parameter.</param>
        /// <returns>Whether the parameters are not equal.</returns>
        public static bool operator !=(RfsgDoneEventExportedOutputTerminal outputTerminal1, RfsgDoneEventExportedOutputTerminal outputTerminal2)
        {
            return !(outputTerminal1 == outputTerminal2);
        }

        /// <summary>
        /// Implicitly converts RfsgDoneEventExportedOutputTerminal to a string.
        /// </summary>
        /// <param name="outputTerminal">The RfsgDoneEventExportedOutputTerminal.</param>
        /// <returns>The RfsgDoneEventExportedOutputTerminal as a string.</returns>
        public static implicit operator string(RfsgDoneEventExportedOutputTerminal outputTerminal)
        {
            // A null instance converts to a null string. DoNotExport converts to an empty string,
            // not null.
            if (outputTerminal == default(RfsgDoneEventExportedOutputTerminal))
            {
                return null;
            }

            return outputTerminal._outputTerminal;
        }

        /// <summary>
        /// Implicitly converts a string to RfsgDoneEventExportedOutputTerminal.
        /// </summary>
        /// <param name="outputTerminal">The String.</param>
        /// <returns>The String as a RfsgDoneEventExportedOutputTerminal.</returns>
        public static implicit operator RfsgDoneEventExportedOutputTerminal(string outputTerminal)
        {
            // Any text converts implicitly, and nothing checks it against the predefined
            // terminals.
            return FromString(outputTerminal);
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Compares RfsgDoneEventExportedOutputTerminal instances.
        /// </summary>
        /// <param name="obj">The object which to compare with the RfsgDoneEventExportedOutputTerminal instance.</param>
        /// <returns>True if the passed object is equal to the RfsgDoneEventExportedOutputTerminal instance.</returns>
        [System.Security.SecuritySafeCritical]
        public override bool Equals(object obj)
        {
            // A wrong type or a null object becomes null here, which gives false.
            RfsgDoneEventExportedOutputTerminal outputTerminal = obj as RfsgDoneEventExportedOutputTerminal;
            return Equals(outputTerminal);
        }

        /// <summary>
        /// Compares RfsgDoneEventExportedOutputTerminal instances.
        /// </summary>
        /// <param name="outputTerminal">The RfsgDoneEventExportedOutputTerminal which to compare with the RfsgDoneEventExportedOutputTerminal instance.</param>
        /// <returns>True if the passed RfsgDoneEventExportedOutputTerminal is equal to the RfsgDoneEventExportedOutputTerminal instance.</returns>
        public bool Equals(RfsgDoneEventExportedOutputTerminal outputTerminal)
        {
            // This goes through operator ==, so a null argument returns false without touching any
            // field.
            if (outputTerminal == default(RfsgDoneEventExportedOutputTerminal))
            {
                return false;
            }

            // Matching ignores case, as does GetHashCode below.
            return string.Equals(outputTerminal._outputTerminal, _outputTerminal, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        [System.Security.SecuritySafeCritical]
        public override int GetHashCode()
        {
            // An instance built from a null name hashes as 0.
            return _outputTerminal == null ? 0 : System.StringComparer.OrdinalIgnoreCase.GetHashCode(_outputTerminal);
        }

        /// <summary>
        /// Checks the instance to provide an equivalent string representation.
        /// </summary>
        /// <returns>The DAQmx name representing the instance.</returns>
        [System.Security.SecuritySafeCritical]
        public override string ToString()
        {
            return _outputTerminal;
        }

        #endregion
    }
}
