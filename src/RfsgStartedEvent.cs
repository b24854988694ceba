/*
 * Exposes the started event's exported output terminal as a read-write property and its terminal
 * name as a read-only one. Each is read or written through the session's property store by id and
 * channel name, under the session's driver lock.
 */
namespace NationalInstruments.ModularInstruments.NortaRia
{
    using NationalInstruments.ModularInstruments.NortaRia.Internal;

    /// <summary>
    /// <para>Provides access to the Started Event configuration.</para>
    /// </summary>
    public sealed class RfsgStartedEvent : RfsgSubObject
    {
        internal RfsgStartedEvent(NortaRia session, string channelName) : base(session, channelName){}

        [RfsgCAttributeIdentity(RfsgPropertyId.AttrExportedStartedEventOutputTerminal)]
        public RfsgStartedEventExportedOutputTerminal ExportedOutputTerminal
        {
            get
            {
                RfsgDriverLock lockObj = null;
                try
                {
                    lockObj = Session.Utility.Lock();
                    // The string from the store is converted back into a terminal object by
                    // FromString.
                    return RfsgStartedEventExportedOutputTerminal.FromString(
                        Session.Properties.GetString(RfsgPropertyId.AttrExportedStartedEventOutputTerminal,
                                                     ChannelName));
                }
                finally
                {
                    if (lockObj != null)
                        lockObj.Unlock();
                }
            }
            set
            {
                RfsgDriverLock lockObj = null;
                try
                {
                    lockObj = Session.Utility.Lock();
                    // This check must come before the write, because the next statement
                    // dereferences value.OutputTerminal. If it throws, the finally block still
                    // releases the lock.
                    ParameterCheck.ValidateNotNull(value, "ExportedStartedEventOutputTerminal");
                    // Stores the terminal's OutputTerminal string, whereas RfsgStartTrigger
                    // converts its terminal object with an explicit string cast.
                    Session.Properties.SetString(RfsgPropertyId.AttrExportedStartedEventOutputTerminal,
                                                 ChannelName,
                                                 value.OutputTerminal);
                }
                finally
                {
                    if (lockObj != null)
                        lockObj.Unlock();
                }
            }
        }

        [RfsgCAttributeIdentity(RfsgPropertyId.AttrStartedEventTerminalName)]
        public string TerminalName
        {
            get
            {
                RfsgDriverLock lockObj = null;
                try
                {
                    lockObj = Session.Utility.Lock();
                    // Read-only here, because no setter exists for the terminal name.
                    return Session.Properties.GetString(RfsgPropertyId.AttrStartedEventTerminalName, ChannelName);
                }
                finally
                {
                    if (lockObj != null)
                        lockObj.Unlock();
                }
            }
        }
    }
}
