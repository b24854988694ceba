namespace NationalInstruments.ModularInstruments.NortaRia
{
    using System;
    using System.Collections.Concurrent;
    using NationalInstruments;
    using NationalInstruments.ModularInstruments.NortaRia.Internal;

    /// <summary>This class provides access to individual groups of properties.</summary>
    public sealed class RfsgArbMarkerAttributes : RfsgSubObject
    {
        private string _waveformName;

        /// <summary>
        /// The base class keeps the marker name as ChannelName; the waveform name is kept
        /// separately because marker calls need both.
        /// </summary>
        internal RfsgArbMarkerAttributes(NortaRia session, string waveformName, string markerName)
            : base(session, markerName)
        {
            // The waveform name given here is already prefixed with "waveform::" when this object
            // comes from RfsgArbWaveformCollection.
            _waveformName = waveformName;
        }

        /// <summary>Specifies the position of marker events in the arb waveform. The marker event locations must be specified in I/Q samples and must be multiple of 4.</summary>
        /// <param name="locations">
        ///     <para>This parameter is required.</para>
        ///     <para>Specifies the position of marker events in the arb waveform. The marker event locations must be specified in I/Q samples and must be multiple of 4. The array can contain a maximum of <b>size/stepSize</b> elements, where marker can be one of marker0, marker1, marker2, and marker3. <b>Size</b> refers to the arb waveform size and <b>stepSize</b> refers to the granularity of the instrument. Refer to the device specific help for details on obtaining the waveform size and granularity (step size).</para>
        /// </param>
        public void SetMarkerEventLocations(double[] locations)
        {
            RfsgDriverLock driverLock = null;
            // ChannelName holds the marker specifier such as "marker0", not a channel; it is
            // copied into a local for readability at the call.
            string markerName = this.ChannelName;
            try
            {
                driverLock = Session.Utility.Lock();
                // Locations are forwarded unchanged; the requirement that they be multiples of 4
                // I/Q samples is not checked in this layer.
                Session.Impl.SetMarkerEventLocations(markerName, _waveformName, locations);
            }
            finally
            {
                if (driverLock != null)
                {
                    driverLock.Unlock();
                }
            }
        }

        /// <summary>Returns an array of marker event locations.</summary>
        /// <param name="locations">
        ///     <para>This parameter is required.</para>
        ///     <para>Returns the position of marker events in the arb waveform.</para>
        ///     <para>The array can contain a maximum of size/stepSize elements, where marker can be one of marker0, marker1, marker2, and marker3. Size refers to the arb waveform size and stepSize refers to the granularity of the instrument. Refer to the device specific help for details on obtaining the waveform size and granularity (step size).</para>
        /// </param>
        public void GetMarkerEventLocations(ref double[] locations)
        {
            RfsgDriverLock driverLock = null;
            string markerName = this.ChannelName;
            try
            {
                driverLock = Session.Utility.Lock();
                // The locations are returned through the ref parameter, which the implementation
                // may replace with a new array.
                Session.Impl.GetMarkerEventLocations(markerName, _waveformName, ref locations);
            }
            finally
            {
                if (driverLock != null)
                {
                    driverLock.Unlock();
                }
            }
        }
    }

    /// <summary>This class provides access to individual groups of properties.</summary>
    public sealed class RfsgArbMarkerCollection : RfsgSubObject
    {
        private RfsgArbMarkerAttributes[] _arbMarkerAttributes = new RfsgArbMarkerAttributes[4];
        /// <summary>
        /// The index into this array is the marker number, so index 0 maps to "marker0" and so on
        /// up to index 3.
        /// </summary>
        private string[] _markerSpecifier = { "marker0", "marker1", "marker2", "marker3" };

        internal RfsgArbMarkerCollection(NortaRia session, string waveformName)
            : base(session, waveformName)
        {
            // All four marker objects are built when the collection is created, so the indexer
            // never allocates and always returns the same instance for an index.
            for (int i = 0; i < 4; i++)
            {
                _arbMarkerAttributes[i] = new RfsgArbMarkerAttributes(session, waveformName, _markerSpecifier[i]);
            }
        }

        /// <summary>Gets RfsgArbMarkerAttributes.</summary>
        /// <param name="index">The marker index.</param>
        /// <returns>RfsgArbMarkerAttributes.</returns>
        public RfsgArbMarkerAttributes this[int index]
        {
            get
            {
                // Only indices 0 to 3 are valid; any other value throws IndexOutOfRangeException
                // from the array rather than a driver error.
                return _arbMarkerAttributes[index];
            }
        }
    }

    /// <summary>This class provides access to individual groups of properties.</summary>
    public sealed class RfsgArbWaveformAttributes : RfsgSubObject
    {
        private RfsgArbMarkerCollection _markers;

        internal RfsgArbWaveformAttributes(NortaRia session, string waveformName)
            : base(session, waveformName)
        {
            // The markers are created once with the same prefixed waveform name, so they address
            // the same waveform as this object.
            _markers = new RfsgArbMarkerCollection(session, waveformName);
        }

        /// <summary>Gets RfsgArbMarkerCollection.</summary>
        public RfsgArbMarkerCollection Markers
        {
            get
            {
                return _markers;
            }
        }

        /// <summary>Gets or sets the bandwidth of the arb waveform, in <b>Hz</b>. This attribute is unused if ignoreDuc is set to RFSG_VAL_TRUE in rfsg_WriteArbWaveform.</summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrWaveformSignalBandwidth)]
        public double SignalBandwidth
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    // ChannelName here is the prefixed form "waveform::name", which is how the
                    // property is scoped to one arb waveform.
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrWaveformSignalBandwidth, this.ChannelName);
                }
                finally
                {
                    if (driverLock != null)
                    {
                        driverLock.Unlock();
                    }
                }
            }

            set
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    Session.Properties.SetDouble(RfsgPropertyId.AttrWaveformSignalBandwidth, this.ChannelName, value);
                }
                finally
                {
                    if (driverLock != null)
                    {
                        driverLock.Unlock();
                    }
                }
            }
        }

        /// <summary>Gets or sets the rate of the arb waveform samples, in <b>Hz</b>. You must set this attribute each time you create a new waveform. This attribute sets the IQ Rate for the specified arb waveform. To obtain the IQ Rate of the generated RF signal, refer to RFSG_ATTR_ARB_IQ_RATE.</summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrWaveformIQRate)]
        public double IQRate
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrWaveformIQRate, this.ChannelName);
                }
                finally
                {
                    if (driverLock != null)
                    {
                        driverLock.Unlock();
                    }
                }
            }

            set
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    Session.Properties.SetDouble(RfsgPropertyId.AttrWaveformIQRate, this.ChannelName, value);
                }
                finally
                {
                    if (driverLock != null)
                    {
                        driverLock.Unlock();
                    }
                }
            }
        }

        /// <summary>Gets or sets the scaling coefficient to adjust the power level of the waveform. The runtimeScaling coefficient is applied when the waveform is transferred to the onboard memory for generation. If you want to change any properties that are calculated as a function of the runtimeScaling coefficient, you need to restart the generation. After modifying runtimeScaling coefficient, you must re-download the waveform to apply the change.</summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrWaveformRuntimeScaling)]
        public double RuntimeScaling
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrWaveformRuntimeScaling, this.ChannelName);
                }
                finally
                {
                    if (driverLock != null)
                    {
                        driverLock.Unlock();
                    }
                }
            }

            set
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    Session.Properties.SetDouble(RfsgPropertyId.AttrWaveformRuntimeScaling, this.ChannelName, value);
                }
                finally
                {
                    if (driverLock != null)
                    {
                        driverLock.Unlock();
                    }
                }
            }
        }

        /// <summary>Gets the file path of the waveform that directly called WriteWaveform or rfsg_WriteArbWaveform.</summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrWaveformFilePath)]
        public string FilePath
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetString(RfsgPropertyId.AttrWaveformFilePath, this.ChannelName);
                }
                finally
                {
                    if (driverLock != null)
                    {
                        driverLock.Unlock();
                    }
                }
            }
        }

        /// <summary>Gets or sets the peak-to-average power ratio of the arb waveform. The driver writes this value to the waveform header within the file. The information is not saved in the waveform header until you call rfsg_WriteArbWaveform. You must set this attribute each time you create a new waveform.</summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrWaveformPapr)]
        public double Papr
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrWaveformPapr, this.ChannelName);
                }
                finally
                {
                    if (driverLock != null)
                    {
                        driverLock.Unlock();
                    }
                }
            }

            set
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    Session.Properties.SetDouble(RfsgPropertyId.AttrWaveformPapr, this.ChannelName, value);
                }
                finally
                {
                    if (driverLock != null)
                    {
                        driverLock.Unlock();
                    }
                }
            }
        }

        /// <summary>Gets the size of the waveform, in bytes, that you created by calling rfsg_WriteArbWaveform or WriteWaveform.</summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrWaveformSize)]
        public int WaveformSize
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    // The size is returned as an int, so a waveform whose size does not fit in an
                    // int cannot be reported correctly through this property.
                    return Session.Properties.GetInt(RfsgPropertyId.AttrWaveformSize, this.ChannelName);
                }
                finally
                {
                    if (driverLock != null)
                    {
                        driverLock.Unlock();
                    }
                }
            }
        }

        /// <summary>Specifies the waveform position where bursts will start. Start locations must be specified only when a known number of pulses are present in the arb waveform.</summary>
        /// <param name="locations">
        ///     <para>This parameter is required.</para>
        ///     <para>Specifies the start location of the arb bursts in the arb waveform in number of I/Q samples.</para>
        /// </param>
        public void SetWaveformBurstStartLocations(double[] locations)
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                // Start and stop locations are forwarded independently; nothing here checks that
                // their counts match or that stops follow starts.
                Session.Impl.SetWaveformBurstStartLocations(this.ChannelName, locations);
            }
            finally
            {
                if (driverLock != null)
                {
                    driverLock.Unlock();
                }
            }
        }

        /// <summary>Specifies the waveform position where bursts will stop. If a stop event is not provided for a start event, the entire waveform after the start event will be considered as the arb burst. Stop locations must only be specified if the arb start locations is specified.</summary>
        /// <param name="locations">
        ///     <para>This parameter is required.</para>
        ///     <para>Specifies the stop location of the arb bursts in the arb waveform in number of I/Q samples.</para>
        /// </param>
        public void SetWaveformBurstStopLocations(double[] locations)
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                Session.Impl.SetWaveformBurstStopLocations(this.ChannelName, locations);
            }
            finally
            {
                if (driverLock != null)
                {
                    driverLock.Unlock();
                }
            }
        }

        /// <summary>Queries the start locations of the arb bursts.</summary>
        /// <param name="locations">
        ///     <para>This parameter is required.</para>
        ///     <para>Returns the start locations of the arb bursts in the arb waveform in number of I/Q samples.</para>
        /// </param>
        public void GetWaveformBurstStartLocations(ref double[] locations)
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                Session.Impl.GetWaveformBurstStartLocations(this.ChannelName, ref locations);
            }
            finally
            {
                if (driverLock != null)
                {
                    driverLock.Unlock();
                }
            }
        }

        /// <summary>Queries the stop locations of the arb bursts.</summary>
        /// <param name="locations">
        ///     <para>This parameter is required.</para>
        ///     <para>Returns the stop locations of the arb bursts in the arb waveform in number of I/Q samples.</para>
        /// </param>
        public void GetWaveformBurstStopLocations(ref double[] locations)
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                Session.Impl.GetWaveformBurstStopLocations(this.ChannelName, ref locations);
            }
            finally
            {
                if (driverLock != null)
                {
                    driverLock.Unlock();
                }
            }
        }
    }

    /// <summary>This class provides access to individual groups of properties.</summary>
    public sealed class RfsgArbWaveformCollection : RfsgSubObject
    {
        private ConcurrentDictionary<string, RfsgArbWaveformAttributes> _arbWaveformAttributes = new ConcurrentDictionary<string, RfsgArbWaveformAttributes>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// The base channel name is empty because the collection itself addresses no waveform; each
        /// indexer entry carries its own name.
        /// </summary>
        internal RfsgArbWaveformCollection(NortaRia session)
            : base(session, string.Empty)
        {
        }

        /// <summary>Gets RfsgArbWaveformAttributes.</summary>
        /// <param name="waveformName">The arb waveform name.</param>
        /// <returns>RfsgArbWaveformAttributes.</returns>
        public RfsgArbWaveformAttributes this[string waveformName]
        {
            get
            {
                // The null check comes first, because both StartsWith and the dictionary lookup
                // would fail on a null name.
                ParameterCheck.ValidateChannelNameNotNull(waveformName);

                // A name already carrying the prefix is rejected so the prefix never appears
                // twice; for example, "waveform::abc" would otherwise become
                // "waveform::waveform::abc". This check is case-sensitive, while the cache key is
                // not.
                if (waveformName.StartsWith("waveform::"))
                {
                    throw RfsgExceptionBuilder.InvalidChannelNameException(waveformName);
                }

                // For example, the name "wfm1" becomes the channel name "waveform::wfm1", which is
                // how the driver scopes the waveform properties.
                string channelName = $"waveform::{waveformName}";

                // The cache is keyed by the unprefixed name and compares case-insensitively, so
                // "WFM1" and "wfm1" share one object and its marker collection. The value is built
                // eagerly on every call, including four marker objects, and is discarded when the
                // key already exists.
                return _arbWaveformAttributes.GetOrAdd(
                    waveformName,
                    new RfsgArbWaveformAttributes(Session, channelName));
            }
        }
    }
}
