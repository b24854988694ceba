namespace NationalInstruments.ModularInstruments.NortaRia
{
    /// <summary>
    /// Encapsulates script trigger signal and marker event signals to be used by <see cref="NortaRia"/> through <see cref="RfsgExportedScriptTrigger"/> and <see cref="RfsgMarkerEvent"/>.
    /// </summary>
    public sealed class RfsgSignalIdentifier
    {
        /// <summary>
        /// Specifies a value to not export the signal.
        /// </summary>
        public static RfsgSignalIdentifier None
        {
            get { return _none; }
        }
        
        /// <summary>
        /// Specifies the signal used to trigger script execution. This property applies when <see cref="RfsgScriptTriggerType.DigitalEdge"/> is set as the script trigger type.
        /// </summary>
        public static RfsgSignalIdentifier ScriptTrigger0
        {
            get { return _scriptTrigger0; }
        }

        /// <summary>
        /// Specifies the signal used to trigger script execution. This property applies when <see cref="RfsgScriptTriggerType.DigitalEdge"/> is set as the script trigger type.
        /// </summary>
        public static RfsgSignalIdentifier ScriptTrigger1
        {
            get { return _scriptTrigger1; }
        }

        /// <summary>
        /// Specifies the signal used to trigger script execution. This property applies when <see cref="RfsgScriptTriggerType.DigitalEdge"/> is set as the script trigger type.
        /// </summary>
        public static RfsgSignalIdentifier ScriptTrigger2
        {
            get { return _scriptTrigger2; }
        }

        /// <summary>
        /// Specifies the signal used to trigger script execution. This property applies when <see cref="RfsgScriptTriggerType.DigitalEdge"/> is set as the script trigger type.
        /// </summary>
        public static RfsgSignalIdentifier ScriptTrigger3
        {
            get { return _scriptTrigger3; }
        }

        /// <summary>
        /// Specifies to emit marker event 0 at the current position in the generation, as specified by the <see cref="RfsgDeviceEvents.MarkerEvents"/> attribute.
        /// </summary>
        public static RfsgSignalIdentifier Marker0
        {
            get { return _marker0; }
        }

        /// <summary>
        /// Specifies to emit marker event 1 at the current position in the generation, as specified by the <see cref="RfsgDeviceEvents.MarkerEvents"/> attribute.
        /// </summary>
        public static RfsgSignalIdentifier Marker1
        {
            get { return _marker1; }
        }

        /// <summary>
        /// Specifies to emit marker event 2 at the current position in the generation, as specified by the <see cref="RfsgDeviceEvents.MarkerEvents"/> attribute.
        /// </summary>
        public static RfsgSignalIdentifier Marker2
        {
            get { return _marker2; }
        }

        /// <summary>
        /// Specifies to emit marker event 3 at the current position in the generation, as specified by the <see cref="RfsgDeviceEvents.MarkerEvents"/> attribute.
        /// </summary>
        public static RfsgSignalIdentifier Marker3
        {
            get { return _marker3; }
        }
        
        /// <summary>
        /// The value that this property is set to isn't covered by an existing NI-defined enum constant value
        /// However it will work fine when getting/setting property values and does not require an explicit convertion method from string to type value.
        /// </summary>
        public static RfsgSignalIdentifier FromString(string signalIdentifier)
        {
            // A new instance is returned on every call, and the name is not checked against the
            // predefined signals.
            return new RfsgSignalIdentifier(signalIdentifier);
        }
        
        /// <summary>
        /// Determines whether the specified instance is considered equal to another instance.
        /// </summary>
        public static bool operator ==(RfsgSignalIdentifier signalIdentifier1, RfsgSignalIdentifier signalIdentifier2)
        {
            // Two references to one instance, or two null references, count as equal before any
            // field is read.
            if (object.ReferenceEquals(signalIdentifier1, signalIdentifier2))
            {
                return true;
            }

            // The casts to object avoid calling this operator again, which would recurse without
            // end.
            if (((object) signalIdentifier1 == null) || ((object) signalIdentifier2 == null))
            {
                return false;
            }
                
            // Names compare ordinal and ignoring case, so "marker0" equals Marker0.
            return string.Equals(signalIdentifier1._signalIdentifier, signalIdentifier2._signalIdentifier, System.StringComparison.OrdinalIgnoreCase);
        }
        
        /// <summary>
        /// Determines whether the specified instance is not considered equal to another instance.
        /// </summary>
        public static bool operator !=(RfsgSignalIdentifier signalIdentifier1, RfsgSignalIdentifier signalIdentifier2)
        {
            return !(signalIdentifier1 == signalIdentifier2);
        }
                
        /// <summary>
        /// Converts the enum constant instance to a string.
        /// </summary>
        public static implicit operator string(RfsgSignalIdentifier signalIdentifier)
        {
            // The null cast selects this type's == overload, so a null identifier converts to a
            // null string.
            if (signalIdentifier == (RfsgSignalIdentifier)null)
            {
                return null;
            }
            
            return signalIdentifier._signalIdentifier;
        }

        /// <summary>
        /// Creates an instance of the class from a string.
        /// </summary>
        public static implicit operator RfsgSignalIdentifier(string signalIdentifier)
        {
            // Because this conversion is implicit, any string becomes an identifier, and the name
            // is not validated here.
            return FromString(signalIdentifier);
        }

        /// <summary>
        /// Determines whether the specified instance is considered equal to another instance.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        public override bool Equals(object obj)
        {
            RfsgSignalIdentifier other = obj as RfsgSignalIdentifier;
            // Non-matching types turn into null through the as cast, which gives false.
            return Equals(other);
        }
        
        /// <summary>
        /// Determines whether this object and the parameter are equal.
        /// </summary>
        public bool Equals(RfsgSignalIdentifier signalIdentifier)
        {
            if (signalIdentifier == (RfsgSignalIdentifier)null)
            {
                return false;
            }
            
            // A null string in either instance equals only another null string.
            return string.Equals(signalIdentifier._signalIdentifier, _signalIdentifier, System.StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Returns an integer hash value.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        public override int GetHashCode()
        {
            // Uses the same case-insensitive comparer as Equals so that the hash stays consistent
            // with equality.
            return _signalIdentifier == null ? 0 : System.StringComparer.OrdinalIgnoreCase.GetHashCode(_signalIdentifier);
        }
        
        /// <summary>
        /// Converts the instance to its equivalent string representation.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        public override string ToString()
        {
            return _signalIdentifier;
        }

        
        RfsgSignalIdentifier(string signalIdentifier)
        {
            _signalIdentifier = signalIdentifier;
        }

        private string _signalIdentifier;

        /// <summary>
        /// None is the empty string, so FromString(string.Empty) compares equal to it.
        /// </summary>
        private static readonly RfsgSignalIdentifier _none = new RfsgSignalIdentifier(string.Empty);
        private static readonly RfsgSignalIdentifier _scriptTrigger0 = new RfsgSignalIdentifier("ScriptTrigger0");
        private static readonly RfsgSignalIdentifier _scriptTrigger1 = new RfsgSignalIdentifier("ScriptTrigger1");
        private static readonly RfsgSignalIdentifier _scriptTrigger2 = new RfsgSignalIdentifier("ScriptTrigger2");
        private static readonly RfsgSignalIdentifier _scriptTrigger3 = new RfsgSignalIdentifier("ScriptTrigger3");
        private static readonly RfsgSignalIdentifier _marker0 = new RfsgSignalIdentifier("Marker0");
        private static readonly RfsgSignalIdentifier _marker1 = new RfsgSignalIdentifier("Marker1");
        private static readonly RfsgSignalIdentifier _marker2 = new RfsgSignalIdentifier("Marker2");
        private static readonly RfsgSignalIdentifier _marker3 = new RfsgSignalIdentifier("Marker3");
    }
}
