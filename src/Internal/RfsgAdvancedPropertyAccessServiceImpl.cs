/*
 * Maps the generic advanced attribute access service, which addresses an attribute by a long
 * identifier and a repeated-capability string, onto the session's RfsgProperties object. The
 * constructor takes the properties object from the session once, and every getter and setter then
 * forwards the identifier, narrowed to int, together with the unchanged repeated-capability
 * string. No caching or checking happens at this level. Session-typed attributes cross the
 * boundary as raw IntPtr values: reads unwrap the handle and writes wrap the pointer.
 */
using System;
using System.Security;
using NationalInstruments.Restricted;
using NationalInstruments.ModularInstruments.NortaRia.Internal;

namespace NationalInstruments.ModularInstruments.NortaRia.Internal
{
    [SecurityCritical]
    internal class RfsgAdvancedPropertyAccessServiceImpl : AdvancedPropertyAccessServiceImplBase
    {
        /// <summary>
        /// Holds the properties object of the session given to the constructor; every override
        /// below reads and writes through it.
        /// </summary>
        private RfsgProperties _rfsgProperties = null;

        [SecurityCritical]
        internal RfsgAdvancedPropertyAccessServiceImpl(NortaRia rfsgSession)
        {
            // Only the properties reference is kept, not the session itself, so all later calls go
            // to this same object.
            this._rfsgProperties = rfsgSession.Properties;
        }

        [SecurityCritical]
        public override string GetAttributeString(long attributeIdentifier, string repeatedCapability)
        {
            // RfsgProperties takes int identifiers, so each long identifier is narrowed here and
            // in every method below.
            return this._rfsgProperties.GetString((int)attributeIdentifier, repeatedCapability);
        }

        [SecurityCritical]
        public override double GetAttributeDouble(long attributeIdentifier, string repeatedCapability)
        {
            return this._rfsgProperties.GetDouble((int)attributeIdentifier, repeatedCapability);
        }

        [SecurityCritical]
        public override int GetAttributeInt32(long attributeIdentifier, string repeatedCapability)
        {
            return this._rfsgProperties.GetInt((int)attributeIdentifier, repeatedCapability);
        }

        [SecurityCritical]
        public override long GetAttributeInt64(long attributeIdentifier, string repeatedCapability)
        {
            return this._rfsgProperties.GetLong((int)attributeIdentifier, repeatedCapability);
        }

        [SecurityCritical]
        public override bool GetAttributeBoolean(long attributeIdentifier, string repeatedCapability)
        {
            return this._rfsgProperties.GetBool((int)attributeIdentifier, repeatedCapability);
        }

        [SecurityCritical]
        public override IntPtr GetAttributeSession(long attributeIdentifier, string repeatedCapability)
        {
            // GetSession returns an RfsgHandle wrapper; only its raw pointer is passed back to the
            // caller.
            return this._rfsgProperties.GetSession((int)attributeIdentifier, repeatedCapability).Handle;
        }

        [SecurityCritical]
        public override void SetAttributeString(long attributeIdentifier, string repeatedCapability, string value)
        {
            _rfsgProperties.SetString((int)attributeIdentifier, repeatedCapability, value);
        }

        [SecurityCritical]
        public override void SetAttributeDouble(long attributeIdentifier, string repeatedCapability, double value)
        {
            _rfsgProperties.SetDouble((int)attributeIdentifier, repeatedCapability, value);
        }

        [SecurityCritical]
        public override void SetAttributeBoolean(long attributeIdentifier, string repeatedCapability, bool value)
        {
            _rfsgProperties.SetBool((int)attributeIdentifier, repeatedCapability, value);
        }

        [SecurityCritical]
        public override void SetAttributeSession(long attributeIdentifier, string repeatedCapability, IntPtr value)
        {
            // The pointer is wrapped with ownsHandle set to false, so releasing this wrapper never
            // calls the native Close on it. The session behind the pointer stays under the
            // caller's control.
            _rfsgProperties.SetSession((int)attributeIdentifier, repeatedCapability, RfsgHandle.CreateFromCHandle(value, false));
        }

        [SecurityCritical]
        public override void SetAttributeInt32(long attributeIdentifier, string repeatedCapability, int value)
        {
            _rfsgProperties.SetInt((int)attributeIdentifier, repeatedCapability, value);
        }

        [SecurityCritical]
        public override void SetAttributeInt64(long attributeIdentifier, string repeatedCapability, int value)
        {
            // The value arrives as an int and is handed to SetLong as it stands.
            _rfsgProperties.SetLong((int)attributeIdentifier, repeatedCapability, value);
        }
    }
}
