/*
 * Provides argument guards that throw driver exceptions, and a typed property accessor bound to
 * one NortaRia session. Each RfsgProperties getter or setter takes an RfsgPropertyId or a raw int
 * id plus a channel string. The enum overloads cast the id to int and delegate to the int
 * overloads. Those call the matching typed attribute method on Session.Impl, passing the channel
 * first and the id second. The GetDesired readers use a separate family of Impl calls and exist
 * only for int ids. Beyond the session reference fixed at construction, no state is kept.
 */
namespace NationalInstruments.ModularInstruments.NortaRia.Internal
{
    /// <summary>
    /// Each guard throws before any driver work is done and returns nothing, so returning normally
    /// means the check passed.
    /// </summary>
    internal static class ParameterCheck
    {
        public static void ValidateNotNull<T>(T parameter, string parameterName) where T : class
        {
            if (parameter == null)
                throw NationalInstruments.Restricted.ExceptionBuilderBase.ArgumentNull(parameterName);
        }

        /// <summary>
        /// A null string and an empty string raise the same ArgumentNull exception that
        /// ValidateNotNull uses, so a caller cannot tell the two cases apart by exception type.
        /// </summary>
        public static void ValidateNotEmpty(string value, string parameterName)
        {
            if (string.IsNullOrEmpty(value))
                throw NationalInstruments.Restricted.ExceptionBuilderBase.ArgumentNull(parameterName);
        }

        /// <summary>
        /// Only null is rejected here, so an empty channel name passes, unlike with
        /// ValidateNotEmpty.
        /// </summary>
        public static void ValidateChannelNameNotNull(string channelName)
        {
            if (channelName == null)
                throw RfsgExceptionBuilder.InvalidChannelNameException(channelName);
        }
    }

    /// <summary>
    /// No values are cached. Every get reads from the driver and every set writes to it through
    /// Session.Impl at the moment of the call.
    /// </summary>
    internal sealed class RfsgProperties
    {
        /// <summary>
        /// The constructor is the only code shown that assigns this, so every accessor on one
        /// instance targets the same session.
        /// </summary>
        NortaRia Session { get; set; }
        
        public RfsgProperties(NortaRia session)
        {
            Session = session;
        }

        /// <summary>
        /// The cast keeps the enum's underlying number, so an RfsgPropertyId member and the same
        /// number passed as an int reach the driver identically.
        /// </summary>
        internal int GetInt(RfsgPropertyId propertyId, string channelString)
        {
            return GetInt((int)propertyId, channelString);
        }

        internal long GetLong(RfsgPropertyId propertyId, string channelString)
        {
            return GetLong((int)propertyId, channelString);
        }


        internal double GetDouble(RfsgPropertyId propertyId, string channelString)
        {
            return GetDouble((int)propertyId, channelString);
        }

        internal bool GetBool(RfsgPropertyId propertyId, string channelString)
        {
            return GetBool((int)propertyId, channelString);
        }

        internal string GetString(RfsgPropertyId propertyId, string channelString)
        {
            return GetString((int)propertyId, channelString);
        }

        internal RfsgHandle GetSession(RfsgPropertyId propertyId, string channelString)
        {
            return GetSession((int)propertyId, channelString);
        }

        internal void SetInt(RfsgPropertyId propertyId, string channelString, int value)
        {
            SetInt((int)propertyId, channelString, value);
        }

        internal void SetLong(RfsgPropertyId propertyId, string channelString, long value)
        {
            SetLong((int)propertyId, channelString, value);
        }


        internal void SetDouble(RfsgPropertyId propertyId, string channelString, double value)
        {
            SetDouble((int)propertyId, channelString, value);
        }

        internal void SetBool(RfsgPropertyId propertyId, string channelString, bool value)
        {
            SetBool((int)propertyId, channelString, value);
        }

        internal void SetString(RfsgPropertyId propertyId, string channelString, string value)
        {
            SetString((int)propertyId, channelString, value);
        }

        internal void SetSession(RfsgPropertyId propertyId, string channelString, RfsgHandle value)
        {
            SetSession((int)propertyId, channelString, value);
        }

        /// <summary>
        /// The int overloads are the only ones that touch the driver. The Impl methods take the
        /// channel string before the property id, which is the reverse of the order in these
        /// signatures.
        /// </summary>
        internal int GetInt(int propertyId, string channelString)
        {
            return Session.Impl.GetAttributeViInt32(channelString, propertyId);
        }

        internal long GetLong(int propertyId, string channelString)
        {
            return Session.Impl.GetAttributeViInt64(channelString, propertyId);
        }

        internal double GetDouble(int propertyId, string channelString)
        {
            return Session.Impl.GetAttributeViReal64(channelString, propertyId);
        }

        internal bool GetBool(int propertyId, string channelString)
        {
            return Session.Impl.GetAttributeViBoolean(channelString, propertyId);
        }

        internal string GetString(int propertyId, string channelString)
        {
            return Session.Impl.GetAttributeViString(channelString, propertyId);
        }

        /// <summary>
        /// Session-typed attributes are returned as RfsgHandle objects rather than plain integers,
        /// matching the handle taken by SetSession.
        /// </summary>
        internal RfsgHandle GetSession(int propertyId, string channelString)
        {
            return Session.Impl.GetAttributeViSession(channelString, propertyId);
        }

        internal void SetInt(int propertyId, string channelString, int value)
        {
            Session.Impl.SetAttributeViInt32(channelString, propertyId, value);
        }

        internal void SetLong(int propertyId, string channelString, long value)
        {
            Session.Impl.SetAttributeViInt64(channelString, propertyId, value);
        }

        internal void SetDouble(int propertyId, string channelString, double value)
        {
            Session.Impl.SetAttributeViReal64(channelString, propertyId, value);
        }

        internal void SetBool(int propertyId, string channelString, bool value)
        {
            Session.Impl.SetAttributeViBoolean(channelString, propertyId, value);
        }

        internal void SetString(int propertyId, string channelString, string value)
        {
            Session.Impl.SetAttributeViString(channelString, propertyId, value);
        }

        internal void SetSession(int propertyId, string channelString, RfsgHandle value)
        {
            Session.Impl.SetAttributeViSession(channelString, propertyId, value);
        }

        /// <summary>
        /// The desired readers call the GetDesiredAttribute family instead of GetAttribute. They
        /// have no enum overloads and no matching setters, so a caller holding an RfsgPropertyId
        /// must cast it to int first.
        /// </summary>
        internal int GetDesiredInt(int propertyId, string channelString)
        {
            return Session.Impl.GetDesiredAttributeViInt32(channelString, propertyId);
        }

        internal long GetDesiredLong(int propertyId, string channelString)
        {
            return Session.Impl.GetDesiredAttributeViInt64(channelString, propertyId);
        }

        internal double GetDesiredDouble(int propertyId, string channelString)
        {
            return Session.Impl.GetDesiredAttributeViReal64(channelString, propertyId);
        }

        internal bool GetDesiredBool(int propertyId, string channelString)
        {
            return Session.Impl.GetDesiredAttributeViBoolean(channelString, propertyId);
        }

        internal string GetDesiredString(int propertyId, string channelString)
        {
            return Session.Impl.GetDesiredAttributeViString(channelString, propertyId);
        }
    }
}
