/*
 * Checks two behaviours of the driver: that its identity reports a specification version equal to
 * the driver's own version, and that values built from strings differing only in letter case
 * compare equal, hash alike and are found in a hash set. Only the version test opens a session;
 * the case test needs none.
 */
using System.Collections.Generic;
using Ivi.Driver;
using NationalInstruments.ModularInstruments.NortaRia;
using Xunit;

namespace NortaRia.Tests
{
    /// <summary>
    /// The two slips mended in the first commit's code.
    /// </summary>
    public class SlipTests
    {
        [Fact]
        public void SpecificationVersionIsTheOneTheDriverReports()
        {
            using (var session = SessionTests.Open())
            {
                // The identity is also held through the IIviDriverIdentity interface, so the
                // version is read both there and through session.Identity.
                IIviDriverIdentity identity = session.Identity;

                Assert.Equal(1, session.Identity.SpecificDriverMajorVersion);
                Assert.Equal(session.Identity.SpecificDriverMajorVersion, session.Identity.SpecificationMajorVersion);
                // Together with the checks below, this requires the driver's minor version to be 1
                // as well.
                Assert.Equal(session.Identity.SpecificDriverMinorVersion, session.Identity.SpecificationMinorVersion);
                Assert.Equal(1, identity.SpecificationMajorVersion);
                Assert.Equal(1, identity.SpecificationMinorVersion);
            }
        }

        [Fact]
        public void ValuesThatAreEqualIgnoringCaseHashAlike()
        {
            // Each pair is built from the same text in different letter case.
            AssertFoundIgnoringCase(RfsgArbSampleClockSource.FromString("ClkIn"), RfsgArbSampleClockSource.FromString("CLKIN"));
            AssertFoundIgnoringCase(RfsgDigitalLevelScriptTriggerSource.FromString("PFI0"), RfsgDigitalLevelScriptTriggerSource.FromString("pfi0"));
            AssertFoundIgnoringCase(RfsgDoneEventExportedOutputTerminal.FromString("PFI0"), RfsgDoneEventExportedOutputTerminal.FromString("pfi0"));
            AssertFoundIgnoringCase(RfsgScriptTriggerExportedOutputTerminal.FromString("PFI0"), RfsgScriptTriggerExportedOutputTerminal.FromString("pfi0"));
            AssertFoundIgnoringCase(RfsgRFBlankingSource.FromString("marker0"), RfsgRFBlankingSource.FromString("Marker0"));
            AssertFoundIgnoringCase(RfsgLocalOscillatorSource.FromString("Onboard"), RfsgLocalOscillatorSource.FromString("ONBOARD"));
            AssertFoundIgnoringCase(RfsgExportedPulseModulationEventOutputTerminal.FromString("PulseOut"), RfsgExportedPulseModulationEventOutputTerminal.FromString("pulseout"));
            AssertFoundIgnoringCase(RfsgPulseModulationSource.FromString("PulseIn"), RfsgPulseModulationSource.FromString("PULSEIN"));
        }

        private static void AssertFoundIgnoringCase<T>(T value, T otherCase)
        {
            Assert.Equal(value, otherCase);
            // Equal values with different hash codes would be missed by hash-based lookups.
            Assert.Equal(value.GetHashCode(), otherCase.GetHashCode());
            // The set holds only value, so finding otherCase needs GetHashCode and Equals to
            // agree, as a real lookup does.
            Assert.Contains(otherCase, new HashSet<T> { value });
        }
    }
}
