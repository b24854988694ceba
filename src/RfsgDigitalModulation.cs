/*
 * Exposes the digital-modulation settings of one channel as properties and forwards a user-defined
 * waveform to the driver. Every accessor follows the same steps: take the session's driver lock,
 * read or write one attribute through Session.Properties, keyed by an RfsgPropertyId and
 * ChannelName, then release the lock in a finally block. Enum-typed properties travel to and from
 * the driver as int. ConfigureUserDefinedWaveform instead calls Session.Impl directly, after
 * converting the caller's bytes to signed bytes. The Session and ChannelName values shared by
 * every member are not declared in this class.
 */
using System;
using NationalInstruments.ModularInstruments.NortaRia.Internal;

namespace NationalInstruments.ModularInstruments.NortaRia
{
    /// <summary>
    /// Represents the configuration settings for digital modulation. Digital modulation is always applied to IQ waveforms.
    /// </summary>
    public sealed class RfsgDigitalModulation : RfsgSubObject
    {
        /// <summary>
        /// Internal, so only code in this assembly creates instances. The session and channel name
        /// go to the base class, and every accessor below reads them back as Session and
        /// ChannelName.
        /// </summary>
        internal RfsgDigitalModulation(NortaRia session, string channelName)
            : base(session, channelName)
        {
        }

        #region Public Properties

        /// <summary>
        /// Type of modulation to perform on the waveform.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrDigitalModulationType)]
        public RfsgDigitalModulationType ModulationType
        {
            // The driver reports the modulation type as an int. The cast does no range check, so
            // an int with no matching member becomes an unnamed enum value instead of an error.
            get
            {
                // Starts as null so that the finally block can tell whether Lock returned. If Lock
                // throws, there is nothing to release.
                RfsgDriverLock driverLock = null;
                try
                {
                    // The lock is taken inside the try, and the read happens while it is held. The
                    // finally block releases it whether the read returns or throws.
                    driverLock = Session.Utility.Lock();
                    return (RfsgDigitalModulationType)Session.Properties.GetInt(RfsgPropertyId.AttrDigitalModulationType, ChannelName);
                }
                finally
                {
                    // Skips Unlock when Lock itself threw, because no lock was handed out.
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
                    // The enum is written as its underlying int with no validation here, so the
                    // driver alone decides whether the value is accepted.
                    Session.Properties.SetInt(RfsgPropertyId.AttrDigitalModulationType, ChannelName, (int)value);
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
        /// Specifies the modulation symbol rate. This is half the data rate.
        /// <p>Units: Symbol per second (sym/s)</p>
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrDigitalModulationSymbolRate)]
        public double SymbolRate
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    // The value is in symbols per second. Going by the summary's rule of half the
                    // data rate, a data rate of 2e6 bit/s corresponds to 1e6 sym/s.
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrDigitalModulationSymbolRate, ChannelName);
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
                    // The value is passed through unchecked. Zero, negative or out-of-range rates
                    // are left for the driver to reject.
                    Session.Properties.SetDouble(RfsgPropertyId.AttrDigitalModulationSymbolRate, ChannelName, value);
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
        /// Selects the waveform shape to use for the digital modulation.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrDigitalModulationWaveformType)]
        public RfsgDigitalModulationWaveformType WaveformType
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    // Same cast pattern as ModulationType: an unknown int from the driver yields
                    // an unnamed RfsgDigitalModulationWaveformType value.
                    return (RfsgDigitalModulationWaveformType)Session.Properties.GetInt(RfsgPropertyId.AttrDigitalModulationWaveformType, ChannelName);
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
                    // Written as its underlying int, with no check that the value is a defined
                    // member.
                    Session.Properties.SetInt(RfsgPropertyId.AttrDigitalModulationWaveformType, ChannelName, (int)value);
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
        /// Specifies the order for the PRBS.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrDigitalModulationPrbsOrder)]
        public int PrbsOrder
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    // Returned as the raw int stored by the driver for this channel.
                    return Session.Properties.GetInt(RfsgPropertyId.AttrDigitalModulationPrbsOrder, ChannelName);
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
                    // No range check on the order happens here. Any int, including zero or a
                    // negative number, reaches the driver.
                    Session.Properties.SetInt(RfsgPropertyId.AttrDigitalModulationPrbsOrder, ChannelName, value);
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
        /// Specifies the seed for the PRBS.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrDigitalModulationPrbsSeed)]
        public int PrbsSeed
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    // Returns the seed currently stored for this channel.
                    return Session.Properties.GetInt(RfsgPropertyId.AttrDigitalModulationPrbsSeed, ChannelName);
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
                    // The seed is forwarded unchanged, so the driver decides which seeds it
                    // accepts.
                    Session.Properties.SetInt(RfsgPropertyId.AttrDigitalModulationPrbsSeed, ChannelName, value);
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
        /// Specifies the frequency shift when the FSK modulation data bit is one.
        /// <p>Units: Hertz (Hz)</p>
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrDigitalModulationFskDeviation)]
        public double FskDeviation
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    // Returned in hertz, as a double.
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrDigitalModulationFskDeviation, ChannelName);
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
                    // Forwarded unchecked. Any rule about sign or magnitude is enforced by the
                    // driver, not here.
                    Session.Properties.SetDouble(RfsgPropertyId.AttrDigitalModulationFskDeviation, ChannelName, value);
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
        /// This method specifies the user-defined waveform for digital modulation when the waveform type is user-defined.
        /// </summary>
        /// <param name="userDefinedWaveform">
        /// <para>Specifies the constellation I and Q data points for the user-defined waveform.</para>
        /// <para>Array Parameter: [Length = 2*number_of_symbols]</para>
        /// <para>Convert this array to use the number_of_symbols as the length of the array and use IQ addressing to access it.</para>
        /// <para>Thus index [0,n] is the I data for symbol n and index [1,n] is the Q data for symbol n.</para>
        /// </param>
        public void ConfigureUserDefinedWaveform(byte[] userDefinedWaveform)
        {
            // Same lock pattern as the properties: null until Lock returns, so a failed Lock is
            // never unlocked.
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                // Each byte is cast to sbyte, which in the default unchecked context keeps the bit
                // pattern: 127 stays 127, 200 becomes -56, 255 becomes -1. The array length passes
                // through unchanged and is not checked against the documented 2*number_of_symbols
                // layout. A null array makes Array.ConvertAll throw ArgumentNullException inside
                // the try, and the finally block still releases the lock.
                Session.Impl.ConfigureDigitalModulationUserDefinedWaveform(Array.ConvertAll(userDefinedWaveform, delegate(Byte b) { return (sbyte)b; }));
            }
            finally
            {
                // Releases the lock taken at the start of the method, whether the driver call
                // returned or threw.
                if (driverLock != null)
                {
                    driverLock.Unlock();
                }
            }
        }
        #endregion
    }
}
