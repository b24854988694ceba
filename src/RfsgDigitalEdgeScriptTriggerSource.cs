using System;

namespace NationalInstruments.ModularInstruments.NortaRia
{
    /// <summary>
    /// Represents the sources of trigger used for arming the start of list or script execution.
    /// </summary>
    public sealed class RfsgDigitalEdgeScriptTriggerSource
    {
        string _source;

        /// <summary>
        /// The constructor is private, so instances come only from the static members, from
        /// FromString, or from the implicit conversion from string.
        /// </summary>
        private RfsgDigitalEdgeScriptTriggerSource(string source)
        {
            _source = source;
        }

        /// <summary>
        /// Gives code within the assembly the stored terminal text with its original casing.
        /// </summary>
        internal string Source
        {
            get { return _source; }
        }

        /// <summary>
        /// Specifies a trigger using an edge detected on PFI 0.
        /// </summary>
        public static RfsgDigitalEdgeScriptTriggerSource Pfi0
        {
            get { return _pfi0; }
        }
        /// <summary>
        /// Each predefined value is created once when the type is initialized, and its getter
        /// always returns that shared instance.
        /// </summary>
        private static readonly RfsgDigitalEdgeScriptTriggerSource _pfi0 = new RfsgDigitalEdgeScriptTriggerSource("PFI0");

        /// <summary>
        /// Specifies a trigger using an edge detected on PFI 1.
        /// </summary>
        public static RfsgDigitalEdgeScriptTriggerSource Pfi1
        {
            get { return _pfi1; }
        }
        private static readonly RfsgDigitalEdgeScriptTriggerSource _pfi1 = new RfsgDigitalEdgeScriptTriggerSource("PFI1");

        /// <summary>
        /// Specifies a trigger using an edge detected on PFI 2.
        /// </summary>
        public static RfsgDigitalEdgeScriptTriggerSource Pfi2
        {
            get { return _pfi2; }
        }
        private static readonly RfsgDigitalEdgeScriptTriggerSource _pfi2 = new RfsgDigitalEdgeScriptTriggerSource("PFI2");

        /// <summary>
        /// Specifies a trigger using an edge detected on PFI 3.
        /// </summary>
        public static RfsgDigitalEdgeScriptTriggerSource Pfi3
        {
            get { return _pfi3; }
        }
        private static readonly RfsgDigitalEdgeScriptTriggerSource _pfi3 = new RfsgDigitalEdgeScriptTriggerSource("PFI3");

        /// <summary>
        /// Specifies a trigger using an edge detected on the PXI_Trig0 line on the PXI backplane.
        /// </summary>
        public static RfsgDigitalEdgeScriptTriggerSource PxiTriggerLine0
        {
            get { return _pxiTriggerLine0; }
        }
        private static readonly RfsgDigitalEdgeScriptTriggerSource _pxiTriggerLine0 = new RfsgDigitalEdgeScriptTriggerSource("PXI_Trig0");

        /// <summary>
        /// Specifies a trigger using an edge detected on the PXI_Trig1 line on the PXI backplane.
        /// </summary>
        public static RfsgDigitalEdgeScriptTriggerSource PxiTriggerLine1
        {
            get { return _pxiTriggerLine1; }
        }
        private static readonly RfsgDigitalEdgeScriptTriggerSource _pxiTriggerLine1 = new RfsgDigitalEdgeScriptTriggerSource("PXI_Trig1");

        /// <summary>
        /// Specifies a trigger using an edge detected on the PXI_Trig2 line on the PXI backplane.
        /// </summary>
        public static RfsgDigitalEdgeScriptTriggerSource PxiTriggerLine2
        {
            get { return _pxiTriggerLine2; }
        }
        private static readonly RfsgDigitalEdgeScriptTriggerSource _pxiTriggerLine2 = new RfsgDigitalEdgeScriptTriggerSource("PXI_Trig2");

        /// <summary>
        /// Specifies a trigger using an edge detected on the PXI_Trig3 line on the PXI backplane.
        /// </summary>
        public static RfsgDigitalEdgeScriptTriggerSource PxiTriggerLine3
        {
            get { return _pxiTriggerLine3; }
        }
        private static readonly RfsgDigitalEdgeScriptTriggerSource _pxiTriggerLine3 = new RfsgDigitalEdgeScriptTriggerSource("PXI_Trig3");

        /// <summary>
        /// Specifies a trigger using an edge detected on the PXI_Trig4 line on the PXI backplane.
        /// </summary>
        public static RfsgDigitalEdgeScriptTriggerSource PxiTriggerLine4
        {
            get { return _pxiTriggerLine4; }
        }
        private static readonly RfsgDigitalEdgeScriptTriggerSource _pxiTriggerLine4 = new RfsgDigitalEdgeScriptTriggerSource("PXI_Trig4");

        /// <summary>
        /// Specifies a trigger using an edge detected on the PXI_Trig5 line on the PXI backplane.
        /// </summary>
        public static RfsgDigitalEdgeScriptTriggerSource PxiTriggerLine5
        {
            get { return _pxiTriggerLine5; }
        }
        private static readonly RfsgDigitalEdgeScriptTriggerSource _pxiTriggerLine5 = new RfsgDigitalEdgeScriptTriggerSource("PXI_Trig5");

        /// <summary>
        /// Specifies a trigger using an edge detected on the PXI_Trig6 line on the PXI backplane.
        /// </summary>
        public static RfsgDigitalEdgeScriptTriggerSource PxiTriggerLine6
        {
            get { return _pxiTriggerLine6; }
        }
        private static readonly RfsgDigitalEdgeScriptTriggerSource _pxiTriggerLine6 = new RfsgDigitalEdgeScriptTriggerSource("PXI_Trig6");

        /// <summary>
        /// Specifies a trigger using an edge detected on the PXI_Trig7 line on the PXI backplane.
        /// </summary>
        public static RfsgDigitalEdgeScriptTriggerSource PxiTriggerLine7
        {
            get { return _pxiTriggerLine7; }
        }
        private static readonly RfsgDigitalEdgeScriptTriggerSource _pxiTriggerLine7 = new RfsgDigitalEdgeScriptTriggerSource("PXI_Trig7");

        /// <summary>
        /// Specifies a trigger using an edge detected on the PXI_STAR line on the PXI backplane.
        /// </summary>
        public static RfsgDigitalEdgeScriptTriggerSource PxiStarLine
        {
            get { return _pxiStarLine; }
        }
        private static readonly RfsgDigitalEdgeScriptTriggerSource _pxiStarLine = new RfsgDigitalEdgeScriptTriggerSource("PXI_STAR");

        /// <summary>
        /// Specifies the trigger source as the PXIe_DStarB line.
        /// </summary>
        public static RfsgDigitalEdgeScriptTriggerSource PXIeDStarB
        {
            get { return _pxieDStarB; }
        }
        private static readonly RfsgDigitalEdgeScriptTriggerSource _pxieDStarB = new RfsgDigitalEdgeScriptTriggerSource("PXIe_DStarB");

        /// <summary>
        /// Specifies a trigger using an edge detected on the DIO 0/PFI 0 on your device. When you use PXIe-5653/5654/5654 and PXIe-5840/5841 , this value also analogously represents PFI_50, which outputs a pulse on PFI connector 1.
        /// </summary>
        public static RfsgDigitalEdgeScriptTriggerSource DioO
        {
            get { return _dio0; }
        }
        /// <summary>
        /// This value is stored as "DIO/PFI0", which is different text from "PFI0", so DioO and
        /// Pfi0 never compare equal.
        /// </summary>
        private static readonly RfsgDigitalEdgeScriptTriggerSource _dio0 = new RfsgDigitalEdgeScriptTriggerSource("DIO/PFI0");

        /// <summary>
        /// Specifies a trigger using an edge detected on the DIO 1/PFI 1. When you use PXIe-5653/5654/5654 and PXIe-5840/5841, this value also analogously represents PFI_51, which outputs a pulse on PFI connector 2.
        /// </summary>
        public static RfsgDigitalEdgeScriptTriggerSource Dio1
        {
            get { return _dio1; }
        }
        private static readonly RfsgDigitalEdgeScriptTriggerSource _dio1 = new RfsgDigitalEdgeScriptTriggerSource("DIO/PFI1");

        /// <summary>
        /// Specifies a trigger using an edge detected on the DIO 2/PFI 2. When you use PXIe-5653/5654/5654 and PXIe-5840/5841, this value also analogously represents PFI_52, which outputs a pulse on PFI connector 3.
        /// </summary>
        public static RfsgDigitalEdgeScriptTriggerSource Dio2
        {
            get { return _dio2; }
        }
        private static readonly RfsgDigitalEdgeScriptTriggerSource _dio2 = new RfsgDigitalEdgeScriptTriggerSource("DIO/PFI2");

        /// <summary>
        /// Specifies a trigger using an edge detected on the DIO 3/PFI 3. When you use PXIe-5653/5654/5654 and PXIe-5840/5841 , this value also analogously represents PFI_53, which outputs a pulse on PFI connector 4.
        /// </summary>
        public static RfsgDigitalEdgeScriptTriggerSource Dio3
        {
            get { return _dio3; }
        }
        private static readonly RfsgDigitalEdgeScriptTriggerSource _dio3 = new RfsgDigitalEdgeScriptTriggerSource("DIO/PFI3");

        /// <summary>
        /// Specifies a trigger using an edge detected on the DIO 4/PFI 4. When you use PXIe-5653/5654/5654 and PXIe-5840/5841 , this value also analogously represents PFI_54, which outputs a pulse on PFI connector 5.
        /// </summary>
        public static RfsgDigitalEdgeScriptTriggerSource Dio4
        {
            get { return _dio4; }
        }
        private static readonly RfsgDigitalEdgeScriptTriggerSource _dio4 = new RfsgDigitalEdgeScriptTriggerSource("DIO/PFI4");

        /// <summary>
        /// Specifies a trigger using an edge detected on the DIO 5/PFI 5. When you use PXIe-5653/5654/5654 and PXIe-5840/5841 , this value also analogously represents PFI_55, which outputs a pulse on PFI connector 6.
        /// </summary>
        public static RfsgDigitalEdgeScriptTriggerSource Dio5
        {
            get { return _dio5; }
        }
        private static readonly RfsgDigitalEdgeScriptTriggerSource _dio5 = new RfsgDigitalEdgeScriptTriggerSource("DIO/PFI5");

        /// <summary>
        /// Specifies a trigger using an edge detected on the DIO 6/PFI 6. When you use PXIe-5653/5654/5654 and PXIe-5840/5841 , this value also analogously represents PFI_56, which outputs a pulse on PFI connector 7.
        /// </summary>
        public static RfsgDigitalEdgeScriptTriggerSource Dio6
        {
            get { return _dio6; }
        }
        private static readonly RfsgDigitalEdgeScriptTriggerSource _dio6 = new RfsgDigitalEdgeScriptTriggerSource("DIO/PFI6");

        /// <summary>
        /// Specifies a trigger using an edge detected on the DIO 7/PFI 7. When you use PXIe-5653/5654/5654 and PXIe-5840/5841 , this value also analogously represents PFI_57, which outputs a pulse on PFI connector 8.
        /// </summary>
        public static RfsgDigitalEdgeScriptTriggerSource Dio7
        {
            get { return _dio7; }
        }
        private static readonly RfsgDigitalEdgeScriptTriggerSource _dio7 = new RfsgDigitalEdgeScriptTriggerSource("DIO/PFI7");

        /// <summary>
        /// Creates a <see cref="RfsgDigitalEdgeScriptTriggerSource"/> from a <see cref="T:System.String" /> value.
        /// </summary>
        /// <param name="source">
        /// <see cref="T:System.String" /> that you want to be represented as a /// <see cref="RfsgDigitalEdgeScriptTriggerSource"/>.
        /// </param>
        /// <returns>
        /// A <see cref="RfsgDigitalEdgeScriptTriggerSource"/> whose value is equivalent to the specified <see cref="T:System.String" />.
        /// </returns>
        public static RfsgDigitalEdgeScriptTriggerSource FromString(string source)
        {
            // A new instance is created on every call, with no check of the text against the
            // predefined terminals. Compare values with == or Equals and never by reference.
            return new RfsgDigitalEdgeScriptTriggerSource(source);
        }

        /// <summary>
        /// Indicates whether or not two specifier instances are equal.
        /// </summary>
        /// <param name="source1">The first instance.</param>
        /// <param name="source2">The second instance.</param>
        /// <returns>true if the instances are equal, otherwise false.</returns>
        public static bool operator ==(RfsgDigitalEdgeScriptTriggerSource source1, RfsgDigitalEdgeScriptTriggerSource source2)
        {
            // Reference equality is checked first so that two null operands compare equal, and so
            // that comparing a shared predefined value with itself returns at once.
            if (object.ReferenceEquals(source1, source2))
            {
                return true;
            }

            // The casts to object stop this check from calling the overloaded == again, which
            // would recurse back into this method without end.
            if ((object)source1 == null || (object)source2 == null)
            {
                return false;
            }

            // The comparison is ordinal and ignores case. For example, "pxi_trig0" equals
            // PxiTriggerLine0, and culture never affects the result.
            return string.Equals(source1._source, source2._source, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Indicates whether or not two specifier instances are not equal.
        /// </summary>
        /// <param name="source1">The first instance.</param>
        /// <param name="source2">The second instance.</param>
        /// <returns>true if the instances are not equal, otherwise false.</returns>
        public static bool operator !=(RfsgDigitalEdgeScriptTriggerSource source1, RfsgDigitalEdgeScriptTriggerSource source2)
        {
            // Defined as the negation of == so the two operators always agree, including when an
            // operand is null.
            return !(source1 == source2);
        }

        /// <summary>
        /// Converts an instance of <see cref="RfsgDigitalEdgeScriptTriggerSource"/> to a <see cref="T:System.String" /> value.
        /// </summary>
        /// <param name="source">The <see cref="RfsgDigitalEdgeScriptTriggerSource"/> instance to be converted.</param>
        /// <returns>
        /// The converted value of source
        /// </returns>
        public static implicit operator string(RfsgDigitalEdgeScriptTriggerSource source)
        {
            // A null reference converts to a null string and does not throw.
            if (source == null)
            {
                return null;
            }
            return source._source;
        }

        /// <summary>
        /// Converts a <see cref="T:System.String" /> to an instance of <see cref="RfsgDigitalEdgeScriptTriggerSource"/>.
        /// </summary>
        /// <param name="source">The <see cref="T:System.String" /> value to be converted..</param>
        /// <returns>The converted value of source.</returns>
        public static implicit operator RfsgDigitalEdgeScriptTriggerSource(string source)
        {
            // A string literal converts implicitly through FromString, so each conversion creates
            // a new instance.
            return FromString(source);
        }

        /// <summary>
        /// Specifies whether this <see cref="RfsgDigitalEdgeScriptTriggerSource"/> contains the same value as the specified <see cref="T:System.Object" />.
        /// </summary>
        /// <param name="obj">The <see cref="T:System.Object" /> to test.</param>
        /// <returns>This method returns true if obj is a <see cref="RfsgDigitalEdgeScriptTriggerSource"/> and its value is the same as this instance; otherwise, false.</returns>
        [global::System.Security.SecuritySafeCritical]
        public override bool Equals(object obj)
        {
            // The as cast gives null for a null argument or for an object of another type,
            // including a plain string, and the result is then false.
            RfsgDigitalEdgeScriptTriggerSource other = obj as RfsgDigitalEdgeScriptTriggerSource;
            return Equals(other);
        }

        /// <summary>
        /// Specifies whether this <see cref="RfsgDigitalEdgeScriptTriggerSource"/> contains the same value as a specified <see cref="RfsgDigitalEdgeScriptTriggerSource"/> value.
        /// </summary>
        /// <param name="source">The <see cref="RfsgDigitalEdgeScriptTriggerSource"/> value to compare to this instance.</param>
        /// <returns>This method returns true if source has the same value as this instance; otherwise, false.</returns>
        public bool Equals(RfsgDigitalEdgeScriptTriggerSource source)
        {
            // This goes through the overloaded ==, so a null argument returns false instead of
            // throwing.
            if (source == null)
            {
                return false;
            }
            // Uses the same rule as operator ==, so that Equals, == and GetHashCode agree.
            return string.Equals(source._source, this._source, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Returnes the hash code for this <see cref="RfsgDigitalEdgeScriptTriggerSource"/>.
        /// </summary>
        /// <returns>This method returns the hash code.</returns>
        [global::System.Security.SecuritySafeCritical]
        public override int GetHashCode()
        {
            // The hash follows the same case-insensitive ordinal rule as Equals. Values that
            // differ only in case must give the same hash so that keyed collections can find them.
            return _source == null ? 0 : StringComparer.OrdinalIgnoreCase.GetHashCode(_source);
        }

        /// <summary>
        /// Returns a string that represents the current <see cref="RfsgDigitalEdgeScriptTriggerSource"/>.
        /// </summary>
        /// <returns>
        /// Returns a string that represents the current <see cref="RfsgDigitalEdgeScriptTriggerSource"/>.
        /// </returns>
        [global::System.Security.SecuritySafeCritical]
        public override string ToString()
        {
            // Returns the stored text with its casing unchanged, even though equality ignores
            // case.
            return this._source;
        }
    }
}
