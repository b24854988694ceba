namespace NationalInstruments.ModularInstruments.NortaRia
{
	/// <summary>
	/// A collection of <see cref="RfsgMarkerEvent"/> objects.
	/// </summary>
	public sealed class RfsgMarkerEventCollection : RfsgSubObject
	{
		/// <summary>
		/// Fixed at four entries. An index outside 0 to 3 throws IndexOutOfRangeException from the
		/// indexer.
		/// </summary>
		private RfsgMarkerEvent[] _markerEvent = new RfsgMarkerEvent[4];
		/// <summary>
		/// These names, not the collection's channel name, become the channel name of each marker
		/// event.
		/// </summary>
		private string[] _markerSpecifier = new string[4] { "marker0", "marker1", "marker2", "marker3" };
		
		internal RfsgMarkerEventCollection(NortaRia session, string channelName) : base(session, channelName)
		{
			// All four events are built up front, so the indexer never returns null for a valid
			// index.
			for(int i=0; i<4; i++)
				_markerEvent[i] = new RfsgMarkerEvent(session, _markerSpecifier[i]);
		}

		/// <summary>
		/// Gets the <see cref="RfsgMarkerEvent"/> at the specified zero-based index.
		/// </summary>
		/// <value>The <see cref="RfsgMarkerEvent"/> at the specified zero-based index.</value>
		/// <param name="index">Zero-based index of the marker event to be retrieved.</param>
		public RfsgMarkerEvent this[int index]
		{
			get
			{
				return _markerEvent[index];
			}
		}
	}
}
