namespace NationalInstruments.ModularInstruments.NortaRia
{
    /// <summary>
    /// Represents the output terminal to which to export the Start Trigger.
    /// </summary>
    public sealed class RfsgStartTriggerExportedOutputTerminal
    {
        /// <summary>
        /// Native terminal string handed to the driver. This class has no internal accessor, so
        /// callers reach the value through ToString or the implicit string conversion.
        /// </summary>
        string _outputTerminal;

        /// <summary>
        /// Private, so instances come only from the static members, FromString or the string
        /// conversion.
        /// </summary>
        RfsgStartTriggerExportedOutputTerminal(string outputTerminal)
        {
            _outputTerminal = outputTerminal;
        }

        #region Static members

        /// <summary>
        /// An empty string means do not export. It equals any instance built from an empty string.
        /// </summary>
        static readonly RfsgStartTriggerExportedOutputTerminal _doNotExport = new RfsgStartTriggerExportedOutputTerminal(string.Empty);

        /// <summary>
        /// Instance indicating no export.
        /// </summary>
        public static RfsgStartTriggerExportedOutputTerminal DoNotExport
        {
            get { return RfsgStartTriggerExportedOutputTerminal._doNotExport; }
        }

        static readonly RfsgStartTriggerExportedOutputTerminal _pfi0 = new RfsgStartTriggerExportedOutputTerminal("PFI0");

        /// <summary>
        /// Instance representing the PFI 0 terminal.
        /// </summary>
        public static RfsgStartTriggerExportedOutputTerminal Pfi0
        {
            get { return RfsgStartTriggerExportedOutputTerminal._pfi0; }
        }

        static readonly RfsgStartTriggerExportedOutputTerminal _pfi1 = new RfsgStartTriggerExportedOutputTerminal("PFI1");

        /// <summary>
        /// Instance representing the PFI 1 terminal.
        /// </summary>
        public static RfsgStartTriggerExportedOutputTerminal Pfi1
        {
            get { return RfsgStartTriggerExportedOutputTerminal._pfi1; }
        }

        static readonly RfsgStartTriggerExportedOutputTerminal _pxiTriggerLine0 = new RfsgStartTriggerExportedOutputTerminal("PXI_Trig0");

        /// <summary>
        /// Instance representing the PXI Trigger Line 0 terminal.
        /// </summary>
        public static RfsgStartTriggerExportedOutputTerminal PxiTriggerLine0
        {
            get { return RfsgStartTriggerExportedOutputTerminal._pxiTriggerLine0; }
        }

        static readonly RfsgStartTriggerExportedOutputTerminal _pxiTriggerLine1 = new RfsgStartTriggerExportedOutputTerminal("PXI_Trig1");

        /// <summary>
        /// Instance representing the PXI Trigger Line 1 terminal.
        /// </summary>
        public static RfsgStartTriggerExportedOutputTerminal PxiTriggerLine1
        {
            get { return RfsgStartTriggerExportedOutputTerminal._pxiTriggerLine1; }
        }

        static readonly RfsgStartTriggerExportedOutputTerminal _pxiTriggerLine2 = new RfsgStartTriggerExportedOutputTerminal("PXI_Trig2");

        /// <summary>
        /// Instance representing the PXI Trigger Line 2 terminal.
        /// </summary>
        public static RfsgStartTriggerExportedOutputTerminal PxiTriggerLine2
        {
            get { return RfsgStartTriggerExportedOutputTerminal._pxiTriggerLine2; }
        }

        static readonly RfsgStartTriggerExportedOutputTerminal _pxiTriggerLine3 = new RfsgStartTriggerExportedOutputTerminal("PXI_Trig3");

        /// <summary>
        /// Instance representing the PXI Trigger Line 3 terminal.
        /// </summary>
        public static RfsgStartTriggerExportedOutputTerminal PxiTriggerLine3
        {
            get { return RfsgStartTriggerExportedOutputTerminal._pxiTriggerLine3; }
        }

        static readonly RfsgStartTriggerExportedOutputTerminal _pxiTriggerLine4 = new RfsgStartTriggerExportedOutputTerminal("PXI_Trig4");

        /// <summary>
        /// Instance representing the PXI Trigger Line 4 terminal.
        /// </summary>
        public static RfsgStartTriggerExportedOutputTerminal PxiTriggerLine4
        {
            get { return RfsgStartTriggerExportedOutputTerminal._pxiTriggerLine4; }
        }

        static readonly RfsgStartTriggerExportedOutputTerminal _pxiTriggerLine5 = new RfsgStartTriggerExportedOutputTerminal("PXI_Trig5");

        /// <summary>
        /// Instance representing the PXI Trigger Line 5 terminal.
        /// </summary>
        public static RfsgStartTriggerExportedOutputTerminal PxiTriggerLine5
        {
            get { return RfsgStartTriggerExportedOutputTerminal._pxiTriggerLine5; }
        }

        static readonly RfsgStartTriggerExportedOutputTerminal _pxiTriggerLine6 = new RfsgStartTriggerExportedOutputTerminal("PXI_Trig6");

        /// <summary>
        /// Instance representing the PXI Trigger Line 6 terminal.
        /// </summary>
        public static RfsgStartTriggerExportedOutputTerminal PxiTriggerLine6
        {
            get { return RfsgStartTriggerExportedOutputTerminal._pxiTriggerLine6; }
        }

        /// <summary>
        /// "TrigOut" appears only in this class and not among the Started Event terminals, so a
        /// terminal valid here may not be valid there.
        /// </summary>
        static readonly RfsgStartTriggerExportedOutputTerminal _triggerOutputTerminal = new RfsgStartTriggerExportedOutputTerminal("TrigOut");

        /// <summary>
        /// Instance representing the Trigger Output Terminal terminal.
        /// </summary>
        public static RfsgStartTriggerExportedOutputTerminal TriggerOutputTerminal
        {
            get { return RfsgStartTriggerExportedOutputTerminal._triggerOutputTerminal; }
        }

        static readonly RfsgStartTriggerExportedOutputTerminal _pfi4 = new RfsgStartTriggerExportedOutputTerminal("PFI4");

        /// <summary>
        /// Instance representing the PFI 4 terminal.
        /// </summary>
        public static RfsgStartTriggerExportedOutputTerminal Pfi4
        {
            get { return RfsgStartTriggerExportedOutputTerminal._pfi4; }
        }

        static readonly RfsgStartTriggerExportedOutputTerminal _pfi5 = new RfsgStartTriggerExportedOutputTerminal("PFI5");

        /// <summary>
        /// Instance representing the PFI 5 terminal.
        /// </summary>
        public static RfsgStartTriggerExportedOutputTerminal Pfi5
        {
            get { return RfsgStartTriggerExportedOutputTerminal._pfi5; }
        }

        static readonly RfsgStartTriggerExportedOutputTerminal _pxieDStarC = new RfsgStartTriggerExportedOutputTerminal("PXIe_DStarC");

        /// <summary>
        /// Instance representing the PXIe DStarC terminal.
        /// </summary>
        public static RfsgStartTriggerExportedOutputTerminal PXIeDStarC
        {
            get { return RfsgStartTriggerExportedOutputTerminal._pxieDStarC; }
        }

        /// <summary>
        /// The native name is "DIO/PFI0". The public getter is spelled DioO with a letter O.
        /// </summary>
        static readonly RfsgStartTriggerExportedOutputTerminal _dio0 = new RfsgStartTriggerExportedOutputTerminal("DIO/PFI0");

        /// <summary>
        /// Instance representing the DIO 0 terminal.
        /// </summary>
        public static RfsgStartTriggerExportedOutputTerminal DioO
        {
            get { return RfsgStartTriggerExportedOutputTerminal._dio0; }
        }

        static readonly RfsgStartTriggerExportedOutputTerminal _dio1 = new RfsgStartTriggerExportedOutputTerminal("DIO/PFI1");

        /// <summary>
        /// Instance representing the DIO 1 terminal.
        /// </summary>
        public static RfsgStartTriggerExportedOutputTerminal Dio1
        {
            get { return RfsgStartTriggerExportedOutputTerminal._dio1; }
        }

        static readonly RfsgStartTriggerExportedOutputTerminal _dio2 = new RfsgStartTriggerExportedOutputTerminal("DIO/PFI2");

        /// <summary>
        /// Instance representing the DIO 2 terminal.
        /// </summary>
        public static RfsgStartTriggerExportedOutputTerminal Dio2
        {
            get { return RfsgStartTriggerExportedOutputTerminal._dio2; }
        }

        static readonly RfsgStartTriggerExportedOutputTerminal _dio3 = new RfsgStartTriggerExportedOutputTerminal("DIO/PFI3");

        /// <summary>
        /// Instance representing the DIO 3 terminal.
        /// </summary>
        public static RfsgStartTriggerExportedOutputTerminal Dio3
        {
            get { return RfsgStartTriggerExportedOutputTerminal._dio3; }
        }

        static readonly RfsgStartTriggerExportedOutputTerminal _dio4 = new RfsgStartTriggerExportedOutputTerminal("DIO/PFI4");

        /// <summary>
        /// Instance representing the DIO 4 terminal.
        /// </summary>
        public static RfsgStartTriggerExportedOutputTerminal Dio4
        {
            get { return RfsgStartTriggerExportedOutputTerminal._dio4; }
        }

        static readonly RfsgStartTriggerExportedOutputTerminal _dio5 = new RfsgStartTriggerExportedOutputTerminal("DIO/PFI5");

        /// <summary>
        /// Instance representing the DIO 5 terminal.
        /// </summary>
        public static RfsgStartTriggerExportedOutputTerminal Dio5
        {
            get { return RfsgStartTriggerExportedOutputTerminal._dio5; }
        }

        static readonly RfsgStartTriggerExportedOutputTerminal _dio6 = new RfsgStartTriggerExportedOutputTerminal("DIO/PFI6");

        /// <summary>
        /// Instance representing the DIO 6 terminal.
        /// </summary>
        public static RfsgStartTriggerExportedOutputTerminal Dio6
        {
            get { return RfsgStartTriggerExportedOutputTerminal._dio6; }
        }

        static readonly RfsgStartTriggerExportedOutputTerminal _dio7 = new RfsgStartTriggerExportedOutputTerminal("DIO/PFI7");

        /// <summary>
        /// Instance representing the DIO 7 terminal.
        /// </summary>
        public static RfsgStartTriggerExportedOutputTerminal Dio7
        {
            get { return RfsgStartTriggerExportedOutputTerminal._dio7; }
        }

        /// <summary>
        /// Gets an instance of <see cref="RfsgStartTriggerExportedOutputTerminal"/> for the specified output terminal.
        /// </summary>
        /// <param name="outputTerminal">
        /// <para>A string representing the output terminal.</para>
        /// <para>To decode an instance of <see cref="RfsgStartTriggerExportedOutputTerminal"/> to its native trigger
        /// value, use <see cref="RfsgStartTriggerExportedOutputTerminal.ToString"/>.</para>
        /// </param>
        /// <returns>
        /// An instance of <see cref="RfsgStartTriggerExportedOutputTerminal"/>.
        /// </returns>
        public static RfsgStartTriggerExportedOutputTerminal FromString(string outputTerminal)
        {
            // Always a new instance with no validation, so a name like "PFI9" or null is accepted
            // here and is rejected, if at all, only by the driver.
            return new RfsgStartTriggerExportedOutputTerminal(outputTerminal);
        }

        /// <summary>
        /// Determines whether two instances of <see cref="RfsgStartTriggerExportedOutputTerminal"/> are equal.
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
        public static bool operator ==(RfsgStartTriggerExportedOutputTerminal outputTerminal1, RfsgStartTriggerExportedOutputTerminal outputTerminal2)
        {
            // Same reference, or both null, means equal, without comparing strings.
            if (object.ReferenceEquals(outputTerminal1, outputTerminal2))
            {
                return true;
            }
            else if (((object)outputTerminal1 == null) ||
                     ((object)outputTerminal2 == null))
            {
                // The cast to object keeps this null test from calling this operator again.
                return false;
            }

            // Comparison ignores case, matching the hash in GetHashCode.
            return string.Equals(outputTerminal1._outputTerminal, outputTerminal2._outputTerminal, System.StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Determines whether two instances of <see cref="RfsgStartTriggerExportedOutputTerminal"/> are not equal.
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
        public static bool operator !=(RfsgStartTriggerExportedOutputTerminal outputTerminal1, RfsgStartTriggerExportedOutputTerminal outputTerminal2)
        {
            return !(outputTerminal1 == outputTerminal2);
        }

        /// <summary>
        /// Converts an instance of <see cref="RfsgStartTriggerExportedOutputTerminal"/> to its native value.
        /// </summary>
        /// <param name="outputTerminal">
        /// The instance.
        /// </param>
        /// <returns>
        /// A string representing the native trigger value.
        /// </returns>
        public static implicit operator string(RfsgStartTriggerExportedOutputTerminal outputTerminal)
        {
            // A null instance converts to a null string.
            if (outputTerminal == (RfsgStartTriggerExportedOutputTerminal)null)
            {
                return null;
            }

            return outputTerminal._outputTerminal;
        }

        /// <summary>
        /// Converts an instance of the native value of <see cref="RfsgStartTriggerExportedOutputTerminal"/> to an instance of <see cref="RfsgStartTriggerExportedOutputTerminal"/>.
        /// </summary>
        /// <param name="outputTerminal">
        /// <para>A string representing the output terminal.</para>
        /// <para>To decode an instance of <see cref="RfsgStartTriggerExportedOutputTerminal"/> to its native trigger
        /// value, use <see cref="RfsgStartTriggerExportedOutputTerminal.ToString"/>.</para>
        /// </param>
        /// <returns>
        /// An instance of <see cref="RfsgStartTriggerExportedOutputTerminal"/>.
        /// </returns>
        public static implicit operator RfsgStartTriggerExportedOutputTerminal(string outputTerminal)
        {
            return FromString(outputTerminal);
        }

        #endregion

        #region Object overrides

        /// <inheritdoc/>
        [System.Security.SecuritySafeCritical]
        public override bool Equals(object obj)
        {
            // A null or foreign-typed object becomes null and compares unequal.
            RfsgStartTriggerExportedOutputTerminal other = obj as RfsgStartTriggerExportedOutputTerminal;

            return Equals(other);
        }

        /// <summary>
        /// Compares the current instance of <see cref="RfsgStartTriggerExportedOutputTerminal"/> to another instance to determine whether they are equal.
        /// </summary>
        /// <param name="outputTerminal">
        /// The instance to compare with this instance.
        /// </param>
        /// <returns>
        /// True if the current instance is equal to the <paramref name="outputTerminal"/> parameter; otherwise, false.
        /// </returns>
        public bool Equals(RfsgStartTriggerExportedOutputTerminal outputTerminal)
        {
            if (outputTerminal == (RfsgStartTriggerExportedOutputTerminal)null)
            {
                return false;
            }

            // A null string in the argument equals only another null string.
            return string.Equals(outputTerminal._outputTerminal, this._outputTerminal, System.StringComparison.OrdinalIgnoreCase);
        }

        /// <inheritdoc/>
        [System.Security.SecuritySafeCritical]
        public override int GetHashCode()
        {
            // The hash ignores case, consistent with Equals. A null string hashes as 0.
            return this._outputTerminal == null ? 0 : System.StringComparer.OrdinalIgnoreCase.GetHashCode(this._outputTerminal);
        }

        /// <inheritdoc/>
        [System.Security.SecuritySafeCritical]
        public override string ToString()
        {
            return this._outputTerminal;
        }

        #endregion
    }
}
