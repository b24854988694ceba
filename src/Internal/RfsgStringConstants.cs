namespace NationalInstruments.ModularInstruments.NortaRia.Internal
{
    /// <summary>
    /// These values are compared and passed as text, so each must match the spelling the driver and
    /// hardware expect exactly, including case; renaming a constant is harmless but changing its
    /// value alters what is sent. Because they are const, any assembly that uses them compiles the
    /// value in, so a changed value only takes effect once those callers are rebuilt too. Several
    /// names share one value on purpose: DoNotExport and Disable are both empty, and the marker
    /// events exist twice, as "Marker0Event" style export terminals and as lowercase "marker0"
    /// style event names, which are not interchangeable.
    /// </summary>
    internal static class RfsgStringConstants
    {
        /// <summary>The component identifier passed to the native initialization code.</summary>
        public const string ComponentIdentifier = "NortaRia";
        /// <summary>Do not export attribute string constant.</summary>
        public const string DoNotExport = "";

        /// <summary>Refers to the PFI0 terminal.</summary>
        public const string Pfi0 = "PFI0";
        /// <summary>Refers to the PFI1 terminal.</summary>
        public const string Pfi1 = "PFI1";
        /// <summary>Refers to the PFI2 terminal.</summary>
        public const string Pfi2 = "PFI2";
        /// <summary>Refers to the PFI3 terminal.</summary>
        public const string Pfi3 = "PFI3";
        /// <summary>Refers to the PFI4 terminal.</summary>
        public const string Pfi4 = "PFI4";
        /// <summary>Refers to the PFI5 terminal.</summary>
        public const string Pfi5 = "PFI5";

        /// <summary>The PXI trigger line 0.</summary>
        public const string PxiTriggerLine0 = "PXI_Trig0";
        /// <summary>The PXI trigger line 1.</summary>
        public const string PxiTriggerLine1 = "PXI_Trig1";
        /// <summary>The PXI trigger line 2.</summary>
        public const string PxiTriggerLine2 = "PXI_Trig2";
        /// <summary>The PXI trigger line 3.</summary>
        public const string PxiTriggerLine3 = "PXI_Trig3";
        /// <summary>The PXI trigger line 4.</summary>
        public const string PxiTriggerLine4 = "PXI_Trig4";
        /// <summary>The PXI trigger line 5.</summary>
        public const string PxiTriggerLine5 = "PXI_Trig5";
        /// <summary>The PXI trigger line 6.</summary>
        public const string PxiTriggerLine6 = "PXI_Trig6";
        /// <summary>The PXI trigger line 7.</summary>
        public const string PxiTriggerLine7 = "PXI_Trig7";
        
        
        /// <summary>The PXI star trigger.</summary>
        public const string PxiStarLine = "PXI_STAR";

        /// <summary>
        /// These two are internal rather than public and carry no summary, so they stay out of the
        /// public terminal list while still being usable inside this assembly. Their "PXIe_" prefix
        /// differs from the "PXI_" prefix of the trigger and star lines, so they cannot be built by
        /// swapping a digit or letter in those strings.
        /// </summary>
        internal const string PXIeDStarBStr = "PXIe_DStarB";
        /// <summary>
        /// Pairs with the line above; keep both spellings in step with each other, since the two
        /// differ only in the final letter.
        /// </summary>
        internal const string PXIeDStarCStr = "PXIe_DStarC"; 

        /// <summary>The DIO0 terminal.</summary>
        public const string Dio0Str = "DIO/PFI0";
        /// <summary>The DIO1 terminal.</summary>
        public const string Dio1Str = "DIO/PFI1";
        /// <summary>The DIO2 terminal.</summary>
        public const string Dio2Str = "DIO/PFI2";
        /// <summary>The DIO3 terminal.</summary>
        public const string Dio3Str = "DIO/PFI3";
        /// <summary>The DIO4 terminal.</summary>
        public const string Dio4Str = "DIO/PFI4";
        /// <summary>The DIO5 terminal.</summary>
        public const string Dio5Str = "DIO/PFI5";
        /// <summary>The DIO6 terminal.</summary>
        public const string Dio6Str = "DIO/PFI6";
        /// <summary>The DIO7 terminal.</summary>
        public const string Dio7Str = "DIO/PFI7";

        //Export Terminals
        ///<summary>The TimerEvent terminal to export.</summary>
        public const string TimerEvent = "TimerEvent";
        ///<summary>The Marker0Event terminal to export.</summary> 
        public const string Marker0Event = "Marker0Event";
        ///<summary>The Marker1Event terminal to export.</summary>
        public const string Marker1Event = "Marker1Event";
        ///<summary>The Marker2Event terminal to export.</summary>
        public const string Marker2Event = "Marker2Event";
        ///<summary>The Marker3Event terminal to export.</summary>
        public const string Marker3Event = "Marker3Event";

        // reference clock constants
        /// <summary>Use the internal onboard reference clock as the source.</summary>
        public const string OnboardClock = "OnboardClock";
        /// <summary>Import the reference clock signal from ClkIn.</summary>
        public const string ClockIn = "ClkIn";
        /// <summary>Import the reference clock signal from RefIn.</summary>
        public const string ReferenceIn = "RefIn";
        /// <summary>Import the reference clock signal from PXI_CLK.</summary>
        public const string PxiClock = "PXI_CLK";
        /// <summary>Do not import any reference clock signal.</summary>
        public const string None = "None";
        
        /// <summary>Import the reference clock signal from RefIn2</summary>
        public const string ReferenceIn2 = "RefIn2";
        /// <summary>Import the reference clock signal from PXI_ClkMaster</summary>
        public const string PxiClockMaster = "PXI_ClkMaster";

        // Export constants
        /// <summary>Export the reference clock signal to RefOut.</summary>
        public const string ReferenceOut = "RefOut";
        /// <summary>Specifies the terminal to export the reference clock to</summary>
        public const string ReferenceOut2 = "RefOut2";
        /// <summary>Export the generated sample clock signal to ClkOut.</summary>
        public const string ClockOut  = "ClkOut";

        // LO Source
        /// <summary>Source the LO signal from the Onboard source.</summary>
        public const string Onboard = "Onboard";
        /// <summary>Source the LO signal from LO In.</summary>
        public const string LOIn = "LO_In";
        /// <summary>Source the LO signal from Secondary source.</summary>
        public const string Secondary = "Secondary";
        /// <summary>Source the LO signal from the SG/SA shared LO.</summary>
        public const string SGSAShared = "SG_SA_Shared";
        /// <summary>Source the LO signal from the Automatic SG/SA shared LO.</summary>
        public const string AutomaticSGSAShared = "Automatic_SG_SA_Shared";
        /// <summary>Disable the LO signal.</summary>
        public const string Disable = "";

        // Marker Events
        /// <summary>Refers to the Marker 0 event.</summary>
        public const string Marker0 = "marker0";
        /// <summary>Refers to the Marker 1 event.</summary>
        public const string Marker1 = "marker1";
        /// <summary>Refers to the Marker 2 event.</summary>
        public const string Marker2 = "marker2";
        /// <summary>Refers to the Marker 3 event.</summary>
        public const string Marker3 = "marker3";

        ///<summary><para>Refers to PulseOut.</para></summary>
        public const string PulseOut = "PulseOut";
        ///<summary><para>Refers to PulseIn.</para></summary>
        public const string PulseIn = "PulseIn";
    }
}
