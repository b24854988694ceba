using System;
using System.ComponentModel;
using NationalInstruments;
using NationalInstruments.ModularInstruments.NortaRia.Internal;

namespace NationalInstruments.ModularInstruments.NortaRia
{
    /// <summary>
    /// Provides access to the error information of the session. Retrieving and Clearing the error information from
    /// the driver is used by the wrapper. Therefore, the session will never have an error.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class RfsgErrorInfoUtility : RfsgSubObject
    {
        #region Constructors
        /// <summary>
        /// Every call below runs under the same session lock as the property accessors, so reading
        /// or clearing errors cannot interleave with another locked call.
        /// </summary>
        internal RfsgErrorInfoUtility(NortaRia session, string channelName)
            : base(session, channelName)
        {
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Retrieves an error message string interpretation of an instrument error code.
        /// </summary>
        /// <param name="errorCode">Specifies the driver error code.</param>
        /// <returns>The returned error message.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string ErrorMessage(int errorCode)
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                // Only the message lookup for the code happens here. The session's stored error is
                // left unchanged.
                return Session.Impl.ErrorMessage(errorCode);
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
        /// Reads the error information for this session.
        /// </summary>
        /// <returns>An RfsgErrorQueryResult.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public RfsgErrorQueryResult GetError()
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                // The result is a value type and is returned after the lock is released.
                return Session.Impl.GetError();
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
        /// Clears the error information for the session, channel, or thread, depending on the underlying hardware driver.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void ClearError()
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                // What gets cleared depends on the driver, as the summary says.
                Session.Impl.ClearError();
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
        /// Returns an .Net Exception object containing the most recent error information.
        /// </summary>
        /// <returns>An Exception object.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public System.Exception GetException()
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                return Session.Impl.GetException();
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
        /// Returns an .Net Warning object containing the most recent warning information.
        /// </summary>
        /// <returns>A RfsgWarning object.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public RfsgWarning GetWarning()
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                return Session.Impl.GetWarning();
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
        /// Returns an .Net Exception object containing the specified error code.
        /// </summary>
        /// <param name="errorCode">Specifies the driver error code.</param>
        /// <returns>An Exception object.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public System.Exception GetStaticException(int errorCode)
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                // The exception is built from the given code, not from the session's stored error.
                return Session.Impl.ErrorMessageGetException(errorCode);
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
        /// Returns an .Net Warning object containing the specified warning code.
        /// </summary>
        /// <param name="errorCode">Specifies the driver error code.</param>
        /// <returns>An RfsgWarning object.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public RfsgWarning GetStaticWarning(int errorCode)
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                // The warning is built from the given code, not from the session's last warning.
                return Session.Impl.ErrorMessageGetWarning(errorCode);
            }
            finally
            {
                if (driverLock != null)
                {
                    driverLock.Unlock();
                }
            }
        }
    #endregion
    }
}
