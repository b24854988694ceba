using NationalInstruments.ModularInstruments.NortaRia.Internal;

namespace NationalInstruments.ModularInstruments.NortaRia
{
    /// <summary>
    /// Represents the frequency reference clock configuration for the instrument.
    /// </summary>
    public sealed class RfsgFrequencyReference : RfsgSubObject
    {
        /// <summary>
        /// All properties read and write attributes on this channel under the session lock.
        /// </summary>
        internal RfsgFrequencyReference(NortaRia session, string channelName)
            : base(session, channelName)
        {
        }

        #region Public Properties
        /// <summary>
        /// Specifies the reference clock output terminal for the instrument.
        /// <p>Defined Values</p>
        /// <p>None</p>
        /// <p>PFI0</p>
        /// <p>PFI1</p>
        /// <p>PFI4</p>
        /// <p>PFI5</p>
        /// <p>PXI_Trig0</p>
        /// <p>PXI_Trig1</p>
        /// <p>PXI_Trig2</p>
        /// <p>PXI_Trig3</p>
        /// <p>PXI_Trig4</p>
        /// <p>PXI_Trig5</p>
        /// <p>PXI_Trig6</p>
        /// <p>PXIe_DStarC</p>
        /// <p>DIO/PFI0</p>
        /// <p>DIO/PFI1</p>
        /// <p>DIO/PFI2</p>
        /// <p>DIO/PFI3</p>
        /// <p>DIO/PFI4</p>
        /// <p>DIO/PFI5</p>
        /// <p>DIO/PFI6</p>
        /// <p>DIO/PFI7</p>
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrExportedRefClockOutputTerminal)]
        public RfsgFrequencyReferenceExportedOutputTerminal ExportedOutputTerminal
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    // The driver string is wrapped without checking it against the defined values,
                    // so the getter can return a terminal name not in the list.
                    return RfsgFrequencyReferenceExportedOutputTerminal.FromString(Session.Properties.GetString(RfsgPropertyId.AttrExportedRefClockOutputTerminal, ChannelName));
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

                    // Validation happens after the lock is acquired. A null value still releases
                    // the lock through the finally block.
                    ParameterCheck.ValidateNotNull(value, "RefClockExportedOutputTerminal");

                    // The setter sends the internal OutputTerminal name. DoNotExport-style empty
                    // names reach the driver unchanged.
                    Session.Properties.SetString(RfsgPropertyId.AttrExportedRefClockOutputTerminal, ChannelName, value.OutputTerminal);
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

        /// <summary>
        /// Specifies the source of the 10 MHz reference clock. The driver routes the reference signal from the connector you specify to the instrument circuitry. In addition you must also specify the rate of the reference clock.
        /// For PXIe-5654 / PXIe-5654 (3 GHz), the rate should be programmed to 10e6.
        /// For PXIe-5644R / PXIe-5644R (3 GHz) / PXIe-5645R / PXIe-5646R, the rate is restricted to either 10e6 or 100e6.
        /// For other devices, the rate should be specified as 0.0
        /// <p>Defined Values</p>
        /// <p>OnboardClock  -  Uses the instruments reference clock.</p>
        /// <p>PFI0          -  Uses the external reference clock provided through the PFI 0 connector.</p>
        /// <p>PFI1          -  Uses the external reference clock provided through the PFI 1 connector.</p>
        /// <p>PFI4          -  Uses the external reference clock provided through the PFI 4 connector.</p>
        /// <p>PFI5          -  Uses the external reference clock provided through the PFI 5 connector.</p>
        /// <p>PXI_Trig0     -  Uses the external reference clock provided through the PXI trigger 0 line on the backplane.</p>
        /// <p>PXI_Trig1     -  Uses the external reference clock provided through the PXI trigger 1 line on the backplane.</p>
        /// <p>PXI_Trig2     -  Uses the external reference clock provided through the PXI trigger 2 line on the backplane.</p>
        /// <p>PXI_Trig3     -  Uses the external reference clock provided through the PXI trigger 3 line on the backplane.</p>
        /// <p>PXI_Trig4     -  Uses the external reference clock provided through the PXI trigger 4 line on the backplane.</p>
        /// <p>PXI_Trig5     -  Uses the external reference clock provided through the PXI trigger 5 line on the backplane.</p>
        /// <p>PXI_Trig6     -  Uses the external reference clock provided through the PXI trigger 6 line on the backplane.</p>
        /// <p>PXIe_DStarC   -  Uses the external reference clock provided through the reserved PXI-Express connector.</p>
        /// <p>PXIe_CLK100   -  Uses the external reference clock provided through the PXI Express differential CLK100 on the backplane.</p>
        /// <p>DIO/PFI0      -  Uses the external reference provided through the DIO/PFI0 connector.</p>
        /// <p>DIO/PFI1      -  Uses the external reference provided through the DIO/PFI1 connector.</p>
        /// <p>DIO/PFI2      -  Uses the external reference provided through the DIO/PFI2 connector.</p>
        /// <p>DIO/PFI3      -  Uses the external reference provided through the DIO/PFI3 connector.</p>
        /// <p>DIO/PFI4      -  Uses the external reference provided through the DIO/PFI4 connector.</p>
        /// <p>DIO/PFI5      -  Uses the external reference provided through the DIO/PFI5 connector.</p>
        /// <p>DIO/PFI6      -  Uses the external reference provided through the DIO/PFI6 connector.</p>
        /// <p>DIO/PFI7      -  Uses the external reference provided through the DIO/PFI7 connector.</p>
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrRefClockSource)]
        public RfsgFrequencyReferenceSource Source
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return RfsgFrequencyReferenceSource.FromString(Session.Properties.GetString(RfsgPropertyId.AttrRefClockSource, ChannelName));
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

                    // A null value is rejected before any attribute write, so the driver never
                    // receives a null source name.
                    ParameterCheck.ValidateNotNull(value, "FrequencyReferenceSource");

                    Session.Properties.SetString(RfsgPropertyId.AttrRefClockSource, ChannelName, value.Source);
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

        /// <summary>
        /// Specifies the rate of the reference clock.
        /// For PXIe-5654 / PXIe-5654 (3 GHz), the rate should be programmed to 10e6.
        /// For PXIe-5644R / PXIe-5644R (3 GHz) / PXIe-5645R / PXIe-5646R, the rate is restricted to either 10e6 or 100e6.
        /// For other devices, the rate should be specified as 0.0
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrRefClockRate)]
        public double Rate
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrRefClockRate, ChannelName);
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
                    // The rate is set separately from the source. Setting only one of the two can
                    // leave them inconsistent until the other is set, and Configure sets both in a
                    // single call.
                    Session.Properties.SetDouble(RfsgPropertyId.AttrRefClockRate, ChannelName, value);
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

        /// <summary>
        /// Specifies the source of the PXI 10 MHz Clock.
        /// <p>Defined Values</p>
        /// <p>VXIclk -  Uses the clock from the VXI or PXI-1 system.</p>
        /// <p>RefIn  -  Uses the reference clock provided through the REF IN connector.</p>
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrPxiChassisClk10Source)]
        public RfsgPxiChassisClock10Source PxiChassisClock10Source
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    // The driver string is wrapped as is, so a value outside the defined list
                    // still comes back.
                    return RfsgPxiChassisClock10Source.FromString(Session.Properties.GetString(RfsgPropertyId.AttrPxiChassisClk10Source, ChannelName));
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

                    ParameterCheck.ValidateNotNull(value, "PxiChassisClk10Source");

                    Session.Properties.SetString(RfsgPropertyId.AttrPxiChassisClk10Source, ChannelName, value.Source);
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
    #endregion

        #region Public Methods
        /// <summary>
        /// This method configures the frequency reference clock for the device. Use this method to import an external reference clock.
        /// </summary>
        /// <param name="source">Specifies the source of the 10 MHz reference clock. The driver routes the reference signal from the connector you specify to the instrument circuitry. In addition you must also specify the rate of the reference clock.</param>
        /// <param name="rate">Specifies the rate of the reference clock.</param>
        public void Configure(RfsgFrequencyReferenceSource source, double rate)
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                // The check runs inside the try block, so the lock is released even when it
                // throws.
                ParameterCheck.ValidateNotNull(source, "source");
                // The explicit string cast passes the source name itself, together with the rate,
                // in one driver call.
                Session.Impl.ConfigureRefClock((string)source, rate);
            }
            finally
            {
                if (driverLock != null)
                {
                    driverLock.Unlock();
                }
            }
        }
        #endregion
    }
}
