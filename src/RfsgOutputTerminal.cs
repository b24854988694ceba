namespace NationalInstruments.ModularInstruments.NortaRia
{
    /// <summary>
    /// Encapsulates terminals that when passed to <see cref="RfsgExportedTriggerSource.SetOutputTerminal(RfsgOutputTerminal)"/> processes the requested input and events for export to the specified terminal.
    /// These values are specifically for supported triggers.
    /// </summary>
    public sealed class RfsgOutputTerminal
    {
        /// <summary>
        /// Specifies a value to not export the signal.
        /// </summary>
        public static RfsgOutputTerminal DoNotExport
        {
            get { return _doNotExport; }
        }

        /// <summary>
        /// Specifies the Sample clock signal is routed out during fetch from the device on the connector specified in connector.
        /// </summary>
        public static RfsgOutputTerminal ClockOut
        {
            get { return _clockOut; }
        }

        /// <summary>
        /// Specifies the Reference clock signal is routed out during fetch from the device on the connector specified in connector.
        /// </summary>
        public static RfsgOutputTerminal ReferenceOut
        {
            get { return _referenceOut; }
        }
        
        /// <summary>
        /// Specifies the user-selected reference clock signal that is routed out on the connector specified by Reference clock output terminal 2.
        /// </summary>
        public static RfsgOutputTerminal ReferenceOut2
        {
            get { return _referenceOut2; }
        }
        
        /// <summary>
        /// Specifies the signal you assign to one of the module's rear SMB connectors.
        /// </summary>
        public static RfsgOutputTerminal PFI0
        {
            get { return _pfi0; }
        }

        /// <summary>
        /// Specifies the signal you assign to one of the module's rear SMB connectors.
        /// </summary>
        public static RfsgOutputTerminal PFI1
        {
            get { return _pfi1; }
        }

        /// <summary>
        /// Specifies the signal you assign to one of the module's rear SMB connectors.
        /// </summary>
        public static RfsgOutputTerminal PFI4
        {
            get { return _pfi4; }
        }

        /// <summary>
        /// Specifies the signal you assign to one of the module's rear SMB connectors.
        /// </summary>
        public static RfsgOutputTerminal PFI5
        {
            get { return _pfi5; }
        }
        
        /// <summary>
        /// Specifies the signal you assign to one of the PXI trigger lines. 
        /// </summary>
        public static RfsgOutputTerminal PxiTriggerLine0
        {
            get { return _pxiTriggerLine0; }
        }

        /// <summary>
        /// Specifies the signal you assign to one of the PXI trigger lines. 
        /// </summary>
        public static RfsgOutputTerminal PxiTriggerLine1
        {
            get { return _pxiTriggerLine1; }
        }

        /// <summary>
        /// Specifies the signal you assign to one of the PXI trigger lines. 
        /// </summary>
        public static RfsgOutputTerminal PxiTriggerLine2
        {
            get { return _pxiTriggerLine2; }
        }

        /// <summary>
        /// Specifies the signal you assign to one of the PXI trigger lines. 
        /// </summary>
        public static RfsgOutputTerminal PxiTriggerLine3
        {
            get { return _pxiTriggerLine3; }
        }

        /// <summary>
        /// Specifies the signal you assign to one of the PXI trigger lines. 
        /// </summary>
        public static RfsgOutputTerminal PxiTriggerLine4
        {
            get { return _pxiTriggerLine4; }
        }

        /// <summary>
        /// Specifies the signal you assign to one of the PXI trigger lines. 
        /// </summary>
        public static RfsgOutputTerminal PxiTriggerLine5
        {
            get { return _pxiTriggerLine5; }
        }

        /// <summary>
        /// Specifies the signal you assign to one of the PXI trigger lines. 
        /// </summary>
        public static RfsgOutputTerminal PxiTriggerLine6
        {
            get { return _pxiTriggerLine6; }
        }

        /// <summary>
        /// Specifies the single trigger line reserved for the module that is star-connected to Slot 2 in the PXI chassis. 
        /// </summary>
        public static RfsgOutputTerminal PxiStarLine
        {
            get { return _pxiStarLine; }
        }

        /// <summary>
        /// Specifies the Delayed Start Trigger Clock between the corresponding slots of a ?STAR hybrid chassis.
        /// </summary>
        public static RfsgOutputTerminal PXIeDStarC
        {
            get { return _pxieDStarC; }
        }

        /// <summary>
        /// Specifies the trigger to Slave devices in the case that the NI 5792/5793 is the Master in an MTCA chassis or a set of ?STAR connected PXI chassis
        /// </summary>
        public static RfsgOutputTerminal TriggerOutputTerminal
        {
            get { return _triggerOutputTerminal; }
        }
        
        /// <summary>
        /// Specifies the signal you assign to one of the module's bidirectional general-purpose digital lines.
        /// </summary>
        public static RfsgOutputTerminal DioO
        {
            get { return _dio0; }
        }

        /// <summary>
        /// Specifies the signal you assign to one of the module's bidirectional general-purpose digital lines.
        /// </summary>
        public static RfsgOutputTerminal Dio1
        {
            get { return _dio1; }
        }

        /// <summary>
        /// Specifies the signal you assign to one of the module's bidirectional general-purpose digital lines.
        /// </summary>
        public static RfsgOutputTerminal Dio2
        {
            get { return _dio2; }
        }

        /// <summary>
        /// Specifies the signal you assign to one of the module's bidirectional general-purpose digital lines.
        /// </summary>
        public static RfsgOutputTerminal Dio3
        {
            get { return _dio3; }
        }

        /// <summary>
        /// Specifies the signal you assign to one of the module's bidirectional general-purpose digital lines.
        /// </summary>
        public static RfsgOutputTerminal Dio4
        {
            get { return _dio4; }
        }

        /// <summary>
        /// Specifies the signal you assign to one of the module's bidirectional general-purpose digital lines.
        /// </summary>
        public static RfsgOutputTerminal Dio5
        {
            get { return _dio5; }
        }

        /// <summary>
        /// Specifies the signal you assign to one of the module's bidirectional general-purpose digital lines.
        /// </summary>
        public static RfsgOutputTerminal Dio6
        {
            get { return _dio6; }
        }

        /// <summary>
        /// Specifies the signal you assign to one of the module's bidirectional general-purpose digital lines.
        /// </summary>
        public static RfsgOutputTerminal Dio7
        {
            get { return _dio7; }
        }
        
        /// <summary>
        /// The value that this property is set to isn't covered by an existing NI-defined enum constant value
        /// However it will work fine when getting/setting property values and does not require an explicit convertion method from string to type value.
        /// </summary>
        public static RfsgOutputTerminal FromString(string outputTerminal)
        {
            // Every call allocates a new instance, even for a name that matches a predefined
            // terminal; compare with == or Equals, never by reference.
            return new RfsgOutputTerminal(outputTerminal);
        }
        
        /// <summary>
        /// Determines whether the specified instance is considered equal to another instance.
        /// </summary>
        public static bool operator ==(RfsgOutputTerminal outputTerminal1, RfsgOutputTerminal outputTerminal2)
        {
            // Two references to one instance, or two null references, are equal before any field
            // is read, so null == null is true here.
            if (object.ReferenceEquals(outputTerminal1, outputTerminal2))
            {
                return true;
            }

            // The casts to object force reference comparison; using == on the typed operands would
            // call this operator again and recurse without end.
            if (((object) outputTerminal1 == null) || ((object) outputTerminal2 == null))
            {
                return false;
            }
                
            // Names compare ordinal and ignoring case, so "pfi0" and PFI0 are equal even though
            // they are distinct instances.
            return string.Equals(outputTerminal1._outputTerminal, outputTerminal2._outputTerminal, System.StringComparison.OrdinalIgnoreCase);
        }
        
        /// <summary>
        /// Determines whether the specified instance is not considered equal to another instance.
        /// </summary>
        public static bool operator !=(RfsgOutputTerminal outputTerminal1, RfsgOutputTerminal outputTerminal2)
        {
            // Defined through == so the two operators can never disagree, including on null
            // operands.
            return !(outputTerminal1 == outputTerminal2);
        }
                
        /// <summary>
        /// Converts the enum constant instance to a string.
        /// </summary>
        public static implicit operator string(RfsgOutputTerminal outputTerminal)
        {
            // The cast on null picks this class's == overload, which returns true for a null
            // operand through the reference check.
            if (outputTerminal == (RfsgOutputTerminal)null)
            {
                // A null terminal becomes a null string, not the empty string that DoNotExport
                // holds.
                return null;
            }
            
            return outputTerminal._outputTerminal;
        }

        /// <summary>
        /// Creates an instance of the class from a string.
        /// </summary>
        public static implicit operator RfsgOutputTerminal(string outputTerminal)
        {
            // Because this conversion is implicit, any string, including null or a name the device
            // does not know, turns into a terminal with no validation.
            return FromString(outputTerminal);
        }

        /// <summary>
        /// Determines whether the specified instance is considered equal to another instance.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        public override bool Equals(object obj)
        {
            RfsgOutputTerminal other = obj as RfsgOutputTerminal;
            // Any object that is not an RfsgOutputTerminal becomes null through the as cast, and
            // the typed overload then returns false.
            return Equals(other);
        }
        
        /// <summary>
        /// Determines whether this object and the parameter are equal.
        /// </summary>
        public bool Equals(RfsgOutputTerminal outputTerminal)
        {
            if (outputTerminal == (RfsgOutputTerminal)null)
            {
                return false;
            }
            
            // This reads the field of the argument, which the null check above ensures is present.
            // A null string in either instance equals only another null string.
            return string.Equals(outputTerminal._outputTerminal, _outputTerminal, System.StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Returns an integer hash value.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        public override int GetHashCode()
        {
            // The hash uses the same case-insensitive ordinal comparer as Equals, so values that
            // compare equal also hash equally. A null field hashes as 0.
            return _outputTerminal == null ? 0 : System.StringComparer.OrdinalIgnoreCase.GetHashCode(_outputTerminal);
        }
        
        /// <summary>
        /// Converts the instance to its equivalent string representation.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        public override string ToString()
        {
            // Returns the raw stored name: empty for DoNotExport, and possibly null when the
            // instance came from a null string.
            return _outputTerminal;
        }

        
        /// <summary>
        /// The private constructor means instances come only from the static values, FromString, or
        /// the implicit conversion.
        /// </summary>
        RfsgOutputTerminal(string outputTerminal)
        {
            _outputTerminal = outputTerminal;
        }

        private string _outputTerminal;

        /// <summary>
        /// DoNotExport is represented by the empty string, so a terminal built from string.Empty
        /// compares equal to it.
        /// </summary>
        private static readonly RfsgOutputTerminal _doNotExport = new RfsgOutputTerminal(string.Empty);
        private static readonly RfsgOutputTerminal _clockOut = new RfsgOutputTerminal("ClkOut");
        private static readonly RfsgOutputTerminal _referenceOut = new RfsgOutputTerminal("RefOut");
        private static readonly RfsgOutputTerminal _referenceOut2 = new RfsgOutputTerminal("RefOut2");
        private static readonly RfsgOutputTerminal _pfi0 = new RfsgOutputTerminal("PFI0");
        private static readonly RfsgOutputTerminal _pfi1 = new RfsgOutputTerminal("PFI1");
        private static readonly RfsgOutputTerminal _pfi4 = new RfsgOutputTerminal("PFI4");
        private static readonly RfsgOutputTerminal _pfi5 = new RfsgOutputTerminal("PFI5");
        private static readonly RfsgOutputTerminal _pxiTriggerLine0 = new RfsgOutputTerminal("PXI_Trig0");
        private static readonly RfsgOutputTerminal _pxiTriggerLine1 = new RfsgOutputTerminal("PXI_Trig1");
        private static readonly RfsgOutputTerminal _pxiTriggerLine2 = new RfsgOutputTerminal("PXI_Trig2");
        private static readonly RfsgOutputTerminal _pxiTriggerLine3 = new RfsgOutputTerminal("PXI_Trig3");
        private static readonly RfsgOutputTerminal _pxiTriggerLine4 = new RfsgOutputTerminal("PXI_Trig4");
        private static readonly RfsgOutputTerminal _pxiTriggerLine5 = new RfsgOutputTerminal("PXI_Trig5");
        private static readonly RfsgOutputTerminal _pxiTriggerLine6 = new RfsgOutputTerminal("PXI_Trig6");
        private static readonly RfsgOutputTerminal _pxiStarLine = new RfsgOutputTerminal("PXI_Star");
        private static readonly RfsgOutputTerminal _pxieDStarC = new RfsgOutputTerminal("PXIe_DStarC");
        private static readonly RfsgOutputTerminal _triggerOutputTerminal = new RfsgOutputTerminal("TrigOut");
        /// <summary>
        /// The DIO values use names with a slash prefix, so they differ from the plain PFI0 to PFI5
        /// names above even when the digit is the same.
        /// </summary>
        private static readonly RfsgOutputTerminal _dio0 = new RfsgOutputTerminal("DIO/PFI0");
        private static readonly RfsgOutputTerminal _dio1 = new RfsgOutputTerminal("DIO/PFI1");
        private static readonly RfsgOutputTerminal _dio2 = new RfsgOutputTerminal("DIO/PFI2");
        private static readonly RfsgOutputTerminal _dio3 = new RfsgOutputTerminal("DIO/PFI3");
        private static readonly RfsgOutputTerminal _dio4 = new RfsgOutputTerminal("DIO/PFI4");
        private static readonly RfsgOutputTerminal _dio5 = new RfsgOutputTerminal("DIO/PFI5");
        private static readonly RfsgOutputTerminal _dio6 = new RfsgOutputTerminal("DIO/PFI6");
        private static readonly RfsgOutputTerminal _dio7 = new RfsgOutputTerminal("DIO/PFI7");
    }
}
