namespace NationalInstruments.ModularInstruments.NortaRia
{
    /// <summary>
    /// Represents the output terminal to which to export the RFSG Started Event.
    /// </summary>
    public sealed class RfsgStartedEventExportedOutputTerminal
    {
        /// <summary>
        /// Native terminal string passed to the driver. Set only by the private constructor, so the
        /// value never changes after construction, although the field is not marked readonly.
        /// </summary>
        string _outputTerminal;

        /// <summary>
        /// Private, so new instances come only from the static fields below, FromString or the
        /// implicit conversion from string.
        /// </summary>
        RfsgStartedEventExportedOutputTerminal(string outputTerminal)
        {
            _outputTerminal = outputTerminal;
        }

        #region Instance members

        /// <summary>
        /// Only this raw string reaches the driver; the wrapper type exists to give callers named,
        /// typed terminals.
        /// </summary>
        internal string OutputTerminal
        {
            get { return this._outputTerminal; }
        }

        #endregion

        #region Static members

        /// <summary>
        /// An empty string stands for no export. An instance built from string.Empty by FromString
        /// compares equal to this one.
        /// </summary>
        static readonly RfsgStartedEventExportedOutputTerminal _doNotExport = new RfsgStartedEventExportedOutputTerminal(string.Empty);

        /// <summary>
        /// Instance indicating no export.
        /// </summary>
        public static RfsgStartedEventExportedOutputTerminal DoNotExport
        {
            get { return RfsgStartedEventExportedOutputTerminal._doNotExport; }
        }

        static readonly RfsgStartedEventExportedOutputTerminal _pfi0 = new RfsgStartedEventExportedOutputTerminal("PFI0");

        /// <summary>
        /// Instance representing the PFI 0 terminal.
        /// </summary>
        public static RfsgStartedEventExportedOutputTerminal Pfi0
        {
            get { return RfsgStartedEventExportedOutputTerminal._pfi0; }
        }

        static readonly RfsgStartedEventExportedOutputTerminal _pfi1 = new RfsgStartedEventExportedOutputTerminal("PFI1");

        /// <summary>
        /// Instance representing the PFI 1 terminal.
        /// </summary>
        public static RfsgStartedEventExportedOutputTerminal Pfi1
        {
            get { return RfsgStartedEventExportedOutputTerminal._pfi1; }
        }

        static readonly RfsgStartedEventExportedOutputTerminal _pxiTriggerLine0 = new RfsgStartedEventExportedOutputTerminal("PXI_Trig0");

        /// <summary>
        /// Instance representing the PXI Trigger Line 0 terminal.
        /// </summary>
        public static RfsgStartedEventExportedOutputTerminal PxiTriggerLine0
        {
            get { return RfsgStartedEventExportedOutputTerminal._pxiTriggerLine0; }
        }

        static readonly RfsgStartedEventExportedOutputTerminal _pxiTriggerLine1 = new RfsgStartedEventExportedOutputTerminal("PXI_Trig1");

        /// <summary>
        /// Instance representing the PXI Trigger Line 1 terminal.
        /// </summary>
        public static RfsgStartedEventExportedOutputTerminal PxiTriggerLine1
        {
            get { return RfsgStartedEventExportedOutputTerminal._pxiTriggerLine1; }
        }

        static readonly RfsgStartedEventExportedOutputTerminal _pxiTriggerLine2 = new RfsgStartedEventExportedOutputTerminal("PXI_Trig2");

        /// <summary>
        /// Instance representing the PXI Trigger Line 2 terminal.
        /// </summary>
        public static RfsgStartedEventExportedOutputTerminal PxiTriggerLine2
        {
            get { return RfsgStartedEventExportedOutputTerminal._pxiTriggerLine2; }
        }

        static readonly RfsgStartedEventExportedOutputTerminal _pxiTriggerLine3 = new RfsgStartedEventExportedOutputTerminal("PXI_Trig3");

        /// <summary>
        /// Instance representing the PXI Trigger Line 3 terminal.
        /// </summary>
        public static RfsgStartedEventExportedOutputTerminal PxiTriggerLine3
        {
            get { return RfsgStartedEventExportedOutputTerminal._pxiTriggerLine3; }
        }

        static readonly RfsgStartedEventExportedOutputTerminal _pxiTriggerLine4 = new RfsgStartedEventExportedOutputTerminal("PXI_Trig4");

        /// <summary>
        /// Instance representing the PXI Trigger Line 4 terminal.
        /// </summary>
        public static RfsgStartedEventExportedOutputTerminal PxiTriggerLine4
        {
            get { return RfsgStartedEventExportedOutputTerminal._pxiTriggerLine4; }
        }

        static readonly RfsgStartedEventExportedOutputTerminal _pxiTriggerLine5 = new RfsgStartedEventExportedOutputTerminal("PXI_Trig5");

        /// <summary>
        /// Instance representing the PXI Trigger Line 5 terminal.
        /// </summary>
        public static RfsgStartedEventExportedOutputTerminal PxiTriggerLine5
        {
            get { return RfsgStartedEventExportedOutputTerminal._pxiTriggerLine5; }
        }

        static readonly RfsgStartedEventExportedOutputTerminal _pxiTriggerLine6 = new RfsgStartedEventExportedOutputTerminal("PXI_Trig6");

        /// <summary>
        /// Instance representing the PXI Trigger Line 6 terminal.
        /// </summary>
        public static RfsgStartedEventExportedOutputTerminal PxiTriggerLine6
        {
            get { return RfsgStartedEventExportedOutputTerminal._pxiTriggerLine6; }
        }

        static readonly RfsgStartedEventExportedOutputTerminal _pfi4 = new RfsgStartedEventExportedOutputTerminal("PFI4");

        /// <summary>
        /// Instance representing the PFI 4 terminal.
        /// </summary>
        public static RfsgStartedEventExportedOutputTerminal Pfi4
        {
            get { return RfsgStartedEventExportedOutputTerminal._pfi4; }
        }

        static readonly RfsgStartedEventExportedOutputTerminal _pfi5 = new RfsgStartedEventExportedOutputTerminal("PFI5");

        /// <summary>
        /// Instance representing the PFI 5 terminal.
        /// </summary>
        public static RfsgStartedEventExportedOutputTerminal Pfi5
        {
            get { return RfsgStartedEventExportedOutputTerminal._pfi5; }
        }

        static readonly RfsgStartedEventExportedOutputTerminal _pxieDStarC = new RfsgStartedEventExportedOutputTerminal("PXIe_DStarC");

        /// <summary>
        /// Instance representing the PXIe DStarC terminal.
        /// </summary>
        public static RfsgStartedEventExportedOutputTerminal PXIeDStarC
        {
            get { return RfsgStartedEventExportedOutputTerminal._pxieDStarC; }
        }

        /// <summary>
        /// The native name for DIO 0 is "DIO/PFI0", with a slash, not "DIO0". The getter is spelled
        /// DioO with a letter O and is public, so renaming it would break callers.
        /// </summary>
        static readonly RfsgStartedEventExportedOutputTerminal _dio0 = new RfsgStartedEventExportedOutputTerminal("DIO/PFI0");

        /// <summary>
        /// Instance representing the DIO 0 terminal.
        /// </summary>
        public static RfsgStartedEventExportedOutputTerminal DioO
        {
            get { return RfsgStartedEventExportedOutputTerminal._dio0; }
        }

        static readonly RfsgStartedEventExportedOutputTerminal _dio1 = new RfsgStartedEventExportedOutputTerminal("DIO/PFI1");

        /// <summary>
        /// Instance representing the DIO 1 terminal.
        /// </summary>
        public static RfsgStartedEventExportedOutputTerminal Dio1
        {
            get { return RfsgStartedEventExportedOutputTerminal._dio1; }
        }

        static readonly RfsgStartedEventExportedOutputTerminal _dio2 = new RfsgStartedEventExportedOutputTerminal("DIO/PFI2");

        /// <summary>
        /// Instance representing the DIO 2 terminal.
        /// </summary>
        public static RfsgStartedEventExportedOutputTerminal Dio2
        {
            get { return RfsgStartedEventExportedOutputTerminal._dio2; }
        }

        static readonly RfsgStartedEventExportedOutputTerminal _dio3 = new RfsgStartedEventExportedOutputTerminal("DIO/PFI3");

        /// <summary>
        /// Instance representing the DIO 3 terminal.
        /// </summary>
        public static RfsgStartedEventExportedOutputTerminal Dio3
        {
            get { return RfsgStartedEventExportedOutputTerminal._dio3; }
        }

        static readonly RfsgStartedEventExportedOutputTerminal _dio4 = new RfsgStartedEventExportedOutputTerminal("DIO/PFI4");

        /// <summary>
        /// Instance representing the DIO 4 terminal.
        /// </summary>
        public static RfsgStartedEventExportedOutputTerminal Dio4
        {
            get { return RfsgStartedEventExportedOutputTerminal._dio4; }
        }

        static readonly RfsgStartedEventExportedOutputTerminal _dio5 = new RfsgStartedEventExportedOutputTerminal("DIO/PFI5");

        /// <summary>
        /// Instance representing the DIO 5 terminal.
        /// </summary>
        public static RfsgStartedEventExportedOutputTerminal Dio5
        {
            get { return RfsgStartedEventExportedOutputTerminal._dio5; }
        }

        static readonly RfsgStartedEventExportedOutputTerminal _dio6 = new RfsgStartedEventExportedOutputTerminal("DIO/PFI6");

        /// <summary>
        /// Instance representing the DIO 6 terminal.
        /// </summary>
        public static RfsgStartedEventExportedOutputTerminal Dio6
        {
            get { return RfsgStartedEventExportedOutputTerminal._dio6; }
        }

        static readonly RfsgStartedEventExportedOutputTerminal _dio7 = new RfsgStartedEventExportedOutputTerminal("DIO/PFI7");

        /// <summary>
        /// Instance representing the DIO 7 terminal.
        /// </summary>
        public static RfsgStartedEventExportedOutputTerminal Dio7
        {
            get { return RfsgStartedEventExportedOutputTerminal._dio7; }
        }

        /// <summary>
        /// Gets an instance of <see cref="RfsgStartedEventExportedOutputTerminal"/> for the specified output terminal.
        /// </summary>
        /// <param name="outputTerminal">
        /// <para>A string representing the output terminal.</para>
        /// <para>To decode an instance of <see cref="RfsgStartedEventExportedOutputTerminal"/> to its native trigger
        /// value, use <see cref="RfsgStartedEventExportedOutputTerminal.ToString"/>.</para>
        /// </param>
        /// <returns>
        /// An instance of <see cref="RfsgStartedEventExportedOutputTerminal"/>.
        /// </returns>
        public static RfsgStartedEventExportedOutputTerminal FromString(string outputTerminal)
        {
            // Always builds a new instance, even when the text matches a predefined one. Callers
            // must compare with == or Equals, never by reference. No check is made for null or
            // unknown names, so a null argument yields an instance whose string is null.
            return new RfsgStartedEventExportedOutputTerminal(outputTerminal);
        }

        /// <summary>
        /// Determines whether two instances of <see cref="RfsgStartedEventExportedOutputTerminal"/> are equal.
        /// </summary>
        /// <param name="outputTerminal1">
        /// The first instance.
        /// </param>
        /// <param name="outputTerminal2">
        /// The second instance.
        /// </param>
        /// <returns>
        /// <c>true</c> if the objects are equal; otherwise <c>false</c>.
        /// </returns>
        public static bool operator ==(RfsgStartedEventExportedOutputTerminal outputTerminal1, RfsgStartedEventExportedOutputTerminal outputTerminal2)
        {
            // Reference check first: it makes two nulls equal and skips the string compare when
            // both sides are the same shared static instance.
            if (object.ReferenceEquals(outputTerminal1, outputTerminal2))
            {
                return true;
            }
            else if (((object)outputTerminal1 == null) ||
                     ((object)outputTerminal2 == null))
            {
                // Casting to object avoids calling this operator again, which would recurse
                // forever.
                return false;
            }

            // Matching ignores case, so "pfi0" equals Pfi0. GetHashCode below uses the same
            // comparer so that hashed collections agree with this operator.
            return string.Equals(outputTerminal1._outputTerminal, outputTerminal2._outputTerminal, System.StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Determines whether two instances of <see cref="RfsgStartedEventExportedOutputTerminal"/> are not equal.
        /// </summary>
        /// <param name="outputTerminal1">
        /// The first instance.
        /// </param>
        /// <param name="outputTerminal2">
        /// The second instance.
        /// </param>
        /// <returns>
        /// <c>true</c> if the objects are not equal; otherwise <c>false</c>.
        /// </returns>
        public static bool operator !=(RfsgStartedEventExportedOutputTerminal outputTerminal1, RfsgStartedEventExportedOutputTerminal outputTerminal2)
        {
            return !(outputTerminal1 == outputTerminal2);
        }

        /// <summary>
        /// Converts an instance of <see cref="RfsgStartedEventExportedOutputTerminal"/> to its native value.
        /// </summary>
        /// <param name="outputTerminal">
        /// The instance.
        /// </param>
        /// <returns>
        /// A string representing the native trigger value.
        /// </returns>
        public static implicit operator string(RfsgStartedEventExportedOutputTerminal outputTerminal)
        {
            // The == operator above turns a null instance into a null string instead of throwing.
            if (outputTerminal == (RfsgStartedEventExportedOutputTerminal)null)
            {
                return null;
            }

            return outputTerminal._outputTerminal;
        }

        /// <summary>
        /// Converts an instance of the native value of <see cref="RfsgStartedEventExportedOutputTerminal"/> to an instance of <see cref="RfsgStartedEventExportedOutputTerminal"/>.
        /// </summary>
        /// <param name="outputTerminal">
        /// <para>A string representing the output terminal.</para>
        /// <para>To decode an instance of <see cref="RfsgStartedEventExportedOutputTerminal"/> to its native trigger
        /// value, use <see cref="RfsgStartedEventExportedOutputTerminal.ToString"/>.</para>
        /// </param>
        /// <returns>
        /// An instance of <see cref="RfsgStartedEventExportedOutputTerminal"/>.
        /// </returns>
        public static implicit operator RfsgStartedEventExportedOutputTerminal(string outputTerminal)
        {
            return FromString(outputTerminal);
        }

        #endregion

        #region Object overrides

        /// <inheritdoc/>
        [System.Security.SecuritySafeCritical]
        public override bool Equals(object obj)
        {
            // When obj is null or of another type, "as" gives null and the typed Equals returns
            // false.
            RfsgStartedEventExportedOutputTerminal other = obj as RfsgStartedEventExportedOutputTerminal;

            return Equals(other);
        }

        /// <summary>
        /// Compares the current instance of <see cref="RfsgStartedEventExportedOutputTerminal"/> to another instance to determine whether they are equal.
        /// </summary>
        /// <param name="outputTerminal">
        /// The instance to compare with this instance.
        /// </param>
        /// <returns>
        /// True if the current instance is equal to the <paramref name="outputTerminal"/> parameter; otherwise, false.
        /// </returns>
        public bool Equals(RfsgStartedEventExportedOutputTerminal outputTerminal)
        {
            // Uses the overloaded ==, which handles null on either side.
            if (outputTerminal == (RfsgStartedEventExportedOutputTerminal)null)
            {
                return false;
            }

            // If the argument's string is null, this returns false unless this one is null too.
            return string.Equals(outputTerminal._outputTerminal, this._outputTerminal, System.StringComparison.OrdinalIgnoreCase);
        }

        /// <inheritdoc/>
        [System.Security.SecuritySafeCritical]
        public override int GetHashCode()
        {
            // Must stay in step with the OrdinalIgnoreCase equality: "PFI0" and "pfi0" give the
            // same hash. A null string hashes as 0.
            return this._outputTerminal == null ? 0 : System.StringComparer.OrdinalIgnoreCase.GetHashCode(this._outputTerminal);
        }

        /// <inheritdoc/>
        [System.Security.SecuritySafeCritical]
        public override string ToString()
        {
            // Returns the raw native string, the same value as the implicit string conversion; it
            // is empty for DoNotExport.
            return this._outputTerminal;
        }

        #endregion
    }
}
