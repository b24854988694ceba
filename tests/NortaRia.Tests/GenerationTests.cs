/*
 * Exercises the generation side of a simulated session. Each test opens its own session, sets
 * properties or calls driver methods, then reads the values back or asserts the exception a bad
 * input raises. Sessions are disposed by their using blocks, so no state carries from one test to
 * the next. Several tests also pin down driver rules: waveform, script and channel names are
 * matched without regard to case, a waveform write is bounded by what earlier pieces set up, and a
 * software trigger can only be sent once its trigger is of software type.
 */
using System;
using System.IO;
using NationalInstruments;
using NationalInstruments.ModularInstruments.NortaRia;
using Xunit;

namespace NortaRia.Tests
{
    /// <summary>
    /// The generation side: RF, clocks, waveforms, scripts, triggers, events and modulation.
    /// </summary>
    public class GenerationTests
    {
        /// <summary>
        /// Delegates to SessionTests.Open with its default "Simulate=1" options, so every test here
        /// runs on a simulated instrument at resource PXI1Slot2.
        /// </summary>
        private static NationalInstruments.ModularInstruments.NortaRia.NortaRia Open()
        {
            return SessionTests.Open();
        }

        [Fact]
        public void GenerationStartsAndStops()
        {
            using (var session = Open())
            {
                // Initiate moves the status to InProgress, and Commit and WaitUntilSettled(100)
                // are called while generating. Abort must then return the status to Complete.
                session.Initiate();
                Assert.Equal(RfsgGenerationStatus.InProgress, session.CheckGenerationStatus());
                session.Utility.Commit();
                session.Utility.WaitUntilSettled(100);
                session.Abort();
                Assert.Equal(RfsgGenerationStatus.Complete, session.CheckGenerationStatus());

                // Disable after a fresh Initiate also stops generation, and it is reported as
                // Complete just as after Abort.
                session.Initiate();
                session.Utility.Disable();
                Assert.Equal(RfsgGenerationStatus.Complete, session.CheckGenerationStatus());
            }
        }

        [Fact]
        public void RFPropertiesReadBack()
        {
            using (var session = Open())
            {
                // All writes happen before PerformPowerSearch and PerformThermalCorrection, so the
                // reads below also check that those calls leave the written values in place.
                session.RF.OutputEnabled = true;
                session.RF.Upconverter.CenterFrequency = 2e9;
                session.RF.Advanced.AttenuatorHoldMaximumPower = 3.5;
                session.RF.Advanced.PulseModulationSource = RfsgPulseModulationSource.Marker1;
                session.RF.LocalOscillator.LOOutEnabled = true;
                // The LO channel is written as "lo2" and read back as "LO2", so channel names are
                // expected to ignore case.
                session.RF.LocalOscillator["lo2"].LOFrequency = 5e9;
                session.Utility.PerformPowerSearch();
                session.Utility.PerformThermalCorrection();

                Assert.True(session.RF.OutputEnabled);
                Assert.Equal(2e9, session.RF.Upconverter.CenterFrequency);
                Assert.Equal(3.5, session.RF.Advanced.AttenuatorHoldMaximumPower);
                Assert.Equal(RfsgPulseModulationSource.Marker1, session.RF.Advanced.PulseModulationSource);
                Assert.True(session.RF.LocalOscillator.LOOutEnabled);
                Assert.Equal(5e9, session.RF.LocalOscillator["LO2"].LOFrequency);
            }
        }

        [Fact]
        public void LODaisyChainAlignmentChecksItsResourcesAndFrequencies()
        {
            using (var session = Open())
            {
                var self = session.Calibration.Self;
                var ports = new[] { RfsgRFPortType.PortRFOut, RfsgRFPortType.PortRFIn };
                // Passing -1 for both frequencies is accepted, and so is the explicit pair 1.5e9
                // to 6.5e9 on the next line.
                self.AlignLODaisyChain5840(false, "", "PXI1Slot2,PXI1Slot3", ports, -1, -1);
                self.AlignLODaisyChain5840(false, "", "PXI1Slot2,PXI1Slot3", ports, 1.5e9, 6.5e9);

                // The comma-separated resource list must give one name per port type. A single
                // name for two ports fails with a message that states both counts.
                var e = Assert.Throws<ArgumentException>(() => self.AlignLODaisyChain5840(false, "", "PXI1Slot2", ports, 1e9, 6e9));
                Assert.Contains("1 resource names for 2 port types", e.Message);
                // Two resource names with 1.5e9 to 6e9 still fail, so the frequency pair is
                // checked as well as the counts.
                Assert.Throws<ArgumentException>(() => self.AlignLODaisyChain5840(false, "", "PXI1Slot2,PXI1Slot3", ports, 1.5e9, 6e9));
            }
        }

        [Fact]
        public void ReferenceClockConfigureReadsBack()
        {
            using (var session = Open())
            {
                // Configure sets source and rate together. The exported terminal is a separate
                // property and is read back on its own.
                session.FrequencyReference.Configure(RfsgFrequencyReferenceSource.PxiClock, 10e6);
                session.FrequencyReference.ExportedOutputTerminal = RfsgFrequencyReferenceExportedOutputTerminal.ReferenceOut;

                Assert.Equal(RfsgFrequencyReferenceSource.PxiClock, session.FrequencyReference.Source);
                Assert.Equal(10e6, session.FrequencyReference.Rate);
                Assert.Equal(RfsgFrequencyReferenceExportedOutputTerminal.ReferenceOut, session.FrequencyReference.ExportedOutputTerminal);
            }
        }

        [Fact]
        public void EveryWriteOverloadStoresItsSamples()
        {
            using (var session = Open())
            {
                // Covers AllocateWaveform and each WriteWaveform overload. Every call creates a
                // new named waveform.
                var arb = session.Arb;
                arb.AllocateWaveform("allocated", 64);
                arb.WriteWaveform("double", new double[] { 0.1, 0.2 }, new double[] { 0.3, 0.4 }, false);
                arb.WriteWaveform("float", new float[] { 0.1f, 0.2f, 0.3f }, new float[] { 0f, 0f, 0f });
                arb.WriteWaveform("complexDouble", new[] { new ComplexDouble(0.5, -0.5) });
                arb.WriteWaveform("complexSingle", new[] { new ComplexSingle(0.5f, 0f), new ComplexSingle(0f, 0.5f) });
                arb.WriteWaveform("complexInt16", new[] { new ComplexInt16(100, -100) });
                arb.WriteWaveform("waveform", new ComplexWaveform<ComplexDouble>(new ComplexDouble[5]));
                arb.WriteWaveform("waveformInt16", new ComplexWaveform<ComplexInt16>(new ComplexInt16[6]));
                arb.WriteWaveform("waveformSingle", new ComplexWaveform<ComplexSingle>(new ComplexSingle[7]));

                string[] names = null;
                // GetWaveformNames fills the ref array, and the expected order is the order of
                // creation.
                arb.GetWaveformNames(ref names);
                Assert.Equal(new[] { "allocated", "double", "float", "complexDouble", "complexSingle", "complexInt16", "waveform", "waveformInt16", "waveformSingle" }, names);
                // An allocated waveform reports the requested 64 samples without any data. A
                // written waveform reports its sample count, for example 3 for the float arrays
                // and 7 for the seven-element ComplexSingle waveform.
                Assert.Equal(64, arb.Waveforms["allocated"].WaveformSize);
                Assert.Equal(3, arb.Waveforms["float"].WaveformSize);
                Assert.Equal(7, arb.Waveforms["waveformSingle"].WaveformSize);
                // ComplexWaveform<byte> is not an accepted sample type, and it raises the IVI
                // invalid-data-type exception rather than an argument error.
                Assert.Throws<Ivi.Driver.InvalidWaveformDataTypeException>(() => arb.WriteWaveform("bytes", new ComplexWaveform<byte>(new byte[1])));
                var mismatch = Assert.Throws<ArgumentOutOfRangeException>(() => arb.WriteWaveform("iq", new double[2], new double[1]));
                Assert.Contains("Array sizes are not equal : iData and qData", mismatch.Message);
            }
        }

        [Fact]
        public void WaveformIsWrittenInPiecesAndRewrittenAtAPosition()
        {
            using (var session = Open())
            {
                var arb = session.Arb;
                // Writing with true keeps the waveform open for more pieces. The next write with
                // false appends and closes it, giving 2 + 1 = 3 samples.
                arb.WriteWaveform("pieces", new[] { new ComplexDouble(0.1, 0), new ComplexDouble(0.2, 0) }, true);
                arb.WriteWaveform("pieces", new[] { new ComplexDouble(0.3, 0) }, false);
                Assert.Equal(3, arb.Waveforms["pieces"].WaveformSize);

                // Once the waveform is closed, another appending write is refused with
                // InvalidOperationException.
                Assert.Throws<InvalidOperationException>(() => arb.WriteWaveform("pieces", new[] { new ComplexDouble(0.4, 0) }, false));

                // Moving the write position to offset 2 from the start allows another write. Two
                // samples written there replace sample 2 and extend the waveform to 2 + 2 = 4. The
                // overload may use ComplexSingle even though the earlier pieces were
                // ComplexDouble.
                arb.SetArbWaveformNextWritePosition("pieces", RfsgArbWaveformRelativeWritePosition.StartOfWaveform, 2);
                arb.WriteWaveform("pieces", new[] { new ComplexSingle(0.4f, 0), new ComplexSingle(0.5f, 0) }, false);
                Assert.Equal(4, arb.Waveforms["pieces"].WaveformSize);
                // After that write, an offset of 1 from CurrentPosition is rejected with
                // ArgumentException.
                Assert.Throws<ArgumentException>(() => arb.SetArbWaveformNextWritePosition("pieces", RfsgArbWaveformRelativeWritePosition.CurrentPosition, 1));
            }
        }

        [Fact]
        public void WaveformsAreClearedOneOrAll()
        {
            using (var session = Open())
            {
                var arb = session.Arb;
                arb.WriteWaveform("a", new[] { new ComplexDouble(0.1, 0) });
                arb.WriteWaveform("b", new[] { new ComplexDouble(0.1, 0) });

                // Clearing "A" removes "a", so waveform names are matched without regard to case,
                // and "b" is left untouched.
                arb.ClearWaveform("A");
                Assert.False(arb.CheckIfWaveformExists("a"));
                Assert.True(arb.CheckIfWaveformExists("b"));

                // After ClearAllWaveforms, GetWaveformNames returns an empty array rather than
                // null, because Assert.Empty would fail on null.
                arb.ClearAllWaveforms();
                string[] names = null;
                arb.GetWaveformNames(ref names);
                Assert.Empty(names);
            }
        }

        [Fact]
        public void UnknownWaveformGivesTheMappedException()
        {
            using (var session = Open())
            {
                // The driver error for an unknown name is rethrown as ArgumentException, and its
                // message names the waveform. The original IviCDriverException is kept as
                // InnerException.
                var e = Assert.Throws<ArgumentException>(() => session.Arb.ClearWaveform("nothing"));

                Assert.Contains("The waveform 'nothing' does not exist.", e.Message);
                // The cast fails the test if the inner exception is of any other type, and the
                // driver's own error code must survive the wrapping.
                Assert.Equal(-1074118129, ((Ivi.Driver.IviCDriverException)e.InnerException).ErrorCode);
            }
        }

        [Fact]
        public void TdmsDownloadNeedsAnExistingFile()
        {
            using (var session = Open())
            {
                // GetTempFileName creates an empty file on disk, which is enough for the download
                // to register the waveform and record its path.
                string path = Path.GetTempFileName();
                try
                {
                    session.Arb.ReadAndDownloadWaveformFromFileTdms("fromFile", path, 0);

                    Assert.True(session.Arb.CheckIfWaveformExists("fromFile"));
                    Assert.Equal(path, session.Arb.Waveforms["fromFile"].FilePath);
                }
                finally
                {
                    // The file is deleted in finally, so it is removed even when an assert above
                    // fails.
                    File.Delete(path);
                }
                // Once the file is deleted, the same path is refused, so the download requires the
                // file to exist.
                Assert.Throws<ArgumentException>(() => session.Arb.ReadAndDownloadWaveformFromFileTdms("other", path, 0));
            }
        }

        [Fact]
        public void WaveformAttributesLocationsAndMarkersReadBack()
        {
            using (var session = Open())
            {
                // Sixteen zero samples create the waveform, and the object taken from
                // Waveforms["wfm"] is reused for both the writes and the reads.
                session.Arb.WriteWaveform("wfm", new ComplexDouble[16]);
                var waveform = session.Arb.Waveforms["wfm"];
                waveform.IQRate = 1e6;
                // The two start locations and the two stop locations are stored and read back
                // unchanged and in order.
                waveform.SetWaveformBurstStartLocations(new double[] { 0, 8 });
                waveform.SetWaveformBurstStopLocations(new double[] { 4, 12 });
                // Only marker 2 gets event locations, so marker 0 must read back as an empty
                // array.
                waveform.Markers[2].SetMarkerEventLocations(new double[] { 4 });
                // RF blanking is set through the RF side's view of the same waveform name.
                session.RF.Waveforms["wfm"].RFBlanking = RfsgRFBlanking.Enabled;

                double[] starts = null, stops = null, markers = null, empty = null;
                waveform.GetWaveformBurstStartLocations(ref starts);
                waveform.GetWaveformBurstStopLocations(ref stops);
                waveform.Markers[2].GetMarkerEventLocations(ref markers);
                waveform.Markers[0].GetMarkerEventLocations(ref empty);

                // IQRate is read back through "WFM", which is another lookup that ignores case.
                Assert.Equal(1e6, session.Arb.Waveforms["WFM"].IQRate);
                Assert.Equal(new double[] { 0, 8 }, starts);
                Assert.Equal(new double[] { 4, 12 }, stops);
                Assert.Equal(new double[] { 4 }, markers);
                Assert.Empty(empty);
                Assert.Equal(RfsgRFBlanking.Enabled, session.RF.Waveforms["wfm"].RFBlanking);
                // Indexing an unknown name does not throw here. The ArgumentException comes from
                // the setter call.
                Assert.Throws<ArgumentException>(() => session.Arb.Waveforms["other"].SetWaveformBurstStartLocations(new double[] { 0 }));
                // A name with a "waveform::" prefix fails at the indexer itself, raising the raw
                // IviCDriverException rather than an ArgumentException.
                Assert.Throws<Ivi.Driver.IviCDriverException>(() => session.Arb.Waveforms["waveform::wfm"]);
            }
        }

        [Fact]
        public void ArbSubObjectPropertiesReadBack()
        {
            using (var session = Open())
            {
                // The values span several nested sub-objects of Arb plus the session-level
                // ArbSampleClock. Each one is set and then read back.
                session.Arb.PulseShaping.RootRaisedCosineAlpha = 0.22;
                session.ArbSampleClock.Source = RfsgArbSampleClockSource.ClockIn;
                session.Arb.DataTransfer.BlockSize = 4096;
                session.Arb.DataTransfer.Streaming.StreamingEnabled = true;
                session.Arb.DataTransfer.Advanced.PreferredPacketSize = 512;

                Assert.Equal(0.22, session.Arb.PulseShaping.RootRaisedCosineAlpha);
                Assert.Equal(RfsgArbSampleClockSource.ClockIn, session.ArbSampleClock.Source);
                Assert.Equal(4096, session.Arb.DataTransfer.BlockSize);
                Assert.True(session.Arb.DataTransfer.Streaming.StreamingEnabled);
                Assert.Equal(512, session.Arb.DataTransfer.Advanced.PreferredPacketSize);
            }
        }

        [Fact]
        public void ScriptsAreRegisteredFromTheirText()
        {
            using (var session = Open())
            {
                var scripting = session.Arb.Scripting;
                // One string holds two script blocks, each running from "script <name>" to "end
                // script". Both names are registered, and the nested repeat block is accepted.
                scripting.WriteScript("script first\n  generate wfm\nend script\nscript second\n  repeat forever\n    generate wfm\n  end repeat\nend script");
                // The selected name is stored as given, so the read below returns "second".
                scripting.SelectedScriptName = "second";

                Assert.True(scripting.CheckIfScriptExists("first"));
                // "SECOND" finds "second", so script names also ignore case.
                Assert.True(scripting.CheckIfScriptExists("SECOND"));
                Assert.False(scripting.CheckIfScriptExists("third"));
                Assert.Equal("second", scripting.SelectedScriptName);
                // A script with no "end script" is refused with ArgumentException. An empty string
                // is treated as missing and raises ArgumentNullException.
                Assert.Throws<ArgumentException>(() => scripting.WriteScript("script open\n generate wfm"));
                Assert.Throws<ArgumentNullException>(() => scripting.WriteScript(""));
            }
        }

        [Fact]
        public void StartTriggerIsConfiguredSentAndExported()
        {
            using (var session = Open())
            {
                var start = session.Triggers.StartTrigger;
                // Configuring a digital edge also switches TriggerType to DigitalEdge, so no
                // separate write of the type is needed.
                start.DigitalEdge.Configure(RfsgDigitalEdgeStartTriggerSource.Pfi1, RfsgTriggerEdge.FallingEdge);
                Assert.Equal(RfsgStartTriggerType.DigitalEdge, start.TriggerType);
                Assert.Equal(RfsgDigitalEdgeStartTriggerSource.Pfi1, start.DigitalEdge.Source);
                Assert.Equal(RfsgTriggerEdge.FallingEdge, start.DigitalEdge.Edge);
                // Sending a software trigger while the type is DigitalEdge is refused. After
                // ConfigureSoftwareTrigger the same send succeeds.
                Assert.Throws<InvalidOperationException>(() => start.SendSoftwareEdgeTrigger());

                start.ConfigureSoftwareTrigger();
                start.SendSoftwareEdgeTrigger();
                Assert.Equal(RfsgStartTriggerType.Software, start.TriggerType);

                // Disable sets the type to None. The exported terminal can still be set afterwards
                // and is kept apart from the type.
                start.Disable();
                start.ExportedOutputTerminal = RfsgStartTriggerExportedOutputTerminal.PxiTriggerLine3;
                Assert.Equal(RfsgStartTriggerType.None, start.TriggerType);
                Assert.Equal(RfsgStartTriggerExportedOutputTerminal.PxiTriggerLine3, start.ExportedOutputTerminal);
            }
        }

        [Fact]
        public void ScriptTriggersAreConfiguredEachOnItsOwn()
        {
            using (var session = Open())
            {
                var triggers = session.Triggers.ScriptTriggers;
                // Each index is a separate trigger, and configuring one leaves the others' types
                // alone. Index 3 stays None after only its exported terminal is set.
                triggers[0].ConfigureSoftwareTrigger();
                triggers[1].DigitalEdge.Configure(RfsgDigitalEdgeScriptTriggerSource.PxiTriggerLine2, RfsgTriggerEdge.RisingEdge);
                triggers[2].DigitalLevel.Configure(RfsgDigitalLevelScriptTriggerSource.Pfi0, RfsgTriggerLevel.ActiveLow);
                triggers[3].ExportedOutputTerminal = RfsgScriptTriggerExportedOutputTerminal.Pfi4;
                triggers[0].SendSoftwareEdgeTrigger();

                Assert.Equal(RfsgScriptTriggerType.Software, triggers[0].TriggerType);
                Assert.Equal(RfsgScriptTriggerType.DigitalEdge, triggers[1].TriggerType);
                Assert.Equal(RfsgDigitalEdgeScriptTriggerSource.PxiTriggerLine2, triggers[1].DigitalEdge.Source);
                Assert.Equal(RfsgScriptTriggerType.DigitalLevel, triggers[2].TriggerType);
                Assert.Equal(RfsgTriggerLevel.ActiveLow, triggers[2].DigitalLevel.Level);
                Assert.Equal(RfsgDigitalLevelScriptTriggerSource.Pfi0, triggers[2].DigitalLevel.Source);
                Assert.Equal(RfsgScriptTriggerType.None, triggers[3].TriggerType);
                Assert.Equal(RfsgScriptTriggerExportedOutputTerminal.Pfi4, triggers[3].ExportedOutputTerminal);
                // Trigger 1 is DigitalEdge, so a software send on it is refused even though
                // trigger 0 accepted one.
                Assert.Throws<InvalidOperationException>(() => triggers[1].SendSoftwareEdgeTrigger());

                triggers[0].Disable();
                Assert.Equal(RfsgScriptTriggerType.None, triggers[0].TriggerType);
            }
        }

        [Fact]
        public void ConfigurationListStepTriggerIsConfiguredAndDisabled()
        {
            using (var session = Open())
            {
                var step = session.Triggers.ConfigurationListStepTrigger;
                // The timer event serves as the digital edge source for the step trigger, and
                // Disable returns the type to None.
                step.DigitalEdge.Configure(RfsgDigitalEdgeConfigurationListStepTriggerSource.TimerEvent, RfsgTriggerEdge.RisingEdge);
                Assert.Equal(RfsgConfigurationListStepTriggerType.DigitalEdge, step.TriggerType);
                Assert.Equal(RfsgDigitalEdgeConfigurationListStepTriggerSource.TimerEvent, step.DigitalEdge.Source);

                step.Disable();
                Assert.Equal(RfsgConfigurationListStepTriggerType.None, step.TriggerType);
            }
        }

        [Fact]
        public void DeviceEventsAndExportedSignalsReadBack()
        {
            using (var session = Open())
            {
                var events = session.DeviceEvents;
                // Marker 1 is exported directly. Marker 0 is never touched, so it must read back
                // as DoNotExport.
                events.MarkerEvents[1].ExportedOutputTerminal = RfsgMarkerEventExportedOutputTerminal.Pfi0;
                events.StartedEvent.ExportedOutputTerminal = RfsgStartedEventExportedOutputTerminal.PxiTriggerLine1;
                events.ConfigurationSettledEvent.OutputTerminal = RfsgConfigurationSettledEventExportedOutputTerminal.TriggerOutputTerminal;
                events.Timer.Interval = 1e-3;
                // ExportSignal is the generic route, and each call must land on the matching typed
                // property. DoneEvent appears on DoneEvent.ExportedOutputTerminal, Marker3 on
                // MarkerEvents[3], and ScriptTrigger2 on ScriptTriggers[2].
                session.Utility.ExportSignal(RfsgSignalType.DoneEvent, RfsgSignalIdentifier.None, RfsgOutputTerminal.PxiTriggerLine5);
                session.Utility.ExportSignal(RfsgSignalType.MarkerEvent, RfsgSignalIdentifier.Marker3, RfsgOutputTerminal.PFI1);
                session.Utility.ExportSignal(RfsgSignalType.ScriptTrigger, RfsgSignalIdentifier.ScriptTrigger2, RfsgOutputTerminal.Dio3);

                Assert.Equal(RfsgMarkerEventExportedOutputTerminal.Pfi0, events.MarkerEvents[1].ExportedOutputTerminal);
                Assert.Equal(RfsgMarkerEventExportedOutputTerminal.DoNotExport, events.MarkerEvents[0].ExportedOutputTerminal);
                Assert.Equal(RfsgStartedEventExportedOutputTerminal.PxiTriggerLine1, events.StartedEvent.ExportedOutputTerminal);
                Assert.Equal(RfsgConfigurationSettledEventExportedOutputTerminal.TriggerOutputTerminal, events.ConfigurationSettledEvent.OutputTerminal);
                Assert.Equal(1e-3, events.Timer.Interval);
                Assert.Equal(RfsgDoneEventExportedOutputTerminal.PxiTriggerLine5, events.DoneEvent.ExportedOutputTerminal);
                // The generic PFI1 terminal reads back as the marker enum's Pfi1 value.
                Assert.Equal(RfsgMarkerEventExportedOutputTerminal.Pfi1, events.MarkerEvents[3].ExportedOutputTerminal);
                Assert.Equal(RfsgScriptTriggerExportedOutputTerminal.Dio3, session.Triggers.ScriptTriggers[2].ExportedOutputTerminal);
            }
        }

        [Fact]
        public void ModulationPropertiesReadBack()
        {
            using (var session = Open())
            {
                // Analog and digital modulation are set on separate sub-objects and read back
                // independently of each other.
                session.Modulation.Analog.ModulationType = RfsgAnalogModulationType.FM;
                session.Modulation.Analog.FMDeviation = 25e3;
                session.Modulation.Digital.ModulationType = RfsgDigitalModulationType.Fsk;
                session.Modulation.Digital.ConfigureUserDefinedWaveform(new byte[] { 1, 0, 1, 1 });
                session.RF.Advanced.PulseModulationEnabled = true;

                Assert.Equal(RfsgAnalogModulationType.FM, session.Modulation.Analog.ModulationType);
                Assert.Equal(25e3, session.Modulation.Analog.FMDeviation);
                Assert.Equal(RfsgDigitalModulationType.Fsk, session.Modulation.Digital.ModulationType);
                Assert.True(session.RF.Advanced.PulseModulationEnabled);
                // An empty user-defined bit pattern is refused with ArgumentException, while the
                // four-bit pattern above was accepted.
                Assert.Throws<ArgumentException>(() => session.Modulation.Digital.ConfigureUserDefinedWaveform(new byte[0]));
            }
        }

        [Fact]
        public void IQImpairmentOutPortAndSignalPathReadBack()
        {
            using (var session = Open())
            {
                session.IQImpairments.Enabled = true;
                session.IQImpairments.IOffset = 0.01;
                // IQOutPort is indexed by "I" and "Q", and each keeps its own level.
                session.IQOutPort["I"].Level = 0.5;
                session.IQOutPort["Q"].Level = 0.25;
                session.SignalPath.SelectedPorts = "rf0";

                Assert.True(session.IQImpairments.Enabled);
                Assert.Equal(0.01, session.IQImpairments.IOffset);
                Assert.Equal(0.5, session.IQOutPort["I"].Level);
                Assert.Equal(0.25, session.IQOutPort["Q"].Level);
                Assert.Equal("rf0", session.SignalPath.SelectedPorts);
            }
        }
    }
}
