using System;
using System.Security;

namespace NationalInstruments.ModularInstruments.NortaRia
{
    /// <summary> 
    /// Specifies a reference clock source.    
    /// </summary> 
    public sealed class RfsgPxiChassisClock10Source
    {
        private static readonly RfsgPxiChassisClock10Source _none = new RfsgPxiChassisClock10Source("None");
        private static readonly RfsgPxiChassisClock10Source _onboardClock = new RfsgPxiChassisClock10Source("OnboardClock");
        private static readonly RfsgPxiChassisClock10Source _referenceIn = new RfsgPxiChassisClock10Source("RefIn");

        private string _source;

        private RfsgPxiChassisClock10Source(string source)
        {
            _source = source;
        }

        internal string Source
        {
            get { return _source; }
        }

        /// <summary> 
        /// The 'None' option will disable the internal routing of the 
        /// Clock 10 signal. 
        /// </summary> 
        public static RfsgPxiChassisClock10Source None
        {
            get { return _none; }
        }

        /// <summary> 
        /// Specifies that the 10 MHz onboard clock is routed to the 
        /// PXI chassis's backplane clock 10 line. 
        /// </summary> 
        public static RfsgPxiChassisClock10Source OnboardClock
        {
            get { return _onboardClock; }
        }

        /// <summary> 
        /// Specifies that the signal on the PXI Backplane Clock 10 line 
        /// of the chassis is to be used as the reference clock.  Must be used if 
        /// Reference Clock Routing for PXI Backplane Clock 10 is in use.   
        /// </summary> 
        public static RfsgPxiChassisClock10Source ReferenceIn
        {
            get { return _referenceIn; }
        }

        /// <summary>
        /// Always builds a new instance and does not check the text against the named choices, so
        /// any string, including null, is accepted.
        /// </summary>
        public static RfsgPxiChassisClock10Source FromString(string source)
        {
            return new RfsgPxiChassisClock10Source(source);
        }

        public static bool operator ==(RfsgPxiChassisClock10Source source1, RfsgPxiChassisClock10Source source2)
        {
            // Reference identity covers both-null and the same shared instance, so two nulls
            // compare equal before the null check below rejects a single null.
            if ((object)source1 == (object)source2)
                return true;

            // If one (is null) or the other is null , we know they are not equal.
            if ((object)source1 == null || (object)source2 == null)
                return false;

            // Comparison is ordinal and ignores case, so FromString("refin") equals ReferenceIn
            // even though it is a different instance.
            return string.Equals(source1._source, source2._source, StringComparison.OrdinalIgnoreCase);
        }

        public static bool operator !=(RfsgPxiChassisClock10Source source1, RfsgPxiChassisClock10Source source2)
        {
            return !(source1 == source2);
        }

        public static implicit operator string(RfsgPxiChassisClock10Source source)
        {
            if (source == null)
                return null;

            return source._source;
        }

        /// <summary>
        /// Any string assigned where this type is expected becomes a new instance through
        /// FromString, with no validation.
        /// </summary>
        public static implicit operator RfsgPxiChassisClock10Source(string source)
        {
            return FromString(source);
        }

        [SecuritySafeCritical]
        public override bool Equals(object obj)
        {
            RfsgPxiChassisClock10Source comparSource = obj as RfsgPxiChassisClock10Source;
            // A null or an object of another type becomes null after the cast, so the result is
            // false.
            return Equals(comparSource);
        }

        public bool Equals(RfsgPxiChassisClock10Source source)
        {
            // Uses the overloaded ==, which returns true when both sides are null, so a null
            // argument returns false here.
            if (source == null)
                return false;

            return string.Equals(source._source, _source, StringComparison.OrdinalIgnoreCase);
        }

        [SecuritySafeCritical]
        public override int GetHashCode()
        {
            // Hashes with the same case-insensitive comparer as the equality members, so values
            // equal under == always land in the same hash bucket.
            return _source == null ? 0 : StringComparer.OrdinalIgnoreCase.GetHashCode(_source);
        }

        [SecuritySafeCritical]
        public override string ToString()
        {
            return _source;
        }
    }
}
