namespace NationalInstruments.ModularInstruments.NortaRia.Restricted
{
    /// <include file='RestrictedDocs.xml' path='RestrictedDocs/Class[@name="RfsgDriverDebug"]/Docs' />
    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public sealed class RfsgDriverDebug : RfsgSubObject
    {
        /// <summary>
        /// Binds the debug calls to the given session and channel through the base class.
        /// </summary>
        internal RfsgDriverDebug(NortaRia session, string channelName)
            : base(session, channelName)
        {
        }

        #region Session
        /// <summary>
        /// Sets the privilege level for this session.
        /// </summary>
        /// <param name="privilegeLevel">
        /// Specifies the privilege level to use for subsequent instrument operations. If you specify a value
        /// that is higher than the device's authority, the instrument returns an error.
        /// </param>
        /// <include file='RestrictedDocs.xml' path='RestrictedDocs/Item[@name="RestrictedMethod"]/Docs' />
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void RequestPrivilege(PrivilegeLevel privilegeLevel)
        {
            // Starts as null, so the finally block can tell whether Lock actually returned a token
            // before it tries to unlock.
            RfsgDriverLock lockToken = null;
            try
            {
                // The session lock is taken before the Impl call and released in finally, so the
                // lock is freed even if RequestPrivilege throws.
                lockToken = Session.Utility.Lock();
                Session.Impl.RequestPrivilege(privilegeLevel);
            }
            finally
            {
                // If Lock throws, no token exists and there is nothing to release.
                if (lockToken != null)
                    lockToken.Unlock();
            }
        }
        #endregion

        #region Attribute

        /// <summary>
        /// Gets the author of the attribute from its ID. This method handles all IVI and driver
        /// specific attribute types.
        /// </summary>
        /// <include file='RestrictedDocs.xml' path='RestrictedDocs/Item[@name="RestrictedMethod"]/Docs' />
        /// <remarks>
        /// This is an expert-only method. It is only necessary if you are a driver developer.
        /// </remarks>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public  void GetAttributeAuthor(string channelName, int attributeId, out RfsgAttributeAuthor value)
        {
           
            // Same lock pattern as RequestPrivilege. The out parameter is assigned only by the
            // Impl call, so the method exits only through that call or an exception.
            RfsgDriverLock lockToken = null;
            try
            {
                // Uses the channelName argument, not the channel this object was created with.
                lockToken = Session.Utility.Lock();
                Session.Impl.GetAttributeAuthor(channelName, attributeId, out value);
            }
            finally
            {
                // The token is released only when Lock returned one.
                if (lockToken != null)
                    lockToken.Unlock();
            }
            
        }
        #endregion

        #region Privilege

        /// <summary>
        /// Gets the privilege level granted by the device for the current session.
        /// </summary>
        /// <returns>
        /// Returns the privilege level the device granted in response to RequestPrivilege.
        /// </returns>
        /// <include file='RestrictedDocs.xml' path='RestrictedDocs/Item[@name="RestrictedMethod"]/Docs' />
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void GetPrivilegeLevel(out PrivilegeLevel privilegeLevel)
        {
            // Same lock-and-release pattern as the other debug calls.
            RfsgDriverLock lockToken = null;
            try
            {
                // The lock covers only the privilege query, so the granted level can change after
                // the lock is released.
                lockToken = Session.Utility.Lock();
                Session.Impl.GetPrivilegeLevel(out privilegeLevel);
            }
            finally
            {
                // If Lock throws, no token exists and there is nothing to release.
                if (lockToken != null)
                    lockToken.Unlock();
            }
        }
        #endregion
    }
}
