namespace NationalInstruments.ModularInstruments.NortaRia
{
    using NationalInstruments.ModularInstruments.NortaRia.Internal;
    using System;
    using System.Security;

    /// <summary>
    /// Immutable value pairing a stable Guid code with the driver's message; equality compares both
    /// unless told to ignore the message.
    /// </summary>
    public sealed class RfsgWarning
    {
        /// <summary>
        /// The setter is private, so code and message are fixed at construction.
        /// </summary>
        public Guid Code { get; private set; }

        public string Message { get; private set; }

        internal RfsgWarning(Guid code, string message)
        {
            Code = code;
            Message = message;
        }

        /// <summary>
        /// Gets the ArbOverflowDigitalGain warning code.
        /// </summary>
        public static Guid ArbOverflowDigitalGainWarningCode
        {
            // Each getter builds a new Guid from a constant string; callers compare by value,
            // never by reference.
            get { return new Guid("A32AC200-D072-417d-8A02-E37FF158E35B"); }
        }

        /// <summary>
        /// Gets the InvalidAttenuator warning code.
        /// </summary>
        public static Guid InvalidAttenuatorWarningCode
        {
            get { return new Guid("FB970980-65AD-4b9b-B76D-E173576CEAC7"); }
        }

        /// <summary>
        /// Gets the OutOfSpecificationUserSetting warning code.
        /// </summary>
        public static Guid OutOfSpecificationUserSettingWarningCode
        {
            get { return new Guid("80BB67CF-D9ED-44ed-B72E-8DF82F1E4011"); }
        }

        /// <summary>
        /// Gets the PowerOutOfRange warning code.
        /// </summary>
        public static Guid PowerOutOfRangeWarningCode
        {
            get { return new Guid("8612FC3B-49BE-4066-902E-CB5009978E89"); }
        }

        /// <summary>
        /// Gets the SignalOutsidePassband warning code.
        /// </summary>
        public static Guid SignalOutsidePassbandWarningCode
        {
            get { return new Guid("9042657D-4140-48a5-B98B-251D744C6954"); }
        }

        /// <summary>
        /// Gets the CompensationLimited warning code.
        /// </summary>
        public static Guid CompensationLimitedWarningCode
        {
            get { return new Guid("20DCB349-5B90-4ca3-9C99-4D6F7C3E17B4"); }
        }

        /// <summary>
        /// Gets the CoercedIQRateNotRead warning code.
        /// </summary>
        public static Guid CoercedIQRateNotReadWarningCode
        {
            get { return new Guid("7D838B5F-5F24-433f-ACC5-D6EE9C50D879"); }
        }

        /// <summary>
        /// Gets the BandwidthExceeded warning code.
        /// </summary>
        public static Guid BandwidthExceededWarningCode
        {
            get { return new Guid("74DC6F41-45DA-4dbf-941B-A2B129DC8774"); }
        }

        /// <summary>
        /// Gets the IQSumOverflow warning code.
        /// </summary>
        public static Guid IQSumOverflowWarningCode
        {
            get { return new Guid("7D0975A4-C700-4676-95A6-D4EB27BBA939"); }
        }

        /// <summary>
        /// Gets the CicFilterOverflow warning code.
        /// </summary>
        public static Guid CicFilterOverflowWarningCode
        {
            get { return new Guid("163629A2-787A-4f6c-B03B-B44217855DE8"); }
        }

        /// <summary>
        /// Gets the FirFilterOverflow warning code.
        /// </summary>
        public static Guid FirFilterOverflowWarningCode
        {
            get { return new Guid("6F1E35CD-7C30-40d8-96C0-465C31D0D07F"); }
        }

        /// <summary>
        /// Gets the NotPhaseContinuous warning code.
        /// </summary>
        public static Guid NotPhaseContinuousWarningCode
        {
            get { return new Guid("F6CA3A13-591B-4503-9344-74CCABEB574E"); }
        }

        /// <summary>
        /// Gets the ReversePowerProtection warning code.
        /// </summary>
        public static Guid ReversePowerProtectionWarningCode
        {
            get { return new Guid("DC21D531-7DFF-4cc2-A7A3-85AC08BF3E69"); }
        }

        /// <summary>
        /// Gets the OutOfRange warning code.
        /// </summary>
        public static Guid OutOfRangeWarningCode
        {
            get { return new Guid("F10F5EDC-DFBE-4e7f-B580-C78598F570BC"); }
        }

        /// <summary>
        /// Gets the UnexpectedDriver warning code.
        /// </summary>
        public static Guid UnexpectedDriverWarningCode
        {
            get { return new Guid("73673773-73F9-4AC5-9FA1-CF9E7A355245"); }
        }

        /// <summary>
        /// Gets the Internal warning code.
        /// </summary>
        public static Guid InternalWarningCode
        {
            get { return new Guid("127F6CBD-4E1F-4048-965A-9FF03501A887"); }
        }

        /// <summary>
        /// Gets the Awg warning code.
        /// </summary>
        public static Guid AwgWarningCode
        {
            get { return new Guid("9453CF15-0531-48A9-AB87-FB732A74F08A"); }
        }

        /// <summary>
        /// Gets the Upconverter warning code.
        /// </summary>
        public static Guid UpconverterWarningCode
        {
            get { return new Guid("9D4560AB-1F6A-4E6F-8134-76AFBAAAC258"); }
        }

        /// <summary>
        /// Gets the InvalidCalibrationConstants warning code.
        /// </summary>
        public static Guid InvalidCalibrationConstantsWarningCode
        {
            get { return new Guid("10D82E47-CB06-49BD-B98C-B644F5DF0C7C"); }
        }

        /// <summary>
        /// Gets the InaccurateTemperature warning code.
        /// </summary>
        public static Guid InaccurateTemperatureWarningCode
        {
            get { return new Guid("71593922-A453-4FB9-91B5-232C6A636145"); }
        }

        /// <summary>
        /// Gets the LO warning code.
        /// </summary>
        public static Guid LOWarningCode
        {
            get { return new Guid("79054B6F-9B34-41C3-A053-22DA6F06B226"); }
        }

        /// <summary>
        /// Gets the PowerLevelInaccuracy warning code.
        /// </summary>
        public static Guid PowerLevelInaccuracyWarningCode
        {
            get { return new Guid("9696C566-5762-41A6-A2B1-332F1ED7EC42"); }
        }

        /// <summary>
        /// Gets the InvalidAttributeName warning code.
        /// </summary>
        public static Guid InvalidAttributeNameWarningCode
        {
            get { return new Guid("6E550AED-660A-4A8C-A56F-75E403C5FD6E"); }
        }

        /// <summary>
        /// Gets the IncompatibleFileVersion warning code.
        /// </summary>
        public static Guid IncompatibleFileVersionWarningCode
        {
            get { return new Guid("AF5276F9-B610-4431-94E9-3DF51110D325"); }
        }

        /// <summary>
        /// Gets the InvalidWaveformFilepath warning code.
        /// </summary>
        public static Guid InvalidWaveformFilepathWarningCode
        {
            get { return new Guid("7D02A2AF-A625-4971-A306-50FAD71069FD"); }
        }

        /// <summary>
        /// Gets the ReadAndDownloadUnsuccessful warning code.
        /// </summary>
        public static Guid ReadAndDownloadUnsuccessfulWarningCode
        {
            get { return new Guid("A68AE13B-6DD6-4E69-A8ED-21F2C5ED2288"); }
        }

        /// <summary>
        /// Maps a native driver code to a Guid by its offset from three base values; the switches
        /// are tried in order and the first match wins.
        /// </summary>
        internal static RfsgWarning CreateWarning(long driverCode, string description)
        {
            // First block: offsets 0 to 4 from this base. Example: driverCode 1073365506 gives
            // offset 2, the upconverter code.
            switch (driverCode - 1073365504L)
            {
                case 0:
                    return new RfsgWarning(InternalWarningCode, description);

                case 1:
                    return new RfsgWarning(AwgWarningCode, description);

                case 2:
                    return new RfsgWarning(UpconverterWarningCode, description);

                case 3:
                    return new RfsgWarning(InvalidCalibrationConstantsWarningCode, description);

                case 4:
                    return new RfsgWarning(OutOfRangeWarningCode, description);
            }

            // Second block, 16 above the first base, so its offsets 0 to 2 cannot collide with the
            // first block's 0 to 4.
            switch (driverCode - 1073365520L)
            {
                case 0:
                    return new RfsgWarning(OutOfSpecificationUserSettingWarningCode, description);

                case 1:
                    return new RfsgWarning(InaccurateTemperatureWarningCode, description);

                case 2:
                    return new RfsgWarning(LOWarningCode, description);
            }

            // Third block, offsets 0 to 20. Several codes share a Guid with other blocks, such as
            // out-of-range and out-of-specification, so mapping back from a Guid to one driver
            // code is not possible.
            switch (driverCode - 1073365997L)
            {
                // Example: driverCode 1073366001 gives offset 4, ArbOverflowDigitalGain.
                case 4:
                    return new RfsgWarning(ArbOverflowDigitalGainWarningCode, description);

                case 6:
                    return new RfsgWarning(InvalidAttenuatorWarningCode, description);

                case 7:
                    return new RfsgWarning(OutOfSpecificationUserSettingWarningCode, description);

                case 8:
                    return new RfsgWarning(PowerOutOfRangeWarningCode, description);

                case 9:
                    return new RfsgWarning(SignalOutsidePassbandWarningCode, description);

                case 10:
                    return new RfsgWarning(CompensationLimitedWarningCode, description);

                case 11:
                    return new RfsgWarning(CoercedIQRateNotReadWarningCode, description);

                case 12:
                    return new RfsgWarning(BandwidthExceededWarningCode, description);

                case 13:
                    return new RfsgWarning(IQSumOverflowWarningCode, description);

                case 14:
                    return new RfsgWarning(CicFilterOverflowWarningCode, description);

                case 15:
                    return new RfsgWarning(FirFilterOverflowWarningCode, description);

                case 16:
                    return new RfsgWarning(NotPhaseContinuousWarningCode, description);

                case 17:
                    return new RfsgWarning(ReversePowerProtectionWarningCode, description);

                case 18:
                    return new RfsgWarning(OutOfRangeWarningCode, description);

                case 19:
                    return new RfsgWarning(InvalidAttributeNameWarningCode, description);

                case 20:
                    return new RfsgWarning(IncompatibleFileVersionWarningCode, description);

                // Case order inside a switch does not matter; each offset appears at most once.
                case 3:
                    return new RfsgWarning(PowerLevelInaccuracyWarningCode, description);

                case 2:
                    return new RfsgWarning(InvalidCalibrationConstantsWarningCode, description);

                case 1:
                    return new RfsgWarning(InvalidWaveformFilepathWarningCode, description);

                case 0:
                    return new RfsgWarning(ReadAndDownloadUnsuccessfulWarningCode, description);
            }

            // Any unmatched code, negative or overflowing offsets included, falls back to this
            // generic code with the original description kept.
            return new RfsgWarning(UnexpectedDriverWarningCode, description);
        }

        /// <summary>
        /// Returns true if the input object equals this.
        /// </summary>
        /// <param name="obj">An object to test equality with.</param>
        [SecuritySafeCritical]
        public override bool Equals(object obj)
        {
            // Non-RfsgWarning objects and null both give false instead of throwing.
            var warning = obj as RfsgWarning;
            if (warning == null)
                return false;
            return Equals(warning);
        }

        /// <summary>
        /// Returns true if <paramref name="warning"/> equals this.
        /// </summary>
        /// <param name="warning">An object to test equality with.</param>
        public bool Equals(RfsgWarning warning)
        {
            // Uses the overloaded operator, so code and message are compared, not references.
            return (this == warning);
        }

        /// <summary>
        /// Returns true if <paramref name="warning"/> equals this.
        /// </summary>
        /// <param name="warning">An object to test equality with.</param>
        /// <param name="ignoreWarningMessage">Specifies whether to compare the warning message in the equality decision.</param>
        public bool Equals(RfsgWarning warning, bool ignoreWarningMessage)
        {
            // With the flag set, only codes are compared and a null argument gives false.
            if (ignoreWarningMessage)
                return !ReferenceEquals(warning, null) && warning.Code.Equals(Code);
            return (this == warning);
        }

        /// <summary>
        /// Returns true if <paramref name="warning1"/> and <paramref name="warning2"/> have the same code and message.
        /// </summary>
        /// <param name="warning1">An object to test equality with.</param>
        /// <param name="warning2">An object to test equality with.</param>
        public static bool operator ==(RfsgWarning warning1, RfsgWarning warning2)
        {
            // Catches two nulls and identical instances before any member access.
            if (ReferenceEquals(warning1, warning2))
                return true;
            if (ReferenceEquals(warning1, null) || ReferenceEquals(warning2, null))
                return false;

            // Message.Equals throws if warning1 has a null message; the comparison is ordinal and
            // case-sensitive.
            return warning1.Code.Equals(warning2.Code) && warning1.Message.Equals(warning2.Message);
        }

        /// <summary>
        /// Returns true if <paramref name="warning1"/> is not equal to <paramref name="warning2"/>.
        /// </summary>
        /// <param name="warning1">An object to test equality with.</param>
        /// <param name="warning2">An object to test equality with.</param>
        public static bool operator !=(RfsgWarning warning1, RfsgWarning warning2)
        {
            return !(warning1 == warning2);
        }

        /// <summary>
        /// Gets the hash code for this instance.
        /// </summary>
        [SecuritySafeCritical]
        public override int GetHashCode()
        {
            // XOR of both hashes stays consistent with operator == because both fields take part;
            // a null message throws here.
            return Code.GetHashCode() ^ Message.GetHashCode();
        }

        /// <summary>
        /// Returns a string that represents the warning.
        /// </summary>
        [SecuritySafeCritical]
        public override string ToString()
        {
            // Produces the message, a newline, then a localized label and the Guid.
            return String.Format("{0}{1}{2}: {3}",
                                 Message,
                                 Environment.NewLine,
                                 RfsgExceptionBuilder.GetResourceString("xGuid"),
                                 Code);
        }
    }
}
