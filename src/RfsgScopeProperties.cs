namespace NationalInstruments.ModularInstruments.NortaRia
{
    using System;
    using System.Collections.Concurrent;
    using System.ComponentModel;
    using System.Linq;
    using NationalInstruments;
    using NationalInstruments.ModularInstruments.NortaRia.Internal;

    /// <summary>This class provides access to individual groups of properties.</summary>
    public sealed class RfsgDeembedding : RfsgSubObject
    {
        private ConcurrentDictionary<string, RfsgChannelBasedDeembedding> _channelBasedDeembedding = new ConcurrentDictionary<string, RfsgChannelBasedDeembedding>(StringComparer.OrdinalIgnoreCase);

        internal RfsgDeembedding(NortaRia session, string channelName)
            : base(session, channelName)
        {
        }

        /// <summary>Gets or sets the type of deembedding that is used for the port associated with the channelName. For vector signal generators, you can specify one of the RFSG_DEEMBEDDING_* values to select deembedding. Some instruments also support populating multiple deembedding tables and selecting the table to use at run-time.</summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrDeembeddingType)]
        public RfsgDeembeddingType DeembeddingType
        {
            get
            {
                // The lock is taken inside the try and released only when non-null, so a failure
                // while acquiring it never leads to an Unlock on a lock that was not obtained;
                // every accessor in these classes repeats this pattern.
                RfsgDriverLock driverLock = null;
                try
                {
                    // Reads go through the session lock as well, so a get never interleaves with
                    // another thread's set or table operation on the same session.
                    driverLock = Session.Utility.Lock();
                    // The driver stores this property as an integer; the cast assumes the returned
                    // value matches a member of RfsgDeembeddingType, and an unmatched value comes
                    // back as an undefined enum value rather than an error.
                    return (RfsgDeembeddingType)Session.Properties.GetInt(RfsgPropertyId.AttrDeembeddingType, this.ChannelName);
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
                    // The enum is passed as its underlying integer, so the numeric values of
                    // RfsgDeembeddingType must stay aligned with what the driver expects for this
                    // property.
                    Session.Properties.SetInt(RfsgPropertyId.AttrDeembeddingType, this.ChannelName, (int)value);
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

        /// <summary>Gets or sets the name of the deembedding table that the RF signal generator uses.</summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrDeembeddingSelectedTable)]
        public string DeembeddingSelectedTable
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetString(RfsgPropertyId.AttrDeembeddingSelectedTable, this.ChannelName);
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
                    // Null is rejected after the lock is taken, so the finally block still
                    // releases the lock when validation throws; the name passed here is the one
                    // reported in the exception.
                    ParameterCheck.ValidateNotNull(value, "RfsgDeembedding.DeembeddingSelectedTable");
                    Session.Properties.SetString(RfsgPropertyId.AttrDeembeddingSelectedTable, this.ChannelName, value);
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

        /// <summary>Gets the deembedding gain in <b>dB</b>.</summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrDeembeddingCompensationGain)]
        public double DeembeddingCompensationGain
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    // Read-only: the class exposes no setter for the compensation gain.
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrDeembeddingCompensationGain, this.ChannelName);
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

        /// <summary>Creates a new deembedding S-parameter table whose contents are read from an S2P file. An S2P file uses Touchstone file format containing Data in MA, RI, or DB format with frequency units of Hz or MHz. You can create multiple tables for each port. (RFSA, NORTARIA) Specify the port by using RFSG_ATTR_PORT_STARTING_CHANNEL.</summary>
        /// <param name="tableName">
        ///     <para>This parameter is required.</para>
        ///     <para>Specifies the name of the deembedding table to create.</para>
        ///     <para>You can use this name with the RFSG_ATTR_DEEMBEDDING_SELECTED_TABLE property.</para>
        /// </param>
        /// <param name="s2pFilePath">
        ///     <para>This parameter is required.</para>
        ///     <para>Specifies the absolute file path to the S2P file.</para>
        ///     <para>Default Value: N/A</para>
        /// </param>
        /// <param name="sParameterOrientation">
        ///     <para>This parameter is required.</para>
        ///     <para>Specifies the S-parameter orientation for the measured assembly.</para>
        /// </param>
        public void CreateDeembeddingSParameterTableS2pFile(string tableName, string s2pFilePath, RfsgSParameterOrientation sParameterOrientation)
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                // Only the table name is checked here; the file path and orientation are passed on
                // without validation in this layer.
                ParameterCheck.ValidateNotNull(tableName, nameof(tableName));
                // The table is created for the port named by this object's ChannelName, so tables
                // created through different channel objects land on different ports.
                Session.Impl.CreateDeembeddingSParameterTableS2pFile(this.ChannelName, tableName, s2pFilePath, sParameterOrientation);
            }
            finally
            {
                if (driverLock != null)
                {
                    driverLock.Unlock();
                }
            }
        }

        /// <summary>Creates a new deembedding S-parameter table whose contents are read from an array. You can create multiple tables for each port. (RFSA, NORTARIA) Specify the port by using RFSG_ATTR_PORT_STARTING_CHANNEL.</summary>
        /// <param name="tableName">
        ///     <para>This parameter is required.</para>
        ///     <para>Specifies the name of the deembedding table to create.</para>
        ///     <para>You can use this name with the RFSG_ATTR_DEEMBEDDING_SELECTED_TABLE property.</para>
        /// </param>
        /// <param name="frequencies">
        ///     <para>This parameter is required.</para>
        ///     <para>Specifies the array of frequencies that corresponds to the S-parameter data in sParameterTable.</para>
        /// </param>
        /// <param name="sParameterTable">
        ///     <para>This parameter is required.</para>
        ///     <para>Specifies the multidimensional S-parameter data as an array of complex numbers.</para>
        /// </param>
        /// <param name="sParameterOrientation">
        ///     <para>This parameter is required.</para>
        ///     <para>Specifies the S-parameter orientation for the measured assembly.</para>
        /// </param>
        public void CreateDeembeddingSParameterTableArray(string tableName, double[] frequencies, ComplexDouble[,,] sParameterTable, RfsgSParameterOrientation sParameterOrientation)
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                // The frequencies and S-parameter arrays are passed through unchecked; their
                // shapes and the match between frequency count and table depth are left to the
                // implementation.
                ParameterCheck.ValidateNotNull(tableName, nameof(tableName));
                Session.Impl.CreateDeembeddingSParameterTableArray(this.ChannelName, tableName, frequencies, sParameterTable, sParameterOrientation);
            }
            finally
            {
                if (driverLock != null)
                {
                    driverLock.Unlock();
                }
            }
        }

        /// <summary>Deletes the specified deembedding table. (RFSA, NORTARIA) Specify the port by using RFSG_ATTR_PORT_STARTING_CHANNEL.</summary>
        /// <param name="tableName">
        ///     <para>This parameter is required.</para>
        ///     <para>Specifies the name of the deembedding table to delete.</para>
        /// </param>
        public void DeleteDeembeddingTable(string tableName)
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                // Deleting by name keeps other tables on the same port; use
                // DeleteAllDeembeddingTables to remove them all.
                ParameterCheck.ValidateNotNull(tableName, nameof(tableName));
                Session.Impl.DeleteDeembeddingTable(this.ChannelName, tableName);
            }
            finally
            {
                if (driverLock != null)
                {
                    driverLock.Unlock();
                }
            }
        }

        /// <summary>Deletes all deembedding tables associated with the port.</summary>
        public void DeleteAllDeembeddingTables()
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                // No channel name is passed here, unlike the other table operations, so the port
                // this applies to is determined by the implementation and not by this object's
                // ChannelName.
                Session.Impl.DeleteAllDeembeddingTables();
            }
            finally
            {
                if (driverLock != null)
                {
                    driverLock.Unlock();
                }
            }
        }

        /// <summary>Sets the deembedding interpolation algorithm to RFSG_VAL_INTERPOLATION_NEAREST for the specified table. (RFSA, NORTARIA) Specify the port by using RFSG_ATTR_PORT_STARTING_CHANNEL.</summary>
        /// <param name="tableName">
        ///     <para>This parameter is required.</para>
        ///     <para>Specifies the name of the deeembedding table whose settings you want to alter.</para>
        /// </param>
        public void ConfigureDeembeddingTableInterpolationNearest(string tableName)
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                // The interpolation choice is stored per table, so the table must already exist
                // under this name for the port.
                ParameterCheck.ValidateNotNull(tableName, nameof(tableName));
                Session.Impl.ConfigureDeembeddingTableInterpolationNearest(this.ChannelName, tableName);
            }
            finally
            {
                if (driverLock != null)
                {
                    driverLock.Unlock();
                }
            }
        }

        /// <summary>Sets the deembedding interpolation algorithm to RFSG_VAL_INTERPOLATION_LINEAR for the specified table. (RFSA, NORTARIA) Specify the port by using RFSG_ATTR_PORT_STARTING_CHANNEL.</summary>
        /// <param name="tableName">
        ///     <para>This parameter is required.</para>
        ///     <para>Specifies the name of the deeembedding table whose settings you want to alter.</para>
        /// </param>
        /// <param name="format">
        ///     <para>This parameter is required.</para>
        ///     <para>Specifies the format used for linear interpolation.</para>
        /// </param>
        public void ConfigureDeembeddingTableInterpolationLinear(string tableName, RfsgLinearInterpolationFormat format)
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                ParameterCheck.ValidateNotNull(tableName, nameof(tableName));
                // The format argument applies only to linear interpolation; the nearest and spline
                // variants take none.
                Session.Impl.ConfigureDeembeddingTableInterpolationLinear(this.ChannelName, tableName, format);
            }
            finally
            {
                if (driverLock != null)
                {
                    driverLock.Unlock();
                }
            }
        }

        /// <summary>Sets the deembedding interpolation algorithm to RFSG_VAL_INTERPOLATION_SPLINE for the specified table. (RFSA, NORTARIA) Specify the port by using RFSG_ATTR_PORT_STARTING_CHANNEL.</summary>
        /// <param name="tableName">
        ///     <para>This parameter is required.</para>
        ///     <para>Specifies the name of the deeembedding table whose settings you want to alter.</para>
        /// </param>
        public void ConfigureDeembeddingTableInterpolationSpline(string tableName)
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                ParameterCheck.ValidateNotNull(tableName, nameof(tableName));
                Session.Impl.ConfigureDeembeddingTableInterpolationSpline(this.ChannelName, tableName);
            }
            finally
            {
                if (driverLock != null)
                {
                    driverLock.Unlock();
                }
            }
        }

        /// <summary>Returns the 2x2 array of complex numbers that the deembedding matrix currently uses for the specified frequency.</summary>
        /// <param name="sParameters">
        ///     <para>This parameter is required.</para>
        ///     <para>Returns the array of complex numbers that the deembedding matrix currently uses for the specified frequency.</para>
        /// </param>
        public void GetDeembeddingSParameters(ref ComplexDouble[,] sParameters)
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                // No channel name is passed; the result lands in the caller's array through the
                // ref parameter, which the implementation may replace.
                Session.Impl.GetDeembeddingSParameters(ref sParameters);
            }
            finally
            {
                if (driverLock != null)
                {
                    driverLock.Unlock();
                }
            }
        }

        /// <summary>Gets RfsgChannelBasedDeembedding.</summary>
        /// <param name="channelName">The channel name.</param>
        /// <returns>RfsgChannelBasedDeembedding.</returns>
        public RfsgChannelBasedDeembedding this[string channelName]
        {
            get
            {
                // A null channel name is rejected before any lookup, because ConcurrentDictionary
                // does not accept null keys.
                ParameterCheck.ValidateChannelNameNotNull(channelName);
                // The cache is case-insensitive, so "A" and "a" return the same object, and the
                // object is created under the name first used. The value is built eagerly even
                // when the key already exists, and then discarded; that is harmless only because
                // the constructor only stores the session and name.
                return _channelBasedDeembedding.GetOrAdd(channelName, new RfsgChannelBasedDeembedding(this.Session, channelName));
            }
        }

        /// <summary>Returns the names of the deembedding tables of the port.</summary>
        /// <param name="tableNames">Returns the deembedding table names.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void GetDeembeddingTableNames(ref string[] tableNames)
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                // The names come back through the ref parameter, which the implementation may
                // replace with a new array.
                Session.Impl.GetDeembeddingTableNames(this.ChannelName, ref tableNames);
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
    public sealed class RfsgChannelBasedDeembedding : RfsgSubObject
    {
        internal RfsgChannelBasedDeembedding(NortaRia session, string channelName)
            : base(session, channelName)
        {
        }

        /// <summary>Gets or sets the type of deembedding that is used for the port of this channel.</summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrDeembeddingType)]
        public RfsgDeembeddingType DeembeddingType
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    // Same property as in RfsgDeembedding, but it is always scoped to the channel
                    // name this object was created with through the indexer.
                    return (RfsgDeembeddingType)Session.Properties.GetInt(RfsgPropertyId.AttrDeembeddingType, this.ChannelName);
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
                    Session.Properties.SetInt(RfsgPropertyId.AttrDeembeddingType, this.ChannelName, (int)value);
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

        /// <summary>Gets or sets the name of the deembedding table used for the port of this channel.</summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrDeembeddingSelectedTable)]
        public string DeembeddingSelectedTable
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetString(RfsgPropertyId.AttrDeembeddingSelectedTable, this.ChannelName);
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
                    // The name given in the exception text is the one from RfsgDeembedding, so
                    // errors raised here report that class's property name.
                    ParameterCheck.ValidateNotNull(value, "RfsgDeembedding.DeembeddingSelectedTable");
                    Session.Properties.SetString(RfsgPropertyId.AttrDeembeddingSelectedTable, this.ChannelName, value);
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

        /// <summary>Gets the deembedding gain in <b>dB</b>.</summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrDeembeddingCompensationGain)]
        public double DeembeddingCompensationGain
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrDeembeddingCompensationGain, this.ChannelName);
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

        /// <summary>Creates a new deembedding S-parameter table from an S2P file for the port of this channel.</summary>
        /// <param name="tableName">Specifies the name of the deembedding table to create.</param>
        /// <param name="s2pFilePath">Specifies the absolute file path to the S2P file.</param>
        /// <param name="sParameterOrientation">Specifies the S-parameter orientation for the measured assembly.</param>
        public void CreateDeembeddingSParameterTableS2pFile(string tableName, string s2pFilePath, RfsgSParameterOrientation sParameterOrientation)
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                ParameterCheck.ValidateNotNull(tableName, nameof(tableName));
                // Identical to the port-level overload except that the channel comes from the
                // indexer key; both forward the same arguments to the implementation.
                Session.Impl.CreateDeembeddingSParameterTableS2pFile(this.ChannelName, tableName, s2pFilePath, sParameterOrientation);
            }
            finally
            {
                if (driverLock != null)
                {
                    driverLock.Unlock();
                }
            }
        }

        /// <summary>Creates a new deembedding S-parameter table from an array for the port of this channel.</summary>
        /// <param name="tableName">Specifies the name of the deembedding table to create.</param>
        /// <param name="frequencies">Specifies the frequencies that correspond to the S-parameter data.</param>
        /// <param name="sParameterTable">Specifies the S-parameter data as an array of complex numbers.</param>
        /// <param name="sParameterOrientation">Specifies the S-parameter orientation for the measured assembly.</param>
        public void CreateDeembeddingSParameterTableArray(string tableName, double[] frequencies, ComplexDouble[,,] sParameterTable, RfsgSParameterOrientation sParameterOrientation)
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                ParameterCheck.ValidateNotNull(tableName, nameof(tableName));
                Session.Impl.CreateDeembeddingSParameterTableArray(this.ChannelName, tableName, frequencies, sParameterTable, sParameterOrientation);
            }
            finally
            {
                if (driverLock != null)
                {
                    driverLock.Unlock();
                }
            }
        }

        /// <summary>Deletes the specified deembedding table of the port of this channel.</summary>
        /// <param name="tableName">Specifies the name of the deembedding table to delete.</param>
        public void DeleteDeembeddingTable(string tableName)
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                ParameterCheck.ValidateNotNull(tableName, nameof(tableName));
                Session.Impl.DeleteDeembeddingTable(this.ChannelName, tableName);
            }
            finally
            {
                if (driverLock != null)
                {
                    driverLock.Unlock();
                }
            }
        }

        /// <summary>Sets the deembedding interpolation algorithm to nearest for the specified table.</summary>
        /// <param name="tableName">Specifies the name of the deembedding table whose settings you want to alter.</param>
        public void ConfigureDeembeddingTableInterpolationNearest(string tableName)
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                ParameterCheck.ValidateNotNull(tableName, nameof(tableName));
                Session.Impl.ConfigureDeembeddingTableInterpolationNearest(this.ChannelName, tableName);
            }
            finally
            {
                if (driverLock != null)
                {
                    driverLock.Unlock();
                }
            }
        }

        /// <summary>Sets the deembedding interpolation algorithm to linear for the specified table.</summary>
        /// <param name="tableName">Specifies the name of the deembedding table whose settings you want to alter.</param>
        /// <param name="format">Specifies the format used for linear interpolation.</param>
        public void ConfigureDeembeddingTableInterpolationLinear(string tableName, RfsgLinearInterpolationFormat format)
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                ParameterCheck.ValidateNotNull(tableName, nameof(tableName));
                Session.Impl.ConfigureDeembeddingTableInterpolationLinear(this.ChannelName, tableName, format);
            }
            finally
            {
                if (driverLock != null)
                {
                    driverLock.Unlock();
                }
            }
        }

        /// <summary>Sets the deembedding interpolation algorithm to spline for the specified table.</summary>
        /// <param name="tableName">Specifies the name of the deembedding table whose settings you want to alter.</param>
        public void ConfigureDeembeddingTableInterpolationSpline(string tableName)
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                ParameterCheck.ValidateNotNull(tableName, nameof(tableName));
                Session.Impl.ConfigureDeembeddingTableInterpolationSpline(this.ChannelName, tableName);
            }
            finally
            {
                if (driverLock != null)
                {
                    driverLock.Unlock();
                }
            }
        }

        /// <summary>Returns the names of the deembedding tables of the port of this channel.</summary>
        /// <param name="tableNames">Returns the deembedding table names.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void GetDeembeddingTableNames(ref string[] tableNames)
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                Session.Impl.GetDeembeddingTableNames(this.ChannelName, ref tableNames);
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
    public sealed class RfsgChannelBasedDeviceCharacteristics : RfsgSubObject
    {
        internal RfsgChannelBasedDeviceCharacteristics(NortaRia session, string channelName)
            : base(session, channelName)
        {
        }

        /// <summary>Gets the device temperature.</summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrDeviceTemperature)]
        public double DeviceTemperature
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    // Read-only per-channel temperature; each read queries the driver under the
                    // session lock and nothing is cached.
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrDeviceTemperature, this.ChannelName);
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
    }

    /// <summary>This class provides access to individual groups of properties.</summary>
    public sealed class RfsgChannelBasedLO : RfsgSubObject
    {
        internal RfsgChannelBasedLO(NortaRia session, string channelName)
            : base(session, channelName)
        {
        }

        /// <summary>Gets or sets whether the LO output is enabled.</summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrLoOutEnabled)]
        public bool LOOutEnabled
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetBool(RfsgPropertyId.AttrLoOutEnabled, this.ChannelName);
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
                    Session.Properties.SetBool(RfsgPropertyId.AttrLoOutEnabled, this.ChannelName, value);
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

        /// <summary>Gets or sets the LO input power.</summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrLoInPower)]
        public double LOInPower
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrLoInPower, this.ChannelName);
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
                    Session.Properties.SetDouble(RfsgPropertyId.AttrLoInPower, this.ChannelName, value);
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

        /// <summary>Gets or sets the loop bandwidth of the LO.</summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrLoopBandwidth)]
        public RfsgLoopBandwidth LoopBandwidth
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    // The loop bandwidth is stored as an integer by the driver; the cast assumes
                    // the value maps onto RfsgLoopBandwidth.
                    return (RfsgLoopBandwidth)Session.Properties.GetInt(RfsgPropertyId.AttrLoopBandwidth, this.ChannelName);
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
                    Session.Properties.SetInt(RfsgPropertyId.AttrLoopBandwidth, this.ChannelName, (int)value);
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

        /// <summary>Gets or sets the LO output power.</summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrLoOutPower)]
        public double LOOutPower
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrLoOutPower, this.ChannelName);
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
                    Session.Properties.SetDouble(RfsgPropertyId.AttrLoOutPower, this.ChannelName, value);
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

        /// <summary>Gets or sets whether the fractional mode of the LO PLL is enabled.</summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrLOPllFractionalModeEnabled)]
        public RfsgLOPllFractionalModeEnabled PllFractionalModeEnabled
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    // The fractional-mode setting is an enum stored as an integer, not a bool, so
                    // the driver may report values beyond plain on and off.
                    return (RfsgLOPllFractionalModeEnabled)Session.Properties.GetInt(RfsgPropertyId.AttrLOPllFractionalModeEnabled, this.ChannelName);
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
                    Session.Properties.SetInt(RfsgPropertyId.AttrLOPllFractionalModeEnabled, this.ChannelName, (int)value);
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

        /// <summary>Gets or sets the source of the LO.</summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrLOSource)]
        public RfsgLocalOscillatorSource Source
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    // The driver keeps the LO source as a string; an explicit conversion from
                    // string to RfsgLocalOscillatorSource turns it into the wrapper type.
                    return (RfsgLocalOscillatorSource)Session.Properties.GetString(RfsgPropertyId.AttrLOSource, this.ChannelName);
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
                    // The setter reads value.Source, so null must be rejected first or the next
                    // line would throw a NullReferenceException instead of a parameter error.
                    ParameterCheck.ValidateNotNull(value, "LOSource");
                    Session.Properties.SetString(RfsgPropertyId.AttrLOSource, this.ChannelName, value.Source);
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

        /// <summary>Gets or sets the LO frequency.</summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrLOFrequency)]
        public double LOFrequency
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrLOFrequency, this.ChannelName);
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
                    Session.Properties.SetDouble(RfsgPropertyId.AttrLOFrequency, this.ChannelName, value);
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
    }

    /// <summary>This class provides access to individual groups of properties.</summary>
    public sealed class RfsgConfigurationSettledEvent : RfsgSubObject
    {
        internal RfsgConfigurationSettledEvent(NortaRia session, string channelName)
            : base(session, channelName)
        {
        }

        /// <summary>Gets or sets the terminal to which the configuration settled event is exported.</summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrExportedConfigurationSettledEventOutputTerminal)]
        public RfsgConfigurationSettledEventExportedOutputTerminal OutputTerminal
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    // The terminal is stored as a string and converted through an explicit
                    // operator on the terminal type.
                    return (RfsgConfigurationSettledEventExportedOutputTerminal)Session.Properties.GetString(RfsgPropertyId.AttrExportedConfigurationSettledEventOutputTerminal, this.ChannelName);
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
                    // The terminal passes through its string conversion; unlike the LO source
                    // setter, no null check is made here before the conversion.
                    Session.Properties.SetString(RfsgPropertyId.AttrExportedConfigurationSettledEventOutputTerminal, this.ChannelName, (string)value);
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

        /// <summary>Gets the name of the terminal of the configuration settled event.</summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrConfigurationSettledEventTerminalName)]
        public string TerminalName
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    // Read-only: the terminal name is reported by the driver and has no setter.
                    return Session.Properties.GetString(RfsgPropertyId.AttrConfigurationSettledEventTerminalName, this.ChannelName);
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
    }
}
