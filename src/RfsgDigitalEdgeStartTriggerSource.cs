using System;

namespace NationalInstruments.ModularInstruments.NortaRia
{
    /// <summary>
    /// Represents the sources of trigger used for arming CDEs or queued waveforms or arb sequences.
    /// </summary>
    public sealed class RfsgDigitalEdgeStartTriggerSource
    {
        string _source;

        /// <summary>
        /// The constructor is private, so instances come only from the static members, from
        /// FromString, or from the implicit conversion from string.
        /// </summary>
        private RfsgDigitalEdgeStartTriggerSource(string source)
        {
            _source = source;
        }

        /// <summary>
        /// Specifies a trigger using an edge detected on PFI 0.
        /// </summary>
        public static RfsgDigitalEdgeStartTriggerSource Pfi0
        {
            get { return _pfi0; }
        }
        /// <summary>
        /// Each predefined value is created once when the type is initialized and is shared, and
        /// its getter always returns that same instance.
        /// </summary>
        private static readonly RfsgDigitalEdgeStartTriggerSource _pfi0 = new RfsgDigitalEdgeStartTriggerSource("PFI0");

        /// <summary>
        /// Specifies a trigger using an edge detected on PFI 1.
        /// </summary>
        public static RfsgDigitalEdgeStartTriggerSource Pfi1
        {
            get { return _pfi1; }
        }
        private static readonly RfsgDigitalEdgeStartTriggerSource _pfi1 = new RfsgDigitalEdgeStartTriggerSource("PFI1");

        /// <summary>
        /// Specifies a trigger using an edge detected on PFI 2.
        /// </summary>
        public static RfsgDigitalEdgeStartTriggerSource Pfi2
        {
            get { return _pfi2; }
        }
        private static readonly RfsgDigitalEdgeStartTriggerSource _pfi2 = new RfsgDigitalEdgeStartTriggerSource("PFI2");

        /// <summary>
        /// Specifies a trigger using an edge detected on PFI 3.
        /// </summary>
        public static RfsgDigitalEdgeStartTriggerSource Pfi3
        {
            get { return _pfi3; }
        }
        private static readonly RfsgDigitalEdgeStartTriggerSource _pfi3 = new RfsgDigitalEdgeStartTriggerSource("PFI3");

        /// <summary>
        /// Specifies a trigger using an edge detected on the PXI_Trig0 line on the PXI backplane.
        /// </summary>
        public static RfsgDigitalEdgeStartTriggerSource PxiTriggerLine0
        {
            get { return _pxiTriggerLine0; }
        }
        private static readonly RfsgDigitalEdgeStartTriggerSource _pxiTriggerLine0 = new RfsgDigitalEdgeStartTriggerSource("PXI_Trig0");

        /// <summary>
        /// Specifies a trigger using an edge detected on the PXI_Trig1 line on the PXI backplane.
        /// </summary>
        public static RfsgDigitalEdgeStartTriggerSource PxiTriggerLine1
        {
            get { return _pxiTriggerLine1; }
        }
        private static readonly RfsgDigitalEdgeStartTriggerSource _pxiTriggerLine1 = new RfsgDigitalEdgeStartTriggerSource("PXI_Trig1");

        /// <summary>
        /// Specifies a trigger using an edge detected on the PXI_Trig2 line on the PXI backplane.
        /// </summary>
        public static RfsgDigitalEdgeStartTriggerSource PxiTriggerLine2
        {
            get { return _pxiTriggerLine2; }
        }
        private static readonly RfsgDigitalEdgeStartTriggerSource _pxiTriggerLine2 = new RfsgDigitalEdgeStartTriggerSource("PXI_Trig2");

        /// <summary>
        /// Specifies a trigger using an edge detected on the PXI_Trig3 line on the PXI backplane.
        /// </summary>
        public static RfsgDigitalEdgeStartTriggerSource PxiTriggerLine3
        {
            get { return _pxiTriggerLine3; }
        }
        private static readonly RfsgDigitalEdgeStartTriggerSource _pxiTriggerLine3 = new RfsgDigitalEdgeStartTriggerSource("PXI_Trig3");

        /// <summary>
        /// Specifies a trigger using an edge detected on the PXI_Trig4 line on the PXI backplane.
        /// </summary>
        public static RfsgDigitalEdgeStartTriggerSource PxiTriggerLine4
        {
            get { return _pxiTriggerLine4; }
        }
        private static readonly RfsgDigitalEdgeStartTriggerSource _pxiTriggerLine4 = new RfsgDigitalEdgeStartTriggerSource("PXI_Trig4");

        /// <summary>
        /// Specifies a trigger using an edge detected on the PXI_Trig5 line on the PXI backplane.
        /// </summary>
        public static RfsgDigitalEdgeStartTriggerSource PxiTriggerLine5
        {
            get { return _pxiTriggerLine5; }
        }
        private static readonly RfsgDigitalEdgeStartTriggerSource _pxiTriggerLine5 = new RfsgDigitalEdgeStartTriggerSource("PXI_Trig5");

        /// <summary>
        /// Specifies a trigger using an edge detected on the PXI_Trig6 line on the PXI backplane.
        /// </summary>
        public static RfsgDigitalEdgeStartTriggerSource PxiTriggerLine6
        {
            get { return _pxiTriggerLine6; }
        }
        private static readonly RfsgDigitalEdgeStartTriggerSource _pxiTriggerLine6 = new RfsgDigitalEdgeStartTriggerSource("PXI_Trig6");

        /// <summary>
        /// Specifies a trigger using an edge detected on the PXI_Trig7 line on the PXI backplane.
        /// </summary>
        public static RfsgDigitalEdgeStartTriggerSource PxiTriggerLine7
        {
            get { return _pxiTriggerLine7; }
        }
        private static readonly RfsgDigitalEdgeStartTriggerSource _pxiTriggerLine7 = new RfsgDigitalEdgeStartTriggerSource("PXI_Trig7");

        /// <summary>
        /// Specifies a trigger using an edge detected on the PXI_STAR line on the PXI backplane.
        /// </summary>
        public static RfsgDigitalEdgeStartTriggerSource PxiStarLine
        {
            get { return _pxiStarLine; }
        }
        private static readonly RfsgDigitalEdgeStartTriggerSource _pxiStarLine = new RfsgDigitalEdgeStartTriggerSource("PXI_STAR");

        /// <summary>
        /// Specifies a trigger using an edge detected on the synchronization start trigger line.
        /// </summary>
        public static RfsgDigitalEdgeStartTriggerSource SynchronizationStartTriggerLine
        {
            get { return _synchronizationStartTriggerLine; }
        }
        private static readonly RfsgDigitalEdgeStartTriggerSource _synchronizationStartTriggerLine = new RfsgDigitalEdgeStartTriggerSource("Sync_Start");

        /// <summary>
        /// Specifies a trigger using an edge detected on TRIG IN, visible as COMM on some devices.
        /// </summary>
        public static RfsgDigitalEdgeStartTriggerSource TriggerInputTerminal
        {
            get { return _triggerInputTerminal; }
        }
        private static readonly RfsgDigitalEdgeStartTriggerSource _triggerInputTerminal = new RfsgDigitalEdgeStartTriggerSource("TrigIn");

        /// <summary>
        /// Specifies the trigger source as the PXIe_DStarB line.
        /// </summary>
        public static RfsgDigitalEdgeStartTriggerSource PXIeDStarB
        {
            get { return _pxieDStarB; }
        }
        private static readonly RfsgDigitalEdgeStartTriggerSource _pxieDStarB = new RfsgDigitalEdgeStartTriggerSource("PXIe_DStarB");

        /// <summary>
        /// Specifies a trigger using an edge detected on the DIO 0/PFI 0 on your device. When you use PXIe-5653/5654/5654 and PXIe-5840/5841, this value also analogously represents PFI_50, which outputs a pulse on PFI connector 1.
        /// </summary>
        public static RfsgDigitalEdgeStartTriggerSource DioO
        {
            get { return _dio0; }
        }
        /// <summary>
        /// This value is stored as "DIO/PFI0", which never equals "PFI0", so DioO and Pfi0 are
        /// distinct values.
        /// </summary>
        private static readonly RfsgDigitalEdgeStartTriggerSource _dio0 = new RfsgDigitalEdgeStartTriggerSource("DIO/PFI0");

        /// <summary>
        /// Specifies a trigger using an edge detected on the DIO 1/PFI 1. When you use PXIe-5653/5654/5654 and PXIe-5840/5841, this value also analogously represents PFI_51, which outputs a pulse on PFI connector 2.
        /// </summary>
        public static RfsgDigitalEdgeStartTriggerSource Dio1
        {
            get { return _dio1; }
        }
        private static readonly RfsgDigitalEdgeStartTriggerSource _dio1 = new RfsgDigitalEdgeStartTriggerSource("DIO/PFI1");

        /// <summary>
        /// Specifies a trigger using an edge detected on the DIO 2/PFI 2. When you use PXIe-5653/5654/5654 and PXIe-5840/5841, this value also analogously represents PFI_52, which outputs a pulse on PFI connector 3.
        /// </summary>
        public static RfsgDigitalEdgeStartTriggerSource Dio2
        {
            get { return _dio2; }
        }
        private static readonly RfsgDigitalEdgeStartTriggerSource _dio2 = new RfsgDigitalEdgeStartTriggerSource("DIO/PFI2");

        /// <summary>
        /// Specifies a trigger using an edge detected on the DIO 3/PFI 3. When you use PXIe-5653/5654/5654 and PXIe-5840/5841, this value also analogously represents PFI_53, which outputs a pulse on PFI connector 4.
        /// </summary>
        public static RfsgDigitalEdgeStartTriggerSource Dio3
        {
            get { return _dio3; }
        }
        private static readonly RfsgDigitalEdgeStartTriggerSource _dio3 = new RfsgDigitalEdgeStartTriggerSource("DIO/PFI3");

        /// <summary>
        /// Specifies a trigger using an edge detected on the DIO 4/PFI 4. When you use PXIe-5653/5654/5654 and PXIe-5840/5841, this value also analogously represents PFI_54, which outputs a pulse on PFI connector 5.
        /// </summary>
        public static RfsgDigitalEdgeStartTriggerSource Dio4
        {
            get { return _dio4; }
        }
        private static readonly RfsgDigitalEdgeStartTriggerSource _dio4 = new RfsgDigitalEdgeStartTriggerSource("DIO/PFI4");

        /// <summary>
        /// Specifies a trigger using an edge detected on the DIO 5/PFI 5. When you use PXIe-5653/5654/5654 and PXIe-5840/5841, this value also analogously represents PFI_55, which outputs a pulse on PFI connector 6.
        /// </summary>
        public static RfsgDigitalEdgeStartTriggerSource Dio5
        {
            get { return _dio5; }
        }
        private static readonly RfsgDigitalEdgeStartTriggerSource _dio5 = new RfsgDigitalEdgeStartTriggerSource("DIO/PFI5");

        /// <summary>
        /// Specifies a trigger using an edge detected on the DIO 6/PFI 6. When you use PXIe-5653/5654/5654 and PXIe-5840/5841, this value also analogously represents PFI_56, which outputs a pulse on PFI connector 7.
        /// </summary>
        public static RfsgDigitalEdgeStartTriggerSource Dio6
        {
            get { return _dio6; }
        }
        private static readonly RfsgDigitalEdgeStartTriggerSource _dio6 = new RfsgDigitalEdgeStartTriggerSource("DIO/PFI6");

        /// <summary>
        /// Specifies a trigger using an edge detected on the DIO 7/PFI 7. When you use PXIe-5653/5654/5654 and PXIe-5840/5841, this value also analogously represents PFI_57, which outputs a pulse on PFI connector 8.
        /// </summary>
        public static RfsgDigitalEdgeStartTriggerSource Dio7
        {
            get { return _dio7; }
        }
        private static readonly RfsgDigitalEdgeStartTriggerSource _dio7 = new RfsgDigitalEdgeStartTriggerSource("DIO/PFI7");


        /// <summary>
        /// Creates a <see cref="RfsgDigitalEdgeStartTriggerSource"/> from a <see cref="T:System.String" /> value.
        /// </summary>
        /// <param name="source">
        /// <see cref="T:System.String" /> that you want to be represented as a
        /// <see cref="RfsgDigitalEdgeStartTriggerSource"/>.
        /// </param>
        /// <returns>
        /// A <see cref="RfsgDigitalEdgeStartTriggerSource"/> whose value is equivalent to the specified
        /// <see cref="T:System.String" />.
        /// </returns>
        public static RfsgDigitalEdgeStartTriggerSource FromString(string source)
        {
            // A new instance is created on every call, and the text is not checked against the
            // predefined terminals. Compare values with == or Equals and never by reference.
            return new RfsgDigitalEdgeStartTriggerSource(source);
        }

        /// <summary>
        /// Indicates whether or not two specifier instances are equal.
        /// </summary>
        /// <param name="source1">The first instance.</param>
        /// <param name="source2">The second instance.</param>
        /// <returns>true if the instances are equal, otherwise false.</returns>
        public static bool operator ==(RfsgDigitalEdgeStartTriggerSource source1, RfsgDigitalEdgeStartTriggerSource source2)
        {
            // Reference equality comes first, so two nulls compare equal and comparing an instance
            // with itself returns at once.
            if (object.ReferenceEquals(source1, source2))
            {
                return true;
            }

            // The casts to object prevent this null check from calling the overloaded == again,
            // which would recurse without end.
            if ((object)source1 == null || (object)source2 == null)
            {
                return false;
            }

            // The comparison is ordinal and ignores case. For example, FromString("trigin") ==
            // TriggerInputTerminal is true, and culture never changes the outcome.
            return string.Equals(source1._source, source2._source, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Indicates whether or not two specifier instances are not equal.
        /// </summary>
        /// <param name="source1">The first instance.</param>
        /// <param name="source2">The second instance.</param>
        /// <returns>true if the instances are not equal, otherwise false.</returns>
        public static bool operator !=(RfsgDigitalEdgeStartTriggerSource source1, RfsgDigitalEdgeStartTriggerSource source2)
        {
            // Defined as the negation of == so the two operators can never give conflicting
            // answers, including for null operands.
            return !(source1 == source2);
        }

        /// <summary>
        /// Converts an instance of <see cref="RfsgDigitalEdgeStartTriggerSource"/> to a <see cref="T:System.String" /> value.
        /// </summary>
        /// <param name="source">The <see cref="RfsgDigitalEdgeStartTriggerSource"/> instance to be converted.</param>
        /// <returns>
        /// The converted value of source
        /// </returns>
        public static implicit operator string(RfsgDigitalEdgeStartTriggerSource source)
        {
            // A null reference converts to a null string and does not throw, so null stays null in
            // both directions.
            if (source == null)
            {
                return null;
            }
            return source._source;
        }

        /// <summary>
        /// Converts a <see cref="T:System.String" /> to an instance of <see cref="RfsgDigitalEdgeStartTriggerSource"/>.
        /// </summary>
        /// <param name="source">The <see cref="T:System.String" /> value to be converted..</param>
        /// <returns>The converted value of source.</returns>
        public static implicit operator RfsgDigitalEdgeStartTriggerSource(string source)
        {
            // A string literal can be passed wherever this type is expected. It goes through
            // FromString, so it gets the same treatment and a new instance each time.
            return FromString(source);
        }

        /// <summary>
        /// Specifies whether this <see cref="RfsgDigitalEdgeStartTriggerSource"/> contains the same value as the specified <see cref="T:System.Object" />.
        /// </summary>
        /// <param name="obj">The <see cref="T:System.Object" /> to test.</param>
        /// <returns>This method returns true if obj is a <see cref="RfsgDigitalEdgeStartTriggerSource"/> and its value is the same as this instance; otherwise, false.</returns>
        [global::System.Security.SecuritySafeCritical]
        public override bool Equals(object obj)
        {
            // The as cast gives null for a null argument or for an object of another type,
            // including a plain string, and the result is then false.
            RfsgDigitalEdgeStartTriggerSource other = obj as RfsgDigitalEdgeStartTriggerSource;
            return Equals(other);
        }

        /// <summary>
        /// Specifies whether this <see cref="RfsgDigitalEdgeStartTriggerSource"/> contains the same value as a specified <see cref="RfsgDigitalEdgeStartTriggerSource"/> value.
        /// </summary>
        /// <param name="source">The <see cref="RfsgDigitalEdgeStartTriggerSource"/> value to compare to this instance.</param>
        /// <returns>This method returns true if source has the same value as this instance; otherwise, false.</returns>
        public bool Equals(RfsgDigitalEdgeStartTriggerSource source)
        {
            // This uses the overloaded ==, so a null argument returns false instead of throwing.
            if (source == null)
            {
                return false;
            }
            // Uses the same rule as operator ==, so Equals, == and GetHashCode all agree.
            return string.Equals(source._source, this._source, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Returnes the hash code for this <see cref="RfsgDigitalEdgeStartTriggerSource"/>.
        /// </summary>
        /// <returns>This method returns the hash code.</returns>
        [global::System.Security.SecuritySafeCritical]
        public override int GetHashCode()
        {
            // The hash must match the case-insensitive ordinal equality. "Sync_Start" and
            // "SYNC_START" are equal, so they must share a hash for lookups in keyed collections
            // to work.
            return _source == null ? 0 : StringComparer.OrdinalIgnoreCase.GetHashCode(_source);
        }

        /// <summary>
        /// Returns a string that represents the current <see cref="RfsgDigitalEdgeStartTriggerSource"/>.
        /// </summary>
        /// <returns>
        /// Returns a string that represents the current <see cref="RfsgDigitalEdgeStartTriggerSource"/>.
        /// </returns>
        [global::System.Security.SecuritySafeCritical]
        public override string ToString()
        {
            // Returns the stored text with its casing unchanged. For example,
            // FromString("trigin").ToString() gives "trigin".
            return this._source;
        }
    }
}
