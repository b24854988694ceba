/*
 * Declares P/Invoke imports for two builds of one native driver library, one per process bitness,
 * plus a separate self-calibration library, and exposes one static wrapper for each driver
 * function. Every wrapper reads the cached IsSixtyFourBitProcess flag and forwards its arguments
 * to the 64-bit or 32-bit import of the same entry point. It returns the native Int32 status
 * unchanged, never checking it or throwing on it. Wrappers that return text allocate a
 * StringBuilder of fixed capacity, let the driver fill it and hand back the string. Wrappers
 * taking complex samples, S-parameters or location buffers pin the managed array with fixed so the
 * driver gets a raw pointer. The class keeps no mutable state, so call order and session lifetime
 * are governed by the driver and by the RfsgHandle values callers pass in.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;

namespace NationalInstruments.ModularInstruments.NortaRia.Internal
{
    /// <summary>
    /// The attribute removes the runtime's per-call stack walk for unmanaged code permission on
    /// every import in this class, in runtimes that enforce code access security. It changes
    /// nothing about the native calls themselves or the values they return.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    internal static class RfsgNativeMethods
    {
        #region Native driver library names

        /// <summary>
        /// Two file names for the same set of exports. Each 32-suffixed import below binds to
        /// NativeDllName32 and each 64-suffixed import to NativeDllName64. The runtime resolves a
        /// DllImport library only when that import is first called, and the imports are private, so
        /// only the wrappers can reach them. As a result a process loads only the file whose
        /// bitness the wrappers select.
        /// </summary>
        private const string NativeDllName32 = "nortaRia.dll";
        private const string NativeDllName64 = "nortaRia_64.dll";

        /// <summary>
        /// The self-calibration library has one file name and no 32/64 pair, so VstSelfCalibrate
        /// and VstSelfCalibrateErrorMessage bind to the same name whatever the process bitness.
        /// Both are internal and are called directly rather than through a bitness switch.
        /// </summary>
        private const string VstDllName = "niVSTSelfCal.dll";

        #endregion Native driver library names

        #region Constants

        /// <summary>
        /// Capacity, in characters, of each of the two builders RevisionQuery passes to
        /// revision_query. That native call takes no length argument, so this number is the only
        /// bound set on the space the marshaler provides for each revision string.
        /// </summary>
        private const int RevisionQueryBufferSize = 256;
        /// <summary>
        /// Shared by ErrorMessage and ErrorQuery for their message builders. Neither error_message
        /// nor error_query receives a length, so the driver's text has to fit within these 1024
        /// characters.
        /// </summary>
        private const int ErrorMessageBufferSize = 1024;
        /// <summary>
        /// Used only by SelfTest. The self_test import, like the error imports, gets no buffer
        /// length, so this capacity alone sizes the native buffer for the self-test message.
        /// </summary>
        private const int SelfTestBufferSize = 2048;

        /// <summary>
        /// Read once when the class is initialized; Environment.Is64BitProcess cannot change during
        /// a process's life, so caching it gives the same answer as asking on every call. Every
        /// wrapper branches on this value. The branch matters because a process can only load a
        /// native library of its own bitness, and loading the other file fails with
        /// BadImageFormatException.
        /// </summary>
        private static readonly bool isSixtyFourBitProcess = Environment.Is64BitProcess;

        #endregion Constants

        #region Imports and P/Invoke managment

        /// <summary>
        /// Each driver function is declared twice with the same EntryPoint and otherwise identical
        /// signatures, once per library constant. StdCall fixes the calling convention, and
        /// CharSet.Ansi makes every String argument travel as a null-terminated single-byte string
        /// in the system code page. The Int32 result is the driver's status, which the wrappers
        /// pass straight back.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_Abort", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 Abort32(RfsgHandle instrumentHandle);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_Abort", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 Abort64(RfsgHandle instrumentHandle);
        /// <summary>
        /// name is marshaled as an ANSI string and sizeInSamples as a plain 32-bit value. Nothing
        /// on the managed side checks that the size is positive or that the name is non-empty
        /// before the driver sees them.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_AllocateArbWaveform", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 AllocateArbWaveform32(RfsgHandle instrumentHandle, String name, Int32 sizeInSamples);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_AllocateArbWaveform", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 AllocateArbWaveform64(RfsgHandle instrumentHandle, String name, Int32 sizeInSamples);
        /// <summary>
        /// isDone is an out UInt16: the marshaler passes the address of a 16-bit slot and copies
        /// what the driver writes there into the caller's variable. Every out parameter on these
        /// imports works this way.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_CheckGenerationStatus", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 CheckGenerationStatus32(RfsgHandle instrumentHandle, out UInt16 isDone);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_CheckGenerationStatus", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 CheckGenerationStatus64(RfsgHandle instrumentHandle, out UInt16 isDone);
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_ClearAllArbWaveforms", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ClearAllArbWaveforms32(RfsgHandle instrumentHandle);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_ClearAllArbWaveforms", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ClearAllArbWaveforms64(RfsgHandle instrumentHandle);
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_ClearArbWaveform", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ClearArbWaveform32(RfsgHandle instrumentHandle, String name);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_ClearArbWaveform", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ClearArbWaveform64(RfsgHandle instrumentHandle, String name);
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_ClearError", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ClearError32(RfsgHandle instrumentHandle);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_ClearError", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ClearError64(RfsgHandle instrumentHandle);
        /// <summary>
        /// close takes an IntPtr instead of an RfsgHandle, unlike the other session imports, so it
        /// is called with the bare pointer-sized handle value. The lowercase managed name follows
        /// the entry point's own spelling.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_close", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 close32(IntPtr instrumentHandle);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_close", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 close64(IntPtr instrumentHandle);
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_Commit", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 Commit32(RfsgHandle instrumentHandle);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_Commit", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 Commit64(RfsgHandle instrumentHandle);
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_ConfigureDigitalEdgeConfigurationListStepTrigger", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ConfigureDigitalEdgeConfigurationListStepTrigger32(RfsgHandle instrumentHandle, String source, Int32 edge);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_ConfigureDigitalEdgeConfigurationListStepTrigger", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ConfigureDigitalEdgeConfigurationListStepTrigger64(RfsgHandle instrumentHandle, String source, Int32 edge);
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_ConfigureDigitalEdgeScriptTrigger", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ConfigureDigitalEdgeScriptTrigger32(RfsgHandle instrumentHandle, String triggerIdentifier, String source, Int32 edge);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_ConfigureDigitalEdgeScriptTrigger", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ConfigureDigitalEdgeScriptTrigger64(RfsgHandle instrumentHandle, String triggerIdentifier, String source, Int32 edge);
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_ConfigureDigitalEdgeStartTrigger", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ConfigureDigitalEdgeStartTrigger32(RfsgHandle instrumentHandle, String source, Int32 edge);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_ConfigureDigitalEdgeStartTrigger", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ConfigureDigitalEdgeStartTrigger64(RfsgHandle instrumentHandle, String source, Int32 edge);
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_ConfigureDigitalLevelScriptTrigger", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ConfigureDigitalLevelScriptTrigger32(RfsgHandle instrumentHandle, String triggerIdentifier, String source, Int32 level);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_ConfigureDigitalLevelScriptTrigger", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ConfigureDigitalLevelScriptTrigger64(RfsgHandle instrumentHandle, String triggerIdentifier, String source, Int32 level);
        /// <summary>
        /// The SByte array is blittable, so the marshaler pins it for the duration of the call. The
        /// driver receives only the pointer and numberOfSamples, so that count is the only length
        /// it sees.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_ConfigureDigitalModulationUserDefinedWaveform", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ConfigureDigitalModulationUserDefinedWaveform32(RfsgHandle instrumentHandle, Int32 numberOfSamples, SByte[] userDefinedWaveform);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_ConfigureDigitalModulationUserDefinedWaveform", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ConfigureDigitalModulationUserDefinedWaveform64(RfsgHandle instrumentHandle, Int32 numberOfSamples, SByte[] userDefinedWaveform);
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_ConfigureRefClock", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ConfigureRefClock32(RfsgHandle instrumentHandle, String refClockSource, Double refClockRate);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_ConfigureRefClock", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ConfigureRefClock64(RfsgHandle instrumentHandle, String refClockSource, Double refClockRate);
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_ConfigureRF", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ConfigureRF32(RfsgHandle instrumentHandle, Double frequency, Double powerLevel);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_ConfigureRF", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ConfigureRF64(RfsgHandle instrumentHandle, Double frequency, Double powerLevel);
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_ConfigureSoftwareScriptTrigger", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ConfigureSoftwareScriptTrigger32(RfsgHandle instrumentHandle, String triggerIdentifier);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_ConfigureSoftwareScriptTrigger", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ConfigureSoftwareScriptTrigger64(RfsgHandle instrumentHandle, String triggerIdentifier);
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_ConfigureSoftwareStartTrigger", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ConfigureSoftwareStartTrigger32(RfsgHandle instrumentHandle);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_ConfigureSoftwareStartTrigger", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ConfigureSoftwareStartTrigger64(RfsgHandle instrumentHandle);
        /// <summary>
        /// The attribute ID array is pinned for the call the same way, with numberOfAttributes as
        /// its only length. setAsActiveList is a 16-bit flag rather than a bool, like the other
        /// UInt16 flags declared here.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_CreateConfigurationList", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 CreateConfigurationList32(RfsgHandle instrumentHandle, String listName, Int32 numberOfAttributes, Int32[] configurationListAttributes, UInt16 setAsActiveList);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_CreateConfigurationList", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 CreateConfigurationList64(RfsgHandle instrumentHandle, String listName, Int32 numberOfAttributes, Int32[] configurationListAttributes, UInt16 setAsActiveList);
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_CreateConfigurationListStep", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 CreateConfigurationListStep32(RfsgHandle instrumentHandle, UInt16 setAsActiveStep);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_CreateConfigurationListStep", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 CreateConfigurationListStep64(RfsgHandle instrumentHandle, UInt16 setAsActiveStep);
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_DeleteConfigurationList", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 DeleteConfigurationList32(RfsgHandle instrumentHandle, String listName);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_DeleteConfigurationList", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 DeleteConfigurationList64(RfsgHandle instrumentHandle, String listName);
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_Disable", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 Disable32(RfsgHandle instrumentHandle);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_Disable", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 Disable64(RfsgHandle instrumentHandle);
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_DisableConfigurationListStepTrigger", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 DisableConfigurationListStepTrigger32(RfsgHandle instrumentHandle);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_DisableConfigurationListStepTrigger", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 DisableConfigurationListStepTrigger64(RfsgHandle instrumentHandle);
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_DisableScriptTrigger", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 DisableScriptTrigger32(RfsgHandle instrumentHandle, String triggerIdentifier);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_DisableScriptTrigger", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 DisableScriptTrigger64(RfsgHandle instrumentHandle, String triggerIdentifier);
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_DisableStartTrigger", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 DisableStartTrigger32(RfsgHandle instrumentHandle);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_DisableStartTrigger", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 DisableStartTrigger64(RfsgHandle instrumentHandle);
        /// <summary>
        /// The message goes into a StringBuilder with no length argument. The marshaler allocates a
        /// native buffer from the builder's capacity, lets the driver write into it, and on return
        /// copies the text back up to the first null character.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_error_message", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 error_message32(RfsgHandle instrumentHandle, Int32 errorCode, StringBuilder errorMessage);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_error_message", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 error_message64(RfsgHandle instrumentHandle, Int32 errorCode, StringBuilder errorMessage);
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_error_query", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 error_query32(RfsgHandle instrumentHandle, out Int32 errorCode, StringBuilder errorMessage);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_error_query", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 error_query64(RfsgHandle instrumentHandle, out Int32 errorCode, StringBuilder errorMessage);
        /// <summary>
        /// signal is a plain Int32 code and both identifier strings are passed through unchanged.
        /// This pair names no CharSet; DllImport's default is ANSI, so the strings are marshaled
        /// the same way as in the imports that state CharSet.Ansi.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_ExportSignal", CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ExportSignal32(RfsgHandle instrumentHandle, Int32 signal, String signalIdentifier, String outputTerminal);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_ExportSignal", CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ExportSignal64(RfsgHandle instrumentHandle, Int32 signal, String signalIdentifier, String outputTerminal);
        /// <summary>
        /// The attribute getters and setters split by value type. ViBoolean travels as UInt16,
        /// ViInt32 as Int32, ViInt64 as Int64, ViReal64 as Double, ViSession as RfsgHandle and
        /// ViString as text. channelName and attributeID are forwarded unchanged in every variant.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_GetAttributeViBoolean", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 GetAttributeViBoolean32(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, out UInt16 attributeValue);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_GetAttributeViBoolean", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 GetAttributeViBoolean64(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, out UInt16 attributeValue);
        /// <summary>
        /// The doubled digits are the value type followed by the bitness suffix.
        /// GetAttributeViInt3232 is the ViInt32 getter bound to NativeDllName32, and
        /// GetAttributeViInt3264 is the same getter bound to NativeDllName64.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_GetAttributeViInt32", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 GetAttributeViInt3232(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, out Int32 attributeValue);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_GetAttributeViInt32", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 GetAttributeViInt3264(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, out Int32 attributeValue);
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_GetAttributeViInt64", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 GetAttributeViInt6432(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, out Int64 attributeValue);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_GetAttributeViInt64", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 GetAttributeViInt6464(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, out Int64 attributeValue);
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_GetAttributeViReal64", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 GetAttributeViReal6432(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, out Double attributeValue);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_GetAttributeViReal64", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 GetAttributeViReal6464(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, out Double attributeValue);
        /// <summary>
        /// The value the driver writes comes back typed as RfsgHandle, the same type used for the
        /// session argument. An attribute can therefore carry a session value.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_GetAttributeViSession", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 GetAttributeViSession32(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, out RfsgHandle attributeValue);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_GetAttributeViSession", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 GetAttributeViSession64(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, out RfsgHandle attributeValue);
        /// <summary>
        /// Unlike the error and revision imports, the string getter takes an explicit bufferSize
        /// next to the StringBuilder. The caller controls both the builder's capacity and the
        /// length the driver is told about.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_GetAttributeViString", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 GetAttributeViString32(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, Int32 bufferSize, StringBuilder attributeValue);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_GetAttributeViString", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 GetAttributeViString64(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, Int32 bufferSize, StringBuilder attributeValue);
        /// <summary>
        /// GetError also pairs an explicit bufferSize with the description builder, and returns the
        /// code through an out Int32 separate from the call's own status.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_GetError", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 GetError32(RfsgHandle instrumentHandle, out Int32 errorCode, Int32 bufferSize, StringBuilder description);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_GetError", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 GetError64(RfsgHandle instrumentHandle, out Int32 errorCode, Int32 bufferSize, StringBuilder description);
        /// <summary>
        /// The calibration timestamp comes back as six separate out Int32 values. module is a plain
        /// Int32 here, whereas the temperature import declares its module with the RfsgDeviceModule
        /// type.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_GetSelfCalibrationDateAndTime", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 GetSelfCalibrationDateAndTime32(RfsgHandle instrumentHandle, Int32 module, out Int32 year, out Int32 month, out Int32 day, out Int32 hour, out Int32 minute, out Int32 second);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_GetSelfCalibrationDateAndTime", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 GetSelfCalibrationDateAndTime64(RfsgHandle instrumentHandle, Int32 module, out Int32 year, out Int32 month, out Int32 day, out Int32 hour, out Int32 minute, out Int32 second);
        /// <summary>
        /// init and InitWithOptions are the only driver imports here that take no session argument
        /// and instead produce one through an out RfsgHandle. iDQuery and reset are 16-bit flags,
        /// and resourceName is an ANSI string.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_init", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 init32(String resourceName, UInt16 iDQuery, UInt16 reset, out RfsgHandle instrumentHandle);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_init", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 init64(String resourceName, UInt16 iDQuery, UInt16 reset, out RfsgHandle instrumentHandle);
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_Initiate", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 Initiate32(RfsgHandle instrumentHandle);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_Initiate", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 Initiate64(RfsgHandle instrumentHandle);
        /// <summary>
        /// InitWithOptions adds optionString, an ANSI string passed before the out handle. Its
        /// content is read only by the driver.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_InitWithOptions", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 InitWithOptions32(String resourceName, UInt16 iDQuery, UInt16 reset, String optionString, out RfsgHandle instrumentHandle);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_InitWithOptions", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 InitWithOptions64(String resourceName, UInt16 iDQuery, UInt16 reset, String optionString, out RfsgHandle instrumentHandle);
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_InvalidateAllAttributes", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 InvalidateAllAttributes32(RfsgHandle instrumentHandle);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_InvalidateAllAttributes", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 InvalidateAllAttributes64(RfsgHandle instrumentHandle);
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_PerformThermalCorrection", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 PerformThermalCorrection32(RfsgHandle instrumentHandle);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_PerformThermalCorrection", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 PerformThermalCorrection64(RfsgHandle instrumentHandle);
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_reset", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 reset32(RfsgHandle instrumentHandle);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_reset", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 reset64(RfsgHandle instrumentHandle);
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_ResetAttribute", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ResetAttribute32(RfsgHandle instrumentHandle, String channelName, Int32 attributeID);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_ResetAttribute", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ResetAttribute64(RfsgHandle instrumentHandle, String channelName, Int32 attributeID);
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_ResetDevice", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ResetDevice32(RfsgHandle instrumentHandle);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_ResetDevice", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ResetDevice64(RfsgHandle instrumentHandle);
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_ResetWithDefaults", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ResetWithDefaults32(RfsgHandle instrumentHandle);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_ResetWithDefaults", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ResetWithDefaults64(RfsgHandle instrumentHandle);
        /// <summary>
        /// One call fills two output builders, and neither has a length argument. RevisionQuery
        /// therefore gives both the same RevisionQueryBufferSize capacity.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_revision_query", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 revision_query32(RfsgHandle instrumentHandle, [Out] StringBuilder instrumentDriverRevision, StringBuilder firmwareRevision);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_revision_query", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 revision_query64(RfsgHandle instrumentHandle, StringBuilder instrumentDriverRevision, StringBuilder firmwareRevision);
        /// <summary>
        /// selfTestResult comes back as a signed 16-bit value. The message uses a builder without a
        /// length argument, which SelfTest sizes from SelfTestBufferSize.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_self_test", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 self_test32(RfsgHandle instrumentHandle, out Int16 selfTestResult, StringBuilder selfTestMessage);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_self_test", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 self_test64(RfsgHandle instrumentHandle, out Int16 selfTestResult, StringBuilder selfTestMessage);
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_SelfCal", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 SelfCal32(RfsgHandle instrumentHandle);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_SelfCal", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 SelfCal64(RfsgHandle instrumentHandle);
        /// <summary>
        /// stepsToOmit is a signed 64-bit value here, while the ResetWithOptions import declares
        /// its stepsToOmit as unsigned 64-bit. The frequency and power bounds are four doubles
        /// passed by value.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_SelfCalibrateRange", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 SelfCalibrateRange32(RfsgHandle instrumentHandle, Int64 stepsToOmit, Double minFrequency, Double maxFrequency, Double minPowerLevel, Double maxPowerLevel);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_SelfCalibrateRange", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 SelfCalibrateRange64(RfsgHandle instrumentHandle, Int64 stepsToOmit, Double minFrequency, Double maxFrequency, Double minPowerLevel, Double maxPowerLevel);
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_SendSoftwareEdgeTrigger", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 SendSoftwareEdgeTrigger32(RfsgHandle instrumentHandle, Int32 trigger, String triggerIdentifier);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_SendSoftwareEdgeTrigger", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 SendSoftwareEdgeTrigger64(RfsgHandle instrumentHandle, Int32 trigger, String triggerIdentifier);
        /// <summary>
        /// The setters mirror the getters but pass the value in by value rather than through out.
        /// The boolean setter therefore expects the flag already encoded as a UInt16.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_SetAttributeViBoolean", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 SetAttributeViBoolean32(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, UInt16 attributeValue);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_SetAttributeViBoolean", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 SetAttributeViBoolean64(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, UInt16 attributeValue);
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_SetAttributeViInt32", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 SetAttributeViInt3232(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, Int32 attributeValue);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_SetAttributeViInt32", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 SetAttributeViInt3264(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, Int32 attributeValue);
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_SetAttributeViInt64", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 SetAttributeViInt6432(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, Int64 attributeValue);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_SetAttributeViInt64", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 SetAttributeViInt6464(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, Int64 attributeValue);
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_SetAttributeViReal64", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 SetAttributeViReal6432(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, Double attributeValue);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_SetAttributeViReal64", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 SetAttributeViReal6464(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, Double attributeValue);
        /// <summary>
        /// The session setter passes an RfsgHandle as the attribute value, so a session value can
        /// be written into an attribute of the session named by instrumentHandle.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_SetAttributeViSession", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 SetAttributeViSession32(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, RfsgHandle attributeValue);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_SetAttributeViSession", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 SetAttributeViSession64(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, RfsgHandle attributeValue);
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_SetAttributeViString", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 SetAttributeViString32(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, String attributeValue);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_SetAttributeViString", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 SetAttributeViString64(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, String attributeValue);
        /// <summary>
        /// maxTimeMilliseconds is forwarded as a plain Int32, and nothing here limits its range.
        /// Any waiting happens inside the native call, on the calling thread.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_WaitUntilSettled", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 WaitUntilSettled32(RfsgHandle instrumentHandle, Int32 maxTimeMilliseconds);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_WaitUntilSettled", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 WaitUntilSettled64(RfsgHandle instrumentHandle, Int32 maxTimeMilliseconds);
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_WriteArbWaveform", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 WriteArbWaveform32(RfsgHandle instrumentHandle, String name, Int32 numberOfSamples, Double[] iData, Double[] qData, UInt16 moreDataPending);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_WriteArbWaveform", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 WriteArbWaveform64(RfsgHandle instrumentHandle, String name, Int32 numberOfSamples, Double[] iData, Double[] qData, UInt16 moreDataPending);
        /// <summary>
        /// The complex writers take a raw pointer instead of an array, so these imports are
        /// declared unsafe and the wrappers pin the managed array with fixed before calling. The
        /// driver reads the ComplexDouble elements in their managed memory layout, with no
        /// conversion on this side.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_WriteArbWaveformComplexF64", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern unsafe Int32 WriteArbWaveformComplexF6432(RfsgHandle instrumentHandle, String name, Int32 numberOfSamples, NationalInstruments.ComplexDouble* data, UInt16 moreDataPending);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_WriteArbWaveformComplexF64", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern unsafe Int32 WriteArbWaveformComplexF6464(RfsgHandle instrumentHandle, String name, Int32 numberOfSamples, NationalInstruments.ComplexDouble* data, UInt16 moreDataPending);
        /// <summary>
        /// The 16-bit integer complex writer has no moreDataPending argument, unlike the double and
        /// single precision complex writers.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_WriteArbWaveformComplexI16", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern unsafe Int32 WriteArbWaveformComplexI1632(RfsgHandle instrumentHandle, String name, Int32 numberOfSamples, NationalInstruments.ComplexInt16* data);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_WriteArbWaveformComplexI16", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern unsafe Int32 WriteArbWaveformComplexI1664(RfsgHandle instrumentHandle, String name, Int32 numberOfSamples, NationalInstruments.ComplexInt16* data);
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_WriteScript", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 WriteScript32(RfsgHandle instrumentHandle, String script);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_WriteScript", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 WriteScript64(RfsgHandle instrumentHandle, String script);
        /// <summary>
        /// Each existence check returns its answer through an out UInt16 flag, separate from the
        /// Int32 status, so the call's outcome and the existence answer arrive as two values.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_CheckIfConfigurationListExists", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 CheckIfConfigurationListExists32(RfsgHandle instrumentHandle, String listName, out UInt16 listExists);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_CheckIfConfigurationListExists", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 CheckIfConfigurationListExists64(RfsgHandle instrumentHandle, String listName, out UInt16 listExists);
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_CheckIfWaveformExists", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 CheckIfWaveformExists32(RfsgHandle instrumentHandle, String waveformName, out UInt16 waveformExists);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_CheckIfWaveformExists", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 CheckIfWaveformExists64(RfsgHandle instrumentHandle, String waveformName, out UInt16 waveformExists);
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_CheckIfScriptExists", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 CheckIfScriptExists32(RfsgHandle instrumentHandle, String scriptName, out UInt16 scriptExists);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_CheckIfScriptExists", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 CheckIfScriptExists64(RfsgHandle instrumentHandle, String scriptName, out UInt16 scriptExists);
        /// <summary>
        /// module is declared with the RfsgDeviceModule type, which the marshaler passes as the
        /// enum's underlying integer value.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_GetSelfCalibrationTemperature", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 GetSelfCalibrationTemperature32(RfsgHandle instrumentHandle, RfsgDeviceModule module, out Double temperature);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_GetSelfCalibrationTemperature", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 GetSelfCalibrationTemperature64(RfsgHandle instrumentHandle, RfsgDeviceModule module, out Double temperature);
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_PerformPowerSearch", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 PerformPowerSearch32(RfsgHandle instrumentHandle);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_PerformPowerSearch", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 PerformPowerSearch64(RfsgHandle instrumentHandle);
        /// <summary>
        /// relativeTo and offset are both plain Int32 values forwarded unchanged after the waveform
        /// name.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_SetArbWaveformNextWritePosition", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 SetArbWaveformNextWritePosition32(RfsgHandle instrumentHandle, String name, Int32 relativeTo, Int32 offset);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_SetArbWaveformNextWritePosition", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 SetArbWaveformNextWritePosition64(RfsgHandle instrumentHandle, String name, Int32 relativeTo, Int32 offset);
        /// <summary>
        /// The single precision complex writer keeps the moreDataPending flag, matching the double
        /// precision one, and likewise takes a pointer the wrapper produces by pinning.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_WriteArbWaveformComplexF32", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern unsafe Int32 WriteArbWaveformComplexF3232(RfsgHandle instrumentHandle, String name, Int32 numberOfSamples, NationalInstruments.ComplexSingle* data, UInt16 moreDataPending);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_WriteArbWaveformComplexF32", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern unsafe Int32 WriteArbWaveformComplexF3264(RfsgHandle instrumentHandle, String name, Int32 numberOfSamples, NationalInstruments.ComplexSingle* data, UInt16 moreDataPending);

        /// <summary>
        /// This import is internal and has no bitness pair, so it is called directly with only a
        /// resource name and no session handle. No CharSet is given, so its string uses DllImport's
        /// default ANSI marshaling.
        /// </summary>
        [DllImport(VstDllName, EntryPoint = "niVSTCal_SelfCalibrate", CallingConvention = CallingConvention.StdCall)]
        internal static extern Int32 VstSelfCalibrate(String resourcename);

        /// <summary>
        /// Unlike the driver's error_message, this error text import takes an explicit BufferSize.
        /// The size passed should not exceed the capacity of the StringBuilder the caller supplies.
        /// </summary>
        [DllImport(VstDllName, EntryPoint = "niVSTCal_SelfCalErrorMessage", CallingConvention = CallingConvention.StdCall)]
        internal static extern Int32 VstSelfCalibrateErrorMessage(Int32 errorCode, Int32 BufferSize, StringBuilder errorMessage);

        /// <summary>
        /// This import takes no session handle, only resource names. useExternalLO is a bool, which
        /// the marshaler passes as a 4-byte Win32 BOOL by default, unlike the UInt16 flags
        /// elsewhere in the class. portTypes is an array of RfsgRFPortType values, with
        /// portTypesLength as its count.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_5840_AlignLODaisyChain", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 AlignLODaisyChain5840_32(bool useExternalLO, string externalLO, string resourceName, Int32 portTypesLength, RfsgRFPortType[] portTypes, double startFrequency, double stopFrequency);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_5840_AlignLODaisyChain", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 AlignLODaisyChain5840_64(bool useExternalLO, string externalLO, string resourceName, Int32 portTypesLength, RfsgRFPortType[] portTypes, double startFrequency, double stopFrequency);

        /// <summary>
        /// ClearSelfCalibrateRange and the de-embedding imports that follow state no CharSet, so
        /// their strings are marshaled as ANSI by default.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_ClearSelfCalibrateRange", CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ClearSelfCalibrateRange32(RfsgHandle instrumentHandle);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_ClearSelfCalibrateRange", CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ClearSelfCalibrateRange64(RfsgHandle instrumentHandle);

        /// <summary>
        /// port, tableName and s2pFilePath are handed to the driver as strings, and
        /// sParameterOrientation is an Int32 code. The file at the path is opened by the driver,
        /// not by managed code.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_CreateDeembeddingSparameterTableS2PFile", CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 CreateDeembeddingSParameterTableS2pFile32(RfsgHandle instrumentHandle, string port, string tableName, string s2pFilePath, Int32 sParameterOrientation);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_CreateDeembeddingSparameterTableS2PFile", CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 CreateDeembeddingSParameterTableS2pFile64(RfsgHandle instrumentHandle, string port, string tableName, string s2pFilePath, Int32 sParameterOrientation);

        /// <summary>
        /// The table arrives as a ComplexDouble pointer with separate frequency count, table size
        /// and port count arguments. The frequencies array is blittable and is pinned by the
        /// marshaler rather than by the wrapper.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_CreateDeembeddingSparameterTableArray", CallingConvention = CallingConvention.StdCall)]
        private static extern unsafe Int32 CreateDeembeddingSParameterTableArray32(RfsgHandle instrumentHandle, string port, string tableName, double[] frequencies, Int32 frequenciesSize, NationalInstruments.ComplexDouble* sParameterTable, Int32 sParameterTableSize, Int32 numberOfPorts, Int32 sParameterOrientation);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_CreateDeembeddingSparameterTableArray", CallingConvention = CallingConvention.StdCall)]
        private static extern unsafe Int32 CreateDeembeddingSParameterTableArray64(RfsgHandle instrumentHandle, string port, string tableName, double[] frequencies, Int32 frequenciesSize, NationalInstruments.ComplexDouble* sParameterTable, Int32 sParameterTableSize, Int32 numberOfPorts, Int32 sParameterOrientation);

        /// <summary>
        /// Deleting one table takes port and table name. The all-tables variant that follows takes
        /// only the session.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_DeleteDeembeddingTable", CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 DeleteDeembeddingTable32(RfsgHandle instrumentHandle, string port, string tableName);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_DeleteDeembeddingTable", CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 DeleteDeembeddingTable64(RfsgHandle instrumentHandle, string port, string tableName);

        [DllImport(NativeDllName32, EntryPoint = "nortaRia_DeleteAllDeembeddingTables", CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 DeleteAllDeembeddingTables32(RfsgHandle instrumentHandle);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_DeleteAllDeembeddingTables", CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 DeleteAllDeembeddingTables64(RfsgHandle instrumentHandle);

        /// <summary>
        /// The three interpolation setters share the port and tableName arguments. Only the linear
        /// one carries an extra Int32 format.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_ConfigureDeembeddingTableInterpolationNearest", CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ConfigureDeembeddingTableInterpolationNearest32(RfsgHandle instrumentHandle, string port, string tableName);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_ConfigureDeembeddingTableInterpolationNearest", CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ConfigureDeembeddingTableInterpolationNearest64(RfsgHandle instrumentHandle, string port, string tableName);

        [DllImport(NativeDllName32, EntryPoint = "nortaRia_ConfigureDeembeddingTableInterpolationLinear", CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ConfigureDeembeddingTableInterpolationLinear32(RfsgHandle instrumentHandle, string port, string tableName, Int32 format);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_ConfigureDeembeddingTableInterpolationLinear", CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ConfigureDeembeddingTableInterpolationLinear64(RfsgHandle instrumentHandle, string port, string tableName, Int32 format);

        [DllImport(NativeDllName32, EntryPoint = "nortaRia_ConfigureDeembeddingTableInterpolationSpline", CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ConfigureDeembeddingTableInterpolationSpline32(RfsgHandle instrumentHandle, string port, string tableName);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_ConfigureDeembeddingTableInterpolationSpline", CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ConfigureDeembeddingTableInterpolationSpline64(RfsgHandle instrumentHandle, string port, string tableName);

        /// <summary>
        /// The driver writes into a caller-sized ComplexDouble buffer. sParametersArraySize is the
        /// capacity passed in, and numberOfSParametersReturned and numberOfPorts come back as out
        /// values.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_GetDeembeddingSparameters", CallingConvention = CallingConvention.StdCall)]
        private static extern unsafe Int32 GetDeembeddingSParameters32(RfsgHandle instrumentHandle, NationalInstruments.ComplexDouble* sParameters, Int32 sParametersArraySize, out Int32 numberOfSParametersReturned, out Int32 numberOfPorts);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_GetDeembeddingSparameters", CallingConvention = CallingConvention.StdCall)]
        private static extern unsafe Int32 GetDeembeddingSParameters64(RfsgHandle instrumentHandle, NationalInstruments.ComplexDouble* sParameters, Int32 sParametersArraySize, out Int32 numberOfSParametersReturned, out Int32 numberOfPorts);

        /// <summary>
        /// stepsToOmit is unsigned 64-bit here, passed by value.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_ResetWithOptions", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ResetWithOptions32(RfsgHandle instrumentHandle, UInt64 stepsToOmit);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_ResetWithOptions", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ResetWithOptions64(RfsgHandle instrumentHandle, UInt64 stepsToOmit);

        /// <summary>
        /// The driver writes names into the builder and reports actualBufferSize and
        /// numberOfWaveforms as out values. bufferSize is forwarded exactly as the caller gives it.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_GetWaveformNames", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 GetWaveformNames32(RfsgHandle instrumentHandle, StringBuilder waveformNames, Int32 bufferSize, out Int32 actualBufferSize, out Int32 numberOfWaveforms);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_GetWaveformNames", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 GetWaveformNames64(RfsgHandle instrumentHandle, StringBuilder waveformNames, Int32 bufferSize, out Int32 actualBufferSize, out Int32 numberOfWaveforms);

        /// <summary>
        /// The desired-value getters have the same signatures as the attribute getters above, but
        /// different entry points. No ViSession variant is declared among them.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_GetDesiredAttributeViBoolean", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 GetDesiredAttributeViBoolean32(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, out UInt16 attributeValue);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_GetDesiredAttributeViBoolean", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 GetDesiredAttributeViBoolean64(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, out UInt16 attributeValue);
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_GetDesiredAttributeViInt32", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 GetDesiredAttributeViInt3232(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, out Int32 attributeValue);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_GetDesiredAttributeViInt32", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 GetDesiredAttributeViInt3264(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, out Int32 attributeValue);
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_GetDesiredAttributeViInt64", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 GetDesiredAttributeViInt6432(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, out Int64 attributeValue);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_GetDesiredAttributeViInt64", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 GetDesiredAttributeViInt6464(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, out Int64 attributeValue);
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_GetDesiredAttributeViReal64", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 GetDesiredAttributeViReal6432(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, out Double attributeValue);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_GetDesiredAttributeViReal64", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 GetDesiredAttributeViReal6464(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, out Double attributeValue);
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_GetDesiredAttributeViString", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 GetDesiredAttributeViString32(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, Int32 bufferSize, StringBuilder attributeValue);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_GetDesiredAttributeViString", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 GetDesiredAttributeViString64(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, Int32 bufferSize, StringBuilder attributeValue);

        /// <summary>
        /// These overload the double-array WriteArbWaveform32 and WriteArbWaveform64 by parameter
        /// type. Single[] arrays select the WriteArbWaveformF32 entry point and Double[] arrays
        /// select WriteArbWaveform. The 32 and 64 at the end of the method names mean process
        /// bitness, not sample width.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_WriteArbWaveformF32", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 WriteArbWaveform32(RfsgHandle instrumentHandle, String name, Int32 numberOfSamples, Single[] iData, Single[] qData, UInt16 moreDataPending);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_WriteArbWaveformF32", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 WriteArbWaveform64(RfsgHandle instrumentHandle, String name, Int32 numberOfSamples, Single[] iData, Single[] qData, UInt16 moreDataPending);

        /// <summary>
        /// waveformIndex is unsigned and passed as given, and the path string goes to the driver
        /// unchanged. The file is read on the native side.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_ReadAndDownloadWaveformFromFileTDMS", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int ReadAndDownloadWaveformFromFileTdms32(RfsgHandle instrumentHandle, string waveformName, string filePath, uint waveformIndex);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_ReadAndDownloadWaveformFromFileTDMS", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int ReadAndDownloadWaveformFromFileTdms64(RfsgHandle instrumentHandle, string waveformName, string filePath, uint waveformIndex);

        /// <summary>
        /// Saving and loading configurations share the same shape, a channel name and a file path,
        /// both ANSI strings.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_SaveConfigurationsToFile", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int SaveConfigurationsToFile32(RfsgHandle instrumentHandle, string channelName, string filePath);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_SaveConfigurationsToFile", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int SaveConfigurationsToFile64(RfsgHandle instrumentHandle, string channelName, string filePath);

        [DllImport(NativeDllName32, EntryPoint = "nortaRia_LoadConfigurationsFromFile", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int LoadConfigurationsFromFile32(RfsgHandle instrumentHandle, string channelName, string filePath);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_LoadConfigurationsFromFile", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int LoadConfigurationsFromFile64(RfsgHandle instrumentHandle, string channelName, string filePath);

        /// <summary>
        /// privilegeLevel is a plain Int32 code. The matching read is the GetPrivilegeLevel import
        /// further down.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_RequestPrivilege", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 RequestPrivilege32(RfsgHandle instrumentHandle, Int32 privilegeLevel);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_RequestPrivilege", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 RequestPrivilege64(RfsgHandle instrumentHandle, Int32 privilegeLevel);

        /// <summary>
        /// The set-location imports take a count and a double array that the marshaler pins. The
        /// wrappers compute that count from the array's Length.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_SetWaveformBurstStartLocations", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int SetWaveformBurstStartLocations32(RfsgHandle instrumentHandle, string waveformName, int numberOfLocations, double[] locations);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_SetWaveformBurstStartLocations", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int SetWaveformBurstStartLocations64(RfsgHandle instrumentHandle, string waveformName, int numberOfLocations, double[] locations);

        [DllImport(NativeDllName32, EntryPoint = "nortaRia_SetWaveformBurstStopLocations", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int SetWaveformBurstStopLocations32(RfsgHandle instrumentHandle, string waveformName, int numberOfLocations, double[] locations);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_SetWaveformBurstStopLocations", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int SetWaveformBurstStopLocations64(RfsgHandle instrumentHandle, string waveformName, int numberOfLocations, double[] locations);

        /// <summary>
        /// The get-location imports take a raw double pointer with numberOfLocations as its
        /// capacity, and report requiredSize separately through an out value. The wrappers pin the
        /// caller's array themselves.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_GetWaveformBurstStartLocations", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern unsafe Int32 GetWaveformBurstStartLocations32(RfsgHandle instrumentHandle, string waveformName, Int32 numberOfLocations, double* locationsPointer, out Int32 requiredSize);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_GetWaveformBurstStartLocations", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern unsafe Int32 GetWaveformBurstStartLocations64(RfsgHandle instrumentHandle, string waveformName, Int32 numberOfLocations, double* locations, out Int32 requiredSize);

        [DllImport(NativeDllName32, EntryPoint = "nortaRia_GetWaveformBurstStopLocations", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern unsafe Int32 GetWaveformBurstStopLocations32(RfsgHandle instrumentHandle, string waveformName, Int32 numberOfLocations, double* locations, out Int32 requiredSize);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_GetWaveformBurstStopLocations", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern unsafe Int32 GetWaveformBurstStopLocations64(RfsgHandle instrumentHandle, string waveformName, Int32 numberOfLocations, double* locations, out Int32 requiredSize);

        /// <summary>
        /// Returns through an out Int32 alongside the status, using the same channel and attribute
        /// ID pair as the attribute getters.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_GetAttributeAuthor", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int GetAttributeAuthor32(RfsgHandle instrumentHandle, string channelName, Int32 attributeId, out Int32 value);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_GetAttributeAuthor", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int GetAttributeAuthor64(RfsgHandle instrumentHandle, string channelName, Int32 attributeId, out Int32 value);

        [DllImport(NativeDllName32, EntryPoint = "nortaRia_GetPrivilegeLevel", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int GetPrivilegeLevel32(RfsgHandle instrumentHandle, out Int32 privilegeLevel);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_GetPrivilegeLevel", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int GetPrivilegeLevel64(RfsgHandle instrumentHandle, out Int32 privilegeLevel);

        /// <summary>
        /// The managed names SetMarkerEventLocations32/64 and GetMarkerEventLocations32/64 map to
        /// entry points containing WaveformMarkerEventLocations. The string in the second position
        /// is passed unchanged.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_SetWaveformMarkerEventLocations", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int SetMarkerEventLocations32(RfsgHandle instrumentHandle, string channelName, int numberOfLocations, double[] locations);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_SetWaveformMarkerEventLocations", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int SetMarkerEventLocations64(RfsgHandle instrumentHandle, string channelName, int numberOfLocations, double[] locations);

        [DllImport(NativeDllName32, EntryPoint = "nortaRia_GetWaveformMarkerEventLocations", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern unsafe int GetMarkerEventLocations32(RfsgHandle instrumentHandle, string channelName, int numberOfLocations, double* locations, out Int32 requiredSize);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_GetWaveformMarkerEventLocations", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern unsafe int GetMarkerEventLocations64(RfsgHandle instrumentHandle, string channelName, int numberOfLocations, double* locations, out Int32 requiredSize);

        /// <summary>
        /// Table names for one port come back in the caller's builder, and actualBufferSize is
        /// reported through an out value. bufferSize is the capacity the caller declares.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_GetDeembeddingTableNames", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int GetDeembeddingTableNames32(RfsgHandle instrumentHandle, string port, StringBuilder tableNames, Int32 bufferSize, out Int32 actualBufferSize);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_GetDeembeddingTableNames", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern int GetDeembeddingTableNames64(RfsgHandle instrumentHandle, string port, StringBuilder tableNames, Int32 bufferSize, out Int32 actualBufferSize);

        /// <summary>
        /// The export import fills a caller-sized builder and reports requiredSize. The import
        /// counterpart below takes the configuration as an input string with an explicit size.
        /// </summary>
        [DllImport(NativeDllName32, EntryPoint = "nortaRia_ExportConfigurationBuffer", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ExportConfigurationBuffer32(RfsgHandle instrumentHandle, string channelName, Int32 size, StringBuilder configuration, out Int32 requiredSize);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_ExportConfigurationBuffer", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ExportConfigurationBuffer64(RfsgHandle instrumentHandle, string channelName, Int32 size, StringBuilder configuration, out Int32 requiredSize);

        [DllImport(NativeDllName32, EntryPoint = "nortaRia_ImportConfigurationBuffer", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ImportConfigurationBuffer32(RfsgHandle instrumentHandle, string channelName, Int32 size, string configuration);
        [DllImport(NativeDllName64, EntryPoint = "nortaRia_ImportConfigurationBuffer", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 ImportConfigurationBuffer64(RfsgHandle instrumentHandle, string channelName, Int32 size, string configuration);

        #endregion Imports and P/Invoke managment

        /// <summary>
        /// Gets whether the process is 64-bit.
        /// </summary>
        public static bool IsSixtyFourBitProcess { get { return isSixtyFourBitProcess; } }

        #region P/Invoke allocation method wrappers

        /// <summary>
        /// Like every wrapper here, Abort branches on the cached flag, calls the import bound to
        /// the matching library and returns its Int32 status untouched. Whatever status the driver
        /// returns is not turned into an exception at this level.
        /// </summary>
        public static Int32 Abort(RfsgHandle instrumentHandle)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.Abort64(instrumentHandle);
            return RfsgNativeMethods.Abort32(instrumentHandle);
        }

        /// <summary>
        /// name and sizeInSamples pass through unchanged. In a 64-bit process the call lands on
        /// AllocateArbWaveform64, which loads NativeDllName64 the first time any 64-suffixed import
        /// runs.
        /// </summary>
        public static Int32 AllocateArbWaveform(RfsgHandle instrumentHandle, String name, Int32 sizeInSamples)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.AllocateArbWaveform64(instrumentHandle, name, sizeInSamples);
            return RfsgNativeMethods.AllocateArbWaveform32(instrumentHandle, name, sizeInSamples);
        }

        /// <summary>
        /// Both branches return straight from the import, and each import assigns isDone, so the
        /// out parameter is definitely assigned on every path, as C# requires.
        /// </summary>
        public static Int32 CheckGenerationStatus(RfsgHandle instrumentHandle, out UInt16 isDone)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.CheckGenerationStatus64(instrumentHandle, out isDone);
            return RfsgNativeMethods.CheckGenerationStatus32(instrumentHandle, out isDone);
        }

        /// <summary>
        /// Takes only the session and forwards it; the driver decides what clearing all waveforms
        /// involves.
        /// </summary>
        public static Int32 ClearAllArbWaveforms(RfsgHandle instrumentHandle)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.ClearAllArbWaveforms64(instrumentHandle);
            return RfsgNativeMethods.ClearAllArbWaveforms32(instrumentHandle);
        }

        /// <summary>
        /// Forwards the waveform name unchanged. Empty or unknown names are judged by the driver
        /// and reported through the returned status.
        /// </summary>
        public static Int32 ClearArbWaveform(RfsgHandle instrumentHandle, String name)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.ClearArbWaveform64(instrumentHandle, name);
            return RfsgNativeMethods.ClearArbWaveform32(instrumentHandle, name);
        }

        /// <summary>
        /// Forwards the session only. The returned status comes from the selected import like every
        /// other wrapper's.
        /// </summary>
        public static Int32 ClearError(RfsgHandle instrumentHandle)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.ClearError64(instrumentHandle);
            return RfsgNativeMethods.ClearError32(instrumentHandle);
        }

        /// <summary>
        /// Close forwards an IntPtr rather than an RfsgHandle, so it is given the underlying handle
        /// value directly. It is the only wrapper here whose session argument is not an RfsgHandle.
        /// </summary>
        public static Int32 Close(IntPtr instrumentHandle)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.close64(instrumentHandle);
            return RfsgNativeMethods.close32(instrumentHandle);
        }

        /// <summary>
        /// Forwards the session to the matching Commit import; no state is kept on the managed side
        /// between Commit and later calls.
        /// </summary>
        public static Int32 Commit(RfsgHandle instrumentHandle)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.Commit64(instrumentHandle);
            return RfsgNativeMethods.Commit32(instrumentHandle);
        }

        /// <summary>
        /// source and edge are passed through unchanged; edge is a plain Int32 code with no range
        /// check here.
        /// </summary>
        public static Int32 ConfigureDigitalEdgeConfigurationListStepTrigger(RfsgHandle instrumentHandle, String source, Int32 edge)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.ConfigureDigitalEdgeConfigurationListStepTrigger64(instrumentHandle, source, edge);
            return RfsgNativeMethods.ConfigureDigitalEdgeConfigurationListStepTrigger32(instrumentHandle, source, edge);
        }

        /// <summary>
        /// The script trigger variant adds triggerIdentifier ahead of source and edge; all three
        /// are forwarded as given.
        /// </summary>
        public static Int32 ConfigureDigitalEdgeScriptTrigger(RfsgHandle instrumentHandle, String triggerIdentifier, String source, Int32 edge)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.ConfigureDigitalEdgeScriptTrigger64(instrumentHandle, triggerIdentifier, source, edge);
            return RfsgNativeMethods.ConfigureDigitalEdgeScriptTrigger32(instrumentHandle, triggerIdentifier, source, edge);
        }

        /// <summary>
        /// Same argument pattern as the configuration list step trigger wrapper, bound to the start
        /// trigger entry point.
        /// </summary>
        public static Int32 ConfigureDigitalEdgeStartTrigger(RfsgHandle instrumentHandle, String source, Int32 edge)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.ConfigureDigitalEdgeStartTrigger64(instrumentHandle, source, edge);
            return RfsgNativeMethods.ConfigureDigitalEdgeStartTrigger32(instrumentHandle, source, edge);
        }

        /// <summary>
        /// level is a plain Int32 code forwarded unchanged, the level counterpart of the edge
        /// script trigger wrapper.
        /// </summary>
        public static Int32 ConfigureDigitalLevelScriptTrigger(RfsgHandle instrumentHandle, String triggerIdentifier, String source, Int32 level)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.ConfigureDigitalLevelScriptTrigger64(instrumentHandle, triggerIdentifier, source, level);
            return RfsgNativeMethods.ConfigureDigitalLevelScriptTrigger32(instrumentHandle, triggerIdentifier, source, level);
        }

        /// <summary>
        /// numberOfSamples and the array are forwarded separately. The count is not derived from
        /// userDefinedWaveform.Length, so keeping it within the array's length is the caller's job.
        /// </summary>
        public static Int32 ConfigureDigitalModulationUserDefinedWaveform(RfsgHandle instrumentHandle, Int32 numberOfSamples, SByte[] userDefinedWaveform)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.ConfigureDigitalModulationUserDefinedWaveform64(instrumentHandle, numberOfSamples, userDefinedWaveform);
            return RfsgNativeMethods.ConfigureDigitalModulationUserDefinedWaveform32(instrumentHandle, numberOfSamples, userDefinedWaveform);
        }

        /// <summary>
        /// refClockSource is an ANSI string and refClockRate a double, both forwarded without
        /// checks.
        /// </summary>
        public static Int32 ConfigureRefClock(RfsgHandle instrumentHandle, String refClockSource, Double refClockRate)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.ConfigureRefClock64(instrumentHandle, refClockSource, refClockRate);
            return RfsgNativeMethods.ConfigureRefClock32(instrumentHandle, refClockSource, refClockRate);
        }

        /// <summary>
        /// frequency and powerLevel are two doubles forwarded in that order. Swapping them would
        /// still compile, since both are Double.
        /// </summary>
        public static Int32 ConfigureRF(RfsgHandle instrumentHandle, Double frequency, Double powerLevel)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.ConfigureRF64(instrumentHandle, frequency, powerLevel);
            return RfsgNativeMethods.ConfigureRF32(instrumentHandle, frequency, powerLevel);
        }

        /// <summary>
        /// Only the trigger identifier string is forwarded besides the session.
        /// </summary>
        public static Int32 ConfigureSoftwareScriptTrigger(RfsgHandle instrumentHandle, String triggerIdentifier)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.ConfigureSoftwareScriptTrigger64(instrumentHandle, triggerIdentifier);
            return RfsgNativeMethods.ConfigureSoftwareScriptTrigger32(instrumentHandle, triggerIdentifier);
        }

        /// <summary>
        /// Takes the session alone and forwards it to the start trigger entry point.
        /// </summary>
        public static Int32 ConfigureSoftwareStartTrigger(RfsgHandle instrumentHandle)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.ConfigureSoftwareStartTrigger64(instrumentHandle);
            return RfsgNativeMethods.ConfigureSoftwareStartTrigger32(instrumentHandle);
        }

        /// <summary>
        /// numberOfAttributes is forwarded as given rather than taken from
        /// configurationListAttributes.Length, and setAsActiveList stays a UInt16 all the way to
        /// the driver.
        /// </summary>
        public static Int32 CreateConfigurationList(RfsgHandle instrumentHandle, String listName, Int32 numberOfAttributes, Int32[] configurationListAttributes, UInt16 setAsActiveList)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.CreateConfigurationList64(instrumentHandle, listName, numberOfAttributes, configurationListAttributes, setAsActiveList);
            return RfsgNativeMethods.CreateConfigurationList32(instrumentHandle, listName, numberOfAttributes, configurationListAttributes, setAsActiveList);
        }

        /// <summary>
        /// setAsActiveStep is a 16-bit flag forwarded unchanged.
        /// </summary>
        public static Int32 CreateConfigurationListStep(RfsgHandle instrumentHandle, UInt16 setAsActiveStep)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.CreateConfigurationListStep64(instrumentHandle, setAsActiveStep);
            return RfsgNativeMethods.CreateConfigurationListStep32(instrumentHandle, setAsActiveStep);
        }

        /// <summary>
        /// Forwards the list name; whether a list of that name exists can be asked first with
        /// CheckIfConfigurationListExists.
        /// </summary>
        public static Int32 DeleteConfigurationList(RfsgHandle instrumentHandle, String listName)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.DeleteConfigurationList64(instrumentHandle, listName);
            return RfsgNativeMethods.DeleteConfigurationList32(instrumentHandle, listName);
        }

        /// <summary>
        /// Forwards the session to the Disable entry point and returns its status.
        /// </summary>
        public static Int32 Disable(RfsgHandle instrumentHandle)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.Disable64(instrumentHandle);
            return RfsgNativeMethods.Disable32(instrumentHandle);
        }

        /// <summary>
        /// The three Disable*Trigger wrappers differ only in their entry point and in whether a
        /// trigger identifier is passed.
        /// </summary>
        public static Int32 DisableConfigurationListStepTrigger(RfsgHandle instrumentHandle)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.DisableConfigurationListStepTrigger64(instrumentHandle);
            return RfsgNativeMethods.DisableConfigurationListStepTrigger32(instrumentHandle);
        }

        /// <summary>
        /// triggerIdentifier is the only extra argument and is forwarded as an ANSI string.
        /// </summary>
        public static Int32 DisableScriptTrigger(RfsgHandle instrumentHandle, String triggerIdentifier)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.DisableScriptTrigger64(instrumentHandle, triggerIdentifier);
            return RfsgNativeMethods.DisableScriptTrigger32(instrumentHandle, triggerIdentifier);
        }

        /// <summary>
        /// Takes only the session, like the configuration list step variant above.
        /// </summary>
        public static Int32 DisableStartTrigger(RfsgHandle instrumentHandle)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.DisableStartTrigger64(instrumentHandle);
            return RfsgNativeMethods.DisableStartTrigger32(instrumentHandle);
        }

        /// <summary>
        /// Each branch allocates its own builder of ErrorMessageBufferSize, calls the import, and
        /// converts the filled builder to a string before returning the status. errorMessage is set
        /// even when the status reports failure, so the caller gets whatever text the driver left,
        /// or an empty string if it wrote none.
        /// </summary>
        public static Int32 ErrorMessage(RfsgHandle instrumentHandle, Int32 errorCode, out String errorMessage)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
            {
                var localErrorMessage = new StringBuilder(ErrorMessageBufferSize);
                var ret = RfsgNativeMethods.error_message64(instrumentHandle, errorCode, localErrorMessage);
                errorMessage = localErrorMessage.ToString();
                return ret;
            }
            else
            {
                var localErrorMessage = new StringBuilder(ErrorMessageBufferSize);
                var ret = RfsgNativeMethods.error_message32(instrumentHandle, errorCode, localErrorMessage);
                errorMessage = localErrorMessage.ToString();
                return ret;
            }
        }

        /// <summary>
        /// errorCode is an out parameter assigned by the import in both branches. The message
        /// buffer is allocated and converted exactly as in ErrorMessage.
        /// </summary>
        public static Int32 ErrorQuery(RfsgHandle instrumentHandle, out Int32 errorCode, out String errorMessage)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
            {
                var localErrorMessage = new StringBuilder(ErrorMessageBufferSize);
                var ret = RfsgNativeMethods.error_query64(instrumentHandle, out errorCode, localErrorMessage);
                errorMessage = localErrorMessage.ToString();
                return ret;
            }
            else
            {
                var localErrorMessage = new StringBuilder(ErrorMessageBufferSize);
                var ret = RfsgNativeMethods.error_query32(instrumentHandle, out errorCode, localErrorMessage);
                errorMessage = localErrorMessage.ToString();
                return ret;
            }
        }

        /// <summary>
        /// signal, signalIdentifier and outputTerminal are forwarded in order, and the status comes
        /// back unchanged.
        /// </summary>
        public static Int32 ExportSignal(RfsgHandle instrumentHandle, Int32 signal, String signalIdentifier, String outputTerminal)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.ExportSignal64(instrumentHandle, signal, signalIdentifier, outputTerminal);
            return RfsgNativeMethods.ExportSignal32(instrumentHandle, signal, signalIdentifier, outputTerminal);
        }

        /// <summary>
        /// Returns the raw UInt16 the driver wrote. Turning it into a bool is left to the caller.
        /// </summary>
        public static Int32 GetAttributeViBoolean(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, out UInt16 attributeValue)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.GetAttributeViBoolean64(instrumentHandle, channelName, attributeID, out attributeValue);
            return RfsgNativeMethods.GetAttributeViBoolean32(instrumentHandle, channelName, attributeID, out attributeValue);
        }

        /// <summary>
        /// Forwards to the ViInt32 getter for the current bitness, GetAttributeViInt3264 or
        /// GetAttributeViInt3232.
        /// </summary>
        public static Int32 GetAttributeViInt32(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, out Int32 attributeValue)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.GetAttributeViInt3264(instrumentHandle, channelName, attributeID, out attributeValue);
            return RfsgNativeMethods.GetAttributeViInt3232(instrumentHandle, channelName, attributeID, out attributeValue);
        }

        /// <summary>
        /// Same dispatch for 64-bit integer attributes; the value travels as a full Int64 in either
        /// process bitness.
        /// </summary>
        public static Int32 GetAttributeViInt64(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, out Int64 attributeValue)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.GetAttributeViInt6464(instrumentHandle, channelName, attributeID, out attributeValue);
            return RfsgNativeMethods.GetAttributeViInt6432(instrumentHandle, channelName, attributeID, out attributeValue);
        }

        /// <summary>
        /// Same dispatch for ViReal64 attributes, delivered as a Double.
        /// </summary>
        public static Int32 GetAttributeViReal64(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, out Double attributeValue)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.GetAttributeViReal6464(instrumentHandle, channelName, attributeID, out attributeValue);
            return RfsgNativeMethods.GetAttributeViReal6432(instrumentHandle, channelName, attributeID, out attributeValue);
        }

        /// <summary>
        /// The session value arrives through the out RfsgHandle from whichever import runs.
        /// </summary>
        public static Int32 GetAttributeViSession(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, out RfsgHandle attributeValue)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.GetAttributeViSession64(instrumentHandle, channelName, attributeID, out attributeValue);
            return RfsgNativeMethods.GetAttributeViSession32(instrumentHandle, channelName, attributeID, out attributeValue);
        }

        /// <summary>
        /// Here the caller creates the StringBuilder and chooses bufferSize, and the wrapper passes
        /// both through. bufferSize should not exceed the builder's capacity, because the native
        /// buffer the marshaler allocates is sized from that capacity.
        /// </summary>
        public static Int32 GetAttributeViString(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, Int32 bufferSize, StringBuilder attributeValue)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.GetAttributeViString64(instrumentHandle, channelName, attributeID, bufferSize, attributeValue);
            return RfsgNativeMethods.GetAttributeViString32(instrumentHandle, channelName, attributeID, bufferSize, attributeValue);
        }

        /// <summary>
        /// Like GetAttributeViString, the description builder and bufferSize come from the caller
        /// and must agree. errorCode is assigned by the import.
        /// </summary>
        public static Int32 GetError(RfsgHandle instrumentHandle, out Int32 errorCode, Int32 bufferSize, StringBuilder description)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.GetError64(instrumentHandle, out errorCode, bufferSize, description);
            return RfsgNativeMethods.GetError32(instrumentHandle, out errorCode, bufferSize, description);
        }

        /// <summary>
        /// All six out values are assigned by the import in either branch. The wrapper neither
        /// validates them nor builds a DateTime from them.
        /// </summary>
        public static Int32 GetSelfCalibrationDateAndTime(RfsgHandle instrumentHandle, Int32 module, out Int32 year, out Int32 month, out Int32 day, out Int32 hour, out Int32 minute, out Int32 second)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.GetSelfCalibrationDateAndTime64(instrumentHandle, module, out year, out month, out day, out hour, out minute, out second);
            return RfsgNativeMethods.GetSelfCalibrationDateAndTime32(instrumentHandle, module, out year, out month, out day, out hour, out minute, out second);
        }

        /// <summary>
        /// Init and InitWithOptions start a session: they produce the RfsgHandle that every other
        /// session wrapper takes. The handle arrives through the out parameter from whichever
        /// import runs.
        /// </summary>
        public static Int32 Init(String resourceName, UInt16 iDQuery, UInt16 reset, out RfsgHandle instrumentHandle)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.init64(resourceName, iDQuery, reset, out instrumentHandle);
            return RfsgNativeMethods.init32(resourceName, iDQuery, reset, out instrumentHandle);
        }

        /// <summary>
        /// Forwards the session to Initiate; CheckGenerationStatus and Abort take the same handle
        /// afterwards.
        /// </summary>
        public static Int32 Initiate(RfsgHandle instrumentHandle)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.Initiate64(instrumentHandle);
            return RfsgNativeMethods.Initiate32(instrumentHandle);
        }

        /// <summary>
        /// Like Init, with optionString forwarded between reset and the out handle.
        /// </summary>
        public static Int32 InitWithOptions(String resourceName, UInt16 iDQuery, UInt16 reset, String optionString, out RfsgHandle instrumentHandle)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.InitWithOptions64(resourceName, iDQuery, reset, optionString, out instrumentHandle);
            return RfsgNativeMethods.InitWithOptions32(resourceName, iDQuery, reset, optionString, out instrumentHandle);
        }

        /// <summary>
        /// Forwards the session to InvalidateAllAttributes and returns the status.
        /// </summary>
        public static Int32 InvalidateAllAttributes(RfsgHandle instrumentHandle)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.InvalidateAllAttributes64(instrumentHandle);
            return RfsgNativeMethods.InvalidateAllAttributes32(instrumentHandle);
        }

        /// <summary>
        /// Takes only the session; any correction work happens inside the driver call.
        /// </summary>
        public static Int32 PerformThermalCorrection(RfsgHandle instrumentHandle)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.PerformThermalCorrection64(instrumentHandle);
            return RfsgNativeMethods.PerformThermalCorrection32(instrumentHandle);
        }

        /// <summary>
        /// Maps to the lowercase reset entry point, distinct from ResetDevice, ResetWithDefaults
        /// and ResetWithOptions below.
        /// </summary>
        public static Int32 Reset(RfsgHandle instrumentHandle)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.reset64(instrumentHandle);
            return RfsgNativeMethods.reset32(instrumentHandle);
        }

        /// <summary>
        /// channelName and attributeID pick the attribute to reset, as in the getters.
        /// </summary>
        public static Int32 ResetAttribute(RfsgHandle instrumentHandle, String channelName, Int32 attributeID)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.ResetAttribute64(instrumentHandle, channelName, attributeID);
            return RfsgNativeMethods.ResetAttribute32(instrumentHandle, channelName, attributeID);
        }

        /// <summary>
        /// Forwards the session to ResetDevice, a separate entry point from Reset.
        /// </summary>
        public static Int32 ResetDevice(RfsgHandle instrumentHandle)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.ResetDevice64(instrumentHandle);
            return RfsgNativeMethods.ResetDevice32(instrumentHandle);
        }

        /// <summary>
        /// Forwards the session to ResetWithDefaults, a separate entry point again.
        /// </summary>
        public static Int32 ResetWithDefaults(RfsgHandle instrumentHandle)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.ResetWithDefaults64(instrumentHandle);
            return RfsgNativeMethods.ResetWithDefaults32(instrumentHandle);
        }

        /// <summary>
        /// Both builders are created per call with RevisionQueryBufferSize and converted to strings
        /// after the import returns; the branches differ only in which import they call. A
        /// 12-character revision comes back as a 12-character string despite the 256-character
        /// capacity, because the marshaler copies back only up to the driver's terminating null.
        /// </summary>
        public static Int32 RevisionQuery(RfsgHandle instrumentHandle, out String instrumentDriverRevision, out String firmwareRevision)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
            {
                var localInstrumentDriverRevision = new StringBuilder(RevisionQueryBufferSize);
                var localFirmwareRevision = new StringBuilder(RevisionQueryBufferSize);
                var ret = RfsgNativeMethods.revision_query64(instrumentHandle, localInstrumentDriverRevision, localFirmwareRevision);
                instrumentDriverRevision = localInstrumentDriverRevision.ToString();
                firmwareRevision = localFirmwareRevision.ToString();
                return ret;
            }
            else
            {
                var localInstrumentDriverRevision = new StringBuilder(RevisionQueryBufferSize);
                var localFirmwareRevision = new StringBuilder(RevisionQueryBufferSize);
                var ret = RfsgNativeMethods.revision_query32(instrumentHandle, localInstrumentDriverRevision, localFirmwareRevision);
                instrumentDriverRevision = localInstrumentDriverRevision.ToString();
                firmwareRevision = localFirmwareRevision.ToString();
                return ret;
            }
        }

        /// <summary>
        /// selfTestResult is assigned by the import. The message builder is sized from
        /// SelfTestBufferSize and converted after the call, whatever the status.
        /// </summary>
        public static Int32 SelfTest(RfsgHandle instrumentHandle, out Int16 selfTestResult, out String selfTestMessage)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
            {
                var localSelfTestMessage = new StringBuilder(SelfTestBufferSize);
                var ret = RfsgNativeMethods.self_test64(instrumentHandle, out selfTestResult, localSelfTestMessage);
                selfTestMessage = localSelfTestMessage.ToString();
                return ret;
            }
            else
            {
                var localSelfTestMessage = new StringBuilder(SelfTestBufferSize);
                var ret = RfsgNativeMethods.self_test32(instrumentHandle, out selfTestResult, localSelfTestMessage);
                selfTestMessage = localSelfTestMessage.ToString();
                return ret;
            }
        }

        /// <summary>
        /// Forwards the session only; the driver performs any calibration work during the call.
        /// </summary>
        public static Int32 SelfCal(RfsgHandle instrumentHandle)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.SelfCal64(instrumentHandle);
            return RfsgNativeMethods.SelfCal32(instrumentHandle);
        }

        /// <summary>
        /// stepsToOmit and the four bounds pass through unchanged, in the order minFrequency,
        /// maxFrequency, minPowerLevel, maxPowerLevel.
        /// </summary>
        public static Int32 SelfCalibrateRange(RfsgHandle instrumentHandle, Int64 stepsToOmit, Double minFrequency, Double maxFrequency, Double minPowerLevel, Double maxPowerLevel)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.SelfCalibrateRange64(instrumentHandle, stepsToOmit, minFrequency, maxFrequency, minPowerLevel, maxPowerLevel);
            return RfsgNativeMethods.SelfCalibrateRange32(instrumentHandle, stepsToOmit, minFrequency, maxFrequency, minPowerLevel, maxPowerLevel);
        }

        /// <summary>
        /// trigger is an Int32 code and triggerIdentifier a string, both forwarded unchanged.
        /// </summary>
        public static Int32 SendSoftwareEdgeTrigger(RfsgHandle instrumentHandle, Int32 trigger, String triggerIdentifier)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.SendSoftwareEdgeTrigger64(instrumentHandle, trigger, triggerIdentifier);
            return RfsgNativeMethods.SendSoftwareEdgeTrigger32(instrumentHandle, trigger, triggerIdentifier);
        }

        /// <summary>
        /// Expects the flag as a UInt16 already; no bool conversion happens here.
        /// </summary>
        public static Int32 SetAttributeViBoolean(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, UInt16 attributeValue)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.SetAttributeViBoolean64(instrumentHandle, channelName, attributeID, attributeValue);
            return RfsgNativeMethods.SetAttributeViBoolean32(instrumentHandle, channelName, attributeID, attributeValue);
        }

        /// <summary>
        /// Dispatches to SetAttributeViInt3264 or SetAttributeViInt3232, the ViInt32 setters for
        /// each bitness.
        /// </summary>
        public static Int32 SetAttributeViInt32(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, Int32 attributeValue)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.SetAttributeViInt3264(instrumentHandle, channelName, attributeID, attributeValue);
            return RfsgNativeMethods.SetAttributeViInt3232(instrumentHandle, channelName, attributeID, attributeValue);
        }

        /// <summary>
        /// Same dispatch for 64-bit integer attributes; the value travels as a full Int64 in either
        /// process bitness.
        /// </summary>
        public static Int32 SetAttributeViInt64(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, Int64 attributeValue)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.SetAttributeViInt6464(instrumentHandle, channelName, attributeID, attributeValue);
            return RfsgNativeMethods.SetAttributeViInt6432(instrumentHandle, channelName, attributeID, attributeValue);
        }

        /// <summary>
        /// Same dispatch for ViReal64 attributes, passed as a Double.
        /// </summary>
        public static Int32 SetAttributeViReal64(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, Double attributeValue)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.SetAttributeViReal6464(instrumentHandle, channelName, attributeID, attributeValue);
            return RfsgNativeMethods.SetAttributeViReal6432(instrumentHandle, channelName, attributeID, attributeValue);
        }

        /// <summary>
        /// Passes an RfsgHandle as the attribute value, the inverse of GetAttributeViSession.
        /// </summary>
        public static Int32 SetAttributeViSession(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, RfsgHandle attributeValue)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.SetAttributeViSession64(instrumentHandle, channelName, attributeID, attributeValue);
            return RfsgNativeMethods.SetAttributeViSession32(instrumentHandle, channelName, attributeID, attributeValue);
        }

        /// <summary>
        /// attributeValue goes to the driver as an ANSI string.
        /// </summary>
        public static Int32 SetAttributeViString(RfsgHandle instrumentHandle, String channelName, Int32 attributeID, String attributeValue)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.SetAttributeViString64(instrumentHandle, channelName, attributeID, attributeValue);
            return RfsgNativeMethods.SetAttributeViString32(instrumentHandle, channelName, attributeID, attributeValue);
        }

        /// <summary>
        /// maxTimeMilliseconds is forwarded as given. The caller's thread stays inside the native
        /// call until it returns.
        /// </summary>
        public static Int32 WaitUntilSettled(RfsgHandle instrumentHandle, Int32 maxTimeMilliseconds)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.WaitUntilSettled64(instrumentHandle, maxTimeMilliseconds);
            return RfsgNativeMethods.WaitUntilSettled32(instrumentHandle, maxTimeMilliseconds);
        }
        
        /// <summary>
        /// Overload for Double I/Q arrays. The compiler picks this or the Single[] overload by the
        /// arrays' element type, and each reaches a different entry point.
        /// </summary>
        public static Int32 WriteArbWaveform(RfsgHandle instrumentHandle, String name, Int32 numberOfSamples, Double[] iData, Double[] qData, UInt16 moreDataPending)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.WriteArbWaveform64(instrumentHandle, name, numberOfSamples, iData, qData, moreDataPending);
            return RfsgNativeMethods.WriteArbWaveform32(instrumentHandle, name, numberOfSamples, iData, qData, moreDataPending);
        }
        
        /// <summary>
        /// &amp;data[0] pins the array and takes the address of its first element, so data must
        /// hold at least one element. An empty array throws IndexOutOfRangeException and a null
        /// array NullReferenceException before the driver is called. The pin lasts for the fixed
        /// block, which encloses the native call, so the garbage collector cannot move the samples
        /// while the driver reads them.
        /// </summary>
        internal static unsafe Int32 WriteArbWaveformComplexF64(RfsgHandle instrumentHandle, String name, Int32 numberOfSamples, NationalInstruments.ComplexDouble[] data, UInt16 moreDataPending)
        {
            fixed (NationalInstruments.ComplexDouble* dataPointer = &data[0])
            {
                // The bitness check runs inside the pinned block, so either import receives the
                // same pointer. numberOfSamples is forwarded as given, not taken from data.Length.
                if (RfsgNativeMethods.IsSixtyFourBitProcess)
                    return RfsgNativeMethods.WriteArbWaveformComplexF6464(instrumentHandle, name, numberOfSamples, dataPointer, moreDataPending);
                return RfsgNativeMethods.WriteArbWaveformComplexF6432(instrumentHandle, name, numberOfSamples, dataPointer, moreDataPending);
            }
        }

        /// <summary>
        /// Pins the array the same way as the F64 writer, with the same empty and null behavior,
        /// but has no moreDataPending to forward.
        /// </summary>
        internal static unsafe Int32 WriteArbWaveformComplexI16(RfsgHandle instrumentHandle, String name, Int32 numberOfSamples, NationalInstruments.ComplexInt16[] data)
        {
            fixed (NationalInstruments.ComplexInt16* dataPointer = &data[0])
            {
                if (RfsgNativeMethods.IsSixtyFourBitProcess)
                    return RfsgNativeMethods.WriteArbWaveformComplexI1664(instrumentHandle, name, numberOfSamples, dataPointer);
                return RfsgNativeMethods.WriteArbWaveformComplexI1632(instrumentHandle, name, numberOfSamples, dataPointer);
            }
        }

        /// <summary>
        /// The whole script text goes to the driver as one ANSI string in a single call.
        /// </summary>
        public static Int32 WriteScript(RfsgHandle instrumentHandle, String script)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.WriteScript64(instrumentHandle, script);
            return RfsgNativeMethods.WriteScript32(instrumentHandle, script);
        }

        /// <summary>
        /// listExists is assigned by the import in both branches and returned as the raw UInt16.
        /// </summary>
        public static Int32 CheckIfConfigurationListExists(RfsgHandle instrumentHandle, String listName, out UInt16 listExists)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.CheckIfConfigurationListExists64(instrumentHandle, listName, out listExists);
            return RfsgNativeMethods.CheckIfConfigurationListExists32(instrumentHandle, listName, out listExists);
        }

        /// <summary>
        /// Same pattern as the configuration list check, for waveform names.
        /// </summary>
        public static Int32 CheckIfWaveformExists(RfsgHandle instrumentHandle, String waveformName, out UInt16 waveformExists)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.CheckIfWaveformExists64(instrumentHandle, waveformName, out waveformExists);
            return RfsgNativeMethods.CheckIfWaveformExists32(instrumentHandle, waveformName, out waveformExists);
        }

        /// <summary>
        /// Same pattern again, for script names.
        /// </summary>
        public static Int32 CheckIfScriptExists(RfsgHandle instrumentHandle, String scriptName, out UInt16 scriptExists)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.CheckIfScriptExists64(instrumentHandle, scriptName, out scriptExists);
            return RfsgNativeMethods.CheckIfScriptExists32(instrumentHandle, scriptName, out scriptExists);
        }

        /// <summary>
        /// module keeps its RfsgDeviceModule type through the call, and temperature is assigned by
        /// the import.
        /// </summary>
        public static Int32 GetSelfCalibrationTemperature(RfsgHandle instrumentHandle, RfsgDeviceModule module, out Double temperature)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.GetSelfCalibrationTemperature64(instrumentHandle, module, out temperature);
            return RfsgNativeMethods.GetSelfCalibrationTemperature32(instrumentHandle, module, out temperature);
        }

        /// <summary>
        /// Forwards the session only; any search happens inside the driver.
        /// </summary>
        public static Int32 PerformPowerSearch(RfsgHandle instrumentHandle)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.PerformPowerSearch64(instrumentHandle);
            return RfsgNativeMethods.PerformPowerSearch32(instrumentHandle);
        }

        /// <summary>
        /// name, relativeTo and offset are forwarded unchanged.
        /// </summary>
        public static Int32 SetArbWaveformNextWritePosition(RfsgHandle instrumentHandle, String name, Int32 relativeTo, Int32 offset)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.SetArbWaveformNextWritePosition64(instrumentHandle, name, relativeTo, offset);
            return RfsgNativeMethods.SetArbWaveformNextWritePosition32(instrumentHandle, name, relativeTo, offset);
        }

        /// <summary>
        /// Pins with &amp;data[0] like the other complex writers, so an empty or null array throws
        /// before any native call. Unlike the I16 writer, it forwards moreDataPending.
        /// </summary>
        internal static unsafe Int32 WriteArbWaveformComplexF32(RfsgHandle instrumentHandle, String name, Int32 numberOfSamples, NationalInstruments.ComplexSingle[] data, UInt16 moreDataPending)
        {
            fixed (NationalInstruments.ComplexSingle* dataPointer = &data[0])
            {
                if (RfsgNativeMethods.IsSixtyFourBitProcess)
                    return RfsgNativeMethods.WriteArbWaveformComplexF3264(instrumentHandle, name, numberOfSamples, dataPointer, moreDataPending);
                return RfsgNativeMethods.WriteArbWaveformComplexF3232(instrumentHandle, name, numberOfSamples, dataPointer, moreDataPending);
            }
        }

        /// <summary>
        /// Public and free of any session handle. portTypesLength is taken from the caller rather
        /// than from portTypes.Length, and useExternalLO reaches the driver as a 4-byte BOOL.
        /// </summary>
        public static Int32 AlignLODaisyChain5840(bool useExternalLO, string externalLO, string resourceName, Int32 portTypesLength, RfsgRFPortType[] portTypes, double startFrequency, double stopFrequency)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.AlignLODaisyChain5840_64(useExternalLO, externalLO, resourceName, portTypesLength, portTypes, startFrequency, stopFrequency);
            return RfsgNativeMethods.AlignLODaisyChain5840_32(useExternalLO, externalLO, resourceName, portTypesLength, portTypes, startFrequency, stopFrequency);
        }

        /// <summary>
        /// Internal, and takes only the session.
        /// </summary>
        internal static Int32 ClearSelfCalibrateRange(RfsgHandle instrumentHandle)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.ClearSelfCalibrateRange64(instrumentHandle);
            return RfsgNativeMethods.ClearSelfCalibrateRange32(instrumentHandle);
        }

        /// <summary>
        /// The file path, port, table name and orientation code are forwarded unchanged to the S2P
        /// import.
        /// </summary>
        internal static Int32 CreateDeembeddingSParameterTableS2pFile(RfsgHandle instrumentHandle, string port, string tableName,string s2pFilePath, Int32 sParameterOrientation)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.CreateDeembeddingSParameterTableS2pFile64(instrumentHandle, port, tableName, s2pFilePath, sParameterOrientation);
            return RfsgNativeMethods.CreateDeembeddingSParameterTableS2pFile32(instrumentHandle, port, tableName, s2pFilePath, sParameterOrientation);
        }

        /// <summary>
        /// fixed on a multidimensional array yields a pointer to its first element, and a null or
        /// empty array yields a null pointer rather than throwing. In a [3,2,2] table, element
        /// [1,0,1] sits 1×4 + 0×2 + 1 = 5 ComplexDouble values from the start. sParameterTableSize
        /// and numberOfPorts are passed as given, not read from the array's dimensions.
        /// </summary>
        internal static unsafe Int32 CreateDeembeddingSParameterTableArray(RfsgHandle instrumentHandle, string port, string tableName, double[] frequencies, Int32 frequenciesSize, NationalInstruments.ComplexDouble[,,] sParameterTable, Int32 sParameterTableSize, Int32 numberOfPorts, Int32 sParameterOrientation)
        {
            // The whole three-dimensional table is pinned, so the driver reads it in row-major
            // order as [frequency][row][column].
            fixed (NationalInstruments.ComplexDouble* sParameterTablePointer = sParameterTable)
            {
                if (RfsgNativeMethods.IsSixtyFourBitProcess)
                    return RfsgNativeMethods.CreateDeembeddingSParameterTableArray64(instrumentHandle, port, tableName, frequencies, frequenciesSize, sParameterTablePointer, sParameterTableSize, numberOfPorts, sParameterOrientation);
                return RfsgNativeMethods.CreateDeembeddingSParameterTableArray32(instrumentHandle, port, tableName, frequencies, frequenciesSize, sParameterTablePointer, sParameterTableSize, numberOfPorts, sParameterOrientation);
            }
        }

        /// <summary>
        /// Forwards port and tableName to delete one table; the next wrapper removes all tables for
        /// the session.
        /// </summary>
        internal static Int32 DeleteDeembeddingTable(RfsgHandle instrumentHandle, string port, string tableName)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.DeleteDeembeddingTable64(instrumentHandle, port, tableName);
            return RfsgNativeMethods.DeleteDeembeddingTable32(instrumentHandle, port, tableName);
        }

        /// <summary>
        /// Takes only the session.
        /// </summary>
        internal static Int32 DeleteAllDeembeddingTables(RfsgHandle instrumentHandle)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.DeleteAllDeembeddingTables64(instrumentHandle);
            return RfsgNativeMethods.DeleteAllDeembeddingTables32(instrumentHandle);
        }

        /// <summary>
        /// The nearest and spline setters share this argument shape, while the linear setter adds
        /// format.
        /// </summary>
        internal static Int32 ConfigureDeembeddingTableInterpolationNearest(RfsgHandle instrumentHandle, string port, string tableName)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.ConfigureDeembeddingTableInterpolationNearest64(instrumentHandle, port, tableName);
            return RfsgNativeMethods.ConfigureDeembeddingTableInterpolationNearest32(instrumentHandle, port, tableName);
        }

        /// <summary>
        /// format is an Int32 code forwarded unchanged.
        /// </summary>
        internal static Int32 ConfigureDeembeddingTableInterpolationLinear(RfsgHandle instrumentHandle, string port, string tableName, Int32 format)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.ConfigureDeembeddingTableInterpolationLinear64(instrumentHandle, port, tableName, format);
            return RfsgNativeMethods.ConfigureDeembeddingTableInterpolationLinear32(instrumentHandle, port, tableName, format);
        }

        /// <summary>
        /// Same shape as the nearest setter, bound to the spline entry point.
        /// </summary>
        internal static Int32 ConfigureDeembeddingTableInterpolationSpline(RfsgHandle instrumentHandle, string port, string tableName)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.ConfigureDeembeddingTableInterpolationSpline64(instrumentHandle, port, tableName);
            return RfsgNativeMethods.ConfigureDeembeddingTableInterpolationSpline32(instrumentHandle, port, tableName);
        }

        /// <summary>
        /// fixed gives a null pointer for a null or empty array instead of throwing. The wrapper
        /// never assigns to sParameters, so the caller sees the driver's writes in the same array
        /// it passed. sParametersArraySize is forwarded as given, independent of the array's real
        /// length.
        /// </summary>
        internal static unsafe Int32 GetDeembeddingSParameters(RfsgHandle instrumentHandle, ref NationalInstruments.ComplexDouble[] sParameters, Int32 sParametersArraySize, out Int32 numberOfSParametersReturned, out Int32 numberOfPorts)
        {
            fixed (NationalInstruments.ComplexDouble* sParametersPointer = sParameters)
            {
                if (RfsgNativeMethods.IsSixtyFourBitProcess)
                    return RfsgNativeMethods.GetDeembeddingSParameters64(instrumentHandle, sParametersPointer, sParametersArraySize, out numberOfSParametersReturned, out numberOfPorts);
                return RfsgNativeMethods.GetDeembeddingSParameters32(instrumentHandle, sParametersPointer, sParametersArraySize, out numberOfSParametersReturned, out numberOfPorts);
            }
        }

        /// <summary>
        /// stepsToOmit is forwarded as an unsigned 64-bit value.
        /// </summary>
        public static Int32 ResetWithOptions(RfsgHandle instrumentHandle, UInt64 stepsToOmit)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.ResetWithOptions64(instrumentHandle, stepsToOmit);
            return RfsgNativeMethods.ResetWithOptions32(instrumentHandle, stepsToOmit);
        }

        /// <summary>
        /// The caller supplies the builder and bufferSize. actualBufferSize and numberOfWaveforms
        /// are assigned by the import.
        /// </summary>
        public static Int32 GetWaveformNames(RfsgHandle instrumentHandle, StringBuilder waveformNames, Int32 bufferSize, out Int32 actualBufferSize, out Int32 numberOfWaveforms)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.GetWaveformNames64(instrumentHandle, waveformNames, bufferSize, out actualBufferSize, out numberOfWaveforms);
            return RfsgNativeMethods.GetWaveformNames32(instrumentHandle, waveformNames, bufferSize, out actualBufferSize, out numberOfWaveforms);
        }

        /// <summary>
        /// The desired-value wrappers follow the attribute getters one for one, each dispatching to
        /// its own entry point.
        /// </summary>
        public static Int32 GetDesiredAttributeViBoolean(RfsgHandle instrumentHandle, string channelName, Int32 attributeID, out UInt16 attributeValue)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.GetDesiredAttributeViBoolean64(instrumentHandle, channelName, attributeID, out attributeValue);
            return RfsgNativeMethods.GetDesiredAttributeViBoolean32(instrumentHandle, channelName, attributeID, out attributeValue);
        }

        /// <summary>
        /// Dispatches to GetDesiredAttributeViInt3264 or GetDesiredAttributeViInt3232.
        /// </summary>
        public static Int32 GetDesiredAttributeViInt32(RfsgHandle instrumentHandle, string channelName, Int32 attributeID, out Int32 attributeValue)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.GetDesiredAttributeViInt3264(instrumentHandle, channelName, attributeID, out attributeValue);
            return RfsgNativeMethods.GetDesiredAttributeViInt3232(instrumentHandle, channelName, attributeID, out attributeValue);
        }

        /// <summary>
        /// Same dispatch for 64-bit integer values.
        /// </summary>
        public static Int32 GetDesiredAttributeViInt64(RfsgHandle instrumentHandle, string channelName, Int32 attributeID, out Int64 attributeValue)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.GetDesiredAttributeViInt6464(instrumentHandle, channelName, attributeID, out attributeValue);
            return RfsgNativeMethods.GetDesiredAttributeViInt6432(instrumentHandle, channelName, attributeID, out attributeValue);
        }

        /// <summary>
        /// Same dispatch for Double values.
        /// </summary>
        public static Int32 GetDesiredAttributeViReal64(RfsgHandle instrumentHandle, string channelName, Int32 attributeID, out Double attributeValue)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.GetDesiredAttributeViReal6464(instrumentHandle, channelName, attributeID, out attributeValue);
            return RfsgNativeMethods.GetDesiredAttributeViReal6432(instrumentHandle, channelName, attributeID, out attributeValue);
        }

        /// <summary>
        /// As with GetAttributeViString, bufferSize should not exceed the capacity of the caller's
        /// builder.
        /// </summary>
        public static Int32 GetDesiredAttributeViString(RfsgHandle instrumentHandle, string channelName, Int32 attributeID, Int32 bufferSize, StringBuilder attributeValue)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.GetDesiredAttributeViString64(instrumentHandle, channelName, attributeID, bufferSize, attributeValue);
            return RfsgNativeMethods.GetDesiredAttributeViString32(instrumentHandle, channelName, attributeID, bufferSize, attributeValue);
        }
        
        /// <summary>
        /// For example, in a 32-bit process a call with Single[] arrays reaches the Single[]
        /// overload of WriteArbWaveform32 and thus the WriteArbWaveformF32 entry point of
        /// NativeDllName32.
        /// </summary>
        public static Int32 WriteArbWaveform(RfsgHandle instrumentHandle, String name, Int32 numberOfSamples, Single[] iData, Single[] qData, UInt16 moreDataPending)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.WriteArbWaveform64(instrumentHandle, name, numberOfSamples, iData, qData, moreDataPending);
            return RfsgNativeMethods.WriteArbWaveform32(instrumentHandle, name, numberOfSamples, iData, qData, moreDataPending);
        }

        /// <summary>
        /// Calls the imports by their unqualified names, which resolve to the same private members
        /// that other wrappers reach through the class name.
        /// </summary>
        public static Int32 ReadAndDownloadWaveformFromFileTdms(RfsgHandle instrumentHandle, String waveformName, String filePath, UInt32 waveformIndex)
        {
            if (IsSixtyFourBitProcess)
                return ReadAndDownloadWaveformFromFileTdms64(instrumentHandle, waveformName, filePath, waveformIndex);
            return ReadAndDownloadWaveformFromFileTdms32(instrumentHandle, waveformName, filePath, waveformIndex);
        }

        /// <summary>
        /// channelName and filePath are forwarded unchanged, and the file is written by the driver.
        /// </summary>
        public static Int32 SaveConfigurationsToFile(RfsgHandle instrumentHandle, String channelName, String filePath)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
            {
                return RfsgNativeMethods.SaveConfigurationsToFile64(instrumentHandle, channelName, filePath);
            }

            return RfsgNativeMethods.SaveConfigurationsToFile32(instrumentHandle, channelName, filePath);
        }

        /// <summary>
        /// Mirror of SaveConfigurationsToFile, bound to the load entry point.
        /// </summary>
        public static Int32 LoadConfigurationsFromFile(RfsgHandle instrumentHandle, String channelName, String filePath)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
            {
                return RfsgNativeMethods.LoadConfigurationsFromFile64(instrumentHandle, channelName, filePath);
            }

            return RfsgNativeMethods.LoadConfigurationsFromFile32(instrumentHandle, channelName, filePath);
        }

        /// <summary>
        /// privilegeLevel is forwarded as a plain Int32; GetPrivilegeLevel reads the level back.
        /// </summary>
        public static Int32 RequestPrivilege(RfsgHandle instrumentHandle, Int32 privilegeLevel)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.RequestPrivilege64(instrumentHandle, privilegeLevel);
            return RfsgNativeMethods.RequestPrivilege32(instrumentHandle, privilegeLevel);
        }

        /// <summary>
        /// The count is locations.Length, so the driver always receives the whole array. A null
        /// array throws NullReferenceException on Length before any native call, while an empty
        /// array sends a count of 0.
        /// </summary>
        public static Int32 SetWaveformBurstStartLocations(RfsgHandle instrumentHandle, String waveformName, Double[] locations)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.SetWaveformBurstStartLocations64(instrumentHandle, waveformName, locations.Length, locations);
            return RfsgNativeMethods.SetWaveformBurstStartLocations32(instrumentHandle, waveformName, locations.Length, locations);
        }

        /// <summary>
        /// Same as the start variant, bound to the stop locations entry point.
        /// </summary>
        public static Int32 SetWaveformBurstStopLocations(RfsgHandle instrumentHandle, String waveformName, Double[] locations)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.SetWaveformBurstStopLocations64(instrumentHandle, waveformName, locations.Length, locations);
            return RfsgNativeMethods.SetWaveformBurstStopLocations32(instrumentHandle, waveformName, locations.Length, locations);
        }

        /// <summary>
        /// fixed gives a null pointer for a null or empty array instead of throwing, so a call with
        /// numberOfLocations 0 and no array still reaches the driver and still assigns requiredSize
        /// from the import. numberOfLocations is the only capacity the driver sees; it is not
        /// checked against locations.Length, and locations is never reassigned.
        /// </summary>
        public static unsafe Int32 GetWaveformBurstStartLocations(RfsgHandle instrumentHandle, String waveformName, Int32 numberOfLocations, ref Double[] locations, out Int32 requiredSize)
        {
            fixed (Double* locationsPointer = locations)
            {
                if (RfsgNativeMethods.IsSixtyFourBitProcess)
                    return RfsgNativeMethods.GetWaveformBurstStartLocations64(instrumentHandle, waveformName, numberOfLocations, locationsPointer, out requiredSize);
                return RfsgNativeMethods.GetWaveformBurstStartLocations32(instrumentHandle, waveformName, numberOfLocations, locationsPointer, out requiredSize);
            }
        }

        /// <summary>
        /// Same pinning and sizing rules as the start variant.
        /// </summary>
        public static unsafe Int32 GetWaveformBurstStopLocations(RfsgHandle instrumentHandle, String waveformName, Int32 numberOfLocations, ref Double[] locations, out Int32 requiredSize)
        {
            fixed (Double* locationsPointer = locations)
            {
                if (RfsgNativeMethods.IsSixtyFourBitProcess)
                    return RfsgNativeMethods.GetWaveformBurstStopLocations64(instrumentHandle, waveformName, numberOfLocations, locationsPointer, out requiredSize);
                return RfsgNativeMethods.GetWaveformBurstStopLocations32(instrumentHandle, waveformName, numberOfLocations, locationsPointer, out requiredSize);
            }
        }

        /// <summary>
        /// value is assigned by the import for the given channel and attribute.
        /// </summary>
        public static Int32 GetAttributeAuthor(RfsgHandle instrumentHandle, String channelName, Int32 attributeId, out Int32 value)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.GetAttributeAuthor64(instrumentHandle, channelName, attributeId, out value);
            return RfsgNativeMethods.GetAttributeAuthor32(instrumentHandle, channelName, attributeId, out value);
        }

        /// <summary>
        /// privilegeLevel is assigned by the import in both branches.
        /// </summary>
        public static Int32 GetPrivilegeLevel(RfsgHandle instrumentHandle, out Int32 privilegeLevel)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.GetPrivilegeLevel64(instrumentHandle, out privilegeLevel);
            return RfsgNativeMethods.GetPrivilegeLevel32(instrumentHandle, out privilegeLevel);
        }

        /// <summary>
        /// Like the burst location setters, the count comes from locations.Length, so a null array
        /// throws before the native call.
        /// </summary>
        public static int SetMarkerEventLocations(RfsgHandle instrumentHandle, string channelName, double[] locations)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.SetMarkerEventLocations64(instrumentHandle, channelName, locations.Length, locations);
            return RfsgNativeMethods.SetMarkerEventLocations32(instrumentHandle, channelName, locations.Length, locations);
        }

        /// <summary>
        /// Pins like the burst location getters. numberOfLocations is the driver's only capacity,
        /// and requiredSize comes back separately.
        /// </summary>
        public static unsafe int GetMarkerEventLocations(RfsgHandle instrumentHandle, string channelName, int numberOfLocations, ref Double[] locations, out int requiredSize)
        {
            fixed (Double* locationsPointer = locations)
            {
                if (RfsgNativeMethods.IsSixtyFourBitProcess)
                    return RfsgNativeMethods.GetMarkerEventLocations64(instrumentHandle, channelName, numberOfLocations, locationsPointer, out requiredSize);
                return RfsgNativeMethods.GetMarkerEventLocations32(instrumentHandle, channelName, numberOfLocations, locationsPointer, out requiredSize);
            }
        }

        /// <summary>
        /// The caller's builder and bufferSize are forwarded, and actualBufferSize is assigned by
        /// the import.
        /// </summary>
        public static Int32 GetDeembeddingTableNames(RfsgHandle instrumentHandle, string port, StringBuilder tableNames, Int32 bufferSize, out Int32 actualBufferSize)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.GetDeembeddingTableNames64(instrumentHandle, port, tableNames, bufferSize, out actualBufferSize);
            return RfsgNativeMethods.GetDeembeddingTableNames32(instrumentHandle, port, tableNames, bufferSize, out actualBufferSize);
        }

        /// <summary>
        /// size is used twice, as the StringBuilder capacity and as the size argument, so the two
        /// always agree. configuration is set from the builder whatever the status. A negative size
        /// makes the StringBuilder constructor throw ArgumentOutOfRangeException before the driver
        /// is called.
        /// </summary>
        public static Int32 ExportConfigurationBuffer(RfsgHandle instrumentHandle, string channelName, Int32 size, out String configuration, out Int32 requiredSize)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
            {
                var localConfiguration = new StringBuilder(size);
                var ret = RfsgNativeMethods.ExportConfigurationBuffer64(instrumentHandle, channelName, size, localConfiguration, out requiredSize);
                configuration = localConfiguration.ToString();
                return ret;
            }
            else
            {
                var localConfiguration = new StringBuilder(size);
                var ret = RfsgNativeMethods.ExportConfigurationBuffer32(instrumentHandle, channelName, size, localConfiguration, out requiredSize);
                configuration = localConfiguration.ToString();
                return ret;
            }
        }

        /// <summary>
        /// size is configuration.Length, the count of UTF-16 characters, and a null configuration
        /// throws NullReferenceException before any native call. For plain ASCII text that count
        /// equals the number of ANSI bytes sent: a 40-character string gives size 40.
        /// </summary>
        public static Int32 ImportConfigurationBuffer(RfsgHandle instrumentHandle, string channelName, string configuration)
        {
            if (RfsgNativeMethods.IsSixtyFourBitProcess)
                return RfsgNativeMethods.ImportConfigurationBuffer64(instrumentHandle, channelName, configuration.Length, configuration);
            return RfsgNativeMethods.ImportConfigurationBuffer32(instrumentHandle, channelName, configuration.Length, configuration);
        }

        #endregion
    }
}
