// Stand-in for the Ivi.Driver assembly (no package registry serves it): the interfaces, results,
// event arguments and exceptions that NortaRia uses, written from its callers.
using System;

namespace Ivi.Driver
{
    /// <summary>
    /// The root interface of an IVI driver session.
    /// </summary>
    public interface IIviDriver
    {
        IIviDriverOperation DriverOperation { get; }
        IIviDriverIdentity Identity { get; }
        IIviDriverUtility Utility { get; }
        void Close();
    }

    /// <summary>
    /// Session options and the driver's warning events.
    /// </summary>
    public interface IIviDriverOperation
    {
        string LogicalName { get; }
        string IOResourceDescriptor { get; }
        string DriverSetup { get; }
        bool Cache { get; set; }
        bool QueryInstrumentStatus { get; set; }
        bool RangeCheck { get; set; }
        bool Simulate { get; set; }
        event EventHandler<WarningEventArgs> Warning;
        event EventHandler<CoercionEventArgs> Coercion;
        event EventHandler<InterchangeCheckWarningEventArgs> InterchangeCheckWarning;
        void ResetInterchangeCheck();
        void InvalidateAllAttributes();
    }

    /// <summary>
    /// Identity of a software component.
    /// </summary>
    public interface IIviComponentIdentity
    {
        string Description { get; }
        string Revision { get; }
        string Vendor { get; }
    }

    /// <summary>
    /// Identity of the driver and of the instrument it is connected to.
    /// </summary>
    public interface IIviDriverIdentity : IIviComponentIdentity
    {
        string InstrumentManufacturer { get; }
        string InstrumentModel { get; }
        string InstrumentFirmwareRevision { get; }
        string Identifier { get; }
        int SpecificationMajorVersion { get; }
        int SpecificationMinorVersion { get; }
        string[] GetSupportedInstrumentModels();
        string[] GetGroupCapabilities();
    }

    /// <summary>
    /// Utility operations of a driver session.
    /// </summary>
    public interface IIviDriverUtility
    {
        ErrorQueryResult ErrorQuery();
        SelfTestResult SelfTest();
        void Disable();
        void ResetWithDefaults();
        void Reset();
        IIviDriverLock Lock();
        IIviDriverLock Lock(PrecisionTimeSpan maxTime);
    }

    /// <summary>
    /// A held driver session lock.
    /// </summary>
    public interface IIviDriverLock
    {
        void Unlock();
    }

    /// <summary>
    /// The scope within which sessions share a lock.
    /// </summary>
    public enum LockType
    {
        AppDomain = 0
    }

    /// <summary>
    /// A time span, used as the longest wait for a driver lock.
    /// </summary>
    public struct PrecisionTimeSpan
    {
        public PrecisionTimeSpan(TimeSpan timeSpan)
        {
            TimeSpan = timeSpan;
        }

        public TimeSpan TimeSpan { get; private set; }
    }

    /// <summary>
    /// The code and message of the instrument's error queue.
    /// </summary>
    public struct ErrorQueryResult
    {
        public ErrorQueryResult(int code, string message)
        {
            Code = code;
            Message = message;
        }

        public int Code { get; private set; }
        public string Message { get; private set; }
    }

    /// <summary>
    /// The code and message of an instrument self test.
    /// </summary>
    public struct SelfTestResult
    {
        public SelfTestResult(int code, string message)
        {
            Code = code;
            Message = message;
        }

        public int Code { get; private set; }
        public string Message { get; private set; }
    }

    /// <summary>
    /// A driver warning.
    /// </summary>
    public class WarningEventArgs : EventArgs
    {
        public WarningEventArgs(Guid code, string text)
        {
            Code = code;
            Text = text;
        }

        public Guid Code { get; private set; }
        public string Text { get; private set; }
    }

    /// <summary>
    /// A value that the driver coerced.
    /// </summary>
    public class CoercionEventArgs : EventArgs
    {
    }

    /// <summary>
    /// An interchangeability warning.
    /// </summary>
    public class InterchangeCheckWarningEventArgs : EventArgs
    {
    }

    /// <summary>
    /// An error reported by the underlying C driver, with its status code.
    /// </summary>
    public class IviCDriverException : Exception
    {
        public IviCDriverException(string message)
            : base(message)
        {
        }

        public IviCDriverException(string message, int errorCode)
            : base(message)
        {
            ErrorCode = errorCode;
        }

        public int ErrorCode { get; private set; }
    }

    /// <summary>
    /// Waveform data of a type the driver does not take.
    /// </summary>
    public class InvalidWaveformDataTypeException : Exception
    {
        public InvalidWaveformDataTypeException(string message, string dataType)
            : base(message)
        {
            DataType = dataType;
        }

        public string DataType { get; private set; }
    }

    /// <summary>
    /// A value outside the range the instrument accepts.
    /// </summary>
    public class OutOfRangeException : Exception
    {
        public OutOfRangeException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// An operation the driver or instrument does not support.
    /// </summary>
    public class OperationNotSupportedException : Exception
    {
        public OperationNotSupportedException(string message)
            : base(message)
        {
        }

        public OperationNotSupportedException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// A value the driver or instrument does not support.
    /// </summary>
    public class ValueNotSupportedException : Exception
    {
        public ValueNotSupportedException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// An operation that did not finish within its maximum time.
    /// </summary>
    public class MaxTimeExceededException : Exception
    {
        public MaxTimeExceededException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
