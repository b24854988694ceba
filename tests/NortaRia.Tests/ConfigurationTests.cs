/*
 * Each test gets a fresh session from SessionTests.Open, changes driver state through one group of
 * calls and checks the result by reading values back through the typed properties or the same
 * call. The using block disposes the session when the test ends. Table builds S-parameter arrays
 * whose entries encode their own frequency index and matrix position. An assertion on a single
 * complex value therefore shows which table, which frequency point and which parameter the driver
 * returned.
 */
using System;
using System.IO;
using Ivi.Driver;
using NationalInstruments;
using NationalInstruments.ModularInstruments.NortaRia;
using NationalInstruments.ModularInstruments.NortaRia.Restricted;
using NationalInstruments.Restricted;
using Xunit;

namespace NortaRia.Tests
{
    /// <summary>
    /// The configuration and query side: lists, saved configurations, de-embedding, utility,
    /// calibration, generic attribute access and the restricted debug calls.
    /// </summary>
    public class ConfigurationTests
    {
        /// <summary>
        /// The tests treat this identifier as the RF frequency: writing it through generic
        /// attribute access changes session.RF.Frequency, and resetting it returns that property to
        /// 0.
        /// </summary>
        private const int FrequencyId = 1250001;

        private static NationalInstruments.ModularInstruments.NortaRia.NortaRia Open()
        {
            return SessionTests.Open();
        }

        /// <summary>
        /// Entry [f,row,column] is (value*(f+1), 10*row+column). For example, Table(2,1)[1,1,0] is
        /// (2,10) and Table(1,5)[0,0,1] is (5,1), so real parts tell tables and frequency points
        /// apart and imaginary parts tell S11, S12, S21 and S22 apart.
        /// </summary>
        private static ComplexDouble[,,] Table(int frequencies, double value)
        {
            var table = new ComplexDouble[frequencies, 2, 2];
            for (int f = 0; f < frequencies; f++)
                for (int row = 0; row < 2; row++)
                    for (int column = 0; column < 2; column++)
                        table[f, row, column] = new ComplexDouble(value * (f + 1), 10 * row + column);
            return table;
        }

        [Fact]
        public void ConfigurationListsAreCreatedSteppedAndDeleted()
        {
            using (var session = Open())
            {
                var lists = session.BasicConfigurationList;
                lists.CreateConfigurationList("sweep", new[] { RfsgConfigurationListProperties.Frequency, RfsgConfigurationListProperties.PowerLevel }, true);
                lists.CreateStep(true);
                lists.CreateStep(true);

                // The lookup by name ignores case, but ActiveList keeps the case the list was
                // created with.
                Assert.True(lists.CheckIfConfigurationListExists("SWEEP"));
                Assert.Equal("sweep", lists.ActiveList);
                // Two steps were created, so the active step is 1: the zero-based index of the
                // second step.
                Assert.Equal(1, lists.ActiveStep);

                lists.DeleteConfigurationList("sweep");
                Assert.False(lists.CheckIfConfigurationListExists("sweep"));
                // Deleting the active list leaves no active list. CreateStep then fails as an
                // invalid operation, and a second delete of the same name fails as a bad argument.
                Assert.Equal("", lists.ActiveList);
                Assert.Throws<InvalidOperationException>(() => lists.CreateStep(true));
                Assert.Throws<ArgumentException>(() => lists.DeleteConfigurationList("sweep"));
            }
        }

        [Fact]
        public void DeembeddingTablesFromArraysAndFilesPerPort()
        {
            using (var session = Open())
            {
                string s2p = Path.GetTempFileName();
                // A Touchstone file with frequencies in MHz, real/imaginary pairs and a 50 ohm
                // reference, holding two points at 100 and 200 MHz.
                File.WriteAllText(s2p, "! two points\n# MHz S RI R 50\n100 0.1 0 0.9 0 0.8 0 0.2 0\n200 0.3 0 0.7 0 0.6 0 0.4 0\n");
                try
                {
                    session.Deembedding.CreateDeembeddingSParameterTableArray("cable", new[] { 1e9, 2e9 }, Table(2, 1), RfsgSParameterOrientation.Port1TowardsDut);
                    session.Deembedding["rf1"].CreateDeembeddingSParameterTableS2pFile("fixture", s2p, RfsgSParameterOrientation.Port2TowardsDut);
                    session.Deembedding["rf1"].CreateDeembeddingSParameterTableArray("other", new[] { 1e9 }, Table(1, 1), RfsgSParameterOrientation.Port1TowardsDut);
                }
                finally
                {
                    // The file is deleted before the interpolation and name calls below, so those
                    // calls rely on data the table already holds, not on the file.
                    File.Delete(s2p);
                }
                session.Deembedding.ConfigureDeembeddingTableInterpolationNearest("cable");
                session.Deembedding["rf1"].ConfigureDeembeddingTableInterpolationLinear("fixture", RfsgLinearInterpolationFormat.MagnitudeAndPhase);
                session.Deembedding["rf1"].ConfigureDeembeddingTableInterpolationSpline("other");

                string[] names = null;
                // The port key "RF1" finds the tables created under "rf1", while tables created
                // without a port stay in a separate set.
                session.Deembedding["RF1"].GetDeembeddingTableNames(ref names);
                Assert.Equal(new[] { "fixture", "other" }, names);
                session.Deembedding.GetDeembeddingTableNames(ref names);
                Assert.Equal(new[] { "cable" }, names);

                session.Deembedding["rf1"].DeleteDeembeddingTable("other");
                session.Deembedding["rf1"].GetDeembeddingTableNames(ref names);
                Assert.Equal(new[] { "fixture" }, names);

                // Called without a port, this also removes the tables created under rf1.
                session.Deembedding.DeleteAllDeembeddingTables();
                session.Deembedding["rf1"].GetDeembeddingTableNames(ref names);
                Assert.Empty(names);
            }
        }

        [Fact]
        public void DeembeddingSParametersAreThoseOfTheSelectedTableNearTheFrequency()
        {
            using (var session = Open())
            {
                session.Deembedding.CreateDeembeddingSParameterTableArray("cable", new[] { 1e9, 2e9 }, Table(2, 1), RfsgSParameterOrientation.Port1TowardsDut);
                session.Deembedding.CreateDeembeddingSParameterTableArray("other", new[] { 1e9 }, Table(1, 5), RfsgSParameterOrientation.Port1TowardsDut);
                // Selecting "cable" is what keeps the "other" table out of the result; values from
                // that table would have real part 5.
                session.Deembedding.DeembeddingSelectedTable = "cable";
                // With no interpolation configured, the test expects the table point nearest 1.9
                // GHz, which is 2 GHz at index 1. Its entries are (1*(1+1), 10*row+column), which
                // gives the four values asserted below.
                session.RF.Frequency = 1.9e9;

                ComplexDouble[,] sParameters = null;
                session.Deembedding.GetDeembeddingSParameters(ref sParameters);

                Assert.Equal(2, sParameters.GetLength(0));
                Assert.Equal(2, sParameters.GetLength(1));
                Assert.Equal(new ComplexDouble(2, 0), sParameters[0, 0]);
                Assert.Equal(new ComplexDouble(2, 1), sParameters[0, 1]);
                Assert.Equal(new ComplexDouble(2, 10), sParameters[1, 0]);
                Assert.Equal(new ComplexDouble(2, 11), sParameters[1, 1]);
            }
        }

        [Fact]
        public void DeembeddingSParametersRefillTheCallersArrayWithCurrentValues()
        {
            using (var session = Open())
            {
                session.Deembedding.CreateDeembeddingSParameterTableArray("cable", new[] { 1e9, 2e9 }, Table(2, 1), RfsgSParameterOrientation.Port1TowardsDut);
                session.Deembedding.DeembeddingSelectedTable = "cable";
                session.RF.Frequency = 1e9;

                // The caller passes a pre-sized array, and each call must overwrite it. At 1 GHz
                // [1,1] is (1,11) and at 2 GHz it is (2,11), so stale values from the first call
                // would fail the second assertion.
                var sParameters = new ComplexDouble[2, 2];
                session.Deembedding.GetDeembeddingSParameters(ref sParameters);
                Assert.Equal(new ComplexDouble(1, 11), sParameters[1, 1]);

                session.RF.Frequency = 2e9;
                session.Deembedding.GetDeembeddingSParameters(ref sParameters);
                Assert.Equal(new ComplexDouble(2, 11), sParameters[1, 1]);
            }
        }

        [Fact]
        public void DeembeddingRefusesMissingTablesAndMismatchedArrays()
        {
            using (var session = Open())
            {
                var deembedding = session.Deembedding;
                var e = Assert.Throws<ArgumentException>(() => deembedding.DeleteDeembeddingTable("missing"));
                Assert.Contains("'missing' does not exist", e.Message);
                Assert.Throws<ArgumentException>(() => deembedding.ConfigureDeembeddingTableInterpolationNearest("missing"));
                // Three frequencies against a table with two frequency rows are refused.
                Assert.Throws<ArgumentException>(() =>
                    deembedding.CreateDeembeddingSParameterTableArray("short", new[] { 1e9, 2e9, 3e9 }, Table(2, 1), RfsgSParameterOrientation.Port1TowardsDut));
                // The last two dimensions must both be 2; a 1x2x3 array is refused with a message
                // naming the table parameter.
                var square = Assert.Throws<ArgumentException>(() =>
                    deembedding.CreateDeembeddingSParameterTableArray("wide", new[] { 1e9 }, new ComplexDouble[1, 2, 3], RfsgSParameterOrientation.Port1TowardsDut));
                Assert.Contains("sParameterTable", square.Message);
                // A file that cannot be read is reported as an ArgumentException, not as an I/O
                // exception.
                Assert.Throws<ArgumentException>(() => deembedding.CreateDeembeddingSParameterTableS2pFile("file", "/nonexistent/table.s2p", RfsgSParameterOrientation.Port1TowardsDut));
            }
        }

        [Fact]
        public void UtilityCallsAnswerAlsoThroughTheIviInterface()
        {
            using (var session = Open())
            {
                IIviDriverUtility ivi = session.Utility;

                Assert.NotEmpty(ivi.SelfTest().Message);
                Assert.NotEmpty(session.Utility.RevisionQuery().InstrumentRevision);

                // The failed clear leaves an error that ErrorQuery reports with this code and a
                // message quoting the name.
                Assert.Throws<ArgumentException>(() => session.Arb.ClearWaveform("missing"));
                var queued = session.Utility.ErrorQuery();
                Assert.Equal(-1074118129, queued.ErrorCode);
                Assert.Contains("'missing'", queued.ErrorMessage);
                // The error is raised again before the IVI-interface query, so that query does not
                // depend on whether the first query left the error queued.
                Assert.Throws<ArgumentException>(() => session.Arb.ClearWaveform("missing"));
                Assert.Equal(queued.ErrorCode, ivi.ErrorQuery().Code);

                // Results holding no text compare and hash instead of throwing.
                Assert.True(default(RfsgErrorQueryResult).Equals(default(RfsgErrorQueryResult)));
                var noRevision = new RfsgRevisionQueryResult(null, null);
                // The revision read from the session is not empty (checked above), so == must
                // answer false without failing on the null fields.
                Assert.False(noRevision == session.Utility.RevisionQuery());
                Assert.Contains(noRevision, new System.Collections.Generic.HashSet<RfsgRevisionQueryResult> { noRevision });
                Assert.Contains(default(RfsgSelfTestResult), new System.Collections.Generic.HashSet<RfsgSelfTestResult> { default(RfsgSelfTestResult) });
            }
        }

        [Fact]
        public void ResetsReturnTheSessionToItsDefaults()
        {
            using (var session = Open())
            {
                // Initiate is called so that the Complete status checked after each reset has to
                // come from the reset stopping generation.
                Action configure = () =>
                {
                    session.RF.Frequency = 2e9;
                    session.Arb.WriteWaveform("wfm", new ComplexDouble[4]);
                    session.Initiate();
                };
                // Each reset route is run on freshly configured state. Frequency, stored waveforms
                // and generation status must return to defaults, while the session's logical name
                // must survive.
                Action<Action> assertReset = reset =>
                {
                    configure();
                    reset();
                    Assert.Equal(0.0, session.RF.Frequency);
                    Assert.False(session.Arb.CheckIfWaveformExists("wfm"));
                    Assert.Equal(RfsgGenerationStatus.Complete, session.CheckGenerationStatus());
                    Assert.Equal("PXI1Slot2", session.DriverOperation.LogicalName);
                };
                assertReset(session.Utility.Reset);
                assertReset(session.Utility.ResetWithDefaults);
                assertReset(session.Utility.ResetDevice);
                // Casting to IIviDriverUtility reaches the interface implementations, which must
                // reset the same state as the session's own methods.
                assertReset(((IIviDriverUtility)session.Utility).Reset);
                assertReset(((IIviDriverUtility)session.Utility).ResetWithDefaults);
            }
        }

        [Fact]
        public void ResetWithOptionsKeepsWhatItsFlagsName()
        {
            using (var session = Open())
            {
                session.RF.Frequency = 2e9;
                session.Arb.WriteWaveform("wfm", new ComplexDouble[4]);
                session.Arb.Waveforms["wfm"].IQRate = 1e6;
                session.Arb.Scripting.WriteScript("script s\n generate wfm\nend script");
                session.Deembedding.CreateDeembeddingSParameterTableArray("cable", new[] { 1e9 }, Table(1, 1), RfsgSParameterOrientation.Port1TowardsDut);
                session.Utility.ExportSignal(RfsgSignalType.StartedEvent, RfsgSignalIdentifier.None, RfsgOutputTerminal.PFI0);

                // Omitting Waveforms and Routes keeps the waveform with its IQ rate and the
                // exported started-event terminal. Frequency, scripts and de-embedding tables are
                // still reset.
                session.Utility.ResetWithOptions(RfsgResetStepsToOmit.Waveforms | RfsgResetStepsToOmit.Routes);

                Assert.Equal(0.0, session.RF.Frequency);
                Assert.True(session.Arb.CheckIfWaveformExists("wfm"));
                Assert.Equal(1e6, session.Arb.Waveforms["wfm"].IQRate);
                Assert.Equal(RfsgStartedEventExportedOutputTerminal.Pfi0, session.DeviceEvents.StartedEvent.ExportedOutputTerminal);
                Assert.False(session.Arb.Scripting.CheckIfScriptExists("s"));
                string[] tables = null;
                session.Deembedding.GetDeembeddingTableNames(ref tables);
                Assert.Empty(tables);

                session.Arb.Scripting.WriteScript("script s\n generate wfm\nend script");
                // Here only scripts are omitted, so the script written after the first reset
                // survives while the waveform kept last time is now removed.
                session.Utility.ResetWithOptions(RfsgResetStepsToOmit.Scripts);
                Assert.True(session.Arb.Scripting.CheckIfScriptExists("s"));
                Assert.False(session.Arb.CheckIfWaveformExists("wfm"));
            }
        }

        [Fact]
        public void SelfCalibrationRecordsItsTimeAndTemperature()
        {
            using (var session = Open())
            {
                var self = session.Calibration.Self;
                // Asking for the last calibration time before any self-calibration fails as an
                // invalid operation rather than returning a default date.
                Assert.Throws<InvalidOperationException>(() => self.GetSelfCalibrationLastDateAndTime(RfsgDeviceModule.PrimaryModule));

                // The test expects this value back as the calibration temperature, so it is
                // written before calibrating.
                session.Utility.SetAttributeDouble("", 1150017, 41.5);
                // One second of slack each side keeps the time check from failing on clock
                // resolution.
                DateTime before = DateTime.Now.AddSeconds(-1);
                self.SelfCalibrate();
                self.SelfCalibrateRange(RfsgSelfCalibrationSteps.OmitNone, 1e9, 2e9, -20, 0);
                self.ClearSelfCalibrateRange();

                // The module asked for differs from call to call; the test expects every module to
                // report the same time and temperature.
                DateTime last = self.GetSelfCalibrationLastDateAndTime(RfsgDeviceModule.LO);
                Assert.InRange(last, before, DateTime.Now.AddSeconds(1));
                Assert.Equal(41.5, self.GetSelfCalibrationTemperature(RfsgDeviceModule.Awg));
                Assert.Equal(41.5, self.LastSelfCalibrationTemperature);
                // A range whose start frequency is above its stop frequency is refused.
                Assert.Throws<ArgumentException>(() => self.SelfCalibrateRange(RfsgSelfCalibrationSteps.OmitNone, 2e9, 1e9, -20, 0));
            }
        }

        [Fact]
        public void VstSelfCalibrateRefusesAnEmptyResourceName()
        {
            // The static call needs no open session and returns 0 for a resource name; an empty
            // name is refused with an ArgumentException.
            Assert.Equal(0, NationalInstruments.ModularInstruments.NortaRia.NortaRia.VstSelfCalibrate("PXI1Slot2"));

            var e = Assert.Throws<ArgumentException>(() => NationalInstruments.ModularInstruments.NortaRia.NortaRia.VstSelfCalibrate(""));
            Assert.Contains("needs the resource name", e.Message);
        }

        [Fact]
        public void SavedAndExportedConfigurationsRestoreWhatWasSet()
        {
            using (var session = Open())
            {
                session.RF.Configure(2e9, -5);
                // The tab checks that control characters in strings survive the save and export
                // formats.
                session.Arb.Scripting.SelectedScriptName = "tab\there";
                session.Arb.IQSwapEnabled = true;
                string path = Path.GetTempFileName();
                string buffer;
                try
                {
                    session.Utility.SaveConfigurationsToFile("", path);
                    // Both the file and the buffer are taken before Reset, so both hold the
                    // configured values.
                    session.Utility.ExportConfigurationBuffer("", out buffer);
                    session.Utility.Reset();
                    session.Utility.LoadConfigurationsFromFile("", path);
                }
                finally
                {
                    File.Delete(path);
                }
                Assert.Equal(2e9, session.RF.Frequency);
                Assert.Equal("tab\there", session.Arb.Scripting.SelectedScriptName);
                Assert.True(session.Arb.IQSwapEnabled);

                session.RF.PowerLevel = 7;
                session.Arb.IQSwapEnabled = false;
                // The buffer restores the power level and IQ swap that were changed after the
                // load, showing the import overwrites current settings.
                session.Utility.ImportConfigurationBuffer("", buffer);
                Assert.Equal(-5, session.RF.PowerLevel);
                Assert.True(session.Arb.IQSwapEnabled);
                // The temporary file was deleted in the finally block, so loading it again must
                // fail as a bad argument.
                Assert.Throws<ArgumentException>(() => session.Utility.LoadConfigurationsFromFile("", path));
            }
        }

        [Fact]
        public void GenericAttributeAccessReadsWritesAndResets()
        {
            using (var session = Open())
            {
                var utility = session.Utility;
                utility.SetAttributeDouble("", FrequencyId, 4e9);
                utility.SetAttributeInt("marker0", 1150206, 3);
                // 1L<<40 is 1099511627776, above the Int32 range, so the read-back checks that the
                // 64-bit path keeps the full value.
                utility.SetAttributeLong("", 1150095, 1L << 40);
                utility.SetAttributeBool("", 1250004, true);
                utility.SetAttributeString("", 1150023, "main");

                utility.GetAttributeDouble("", FrequencyId, out double frequency);
                // The channel name "MARKER0" finds the value written under "marker0", so channel
                // names are matched without regard to case.
                utility.GetDesiredAttributeInt("MARKER0", 1150206, out int behavior);
                utility.GetAttributeLong("", 1150095, out long big);
                utility.GetDesiredAttributeBool("", 1250004, out bool enabled);
                utility.GetDesiredAttributeString("", 1150023, out string script);
                Assert.Equal(4e9, frequency);
                Assert.Equal(3, behavior);
                Assert.Equal(1L << 40, big);
                Assert.True(enabled);
                Assert.Equal("main", script);
                // Reading the double-typed frequency attribute as an int fails with the driver's
                // error, not with a conversion.
                Assert.Throws<IviCDriverException>(() => utility.GetAttributeInt("", FrequencyId, out int wrongType));

                utility.ResetAttribute("", FrequencyId);
                Assert.Equal(0.0, session.RF.Frequency);
                session.RF.Frequency = 1e9;
                // The overload taking a PropertyInfo resets the attribute behind that property. A
                // property it cannot map to an attribute, as tested next, is refused with an
                // ArgumentException.
                utility.ResetAttribute(typeof(RfsgRF).GetProperty("Frequency"));
                Assert.Equal(0.0, session.RF.Frequency);
                Assert.Throws<ArgumentException>(() => utility.ResetAttribute(typeof(RfsgRF).GetProperty("Upconverter")));
            }
        }

        [Fact]
        public void AdvancedPropertyAccessServiceWorksThroughTheSession()
        {
            using (var session = Open())
            {
                // Unlike the Utility calls, this service takes the attribute identifier first and
                // the channel second.
                var service = (AdvancedPropertyAccessService)session.GetService(typeof(AdvancedPropertyAccessService));
                service.SetAttributeDouble(FrequencyId, "", 6e9);
                // The stub's Int64 setter takes an int, so 12 goes in as an int and is read back
                // as the long 12.
                service.SetAttributeInt64(1150095, "", 12);
                service.SetAttributeString(1150023, "", "s1");

                Assert.Equal(6e9, session.RF.Frequency);
                Assert.Equal(12L, service.GetAttributeInt64(1150095, ""));
                Assert.Equal("s1", session.Arb.Scripting.SelectedScriptName);
                // No open session's handle: the library closes the handle it reads when collected.
                service.SetAttributeSession(1150999, "marker1", new IntPtr(424242));
                Assert.Equal(new IntPtr(424242), service.GetAttributeSession(1150999, "MARKER1"));
                // A service type the session does not offer gives null rather than an exception.
                Assert.Null(session.GetService(typeof(string)));
            }
        }

        [Fact]
        public void DriverDebugReportsPrivilegeAndAuthor()
        {
            using (var session = Open())
            {
                var debug = session.DriverDebug;
                debug.RequestPrivilege(PrivilegeLevel.RevocableControl);
                debug.GetPrivilegeLevel(out PrivilegeLevel level);
                Assert.Equal(PrivilegeLevel.RevocableControl, level);
                // A value cast from 7 is refused as an argument error.
                Assert.Throws<ArgumentException>(() => debug.RequestPrivilege((PrivilegeLevel)7));

                // The author of the frequency attribute changes from Default to User once the test
                // sets it through the RF property.
                debug.GetAttributeAuthor("", FrequencyId, out RfsgAttributeAuthor before);
                session.RF.Frequency = 1e9;
                debug.GetAttributeAuthor("", FrequencyId, out RfsgAttributeAuthor after);
                Assert.Equal(RfsgAttributeAuthor.Default, before);
                Assert.Equal(RfsgAttributeAuthor.User, after);
            }
        }
    }
}
