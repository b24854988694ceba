using System;

namespace NationalInstruments.ModularInstruments.NortaRia
{
    /// <summary>
    /// Contains valid trigger sources for the trigger that causes a digital pattern script to advance.
    /// </summary>
    public sealed class RfsgDigitalLevelScriptTriggerSource
    {
        #region Constructors

        /// <summary>
        /// The constructor is private, so new values come only from the static fields below or from
        /// FromString and the implicit string conversion.
        /// </summary>
        private RfsgDigitalLevelScriptTriggerSource(string source)
        {
            // The string is stored exactly as given, with no trimming, case folding or null check.
            _source = source;
        }

        #endregion

        #region Fields

        /// <summary>
        /// This is the DAQmx name handed to the driver. Equality ignores its case, so "pfi0" and
        /// "PFI0" compare equal.
        /// </summary>
        private string _source;

        /// <summary>
        /// These shared instances are created once per AppDomain. Code may compare against them
        /// with ==, which compares names, so a copy made by FromString still matches.
        /// </summary>
        private static readonly RfsgDigitalLevelScriptTriggerSource _pfi0 = new RfsgDigitalLevelScriptTriggerSource("PFI0");
        private static readonly RfsgDigitalLevelScriptTriggerSource _pfi1 = new RfsgDigitalLevelScriptTriggerSource("PFI1");
        private static readonly RfsgDigitalLevelScriptTriggerSource _pfi2 = new RfsgDigitalLevelScriptTriggerSource("PFI2");
        private static readonly RfsgDigitalLevelScriptTriggerSource _pfi3 = new RfsgDigitalLevelScriptTriggerSource("PFI3");
        private static readonly RfsgDigitalLevelScriptTriggerSource _pxiTriggerLine0 = new RfsgDigitalLevelScriptTriggerSource("PXI_Trig0");
        private static readonly RfsgDigitalLevelScriptTriggerSource _pxiTriggerLine1 = new RfsgDigitalLevelScriptTriggerSource("PXI_Trig1");
        private static readonly RfsgDigitalLevelScriptTriggerSource _pxiTriggerLine2 = new RfsgDigitalLevelScriptTriggerSource("PXI_Trig2");
        private static readonly RfsgDigitalLevelScriptTriggerSource _pxiTriggerLine3 = new RfsgDigitalLevelScriptTriggerSource("PXI_Trig3");
        private static readonly RfsgDigitalLevelScriptTriggerSource _pxiTriggerLine4 = new RfsgDigitalLevelScriptTriggerSource("PXI_Trig4");
        private static readonly RfsgDigitalLevelScriptTriggerSource _pxiTriggerLine5 = new RfsgDigitalLevelScriptTriggerSource("PXI_Trig5");
        private static readonly RfsgDigitalLevelScriptTriggerSource _pxiTriggerLine6 = new RfsgDigitalLevelScriptTriggerSource("PXI_Trig6");
        private static readonly RfsgDigitalLevelScriptTriggerSource _pxiTriggerLine7 = new RfsgDigitalLevelScriptTriggerSource("PXI_Trig7");
        private static readonly RfsgDigitalLevelScriptTriggerSource _pxiStarLine = new RfsgDigitalLevelScriptTriggerSource("PXI_STAR");
        private static readonly RfsgDigitalLevelScriptTriggerSource _synchronizationStartTriggerLine = new RfsgDigitalLevelScriptTriggerSource("Sync_Start");
        private static readonly RfsgDigitalLevelScriptTriggerSource _pxieDStarB = new RfsgDigitalLevelScriptTriggerSource("PXIe_DStarB");

        /// <summary>
        /// The DIO lines are named "DIO/PFIn" and are distinct strings from the plain "PFIn" names
        /// above, so DioO never equals Pfi0.
        /// </summary>
        private static readonly RfsgDigitalLevelScriptTriggerSource _dio0 = new RfsgDigitalLevelScriptTriggerSource("DIO/PFI0");
        private static readonly RfsgDigitalLevelScriptTriggerSource _dio1 = new RfsgDigitalLevelScriptTriggerSource("DIO/PFI1");
        private static readonly RfsgDigitalLevelScriptTriggerSource _dio2 = new RfsgDigitalLevelScriptTriggerSource("DIO/PFI2");
        private static readonly RfsgDigitalLevelScriptTriggerSource _dio3 = new RfsgDigitalLevelScriptTriggerSource("DIO/PFI3");
        private static readonly RfsgDigitalLevelScriptTriggerSource _dio4 = new RfsgDigitalLevelScriptTriggerSource("DIO/PFI4");
        private static readonly RfsgDigitalLevelScriptTriggerSource _dio5 = new RfsgDigitalLevelScriptTriggerSource("DIO/PFI5");
        private static readonly RfsgDigitalLevelScriptTriggerSource _dio6 = new RfsgDigitalLevelScriptTriggerSource("DIO/PFI6");
        private static readonly RfsgDigitalLevelScriptTriggerSource _dio7 = new RfsgDigitalLevelScriptTriggerSource("DIO/PFI7");

        #endregion

        #region Properties

        /// <summary>Gets the RfsgDigitalLevelScriptTriggerSource that specifies the external trigger is attached to PFI 0.</summary>
        public static RfsgDigitalLevelScriptTriggerSource Pfi0
        {
            get { return _pfi0; }
        }

        /// <summary>Gets the RfsgDigitalLevelScriptTriggerSource that specifies the external trigger is attached to PFI 1.</summary>
        public static RfsgDigitalLevelScriptTriggerSource Pfi1
        {
            get { return _pfi1; }
        }

        /// <summary>Gets the RfsgDigitalLevelScriptTriggerSource that specifies the external trigger is attached to PFI 2.</summary>
        public static RfsgDigitalLevelScriptTriggerSource Pfi2
        {
            get { return _pfi2; }
        }

        /// <summary>Gets the RfsgDigitalLevelScriptTriggerSource that specifies the external trigger is attached to PFI 3.</summary>
        public static RfsgDigitalLevelScriptTriggerSource Pfi3
        {
            get { return _pfi3; }
        }

        /// <summary>Gets the RfsgDigitalLevelScriptTriggerSource that specifies the external trigger is attached to PXI Trigger Line 0.</summary>
        public static RfsgDigitalLevelScriptTriggerSource PxiTriggerLine0
        {
            get { return _pxiTriggerLine0; }
        }

        /// <summary>Gets the RfsgDigitalLevelScriptTriggerSource that specifies the external trigger is attached to PXI Trigger Line 1.</summary>
        public static RfsgDigitalLevelScriptTriggerSource PxiTriggerLine1
        {
            get { return _pxiTriggerLine1; }
        }

        /// <summary>Gets the RfsgDigitalLevelScriptTriggerSource that specifies the external trigger is attached to PXI Trigger Line 2.</summary>
        public static RfsgDigitalLevelScriptTriggerSource PxiTriggerLine2
        {
            get { return _pxiTriggerLine2; }
        }

        /// <summary>Gets the RfsgDigitalLevelScriptTriggerSource that specifies the external trigger is attached to PXI Trigger Line 3.</summary>
        public static RfsgDigitalLevelScriptTriggerSource PxiTriggerLine3
        {
            get { return _pxiTriggerLine3; }
        }

        /// <summary>Gets the RfsgDigitalLevelScriptTriggerSource that specifies the external trigger is attached to PXI Trigger Line 4.</summary>
        public static RfsgDigitalLevelScriptTriggerSource PxiTriggerLine4
        {
            get { return _pxiTriggerLine4; }
        }

        /// <summary>Gets the RfsgDigitalLevelScriptTriggerSource that specifies the external trigger is attached to PXI Trigger Line 5.</summary>
        public static RfsgDigitalLevelScriptTriggerSource PxiTriggerLine5
        {
            get { return _pxiTriggerLine5; }
        }

        /// <summary>Gets the RfsgDigitalLevelScriptTriggerSource that specifies the external trigger is attached to PXI Trigger Line 6.</summary>
        public static RfsgDigitalLevelScriptTriggerSource PxiTriggerLine6
        {
            get { return _pxiTriggerLine6; }
        }

        /// <summary>Gets the RfsgDigitalLevelScriptTriggerSource that specifies the external trigger is attached to PXI Trigger Line 7.</summary>
        public static RfsgDigitalLevelScriptTriggerSource PxiTriggerLine7
        {
            get { return _pxiTriggerLine7; }
        }

        /// <summary>Gets the RfsgDigitalLevelScriptTriggerSource that specifies the external trigger is attached to PXI star trigger line.</summary>
        public static RfsgDigitalLevelScriptTriggerSource PxiStarLine
        {
            get { return _pxiStarLine; }
        }

        /// <summary>Gets the RfsgDigitalLevelScriptTriggerSource that specifies the external trigger is attached to PXI Express DStarB.</summary>
        public static RfsgDigitalLevelScriptTriggerSource PXIeDStarB
        {
            get { return _pxieDStarB; }
        }
        /// <summary>Gets the RfsgDigitalLevelScriptTriggerSource that specifies the external trigger is attached to Synchronization Start trigger line.</summary>
        public static RfsgDigitalLevelScriptTriggerSource SynchronizationStartTriggerLine
        {
            get { return _synchronizationStartTriggerLine; }
        }

        /// <summary>Gets the RfsgDigitalLevelScriptTriggerSource that specifies the external trigger is attached to DIO 0.</summary>
        public static RfsgDigitalLevelScriptTriggerSource DioO
        {
            get { return _dio0; }
        }

        /// <summary>Gets the RfsgDigitalLevelScriptTriggerSource that specifies the external trigger is attached to DIO 1.</summary>
        public static RfsgDigitalLevelScriptTriggerSource Dio1
        {
            get { return _dio1; }
        }

        /// <summary>Gets the RfsgDigitalLevelScriptTriggerSource that specifies the external trigger is attached to DIO 2.</summary>
        public static RfsgDigitalLevelScriptTriggerSource Dio2
        {
            get { return _dio2; }
        }

        /// <summary>Gets the RfsgDigitalLevelScriptTriggerSource that specifies the external trigger is attached to DIO 3.</summary>
        public static RfsgDigitalLevelScriptTriggerSource Dio3
        {
            get { return _dio3; }
        }

        /// <summary>Gets the RfsgDigitalLevelScriptTriggerSource that specifies the external trigger is attached to DIO 4.</summary>
        public static RfsgDigitalLevelScriptTriggerSource Dio4
        {
            get { return _dio4; }
        }

        /// <summary>Gets the RfsgDigitalLevelScriptTriggerSource that specifies the external trigger is attached to DIO 5.</summary>
        public static RfsgDigitalLevelScriptTriggerSource Dio5
        {
            get { return _dio5; }
        }

        /// <summary>Gets the RfsgDigitalLevelScriptTriggerSource that specifies the external trigger is attached to DIO 6.</summary>
        public static RfsgDigitalLevelScriptTriggerSource Dio6
        {
            get { return _dio6; }
        }

        /// <summary>Gets the RfsgDigitalLevelScriptTriggerSource that specifies the external trigger is attached to DIO 7.</summary>
        public static RfsgDigitalLevelScriptTriggerSource Dio7
        {
            get { return _dio7; }
        }

        #endregion

        #region Public Static Methods

        /// <summary>
        /// Creates a new RfsgDigitalLevelScriptTriggerSource from the specified string.
        /// </summary>
        /// <param name="source">Specifies the source of the trigger.</param>
        /// <returns>Returns the RfsgDigitalLevelScriptTriggerSource.</returns>
        public static RfsgDigitalLevelScriptTriggerSource FromString(string source)
        {
            // Each call allocates a new instance, even for a name that matches a predefined one.
            // Callers must compare with == or Equals, never by reference. A null source is
            // accepted and stored as null.
            return new RfsgDigitalLevelScriptTriggerSource(source);
        }

        #endregion

        #region Public Operators

        /// <summary>
        /// The == operator.
        /// </summary>
        /// <param name="source1">The LHS parameter.</param>
        /// <param name="source2">The RHS parameter.</param>
        /// <returns>Whether the parameters are equal.</returns>
        public static bool operator ==(RfsgDigitalLevelScriptTriggerSource source1, RfsgDigitalLevelScriptTriggerSource source2)
        {
            // Two nulls, or the same instance, are equal before any field is read.
            if (ReferenceEquals(source1, source2))
            {
                return true;
            }

            // Exactly one side null means not equal. This check also keeps the comparison below
            // from dereferencing null.
            if (ReferenceEquals(source1, null) || ReferenceEquals(source2, null))
            {
                return false;
            }

            // An instance built from a null string equals only another such instance.
            return string.Equals(source1._source, source2._source, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The != operator.
        /// </summary>
        /// <param name="source1">The LHS parameter.</param>
        /// <param name="source2">The RHS parameter.</param>
        /// <returns>Whether the parameters are not equal.</returns>
        public static bool operator !=(RfsgDigitalLevelScriptTriggerSource source1, RfsgDigitalLevelScriptTriggerSource source2)
        {
            return !(source1 == source2);
        }

        /// <summary>
        /// Implicitly converts RfsgDigitalLevelScriptTriggerSource to a string.
        /// </summary>
        /// <param name="source">The RfsgDigitalLevelScriptTriggerSource.</param>
        /// <returns>The RfsgDigitalLevelScriptTriggerSource as a string.</returns>
        public static implicit operator string(RfsgDigitalLevelScriptTriggerSource source)
        {
            // The == overload runs here, so a null instance converts to a null string instead of
            // throwing.
            if (source == default(RfsgDigitalLevelScriptTriggerSource))
            {
                return null;
            }

            return source._source;
        }

        /// <summary>
        /// Implicitly converts a string to RfsgDigitalLevelScriptTriggerSource.
        /// </summary>
        /// <param name="source">The String.</param>
        /// <returns>The String as a RfsgDigitalLevelScriptTriggerSource.</returns>
        public static implicit operator RfsgDigitalLevelScriptTriggerSource(string source)
        {
            // Any string converts implicitly, including names the driver will reject. Validation
            // happens only when the driver receives the value.
            return FromString(source);
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Compares RfsgDigitalLevelScriptTriggerSource instances.
        /// </summary>
        /// <param name="obj">The object which to compare with the RfsgDigitalLevelScriptTriggerSource instance.</param>
        /// <returns>True if the passed object is equal to the RfsgDigitalLevelScriptTriggerSource instance.</returns>
        [System.Security.SecuritySafeCritical]
        public override bool Equals(object obj)
        {
            // A non-matching type turns into null through 'as', so Equals returns false instead of
            // throwing InvalidCastException.
            RfsgDigitalLevelScriptTriggerSource source = obj as RfsgDigitalLevelScriptTriggerSource;
            return Equals(source);
        }

        /// <summary>
        /// Compares RfsgDigitalLevelScriptTriggerSource instances.
        /// </summary>
        /// <param name="source">The RfsgDigitalLevelScriptTriggerSource which to compare with the RfsgDigitalLevelScriptTriggerSource instance.</param>
        /// <returns>True if the passed RfsgDigitalLevelScriptTriggerSource is equal to the RfsgDigitalLevelScriptTriggerSource instance.</returns>
        public bool Equals(RfsgDigitalLevelScriptTriggerSource source)
        {
            // Comparing with default routes through operator ==, which handles null without
            // recursing into Equals.
            if (source == default(RfsgDigitalLevelScriptTriggerSource))
            {
                return false;
            }

            // The comparison ignores case, as does the hash in GetHashCode below.
            return string.Equals(source._source, _source, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        [System.Security.SecuritySafeCritical]
        public override int GetHashCode()
        {
            // An instance built from a null string hashes as 0.
            return _source == null ? 0 : System.StringComparer.OrdinalIgnoreCase.GetHashCode(_source);
        }

        /// <summary>
        /// Checks the instance to provide an equivalent string representation.
        /// </summary>
        /// <returns>The DAQmx name of the script trigger source.</returns>
        [System.Security.SecuritySafeCritical]
        public override string ToString()
        {
            return _source;
        }

        #endregion
    }
}
