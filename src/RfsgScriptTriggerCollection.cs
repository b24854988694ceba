namespace NationalInstruments.ModularInstruments.NortaRia
{
	/// <summary>
	/// A collection of <see cref="RfsgScriptTrigger"/> objects.
	/// </summary>
	public sealed class RfsgScriptTriggerCollection : RfsgSubObject
	{
		private RfsgScriptTrigger[] _script = new RfsgScriptTrigger[4];
		private string[] _triggerSpecifier = new string[4] { "scriptTrigger0", "scriptTrigger1", "scriptTrigger2", "scriptTrigger3" };
		
		internal RfsgScriptTriggerCollection(NortaRia session, string channelName) : base(session, channelName)
		{
			for(int i=0; i<4; i++)
				_script[i] = new RfsgScriptTrigger(session, _triggerSpecifier[i]);
		}

		/// <summary>
		/// Gets the <see cref="RfsgScriptTrigger"/> at the specified zero-based index.
		/// </summary>
		/// <value>The <see cref="RfsgScriptTrigger"/> at the specified zero-based index.</value>
		/// <param name="index">Zero-based index of the script trigger to be retrieved.</param>
		public RfsgScriptTrigger this[int index]
		{
			get
			{
				return _script[index];
			}
		}
	}
}
