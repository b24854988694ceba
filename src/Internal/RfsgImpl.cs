/*
 * Wraps one native driver session held in an RfsgHandle for the owning NortaRia session. Most
 * methods pass Handle and their arguments to an RfsgNativeMethods call, turning bools into 1 or 0
 * and enums into ints, and hand the returned status to TestForErrorAndAllWarnings. There, zero
 * returns, a negative status is mapped by code to an exception and thrown, and a positive status
 * may become a warning raised through Session.DriverOperation. Methods that return text or arrays
 * of unknown size call the driver twice: first to learn the size, then to fill a buffer of that
 * size. The handle is either opened by InitWithOptions or adopted from a native handle whose
 * driver prefix is checked, and Dispose releases it once.
 */
using System;
using System.Text;
using Ivi.Driver;
using NationalInstruments;
using NationalInstruments.ModularInstruments.NortaRia.Restricted;
using NationalInstruments.Restricted;

namespace NationalInstruments.ModularInstruments.NortaRia.Internal
{
    /// <summary>
    /// Disposal is one-way. After Dispose, Handle is null and _disposed stays true, so a second
    /// Dispose does nothing. Both constructors leave Handle set before any status is tested.
    /// </summary>
    internal sealed class RfsgImpl : IDisposable
    {
        /// <summary>
        /// Set by Dispose(bool) so that repeated calls skip releasing the handle a second time.
        /// </summary>
        private bool _disposed = false;
        /// <summary>
        /// The native session passed as the first argument to most native calls. It is set by
        /// InitWithOptions or by the adopting constructor, and set to null by Dispose.
        /// </summary>
        internal RfsgHandle Handle { get; private set; }
        /// <summary>
        /// The owning session whose DriverOperation receives warning events. While it is null,
        /// MapErrorCodesToDynamicDotNetWarning returns null and positive statuses raise nothing.
        /// </summary>
        private NortaRia Session { get; set; }

        #region Constructors

        /// <summary>
        /// Opens a new session by resource name. idQuery and Reset reach the native call as 1 or 0
        /// through InitWithOptions, and a negative status from it propagates out of the constructor
        /// as the mapped exception.
        /// </summary>
        internal RfsgImpl(
            NortaRia session,
            string resourceName,
            bool idQuery,
            bool Reset,
            string optionString)
        {
            // Session is assigned only after InitWithOptions returns. Any status raised during
            // initialisation is therefore handled while Session is still null, so a warning then
            // has no listener and is not raised.
            InitWithOptions(resourceName, idQuery, Reset, optionString);
            Session = session;
        }

        /// <summary>
        /// Adopts an existing native session instead of opening one by name. The IntPtr is wrapped
        /// through RfsgHandle.CreateFromCHandle, and the handle is accepted only if its driver
        /// prefix attribute reads back exactly as expected.
        /// </summary>
        internal RfsgImpl(
            NortaRia rfsgSession,
            IntPtr instrumentHandle)
        {
            // Stays empty if the read fails. The catch then throws, so the comparison below only
            // ever sees a value the driver returned.
            string driverPrefix = string.Empty;

            try
            {
                Handle = RfsgHandle.CreateFromCHandle(instrumentHandle, false);
                // Session is set before the prefix read. A positive status from that read can then
                // be raised as a warning when Session.DriverOperation is not null.
                Session = rfsgSession;
                // Reads the driver prefix of the adopted session. It must equal "nortaRia"
                // exactly, compared ordinally and case-sensitively, or the handle is rejected
                // below.
                driverPrefix = GetAttributeViString("", (int)RfsgPropertyId.AttrSpecificDriverPrefix);
            }
            catch (Exception e)
            {
                // Every exception from the try block is wrapped here as an argument error naming
                // instrumentHandle, with the original as the inner exception. Callers therefore
                // see one error kind for a handle that cannot be wrapped or read.
                throw ExceptionBuilderBase.InvalidArgument(
                    "instrumentHandle",
                    RfsgExceptionBuilder.GetResourceString("xInvalidInstrumentHandle"),
                    e);
            }

            // verify that the handle points to a real RFSG session.
            if (!String.Equals("nortaRia", driverPrefix, StringComparison.Ordinal))
            {
                // This throw sits outside the try, so it is not caught and wrapped a second time;
                // it carries no inner exception.
                throw ExceptionBuilderBase.InvalidArgument(
                    "instrumentHandle",
                    RfsgExceptionBuilder.GetResourceString("xInvalidInstrumentHandle"));
            }
        }
        #endregion

        #region Methods which call the native driver DLL
        internal void Abort()
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.Abort(Handle));
        }

        /// <summary>
        /// sizeInSamples is forwarded unchecked. Any range rule belongs to the driver and comes
        /// back through the status, which TestForErrorAndAllWarnings turns into an exception when
        /// negative.
        /// </summary>
        internal void AllocateArbWaveform(
            string name,
            int sizeInSamples)
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.AllocateArbWaveform(
                Handle,
                name,
                sizeInSamples));
        }

        /// <summary>
        /// The native call fills a ushort, which is cast straight to RfsgGenerationStatus. A value
        /// with no matching enum member is kept as that number rather than rejected.
        /// </summary>
        internal RfsgGenerationStatus CheckGenerationStatus()
        {
            ushort generating;
            TestForErrorAndAllWarnings(RfsgNativeMethods.CheckGenerationStatus(Handle, out generating));

            return (RfsgGenerationStatus)generating;
        }

        internal void ClearAllArbWaveforms()
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.ClearAllArbWaveforms(Handle));
        }

        internal void ClearArbWaveform(string name)
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.ClearArbWaveform(Handle, name));
        }

        internal void Commit()
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.Commit(Handle));
        }

        /// <summary>
        /// edge is sent as its underlying int value. The other trigger methods below cast their
        /// edge and level enums the same way.
        /// </summary>
        internal void ConfigureDigitalEdgeConfigurationListStepTrigger(
            string source,
            RfsgTriggerEdge edge)
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.ConfigureDigitalEdgeConfigurationListStepTrigger(
                Handle,
                source,
                (int)edge));
        }

        internal void ConfigureDigitalEdgeScriptTrigger(
            string triggerIdentifier,
            string source,
            RfsgTriggerEdge edge)
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.ConfigureDigitalEdgeScriptTrigger(
                Handle,
                triggerIdentifier,
                source,
                (int)edge));
        }

        internal void ConfigureDigitalEdgeStartTrigger(
            string source,
            RfsgTriggerEdge edge)
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.ConfigureDigitalEdgeStartTrigger(
                Handle,
                source,
                (int)edge));
        }

        /// <summary>
        /// level is sent as its int value, like the edge arguments of the neighbouring trigger
        /// methods.
        /// </summary>
        internal void ConfigureDigitalLevelScriptTrigger(
            string triggerIdentifier,
            string source,
            RfsgTriggerLevel level)
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.ConfigureDigitalLevelScriptTrigger(
                Handle,
                triggerIdentifier,
                source,
                (int)level));
        }

        /// <summary>
        /// The element count is taken from userDefinedWaveform.Length, so a null array throws
        /// NullReferenceException before any native call is made.
        /// </summary>
        internal void ConfigureDigitalModulationUserDefinedWaveform(
            sbyte[] userDefinedWaveform)
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.ConfigureDigitalModulationUserDefinedWaveform(
                Handle,
                userDefinedWaveform.Length,
                userDefinedWaveform));
        }

        internal void ConfigureRefClock(
            string refClockSource,
            double refClockRate)
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.ConfigureRefClock(
                Handle,
                refClockSource,
                refClockRate));
        }

        internal void ConfigureRF(
            double frequency,
            double powerLevel)
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.ConfigureRF(
                Handle,
                frequency,
                powerLevel));
        }

        internal void ConfigureSoftwareScriptTrigger(string triggerIdentifier)
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.ConfigureSoftwareScriptTrigger(
                Handle,
                triggerIdentifier));
        }

        internal void ConfigureSoftwareStartTrigger()
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.ConfigureSoftwareStartTrigger(Handle));
        }

        /// <summary>
        /// The attribute count comes from configurationListAttributes.Length, and setAsActiveList
        /// goes over as 1 for true or 0 for false through Convert.ToUInt16. A null array fails
        /// before the native call.
        /// </summary>
        internal void CreateConfigurationList(
            string listName,
            int[] configurationListAttributes,
            bool setAsActiveList)
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.CreateConfigurationList(
                Handle,
                listName,
                configurationListAttributes.Length,
                configurationListAttributes,
                Convert.ToUInt16(setAsActiveList)));
        }

        /// <summary>
        /// setAsActiveStep is converted to 1 or 0 the same way as the list flag in
        /// CreateConfigurationList.
        /// </summary>
        internal void CreateConfigurationListStep(bool setAsActiveStep)
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.CreateConfigurationListStep(
                Handle,
                Convert.ToUInt16(setAsActiveStep)));
        }

        internal void DeleteConfigurationList(string listName)
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.DeleteConfigurationList(Handle, listName));
        }

        internal void Disable()
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.Disable(Handle));
        }

        internal void DisableConfigurationListStepTrigger()
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.DisableConfigurationListStepTrigger(Handle));
        }

        internal void DisableScriptTrigger(string triggerIdentifier)
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.DisableScriptTrigger(Handle, triggerIdentifier));
        }

        internal void DisableStartTrigger()
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.DisableStartTrigger(Handle));
        }

        /// <summary>
        /// Looks up the text for a status code without throwing. It first asks through the
        /// session's handle. If that call returns nonzero and left the message empty, it asks again
        /// through a temporary RfsgHandle constructed with false, which the using block disposes.
        /// The result may still be empty. This method must not go through
        /// TestForErrorAndAllWarnings, because that method calls it to build its own messages.
        /// </summary>
        internal string ErrorMessage(int errorCode)
        {
            string message = string.Empty;
            // Both conditions are needed: a failing call that still produced text keeps that text
            // and skips the second lookup.
            if (RfsgNativeMethods.ErrorMessage(Handle, errorCode, out message) != 0 && string.IsNullOrEmpty(message))
            {
                using (RfsgHandle tempSession = new RfsgHandle(false))
                {
                    RfsgNativeMethods.ErrorMessage(tempSession, errorCode, out message);
                }
            }

            return message;
        }

        /// <summary>
        /// Unlike GetError, this goes through TestForErrorAndAllWarnings, so a failing query throws
        /// instead of returning a result.
        /// </summary>
        internal RfsgErrorQueryResult ErrorQuery()
        {
            int errorCode;
            string errorMessage;

            TestForErrorAndAllWarnings(RfsgNativeMethods.ErrorQuery(Handle, out errorCode, out errorMessage));

            return new RfsgErrorQueryResult(errorCode, errorMessage);
        }

        /// <summary>
        /// The driver fills a ushort, and Convert.ToBoolean maps 0 to false and any other value to
        /// true.
        /// </summary>
        internal bool GetAttributeViBoolean(string channelName, int attributeID)
        {
            ushort attributeValue;

            TestForErrorAndAllWarnings(
                RfsgNativeMethods.GetAttributeViBoolean(Handle, channelName, attributeID, out attributeValue));

            return Convert.ToBoolean(attributeValue);
        }

        internal int GetAttributeViInt32(string channelName, int attributeID)
        {
            int attributeValue;

            TestForErrorAndAllWarnings(
                RfsgNativeMethods.GetAttributeViInt32(Handle, channelName, attributeID, out attributeValue));

            return attributeValue;
        }

        internal long GetAttributeViInt64(string channelName, int attributeID)
        {
            long attributeValue;

            TestForErrorAndAllWarnings(
                RfsgNativeMethods.GetAttributeViInt64(Handle, channelName, attributeID, out attributeValue));

            return attributeValue;
        }

        internal double GetAttributeViReal64(string channelName, int attributeID)
        {
            double attributeValue;

            TestForErrorAndAllWarnings(
                RfsgNativeMethods.GetAttributeViReal64(Handle, channelName, attributeID, out attributeValue));

            return attributeValue;
        }

        /// <summary>
        /// The returned RfsgHandle comes straight from the native out parameter. This method keeps
        /// no reference to it and does not dispose it, so the caller holds it.
        /// </summary>
        internal RfsgHandle GetAttributeViSession(string channelName, int attributeID)
        {
            RfsgHandle attributeValue;

            TestForErrorAndAllWarnings(
                RfsgNativeMethods.GetAttributeViSession(Handle, channelName, attributeID, out attributeValue));

            return attributeValue;
        }

        /// <summary>
        /// Uses the two-call pattern. The first call passes size 0 and a null buffer and returns
        /// either the needed size or a negative error. The second call fills a StringBuilder of
        /// that capacity.
        /// </summary>
        internal string GetAttributeViString(string channelName, int attributeID)
        {
            string attributeValue = string.Empty;

            int stringSize = RfsgNativeMethods.GetAttributeViString(
                Handle,
                channelName,
                attributeID,
                0,
                null);

            // A negative first result is an error code, not a size, and TestForErrorAndAllWarnings
            // throws for it. Zero or positive is taken as the buffer size, so a positive first
            // result is never handled as a warning here.
            if (stringSize < 0)
            {
                TestForErrorAndAllWarnings(stringSize);
            }
            else
            {
                // For example, a first result of 24 gives a builder with capacity 24, and the same
                // 24 is passed as the buffer size on the second call.
                StringBuilder attributeValueBuilder = new StringBuilder(stringSize);

                TestForErrorAndAllWarnings(RfsgNativeMethods.GetAttributeViString(
                    Handle,
                    channelName,
                    attributeID,
                    stringSize,
                    attributeValueBuilder));

                attributeValue = attributeValueBuilder.ToString();
            }

            return attributeValue;
        }

        /// <summary>
        /// The six parts go straight into the DateTime constructor. A part out of range, such as a
        /// month of 0, throws ArgumentOutOfRangeException even though the native call succeeded.
        /// The resulting DateTime has Kind Unspecified.
        /// </summary>
        internal DateTime GetSelfCalibrationDateAndTime(int module)
        {
            int years;
            int months;
            int days;
            int hours;
            int minutes;
            int seconds;

            TestForErrorAndAllWarnings(
                RfsgNativeMethods.GetSelfCalibrationDateAndTime(
                Handle,
                module,
                out years,
                out months,
                out days,
                out hours,
                out minutes,
                out seconds));

            return new DateTime(years, months, days, hours, minutes, seconds);
        }

        internal void Initiate()
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.Initiate(Handle));
        }

        /// <summary>
        /// Opens a session from a resource name. iDQuery and reset are sent as 1 or 0, and the
        /// native call hands back the new handle through its out parameter.
        /// </summary>
        internal void InitWithOptions(
            string resourceName,
            bool iDQuery,
            bool reset,
            string optionString)
        {
            RfsgHandle session;

            int status = RfsgNativeMethods.InitWithOptions(
                resourceName,
                Convert.ToUInt16(iDQuery),
                Convert.ToUInt16(reset),
                optionString,
                out session);
            // Handle is stored before the status is tested. This lets GetError inside
            // TestForErrorAndAllWarnings query the new session for extended error text, and keeps
            // whatever handle the driver returned even when the status then throws.
            Handle = session;
            TestForErrorAndAllWarnings(status);
        }

        internal void InvalidateAllAttributes()
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.InvalidateAllAttributes(Handle));
        }

        internal void PerformThermalCorrection()
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.PerformThermalCorrection(Handle));
        }

        internal void Reset()
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.Reset(Handle));
        }

        internal void ResetAttribute(
            string channelName,
            int attributeID)
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.ResetAttribute(Handle, channelName, attributeID));
        }

        internal void ResetDevice()
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.ResetDevice(Handle));
        }

        internal void ResetWithDefaults()
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.ResetWithDefaults(Handle));
        }

        /// <summary>
        /// Both revision strings come from out parameters and are wrapped unchanged in the result
        /// object.
        /// </summary>
        internal RfsgRevisionQueryResult RevisionQuery()
        {
            string instrumentDriverRevision;
            string firmwareRevision;

            TestForErrorAndAllWarnings(RfsgNativeMethods.RevisionQuery(
                Handle,
                out instrumentDriverRevision,
                out firmwareRevision));

            return new RfsgRevisionQueryResult(instrumentDriverRevision, firmwareRevision);
        }

        /// <summary>
        /// The self-test status is returned inside the result rather than thrown. Only the call's
        /// own return status goes to TestForErrorAndAllWarnings.
        /// </summary>
        internal RfsgSelfTestResult SelfTest()
        {
            string message;
            short status;
            TestForErrorAndAllWarnings(RfsgNativeMethods.SelfTest(Handle, out status, out message));

            return new RfsgSelfTestResult(status, message);
        }

        internal void SelfCal()
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.SelfCal(Handle));
        }

        /// <summary>
        /// All five arguments are forwarded unchanged; no range or ordering check happens in this
        /// method.
        /// </summary>
        internal void SelfCalibrateRange(
            long stepsToOmit,
            double minFrequency,
            double maxFrequency,
            double minPowerLevel,
            double maxPowerLevel)
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.SelfCalibrateRange(
                Handle,
                stepsToOmit,
                minFrequency,
                maxFrequency,
                minPowerLevel,
                maxPowerLevel));
        }

        /// <summary>
        /// trigger is forwarded as a plain int, without the enum cast used by the other trigger
        /// methods.
        /// </summary>
        internal void SendSoftwareEdgeTrigger(
            int trigger,
            string triggerIdentifier)
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.SendSoftwareEdgeTrigger(
                Handle,
                trigger,
                triggerIdentifier));
        }

        /// <summary>
        /// The bool becomes 1 or 0 through Convert.ToUInt16 before it reaches the driver.
        /// </summary>
        internal void SetAttributeViBoolean(
            string channelName,
            int attributeID,
            bool attributeValue)
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.SetAttributeViBoolean(
                Handle,
                channelName,
                attributeID,
                Convert.ToUInt16(attributeValue)));
        }

        internal void SetAttributeViInt32(
            string channelName,
            int attributeID,
            int attributeValue)
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.SetAttributeViInt32(
                Handle,
                channelName,
                attributeID,
                attributeValue));
        }

        internal void SetAttributeViInt64(
            string channelName,
            int attributeID,
            long attributeValue)
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.SetAttributeViInt64(
                Handle,
                channelName,
                attributeID,
                attributeValue));
        }

        internal void SetAttributeViReal64(
            string channelName,
            int attributeID,
            double attributeValue)
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.SetAttributeViReal64(
                Handle,
                channelName,
                attributeID,
                attributeValue));
        }

        internal void SetAttributeViString(
            string channelName,
            int attributeID,
            string attributeValue)
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.SetAttributeViString(
                Handle,
                channelName,
                attributeID,
                attributeValue));
        }

        /// <summary>
        /// maxTimeMilliseconds is forwarded as given. A status from the wait is handled like any
        /// other, so a negative one throws.
        /// </summary>
        internal void WaitUntilSettled(int maxTimeMilliseconds)
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.WaitUntilSettled(Handle, maxTimeMilliseconds));
        }

        /// <summary>
        /// iData and qData are parallel double arrays. numberOfSamples is passed separately and is
        /// not compared with their lengths here, and moreDataPending becomes 1 or 0.
        /// </summary>
        internal void WriteArbWaveform(
            string name,
            int numberOfSamples,
            double[] iData,
            double[] qData,
            bool moreDataPending)
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.WriteArbWaveform(
                Handle,
                name,
                numberOfSamples,
                iData,
                qData,
                Convert.ToUInt16(moreDataPending)));
        }

        /// <summary>
        /// Sends the whole backing array of a ComplexWaveform. The buffer is reached through
        /// IComplexWaveformService2&lt;T&gt;, and typeof(T) picks one of three native writers. The
        /// double and single writers get 0 as their last argument, and the Int16 writer takes no
        /// such argument. Any other T throws InvalidWaveformDataTypeException naming the array type
        /// before any native call, for example System.Int32[] when T is int.
        /// </summary>
        internal void WriteWaveform<T>(string name, ComplexWaveform<T> waveform)
        {
            // The Length sent below is the full length of this array.
            T[] data = (waveform as IComplexWaveformService2<T>).GetBuffer().Array;

            Type complexElementType = typeof(T);
            // typeof(T) has already matched, so the as cast in each branch gives the same array
            // typed concretely.
            if (complexElementType == typeof(ComplexDouble))
            {
                ComplexDouble[] convertedData = data as ComplexDouble[];
                TestForErrorAndAllWarnings(RfsgNativeMethods.WriteArbWaveformComplexF64(Handle, name, convertedData.Length, convertedData, 0));
            }
            else if (complexElementType == typeof(ComplexInt16))
            {
                ComplexInt16[] convertedData = data as ComplexInt16[];
                TestForErrorAndAllWarnings(RfsgNativeMethods.WriteArbWaveformComplexI16(Handle, name, convertedData.Length, convertedData));
            }
            else if (complexElementType == typeof(ComplexSingle))
            {
                ComplexSingle[] convertedData = data as ComplexSingle[];
                TestForErrorAndAllWarnings(RfsgNativeMethods.WriteArbWaveformComplexF32(Handle, name, convertedData.Length, convertedData, 0));
            }
            else
            {
                throw RfsgExceptionBuilder.InvalidWaveformDataTypeException(data.GetType().ToString());
            }
        }

        /// <summary>
        /// Uses the same dispatch as the waveform overload, but on a bare array. Here
        /// moreDataPending reaches the double and single writers as 1 or 0, and the Int16 writer is
        /// called without it.
        /// </summary>
        internal void WriteWaveform<T>(string name, T[] data, bool moreDataPending)
        {
            Type complexElementType = typeof(T);
            if (complexElementType == typeof(ComplexDouble))
            {
                ComplexDouble[] convertedData = data as ComplexDouble[];
                TestForErrorAndAllWarnings(RfsgNativeMethods.WriteArbWaveformComplexF64(Handle, name, convertedData.Length, convertedData, Convert.ToUInt16(moreDataPending)));
            }
            else if (complexElementType == typeof(ComplexInt16))
            {
                ComplexInt16[] convertedData = data as ComplexInt16[];
                TestForErrorAndAllWarnings(RfsgNativeMethods.WriteArbWaveformComplexI16(Handle, name, convertedData.Length, convertedData));
            }
            else if (complexElementType == typeof(ComplexSingle))
            {
                ComplexSingle[] convertedData = data as ComplexSingle[];
                TestForErrorAndAllWarnings(RfsgNativeMethods.WriteArbWaveformComplexF32(Handle, name, convertedData.Length, convertedData, Convert.ToUInt16(moreDataPending)));
            }
            else
            {
                throw RfsgExceptionBuilder.InvalidWaveformDataTypeException(data.GetType().ToString());
            }
        }

        /// <summary>
        /// Convert.ToBoolean turns the driver's ushort into true for any nonzero value; the bool
        /// cast around it does not change the value.
        /// </summary>
        internal bool CheckIfConfigurationListExists(string listName)
        {
            ushort listExists;
            TestForErrorAndAllWarnings(RfsgNativeMethods.CheckIfConfigurationListExists(Handle, listName, out listExists));
            return (bool)Convert.ToBoolean(listExists);
        }

        internal bool CheckIfWaveformExists(string waveformName)
        {
            ushort waveformExists;
            TestForErrorAndAllWarnings(RfsgNativeMethods.CheckIfWaveformExists(Handle, waveformName, out waveformExists));
            return (bool)Convert.ToBoolean(waveformExists);
        }

        internal bool CheckIfScriptExists(string scriptName)
        {
            ushort scriptExists;
            TestForErrorAndAllWarnings(RfsgNativeMethods.CheckIfScriptExists(Handle, scriptName, out scriptExists));
            return (bool)Convert.ToBoolean(scriptExists);
        }

        /// <summary>
        /// module is passed as the RfsgDeviceModule value itself, not cast to int as the enums in
        /// the other methods are.
        /// </summary>
        internal double GetSelfCalibrationTemperature(RfsgDeviceModule module)
        {
            double temperature;

            TestForErrorAndAllWarnings(
                RfsgNativeMethods.GetSelfCalibrationTemperature(Handle,
                                                              module,
                                                              out temperature));

            return temperature;
        }

        internal void PerformPowerSearch()
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.PerformPowerSearch(Handle));
        }

        internal void WriteScript(
            string script)
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.WriteScript(Handle, script));
        }

        /// <summary>
        /// handle is a second session passed to the native call. This method does not store or
        /// dispose it.
        /// </summary>
        internal void SetAttributeViSession(
            string channelName,
            int AttributeID,
            RfsgHandle handle)
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.SetAttributeViSession(
                Handle,
                channelName,
                AttributeID,
                handle));
        }
        #endregion

        #region VstSelf Cal

        /// <summary>
        /// Static, so it runs without a session and no warning event can be raised. A non-negative
        /// status is returned to the caller instead, and a negative one throws.
        /// </summary>
        internal static int VstSelfCalibrate(string resourceName)
        {
            return VstSelfCalibrateErrorMessage(RfsgNativeMethods.VstSelfCalibrate(resourceName));
        }

        /// <summary>
        /// Negative codes throw the mapped exception. Zero and positive codes return unchanged, so
        /// 0 returns 0 and a positive warning code comes back as that same number.
        /// </summary>
        internal static int VstSelfCalibrateErrorMessage(int errorCode)
        {
            if (errorCode < 0)
            {
                throw GetVstSelfCalibrateException(errorCode, false);
            }

            return errorCode;
        }

        /// <summary>
        /// When returnNullIfDescriptionEmpty is true, an empty message lookup yields null instead
        /// of an exception. VstSelfCalibrateErrorMessage passes false, so the mapper runs there
        /// even with an empty message.
        /// </summary>
        internal static Exception GetVstSelfCalibrateException(int status, bool returnNullIfDescriptionEmpty)
        {
            var message = GetVstSelfCalibrateErrorMessage(status);

            if (returnNullIfDescriptionEmpty && string.IsNullOrEmpty(message))
            {
                return null;
            }

            return MapErrorCodesToDynamicDotNetException(status, message);
        }

        /// <summary>
        /// Uses two calls: size 0 with a null buffer returns the needed size, then a second call
        /// fills the builder. A negative size skips the fill, so the method returns an empty string
        /// rather than throwing.
        /// </summary>
        internal static string GetVstSelfCalibrateErrorMessage(int errorCode)
        {
            var builder = new StringBuilder();

            int bufferSize = RfsgNativeMethods.VstSelfCalibrateErrorMessage(errorCode, 0, null);

            if (bufferSize >= 0)
            {
                // Capacity is set before the fill call so the builder can hold bufferSize
                // characters.
                builder.Capacity = bufferSize;
                RfsgNativeMethods.VstSelfCalibrateErrorMessage(errorCode, bufferSize, builder);
            }

            return builder.ToString();
        }

        #endregion

        /// <summary>
        /// Reads the session's pending error without throwing and without going through
        /// TestForErrorAndAllWarnings, which calls this method itself. The sizing call returns both
        /// the code and the needed text size. The text is then fetched again, or looked up through
        /// ErrorMessage when no size was given.
        /// </summary>
        internal RfsgErrorQueryResult GetError()
        {
            string errorMessage = string.Empty;
            int errorCode;
            int bufferSize = RfsgNativeMethods.GetError(Handle, out errorCode, 0, null);
            if (errorCode != 0)
            {
                // For example, errorCode -200 with bufferSize 40 allocates 40 characters and
                // fetches again. With bufferSize 0, the text comes from ErrorMessage instead.
                if (bufferSize > 0)
                {
                    StringBuilder errorMessageBuilder = new StringBuilder(bufferSize);
                    RfsgNativeMethods.GetError(Handle, out errorCode, bufferSize, errorMessageBuilder);
                    errorMessage = errorMessageBuilder.ToString();
                }
                else
                {
                    errorMessage = ErrorMessage(errorCode);
                }
            }
            else if (bufferSize < 0)
            {
                // A code of 0 with a negative return means the GetError call itself failed, so its
                // return value is reported as the code and its text looked up.
                errorCode = bufferSize;
                errorMessage = ErrorMessage(errorCode);
            }

            // A code of 0 with a non-negative size gives a result of 0 with an empty message,
            // which GetException and GetWarning both treat as nothing pending.
            return new RfsgErrorQueryResult(errorCode, errorMessage);
        }

        internal void ClearError()
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.ClearError(Handle));
        }

        /// <summary>
        /// Releases the handle and suppresses finalization. A second call does nothing because
        /// Dispose(bool) checks _disposed first.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases Handle at most once, then marks the object disposed and clears Handle. A null
        /// Handle is skipped, which covers a constructor that never reached handle assignment.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (Handle != null)
                {
                    Handle.Dispose();
                }

                _disposed = true;
                Handle = null;
            }
        }

        #region Additional Methods which call the native driver DLL
        /// <summary>
        /// relativeTo is sent as its int value and offset as given; neither is checked here.
        /// </summary>
        internal void SetArbWaveformNextWritePosition(
            string name,
            RfsgArbWaveformRelativeWritePosition relativeTo,
            int offset)
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.SetArbWaveformNextWritePosition(
                Handle,
                name,
                (int)relativeTo,
                offset));
        }

        /// <summary>
        /// This is the one native call here that is not given Handle. It works from resourceName
        /// and the port list, whose length is sent as the port count.
        /// </summary>
        internal void AlignLODaisyChain5840(
            bool useExternalLO,
            string externalLO,
            string resourceName,
            RfsgRFPortType[] portTypes,
            double startFrequency,
            double stopFrequency)
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.AlignLODaisyChain5840(
                useExternalLO,
                externalLO,
                resourceName,
                portTypes.Length,
                portTypes,
                startFrequency,
                stopFrequency));
        }

        internal void ClearSelfCalibrateRange()
        {
            TestForErrorAndAllWarnings(
                RfsgNativeMethods.ClearSelfCalibrateRange(Handle));
        }

        /// <summary>
        /// Has the same shape as GetAttributeViBoolean but reads the desired value.
        /// Convert.ToBoolean maps any nonzero ushort to true.
        /// </summary>
        internal bool GetDesiredAttributeViBoolean(string channelName, int attributeID)
        {
            UInt16 attributeValue;

            TestForErrorAndAllWarnings(RfsgNativeMethods.GetDesiredAttributeViBoolean(
                Handle,
                channelName,
                attributeID,
                out attributeValue));

            return Convert.ToBoolean(attributeValue);
        }

        internal int GetDesiredAttributeViInt32(string channelName, int attributeID)
        {
            int attributeValue;

            TestForErrorAndAllWarnings(RfsgNativeMethods.GetDesiredAttributeViInt32(
                Handle,
                channelName,
                attributeID,
                out attributeValue));

            return attributeValue;
        }

        internal Int64 GetDesiredAttributeViInt64(string channelName, int attributeID)
        {
            Int64 attributeValue;

            TestForErrorAndAllWarnings(RfsgNativeMethods.GetDesiredAttributeViInt64(
                Handle,
                channelName,
                attributeID,
                out attributeValue));

            return attributeValue;
        }

        internal double GetDesiredAttributeViReal64(string channelName, int attributeID)
        {
            double attributeValue;

            TestForErrorAndAllWarnings(RfsgNativeMethods.GetDesiredAttributeViReal64(
                Handle,
                channelName,
                attributeID,
                out attributeValue));

            return attributeValue;
        }

        /// <summary>
        /// Uses the same two-call sizing as GetAttributeViString: a negative first result throws,
        /// and otherwise it sizes the builder for the second call.
        /// </summary>
        internal string GetDesiredAttributeViString(string channelName, int attributeID)
        {
            string attributeValue = string.Empty;

            int stringSize = RfsgNativeMethods.GetDesiredAttributeViString(
                                          Handle,
                                          channelName,
                                          attributeID,
                                          0,
                                          null);

            if (stringSize < 0)
            {
                TestForErrorAndAllWarnings(stringSize);
            }
            else
            {
                StringBuilder attributeValueBuilder = new StringBuilder(stringSize);

                TestForErrorAndAllWarnings(RfsgNativeMethods.GetDesiredAttributeViString(
                    Handle,
                    channelName,
                    attributeID,
                    stringSize,
                    attributeValueBuilder));

                attributeValue = attributeValueBuilder.ToString();
            }

            return attributeValue;
        }
        #endregion

        #region Driver Wrapper Member Methods

        /// <summary>
        /// Raises two events in a fixed order: the generic IVI warning with code and message first,
        /// then the driver-specific event with the whole warning. It dereferences Session and its
        /// DriverOperation. Within this class it is only called after the mapper returned a
        /// warning, which requires both to be set.
        /// </summary>
        internal void RaiseWarningEvents(RfsgWarning warning)
        {
            // raise the IIviDriverOperation warning event
            Session.DriverOperation.RaiseIIviDriverOperationWarningEvent(warning.Code, warning.Message);

            // raise the driver-specific warning event
            Session.DriverOperation.RaiseSpecificDriverWarningEvent(warning);
        }

        /// <summary>
        /// Central status check used after nearly every native call. For example, status 0 returns
        /// at once. Status -5 fetches the text and throws the mapped exception. Status 5 fetches
        /// the text and raises both warning events when Session.DriverOperation exists.
        /// </summary>
        internal void TestForErrorAndAllWarnings(int status)
        {
            string errorMessage = string.Empty;

            // If the status was successful, exit out now.
            if (status == 0)
            {
                return;
            }

            // See if there is an extended error message available
            errorMessage = GetError().ErrorMessage;

            // ErrorMessage is the fallback when GetError gave no text. It may still return empty,
            // and the mapper then runs with an empty message.
            if (string.IsNullOrEmpty(errorMessage))
            {
                errorMessage = ErrorMessage(status);
            }

            // Negative statuses are errors and throw. Positive statuses are warnings and never
            // throw; they are passed to the warning events once the session is built.
            if (status < 0)
            {
                throw MapErrorCodesToDynamicDotNetException(status, errorMessage);
            }
            else
            {
                // The mapper gives null while the session and its sub-objects are not yet built.
                RfsgWarning warning = MapErrorCodesToDynamicDotNetWarning(status, errorMessage);
                if (warning != null)
                {
                    RaiseWarningEvents(warning);
                }
            }
        }

        /// <summary>
        /// Reads the pending error without throwing. A non-negative code or an empty message gives
        /// null; otherwise the mapped exception is built and returned, not thrown.
        /// </summary>
        internal Exception GetException()
        {
            var error = GetError();

            if ((error.ErrorCode >= 0) || string.IsNullOrEmpty(error.ErrorMessage))
            {
                return null;
            }

            return MapErrorCodesToDynamicDotNetException(error.ErrorCode, error.ErrorMessage);
        }
        /// <summary>
        /// Static so that both session methods and the session-free self-calibration path can use
        /// it. The switch sorts codes into exception kinds, and the exception is returned for the
        /// caller to throw.
        /// </summary>
        static private Exception MapErrorCodesToDynamicDotNetException(int errorCode, string errorMessage)
        {
            // For example, message "Bad value" with code -1 gives "Bad value", a newline, the
            // xErrorCode resource text, ": " and -1. Most groups below use this text, while some
            // use the raw message.
            string errorDescriptionAppend = string.Format(
                                                "{0}{1}{2}: {3}",
                                                errorMessage,
                                                System.Environment.NewLine,
                                                RfsgExceptionBuilder.GetResourceString("xErrorCode"),
                                                errorCode);

            switch (errorCode)
            {
                // Codes in this first list become an IviCDriverException built from the raw driver
                // message and the code, without the appended code line.
                case -1074118144:
                case -1074118143:
                case -1074118142:
                case -1074118141:
                case -1074118140:
                case -1074118139:
                case -1074118138:
                case -1074118137:
                case -1074118136:
                case -1074118135:
                case -1074118134:
                case -1074118131:
                case -1074118095:
                case -1074118094:
                case -1074118093:
                case -1074118092:
                case -1074118091:
                case -1074118090:
                case -1074118089:
                case -1074118088:
                case -1074118087:
                case -1074118083:
                case -1074118082:
                case -1074118081:
                case -1074118079:
                case -1074118077:
                case -1074118076:
                case -1074117748:
                case -1074117746:
                case -1074117745:
                case -1074117744:
                case -1074117743:
                case -1074117742:
                case -1074117741:
                case -1074117740:
                case -1074117739:
                case -1074117738:
                case -1074117737:
                case -1074117736:
                case -1074117735:
                case -1074117729:
                case -1074117728:
                case -1074117726:
                case -1074117725:
                case -1074117724:
                case -1074117723:
                case -1074117722:
                case -1074117719:
                case -1074117718:
                case -1074117713:
                case -1074117711:
                case -1074117710:
                case -1074117701:
                case -1074117700:
                case -1074117699:
                case -1074117698:
                case -1074117697:
                case -1074117683:
                case -1074117677:
                case -1074117676:
                case -1074117675:
                case -1074117673:
                case -1074117672:
                case -1074117671:
                case -1074117665:
                case -1074117664:
                case -1074117663:
                case -1074117656:
                case -1074117654:
                case -1074117652:
                case -1074117651:
                case -1074117650:
                case -1074117646:
                case -1074117645:
                case -1074117638:
                case -1074117637:
                case -1074117636:
                case -1074117635:
                case -1074117634:
                case -1074117633:
                case -365900:
                case -365050:
                case -365048:
                case -365047:
                case -365045:
                case -365044:
                case -365043:
                case -365040:
                case -365039:
                case -365038:
                case -365037:
                case -365036:
                case -365035:
                case -365034:
                case -365033:
                case -365031:
                case -365030:
                case -365029:
                case -365028:
                case -365027:
                case -365026:
                case -365025:
                case -365024:
                case -365023:
                case -365018:
                case -365014:
                case -365013:
                case -365012:
                case -365011:
                case -365009:
                case -365006:
                case -365005:
                case -365003:
                case -365001:
                case -365000:
                    return RfsgExceptionBuilder.IviDriverIviCDriverException(errorMessage, errorCode);
                // These become an invalid-argument error with an empty parameter name and the
                // appended description. An IviCDriverException holding the raw message and code is
                // wrapped as its inner exception.
                case -1074118133:
                case -1074118132:
                case -1074118130:
                case -1074118129:
                case -1074118128:
                case -1074118108:
                case -1074118107:
                case -1074118084:
                case -365042:
                case -365010:
                case -365007:
                case -365004:
                    return ExceptionBuilderBase.InvalidArgument("", errorDescriptionAppend, RfsgExceptionBuilder.IviDriverIviCDriverException(errorMessage, errorCode));
                // These become the builder's InvalidOperationException, carrying the appended
                // description and the code.
                case -1074117749:
                case -1074117731:
                case -1074117730:
                case -1074117717:
                case -1074117716:
                case -1074117714:
                case -1074117709:
                case -1074117707:
                case -1074117706:
                case -1074117705:
                case -1074117704:
                case -1074117703:
                case -1074117696:
                case -1074117695:
                case -1074117693:
                case -1074117690:
                case -1074117689:
                case -1074117688:
                case -1074117687:
                case -1074117684:
                case -1074117682:
                case -1074117681:
                case -1074117680:
                case -1074117678:
                case -365049:
                case -365032:
                case -365002:
                    return RfsgExceptionBuilder.InvalidOperationException(errorDescriptionAppend, errorCode);
                // These become value-not-supported exceptions carrying the appended description
                // and the code.
                case -1074117721:
                case -1074117720:
                case -1074117686:
                case -1074117685:
                case -1074117679:
                case -1074117674:
                case -1074117666:
                case -1074117661:
                case -1074117660:
                case -1074117659:
                case -1074117657:
                case -365051:
                case -365046:
                case -365041:
                    return RfsgExceptionBuilder.IviDriverValueNotSupportedException(errorDescriptionAppend, errorCode);
                // These become out-of-range exceptions carrying the appended description and the
                // code.
                case -1074117715:
                case -1074117712:
                case -1074117708:
                case -1074117694:
                case -1074117670:
                case -1074117668:
                case -1074117667:
                case -1074117662:
                case -1074117658:
                case -1074117655:
                case -1074117647:
                case -1074117644:
                case -1074117643:
                case -1074117641:
                case -1074117640:
                case -1074117639:
                case -365022:
                case -365021:
                case -365020:
                case -365019:
                case -365017:
                case -365016:
                case -365015:
                case -365008:
                    return RfsgExceptionBuilder.IviDriverOutOfRangeException(errorDescriptionAppend, errorCode);
                // These become operation-not-supported exceptions carrying the appended
                // description and the code.
                case -1074118086:
                case -1074117750:
                case -1074117734:
                case -1074117733:
                case -1074117727:
                case -1074117692:
                case -1074117691:
                case -1074117642:
                    return RfsgExceptionBuilder.IviDriverOperationNotSupportedException(errorDescriptionAppend, errorCode);
                // These become max-time-exceeded exceptions carrying the appended description and
                // the code.
                case -1074118106:
                case -1074118105:
                case -1074117669:
                case -1074117649:
                    return RfsgExceptionBuilder.IviDriverMaxTimeExceededException(errorDescriptionAppend, errorCode);
                // These get an invalid-waveform-data-type exception built from the appended
                // description alone, so the code survives only inside that text.
                case -1074117747:
                case -1074117732:
                    return RfsgExceptionBuilder.InvalidWaveformDataTypeException(errorDescriptionAppend);
                // These become an invalid-operation error with the appended description, wrapping
                // an IviCDriverException that holds the raw message and code.
                case -1074118103:
                case -1074118102:
                    return ExceptionBuilderBase.InvalidOperation(errorDescriptionAppend, RfsgExceptionBuilder.IviDriverIviCDriverException(errorMessage, errorCode));
                // NotSupported here, and ArgumentOutOfRange below, get the appended description
                // alone, with no inner exception or separate code.
                case -1074118104:
                    return ExceptionBuilderBase.NotSupported(errorDescriptionAppend);
                case -1074118080:
                    return ExceptionBuilderBase.ArgumentOutOfRange(errorDescriptionAppend);
                // Any code not listed above, whatever its sign, is built from the raw message and
                // the code.
                default:
                    return RfsgExceptionBuilder.UncategorizedError(errorMessage, errorCode);
            }
        }

        /// <summary>
        /// Mirrors GetException for warnings. A code of zero or below, or an empty message, gives
        /// null. Otherwise the warning is built, and it is still null when no session listener
        /// exists.
        /// </summary>
        internal RfsgWarning GetWarning()
        {
            var warning = GetError();

            if (warning.ErrorCode <= 0 || string.IsNullOrEmpty(warning.ErrorMessage))
            {
                return null;
            }

            return MapErrorCodesToDynamicDotNetWarning(warning.ErrorCode, warning.ErrorMessage);
        }

        /// <summary>
        /// Returns null while Session or its DriverOperation is null. This is how warnings raised
        /// during construction are dropped instead of dereferencing a missing session.
        /// </summary>
        private RfsgWarning MapErrorCodesToDynamicDotNetWarning(int warningCode, string errorMessage)
        {
            if (Session != null && Session.DriverOperation != null)
            {
                // For example, message "Note" with code 7 gives "Note", a newline, the
                // xWarningCode resource text, ": " and 7.
                string warningDescriptionAppend = string.Format(
                                                    "{0}{1}{2}: {3}",
                                                    errorMessage,
                                                    System.Environment.NewLine,
                                                    RfsgExceptionBuilder.GetResourceString("xWarningCode"),
                                                    warningCode);

                return RfsgWarning.CreateWarning(warningCode, warningDescriptionAppend);
            }

            return null;
        }

        /// <summary>
        /// Converts a code by sign only. A negative code whose message lookup is non-empty yields
        /// the mapped exception; zero, positive, or no text yields null. Nothing is thrown.
        /// </summary>
        internal Exception ErrorMessageGetException(int errorCode)
        {
            if (errorCode < 0)
            {
                string errorMessage = ErrorMessage(errorCode);
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    return MapErrorCodesToDynamicDotNetException(errorCode, errorMessage);
                }
            }

            return null;
        }

        /// <summary>
        /// The warning counterpart: only a positive code with non-empty text is mapped, and the
        /// result is still null without a session listener.
        /// </summary>
        internal RfsgWarning ErrorMessageGetWarning(int errorCode)
        {
            if (errorCode > 0)
            {
                string errorMessage = ErrorMessage(errorCode);
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    return MapErrorCodesToDynamicDotNetWarning(errorCode, errorMessage);
                }
            }

            return null;
        }
        #endregion

        #region Additional Driver Wrapper Member Methods

        /// <summary>
        /// sParameterOrientation is sent as its int value. The file path is forwarded as a string,
        /// and reading the file is left to the native call.
        /// </summary>
        internal void CreateDeembeddingSParameterTableS2pFile(
            string port,
            string tableName,
            string s2pFilePath,
            RfsgSParameterOrientation sParameterOrientation)
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.CreateDeembeddingSParameterTableS2pFile(
                Handle,
                port,
                tableName,
                s2pFilePath,
                (int)sParameterOrientation));
        }

        /// <summary>
        /// For example, a [3,2,2] array gives numberOfPorts 2 and sends a total Length of 12 as the
        /// element count. A [3,2,3] array throws DimensionMismatch before any native call.
        /// </summary>
        internal void CreateDeembeddingSParameterTableArray(
            string port,
            string tableName,
            double[] frequencies,
            ComplexDouble[,,] sParameterTable,
            RfsgSParameterOrientation sParameterOrientation)
        {
            // The sParameterTable are always a 3 dimensional array. The sParameters is a 2D array with the same element
            // count in each dimension. Determine the number of ports == number of elements in each dimension of the 2D array.
            // The number of ports must be equal, as the table is a 3D array.
            int numberOfPorts = 0;

            // Only dimensions 1 and 2 are compared; dimension 0 is not checked here.
            int sParameterRowCount = sParameterTable.GetLength(1);
            int sParameterColumnCount = sParameterTable.GetLength(2);

            if (sParameterRowCount == sParameterColumnCount)
            {
                numberOfPorts = sParameterRowCount;
            }
            else
            {
                throw RfsgExceptionBuilder.DimensionMismatch("sParameterTable");
            }

            TestForErrorAndAllWarnings(RfsgNativeMethods.CreateDeembeddingSParameterTableArray(
                Handle,
                port,
                tableName,
                frequencies,
                frequencies.Length,
                sParameterTable,
                sParameterTable.Length,
                numberOfPorts,
                (int)sParameterOrientation));
        }

        internal void DeleteDeembeddingTable(
            string port,
            string tableName)
         {
            TestForErrorAndAllWarnings(RfsgNativeMethods.DeleteDeembeddingTable(
                Handle,
                port,
                tableName));
        }

        internal void DeleteAllDeembeddingTables()
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.DeleteAllDeembeddingTables(Handle));
        }

        internal void ConfigureDeembeddingTableInterpolationNearest(
        string port,
        string tableName)
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.ConfigureDeembeddingTableInterpolationNearest(
                Handle,
                port,
                tableName));
        }

        /// <summary>
        /// format is sent as its int value; the nearest and spline variants take no format.
        /// </summary>
        internal void ConfigureDeembeddingTableInterpolationLinear(
        string port,
        string tableName,
        RfsgLinearInterpolationFormat format)
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.ConfigureDeembeddingTableInterpolationLinear(
                Handle,
                port,
                tableName,
                (int)format));
        }

        internal void ConfigureDeembeddingTableInterpolationSpline(
        string port,
        string tableName)
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.ConfigureDeembeddingTableInterpolationSpline(
                Handle,
                port,
                tableName));
        }

        /// <summary>
        /// Fetches a square S-parameter matrix in two calls and reshapes it. The caller's array is
        /// replaced by a new numberOfPorts by numberOfPorts array.
        /// </summary>
        internal void GetDeembeddingSParameters(ref ComplexDouble[,] sParameters)
        {
            ComplexDouble[] sParameterArray = null;
            int sParametersBufferSize = 0;
            int numberOfElements = 0;
            int numberOfPorts = 0;
            int counter = 0;

            // The first call passes a null array and size 0 to learn the element count and the
            // port count.
            TestForErrorAndAllWarnings(RfsgNativeMethods.GetDeembeddingSParameters(
                Handle,
                ref sParameterArray,
                sParametersBufferSize,
                out numberOfElements,
                out numberOfPorts));

            // Every call fetches the current values and returns them in a new array.
            sParameterArray = new ComplexDouble[numberOfElements];

            // The second call fills the array allocated from numberOfElements and reports the port
            // count again, which is used for the reshape below.
            TestForErrorAndAllWarnings(RfsgNativeMethods.GetDeembeddingSParameters(
                Handle,
                ref sParameterArray,
                numberOfElements,
                out sParametersBufferSize,
                out numberOfPorts));

            int sParameterRowCount = numberOfPorts;
            int sParameterColumnCount = numberOfPorts;

            // The flat array is read row by row. With 2 ports, elements 0 to 3 land in [0,0],
            // [0,1], [1,0] and [1,1]. Only numberOfPorts squared elements are read.
            sParameters = new ComplexDouble[sParameterRowCount, sParameterColumnCount];

            for (int rowIndex = 0; rowIndex < sParameterRowCount; ++rowIndex)
            {
                for (int columnIndex = 0; columnIndex < sParameterColumnCount; ++columnIndex)
                {
                    sParameters[rowIndex, columnIndex] = sParameterArray[counter];
                    ++counter;
                }
            }
        }
        /// <summary>
        /// stepsToOmit is forwarded unchanged as a UInt64.
        /// </summary>
        internal void ResetWithOptions(
            UInt64 stepsToOmit)
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.ResetWithOptions(
                Handle,
                stepsToOmit));
        }

        /// <summary>
        /// signal is a plain int forwarded without a check; both strings pass through as given.
        /// </summary>
        internal void ExportSignal(
            int signal,
            string signalIdentifier,
            string outputTerminal)
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.ExportSignal(
                Handle,
                signal,
                signalIdentifier,
                outputTerminal));
        }

        /// <summary>
        /// Fetches waveform names as one comma-separated string in two calls, then splits it. The
        /// first call, with a null buffer and size 0, returns the needed buffer size and the
        /// waveform count. The caller's array is always replaced.
        /// </summary>
        internal void GetWaveformNames(ref string[] waveformNames)
        {
            int arrayBufferSize = 0;
            int arraySize = 0;
            int numberOfWaveforms = 0;
            StringBuilder waveforms = null;

            string arrayString = "";

            TestForErrorAndAllWarnings(RfsgNativeMethods.GetWaveformNames(
                Handle,
                waveforms,
                arrayBufferSize,
                out arraySize,
                out numberOfWaveforms));

            // A count of 0 returns an empty array with no second call.
            if (numberOfWaveforms == 0)
            {
                waveformNames = new string[numberOfWaveforms];
                return;
            }
            else if (waveforms == null || arraySize > 0)
            {
                // The builder is sized to the arraySize reported by the first call, and that size
                // is passed on the second call.
                waveforms = new StringBuilder(arraySize);
            }

            TestForErrorAndAllWarnings(RfsgNativeMethods.GetWaveformNames(
                Handle,
                waveforms,
                arraySize,
                out arrayBufferSize,
                out numberOfWaveforms));

            arrayString = waveforms.ToString();

            // Split keeps whitespace and empty entries, so "a,,b" gives three names with an empty
            // middle one, and " b" keeps its leading space.
            waveformNames = arrayString.Split(new char[] { ',' });

            // If the driver reports one more waveform than was parsed, append an empty name
            if (numberOfWaveforms == waveformNames.Length + 1)
            {
                Array.Resize(ref waveformNames, waveformNames.Length + 1);
                waveformNames[waveformNames.Length - 1] = "";
            }
        }

        /// <summary>
        /// Single-precision overload of WriteArbWaveform, chosen by overload resolution from the
        /// float arrays. The same rules apply: numberOfSamples is passed separately and
        /// moreDataPending becomes 1 or 0.
        /// </summary>
        internal void WriteArbWaveform(
            string name,
            int numberOfSamples,
            float[] iData,
            float[] qData,
            bool moreDataPending)
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.WriteArbWaveform(
                Handle,
                name,
                numberOfSamples,
                iData,
                qData,
                Convert.ToUInt16(moreDataPending)));
        }

        /// <summary>
        /// waveformIndex is forwarded as a UInt32; opening and reading the file is done by the
        /// native call.
        /// </summary>
        internal void ReadAndDownloadWaveformFromFileTdms(
            string waveformName,
            string filePath,
            UInt32 waveformIndex)
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.ReadAndDownloadWaveformFromFileTdms(
                Handle,
                waveformName,
                filePath,
                waveformIndex));
        }

        /// <summary>
        /// channelName and filePath are forwarded as given; the file is written by the native call.
        /// </summary>
        internal void SaveConfigurationsToFile(
            string channelName,
            string filePath)
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.SaveConfigurationsToFile(
                Handle,
                channelName,
                filePath));
        }

        /// <summary>
        /// Counterpart of SaveConfigurationsToFile; the file is read by the native call.
        /// </summary>
        internal void LoadConfigurationsFromFile(
            string channelName,
            string filePath)
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.LoadConfigurationsFromFile(
                Handle,
                channelName,
                filePath));
        }

        /// <summary>
        /// privilegeLevel is sent as its int value.
        /// </summary>
        internal void RequestPrivilege(
            Restricted.PrivilegeLevel privilegeLevel)
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.RequestPrivilege(
                Handle,
                (int)privilegeLevel));
        }

        /// <summary>
        /// The array is passed without a separate count argument; the stop-location setter below
        /// does the same.
        /// </summary>
        internal void SetWaveformBurstStartLocations(
            string waveformName,
            double[] locations)
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.SetWaveformBurstStartLocations(
                Handle,
                waveformName,
                locations));
        }

        internal void SetWaveformBurstStopLocations(
            string waveformName,
            double[] locations)
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.SetWaveformBurstStopLocations(
                Handle,
                waveformName,
                locations));
        }

        /// <summary>
        /// Uses the two-call pattern: size 0 returns the actual count, then a fresh array of that
        /// size is filled. The caller's array is replaced, and its old contents are not read by
        /// this method.
        /// </summary>
        internal void GetWaveformBurstStartLocations(
            string waveformName,
            ref double[] locations)
        {
            int status;
            int actualLocationsCount;

            status = RfsgNativeMethods.GetWaveformBurstStartLocations(
                Handle,
                waveformName,
                0,
                ref locations,
                out actualLocationsCount);

            // A positive status from the sizing call is not passed on; in that branch, only the
            // fill call's status reaches TestForErrorAndAllWarnings.
            if (status < 0)
            {
                TestForErrorAndAllWarnings(status);
            }
            else
            {
                // For example, an actualLocationsCount of 3 gives a new 3-element array, and 3 is
                // sent as the buffer size on the fill call.
                locations = new double[actualLocationsCount];
                int locationsCount = actualLocationsCount;

                TestForErrorAndAllWarnings(RfsgNativeMethods.GetWaveformBurstStartLocations(
                    Handle,
                    waveformName,
                    locationsCount,
                    ref locations,
                    out actualLocationsCount));
            }
        }

        /// <summary>
        /// Same two-call pattern as GetWaveformBurstStartLocations, using the stop-location native
        /// calls.
        /// </summary>
        internal void GetWaveformBurstStopLocations(
            string waveformName,
            ref double[] locations)
        {
            int status;
            int actualLocationsCount;

            status = RfsgNativeMethods.GetWaveformBurstStopLocations(
                Handle,
                waveformName,
                0,
                ref locations,
                out actualLocationsCount);

            if (status < 0)
            {
                TestForErrorAndAllWarnings(status);
            }
            else
            {
                locations = new double[actualLocationsCount];
                int locationsCount = actualLocationsCount;

                TestForErrorAndAllWarnings(RfsgNativeMethods.GetWaveformBurstStopLocations(
                    Handle,
                    waveformName,
                    locationsCount,
                    ref locations,
                    out actualLocationsCount));
            }
        }

        /// <summary>
        /// The int from the driver is cast to RfsgAttributeAuthor without checking that it is a
        /// defined member.
        /// </summary>
        internal void GetAttributeAuthor(
            string channelName,
            int attributeId,
            out Restricted.RfsgAttributeAuthor value)
        {
            int convertedValue;

            TestForErrorAndAllWarnings(RfsgNativeMethods.GetAttributeAuthor(
                Handle,
                channelName,
                attributeId,
                out convertedValue));
            value = (Restricted.RfsgAttributeAuthor)convertedValue;
        }

        /// <summary>
        /// The int from the driver is cast to PrivilegeLevel without checking that it is a defined
        /// member.
        /// </summary>
        internal void GetPrivilegeLevel(
            out PrivilegeLevel privilegeLevel)
        {
            int convertedValue;
            TestForErrorAndAllWarnings(RfsgNativeMethods.GetPrivilegeLevel(
                Handle,
                out convertedValue));
            privilegeLevel = (PrivilegeLevel)convertedValue;
        }

        /// <summary>
        /// Builds the marker identifier as waveform name, slash, channel name. For example, "wfm"
        /// and "m0" give "wfm/m0". Neither part is checked for a slash of its own.
        /// </summary>
        internal void SetMarkerEventLocations(
            string channelName,
            string waveformName,
            double[] locations)
        {
            string markerIdentifier = waveformName + "/" + channelName;
            TestForErrorAndAllWarnings(RfsgNativeMethods.SetMarkerEventLocations(
                Handle,
                markerIdentifier,
                locations));
        }

        /// <summary>
        /// Uses the same identifier as SetMarkerEventLocations and the same two-call fetch as the
        /// burst-location getters, including the replaced array.
        /// </summary>
        internal void GetMarkerEventLocations(
            string channelName,
            string waveformName,
            ref double[] locations)
        {
            int status;
            int actualLocationsCount;
            string markerIdentifier = waveformName + "/" + channelName;

            status = RfsgNativeMethods.GetMarkerEventLocations(
                Handle,
                markerIdentifier,
                0,
                ref locations,
                out actualLocationsCount);

            if (status < 0)
            {
                TestForErrorAndAllWarnings(status);
            }
            else
            {
                locations = new double[actualLocationsCount];
                int locationsCount = actualLocationsCount;

                TestForErrorAndAllWarnings(RfsgNativeMethods.GetMarkerEventLocations(
                    Handle,
                    markerIdentifier,
                    locationsCount,
                    ref locations,
                    out actualLocationsCount));
            }
        }

        /// <summary>
        /// Unlike GetWaveformNames, the empty case is decided by the buffer size from the first
        /// call rather than by a count. No empty name is appended after the split.
        /// </summary>
        internal void GetDeembeddingTableNames(
            string port,
            ref string[] tableNames)
        {
            int arrayBufferSize = 0;
            int arraySize = 0;
            StringBuilder tableName = null;
            string arrayString = "";

            TestForErrorAndAllWarnings(RfsgNativeMethods.GetDeembeddingTableNames(
            Handle,
            port,
            tableName,
            arrayBufferSize,
            out arraySize));

            if (arraySize == 0)
            {
                tableNames = new string[arraySize];
                return;
            }
            else if (tableName == null || arraySize > 0)
            {
                tableName = new StringBuilder(arraySize);
            }

            TestForErrorAndAllWarnings(RfsgNativeMethods.GetDeembeddingTableNames(
                Handle,
                port,
                tableName,
                arraySize,
                out arrayBufferSize));
            arrayString = tableName.ToString();

            // For example, "tblA,tblB" yields two names; empty entries and spaces are kept as in
            // GetWaveformNames.
            tableNames = arrayString.Split(new char[] { ',' });
        }

        /// <summary>
        /// The sizing call passes 0 and receives actualBufferSize; the fill call passes that size
        /// and overwrites configuration. A negative sizing status throws through
        /// TestForErrorAndAllWarnings.
        /// </summary>
        internal void ExportConfigurationBuffer(
            string channelName,
            out String configuration)
        {
            int status;
            int actualBufferSize;

            status = RfsgNativeMethods.ExportConfigurationBuffer(
                Handle,
                channelName,
                0,
                out configuration,
                out actualBufferSize);

            if (status < 0)
            {
                TestForErrorAndAllWarnings(status);
            }
            else
            {
                TestForErrorAndAllWarnings(RfsgNativeMethods.ExportConfigurationBuffer(
                    Handle,
                    channelName,
                    actualBufferSize,
                    out configuration,
                    out actualBufferSize));
            }
        }

        /// <summary>
        /// configuration is forwarded as one string to the native import, with channelName as
        /// given.
        /// </summary>
        internal void ImportConfigurationBuffer(
            string channelName,
            string configuration)
        {
            TestForErrorAndAllWarnings(RfsgNativeMethods.ImportConfigurationBuffer(
                Handle,
                channelName,
                configuration));
        }
        #endregion Additional Driver Wrapper Member Methods
    }
}
