using System.Runtime.InteropServices;
using System.Security;
using NationalInstruments.Restricted;
namespace NationalInstruments.ModularInstruments.NortaRia
{
    using System.Collections.Concurrent;
    using System;
    using NationalInstruments.ModularInstruments.NortaRia.Restricted;
    using NationalInstruments.ModularInstruments.NortaRia.Internal;
    using NationalInstruments.Restricted;

    /// <summary>
    ///This class represents the Iq Out Port of NORTARIA.
    /// </summary>
    public sealed class RfsgIQOutPort : RfsgSubObject
    {
        /// <summary>
        /// Keys compare case-insensitively, so "i" and "I" reach the same port object; the indexer
        /// depends on this to return the instance pre-created in the constructor.
        /// </summary>
        private ConcurrentDictionary<string, RfsgChannelBasedIQOutPort> _channelBasedIQOutPorts = new ConcurrentDictionary<string, RfsgChannelBasedIQOutPort>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Holds the two channel names created eagerly in the constructor; the indexer accepts
        /// other names too and creates them on first use.
        /// </summary>
        private string[] _iqOutputPortChannels = new string[] { "I", "Q" };

        internal RfsgIQOutPort(NortaRia session, string channelName) : base(session, channelName)
        {
            // GetOrAdd with an eagerly built value still constructs a new port even when the key
            // exists; on an empty dictionary the first call always adds it.
            _channelBasedIQOutPorts.GetOrAdd(_iqOutputPortChannels[0], new RfsgChannelBasedIQOutPort(session, _iqOutputPortChannels[0]));
            _channelBasedIQOutPorts.GetOrAdd(_iqOutputPortChannels[1], new RfsgChannelBasedIQOutPort(session, _iqOutputPortChannels[1]));
        }

        /// <summary>
        /// Gets or sets the frequency at which to upconvert/downconvert RF
        /// waveforms. This frequency must be between 275 MHz and 3000 MHz.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrIQOutPortCarrierFrequency)]
        public double CarrierFrequency
        {
            // Every accessor takes the session driver lock first so that property reads and writes
            // from several threads are serialized against other driver calls.
            get
            {
                // Starts as null so the finally block can tell whether Lock() returned; if Lock()
                // throws, there is nothing to release.
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    // Read through the session-level channel name, not "I" or "Q"; per-component
                    // values live on the objects returned by the indexer.
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrIQOutPortCarrierFrequency, ChannelName);
                }
                finally
                {
                    // Unlock runs in finally so that a driver error thrown by the property call
                    // never leaves the session locked.
                    if (driverLock != null)
                    {
                        driverLock.Unlock();
                    }
                }
            }

            set
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    // The documented 275 MHz to 3000 MHz range is not checked here; any range
                    // enforcement comes from the driver call.
                    Session.Properties.SetDouble(RfsgPropertyId.AttrIQOutPortCarrierFrequency, ChannelName, value);
                }
                finally
                {
                    if (driverLock != null)
                    {
                        driverLock.Unlock();
                    }
                }

            }
        }

        /// <summary>
        /// Gets the temperature (in Celsius) of the device when the device was last
        /// calibrated or characterized.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrIQOutPortTemperature)]
        public double Temperature
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    // Read-only value; there is no setter, so calibration temperature can only be
                    // read back.
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrIQOutPortTemperature, ChannelName);
                }
                finally
                {
                    if (driverLock != null)
                    {
                        driverLock.Unlock();
                    }
                }
            }
        }

        /// <summary>
        /// access Iq OutPort object by  which has two IIqOutPort objcets whose name are 
        /// "I" and "Q" retrieved with this property. 
        /// IIQOutPort channelname can be "I" or "Q" . for example ,
        /// user call IQOutPort["I"] to return the upconvert/downconvert frequency objects 
        /// that controls I component of set frequency, user call IQOutPort["Q"] to return the upconvert/downconvert frequency objects 
        /// that controls Q component of set frequency.
        /// </summary>
        /// <example>
        /// Setting the Io port to 1Ghz, shown as follows:
        /// <code>
        /// session.IQOutPort["I"].CarrierFrequency = 1000000000 
        /// </code>
        /// Setting the Q port value to 1Ghz, shown as follows:
        /// <code>
        /// session.IQOutPort["Q"].CarrierFrequency = 1000000000 
        /// </code>
        /// </example>
        public RfsgChannelBasedIQOutPort this[string channelName]
        {
          get
          {
            // Rejects a null name before the dictionary call, which would otherwise throw its own
            // ArgumentNullException.
            ParameterCheck.ValidateChannelNameNotNull(channelName);

            // Any non-null name is accepted and cached, so a misspelt channel creates and keeps a
            // new port object rather than failing here; whether it is valid is decided when its
            // properties reach the driver.
            return _channelBasedIQOutPorts.GetOrAdd(channelName, new RfsgChannelBasedIQOutPort(Session,channelName));
          }
        }

    }
}

namespace NationalInstruments.ModularInstruments.NortaRia
{
    using System;
    using NationalInstruments.ModularInstruments.NortaRia.Restricted;
    using NationalInstruments.ModularInstruments.NortaRia.Internal;

    /// <summary>
    ///This class represents the Self Calibration of NORTARIA.
    /// </summary>
    public sealed class RfsgSelfCalibration : RfsgSubObject
    {
        /// <summary>
        /// Holds no state of its own; every member forwards to the session under the driver lock.
        /// </summary>
        internal RfsgSelfCalibration(NortaRia session, string channelName) : base(session, channelName)
        {
        }

        /// <summary>
        /// Gets the device operating temperature in degrees Celsius, at the time
        /// the device was last self-calibrated. NORTARIA returns this value from a cache.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrSelfCalibrationTemperature)]
        public double LastSelfCalibrationTemperature
        {
            get
            {
                // Same lock pattern as the other accessors: null until Lock() returns, released
                // only if it was taken.
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrSelfCalibrationTemperature, ChannelName);
                }
                finally
                {
                    if (driverLock != null)
                    {
                        driverLock.Unlock();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the date and time of the most recent successful self-calibration
        /// of a device.This method retrieves the self-calibration timestamp that is
        /// stored in each device's EEPROM (a cache), by NORTARIA.
        /// </summary>
        /// <param name="module">optional input which specifies the reference of the relavant devce module. If it is not applicable, should be set to null.</param>
        /// <returns>
        /// <description>Specifies the date and local time of the self-calibration
        /// that most recently occurred on the device. </description>
        /// </returns>
        public DateTime GetSelfCalibrationLastDateAndTime(RfsgDeviceModule module) 
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                // The module enum is cast to Int32 for the driver call, so its numeric value is
                // passed through unchanged.
                return Session.Impl.GetSelfCalibrationDateAndTime((Int32)module);
            }
            finally
            {
                if (driverLock != null)
                {
                    driverLock.Unlock();
                }
            }
        }
        /// <summary>
        /// Self-calibrate the device. <b>Note:</b> This method initiates 
        /// hardware error checking if error checking is enabled.
        /// For more information about hardware error checking,
        /// refer to <see cref="Utility.HardwareErrorStatus"/>.
        /// </summary>
        public void SelfCalibrate()
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                // Can run long on hardware; the driver lock is held for the whole call, blocking
                // other calls on this session until it returns.
                Session.Impl.SelfCal();
            }
            finally
            {
                if (driverLock != null)
                {
                    driverLock.Unlock();
                }
            }
        }
        /// <summary>
        /// Restricts the self-calibration process done by 
        /// <see cref="SelfCalibrate"/> or the preprogrammed
        /// process specified in <see cref="Calibration.SelfCalibrationPreference"/> to ranges in frequency and power. 
        /// Please note that the minimum and maximum frequency must
        /// encompass the device frequency, as set by the <see cref="RF.Frequency"/> property or 
        /// NORTARIA Set Value VI.  Also, the minimum and maximum power level must encompass the device power level, as set by 
        /// the <see cref="RF.PowerLevel"/> property or NORTARIA Set Value VI.<br/><br/>
        /// <b>Note:</b>Be sure the frequency and power specified do not
        /// contain values that are restricted by your device or are 
        /// used exclusively for calibration purposes. If you are unsure 
        /// about these values, refer to your device documentation. 
        /// </summary>
        /// <param name="stepsToOmit">Specifies the self-calibration steps in the preprogrammed self-calibration process you do not want to execute. 
        /// <para><b>Valid Values:</b> 
        /// <list type="bullet">
        /// <item><description>NORTARIAConstants.None</description></item>
        /// <item><description>NORTARIAConstants.CalibrateIFAmplifier - (0x1)</description></item>
        /// <item><description>NORTARIAConstants.CalibrateSynthesizer - (0x2)</description></item>
        /// <item><description>NORTARIAConstants.CalibratePowerAmplifier() - (0x4)</description></item>
        /// <item><description>NORTARIAConstants.CalibrateI/QCarrierLeakage - (0x8)</description></item>
        /// <item><description>NORTARIAConstants.CalibrateI/QImageRemoval  - (0x10)</description></item>
        /// <item><description>NORTARIAConstants.CalibrateAll - (0xFFFFFFFF)</description></item>
        /// </list>
        /// </para>         
        /// <para> <b>Default Value:</b> NORTARIAConstants.None </para>
        /// </param>
        /// <param name="minFrequency">Specifies the minimum bounding frequency for calibration.  <para> <b>Units:</b> Hz </para>
        /// </param>
        /// <param name="maxFrequency">Specifies the maximum bounding frequency for calibration.<para> <b>Units:</b> Hz </para>
        /// </param>
        /// <param name="minPowerLevel">Specifies the minimum bounding power level for calibration.<para> <b>Units:</b> dBm </para>
        /// </param>
        /// <param name="maxPowerLevel">Specifies the maximum bounding power level for calibration.<para> <b>Units:</b> dBm </para>
        /// </param>
        public void SelfCalibrateRange(RfsgSelfCalibrationSteps stepsToOmit, double minFrequency, double maxFrequency, double minPowerLevel, double maxPowerLevel)
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                // The step flags are widened to Int64 before the call, so a combination of bits is
                // passed as one value; no check here that min is below max for frequency or power.
                Session.Impl.SelfCalibrateRange((Int64)stepsToOmit, minFrequency, maxFrequency, minPowerLevel, maxPowerLevel);
            }
            finally
            {
                if (driverLock != null)
                {
                    driverLock.Unlock();
                }
            }
        }
        /// <summary>
        /// Gets the device operating temperature in degrees Celsius, at the time
        /// the device was last self-calibrated.  
        /// </summary>
        /// <param name="module">optional input which specifies the reference of the relavant devce module. If it is not applicable, should be set to null.</param>
        /// <returns>
        /// <description> returns the temperature </description>
        /// </returns>
        public double GetSelfCalibrationTemperature(RfsgDeviceModule module)
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                // Unlike GetSelfCalibrationLastDateAndTime, the module is passed as the enum
                // itself without a cast to Int32.
                return Session.Impl.GetSelfCalibrationTemperature(module);
            }
            finally
            {
                if (driverLock != null)
                {
                    driverLock.Unlock();
                }
            }
        }
        /// <summary>
        /// Aligns the local oscillator (LO) distribution path phases of multiple 
        /// PXI-5840/5841 devices in an LO-sharing configuration.  
        /// For more information refer to the <b>Multiple Vector Signal Generator Overview for PXI</b> topic in the NORTARIA help.
        /// </summary>
        /// <param name="useExternalLO"> Specifies whether you want to use an external LO source as the first LO signal.  
        /// If you use an external LO source, all PXI-5840/5841 devices in the daisy chain must be connected to the external LO source. </param>
        /// <param name="externalLO"> Specifies  which LO out the external LO is connected to if you want to use an external LO source as the first LO signal. </param>
        /// <param name="resourceName">Specifies the resource name of the device for which the task will be performed. To perform this task 
        /// for all devices, use a list such as &quot;0,4&quot;; to use a range, use a hyphen such as &quot;0-5&quot;. 
        /// Logical Names or IVI names can also be used. In order to use these names,  they must first be created in MAX.</param>
        /// <param name="portTypes">Specifies an array of the RF port types to which the LO signal is routed. 
        /// This array must have the same number of elements as resourceName.
        /// For example: You use PXI-5840 Device 1 and Device 2. You set this input to 
        /// {RFSGRFPortType15830LOToOtherIFModule, RFSGRFPortType15830LOToOtherRFModule} if LO2 is shared between the IF modules
        /// of Device 1 and Device 2 while LO1 is shared between the RF modules of Device 1 and Device 2.</param>
        /// <param name="startFrequency">Specifies the center of the starting frequency band for alignment. 
        ///<para> <b>Default Value</b>: -1 </para><para><b>Note: </b> 
        /// If this input is -1, alignment starts at the maximum frequency of the lowest frequency band.
        /// The value of the <paramref name="stopFrequency">
        /// stopFrequency</paramref> input must be higher than this value.</para>
        ///<para> <b>Units:</b>Hz</para>
        /// </param>
        /// <param name="stopFrequency">Specifies the center of the stop frequency band for alignment. 
        /// The difference between <paramref name="stopFrequency">
        /// stopFrequency</paramref> and <paramref name="startFrequency">
        /// startFrequency</paramref> must be a multiple of 1 GHz.
        /// <para> <b>Default Value</b>: -1 </para> <para><b>Note:</b> If this input is -1, alignment ends at 
        /// the minimum frequency of the highest frequency band.</para>
        /// <para> <b>Units:</b> Hz</para>
        /// </param>
        public  void AlignLODaisyChain5840(bool useExternalLO, string externalLO, string resourceName, RfsgRFPortType[] portTypes, double startFrequency, double stopFrequency)
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                // Arguments go through unchecked; matching portTypes length to the resource list
                // and the 1 GHz multiple rule are left to the driver call.
                Session.Impl.AlignLODaisyChain5840(useExternalLO, externalLO, resourceName, portTypes, startFrequency, stopFrequency);
            }
            finally
            {
                if (driverLock != null)
                {
                    driverLock.Unlock();
                }
            }
        }
        /// <summary>
        /// Resets the range-bounding of the self-calibration executed by
        /// <see cref="SelfCalibrateRange"/> or a preprogrammed self-calibration
        /// specified in <see cref="Calibration.SelfCalibrationPreference"/>. 
        /// Use this method to re-enable the self-calibration process to work over 
        /// the entire range of the device instead of a restricted range.
        /// </summary>
        public void ClearSelfCalibrateRange()
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                // Undoes a previous SelfCalibrateRange so later self-calibration covers the whole
                // device range again.
                Session.Impl.ClearSelfCalibrateRange();
            }
            finally
            {
                if (driverLock != null)
                {
                    driverLock.Unlock();
                }
            }
        }
    }
}
namespace NationalInstruments.ModularInstruments.NortaRia
{
    using System;
    using NationalInstruments.ModularInstruments.NortaRia.Restricted;
    using NationalInstruments.ModularInstruments.NortaRia.Internal;

    /// <summary>
    /// Specifies the RF Blanking Source (trigger) you want to use.  
    /// </summary>
    public sealed class RfsgRFBlankingSource
    {
        /// <summary>
        /// Named value compared case-insensitively; the string is what is sent to the driver, so
        /// instances from FromString and the static ones are interchangeable when the text matches
        /// ignoring case.
        /// </summary>
        string _source;
        private RfsgRFBlankingSource(string source)
        {
            // Stored as given; no validation, so any string, including null, can be wrapped.
            _source = source;
        }

        internal string Source
        {
            get { return _source; }
        }

        /// <summary>
        /// Trigger on the device is disabled. This value may not be supported by all devices.
        /// </summary>
        public static RfsgRFBlankingSource Disable
        {
            get
            {
                return _disable;
            }
        }

        /// <summary>
        /// Apply a rising-edge marker event from Onboard PXI Trigger Line 0, which is to connect PXI_Trig0. 
        /// </summary>
        public static RfsgRFBlankingSource Marker0
        {
            get
            {
                return _marker0;
            }
        }

        /// <summary>
        /// Apply a rising-edge marker event from Onboard PXI Trigger Line 1, which is to connect PXI_Trig1. 
        /// </summary>
        public static RfsgRFBlankingSource Marker1
        {
            get
            {
                return _marker1;
            }
        }

        /// <summary>
        /// Apply a rising-edge marker event from Onboard PXI Trigger Line 2, which is to connect PXI_Trig2. 
        /// </summary>
        public static RfsgRFBlankingSource Marker2
        {
            get
            {
                return _marker2;
            }
        }

        /// <summary>
        /// Apply a rising-edge marker event from Onboard PXI Trigger Line 3, which is to connect PXI_Trig3. 
        /// </summary>
        public static RfsgRFBlankingSource Marker3
        {
            get
            {
                return _marker3;
            }
        }

        /// <summary>
        /// Create a object of RFBlankingSource from string
        /// </summary>
        /// <param name="source">The string to specify a RFBlankingSource. It can be "marker0",
        ///"marker1", "marker2", "marker3".     </param>
        /// <returns>The created rfBlankingSource object</returns>
        public static RfsgRFBlankingSource FromString(string source)
        {
            // Always creates a new instance, so identity comparison cannot be used; use == or
            // Equals, which compare text.
            return new RfsgRFBlankingSource(source);
        }

        /// <summary>
        /// Compare two <see cref="RfsgRFBlankingSource"/> for equality.
        /// </summary>
        /// <param name="source1">mode to be compared.</param>
        /// <param name="source2">mode to be compared.</param>
        /// <returns>True if both the specifiers are same else return false.</returns>
        public static bool operator ==(RfsgRFBlankingSource source1, RfsgRFBlankingSource source2)
        {
            // Covers both arguments being null and the same instance, before any dereference.
            if (object.ReferenceEquals(source1, source2))
            {
                return true;
            }

            // Casts to object so the null test does not recurse into this overloaded operator.
            if (((object)source1 == null) || ((object)source2 == null))
            {
                return false;
            }

            // FromString accepts null; a wrapped null string equals only another null string.
            return string.Equals(source1._source, source2._source, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Compare two <see cref="RfsgRFBlankingSource"/> for inequality.
        /// </summary>
        /// <param name="source1">source to be compared.</param>
        /// <param name="source2">source to be compared.</param>
        /// <returns>true if both the rfBlankingSource are different else return false.</returns>
        public static bool operator !=(RfsgRFBlankingSource source1, RfsgRFBlankingSource source2)
        {
            return !(source1 == source2);
        }
        /// <summary>
        /// Create a string from <see cref="RfsgRFBlankingSource"/>
        /// </summary>
        /// <param name="source">The <see cref="RfsgRFBlankingSource"/> input to create to a string </param>
        /// <returns>The created string.</returns>
        public static implicit operator string(RfsgRFBlankingSource source)
        {
            // The cast picks the overloaded == above, which handles null, so a null wrapper
            // converts to a null string.
            if (source == (RfsgRFBlankingSource)null)
            {
                return null;
            }
            return source._source;
        }

        /// <summary>
        /// Create a object of <see cref="RfsgRFBlankingSource"/> from a string 
        /// </summary>
        /// <param name="source">The string blank source. It can be one of 
        /// "marker0", "marker1", "marker2", "marker3"</param>
        /// <returns>RFBlankingSource</returns>
        public static implicit operator RfsgRFBlankingSource(string source)
        {
            return FromString(source);
        }

        /// <summary>
        /// Test whether two specifier are equal. Same as == operator but applicable for
        /// .NET style languages
        /// </summary>
        /// <param name="obj">.</param>
        /// <returns>The compare result</returns>
        [System.Security.SecuritySafeCritical]
        public override bool Equals(object obj)
        {
            RfsgRFBlankingSource source = obj as RfsgRFBlankingSource;
            // A non-matching type becomes null through as, which the typed Equals reports as
            // unequal.
            return Equals(source);
        }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="source"></param>
        /// <returns>The compare result</returns>
        public bool Equals(RfsgRFBlankingSource source)
        {
            // Goes through the overloaded ==, so only a null reference returns false here.
            if (source == (RfsgRFBlankingSource)null)
            {
                return false;
            }
            // A wrapped null string in the argument equals only another null string.
            return string.Equals(source._source, _source, StringComparison.OrdinalIgnoreCase);

        }

        /// <summary>
        ///  Generates a hash function for the object.
        /// </summary>
        /// <returns>Returns a hash code for the current object. </returns>
        [System.Security.SecuritySafeCritical]
        public override int GetHashCode()
        {
            return _source == null ? 0 : System.StringComparer.OrdinalIgnoreCase.GetHashCode(_source);
        }
        /// <summary>
        /// Get the rfsg blank source
        /// </summary>
        /// <returns>The rfsg blankingSource</returns>
        [System.Security.SecuritySafeCritical]
        public override string ToString()
        {
            return _source;
        }

        /// <summary>
        /// Disable wraps an empty string rather than null, so converting it to string gives an
        /// empty string and comparisons with it never dereference null.
        /// </summary>
        private static readonly RfsgRFBlankingSource _disable = new RfsgRFBlankingSource("");
        private static readonly RfsgRFBlankingSource _marker0 = new RfsgRFBlankingSource("marker0");
        private static readonly RfsgRFBlankingSource _marker1 = new RfsgRFBlankingSource("marker1");
        private static readonly RfsgRFBlankingSource _marker2 = new RfsgRFBlankingSource("marker2");
        private static readonly RfsgRFBlankingSource _marker3 = new RfsgRFBlankingSource("marker3");
    }
}
namespace NationalInstruments.ModularInstruments.NortaRia
{
    using System;
    using NationalInstruments.ModularInstruments.NortaRia.Restricted;
    using NationalInstruments.ModularInstruments.NortaRia.Internal;

    /// <summary>
    /// Specifies the LO source for the device. 
    /// </summary>
    public sealed class RfsgLocalOscillatorSource 
    {
        /// <summary>
        /// Same pattern as the blanking source: case-insensitive equality over the string handed to
        /// the driver.
        /// </summary>
        string _source;
        private RfsgLocalOscillatorSource(string source)
        {
            _source = source;
        }

        internal string Source
        {
            get { return _source; }
        }

        /// <summary>
        /// The device generates LO internally.
        /// </summary>
        public static RfsgLocalOscillatorSource Onboard
        {
            get
            {
                return _onboard;
            }
        }

        /// <summary>
        /// Imports the external LO into the device.
        /// </summary>
        public static RfsgLocalOscillatorSource LOIn
        {
            get
            {
                return _loIn;
            }
        }

        /// <summary>
        /// The device exports the source of its internal LO
        /// to the secondary LO Out connector.
        /// </summary>
        public static RfsgLocalOscillatorSource Secondary
        {
            get
            {
                return _secondary;
            }
        }

        /// <summary>
        /// Create a object of RFLocalOscillatorSource from string
        /// </summary>
        /// <param name="source">The string to specify a RFLocalOscillatorSource. It can be "onboard",
        ///"LO_In", "secondary",     </param>
        /// <returns>The created rfLocalOscillatorSource object</returns>
        public static RfsgLocalOscillatorSource FromString(string source)
        {
            // No check against the listed values; any string, including null, produces an
            // instance.
            return new RfsgLocalOscillatorSource(source);
        }

        /// <summary>
        /// Compare two <see cref="RfsgLocalOscillatorSource"/> for equality.
        /// </summary>
        /// <param name="source1">mode to be compared.</param>
        /// <param name="source2">mode to be compared.</param>
        /// <returns>True if both the specifiers are same else return false.</returns>
        public static bool operator ==(RfsgLocalOscillatorSource source1, RfsgLocalOscillatorSource source2)
        {
            if (object.ReferenceEquals(source1, source2))
            {
                return true;
            }

            // Cast to object avoids calling this operator again while testing for null.
            if (((object)source1 == null) || ((object)source2 == null))
            {
                return false;
            }

            // If source1 wraps a null string this returns false unless source2 does too.
            return string.Equals(source1._source, source2._source, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Compare two <see cref="RfsgLocalOscillatorSource"/> for inequality.
        /// </summary>
        /// <param name="source1">source to be compared.</param>
        /// <param name="source2">source to be compared.</param>
        /// <returns>true if both the rfLocalOscillatorSource are different else return false.</returns>
        public static bool operator !=(RfsgLocalOscillatorSource source1, RfsgLocalOscillatorSource source2)
        {
            return !(source1 == source2);
        }
        /// <summary>
        /// Create a string from <see cref="RfsgLocalOscillatorSource"/>
        /// </summary>
        /// <param name="source">The <see cref="RfsgLocalOscillatorSource"/> input to create to a string </param>
        /// <returns>The created string.</returns>
        public static implicit operator string(RfsgLocalOscillatorSource source)
        {
            // Null wrapper maps to null string; uses the overloaded == that handles null first.
            if (source == (RfsgLocalOscillatorSource)null)
            {
                return null;
            }
            return source._source;
        }

        /// <summary>
        /// Create a object of <see cref="RfsgLocalOscillatorSource"/> from a string 
        /// </summary>
        /// <param name="source">The string blank source. It can be one of 
        /// "onboard", "LO_In", "secondary"</param>
        /// <returns>RFLocalOscillatorSource</returns>
        public static implicit operator RfsgLocalOscillatorSource(string source)
        {
            return FromString(source);
        }

        /// <summary>
        /// Test whether two specifier are equal. Same as == operator but applicable for
        /// .NET style languages
        /// </summary>
        /// <param name="obj">.</param>
        /// <returns>The compare result</returns>
        [System.Security.SecuritySafeCritical]
        public override bool Equals(object obj)
        {
            RfsgLocalOscillatorSource source = obj as RfsgLocalOscillatorSource;
            return Equals(source);
        }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="source"></param>
        /// <returns>The compare result</returns>
        public bool Equals(RfsgLocalOscillatorSource source)
        {
            if (source == (RfsgLocalOscillatorSource)null)
            {
                return false;
            }
            // A wrapped null string in the argument equals only another null string.
            return string.Equals(source._source, _source, StringComparison.OrdinalIgnoreCase);

        }

        /// <summary>
        ///  Generates a hash function for the object.
        /// </summary>
        /// <returns>Returns a hash code for the current object. </returns>
        [System.Security.SecuritySafeCritical]
        public override int GetHashCode()
        {
            return _source == null ? 0 : System.StringComparer.OrdinalIgnoreCase.GetHashCode(_source);
        }
        /// <summary>
        /// Get the rfsg local oscillator source
        /// </summary>
        /// <returns>The rfsg local oscillator source</returns>
        [System.Security.SecuritySafeCritical]
        public override string ToString()
        {
            return _source;
        }

        /// <summary>
        /// The device generates LO internally. The LO is shared across multiple PXI modules connected together.
        /// 
        /// Note:
        /// Use this configuration if each source is connected to all the other sources in the configuration.
        /// </summary>
        public static RfsgLocalOscillatorSource SGSAShared
        {
            get
            {
                return _SGSAShared;
            }
        }

        /// <summary>
        /// The device generates LO internally. If the supplied firmware supports
        /// SG/SA shared LO automatic cable delay alignment, the LO is shared
        /// across multiple PXIe modules connected together. Otherwise, the LO
        /// is not shared.
        ///    
        /// Note:
        /// This configuration is always valid in ModInst, however it
        /// may not work properly for the following reasons:
        /// - Use this configuration with 5840/5841 PXI(e) RF vector instruments
        ///   and 5644R/5645R PXI(e) RF Analyzer/ RF Local Oscillator Modules that 
        ///   are located in the same chassis for Automatic SG/SA Shared LO cable delay 
        ///   alignment support.
        /// - Automatic SG/SA Shared LO may not work as expected if the sources are
        ///   not connected in a daisy chain configuration, when more than two modules
        ///   with Automatic SG/SA Shared LO are used in the same configuration.
        /// </summary>
        public static RfsgLocalOscillatorSource AutomaticSGSAShared
        {
            get
            {
                return _automaticSGSAShared;
            }
        }

        /// <summary>
        /// The static values use capitalised text, while the FromString comments list lower-case
        /// forms; they still compare equal because equality ignores case.
        /// </summary>
        private static readonly RfsgLocalOscillatorSource _onboard = new RfsgLocalOscillatorSource("Onboard");
        private static readonly RfsgLocalOscillatorSource _loIn = new RfsgLocalOscillatorSource("LO_In");
        private static readonly RfsgLocalOscillatorSource _secondary = new RfsgLocalOscillatorSource("Secondary");
        private static readonly RfsgLocalOscillatorSource _SGSAShared = new RfsgLocalOscillatorSource("SG_SA_Shared");
        private static readonly RfsgLocalOscillatorSource _automaticSGSAShared = new RfsgLocalOscillatorSource("Automatic_SG_SA_Shared");
    }
}
namespace NationalInstruments.ModularInstruments.NortaRia
{
    using System;
    using NationalInstruments.ModularInstruments.NortaRia.Restricted;
    using NationalInstruments.ModularInstruments.NortaRia.Internal;

    /// <summary>
    /// Specifies the pulse modulation event output terminal.  
    /// </summary>
    public sealed class RfsgExportedPulseModulationEventOutputTerminal
    {
        /// <summary>
        /// Named terminal value; the string is what reaches the driver and equality ignores case.
        /// </summary>
        string _outputTerminal;
        private RfsgExportedPulseModulationEventOutputTerminal(string outputTerminal)
        {
            _outputTerminal = outputTerminal;
        }

        /// <summary>
        /// Internal accessor is lower-case unlike the Source members of the sibling types; callers
        /// inside the assembly use this exact name.
        /// </summary>
        internal string outputTerminal
        {
            get { return _outputTerminal; }
        }

        /// <summary>
        /// Export pulse modulation event signal is disabled.
        /// </summary>
        public static RfsgExportedPulseModulationEventOutputTerminal Disable
        {
            get
            {
                return _disable;
            }
        }

        /// <summary>
        /// Export a high-asserted pulse modulation event from the device &lt; connector name &gt;
        /// connector on instrument connector panel.
        /// </summary>
        public static RfsgExportedPulseModulationEventOutputTerminal PulseOut
        {
            get
            {
                return _pulseOut;
            }
        }

        /// <summary>
        /// Create a object of <see cref="RfsgExportedPulseModulationEventOutputTerminal"/> from string
        /// </summary>
        /// <param name="outputTerminal">The string to specify a <see cref="RfsgExportedPulseModulationEventOutputTerminal"/>. It can be "PulseOut",        </param>
        /// <returns>The created RfsgExportPulseModulationEventOutputTerminal object</returns>
        public static RfsgExportedPulseModulationEventOutputTerminal FromString(string outputTerminal)
        {
            // Any string is accepted and wrapped in a new instance each call.
            return new RfsgExportedPulseModulationEventOutputTerminal(outputTerminal);
        }

        /// <summary>
        /// Compare two <see cref="RfsgExportedPulseModulationEventOutputTerminal"/> for equality.
        /// </summary>
        /// <param name="outputTerminal1">mode to be compared.</param>
        /// <param name="outputTerminal2">mode to be compared.</param>
        /// <returns>True if both the specifiers are same else return false.</returns>
        public static bool operator ==(RfsgExportedPulseModulationEventOutputTerminal outputTerminal1, RfsgExportedPulseModulationEventOutputTerminal outputTerminal2)
        {
            if (object.ReferenceEquals(outputTerminal1, outputTerminal2))
            {
                return true;
            }

            // Object casts keep the null checks from re-entering this operator.
            if (((object)outputTerminal1 == null) || ((object)outputTerminal2 == null))
            {
                return false;
            }

            // A wrapped null string equals only another null string.
            return string.Equals(outputTerminal1._outputTerminal, outputTerminal2._outputTerminal, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Compare two <see cref="RfsgExportedPulseModulationEventOutputTerminal"/> for inequality.
        /// </summary>
        /// <param name="outputTerminal1">outputTerminal to be compared.</param>
        /// <param name="outputTerminal2">outputTerminal to be compared.</param>
        /// <returns>true if both the RfsgExportPulseModulationEventOutputTerminal are different else return false.</returns>
        public static bool operator !=(RfsgExportedPulseModulationEventOutputTerminal outputTerminal1, RfsgExportedPulseModulationEventOutputTerminal outputTerminal2)
        {
            return !(outputTerminal1 == outputTerminal2);
        }
        /// <summary>
        /// Create a string from <see cref="RfsgExportedPulseModulationEventOutputTerminal"/>
        /// </summary>
        /// <param name="outputTerminal">The <see cref="RfsgExportedPulseModulationEventOutputTerminal"/> input to create to a string </param>
        /// <returns>The created string.</returns>
        public static implicit operator string(RfsgExportedPulseModulationEventOutputTerminal outputTerminal)
        {
            // A null wrapper converts to a null string.
            if (outputTerminal == (RfsgExportedPulseModulationEventOutputTerminal)null)
            {
                return null;
            }
            return outputTerminal._outputTerminal;
        }

        /// <summary>
        /// Create a object of <see cref="RfsgExportedPulseModulationEventOutputTerminal"/> from a string 
        /// </summary>
        /// <param name="outputTerminal">The string blank outputTerminal. It can be one of 
        /// "pulseOut"</param>
        /// <returns>RfsgExportPulseModulationEventOutputTerminal</returns>
        public static implicit operator RfsgExportedPulseModulationEventOutputTerminal(string outputTerminal)
        {
            return FromString(outputTerminal);
        }

        /// <summary>
        /// Test whether two specifier are equal. Same as == operator but applicable for
        /// .NET style languages
        /// </summary>
        /// <param name="obj">.</param>
        /// <returns>The compare result</returns>
        [System.Security.SecuritySafeCritical]
        public override bool Equals(object obj)
        {
            RfsgExportedPulseModulationEventOutputTerminal outputTerminal = obj as RfsgExportedPulseModulationEventOutputTerminal;
            return Equals(outputTerminal);
        }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="outputTerminal"></param>
        /// <returns>The compare result</returns>
        public bool Equals(RfsgExportedPulseModulationEventOutputTerminal outputTerminal)
        {
            if (outputTerminal == (RfsgExportedPulseModulationEventOutputTerminal)null)
            {
                return false;
            }
            // A wrapped null string in the argument equals only another null string.
            return string.Equals(outputTerminal._outputTerminal, _outputTerminal, StringComparison.OrdinalIgnoreCase);

        }

        /// <summary>
        ///  Generates a hash function for the object.
        /// </summary>
        /// <returns>Returns a hash code for the current object. </returns>
        [System.Security.SecuritySafeCritical]
        public override int GetHashCode()
        {
            return _outputTerminal == null ? 0 : System.StringComparer.OrdinalIgnoreCase.GetHashCode(_outputTerminal);
        }
        /// <summary>
        /// Get the rfsg pulse modulation event output terminal
        /// </summary>
        /// <returns>The rfsg pulse modulation event output terminal</returns>
        [System.Security.SecuritySafeCritical]
        public override string ToString()
        {
            return _outputTerminal;
        }

        /// <summary>
        /// Disable is the empty string, so it compares equal to FromString("") and to the implicit
        /// conversion of "".
        /// </summary>
        private static readonly RfsgExportedPulseModulationEventOutputTerminal _disable = new RfsgExportedPulseModulationEventOutputTerminal("");
        private static readonly RfsgExportedPulseModulationEventOutputTerminal _pulseOut = new RfsgExportedPulseModulationEventOutputTerminal("PulseOut");
    }
}
namespace NationalInstruments.ModularInstruments.NortaRia
{
    using System;
    using NationalInstruments.ModularInstruments.NortaRia.Restricted;
    using NationalInstruments.ModularInstruments.NortaRia.Internal;

    /// <summary>
    /// Specifies the pulse modulation source (trigger) you want to use.  
    /// </summary>
    public sealed class RfsgPulseModulationSource
    {
        /// <summary>
        /// Named pulse modulation source; equality ignores case, text is passed to the driver.
        /// </summary>
        string _source;
        private RfsgPulseModulationSource(string source)
        {
            _source = source;
        }

        internal string Source
        {
            get { return _source; }
        }

        /// <summary>
        /// Trigger on the device is disabled. This value may not be supported by all devices.
        /// </summary>
        public static RfsgPulseModulationSource Disable
        {
            get
            {
                return _disable;
            }
        }

        /// <summary>
        /// Apply a rising-edge marker event from Onboard PXI Trigger Line 0, which is to connect PXI_Trig0. 
        /// </summary>
        public static RfsgPulseModulationSource Marker0
        {
            get
            {
                return _marker0;
            }
        }

        /// <summary>
        /// Apply a rising-edge marker event from Onboard PXI Trigger Line 1, which is to connect PXI_Trig1. 
        /// </summary>
        public static RfsgPulseModulationSource Marker1
        {
            get
            {
                return _marker1;
            }
        }

        /// <summary>
        /// Apply a rising-edge marker event from Onboard PXI Trigger Line 2, which is to connect PXI_Trig2. 
        /// </summary>
        public static RfsgPulseModulationSource Marker2
        {
            get
            {
                return _marker2;
            }
        }

        /// <summary>
        /// Apply a rising-edge marker event from Onboard PXI Trigger Line 3, which is to connect PXI_Trig3. 
        /// </summary>
        public static RfsgPulseModulationSource Marker3
        {
            get
            {
                return _marker3;
            }
        }

        /// <summary>
        /// Use the signal on the pulse input terminal as the pulse modulation source.
        /// </summary>
        public static RfsgPulseModulationSource PulseIn
        {
            get
            {
                return _pulseIn;
            }
        }

        /// <summary>
        /// Create a object of RFPulseModulationSource from string
        /// </summary>
        /// <param name="source">The string to specify a RFPulseModulationSource. It can be "marker0",
        ///"marker1", "marker2", "marker3", "pulseIn",     </param>
        /// <returns>The created rfPulseModulationSource object</returns>
        public static RfsgPulseModulationSource FromString(string source)
        {
            // Always a fresh instance; compare with == or Equals, not by reference.
            return new RfsgPulseModulationSource(source);
        }

        /// <summary>
        /// Compare two <see cref="RfsgPulseModulationSource"/> for equality.
        /// </summary>
        /// <param name="source1">mode to be compared.</param>
        /// <param name="source2">mode to be compared.</param>
        /// <returns>True if both the specifiers are same else return false.</returns>
        public static bool operator ==(RfsgPulseModulationSource source1, RfsgPulseModulationSource source2)
        {
            if (object.ReferenceEquals(source1, source2))
            {
                return true;
            }

            // Cast to object avoids recursion into the overloaded ==.
            if (((object)source1 == null) || ((object)source2 == null))
            {
                return false;
            }

            // A wrapped null string equals only another null string.
            return string.Equals(source1._source, source2._source, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Compare two <see cref="RfsgPulseModulationSource"/> for inequality.
        /// </summary>
        /// <param name="source1">source to be compared.</param>
        /// <param name="source2">source to be compared.</param>
        /// <returns>true if both the rfPulseModulationSource are different else return false.</returns>
        public static bool operator !=(RfsgPulseModulationSource source1, RfsgPulseModulationSource source2)
        {
            return !(source1 == source2);
        }
        /// <summary>
        /// Create a string from <see cref="RfsgPulseModulationSource"/>
        /// </summary>
        /// <param name="source">The <see cref="RfsgPulseModulationSource"/> input to create to a string </param>
        /// <returns>The created string.</returns>
        public static implicit operator string(RfsgPulseModulationSource source)
        {
            // A null wrapper gives a null string.
            if (source == (RfsgPulseModulationSource)null)
            {
                return null;
            }
            return source._source;
        }

        /// <summary>
        /// Create a object of <see cref="RfsgPulseModulationSource"/> from a string 
        /// </summary>
        /// <param name="source">The string blank source. It can be one of 
        /// "marker0", "marker1", "marker2", "marker3", "pulseIn"</param>
        /// <returns>RFPulseModulationSource</returns>
        public static implicit operator RfsgPulseModulationSource(string source)
        {
            return FromString(source);
        }

        /// <summary>
        /// Test whether two specifier are equal. Same as == operator but applicable for
        /// .NET style languages
        /// </summary>
        /// <param name="obj">.</param>
        /// <returns>The compare result</returns>
        [System.Security.SecuritySafeCritical]
        public override bool Equals(object obj)
        {
            RfsgPulseModulationSource source = obj as RfsgPulseModulationSource;
            return Equals(source);
        }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="source"></param>
        /// <returns>The compare result</returns>
        public bool Equals(RfsgPulseModulationSource source)
        {
            if (source == (RfsgPulseModulationSource)null)
            {
                return false;
            }
            // A wrapped null string in the argument equals only another null string.
            return string.Equals(source._source, _source, StringComparison.OrdinalIgnoreCase);

        }

        /// <summary>
        ///  Generates a hash function for the object.
        /// </summary>
        /// <returns>Returns a hash code for the current object. </returns>
        [System.Security.SecuritySafeCritical]
        public override int GetHashCode()
        {
            return _source == null ? 0 : System.StringComparer.OrdinalIgnoreCase.GetHashCode(_source);
        }
        /// <summary>
        /// Get the rfsg pulse modulation source
        /// </summary>
        /// <returns>The rfsg pulse modulation source</returns>
        [System.Security.SecuritySafeCritical]
        public override string ToString()
        {
            return _source;
        }

        /// <summary>
        /// Disable is the empty string, not null.
        /// </summary>
        private static readonly RfsgPulseModulationSource _disable = new RfsgPulseModulationSource("");
        private static readonly RfsgPulseModulationSource _marker0 = new RfsgPulseModulationSource("marker0");
        private static readonly RfsgPulseModulationSource _marker1 = new RfsgPulseModulationSource("marker1");
        private static readonly RfsgPulseModulationSource _marker2 = new RfsgPulseModulationSource("marker2");
        private static readonly RfsgPulseModulationSource _marker3 = new RfsgPulseModulationSource("marker3");
        /// <summary>
        /// Stored with a capital P while the docs list "pulseIn"; both compare equal because
        /// equality ignores case.
        /// </summary>
        private static readonly RfsgPulseModulationSource _pulseIn = new RfsgPulseModulationSource("PulseIn");
    }
}
