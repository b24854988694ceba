namespace NationalInstruments.ModularInstruments.NortaRia
{
    /// <summary>
    /// Specifies the PFI line the device uses to synchronize Start trigger.
    /// </summary>
    /// <remarks>
    /// Supported Devices: 5670/5671/5672/5673/5672R/5673R/5841/5842/5842R/5644R (1 GHz, 2nd Gen)
    /// </remarks>
    public sealed class RfsgSynchronizedStartTriggerDistributionLine
    {
        /// <summary>
        /// Native line name. The private constructor sets it once, and nothing changes it
        /// afterwards.
        /// </summary>
        string _distributionLine;

        /// <summary>
        /// Private, so only the static members, FromString and the implicit conversion create
        /// instances.
        /// </summary>
        RfsgSynchronizedStartTriggerDistributionLine(string distributionLine)
        {
            _distributionLine = distributionLine;
        }

        #region Instance members

        /// <summary>
        /// Internal accessor used by the trigger properties to pass the raw string to the driver.
        /// </summary>
        internal string DistributionLine
        {
            get { return this._distributionLine; }
        }

        #endregion

        #region Static members

        /// <summary>
        /// Empty string means do not export. It equals FromString(string.Empty), since comparison
        /// is by string.
        /// </summary>
        static readonly RfsgSynchronizedStartTriggerDistributionLine _doNotExport = new RfsgSynchronizedStartTriggerDistributionLine("");

        /// <summary>
        /// Don't export Start trigger .
        /// </summary>
        public static RfsgSynchronizedStartTriggerDistributionLine DoNotExport
        {
            get { return RfsgSynchronizedStartTriggerDistributionLine._doNotExport; }
        }

        static readonly RfsgSynchronizedStartTriggerDistributionLine _pfi0 = new RfsgSynchronizedStartTriggerDistributionLine("PFI0");

        /// <summary>
        /// PFI 0 terminal.
        /// </summary>
        public static RfsgSynchronizedStartTriggerDistributionLine Pfi0
        {
            get { return RfsgSynchronizedStartTriggerDistributionLine._pfi0; }
        }

        static readonly RfsgSynchronizedStartTriggerDistributionLine _pxiTriggerLine0 = new RfsgSynchronizedStartTriggerDistributionLine("PXI_Trig0");

        /// <summary>
        /// PXI Trigger Line 0 terminal.
        /// </summary>
        public static RfsgSynchronizedStartTriggerDistributionLine PxiTriggerLine0
        {
            get { return RfsgSynchronizedStartTriggerDistributionLine._pxiTriggerLine0; }
        }

        static readonly RfsgSynchronizedStartTriggerDistributionLine _pxiTriggerLine1 = new RfsgSynchronizedStartTriggerDistributionLine("PXI_Trig1");

        /// <summary>
        /// PXI Trigger Line 1 terminal.
        /// </summary>
        public static RfsgSynchronizedStartTriggerDistributionLine PxiTriggerLine1
        {
            get { return RfsgSynchronizedStartTriggerDistributionLine._pxiTriggerLine1; }
        }

        static readonly RfsgSynchronizedStartTriggerDistributionLine _pxiTriggerLine2 = new RfsgSynchronizedStartTriggerDistributionLine("PXI_Trig2");

        /// <summary>
        /// PXI Trigger Line 2 terminal.
        /// </summary>
        public static RfsgSynchronizedStartTriggerDistributionLine PxiTriggerLine2
        {
            get { return RfsgSynchronizedStartTriggerDistributionLine._pxiTriggerLine2; }
        }

        static readonly RfsgSynchronizedStartTriggerDistributionLine _pxiTriggerLine3 = new RfsgSynchronizedStartTriggerDistributionLine("PXI_Trig3");

        /// <summary>
        /// PXI Trigger Line 3 terminal.
        /// </summary>
        public static RfsgSynchronizedStartTriggerDistributionLine PxiTriggerLine3
        {
            get { return RfsgSynchronizedStartTriggerDistributionLine._pxiTriggerLine3; }
        }

        static readonly RfsgSynchronizedStartTriggerDistributionLine _pxiTriggerLine4 = new RfsgSynchronizedStartTriggerDistributionLine("PXI_Trig4");

        /// <summary>
        /// PXI Trigger Line 4 terminal.
        /// </summary>
        public static RfsgSynchronizedStartTriggerDistributionLine PxiTriggerLine4
        {
            get { return RfsgSynchronizedStartTriggerDistributionLine._pxiTriggerLine4; }
        }

        static readonly RfsgSynchronizedStartTriggerDistributionLine _pxiTriggerLine5 = new RfsgSynchronizedStartTriggerDistributionLine("PXI_Trig5");

        /// <summary>
        /// PXI Trigger Line 5 terminal.
        /// </summary>
        public static RfsgSynchronizedStartTriggerDistributionLine PxiTriggerLine5
        {
            get { return RfsgSynchronizedStartTriggerDistributionLine._pxiTriggerLine5; }
        }

        static readonly RfsgSynchronizedStartTriggerDistributionLine _pxiTriggerLine6 = new RfsgSynchronizedStartTriggerDistributionLine("PXI_Trig6");

        /// <summary>
        /// PXI Trigger Line 6 terminal.
        /// </summary>
        public static RfsgSynchronizedStartTriggerDistributionLine PxiTriggerLine6
        {
            get { return RfsgSynchronizedStartTriggerDistributionLine._pxiTriggerLine6; }
        }

        /// <summary>
        /// Unlike the exported-terminal classes, this list offers PXI_Trig7 but no DIO or PFI1–PFI5
        /// lines.
        /// </summary>
        static readonly RfsgSynchronizedStartTriggerDistributionLine _pxiTriggerLine7 = new RfsgSynchronizedStartTriggerDistributionLine("PXI_Trig7");

        /// <summary>
        /// PXI Trigger Line 7 terminal.
        /// </summary>
        public static RfsgSynchronizedStartTriggerDistributionLine PxiTriggerLine7
        {
            get { return RfsgSynchronizedStartTriggerDistributionLine._pxiTriggerLine7; }
        }

        /// <summary>
        /// Gets an instance of <see cref="RfsgSynchronizedStartTriggerDistributionLine"/> for the specified distribution line.
        /// </summary>
        /// <param name="distributionLine">
        /// <para>A string representing the distribution line.</para>
        /// <para>To decode an instance of <see cref="RfsgSynchronizedStartTriggerDistributionLine"/> to its native trigger
        /// value, use <see cref="RfsgSynchronizedStartTriggerDistributionLine.ToString"/>.</para>
        /// </param>
        /// <returns>
        /// An instance of <see cref="RfsgSynchronizedStartTriggerDistributionLine"/>.
        /// </returns>
        public static RfsgSynchronizedStartTriggerDistributionLine FromString(string distributionLine)
        {
            // Always returns a new instance and accepts any string, including null. An instance
            // holding null equals only another such instance and hashes as 0.
            return new RfsgSynchronizedStartTriggerDistributionLine(distributionLine);
        }

        /// <summary>
        /// Determines whether two instances of <see cref="RfsgSynchronizedStartTriggerDistributionLine"/> are equal.
        /// </summary>
        /// <param name="distributionLine1">
        /// The first instance.
        /// </param>
        /// <param name="distributionLine2">
        /// The second instance.
        /// </param>
        /// <returns>
        /// <c>true</c> if the objects are equal; otherwise <c>false</c>.
        /// </returns>
        public static bool operator ==(RfsgSynchronizedStartTriggerDistributionLine distributionLine1, RfsgSynchronizedStartTriggerDistributionLine distributionLine2)
        {
            // Reference equality covers identical instances and the case where both sides are
            // null.
            if (object.ReferenceEquals(distributionLine1, distributionLine2))
            {
                return true;
            }
            else if (((object)distributionLine1 == null) ||
                     ((object)distributionLine2 == null))
            {
                // Checking through object avoids calling this operator again on itself.
                return false;
            }

            // The comparison is case-insensitive ordinal, so "pxi_trig0" equals PxiTriggerLine0.
            return string.Equals(distributionLine1._distributionLine, distributionLine2._distributionLine, System.StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Determines whether two instances of <see cref="RfsgSynchronizedStartTriggerDistributionLine"/> are not equal.
        /// </summary>
        /// <param name="distributionLine1">
        /// The first instance.
        /// </param>
        /// <param name="distributionLine2">
        /// The second instance.
        /// </param>
        /// <returns>
        /// <c>true</c> if the objects are not equal; otherwise <c>false</c>.
        /// </returns>
        public static bool operator !=(RfsgSynchronizedStartTriggerDistributionLine distributionLine1, RfsgSynchronizedStartTriggerDistributionLine distributionLine2)
        {
            return !(distributionLine1 == distributionLine2);
        }

        /// <summary>
        /// Converts an instance of <see cref="RfsgSynchronizedStartTriggerDistributionLine"/> to its native value.
        /// </summary>
        /// <param name="distributionLine">
        /// The instance.
        /// </param>
        /// <returns>
        /// A string representing the native trigger value.
        /// </returns>
        public static implicit operator string(RfsgSynchronizedStartTriggerDistributionLine distributionLine)
        {
            // Null maps to null instead of throwing.
            if (distributionLine == (RfsgSynchronizedStartTriggerDistributionLine)null)
            {
                return null;
            }

            return distributionLine._distributionLine;
        }

        /// <summary>
        /// Converts an instance of the native value of <see cref="RfsgSynchronizedStartTriggerDistributionLine"/> to an instance of <see cref="RfsgSynchronizedStartTriggerDistributionLine"/>.
        /// </summary>
        /// <param name="distributionLine">
        /// <para>A string representing the distribution line.</para>
        /// <para>To decode an instance of <see cref="RfsgSynchronizedStartTriggerDistributionLine"/> to its native trigger
        /// value, use <see cref="RfsgSynchronizedStartTriggerDistributionLine.ToString"/>.</para>
        /// </param>
        /// <returns>
        /// An instance of <see cref="RfsgSynchronizedStartTriggerDistributionLine"/>.
        /// </returns>
        public static implicit operator RfsgSynchronizedStartTriggerDistributionLine(string distributionLine)
        {
            return FromString(distributionLine);
        }

        #endregion

        #region Object overrides

        /// <inheritdoc/>
        [System.Security.SecuritySafeCritical]
        public override bool Equals(object obj)
        {
            // Null or other types become null and make Equals return false.
            RfsgSynchronizedStartTriggerDistributionLine other = obj as RfsgSynchronizedStartTriggerDistributionLine;

            return Equals(other);
        }

        /// <summary>
        /// Compares the current instance of <see cref="RfsgSynchronizedStartTriggerDistributionLine"/> to another instance to determine whether they are equal.
        /// </summary>
        /// <param name="distributionLine">
        /// The instance to compare with this instance.
        /// </param>
        /// <returns>
        /// True if the current instance is equal to the <paramref name="distributionLine"/> parameter; otherwise, false.
        /// </returns>
        public bool Equals(RfsgSynchronizedStartTriggerDistributionLine distributionLine)
        {
            if (distributionLine == (RfsgSynchronizedStartTriggerDistributionLine)null)
            {
                return false;
            }

            // A null string inside the argument equals only another null string.
            return string.Equals(distributionLine._distributionLine, this._distributionLine, System.StringComparison.OrdinalIgnoreCase);
        }

        /// <inheritdoc/>
        [System.Security.SecuritySafeCritical]
        public override int GetHashCode()
        {
            // Same comparer as Equals, so equal values hash alike. A null string hashes as 0.
            return this._distributionLine == null ? 0 : System.StringComparer.OrdinalIgnoreCase.GetHashCode(this._distributionLine);
        }

        /// <inheritdoc/>
        [System.Security.SecuritySafeCritical]
        public override string ToString()
        {
            // Returns the raw native string, which is empty for DoNotExport.
            return this._distributionLine;
        }

        #endregion
    }
}
