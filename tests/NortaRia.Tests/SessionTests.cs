/*
 * Covers the session life cycle as a caller sees it: opening by resource name with an option
 * string, and adopting an existing handle. It also covers option and identity queries, warning and
 * error reporting, the driver lock, and refusal of any use after Close. Open is shared with
 * GenerationTests and defaults to a simulated instrument. Driver errors are expected back as .NET
 * exceptions that wrap the IviCDriverException, and ErrorInfoUtility keeps the last error until
 * ClearError.
 */
using System;
using Ivi.Driver;
using NationalInstruments.ModularInstruments.NortaRia;
using Xunit;

namespace NortaRia.Tests
{
    /// <summary>
    /// Opening, using and closing a session, as a caller does.
    /// </summary>
    public class SessionTests
    {
        /// <summary>
        /// The resource PXI1Slot2 and the two true flags are fixed. Callers vary only the option
        /// string, which defaults to simulation.
        /// </summary>
        internal static NationalInstruments.ModularInstruments.NortaRia.NortaRia Open(string options = "Simulate=1")
        {
            return new NationalInstruments.ModularInstruments.NortaRia.NortaRia("PXI1Slot2", true, true, options);
        }

        [Fact]
        public void SessionOpensOnResourceNameAndRefusesUseAfterClose()
        {
            var session = Open();
            Assert.Equal("PXI1Slot2", session.DriverOperation.IOResourceDescriptor);
            Assert.Same(session, session.GetService(typeof(IIviDriver)));

            // Close disposes the session: IsDisposed turns true, and both property reads and
            // handle access then throw ObjectDisposedException.
            session.Close();

            Assert.True(session.IsDisposed);
            Assert.Throws<ObjectDisposedException>(() => session.RF.Frequency);
            Assert.Throws<ObjectDisposedException>(() => session.GetInstrumentHandle());
        }

        [Fact]
        public void RFConfigureReadsBackThroughProperties()
        {
            using (var session = Open())
            {
                session.RF.Configure(1.5e9, -12.5);

                Assert.Equal(1.5e9, session.RF.Frequency);
                Assert.Equal(-12.5, session.RF.PowerLevel);
            }
        }

        [Fact]
        public void EmptyResourceNameIsRefusedWithTheDriverMessage()
        {
            // An empty name is refused, and the ArgumentException keeps the driver's message with
            // the IviCDriverException inside it.
            var e = Assert.Throws<ArgumentException>(() => new NationalInstruments.ModularInstruments.NortaRia.NortaRia("", false, false, ""));

            Assert.Contains("resource name is empty", e.Message);
            Assert.IsType<IviCDriverException>(e.InnerException);
        }

        [Fact]
        public void AdoptedHandleWorksAndDoesNotCloseTheSession()
        {
            using (var session = Open())
            {
                // The adopting constructor wraps the raw handle of the open session, so a write
                // through it is seen by the original. Closing the adopted object must leave the
                // original usable for the read below and for its own disposal.
                var adopted = new NationalInstruments.ModularInstruments.NortaRia.NortaRia(session.GetInstrumentHandle().DangerousGetHandle());
                adopted.RF.Frequency = 3e9;
                adopted.Close();

                Assert.Equal(3e9, session.RF.Frequency);
            }
        }

        [Fact]
        public void HandleThatIsNoSessionIsRefused()
        {
            // A pointer that is not a session is refused, with ParamName set to instrumentHandle.
            var e = Assert.Throws<ArgumentException>(() => new NationalInstruments.ModularInstruments.NortaRia.NortaRia(new IntPtr(987654)));

            Assert.Equal("instrumentHandle", e.ParamName);
            Assert.Contains("Invalid instrument handle", e.Message);
        }

        [Fact]
        public void SessionOptionsComeFromTheOptionString()
        {
            // Options are separated by commas, while the DriverSetup value keeps its own
            // semicolon-separated text and is read back verbatim.
            using (var session = Open("Simulate=1, DriverSetup=Model:5840; Bandwidth:1G"))
            {
                IIviDriverOperation operation = session.DriverOperation;
                // Cache, RangeCheck and QueryInstrumentStatus are writable through the IVI
                // interface. Simulate is fixed when the session opens, and setting it throws
                // OperationNotSupportedException.
                operation.Cache = true;
                operation.RangeCheck = true;
                operation.QueryInstrumentStatus = true;
                operation.InvalidateAllAttributes();

                Assert.True(operation.Simulate);
                Assert.Equal("Model:5840; Bandwidth:1G", operation.DriverSetup);
                Assert.Equal("PXI1Slot2", operation.LogicalName);
                Assert.True(operation.Cache && operation.RangeCheck && operation.QueryInstrumentStatus);
                Assert.Throws<OperationNotSupportedException>(() => operation.Simulate = false);
            }
        }

        [Fact]
        public void IdentityAnswersThroughBothInterfaces()
        {
            using (var session = Open())
            {
                // The IVI identity is reached through an interface cast and must agree with the
                // session's own Identity on InstrumentModel.
                IIviDriverIdentity identity = ((IIviDriver)session).Identity;

                Assert.Equal(session.Identity.InstrumentModel, identity.InstrumentModel);
                // The concatenation only checks that at least one of the five strings is
                // non-empty.
                Assert.False(string.IsNullOrEmpty(identity.InstrumentManufacturer + identity.Vendor + identity.Description + identity.Revision + identity.InstrumentFirmwareRevision));
                Assert.Equal("NortaRia", identity.Identifier);
                Assert.NotEmpty(identity.GetSupportedInstrumentModels());
                Assert.Contains("Deembedding", identity.GetGroupCapabilities());
            }
        }

        [Fact]
        public void WarningIsRaisedOnBothWarningEvents()
        {
            using (var session = Open())
            {
                RfsgWarningEventArgs specific = null;
                WarningEventArgs ivi = null;
                // Both the driver-specific and the IVI Warning events are subscribed, and one
                // warning must reach both.
                session.DriverOperation.Warning += (sender, e) => specific = e;
                ((IIviDriverOperation)session.DriverOperation).Warning += (sender, e) => ivi = e;

                session.Arb.WriteWaveform("loud", new double[] { 0.5, 1.5 }, new double[] { 0.0, 0.0 }, false);

                Assert.Equal(RfsgWarning.ArbOverflowDigitalGainWarningCode, specific.Code);
                Assert.Contains("exceed full scale", specific.Message);
                Assert.Equal(specific.Code, ivi.Code);
                // GetWarning returns the same warning that the event delivered.
                Assert.Equal(specific.Warning, session.ErrorInfoUtility.GetWarning());
            }
        }

        [Fact]
        public void ErrorInfoUtilityReportsAndClearsTheLastError()
        {
            using (var session = Open())
            {
                // A failed call leaves its error in ErrorInfoUtility, where later queries can read
                // it.
                Assert.Throws<ArgumentException>(() => session.Arb.ClearWaveform("missing"));

                var error = session.ErrorInfoUtility.GetError();
                Assert.Contains("'missing' does not exist", error.ErrorMessage);
                Assert.IsType<ArgumentException>(session.ErrorInfoUtility.GetException());
                Assert.Null(session.ErrorInfoUtility.GetWarning());
                // ErrorMessage maps the code to the generic text, and GetStaticException maps it
                // to the same ArgumentException type.
                Assert.Equal("The named item does not exist.", session.ErrorInfoUtility.ErrorMessage(error.ErrorCode));
                Assert.IsType<ArgumentException>(session.ErrorInfoUtility.GetStaticException(error.ErrorCode));

                // ClearError resets the code to 0 and the stored exception to null.
                session.ErrorInfoUtility.ClearError();

                Assert.Equal(0, session.ErrorInfoUtility.GetError().ErrorCode);
                Assert.Null(session.ErrorInfoUtility.GetException());
            }
        }

        [Fact]
        public void DriverLockIsHeldAgainstOtherThreadsUntilUnlocked()
        {
            using (var session = Open())
            {
                // The lock is re-entrant on its owning thread. A second Lock with a 1 s limit
                // succeeds, and its Unlock leaves the first lock held.
                RfsgDriverLock held = session.Utility.Lock();
                session.Utility.Lock(new PrecisionTimeSpan(TimeSpan.FromSeconds(1))).Unlock();

                // Another thread waiting 50 ms times out with MaxTimeExceededException while the
                // first lock is held. After Unlock it gets the lock within 1 s, and no exception
                // is returned.
                Assert.IsType<MaxTimeExceededException>(LockOnAnotherThread(session, TimeSpan.FromMilliseconds(50)));

                held.Unlock();
                Assert.Null(LockOnAnotherThread(session, TimeSpan.FromSeconds(1)));
            }
        }

        /// <summary>
        /// Runs Lock on a fresh thread through the IVI interface. It returns the exception thrown
        /// there, or null when the lock was taken and released.
        /// </summary>
        private static Exception LockOnAnotherThread(NationalInstruments.ModularInstruments.NortaRia.NortaRia session, TimeSpan maxTime)
        {
            Exception caught = null;
            var thread = new System.Threading.Thread(() =>
            {
                try
                {
                    ((IIviDriverUtility)session.Utility).Lock(new PrecisionTimeSpan(maxTime)).Unlock();
                }
                catch (Exception e)
                {
                    caught = e;
                }
            });
            thread.Start();
            // Join waits for the thread to end, so caught is read only after the thread has
            // finished writing it.
            thread.Join();
            return caught;
        }
    }
}
