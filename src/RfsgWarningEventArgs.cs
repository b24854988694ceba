namespace NationalInstruments.ModularInstruments.NortaRia
{
    using System;

    /// <summary>
    /// Provides data for an instrument driver warning.
    /// </summary>
    public sealed class RfsgWarningEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the warning to pass to the event
        /// </summary>
        public RfsgWarning Warning { get; private set; }

        /// <summary>
        /// Gets the warning code to pass to the event
        /// </summary>
        public Guid Code
        {
            // Code and Message read through Warning, so they throw NullReferenceException if the
            // args were built with a null warning.
            get {
                return Warning.Code;
            }
        }

        /// <summary>
        /// Gets the warning message to pass to the event
        /// </summary>
        public string Message
        {
            get {
                return Warning.Message;
            }
        
        }

        /// <summary>
        /// No null check: the warning is stored as given.
        /// </summary>
        internal RfsgWarningEventArgs(RfsgWarning warning)
        {
            Warning = warning;
        }
    }
}
