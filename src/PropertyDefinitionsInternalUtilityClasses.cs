using System;
using NationalInstruments.ModularInstruments.NortaRia.Internal;

namespace NationalInstruments.ModularInstruments.NortaRia
{
    /// <summary>
    /// The numeric values are passed to the driver as they stand and must not be renumbered. Awg
    /// keeps its own value even though its doc says it is equivalent to PrimaryModule.
    /// </summary>
    public enum RfsgModule
    {
        /// <summary>
        /// Selects the primary NORTARIA module.
        /// </summary>
        PrimaryModule = 13000,

        /// <summary>
        /// Selects the Arbitrary Waveform Generator module.
        /// This value is deprecated, and it is equivalent to PrimaryModule.
        /// </summary>
        Awg = 13001,

        /// <summary>
        /// Selects the Local Oscillator module.
        /// </summary>
        LO = 13002,
    }

    /// <summary>
    /// Uses the same values as RfsgModule, so a value can be cast between the two enums without
    /// changing its meaning.
    /// </summary>
    public enum RfsgDeviceModule
    {
        /// <summary>
        /// Selects the primary module.
        /// </summary>
        PrimaryModule = 13000,

        /// <summary>
        /// Selects the Arbitrary Waveform Generator module.
        /// </summary>
        Awg = 13001,

        /// <summary>
        /// Selects the Local Oscillator module.
        /// </summary>
        LO = 13002,
    }

    public enum RfsgRFPowerLevelType
    {
        /// <summary>
        /// Indicates that the Power Level property is specified in terms of the
        /// RF output port's average power level, assuming 0 dB Peak-to-Average Power Ratio (PAPR).
        /// </summary>
        AveragePower = 7000,

        /// <summary>
        /// Indicates that the Power Level property is specified in terms of the
        /// signal's peak envelope power into a 50 ohm load.
        /// </summary>
        PeakPower = 7001,
    }

    public enum RfsgOverflowErrorReporting
    {
        /// <summary>
        /// Return warning
        /// </summary>
        Warning = 1301,

        /// <summary>
        /// Error reporting disabled
        /// </summary>
        Disabled = 1302,
    }

    public enum RfsgTriggerEdge
    {
        /// <summary>
        /// Specifies a rising edge.
        /// </summary>
        RisingEdge = 0,

        /// <summary>
        /// Specifies a falling edge.
        /// </summary>
        FallingEdge = 1,
    }

    public enum RfsgTriggerLevel
    {
        /// <summary>
        /// Specifies an active high level.
        /// </summary>
        ActiveHigh = 9000,

        /// <summary>
        /// Specifies an active low level.
        /// </summary>
        ActiveLow = 9001,
    }

    /// <summary>
    /// Unspecified is -2, which lies outside the Enabled/Disabled pair, so it cannot be confused
    /// with either state when the value is stored as an int.
    /// </summary>
    public enum RfsgRFInLOExportEnabled
    {
        /// <summary>
        /// When RF In is selected as the Local Oscillator source,  the RF Out LO Export Enabled property should be disabled.
        /// </summary>
        Unspecified = -2,

        /// <summary>
        /// Disabled
        /// </summary>
        Disabled = RfsgConstants.Disabled,

        /// <summary>
        /// Enabled
        /// </summary>
        Enabled = RfsgConstants.Enabled,
    }

    /// <summary>
    /// The members mix unrelated numbers: -1 for automatic, 1 for enabled, and 5001 for
    /// user-defined. UserDefined has the same value as
    /// RfsgDigitalModulationWaveformType.UserDefined, so these values must never be compared across
    /// enum types.
    /// </summary>
    public enum UpconverterFrequencyOffsetMode
    {
        /// <summary>
        /// Indicates that the offset mode is determined
        /// automatically.
        /// </summary>
        Auto = -1,

        /// <summary>
        /// Specifies that the offset is to be user-defined.
        /// </summary>
        UserDefined = 5001,

        /// <summary>
        /// Specifies that the offset is to be user controlled.
        /// </summary>
        Enable = 1,
    }

    /// <summary>
    /// Both members come from RfsgConstants, so their underlying values are 1 and 0, matching a
    /// boolean-style property.
    /// </summary>
    public enum RfsgAutoPowerSearch
    {
        Enable = RfsgConstants.Enabled,

        Disable = RfsgConstants.Disabled,
    }

    /// <summary>
    /// Same 1/0 pair as RfsgAutoPowerSearch, taken from RfsgConstants.
    /// </summary>
    public enum RfsgAlcControl
    {
        Enable = RfsgConstants.Enabled,

        Disable = RfsgConstants.Disabled,
    }

    public enum RfsgAmplificationPath
    {
        /// <summary>
        /// Specifies that the instrument is to operate in it's high power amplification path
        /// </summary>
        HighPower = 16000,

        /// <summary>
        /// Specifies that the instrument is to operate in it's low harmonic
        /// amplification path.
        /// </summary>
        LowHarmonic = 16001,
    }

    public enum RfsgAnalogModulationFMBand
    {
        /// <summary>
        /// Specifies that frequency modulation of the RF signal is to be done in Narrowband mode.
        /// </summary>
        Narrowband = 17000,

        /// <summary>
        /// Specifies that frequency modulation of the RF signal is to be done in Wideband mode.
        /// </summary>
        Wideband = 17001,
    }

    /// <summary>
    /// Each member's name gives the FM narrowband integrator range it selects, in ascending order
    /// of frequency.
    /// </summary>
    public enum RfsgAnalogModulationFMNarrowbandIntegrator
    {
        FMNarrowband100HzTo1Khz = 18000,
        FMNarrowband1KhzTo10Khz = 18001,
        FMNarrowband10KhzTo100Khz = 18002,
    }

    public enum RfsgAnalogModulationPMMode
    {
        /// <summary>
        /// Specifies that the device should use its High Deviation
        /// phase modulation mode.
        /// </summary>
        HighDeviation = 19000,

        /// <summary>
        /// Specifies that the instrument is to use its Low Phase Noise mode
        /// </summary>
        LowPhaseNoise = 19001,
    }

    public enum RfsgAnalogModulationType
    {
        /// <summary>
        /// Specifies that the instrument is to not do any analog modulation.
        /// </summary>
        None = 0,

        /// <summary>
        /// Specifies that the instrument is to do frequency modulation.
        /// </summary>
        FM = 2000,

        /// <summary>
        /// Specifies that the instrument is to do phase modulation.
        /// </summary>
        PM = 2001,

        /// <summary>
        /// Specifies that the instrument is to do amplitude modulation.
        /// </summary>
        AM = 2002,
    }

    public enum RfsgAnalogModulationWaveformType
    {
        /// <summary>
        /// Specifies a sine waveform for analog modulation.
        /// </summary>
        Sine = 3000,

        /// <summary>
        /// Specifies a square waveform for analog modulation.
        /// </summary>
        Square = 3001,

        /// <summary>
        /// Specifies a triangle waveform for analog modulation.
        /// </summary>
        Triangle = 3002,
    }

    public enum RfsgArbWaveformRelativeWritePosition
    {
        /// <summary>
        /// Specifies that the relativePosition parameter of the rfsgArb Write Waveform function
        /// is to be interpreted relative to the start of the waveform.
        /// </summary>
        StartOfWaveform = 8000,

        /// <summary>
        /// Specifies that the relativePosition parameter of the rfsgArb Write Waveform function
        /// is to be interpreted relative to the current position within the waveform.
        /// </summary>
        CurrentPosition = 8001,
    }

    public enum RfsgBasicConfigurationListRepeat
    {
        /// <summary>
        /// Specifies that after the configuration list is complete, the device should repeat the steps in the configuration list indefinitely.
        /// </summary>
        Continuous = 0,

        /// <summary>
        /// Specifies that after the configuration list is complete, the device will repeat the configuration list in totality as many times as requested.
        /// </summary>
        Single = 1,
    }

    /// <summary>
    /// Enabled is 1 and Disabled is 0, taken from RfsgConstants.
    /// </summary>
    public enum RfsgBurstDetectionEnabled
    {
        Enabled = RfsgConstants.Enabled,

        Disabled = RfsgConstants.Disabled,
    }

    /// <summary>
    /// Auto is -1 and Manual is 0, so Auto cannot be mistaken for a zero or default setting.
    /// </summary>
    public enum RfsgBurstDetectionMode
    {
        /// <summary>
        /// Burst detection parameters are determined automatically.
        /// </summary>
        Auto = -1,

        /// <summary>
        /// Burst detection parameters are specified by the user.
        /// </summary>
        Manual = 0,
    }

    public enum RfsgConfigurationListStepTriggerType
    {
        /// <summary>
        /// Specifies that the instrument is to not wait on a configuration list step trigger.
        /// </summary>
        None = 0,

        /// <summary>
        /// Specifies that the instrument is to wait for a configuration list
        /// step trigger from a digital edge at the terminal specified via
        /// DigitalEdgeConfigurationListStepTriggerSource.
        /// </summary>
        DigitalEdge = 1,
    }

    /// <summary>
    /// Each member's value is the property id of the same setting in RfsgPropertyId; for example,
    /// Frequency and AttrFrequency are both 1250001. A change on one side must be matched on the
    /// other.
    /// </summary>
    public enum RfsgConfigurationListProperties
    {
        Frequency = 1250001,
        PowerLevel = 1250002,
        PhaseOffset = 1150024,
        TimerEventInterval = 1150100,

        FrequencySettlingTime = 1150083,
        AlcControl = 1150195,
        AmplificationPath = 1150185,
        AmplitudeSettling = 1150137,
        AttenuatorSetting = 1150173,
        AutoPowerSearch = 1150196,
        IQOutPortCarrierFrequency = 1150145,
        IQOutPortLevel = 1150147,
        IQOutPortOffset = 1150149,
        IQOutPortCommonModeOffset = 1150148,
        OutputEnabled = 1250004,
        PulseModulationEnabled = 1250051,
        /// <summary>
        /// Matches AttrUpconverterCenterFrequency, whose value lies outside the 1150xxx range used
        /// by most ids.
        /// </summary>
        UpconverterCenterFrequency = 1154098, 
        ArbDigitalGain = 1150204,
        ExternalGain = 1150085,
        ArbPreFilterGain = 1150025,
        SignalBandwidth = 1150007,
        UpconverterFrequencyOffset = 1150160,
        RFInLOExportEnabled = 1150243,
        LOSource = 1150150,
        UpconverterFrequencyOffsetMode = 1150248,
    }

    public enum RfsgRFFrequencySettlingUnits
    {
        /// <summary>
        /// Specifies that the desired Frequency Settling property is
        /// in time after the instrument locks onto the new frequency.
        /// </summary>
        TimeAfterLock = 12000,

        /// <summary>
        /// Specifies that the desired Frequency Settling property is
        /// in time after the instrument sees the new frequency command.
        /// </summary>
        TimeAfterIO = 12001,

        /// <summary>
        /// Specifies that the desired Frequency Settling property is
        /// in Parts-Per-Million error relative to the final frequency.
        /// </summary>
        Ppm = 12002,
    }

    public enum RfsgDeembeddingType
    {
        /// <summary>
        /// Specifies that no de-embedding is applied.
        /// </summary>
        None = 25000,

        /// <summary>
        /// Specifies that each data point contains the magnitude and phase
        /// response of the PCB/fixture, expressed in dB and degrees, respectively.
        /// </summary>
        Scalar = 25001,

        /// <summary>
        /// Specifies that each data point contains a pair of values representing
        /// the S-paramters of the PCB/fixture. These values can be expressed in
        /// real/imaginary or magnitude/phase, as specified by the
        /// IQ Interpolation Format property.
        /// </summary>
        Vector = 25002,
    }

    public enum RfsgDigitalModulationType
    {
        /// <summary>
        /// Specifies that the instrument is to do I/Q modulation as normal.
        /// </summary>
        None = 0,

        /// <summary>
        /// Specifies that the instrument is to do frequency shift keying on it's I/Q modulation.
        /// </summary>
        Fsk = 4000,

        /// <summary>
        /// Specifies that the instrument is to do On/Off keying
        /// </summary>
        Ook = 4001,

        /// <summary>
        /// Specifies that the instrument is to do phase shift keying on it's I/Q modulation.
        /// </summary>
        Psk = 4002,
    }

    public enum RfsgDigitalModulationWaveformType
    {
        /// <summary>
        /// Specifies that the signal on the I and Q arms should
        /// be a Pseudo Random Bit Signal.
        /// </summary>
        Prbs = 5000,

        /// <summary>
        /// Specifies that the signal on the I and Q arms should
        /// be built from a user-defined waveform.
        /// </summary>
        UserDefined = 5001,
    }

    /// <summary>
    /// The values run from 0 to 7 without gaps and are given explicitly, so a new member must take
    /// the next number instead of being inserted in between.
    /// </summary>
    public enum RfsgSignalType
    {
        /// <summary>
        /// Refers to start triggers.
        /// </summary>
        StartTrigger = 0,

        /// <summary>
        /// Refers to script triggers.
        /// </summary>
        ScriptTrigger = 1,

        /// <summary>
        /// Refers to marker events.
        /// </summary>
        MarkerEvent = 2,

        /// <summary>
        /// Refers to reference clocks.
        /// </summary>
        ReferenceClock = 3,

        /// <summary>
        /// Refers to started events.
        /// </summary>
        StartedEvent = 4,

        /// <summary>
        /// Refers to done events.
        /// </summary>
        DoneEvent = 5,

        /// <summary>
        /// Refers to configuration list step triggers.
        /// </summary>
        ConfigurationListStepTrigger = 6,

        /// <summary>
        /// Refers to configuration settled events.
        /// </summary>
        ConfigurationSettledEvent = 7,
    }

    public enum RfsgFilterType
    {
        /// <summary>
        /// Specifies that a filter should not be applied to the waveform.
        /// </summary>
        None = 10000,

        /// <summary>
        /// Specifies that a root raised cosine filter is applied to the waveform.
        /// </summary>
        RootRaisedCosine = 10001,

        /// <summary>
        /// Specifies that a raised cosine filter is applied to the waveform.
        /// </summary>
        RaisedCosine = 10002,
    }

    public enum RfsgGenerationStatus
    {
        /// <summary>
        /// Specifies that the requested number of waveform points have not yet been generated.
        /// </summary>
        InProgress = 0,

        /// <summary>
        /// Specifies that the requested number of waveform points have been generated.
        /// </summary>
        Complete = 1,
    }

    public enum RfsgIQOffsetUnits
    {
        /// <summary>
        /// Interpret the I/Q port offsets as a percentage of maximum I/Q port range.
        /// </summary>
        Percentage = 11000,

        /// <summary>
        /// Interpret the I/Q port offstes as values, in Volts.
        /// </summary>
        Volts = 11001,
    }

    public enum RfsgLOOutExportConfigureFromRfsa
    {
        /// <summary>
        /// Specifies that niRFSA_ConfigureLOFrequency should throw an exception if NORTARIA
        /// is exporting the LO (Carrier rather than CarrierExportSource) or if IQ rate,
        /// center frequency, or calibration routine config list exceeds NORTARIA's instantaneous 
        /// bandwidth. This value has no effect on NORTARIA.
        /// </summary>
        Disabled = RfsgConstants.Disabled,

        /// <summary>
        ///  This attribute determines whether niRFSA_ConfigureLOFrequency 
        ///  pays attention to the LO Out Export Enabled attribute. It also determines
        ///  whether an exception will be thrown if the IQ rate/center frequency/calibration
        ///  routine would exceed the NORTARIA's instantaneous BW; this
        ///  attribute causes Configure LO Frequency to pick the often-better option NOT to throw an exception
        ///  in those cases.
        /// </summary>
        Enabled = RfsgConstants.Enabled,
    }

    public enum RfsgLOPllFractionalModeEnabled
    {
        /// <summary>
        /// This enumeration will enable Fractional mode. The Fractional mode will provide
        /// better phase noise, which will enable 802.11 ac 160 MHz bandwidth signal generation.
        /// </summary>
        Enable = RfsgConstants.Enabled,

        /// <summary>
        /// This enumeration will disable Fractional mode. Note: The generation bandwidth will
        /// be limited below 80 MHz.
        /// </summary>
        Disable = RfsgConstants.Disabled,
    }

    public enum RfsgLinearInterpolationFormat
    {
        /// <summary>
        /// Specifies that the fixture sinusoidal waveform S-parameters have been specified in Cartesion format
        /// that is (real and imaginary).
        /// </summary>
        RealAndImaginary = 26000,

        /// <summary>
        /// Specifies that the fixture sinusoidal waveform S-parameters have been specified in polar format that
        /// is (magnitude and phase), where the magnitude is specified in linear units and phase in degrees.
        /// </summary>
        MagnitudeAndPhase = 26001,

        /// <summary>
        /// Specifies that the fixture sinusoidal waveform S-parameters have been specified in polar format that
        /// is (magnitude and phase), where the magnitude is specified in logarithmic units (dB) and phase in degrees.
        /// </summary>
        MagnitudeInDecibelAndPhase = 26002,
    }

    /// <summary>
    /// This is a flags enum. SkipNone is 0, so it means that no flag is set, and testing it with
    /// HasFlag always returns true.
    /// </summary>
    [Flags]
    public enum RfsgLoadConfigurationsFromFileLoadOptions
    {
        /// <summary>
        /// Load everything
        /// </summary>
        SkipNone = 0,

        /// <summary>
        /// Don't load Arb Waveforms
        /// </summary>
        SkipWaveforms = (1 << 0),
    }

    /// <summary>
    /// Bit 2 is left unused, so these values line up with RfsgResetStepsToOmit, where bit 2 is
    /// Routes. SkipScripts is 2 and SkipDeembeddingTables is 8.
    /// </summary>
    [Flags]
    public enum RfsgLoadConfigurationsFromFileResetOptions
    {
        /// <summary>
        /// Do not omit any steps in NORTARIA's reset behavior.
        /// </summary>
        SkipNone = 0,

        /// <summary>
        /// Do not delete the waveforms file, and do not delete any file waveforms
        /// </summary>
        SkipWaveforms = (1 << 0),

        /// <summary>
        /// Do not reset the scripts.
        /// </summary>
        SkipScripts = (1 << 1),

        /// <summary>
        /// Do not reset the selection of the deembedding table. Do not clear any deembedding tables from NORTARIA's file system.
        /// </summary>
        SkipDeembeddingTables = (1 << 3),
    }
    
    /// <summary>
    /// Low and Narrow share 0, and High and Wide share 2. Because of this, ToString and parsing may
    /// return either name of a pair, so compare values rather than names.
    /// </summary>
    public enum RfsgLoopBandwidth
    {
        /// <summary>
        /// Indicates that the desired bandwidth of the phase-locked loop
        /// is narrow.
        /// </summary>
        [System.Obsolete("Use Narrow")]
        Low = 0,

        /// <summary>
        /// Replaces the obsolete Low member and has the same value, so existing stored values keep
        /// their meaning.
        /// </summary>
        Narrow = 0,

        /// <summary>
        /// Indicates that the desired bandwidth of the phase-locked loop
        /// is medium.
        /// </summary>
        Medium = 1,

        /// <summary>
        /// Indicates that the desired bandwidth of the phase-locked loop
        /// is wide.
        /// </summary>
        [System.Obsolete("Use Wide")]
        High = 2,

        /// <summary>
        /// Replaces the obsolete High member and has the same value.
        /// </summary>
        Wide = 2,
    }

    public enum RfsgMarkerEventOutputBehavior
    {
        /// <summary>
        /// Specifies that the marker event output pulses once per assertion.
        /// </summary>
        Pulse = 23000,

        /// <summary>
        /// Specifies that every assertion of the marker event output should toggle the
        /// state of the output line.
        /// </summary>
        Toggle = 23001,
    }

    /// <summary>
    /// An obsolete, hidden copy of RfsgMarkerEventOutputBehavior with identical values, so a value
    /// cast from one enum to the other keeps its meaning.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Obsolete]
    public enum RfsgMarkerEventOutputBehaviour
    {
        /// <summary>
        /// Specifies that the marker event output pulses once per assertion.
        /// </summary>
        Pulse = 23000,

        /// <summary>
        /// Specifies that every assertion of the marker event output should toggle the
        /// state of the output line.
        /// </summary>
        Toggle = 23001,
    }

    public enum RfsgMarkerEventPulseWidthUnits
    {
        /// <summary>
        /// Specifies that the units are in seconds.
        /// </summary>
        Seconds = 22000,

        /// <summary>
        /// Specifies that the units are in sample clock periods.
        /// </summary>
        SampleClockPeriods = 22001,
    }

    public enum RfsgMarkerEventToggleInitialState
    {
        /// <summary>
        /// Specifies that if MarkerEventOutputBehavior is
        /// Toggle then the logical level on the digital output
        /// line corresponding to marker event exportedMarkerEventOutputTerminal
        /// should be low when the measurement state is ready to initiate.
        /// </summary>
        DigitalLow = 21000,

        /// <summary>
        /// Specifies that if MarkerEventOutputBehavior is
        /// Toggle then the logical level on the digital output
        /// line corresponding to marker event exportedMarkerEventOutputTerminal
        /// should be high when the measurement state is ready to initiate.
        /// </summary>
        DigitalHigh = 21001,
    }

    public enum RfsgOnboardSampleClockMode
    {
        /// <summary>
        /// Specifies that waveform data passes through a digital resampler.  NORTARIA
        /// chooses the best waveform sample rate to match requested rate of Iq Data.
        /// </summary>
        HighResolution = 6000,

        /// <summary>
        /// Specifies that the waveform data does not get resampled.  NORTARIA maintains
        /// current waveform sample rate, while matching requested rate of Iq Data.
        /// </summary>
        DivideDown = 6001,
    }

    /// <summary>
    /// IOnly continues the 14000 series after CalOut, and the values are passed to the driver as
    /// they stand.
    /// </summary>
    public enum RfsgOutputPort
    {
        RFOut = 14000,
        IQOut = 14001,
        CalOut = 14002,
        IOnly = 14003,
    }

    /// <summary>
    /// Uses the 14500 series so that port type values do not overlap the RfsgOutputPort values.
    /// </summary>
    public enum RfsgRFPortType
    {
        PortRFIn = 14500,
        PortRFOut = 14501,
    }

    public enum RfsgPeakPowerAdjustmentInheritance
    {
        /// <summary>
        /// Peak Power Adjustment is not automatically set during stack building.
        /// </summary>
        ExactMatch = 0,

        /// <summary>
        /// Peak Power Adjustment is automatically set to the minimum value on the
        /// current branch to assure minimum overall attenuation.
        /// </summary>
        Minimum = 1,

        /// <summary>
        /// Peak Power Adjustment is automatically set to the maximum value on the
        /// current branch to avoid clipping at any point in the processing stack.
        /// </summary>
        Maximum = 2,
    }

    public enum RfsgPhaseContinuityEnabled
    {
        /// <summary>
        /// The driver will choose whether to turn Phase Continuity on or off to maintain phase if certain set of conditions are met.
        /// </summary>
        Auto = -1,

        /// <summary>
        /// Phase continuity is enabled and required to be enabled to change frequency and still allow the instrument to maintain phase. Disabling this feature will instruct the instrument not to make any attempt to produce a continuous phase.
        /// </summary>
        Enabled = RfsgConstants.Enabled,

        /// <summary>
        /// Disables the feature.
        /// </summary>
        Disabled = RfsgConstants.Disabled,
    }

    public enum RfsgPulseModulationMode
    {
        /// <summary>
        /// Specifies that the instrument is to use it's Optimal Match pulse
        /// modulation mode when Pulse Modulation is enabled.
        /// </summary>
        OptimalMatch = 20000,

        /// <summary>
        /// Specifies that the instrument is to use it's High Isolation pulse
        /// modulation mode when Pulse Modulation is enabled.
        /// </summary>
        HighIsolation = 20001,

        /// <summary>
        /// Analog and Digital continue after HighIsolation in the 20000 series.
        /// </summary>
        Analog = 20002,
        Digital = 20003,
    }

    /// <summary>
    /// Enabled is 1 and Disabled is 0, taken from RfsgConstants.
    /// </summary>
    public enum RfsgRFBlanking
    {
        Enabled = RfsgConstants.Enabled,
        Disabled = RfsgConstants.Disabled,
    }

    /// <summary>
    /// Uses 0, 1 and 2, the same values as Narrow, Medium and Wide in RfsgLoopBandwidth.
    /// </summary>
    public enum RfsgReferencePllBandwidth
    {
        /// <summary>
        /// Indicates that the desired bandwidth of the phase-locked loop
        /// is narrow.
        /// </summary>
        Low = 0,
        /// <summary>
        /// Medium has no separate description and sits between the Low and High values.
        /// </summary>
        Medium = 1,

        /// <summary>
        /// Indicates that the desired bandwidth of the phase-locked loop
        /// is wide.
        /// </summary>
        High = 2,
    }

    /// <summary>
    /// A flags enum where each step is its own bit, so steps combine with bitwise OR. For example,
    /// Waveforms | Routes is 5.
    /// </summary>
    [System.Flags]
    public enum RfsgResetStepsToOmit
    {
        None = 0,
        Waveforms = (1 << 0),
        Scripts = (1 << 1),
        Routes = (1 << 2),
        DeembeddingTables = (1 << 3),
    }

    public enum RfsgSParameterOrientation
    {
        Port1TowardsDut = 24000,
        Port2TowardsDut = 24001,
    }

    /// <summary>
    /// DigitalLevel is 8000, outside the 0, 1, 2 sequence of the other members, so its value cannot
    /// be computed from its position in the enum.
    /// </summary>
    public enum RfsgScriptTriggerType
    {
        None = 0,
        DigitalEdge = 1,
        DigitalLevel = 8000,
        Software = 2,
    }

    public enum RfsgStartTriggerType
    {
        /// <summary>
        /// Specifies that the instrument is to not wait on a start trigger.
        /// </summary>
        None = 0,

        /// <summary>
        /// Specifies that the instrument is to wait for a start trigger from a digital
        /// edge of the source terminal specified via the digital edge start trigger source.
        /// </summary>
        DigitalEdge = 1,

        /// <summary>
        /// Specifies that the instrument is to wait for a start trigger from the
        /// Software Start Trigger function.
        /// </summary>
        Software = 2,
    }

    /// <summary>
    /// Backed by long, so the flags can be passed straight to a 64-bit property. LOSelfCal is 1,
    /// the same value as 1 &lt;&lt; 0.
    /// </summary>
    [System.Flags]
    public enum RfsgSelfCalibrationSteps : long
    {
        /// <summary>
        /// OmitNone is 0, the value with no flags set.
        /// </summary>
        OmitNone = 0,
        LOSelfCal = 1,
        PowerLevelAccuracy = (1 << 1),
        ResidualLOPower = (1 << 2),
        ImageSuppression = (1 << 3),
        SynthesizerAlignment = (1 << 4)
    }

    public enum RfsgTerminalConfiguration
    {
        /// <summary>
        /// The I and Q ports are differential.
        /// </summary>
        Differential = 15000,

        /// <summary>
        /// The I and Q ports are single-ended.
        /// </summary>
        SingleEnded = 15001,
    }

    /// <summary>
    /// Values are in the 1000 series; ContinuousWave is 1000.
    /// </summary>
    public enum RfsgWaveformGenerationMode
    {
        ContinuousWave = 1000,
        ArbitraryWaveform = 1001,
        Script = 1002
    }

    public enum RfsgWriteWaveformNormalization
    {
        /// <summary>
        /// Normalize waveform before writing
        /// </summary>
        Enabled = RfsgConstants.Enabled,

        /// <summary>
        /// Do not normalize waveform before writing
        /// </summary>
        Disabled = RfsgConstants.Disabled,
    }

    public enum RfsgYigMainCoilDriveType
    {
        /// <summary>
        /// Indicates that the system performance is optimized with slow main coil drive.
        /// This is the default option.
        /// </summary>
        Slow = 0,

        /// <summary>
        /// Indicates that the system performance is optimized with fast main coil drive.
        /// </summary>
        Fast = 1,
    }
}
