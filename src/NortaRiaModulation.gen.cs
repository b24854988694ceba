namespace NationalInstruments.ModularInstruments.NortaRia
{
	/// <summary>
	/// Provides direct access to set and retrieve attributes related to modulation of the RF output.
	/// </summary>
	public sealed class RfsgModulation : RfsgSubObject
	{
		/// <summary>
		/// Both children share this object's session and channel and are created once, so repeated
		/// reads of Analog or Digital return the same instances.
		/// </summary>
		RfsgAnalogModulation _analog;
		RfsgDigitalModulation _digital;

		internal RfsgModulation (NortaRia session, string channelName) : base(session, channelName)
		{
			this._analog = new RfsgAnalogModulation(session, channelName);
			this._digital = new RfsgDigitalModulation(session, channelName);
		}
		public RfsgAnalogModulation Analog
		{
			get
			{
				return this._analog;
			}
		}
		public RfsgDigitalModulation Digital
		{
			get
			{
				return this._digital;
			}
		}
	}
}
