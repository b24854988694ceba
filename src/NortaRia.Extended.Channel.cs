using System;
using System.ComponentModel;
using NationalInstruments.ModularInstruments.NortaRia.Internal;

namespace NationalInstruments.ModularInstruments.NortaRia
{
    /// <summary>
    /// Contains RF output advanced functionality of the NI RFSG IVI instrument driver.
    /// </summary>
    public sealed class RfsgRFAdvanced : RfsgSubObject
    {
        
        internal RfsgRFAdvanced(NortaRia session, string channelName)
            : base(session, channelName)
        {
        }

        /// <summary>
        /// For internal use only.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrAllowOutOfSpecificationUserSettings)]
        public bool AllowOutOfSpecificationUserSettings
        {
            get
            {
                // The lock starts as null so the finally block can tell whether Lock() returned.
                // If Lock() throws, there is nothing to release and Unlock() is skipped.
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // This property is stored as an integer, not a bool. Convert.ToBoolean maps 0
                    // to false and any nonzero value to true, so a stored 2 also reads as true.
                    return Convert.ToBoolean(Session.Properties.GetInt(RfsgPropertyId.AttrAllowOutOfSpecificationUserSettings, ChannelName));
                }
                finally
                {
                    // Unlock runs on every path once the lock is taken, including when the
                    // property read throws. Otherwise later callers on this session would block.
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
            set
            {
                // Same lock pattern as the getter. Every access to a session property here is
                // serialized through Session.Utility.Lock().
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // Convert.ToInt32 on a bool gives 1 for true and 0 for false. Those are the
                    // only two values this setter ever writes.
                    Session.Properties.SetInt(RfsgPropertyId.AttrAllowOutOfSpecificationUserSettings, ChannelName, Convert.ToInt32(value));
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
        }
        
        /// <summary>
        /// Specifies whether or not the IQ attenuator is used as part of digital gain setting. Depending on the value of this property, several things may occur during a call to the Configure Power Level method. Refer to Hold Attenuator Enabled for an explanation of what happens during the call.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrAttenuatorHoldEnabled)]
        public bool AttenuatorHoldEnabled
        {
            get
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // Unlike the integer-backed flags in this class, this flag is read and written
                    // through the native bool accessors.
                    return Session.Properties.GetBool(RfsgPropertyId.AttrAttenuatorHoldEnabled, ChannelName);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
            set
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    Session.Properties.SetBool(RfsgPropertyId.AttrAttenuatorHoldEnabled, ChannelName, value);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
        }
        
        /// <summary>
        /// Specifies the maximum peak power at the RF OUTPUT connector in dBm that the NORTARIA instrument driver uses when the attenuator setting is not used (no attenuation) and Set Attenuator Mode is set to ADVANCED.
        ///<para>Minimum = +/- 100 </para>
        ///<para>Maximum = 100 </para>
        ///<para>Default value: 0 </para>
        ///<para>Note: The user's value must include assumed amplifier gain when an external amplifier is used.</para>
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrAttenuatorHoldMaxPower)]
        public double AttenuatorHoldMaximumPower
        {
            get
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // The value passes through unchanged. Range checks, if any, happen below this
                    // layer.
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrAttenuatorHoldMaxPower, ChannelName);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
            set
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    Session.Properties.SetDouble(RfsgPropertyId.AttrAttenuatorHoldMaxPower, ChannelName, value);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
        }
        
        /// <summary>
        /// Specifies whether or not the RF signal generator applies the thermal offset based on the value read from the RF signal generator after warmup using the internal temperature sensor.
        ///Default value: FALSE.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrAutomaticThermalCorrection)]
        public bool AutomaticThermalCorrection
        {
            get
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // Integer-backed flag: zero reads as false, any nonzero value reads as true.
                    return Convert.ToBoolean(Session.Properties.GetInt(RfsgPropertyId.AttrAutomaticThermalCorrection, ChannelName));
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
            set
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // Writes 1 or 0, matching the integer form read by the getter.
                    Session.Properties.SetInt(RfsgPropertyId.AttrAutomaticThermalCorrection, ChannelName, Convert.ToInt32(value));
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
        }
        
        /// <summary>
        /// Specifies the bandwidth of the phase-locked loop (PLL) used to generate the 10 MHz reference. Narrower bandwidth (NARROW_10_HZ) reduces device noise on connector, and wider bandwidth (VERY_WIDE_80_KHZ) locks faster and minimizes MCL tracking error due to barometric pressure. For information about the frequency and locking characteristics of each setting, refer to the Device Properties topic in the NI RF Vector Signal Generators Help. This setting is only available for the NI 5841 and the NI 5861.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrRefPllBandwidth)]
        public RfsgReferencePllBandwidth ReferencePllBandwidth
        {
            get
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // The integer is cast straight to the enum with no range check. An
                    // unrecognized value from the device comes back as an undefined enum member
                    // instead of throwing.
                    return (RfsgReferencePllBandwidth)Session.Properties.GetInt(RfsgPropertyId.AttrRefPllBandwidth, ChannelName);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
            set
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // The enum's underlying integer is sent as is, so the enum values must match
                    // the device's numeric codes.
                    Session.Properties.SetInt(RfsgPropertyId.AttrRefPllBandwidth, ChannelName, (int)value);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
        }
        
        /// <summary>
        /// This property specifies the mode for driving the VCO currents from the DAC when the YIG-tuned oscillator is enabled. The device looks up bias currents in the DAC look-up table using this property as one of the keys. AUTO mode splits the bias current between the fast and slow VCO coils to obtain smooth, continuous tuning of the YIG main coil. FINE mode sends the bias current entirely to the fast VCO coil. COURSE mode sends the bias current only to the slow VCO coil.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrYigMainCoilDrive)]
        public RfsgYigMainCoilDriveType YigMainCoilDrive
        {
            get
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // This is an unchecked cast, so values outside RfsgYigMainCoilDriveType pass
                    // through as undefined members.
                    return (RfsgYigMainCoilDriveType)Session.Properties.GetInt(RfsgPropertyId.AttrYigMainCoilDrive, ChannelName);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
            set
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // The numeric value of the enum member is written directly. Renumbering the
                    // enum would change what the device receives.
                    Session.Properties.SetInt(RfsgPropertyId.AttrYigMainCoilDrive, ChannelName, (int)value);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
        }
        
        /// <summary>
        /// Returns the maximum available peak power at the RF OUTPUT Connector. The value returned depends on the current frequency.
        ///Units: dBm.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrPeakEnvelopePower)]
        public double PeakEnvelopePower
        {
            // This property is read-only, so no setter exists. Each read takes the lock and
            // queries the device again rather than caching, because the value depends on the
            // current frequency.
            get
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrPeakEnvelopePower, ChannelName);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
        }
        
        /// <summary>
        /// Specifies the units of the Frequency Settling property. Refer to Frequency Settling Units for more information about these values.
        ///
        ///<para>Default value: NI_RFSG_VAL_SECONDS</para>
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrFrequencySettlingUnits)]
        public RfsgRFFrequencySettlingUnits FrequencySettlingUnits
        {
            get
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // This is an unchecked int-to-enum cast. The number written to
                    // FrequencySettlingTime is interpreted in the units selected here.
                    return (RfsgRFFrequencySettlingUnits)Session.Properties.GetInt(RfsgPropertyId.AttrFrequencySettlingUnits, ChannelName);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
            set
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    Session.Properties.SetInt(RfsgPropertyId.AttrFrequencySettlingUnits, ChannelName, (int)value);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
        }
        
        /// <summary>
        /// Specifies the wait period before asserting Ready For Trigger or Ready For Start Event.
        ///<para>Minimum value: 0.0</para>
        ///Maximum value: - A float in units of 100 ns.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrFrequencySettling)]
        public double FrequencySettlingTime
        {
            get
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // The value is in the units chosen by FrequencySettlingUnits. Set the units
                    // first, or the same number may be interpreted differently.
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrFrequencySettling, ChannelName);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
            set
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // The double is forwarded unchanged. No local check enforces the stated
                    // minimum of 0.0.
                    Session.Properties.SetDouble(RfsgPropertyId.AttrFrequencySettling, ChannelName, value);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
        }
        
        /// <summary>
        /// Specifies the number of positive digits to round the signal frequency.
        ///
        ///<para>Default Value: 6</para>
        ///Valid Values: -2147483647 <= FrequencyTolerance <= 15
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrFrequencyTolerance)]
        public double FrequencyTolerance
        {
            get
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // This is stored as a double even though it counts digits.
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrFrequencyTolerance, ChannelName);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
            set
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // The value is forwarded without local range validation.
                    Session.Properties.SetDouble(RfsgPropertyId.AttrFrequencyTolerance, ChannelName, value);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
        }
        
        /// <summary>
        /// Specifies the loop bandwidth.
        ///Default value: STANDARD.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrLoopBandwidth)]
        [Obsolete("Use LocalOscillator.LoopBandwidth property.")]
        public RfsgLoopBandwidth LoopBandwidth
        {
            get
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // An unchecked cast. The member is marked obsolete but still reads the same
                    // device property.
                    return (RfsgLoopBandwidth)Session.Properties.GetInt(RfsgPropertyId.AttrLoopBandwidth, ChannelName);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
            set
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // Writes the numeric enum value for the loop bandwidth property. This remains
                    // active despite the Obsolete attribute.
                    Session.Properties.SetInt(RfsgPropertyId.AttrLoopBandwidth, ChannelName, (int)value);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
        }
        /// <summary>
        /// Specifies the peak power into the RFmax power meter, in dB.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrPeakPowerAdjustment)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [Obsolete("Use RF.PeakPowerAdjustment property instead.")]
        public double PeakPowerAdjustment
        {
            get
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // Hidden from the editor and marked obsolete, but the property still reads and
                    // writes the device value directly.
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrPeakPowerAdjustment, ChannelName);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
            set
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    Session.Properties.SetDouble(RfsgPropertyId.AttrPeakPowerAdjustment, ChannelName, value);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
        }
        
        
        /// <summary>
        /// Specifies whether pulse modulation is enabled.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrPulseModulationEnabled)]
        public bool PulseModulationEnabled
        {
            get
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // A native bool property, read without any integer conversion.
                    return Session.Properties.GetBool(RfsgPropertyId.AttrPulseModulationEnabled, ChannelName);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
            set
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    Session.Properties.SetBool(RfsgPropertyId.AttrPulseModulationEnabled, ChannelName, value);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
        }
        
        /// <summary>
        /// If you use an external power meter that can select measurement frequency, select INHERIT or FORCE.
        ///The default value is FORCE. If you select one of the other pulse modes, the FORCE value does not take effect.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrPeakPowerAdjustmentInheritance)]
        public RfsgPeakPowerAdjustmentInheritance PeakPowerAdjustmentInheritance
        {
            get
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // The property identifier is used exactly as it is named in RfsgPropertyId.
                    // The integer is cast without a range check.
                    return (RfsgPeakPowerAdjustmentInheritance)Session.Properties.GetInt(RfsgPropertyId.AttrPeakPowerAdjustmentInheritance, ChannelName);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
            set
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // The enum's numeric code is written as is.
                    Session.Properties.SetInt(RfsgPropertyId.AttrPeakPowerAdjustmentInheritance, ChannelName, (int)value);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
        }
        
        /// <summary>
        /// Specifies whether to generate waveforms normally or to replace the waveform data with zero amplitude for Pulse Off Time.
        ///Default value: DRIVER_CONTROLLED.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrPulseModulationMode)]
        public RfsgPulseModulationMode PulseModulationMode
        {
            get
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // An unchecked int-to-enum cast. The shown code does not check this setting
                    // against PulseModulationSource.
                    return (RfsgPulseModulationMode)Session.Properties.GetInt(RfsgPropertyId.AttrPulseModulationMode, ChannelName);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
            set
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // The numeric enum value is sent with no local validation.
                    Session.Properties.SetInt(RfsgPropertyId.AttrPulseModulationMode, ChannelName, (int)value);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
        }
        
        /// <summary>
        /// Specifies the source driving the pulse modulation. This is ignored when PulseModOnOff Mode = Driver Controlled.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrPulseModulationSource)]
        public RfsgPulseModulationSource PulseModulationSource
        {
            get
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // This property is stored as a string on the device. The explicit conversion
                    // operator on RfsgPulseModulationSource turns the raw string into the typed
                    // value.
                    return (RfsgPulseModulationSource)Session.Properties.GetString(RfsgPropertyId.AttrPulseModulationSource, ChannelName);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
            set
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // The explicit string conversion extracts the terminal text that the device
                    // stores.
                    Session.Properties.SetString(RfsgPropertyId.AttrPulseModulationSource, ChannelName, (string)value);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
        }
        
        /// <summary>
        /// Specifies whether the instrument driver identifies a HIGH level on a digital input terminal as a high voltage level or a low voltage level.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrPulseModulationActiveLevel)]
        public RfsgTriggerLevel PulseModulationActiveLevel
        {
            get
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // RfsgTriggerLevel is shared with ExportedPulseModulationEventActiveLevel.
                    // Both read it through an unchecked integer cast.
                    return (RfsgTriggerLevel)Session.Properties.GetInt(RfsgPropertyId.AttrPulseModulationActiveLevel, ChannelName);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
            set
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    Session.Properties.SetInt(RfsgPropertyId.AttrPulseModulationActiveLevel, ChannelName, (int)value);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
        }
        
        /// <summary>
        /// Indicates the terminal to which to route the pulse modulation state. If the value is NONE, the NORTARIA Instrument Driver does not export this signal.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrExportedPulseModulationEventOutputTerminal)]
        public RfsgExportedPulseModulationEventOutputTerminal ExportedPulseModulationEventOutputTerminal
        {
            get
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // This is a string-backed property, converted through the type's explicit
                    // operator rather than FromString.
                    return (RfsgExportedPulseModulationEventOutputTerminal)Session.Properties.GetString(RfsgPropertyId.AttrExportedPulseModulationEventOutputTerminal, ChannelName);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
            set
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // The explicit cast yields the string written to the device. The value has no
                    // local null check here.
                    Session.Properties.SetString(RfsgPropertyId.AttrExportedPulseModulationEventOutputTerminal, ChannelName, (string)value);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
        }
        
        /// <summary>
        /// Specifies the active level of the routed pulse modulation event.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrExportedPulseModulationEventActiveLevel)]
        public RfsgTriggerLevel ExportedPulseModulationEventActiveLevel
        {
            get
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // An unchecked cast into the shared RfsgTriggerLevel enum.
                    return (RfsgTriggerLevel)Session.Properties.GetInt(RfsgPropertyId.AttrExportedPulseModulationEventActiveLevel, ChannelName);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
            set
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    Session.Properties.SetInt(RfsgPropertyId.AttrExportedPulseModulationEventActiveLevel, ChannelName, (int)value);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
        }
        
        /// <summary>
        /// Specifies the wait period before asserting Ready For Trigger or Ready For Start Event.
        ///<para>Minimum value: 0.0</para>
        ///Maximum value: - A float specifying time in seconds unless the frequency is zero. If the frequency is zero then a float specifying adjustment in dB.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrAmplitudeSettling)]
        public double AmplitudeSettling
        {
            get
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // How this number is interpreted depends on the current frequency, which the
                    // device applies. The wrapper forwards a plain double.
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrAmplitudeSettling, ChannelName);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
            set
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // The value is forwarded unchanged. Any unit interpretation happens below this
                    // layer.
                    Session.Properties.SetDouble(RfsgPropertyId.AttrAmplitudeSettling, ChannelName, value);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
        }
        
        /// <summary>
        /// Specifies the temperature reference (ambient temperature) in C for the thermal offset.
        ///
        ///<para>Valid Values: - 40 C <= Correction Temperature <= 80 C</para>
        ///Default value: 25 C
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrCorrectionTemperature)]
        public double CorrectionTemperature
        {
            get
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // The reference temperature for thermal correction.
                    // ThermalCorrectionTemperatureResolution is measured relative to this value.
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrCorrectionTemperature, ChannelName);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
            set
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // No local range check is applied before the write.
                    Session.Properties.SetDouble(RfsgPropertyId.AttrCorrectionTemperature, ChannelName, value);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
        }
        
        /// <summary>
        /// Specifies the type of control used for the Automatic Level Control (ALC) on the NI 5841 and NI 5861 devices. Refer to the Advanced Settings topic in the NI RF Vector Signal Generators Help for more information about these values.
        ///<para>Default value: HIGH_BANDWIDTH_DECODER_BASED</para>
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrAlcControl)]
        public RfsgAlcControl AlcControl
        {
            get
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // An unchecked int-to-enum cast.
                    return (RfsgAlcControl)Session.Properties.GetInt(RfsgPropertyId.AttrAlcControl, ChannelName);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
            set
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // The numeric enum code is written directly.
                    Session.Properties.SetInt(RfsgPropertyId.AttrAlcControl, ChannelName, (int)value);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
        }
        
        /// <summary>
        /// Specifies the auto power search method for the Configure Power Level method. This setting is only for the NI 5841 and the NI 5861.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrAutoPowerSearch)]
        public RfsgAutoPowerSearch AutoPowerSearch
        {
            get
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // An unchecked int-to-enum cast.
                    return (RfsgAutoPowerSearch)Session.Properties.GetInt(RfsgPropertyId.AttrAutoPowerSearch, ChannelName);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
            set
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // The numeric enum code is written directly.
                    Session.Properties.SetInt(RfsgPropertyId.AttrAutoPowerSearch, ChannelName, (int)value);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
        }
        
        /// <summary>
        /// Specifies which amplification path will be used. Depending on the value, the NORTARIA instrument driver uses a mechanical path or mmic path. This setting is only for the NI 5841 and the NI 5861.
        ///<para>Default value: Automatic</para>
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrAmplificationPath)]
        public RfsgAmplificationPath AmplificationPath
        {
            get
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // An unchecked int-to-enum cast.
                    return (RfsgAmplificationPath)Session.Properties.GetInt(RfsgPropertyId.AttrAmplificationPath, ChannelName);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
            set
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // The numeric enum code is written directly.
                    Session.Properties.SetInt(RfsgPropertyId.AttrAmplificationPath, ChannelName, (int)value);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
        }
        
        /// <summary>
        /// Specifies the amount of attenuation to apply when Set Attenuator Mode is set to MANUAL. Max value is dependent on calibration data.
        ///<para>Min: 0 dB</para>
        ///Max: 100 dB
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrAttenuatorSetting)]
        public double AttenuatorSetting
        {
            get
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // The attenuation in dB, as a double.
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrAttenuatorSetting, ChannelName);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
            set
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // The value is forwarded without a local range check. Any limit comes from the
                    // layer below.
                    Session.Properties.SetDouble(RfsgPropertyId.AttrAttenuatorSetting, ChannelName, value);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
        }
        
        /// <summary>
        /// Specifies the largest interval of temperature variation from the reference (ambient temperature) for which the instrument driver does not need to recalculate the thermal offset in dB. If the absolute value of the difference between the current ambient temperature and the reference temperature exceeds this property, the next call to Configure RF in asynchronous generation modes recalculates the thermal offset in dB. This recalculation may result in a temporary power change at the RF OUTPUT connector of the instrument. This is only applicable if AutomaticThermalCorrection property is Enabled.
        ///
        ///<para>Minimum Value: 0degC</para>
        ///Maximum Value: - The difference between the minimum and maximum possible values of the Correction Temperature property.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrThermalCorrectionTemperatureResolution)]
        public double ThermalCorrectionTemperatureResolution
        {
            get
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // The width of the temperature band around CorrectionTemperature. For example,
                    // with a reference of 25 and a resolution of 5, an ambient reading of 31
                    // exceeds the band and triggers a recalculation.
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrThermalCorrectionTemperatureResolution, ChannelName);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
            set
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // The value is forwarded unchanged.
                    Session.Properties.SetDouble(RfsgPropertyId.AttrThermalCorrectionTemperatureResolution, ChannelName, value);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
        }
        
        /// <summary>
        /// Specifies the maximum range of the calculated thermal offset in dB. This range is centered around zero dB, so the positive and negative values of this property must be equal.
        ///
        ///<para>Valid Values: 0 dB <= Thermal Correction Headroom Range <= 3 dB.</para>
        ///Default value: 3 dB.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrThermalCorrectionHeadroomRange)]
        public double ThermalCorrectionHeadroomRange
        {
            get
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // The headroom in dB, used symmetrically around zero.
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrThermalCorrectionHeadroomRange, ChannelName);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
            set
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // The value is forwarded unchanged.
                    Session.Properties.SetDouble(RfsgPropertyId.AttrThermalCorrectionHeadroomRange, ChannelName, value);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
        }
    }
    /// <summary>
    /// Contains scripting functionality of the NI RFSG IVI instrument driver.
    /// </summary>
    public sealed class RfsgScripting : RfsgSubObject
    {
        /// <summary>
        /// The channel name passes straight to the base class. Every property below is scoped to
        /// it.
        /// </summary>
        internal RfsgScripting(NortaRia session, string channelName)
            : base(session, channelName)
        {
        }

        /// <summary>
        /// Specifies the name of the script to run when an edge is detected on any terminal.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrSelectedScript)]
        public string SelectedScriptName
        {
            get
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // Returns the string stored on the device for the selected script.
                    return Session.Properties.GetString(RfsgPropertyId.AttrSelectedScript, ChannelName);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
            set
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // The name is written as given. The shown code does not check that a script
                    // with this name exists.
                    Session.Properties.SetString(RfsgPropertyId.AttrSelectedScript, ChannelName, value);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
        }
        
        /// <summary>
        /// Specifies a script to write to the NORTARIA instrument driver. This script is run when you call the Initiate method, and the NORTARIA instrument driver generates a waveform if the script contains the waveform subroutine and the signal is committed. The NORTARIA instrument driver may generate an error if the script instructions conflict with other configurations such as the PXLD clock rate.
        /// </summary>
        public void WriteScript(string script)
        {
            RfsgDriverLock _LockObject = null;
            try
            {
                // The lock is taken before validation. An empty script therefore throws while the
                // lock is held, and the finally block still releases it.
                _LockObject = Session.Utility.Lock();
                
                // Empty input is rejected here, before anything is sent to the session
                // implementation.
                ParameterCheck.ValidateNotEmpty(script, "script");
                Session.Impl.WriteScript(script);
            }
            finally
            {
                if (_LockObject != null)
                {
                    _LockObject.Unlock();
                }
            }
        }

        /// <summary>
        /// Indicates whether a script with the specified name script exists.
        /// </summary>
        public bool CheckIfScriptExists(string scriptName)
        {
            RfsgDriverLock _LockObject = null;
            try
            {
                _LockObject = Session.Utility.Lock();
                
                // scriptName passes through without a local empty check, unlike WriteScript.
                return Session.Impl.CheckIfScriptExists(scriptName);
            }
            finally
            {
                if (_LockObject != null)
                {
                    _LockObject.Unlock();
                }
            }
        }
    }
    /// <summary>
    /// Contains script trigger functionality of the NI RFSG IVI instrument driver.
    /// </summary>
    public sealed class RfsgScriptTrigger : RfsgSubObject
    {
        /// <summary>
        /// These three views share one trigger specifier. They are built once and returned as the
        /// same instances on every access.
        /// </summary>
        RfsgDigitalLevelScriptTrigger _digitalLevel;
        RfsgDigitalEdgeScriptTrigger _digitalEdge;
        RfsgSynchronizedScriptTrigger _synchronized;
        internal RfsgScriptTrigger(NortaRia session, string triggerSpecifier)
            : base(session, triggerSpecifier)
        {
            // Validation comes before the child views are constructed, so no child is ever created
            // with an empty specifier.
            ParameterCheck.ValidateNotEmpty(triggerSpecifier, "triggerSpecifier");
            // All three children exist regardless of TriggerType. Only the one matching the
            // current type is meaningful.
            _digitalLevel = new RfsgDigitalLevelScriptTrigger(session, triggerSpecifier);
            _digitalEdge = new RfsgDigitalEdgeScriptTrigger(session, triggerSpecifier);
            _synchronized = new RfsgSynchronizedScriptTrigger(session, triggerSpecifier);
        }

        /// <summary>
        /// Specifies the type of script trigger.
        /// </summary>
        
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrScriptTriggerType)]
        public RfsgScriptTriggerType TriggerType
        {
            get
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // ChannelName here holds the trigger specifier passed to the constructor, so
                    // the property is scoped to that trigger. The integer is cast to the enum
                    // without a check.
                    return (RfsgScriptTriggerType)Session.Properties.GetInt(RfsgPropertyId.AttrScriptTriggerType, ChannelName);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
            set
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // The numeric enum code is written for this trigger.
                    Session.Properties.SetInt(RfsgPropertyId.AttrScriptTriggerType, ChannelName, (int)value);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
        }
        
        /// <summary>
        /// Specifies the terminal to which the NORTARIA instrument driver exports the script trigger. You must set the terminal in this property if and only if you want to export the script trigger that you specify in the call to the Configure Script Trigger property. If you do not want to export the script trigger, use none.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrExportedScriptTriggerOutputTerminal)]
        public RfsgScriptTriggerExportedOutputTerminal ExportedOutputTerminal
        {
            get
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // The device stores a string. FromString turns it into the typed terminal
                    // object.
                    return RfsgScriptTriggerExportedOutputTerminal.FromString(Session.Properties.GetString(RfsgPropertyId.AttrExportedScriptTriggerOutputTerminal, ChannelName));
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
            set
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // The null check must come before value.OutputTerminal is dereferenced. It
                    // runs under the lock, so the finally block releases the lock when it throws.
                    ParameterCheck.ValidateNotNull(value, "ExportedScriptTriggerOutputTerminal");
                    Session.Properties.SetString(RfsgPropertyId.AttrExportedScriptTriggerOutputTerminal, ChannelName, value.OutputTerminal);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
        }
        
        /// <summary>
        /// Sets properties specific to Digital Level script triggering. This property is undefined if TriggerType is not set to Digital Level.
        ///
        /// </summary>
        public RfsgDigitalLevelScriptTrigger DigitalLevel
        {
            // Returns the instance built in the constructor with no device access and no lock.
            get { return _digitalLevel; }
        }
        
        /// <summary>
        /// The name of the script trigger terminal.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrScriptTriggerTerminalName)]
        public string TerminalName
        {
            get
            {
                RfsgDriverLock _LockObject = null;
                try
                {
                    _LockObject = Session.Utility.Lock();
                    
                    // Read-only. Each read queries the device under the lock.
                    return Session.Properties.GetString(RfsgPropertyId.AttrScriptTriggerTerminalName, ChannelName);
                }
                finally
                {
                    if (_LockObject != null)
                    {
                        _LockObject.Unlock();
                    }
                }
            }
        }
        
        /// <summary>
        /// This property sets properties specific to Digital Edge script triggering. This property is undefined if TriggerType is not set to Digital Edge.
        /// </summary>
        public RfsgDigitalEdgeScriptTrigger DigitalEdge
        {
            // Returns the instance built in the constructor.
            get { return _digitalEdge; }
        }
        
        /// <summary>
        /// Sets properties specific to Synchronized script triggering. This property is undefined if TriggerType is not set to Synchronized.
        /// </summary>
        public RfsgSynchronizedScriptTrigger Synchronized
        {
            // Returns the instance built in the constructor.
            get { return _synchronized; }
        }

        /// <summary>
        /// This method configures the script trigger to accept software triggers (also known as bus triggers). Software triggers themselves are generated through a different method.
        /// </summary>
        public void ConfigureSoftwareTrigger()
        {
            RfsgDriverLock _LockObject = null;
            try
            {
                _LockObject = Session.Utility.Lock();
                
                // The trigger specifier scopes the call to this script trigger.
                Session.Impl.ConfigureSoftwareScriptTrigger(ChannelName);
            }
            finally
            {
                if (_LockObject != null)
                {
                    _LockObject.Unlock();
                }
            }
        }
        
        /// <summary>
        /// This method configures the script trigger to have no trigger, cancel the previously-configured trigger, or cancel a wait for the previously-configured trigger. After calling this method, the state of the RFSG session returns to Configuration state if the session was in Initiated state. If there exist sessions blocked by a wait for a trigger and they use synchronization with the session, this API disables the script trigger in this session, causing those sessions to try to acquire the triggers from some other channels.
        /// </summary>
        public void Disable()
        {
            RfsgDriverLock _LockObject = null;
            try
            {
                _LockObject = Session.Utility.Lock();
                
                // This is scoped to this trigger's specifier. Any state change in the session
                // happens in the implementation layer.
                Session.Impl.DisableScriptTrigger(ChannelName);
            }
            finally
            {
                if (_LockObject != null)
                {
                    _LockObject.Unlock();
                }
            }
        }
        
        /// <summary>
        /// This method forces software-triggered script triggers to occur even if a trigger was not generated. Calling this method is equivalent to a call to the SendSoftwareNamedTrigger method for the Start event with an empty strings as the trigger identifier for software-triggered script triggers.
        /// </summary>
        public void SendSoftwareEdgeTrigger()
        {
            RfsgDriverLock _LockObject = null;
            try
            {
                _LockObject = Session.Utility.Lock();
                
                // The constant 1 is passed unchanged together with this trigger's specifier.
                Session.Impl.SendSoftwareEdgeTrigger(1, ChannelName);
            }
            finally
            {
                if (_LockObject != null)
                {
                    _LockObject.Unlock();
                }
            }
        }
    }
}
