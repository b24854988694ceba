using System;

namespace NationalInstruments.ModularInstruments.NortaRia
{
    /// <summary>
    /// Represents the sources of trigger used to start the export of markers for use in advance of the configuration list step from the Configuration List Step Trigger Source.
    /// </summary>
    public sealed class RfsgDigitalEdgeConfigurationListStepTriggerSource
    {
        /// <summary>
        /// This is the only state of the type. It is assigned only in the constructor, so once an
        /// instance is created its value does not change.
        /// </summary>
        string _source;

        /// <summary>
        /// The constructor is private, so instances come only from the static members below, from
        /// FromString, or from the implicit conversion from string.
        /// </summary>
        private RfsgDigitalEdgeConfigurationListStepTriggerSource(string source)
        {
            _source = source;
        }

        /// <summary>
        /// Specifies a trigger using an edge detected on PFI 0.
        /// </summary>
        public static RfsgDigitalEdgeConfigurationListStepTriggerSource Pfi0
        {
            get { return _pfi0; }
        }
        /// <summary>
        /// Each predefined value is created once when the type is initialized and is then shared.
        /// The getters always return that same instance.
        /// </summary>
        private static readonly RfsgDigitalEdgeConfigurationListStepTriggerSource _pfi0 = new RfsgDigitalEdgeConfigurationListStepTriggerSource("PFI0");

        /// <summary>
        /// Specifies a trigger using an edge detected on PFI 1.
        /// </summary>
        public static RfsgDigitalEdgeConfigurationListStepTriggerSource Pfi1
        {
            get { return _pfi1; }
        }
        private static readonly RfsgDigitalEdgeConfigurationListStepTriggerSource _pfi1 = new RfsgDigitalEdgeConfigurationListStepTriggerSource("PFI1");

        /// <summary>
        /// Specifies a trigger using an edge detected on the PXI_Trig0 line on the PXI backplane.
        /// </summary>
        public static RfsgDigitalEdgeConfigurationListStepTriggerSource PxiTriggerLine0
        {
            get { return _pxiTriggerLine0; }
        }
        private static readonly RfsgDigitalEdgeConfigurationListStepTriggerSource _pxiTriggerLine0 = new RfsgDigitalEdgeConfigurationListStepTriggerSource("PXI_Trig0");

        /// <summary>
        /// Specifies a trigger using an edge detected on the PXI_Trig1 line on the PXI backplane.
        /// </summary>
        public static RfsgDigitalEdgeConfigurationListStepTriggerSource PxiTriggerLine1
        {
            get { return _pxiTriggerLine1; }
        }
        private static readonly RfsgDigitalEdgeConfigurationListStepTriggerSource _pxiTriggerLine1 = new RfsgDigitalEdgeConfigurationListStepTriggerSource("PXI_Trig1");

        /// <summary>
        /// Specifies a trigger using an edge detected on the PXI_Trig2 line on the PXI backplane.
        /// </summary>
        public static RfsgDigitalEdgeConfigurationListStepTriggerSource PxiTriggerLine2
        {
            get { return _pxiTriggerLine2; }
        }
        private static readonly RfsgDigitalEdgeConfigurationListStepTriggerSource _pxiTriggerLine2 = new RfsgDigitalEdgeConfigurationListStepTriggerSource("PXI_Trig2");

        /// <summary>
        /// Specifies a trigger using an edge detected on the PXI_Trig3 line on the PXI backplane.
        /// </summary>
        public static RfsgDigitalEdgeConfigurationListStepTriggerSource PxiTriggerLine3
        {
            get { return _pxiTriggerLine3; }
        }
        private static readonly RfsgDigitalEdgeConfigurationListStepTriggerSource _pxiTriggerLine3 = new RfsgDigitalEdgeConfigurationListStepTriggerSource("PXI_Trig3");

        /// <summary>
        /// Specifies a trigger using an edge detected on the PXI_Trig4 line on the PXI backplane.
        /// </summary>
        public static RfsgDigitalEdgeConfigurationListStepTriggerSource PxiTriggerLine4
        {
            get { return _pxiTriggerLine4; }
        }
        private static readonly RfsgDigitalEdgeConfigurationListStepTriggerSource _pxiTriggerLine4 = new RfsgDigitalEdgeConfigurationListStepTriggerSource("PXI_Trig4");

        /// <summary>
        /// Specifies a trigger using an edge detected on the PXI_Trig5 line on the PXI backplane.
        /// </summary>
        public static RfsgDigitalEdgeConfigurationListStepTriggerSource PxiTriggerLine5
        {
            get { return _pxiTriggerLine5; }
        }
        private static readonly RfsgDigitalEdgeConfigurationListStepTriggerSource _pxiTriggerLine5 = new RfsgDigitalEdgeConfigurationListStepTriggerSource("PXI_Trig5");

        /// <summary>
        /// Specifies a trigger using an edge detected on the PXI_Trig6 line on the PXI backplane.
        /// </summary>
        public static RfsgDigitalEdgeConfigurationListStepTriggerSource PxiTriggerLine6
        {
            get { return _pxiTriggerLine6; }
        }
        private static readonly RfsgDigitalEdgeConfigurationListStepTriggerSource _pxiTriggerLine6 = new RfsgDigitalEdgeConfigurationListStepTriggerSource("PXI_Trig6");

        /// <summary>
        /// Specifies a trigger using an edge detected on the PXI_Trig7 line on the PXI backplane.
        /// </summary>
        public static RfsgDigitalEdgeConfigurationListStepTriggerSource PxiTriggerLine7
        {
            get { return _pxiTriggerLine7; }
        }
        private static readonly RfsgDigitalEdgeConfigurationListStepTriggerSource _pxiTriggerLine7 = new RfsgDigitalEdgeConfigurationListStepTriggerSource("PXI_Trig7");


        /// <summary>
        /// Specifies a trigger using an edge detected on the remote marker event 0.
        /// </summary>
        public static RfsgDigitalEdgeConfigurationListStepTriggerSource Marker0Event
        {
            get { return _marker0Event; }
        }
        private static readonly RfsgDigitalEdgeConfigurationListStepTriggerSource _marker0Event = new RfsgDigitalEdgeConfigurationListStepTriggerSource("Marker0Event");


        /// <summary>
        /// Specifies a trigger using an edge detected on the remote marker event 1.
        /// </summary>
        public static RfsgDigitalEdgeConfigurationListStepTriggerSource Marker1Event
        {
            get { return _marker1Event; }
        }
        private static readonly RfsgDigitalEdgeConfigurationListStepTriggerSource _marker1Event = new RfsgDigitalEdgeConfigurationListStepTriggerSource("Marker1Event");


        /// <summary>
        /// Specifies a trigger using an edge detected on the remote marker event 2.
        /// </summary>
        public static RfsgDigitalEdgeConfigurationListStepTriggerSource Marker2Event
        {
            get { return _marker2Event; }
        }
        private static readonly RfsgDigitalEdgeConfigurationListStepTriggerSource _marker2Event = new RfsgDigitalEdgeConfigurationListStepTriggerSource("Marker2Event");


        /// <summary>
        /// Specifies a trigger using an edge detected on the remote marker event 3.
        /// </summary>
        public static RfsgDigitalEdgeConfigurationListStepTriggerSource Marker3Event
        {
            get { return _marker3Event; }
        }
        private static readonly RfsgDigitalEdgeConfigurationListStepTriggerSource _marker3Event = new RfsgDigitalEdgeConfigurationListStepTriggerSource("Marker3Event");

        /// <summary>
        /// Specifies that a timer provides the edge event.
        /// </summary>
        public static RfsgDigitalEdgeConfigurationListStepTriggerSource TimerEvent
        {
            get { return _timerEvent; }
        }
        private static readonly RfsgDigitalEdgeConfigurationListStepTriggerSource _timerEvent = new RfsgDigitalEdgeConfigurationListStepTriggerSource("TimerEvent");

        /// <summary>
        /// Specifies a trigger using an edge detected on TRIG IN.
        /// </summary>
        public static RfsgDigitalEdgeConfigurationListStepTriggerSource TriggerInputTerminal
        {
            get { return _triggerInputTerminal; }
        }
        private static readonly RfsgDigitalEdgeConfigurationListStepTriggerSource _triggerInputTerminal = new RfsgDigitalEdgeConfigurationListStepTriggerSource("TrigIn");

        /// <summary>
        /// Specifies the trigger source as the PXIe_DStarB line.
        /// </summary>
        public static RfsgDigitalEdgeConfigurationListStepTriggerSource PXIeDStarB
        {
            get { return _pxieDStarB; }
        }
        private static readonly RfsgDigitalEdgeConfigurationListStepTriggerSource _pxieDStarB = new RfsgDigitalEdgeConfigurationListStepTriggerSource("PXIe_DStarB");

        /// <summary>
        /// Specifies a trigger using an edge detected on the DIO 0/PFI 0 on your device. When you use PXIe-5653/5654/5654 and PXIe-5840/5841, this value also analogously represents PFI_50, which outputs a pulse on PFI connector 1.
        /// </summary>
        public static RfsgDigitalEdgeConfigurationListStepTriggerSource DioO
        {
            get { return _dio0; }
        }
        /// <summary>
        /// This value is stored as "DIO/PFI0" and not as "PFI0", so Dio0 and Pfi0 never compare
        /// equal.
        /// </summary>
        private static readonly RfsgDigitalEdgeConfigurationListStepTriggerSource _dio0 = new RfsgDigitalEdgeConfigurationListStepTriggerSource("DIO/PFI0");

        /// <summary>
        /// Specifies a trigger using an edge detected on the DIO 1/PFI 1. When you use PXIe-5653/5654/5654 and PXIe-5840/5841, this value also analogously represents PFI_51, which outputs a pulse on PFI connector 2.
        /// </summary>
        public static RfsgDigitalEdgeConfigurationListStepTriggerSource Dio1
        {
            get { return _dio1; }
        }
        private static readonly RfsgDigitalEdgeConfigurationListStepTriggerSource _dio1 = new RfsgDigitalEdgeConfigurationListStepTriggerSource("DIO/PFI1");

        /// <summary>
        /// Specifies a trigger using an edge detected on the DIO 2/PFI 2. When you use PXIe-5653/5654/5654 and PXIe-5840/5841, this value also analogously represents PFI_52, which outputs a pulse on PFI connector 3.
        /// </summary>
        public static RfsgDigitalEdgeConfigurationListStepTriggerSource Dio2
        {
            get { return _dio2; }
        }
        private static readonly RfsgDigitalEdgeConfigurationListStepTriggerSource _dio2 = new RfsgDigitalEdgeConfigurationListStepTriggerSource("DIO/PFI2");

        /// <summary>
        /// Specifies a trigger using an edge detected on the DIO 3/PFI 3. When you use PXIe-5653/5654/5654 and PXIe-5840/5841, this value also analogously represents PFI_53, which outputs a pulse on PFI connector 4.
        /// </summary>
        public static RfsgDigitalEdgeConfigurationListStepTriggerSource Dio3
        {
            get { return _dio3; }
        }
        private static readonly RfsgDigitalEdgeConfigurationListStepTriggerSource _dio3 = new RfsgDigitalEdgeConfigurationListStepTriggerSource("DIO/PFI3");
            
        /// <summary>
        /// Specifies a trigger using an edge detected on the DIO 4/PFI 4. When you use PXIe-5653/5654/5654 and PXIe-5840/5841, this value also analogously represents PFI_54, which outputs a pulse on PFI connector 5.
        /// </summary>
        public static RfsgDigitalEdgeConfigurationListStepTriggerSource Dio4
        {
            get { return _dio4; }
        }
        private static readonly RfsgDigitalEdgeConfigurationListStepTriggerSource _dio4 = new RfsgDigitalEdgeConfigurationListStepTriggerSource("DIO/PFI4");

        /// <summary>
        /// Specifies a trigger using an edge detected on the DIO 5/PFI 5. When you use PXIe-5653/5654/5654 and PXIe-5840/5841, this value also analogously represents PFI_55, which outputs a pulse on PFI connector 6.
        /// </summary>
        public static RfsgDigitalEdgeConfigurationListStepTriggerSource Dio5
        {
            get { return _dio5; }
        }
        private static readonly RfsgDigitalEdgeConfigurationListStepTriggerSource _dio5 = new RfsgDigitalEdgeConfigurationListStepTriggerSource("DIO/PFI5");

        /// <summary>
        /// Specifies a trigger using an edge detected on the DIO 6/PFI 6. When you use PXIe-5653/5654/5654 and PXIe-5840/5841, this value also analogously represents PFI_56, which outputs a pulse on PFI connector 7.
        /// </summary>
        public static RfsgDigitalEdgeConfigurationListStepTriggerSource Dio6
        {
            get { return _dio6; }
        }
        private static readonly RfsgDigitalEdgeConfigurationListStepTriggerSource _dio6 = new RfsgDigitalEdgeConfigurationListStepTriggerSource("DIO/PFI6");

        /// <summary>
        /// Specifies a trigger using an edge detected on the DIO 7/PFI 7. When you use PXIe-5653/5654/5654 and PXIe-5840/5841, this value also analogously represents PFI_57, which outputs a pulse on PFI connector 8.
        /// </summary>
        public static RfsgDigitalEdgeConfigurationListStepTriggerSource Dio7
        {
            get { return _dio7; }
        }
        private static readonly RfsgDigitalEdgeConfigurationListStepTriggerSource _dio7 = new RfsgDigitalEdgeConfigurationListStepTriggerSource("DIO/PFI7");

        /// <summary>
        /// Creates a <see cref="RfsgDigitalEdgeConfigurationListStepTriggerSource"/> from a <see cref="T:System.String" /> value.
        /// </summary>
        /// <param name="source">
        /// <see cref="T:System.String" /> that you want to be represented as a /// <see cref="RfsgDigitalEdgeConfigurationListStepTriggerSource"/>.
        /// </param>
        /// <returns>
        /// A <see cref="RfsgDigitalEdgeConfigurationListStepTriggerSource"/> whose value is equivalent to the specified <see cref="T:System.String" />.
        /// </returns>
        public static RfsgDigitalEdgeConfigurationListStepTriggerSource FromString(string source)
        {
            // A new instance is created on every call, and the text is passed through as given
            // with no check against the predefined terminals. Compare results with == or Equals,
            // never by reference. For example, FromString("PFI0") is not the same object as Pfi0.
            return new RfsgDigitalEdgeConfigurationListStepTriggerSource(source);
        }

        /// <summary>
        /// Indicates whether or not two specifier instances are equal.
        /// </summary>
        /// <param name="source1">The first instance.</param>
        /// <param name="source2">The second instance.</param>
        /// <returns>true if the instances are equal, otherwise false.</returns>
        public static bool operator ==(RfsgDigitalEdgeConfigurationListStepTriggerSource source1, RfsgDigitalEdgeConfigurationListStepTriggerSource source2)
        {
            // Reference equality is checked first so that two null operands compare equal and so
            // that a predefined value such as Pfi0 compared with itself returns without a string
            // comparison.
            if (object.ReferenceEquals(source1, source2))
            {
                return true;
            }

            // The casts to object are required here. Writing source1 == null would call this same
            // operator again, which would check reference equality and then come back to this line
            // without end.
            if ((object)source1 == null || (object)source2 == null)
            {
                return false;
            }

            // The terminal text is compared with ordinal, case-insensitive rules, so
            // FromString("pfi0") == Pfi0 is true even though they are different instances. Culture
            // plays no part, so the result is the same on every machine.
            return string.Equals(source1._source, source2._source, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Indicates whether or not two specifier instances are not equal.
        /// </summary>
        /// <param name="source1">The first instance.</param>
        /// <param name="source2">The second instance.</param>
        /// <returns>true if the instances are not equal, otherwise false.</returns>
        public static bool operator !=(RfsgDigitalEdgeConfigurationListStepTriggerSource source1, RfsgDigitalEdgeConfigurationListStepTriggerSource source2)
        {
            // Defined as the negation of == so that the two operators can never disagree,
            // including when one or both operands are null.
            return !(source1 == source2);
        }

        /// <summary>
        /// Converts an instance of <see cref="RfsgDigitalEdgeConfigurationListStepTriggerSource"/> to a <see cref="T:System.String" /> value.
        /// </summary>
        /// <param name="source">The <see cref="RfsgDigitalEdgeConfigurationListStepTriggerSource"/> instance to be converted.</param>
        /// <returns>
        /// The converted value of source
        /// </returns>
        public static implicit operator string(RfsgDigitalEdgeConfigurationListStepTriggerSource source)
        {
            // This uses the overloaded ==. A null reference converts to a null string and does not
            // throw, so the two conversions keep null as null in both directions.
            if (source == null)
            {
                return null;
            }
            // The text is returned exactly as it was stored, with its original casing, even though
            // equality ignores case.
            return source._source;
        }

        /// <summary>
        /// Converts a <see cref="T:System.String" /> to an instance of <see cref="RfsgDigitalEdgeConfigurationListStepTriggerSource"/>.
        /// </summary>
        /// <param name="source">The <see cref="T:System.String" /> value to be converted..</param>
        /// <returns>The converted value of source.</returns>
        public static implicit operator RfsgDigitalEdgeConfigurationListStepTriggerSource(string source)
        {
            // This implicit conversion lets a string literal be passed wherever this type is
            // expected. It goes through FromString, so it has the same lack of checking and
            // creates a new instance each time.
            return FromString(source);
        }

        /// <summary>
        /// Specifies whether this <see cref="RfsgDigitalEdgeConfigurationListStepTriggerSource"/> contains the same value as the specified <see cref="T:System.Object" />.
        /// </summary>
        /// <param name="obj">The <see cref="T:System.Object" /> to test.</param>
        /// <returns>This method returns true if obj is a <see cref="RfsgDigitalEdgeConfigurationListStepTriggerSource"/> and its value is the same as this instance; otherwise, false.</returns>
        [global::System.Security.SecuritySafeCritical]
        public override bool Equals(object obj)
        {
            // The as cast gives null for a null argument or for an object of any other type,
            // including a plain string. Those cases then fall to the null check in the typed
            // Equals and return false.
            RfsgDigitalEdgeConfigurationListStepTriggerSource other = obj as RfsgDigitalEdgeConfigurationListStepTriggerSource;
            return Equals(other);
        }

        /// <summary>
        /// Specifies whether this <see cref="RfsgDigitalEdgeConfigurationListStepTriggerSource"/> contains the same value as a specified <see cref="RfsgDigitalEdgeConfigurationListStepTriggerSource"/> value.
        /// </summary>
        /// <param name="source">The <see cref="RfsgDigitalEdgeConfigurationListStepTriggerSource"/> value to compare to this instance.</param>
        /// <returns>This method returns true if source has the same value as this instance; otherwise, false.</returns>
        public bool Equals(RfsgDigitalEdgeConfigurationListStepTriggerSource source)
        {
            // This uses the overloaded ==, which returns true only when source is itself null. A
            // null argument therefore gives false instead of throwing.
            if (source == null)
            {
                return false;
            }
            // Uses the same ordinal, case-insensitive rule as operator == so that Equals, == and
            // GetHashCode all agree on which values are the same.
            return string.Equals(source._source, this._source, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Returnes the hash code for this <see cref="RfsgDigitalEdgeConfigurationListStepTriggerSource"/>.
        /// </summary>
        /// <returns>This method returns the hash code.</returns>
        [global::System.Security.SecuritySafeCritical]
        public override int GetHashCode()
        {
            // The hash must follow the same case-insensitive ordinal rule as Equals. "PFI0" and
            // "pfi0" are equal, so they must hash the same, or lookups in a dictionary or hash set
            // keyed by this type would miss. If the comparison in Equals changes, change this line
            // with it.
            return _source == null ? 0 : StringComparer.OrdinalIgnoreCase.GetHashCode(_source);
        }
        /// <summary>
        /// Returns a string that represents the current <see cref="RfsgDigitalEdgeConfigurationListStepTriggerSource"/>.
        /// </summary>
        /// <returns>
        /// Returns a string that represents the current <see cref="RfsgDigitalEdgeConfigurationListStepTriggerSource"/>.
        /// </returns>
        [global::System.Security.SecuritySafeCritical]
        public override string ToString()
        {
            // Returns the stored text with its casing unchanged. For example,
            // FromString("pfi0").ToString() gives "pfi0", while Pfi0.ToString() gives "PFI0", and
            // yet the two values compare equal.
            return this._source;
        }
    }
}
