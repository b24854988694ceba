namespace NationalInstruments.ModularInstruments.NortaRia
{
    /// <summary>
    /// The RfsgErrorQueryResult structure provides the return value from the ErrorQuery method.
    /// </summary>
    public struct RfsgErrorQueryResult
    {
        #region Members

        /// <summary>
        /// Both fields are readonly, so a result never changes after construction.
        /// </summary>
        private readonly int _errorCode;
        private readonly string _errorMessage;

        #endregion Members

        #region Constructors

        /// <summary>
        /// Only code inside this library can create results. A default instance has code 0 and a
        /// null message.
        /// </summary>
        internal RfsgErrorQueryResult(int errorCode, string errorMessage)
        {
            _errorCode = errorCode;
            _errorMessage = errorMessage;
        }

        #endregion Constructors

        #region
        /// <summary>
        /// Gets the error code returned from the currently active session, thread or process. Primarily used for debugging.
        /// </summary>
        public int ErrorCode { get { return _errorCode; } }

        /// <summary>
        /// Gets the error message string returned from the instrument expressed as a System.String.
        /// </summary>
        public string ErrorMessage { get { return _errorMessage; } }
        #endregion

        #region Overloaded Operators

        /// <summary>
        /// Checks the equality of the passed object with the RfsgErrorQueryResult.
        /// </summary>
        /// <param name="obj">The object which to check for equality with the RfsgErrorQueryResult.</param>
        /// <returns>True if the passed object is equal to the RfsgErrorQueryResult instance.</returns>
        [System.Security.SecuritySafeCritical]
        public override bool Equals(object obj)
        {
            if (!(obj is RfsgErrorQueryResult))
            {
                return false;
            }

            // Equality is delegated to operator ==. The type check above keeps the unboxing cast
            // from throwing.
            return (RfsgErrorQueryResult)obj == this;
        }

        /// <summary>
        /// Returns true if the passed result is equal to the RfsgErrorQueryResult instance.
        /// </summary>
        /// <param name="result">The RfsgErrorQueryResult which to compare with the RfsgErrorQueryResult.</param>
        /// <returns>True of the RfsgErrorQueryResult instances are equal, false otherwise.</returns>
        public bool Equals(RfsgErrorQueryResult result)
        {
            return result == this;
        }

        /// <summary>
        /// Returns true if the passed parameters are equivalent.
        /// </summary>
        /// <param name="result1">The LHS parameter.</param>
        /// <param name="result2">The RHS parameter.</param>
        /// <returns>True of the RfsgErrorQueryResult instances are equal, false otherwise.</returns>
        public static bool operator ==(RfsgErrorQueryResult result1, RfsgErrorQueryResult result2)
        {
            // The message comparison is ordinal and case-sensitive. For a default instance the
            // message is null, which equals only another null message.
            return (result1.ErrorCode == result2.ErrorCode) &&
                 (string.Equals(result1.ErrorMessage, result2.ErrorMessage));
        }

        /// <summary>
        /// Returns false if the passed parameters are equivalent.
        /// </summary>
        /// <param name="result1">The LHS parameter.</param>
        /// <param name="result2">The RHS parameter.</param>
        /// <returns>True of the RfsgErrorQueryResult instances are not equal, false otherwise.</returns>

        public static bool operator !=(RfsgErrorQueryResult result1, RfsgErrorQueryResult result2)
        {
            return !(result1 == result2);
        }

        /// <summary>
        /// Gets the hash code of the RfsgErrorQueryResult.
        /// </summary>
        /// <returns>An integer which describes the hash code of the current instance.</returns>
        [System.Security.SecuritySafeCritical]
        public override int GetHashCode()
        {
            // Combines both fields with XOR, so results with the same code and message always hash
            // the same. A null message hashes as 0.
            return ErrorCode.GetHashCode() ^ (ErrorMessage == null ? 0 : ErrorMessage.GetHashCode());
        }

        #endregion
    }
}
