/*
 * Static factory for the exceptions this driver wrapper throws. Most messages are prefixed with a
 * fixed component name, and the fixed texts come from the assembly's embedded resource table.
 * Overloads that take an error code wrap an IviCDriverException carrying that code as the inner
 * exception. The outer type classifies the failure, such as out of range, not supported or timed
 * out, while the native status code stays reachable through the inner exception. Members marked
 * new hide the same-named statics of ExceptionBuilderBase, so calls made through this class
 * resolve to these versions.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Resources;
using NationalInstruments;
using NationalInstruments.ModularInstruments.NortaRia.Internal;
using NationalInstruments.Restricted;


namespace NationalInstruments.ModularInstruments.NortaRia.Internal
{
    internal class RfsgExceptionBuilder : ExceptionBuilderBase
    {
        /// <summary>
        /// The trailing space separates the prefix from the text, giving for example
        /// "ModularInstruments.NortaRia: Reset failed".
        /// </summary>
        private const string ComponentName = "ModularInstruments.NortaRia: ";

        // Don't let anyone construct this class, they should call the static methods directly
        private RfsgExceptionBuilder()
        {
        }

        /// <summary>
        /// Reads the resource for the input name
        /// </summary>
        /// <param name="name">Resource Name</param>
        /// <returns>Resource value</returns>
        internal static string GetResourceString(string name)
        {
            // Looks the name up through the ResourceManager field declared below, which hides the
            // base class's field. ResourceManager.GetString returns null when the name is absent.
            return ResourceManager.GetString(name);
        }

        new internal static Exception InvalidOperationException(string message)
        {
            return new InvalidOperationException(ComponentName + message);
        }

        new internal static Exception InvalidOperationException(string message, int errorCode)
        {
            // The inner exception's message is built by GetErrorDescription, so it carries the
            // same prefix as the outer message.
            return new InvalidOperationException(ComponentName + message, IviDriverIviCDriverException(message, errorCode));
        }

        new internal static Exception ArraySizeMismatchException(string arrayParameterName1, string arrayParameterName2)
        {
            // With parameters "a" and "b" the text reads "<prefix><resource text> : a and b".
            return new ArgumentOutOfRangeException(ComponentName + ResourceManager.GetString("xArraySizesNotEqual") + " : " + arrayParameterName1 + " and " + arrayParameterName2);
        }

        new internal static Exception UncategorizedError(string description, int errorCode)
        {
            // Unlike the overloads that wrap an inner exception, this returns the
            // IviCDriverException itself.
            return new Ivi.Driver.IviCDriverException(GetErrorDescription(description), errorCode);
        }

        internal static Exception ResetFailedException(string parameterName)
        {
            // parameterName becomes ArgumentException.ParamName and is not part of the message
            // text.
            return new ArgumentException(ComponentName + ResourceManager.GetString("xResetFailed"), parameterName);
        }

        internal static Exception InvalidWaveformDataTypeException(string type)
        {
            return new Ivi.Driver.InvalidWaveformDataTypeException(ComponentName + ResourceManager.GetString("xInvalidWaveformDataType"), type);
        }

        internal static Exception InvalidChannelNameException(string channelName)
        {
            // The channel name is appended right after the resource text, with no separator added
            // here.
            return new Ivi.Driver.IviCDriverException(ComponentName + ResourceManager.GetString("xUnknownChannelName") + channelName);
        }

        internal static Exception OlderDriverVersionException(string minimumSupportedVersion)
        {
            // The version sits between two resource strings; the second starts with a space, so
            // the message reads "NORTARIA driver<version> or later must be present...".
            return new InvalidOperationException(ComponentName + ResourceManager.GetString("xNortaRiaDriver") + minimumSupportedVersion + ResourceManager.GetString("xOrLaterMustBePresentToUseThisApi"));
        }

        /// <summary>
        /// Static field initializers run before any static member of the class is first used, so
        /// the methods above can rely on this field even though it is declared after them.
        /// </summary>
        internal new static readonly ResourceManager ResourceManager = new ResourceManager("NationalInstruments.ModularInstruments.NortaRia.Internal.Resources", Assembly.GetExecutingAssembly());

        new internal static Exception DisposedObject(string message)
        {
            // The message is passed unchanged, without the component prefix that the other
            // builders add.
            return new ObjectDisposedException(message);
        }

        internal static Exception DimensionMismatch(string parameterName)
        {
            // Produces "<resource text>: <parameterName>" with no component prefix.
            return new ArgumentException(string.Format("{0}: {1}", GetResourceString("xDimensionMismatch"), parameterName));
        }

        /// <summary>
        /// Shared prefixing helper used by the error-code builders; its result matches
        /// ComponentName + errorDescription.
        /// </summary>
        private static string GetErrorDescription(string errorDescription)
        {
            return string.Format("{0}{1}", ComponentName, errorDescription);
        }

        internal static Exception IviDriverIviCDriverException(string message, int errorCode)
        {
            return new Ivi.Driver.IviCDriverException(GetErrorDescription(message), errorCode);
        }

        internal static Exception IviDriverOutOfRangeException(string message, int errorCode)
        {
            // The same message is used twice: prefixed as the outer message, and prefixed again by
            // GetErrorDescription inside the inner exception that carries errorCode.
            return new Ivi.Driver.OutOfRangeException(ComponentName + message, RfsgExceptionBuilder.IviDriverIviCDriverException(message, errorCode));
        }

        internal static Exception IviDriverOperationNotSupportedException(string message)
        {
            // With no error code there is no inner exception, only the prefixed message.
            return new Ivi.Driver.OperationNotSupportedException(ComponentName + message);
        }

        internal static Exception IviDriverOperationNotSupportedException(string message, int errorCode)
        {
            return new Ivi.Driver.OperationNotSupportedException(ComponentName + message, RfsgExceptionBuilder.IviDriverIviCDriverException(message, errorCode));
        }

        internal static Exception IviDriverValueNotSupportedException(string message, int errorCode)
        {
            return new Ivi.Driver.ValueNotSupportedException(ComponentName + message, RfsgExceptionBuilder.IviDriverIviCDriverException(message, errorCode));
        }

        internal static Exception IviDriverMaxTimeExceededException(string message, int errorCode)
        {
            return new Ivi.Driver.MaxTimeExceededException(ComponentName + message, RfsgExceptionBuilder.IviDriverIviCDriverException(message, errorCode));
        }
    }
}
