/*
 * Base for sub-objects that hold a session and a channel name and reach the driver through that
 * session.
 */
using NationalInstruments.ModularInstruments.NortaRia.Internal;

namespace NationalInstruments.ModularInstruments.NortaRia
{
    public abstract class RfsgSubObject
    {
        private NortaRia _session;
        
        private string _channelName;

        internal NortaRia Session
        {
            get
            {
                // Checked on every access, so a sub-object kept after its session is disposed
                // throws here instead of using the session.
                if (_session.IsDisposed)
                    throw RfsgExceptionBuilder.DisposedObject("Rfsg Session");
                return _session;
            }
            set { _session = value; }
        }

        internal string ChannelName
        {
            get { return _channelName; }
            set { _channelName = value; }
        }

        internal RfsgSubObject(NortaRia session, string channelName)
        {
            _session = session;
            _channelName = channelName;
        }
    }
}
