/*
 * Exposes the arbitrary-waveform settings and waveform-memory operations of one channel of a
 * NortaRia session, as a sub-object built on RfsgSubObject. Every scalar property reads or writes
 * a single driver attribute through Session.Properties, keyed by an RfsgPropertyId and this
 * object's ChannelName. Every method forwards to Session.Impl. Each of these property accessors
 * and methods first takes a driver lock from Session.Utility and releases it in a finally block,
 * so the lock is dropped even when validation or the driver call throws. Further setting groups
 * are reached through sub-objects that the constructor creates once and the getters hand out
 * unchanged.
 */
using System;
using System.ComponentModel;
using System.Text;

using NationalInstruments.ModularInstruments.NortaRia.Internal;

namespace NationalInstruments.ModularInstruments.NortaRia
{
    /// <summary>
    /// Holds no state of its own beyond six sub-object references, so every value read here comes
    /// from the driver when it is asked for and is never cached.
    /// </summary>
    public sealed class RfsgArb : RfsgSubObject
    {
        /// <summary>
        /// The six sub-object fields are assigned once in the constructor and never reassigned, so
        /// repeated getter calls return the same instance.
        /// </summary>
        private RfsgDataTransfer _dataTransfer;
        private RfsgPulseShaping _pulseShaping;
        private RfsgWaveformCapabilities _waveformCapabilities;
        private RfsgScripting _scripting;
        private RfsgArbWaveformCollection _waveforms;
        private RfsgBurstDetection _burstDetection;

        /// <summary>
        /// Builds all sub-objects eagerly from the same session; a failure in any of the six
        /// constructors aborts construction of this object.
        /// </summary>
        internal RfsgArb(NortaRia session, string channelName) : base(session, channelName)
        {
            // The first four sub-objects receive the channel name, so their settings are scoped to
            // the same channel as this object's properties.
            _dataTransfer = new RfsgDataTransfer(session, channelName);
            _pulseShaping = new RfsgPulseShaping(session, channelName);
            _waveformCapabilities = new RfsgWaveformCapabilities(session, channelName);
            _scripting = new RfsgScripting(session, channelName);
            // The waveform collection and burst detection objects get only the session and no
            // channel name, so they are not tied to this object's channel.
            _waveforms = new RfsgArbWaveformCollection(session);
            _burstDetection = new RfsgBurstDetection(session);
        }

        /// <summary>
        /// Gets the DataTransfer object.
        /// </summary>
        public RfsgDataTransfer DataTransfer
        {
            // Returns the field set in the constructor without taking the driver lock, because no
            // driver call happens here.
            get { return _dataTransfer; }
        }

        /// <summary>
        /// Gets the PulseShaping object.
        /// </summary>
        public RfsgPulseShaping PulseShaping
        {
            get { return _pulseShaping; }
        }

        /// <summary>
        /// Gets the Waveforms object.
        /// </summary>
        public RfsgArbWaveformCollection Waveforms
        {
            get { return _waveforms; }
        }

        /// <summary>
        /// Gets the BurstDetection object.
        /// </summary>
        public RfsgBurstDetection BurstDetection
        {
            get { return _burstDetection; }
        }

        /// <summary>
        /// The attribute tags the property with the same id that its accessors pass to
        /// Session.Properties, keeping the two in step.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrDigitalEqualizationEnabled)]
        public bool DigitalEqualizationEnabled
        {
            // The driver stores this flag as an integer, and Convert.ToBoolean maps any nonzero
            // value to true: a stored 2 reads as true and a stored 0 reads as false.
            get
            {
                // Starting at null lets the finally block tell whether Lock() returned. If Lock()
                // throws, Unlock is skipped instead of being called on a null reference.
                RfsgDriverLock driverLock = null;
                try
                {
                    // The read happens while the lock is held. The finally block still runs after
                    // the return value has been computed, so the lock is released after the read.
                    driverLock = Session.Utility.Lock();
                    return Convert.ToBoolean(Session.Properties.GetInt(RfsgPropertyId.AttrDigitalEqualizationEnabled, ChannelName));
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
            // Convert.ToInt32 turns true into 1 and false into 0 before the integer attribute is
            // written.
            set
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    Session.Properties.SetInt(RfsgPropertyId.AttrDigitalEqualizationEnabled, ChannelName, Convert.ToInt32(value));
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
        }

        /// <summary>
        /// Unlike digital equalization, this flag is read and written as a native boolean
        /// attribute, so no integer conversion takes place.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrDigitalPattern)]
        public bool DigitalPatternEnabled
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetBool(RfsgPropertyId.AttrDigitalPattern, ChannelName);
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
            set
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    Session.Properties.SetBool(RfsgPropertyId.AttrDigitalPattern, ChannelName, value);
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
        }

        /// <summary>
        /// Carrier frequency is passed to and from the driver as a double with no range check here;
        /// any rejection of an out-of-range value comes from the SetDouble call, which runs inside
        /// the lock.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrArbCarrierFrequency)]
        public double CarrierFrequency
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrArbCarrierFrequency, ChannelName);
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
            set
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    Session.Properties.SetDouble(RfsgPropertyId.AttrArbCarrierFrequency, ChannelName, value);
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
        }

        /// <summary>
        /// The I/Q rate goes straight through as a double. This object does no rounding or
        /// coercion, so the value read back is whatever the driver reports.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrIQRate)]
        public double IQRate
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrIQRate, ChannelName);
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
            set
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    Session.Properties.SetDouble(RfsgPropertyId.AttrIQRate, ChannelName, value);
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
        }

        /// <summary>
        /// A plain boolean attribute on this channel, read and written under the driver lock like
        /// the others.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrIQSwapEnabled)]
        public bool IQSwapEnabled
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetBool(RfsgPropertyId.AttrIQSwapEnabled, ChannelName);
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
            set
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    Session.Properties.SetBool(RfsgPropertyId.AttrIQSwapEnabled, ChannelName, value);
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
        }

        /// <summary>
        /// Read-only: there is no setter, so the memory size can only be queried. It is returned as
        /// a long straight from GetLong.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrMemorySize)]
        public long MemorySize
        {
            // The lock is held for the read only and released in finally, matching the read-write
            // properties.
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetLong(RfsgPropertyId.AttrMemorySize, ChannelName);
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
        }

        /// <summary>
        /// Read-only double. This class offers no way to set power, so any change to it must come
        /// through other settings or elsewhere.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrArbPower)]
        public double Power
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrArbPower, ChannelName);
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
        }

        /// <summary>
        /// The selected waveform is identified by a string name. The setter passes the string
        /// through unchanged; no null or existence check is made here, so such checks happen only
        /// in the driver if at all.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrArbSelectedWaveform)]
        public string SelectedWaveform
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetString(RfsgPropertyId.AttrArbSelectedWaveform, ChannelName);
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
            set
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    Session.Properties.SetString(RfsgPropertyId.AttrArbSelectedWaveform, ChannelName, value);
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
        }

        /// <summary>
        /// Pre-filter gain is a double attribute passed through unchanged in both directions.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrArbPreFilterGain)]
        public double PreFilterGain
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrArbPreFilterGain, ChannelName);
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
            set
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    Session.Properties.SetDouble(RfsgPropertyId.AttrArbPreFilterGain, ChannelName, value);
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
        }

        /// <summary>
        /// Software scaling factor is a double attribute passed through unchanged; this class does
        /// not apply the factor to any data itself.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrArbWaveformSoftwareScalingFactor)]
        public double WaveformSoftwareScalingFactor
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrArbWaveformSoftwareScalingFactor, ChannelName);
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
            set
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    Session.Properties.SetDouble(RfsgPropertyId.AttrArbWaveformSoftwareScalingFactor, ChannelName, value);
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
        }

        /// <summary>
        /// Signal bandwidth is read and written as a double on this channel with no local
        /// validation.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrSignalBandwidth)]
        public double SignalBandwidth
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrSignalBandwidth, ChannelName);
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
            set
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    Session.Properties.SetDouble(RfsgPropertyId.AttrSignalBandwidth, ChannelName, value);
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
        }

        /// <summary>
        /// Gets the <see cref="RfsgWaveformCapabilities" /> object.
        /// </summary>
        public RfsgWaveformCapabilities WaveformCapabilities
        {
            // Like the other sub-object getters, this returns the instance built in the
            // constructor and takes no lock.
            get { return _waveformCapabilities; }
        }

        /// <summary>
        /// Gets the <see cref="RfsgScripting" /> object.
        /// </summary>
        public RfsgScripting Scripting
        {
            get { return _scripting; }
        }

        /// <summary>
        /// The enum is stored in the driver as an integer and cast on the way in and out. A raw
        /// value with no named enum member still casts without error, so callers may see undefined
        /// members.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrGenerationMode)]
        public RfsgWaveformGenerationMode GenerationMode
        {
            // The cast to RfsgWaveformGenerationMode happens after GetInt returns, while the lock
            // is still held.
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return (RfsgWaveformGenerationMode)Session.Properties.GetInt(RfsgPropertyId.AttrGenerationMode, ChannelName);
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
            // Writes the enum's underlying integer value, so the enum members' numeric values must
            // match what the driver expects.
            set
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    Session.Properties.SetInt(RfsgPropertyId.AttrGenerationMode, ChannelName, (int)value);
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
        }

        /// <summary>
        /// Despite its name this property is an enum rather than a bool, and it is stored as an
        /// integer and cast both ways.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrPhaseContinuityEnabled)]
        public RfsgPhaseContinuityEnabled PhaseContinuityEnabled
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return (RfsgPhaseContinuityEnabled)Session.Properties.GetInt(RfsgPropertyId.AttrPhaseContinuityEnabled, ChannelName);
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
            set
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    Session.Properties.SetInt(RfsgPropertyId.AttrPhaseContinuityEnabled, ChannelName, (int)value);
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
        }

        /// <summary>
        /// Interpolation delay is a double passed through unchanged under the lock.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrInterpolationDelay)]
        public double InterpolationDelay
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrInterpolationDelay, ChannelName);
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
            set
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    Session.Properties.SetDouble(RfsgPropertyId.AttrInterpolationDelay, ChannelName, value);
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
        }

        /// <summary>
        /// The output port is an enum stored as an integer attribute on this channel and cast in
        /// each direction.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrOutputPort)]
        public RfsgOutputPort OutputPort
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return (RfsgOutputPort)Session.Properties.GetInt(RfsgPropertyId.AttrOutputPort, ChannelName);
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
            set
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    Session.Properties.SetInt(RfsgPropertyId.AttrOutputPort, ChannelName, (int)value);
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
        }

        /// <summary>
        /// Works together with WaveformRepeatCount: this flag and the count are two separate
        /// attributes, each written on its own, so setting one never changes the other here.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrArbWaveformRepeatCountIsFinite)]
        public bool IsWaveformRepeatCountFinite
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetBool(RfsgPropertyId.AttrArbWaveformRepeatCountIsFinite, ChannelName);
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
            set
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    Session.Properties.SetBool(RfsgPropertyId.AttrArbWaveformRepeatCountIsFinite, ChannelName, value);
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
        }

        /// <summary>
        /// The repeat count is a plain int with no local range check; zero or negative values go to
        /// the driver as they are.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrArbWaveformRepeatCount)]
        public int WaveformRepeatCount
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetInt(RfsgPropertyId.AttrArbWaveformRepeatCount, ChannelName);
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
            set
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    Session.Properties.SetInt(RfsgPropertyId.AttrArbWaveformRepeatCount, ChannelName, value);
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
        }

        /// <summary>
        /// Allocates storage space on the device for a waveform.
        /// </summary>
        public void AllocateWaveform(string name, int sizeInSamples)
        {
            // Each waveform method below follows the same shape: lock, optionally validate, one
            // Session.Impl call, unlock in finally.
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                // Name and size go to the driver unchecked, so a null name or a non-positive size
                // is left for the driver to handle.
                Session.Impl.AllocateArbWaveform(name, sizeInSamples);
            }
            finally
            {
                if (driverLock != null)
                    driverLock.Unlock();
            }
        }

        /// <summary>
        /// Writes I and Q parts of a waveform to the device, using already-allocated memory.
        /// </summary>
        public void WriteWaveform(string name, double[] iData, double[] qData)
        {
            // The split I/Q double overload with no flag passes moreDataPending as false.
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                // This local is never changed, so this overload always passes false for
                // moreDataPending.
                bool moreDataPending = false;
                // NOTE- Argument Validation
                ParameterCheck.ValidateNotNull(iData, "iData");
                // Both arrays are checked for null before their lengths are compared, so the
                // Length accesses below cannot throw NullReferenceException.
                ParameterCheck.ValidateNotNull(qData, "qData");
                if (iData.Length != qData.Length)
                    throw RfsgExceptionBuilder.ArraySizeMismatchException("iData", "qData");

                /// NOTE- Call Driver Method(s)
                Session.Impl.WriteArbWaveform(name, iData.Length, iData, qData, moreDataPending);
            }
            finally
            {
                // Validation runs inside the try, so an exception thrown there still reaches this
                // release.
                if (driverLock != null)
                    driverLock.Unlock();
            }
        }
        /// <summary>
        /// Removes the specified waveform from the device's memory.
        /// </summary>
        public void ClearWaveform(string name)
        {
            // Removes one named waveform by forwarding the name; the name is not checked against
            // CheckIfWaveformExists first.
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                Session.Impl.ClearArbWaveform(name);
            }
            finally
            {
                if (driverLock != null)
                    driverLock.Unlock();
            }
        }

        /// <summary>
        /// Removes all waveforms from the device's memory.
        /// </summary>
        public void ClearAllWaveforms()
        {
            // Clears every waveform in a single driver call; no name is involved, so there is
            // nothing to validate.
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                Session.Impl.ClearAllArbWaveforms();
            }
            finally
            {
                if (driverLock != null)
                    driverLock.Unlock();
            }
        }

        /// <summary>
        /// Writes I and Q parts of a ComplexWaveform to the device, using already-allocated memory.
        /// </summary>
        public void WriteWaveform<T>(string name, ComplexWaveform<T> data)
        {
            // This generic overload takes any element type. The non-generic overloads below for
            // ComplexDouble, ComplexInt16 and ComplexSingle waveforms are preferred by C# overload
            // resolution when the argument type matches them exactly.
            RfsgDriverLock driverLock = null;
            try
            {
                // Only the waveform object itself is null-checked. Its contents, and the name, go
                // to Session.Impl unchecked.
                driverLock = Session.Utility.Lock();
                // NOTE- Argument Validation
                ParameterCheck.ValidateNotNull(data, "data");

                /// NOTE- Call Driver Method(s)
                Session.Impl.WriteWaveform(name, data);
            }
            finally
            {
                if (driverLock != null)
                    driverLock.Unlock();
            }
        }

        /// <summary>
        /// Writes I and Q parts of a ComplexWaveform to the device, using already-allocated memory.
        /// </summary>
        public void WriteWaveform(string name, ComplexWaveform<ComplexDouble> data)
        {
            // For ComplexWaveform<ComplexDouble> arguments the compiler picks this overload over
            // the generic one; the body is the same and forwards to Session.Impl.WriteWaveform.
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                // NOTE- Argument Validation
                ParameterCheck.ValidateNotNull(data, "data");

                /// NOTE- Call Driver Method(s)
                Session.Impl.WriteWaveform(name, data);
            }
            finally
            {
                if (driverLock != null)
                    driverLock.Unlock();
            }
        }

        /// <summary>
        /// Writes I and Q parts of a ComplexWaveform to the device, using already-allocated memory.
        /// </summary>
        public void WriteWaveform(string name, ComplexWaveform<ComplexInt16> data)
        {
            // Handles ComplexWaveform<ComplexInt16> in the same way as the ComplexDouble overload.
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                // NOTE- Argument Validation
                ParameterCheck.ValidateNotNull(data, "data");

                /// NOTE- Call Driver Method(s)
                Session.Impl.WriteWaveform(name, data);
            }
            finally
            {
                if (driverLock != null)
                    driverLock.Unlock();
            }
        }

        /// <summary>
        /// The generic array overload gives no moreDataPending parameter and always passes false.
        /// Arrays of ComplexDouble, ComplexInt16 or ComplexSingle bind to the non-generic overloads
        /// instead.
        /// </summary>
        public void WriteWaveform<T>(string name, T[] data)
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                // Always false here, so each call through this overload is a complete write, with
                // no continuation to signal.
                bool moreDataPending = false;
                // NOTE- Argument Validation
                ParameterCheck.ValidateNotNull(data, "data");

                /// NOTE- Call Driver Method(s)
                Session.Impl.WriteWaveform(name, data, moreDataPending);
            }
            finally
            {
                if (driverLock != null)
                    driverLock.Unlock();
            }
        }

        /// <summary>
        /// A single interleaved-array overload needs no length-match check, unlike the split I/Q
        /// overloads, because there is only one array.
        /// </summary>
        public void WriteWaveform(string name, ComplexDouble[] data)
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                bool moreDataPending = false;
                // NOTE- Argument Validation
                ParameterCheck.ValidateNotNull(data, "data");

                /// NOTE- Call Driver Method(s)
                Session.Impl.WriteWaveform(name, data, moreDataPending);
            }
            finally
            {
                if (driverLock != null)
                    driverLock.Unlock();
            }
        }

        /// <summary>
        /// Same as the ComplexDouble array overload but for ComplexInt16 samples, also passing
        /// moreDataPending as false.
        /// </summary>
        public void WriteWaveform(string name, ComplexInt16[] data)
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                bool moreDataPending = false;
                // NOTE- Argument Validation
                ParameterCheck.ValidateNotNull(data, "data");

                /// NOTE- Call Driver Method(s)
                Session.Impl.WriteWaveform(name, data, moreDataPending);
            }
            finally
            {
                if (driverLock != null)
                    driverLock.Unlock();
            }
        }

        /// <summary>
        /// Checks for the existence of a waveform of the specified name.
        /// </summary>
        public bool CheckIfWaveformExists(string waveformName)
        {
            // Returns the driver's answer as given; the name is not checked for null here.
            RfsgDriverLock driverLock = null;
            try
            {
                // The check holds the lock only for its own duration, so another thread could
                // change the waveform set between this call and a later write.
                driverLock = Session.Utility.Lock();
                /// NOTE- Call Driver Method(s)
                return Session.Impl.CheckIfWaveformExists(waveformName);
            }
            finally
            {
                if (driverLock != null)
                    driverLock.Unlock();
            }
        }

        /// <summary>
        /// Digital gain is a double attribute passed through unchanged under the lock.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrArbDigitalGain)]
        public double DigitalGain
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrArbDigitalGain, ChannelName);
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
            set
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    Session.Properties.SetDouble(RfsgPropertyId.AttrArbDigitalGain, ChannelName, value);
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
        }

        /// <summary>
        /// Relative delay and AbsoluteDelay below are separate double attributes; each accessor
        /// touches only its own id.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrRelativeDelay)]
        public double RelativeDelay
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrRelativeDelay, ChannelName);
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
            set
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    Session.Properties.SetDouble(RfsgPropertyId.AttrRelativeDelay, ChannelName, value);
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
        }

        /// <summary>
        /// Absolute delay is read and written as a double on this channel with no local validation.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrAbsoluteDelay)]
        public double AbsoluteDelay
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrAbsoluteDelay, ChannelName);
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
            set
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    Session.Properties.SetDouble(RfsgPropertyId.AttrAbsoluteDelay, ChannelName, value);
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
        }

        /// <summary>
        /// Overflow error reporting is an enum stored as an integer and cast both ways, so
        /// undefined raw values read back without error.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrOverflowErrorReporting)]
        public RfsgOverflowErrorReporting OverflowErrorReporting
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return (RfsgOverflowErrorReporting)Session.Properties.GetInt(RfsgPropertyId.AttrOverflowErrorReporting, ChannelName);
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
            set
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    Session.Properties.SetInt(RfsgPropertyId.AttrOverflowErrorReporting, ChannelName, (int)value);
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
        }

        /// <summary>
        /// Forwards name, anchor and offset to the driver unchanged. The offset is an int, and a
        /// negative value is not rejected here.
        /// </summary>
        public void SetArbWaveformNextWritePosition(string name, RfsgArbWaveformRelativeWritePosition relativeTo, int offset)
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                Session.Impl.SetArbWaveformNextWritePosition(name , relativeTo, offset);
            }
            finally
            {
                if (driverLock != null)
                    driverLock.Unlock();
            }
        }

        /// <summary>
        /// Same as the other interleaved array overloads but for ComplexSingle samples, with
        /// moreDataPending fixed to false.
        /// </summary>
        public void WriteWaveform(string name, ComplexSingle[] data)
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                bool moreDataPending = false;
                // NOTE- Argument Validation
                ParameterCheck.ValidateNotNull(data, "data");

                /// NOTE- Call Driver Method(s)
                Session.Impl.WriteWaveform(name, data, moreDataPending);
            }
            finally
            {
                if (driverLock != null)
                    driverLock.Unlock();
            }
        }

        /// <summary>
        /// Handles ComplexWaveform&lt;ComplexSingle&gt; and is chosen over the generic
        /// ComplexWaveform overload for that element type.
        /// </summary>
        public void WriteWaveform(string name, ComplexWaveform<ComplexSingle> data)
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                // NOTE- Argument Validation
                ParameterCheck.ValidateNotNull(data, "data");

                /// NOTE- Call Driver Method(s)
                Session.Impl.WriteWaveform(name, data);
            }
            finally
            {
                if (driverLock != null)
                    driverLock.Unlock();
            }
        }

        /// <summary>
        /// Instantaneous bandwidth is a double attribute passed through unchanged in both
        /// directions.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrDeviceInstantaneousBandwidth)]
        public double DeviceInstantaneousBandwidth
        {
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetDouble(RfsgPropertyId.AttrDeviceInstantaneousBandwidth, ChannelName);
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
            set
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    Session.Properties.SetDouble(RfsgPropertyId.AttrDeviceInstantaneousBandwidth, ChannelName, value);
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
        }

        /// <summary>
        /// EditorBrowsableState.Never hides this method from IntelliSense listings, but it stays
        /// public and callable.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void GetWaveformNames(ref string[] waveformNames)
        {
            RfsgDriverLock driverLock = null;
            try
            {
                // The ref array is handed straight to Session.Impl, which may replace or fill it;
                // this method neither allocates nor checks it.
                driverLock = Session.Utility.Lock();
                /// NOTE- Call Driver Method(s)
                Session.Impl.GetWaveformNames(ref waveformNames);
            }
            finally
            {
                if (driverLock != null)
                    driverLock.Unlock();
            }
        }

        /// <summary>
        /// Writes I and Q parts of a waveform to the device, using already-allocated memory.
        /// </summary>
        public void WriteWaveform(string name, float[] iData, float[] qData)
        {
            // The float counterpart of the first split I/Q overload; here moreDataPending is a
            // const false.
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                const bool moreDataPending = false;
                // NOTE- Argument Validation
                ParameterCheck.ValidateNotNull(iData, "iData");
                ParameterCheck.ValidateNotNull(qData, "qData");
                // Same rule as the double overload: mismatched lengths throw before the driver
                // call, because iData.Length alone is passed as the sample count.
                if (iData.Length != qData.Length)
                    throw RfsgExceptionBuilder.ArraySizeMismatchException("iData", "qData");

                /// NOTE- Call Driver Method(s)
                Session.Impl.WriteArbWaveform(name, iData.Length, iData, qData, moreDataPending);
            }
            finally
            {
                if (driverLock != null)
                    driverLock.Unlock();
            }
        }

        /// <summary>
        /// Unlike the two-argument ComplexDouble overload, this one lets the caller pass
        /// moreDataPending, which is forwarded to Session.Impl.WriteWaveform unchanged.
        /// </summary>
        public void WriteWaveform(string name, ComplexDouble[] data, bool moreDataPending)
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                // NOTE- Argument Validation
                ParameterCheck.ValidateNotNull(data, "data");

                /// NOTE- Call Driver Method(s)
                Session.Impl.WriteWaveform(name, data, moreDataPending);
            }
            finally
            {
                if (driverLock != null)
                    driverLock.Unlock();
            }
        }

        /// <summary>
        /// The ComplexSingle counterpart of the overload above, forwarding the caller's
        /// moreDataPending value.
        /// </summary>
        public void WriteWaveform(string name, ComplexSingle[] data, bool moreDataPending)
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                // NOTE- Argument Validation
                ParameterCheck.ValidateNotNull(data, "data");

                /// NOTE- Call Driver Method(s)
                Session.Impl.WriteWaveform(name, data, moreDataPending);
            }
            finally
            {
                if (driverLock != null)
                    driverLock.Unlock();
            }
        }


        /// <summary>
        /// Writes I and Q parts of a waveform to the device, using already-allocated memory.
        /// </summary>
        public void WriteWaveform(string name, double[] iData, double[] qData, bool moreDataPending)
        {
            // The double split I/Q overload with an explicit flag, passing the caller's
            // moreDataPending value on instead of false.
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                // NOTE- Argument Validation
                ParameterCheck.ValidateNotNull(iData, "iData");
                ParameterCheck.ValidateNotNull(qData, "qData");
                // Null checks come first, then the length comparison; either failure throws inside
                // the try, and the lock is still released.
                if (iData.Length != qData.Length)
                    throw RfsgExceptionBuilder.ArraySizeMismatchException("iData", "qData");

                /// NOTE- Call Driver Method(s)
                Session.Impl.WriteArbWaveform(name, iData.Length, iData, qData, moreDataPending);
            }
            finally
            {
                if (driverLock != null)
                    driverLock.Unlock();
            }
        }
        /// <summary>
        /// Writes I and Q parts of a waveform to the device, using already-allocated memory.
        /// </summary>
        public void WriteWaveform(string name, float[] iData, float[] qData, bool moreDataPending)
        {
            // The float split I/Q overload with an explicit moreDataPending flag, validated in the
            // same order as the double version.
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                // NOTE- Argument Validation
                ParameterCheck.ValidateNotNull(iData, "iData");
                ParameterCheck.ValidateNotNull(qData, "qData");
                // Mismatched lengths throw here, because only iData.Length reaches the driver as
                // the sample count.
                if (iData.Length != qData.Length)
                    throw RfsgExceptionBuilder.ArraySizeMismatchException("iData", "qData");

                /// NOTE- Call Driver Method(s)
                Session.Impl.WriteArbWaveform(name, iData.Length, iData, qData, moreDataPending);
            }
            finally
            {
                if (driverLock != null)
                    driverLock.Unlock();
            }
        }

        /// <summary>
        /// Reads a waveform from a TDMS file, downloads it to the device's memory, and names it.
        /// </summary>
        public void ReadAndDownloadWaveformFromFileTdms(string waveformName, string filePath, uint waveformIndex)
        {
            // Reading the file and downloading the waveform happen in one Session.Impl call under
            // a single lock; this method checks none of the path, the name or the index.
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                /// NOTE- Call Driver Method(s)
                Session.Impl.ReadAndDownloadWaveformFromFileTdms(waveformName, filePath, waveformIndex);
            }
            finally
            {
                if (driverLock != null)
                    driverLock.Unlock();
            }
        }

        /// <summary>
        /// The normalization mode is an enum stored as an integer attribute. Being a channel
        /// attribute, it is set separately from any WriteWaveform call.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrWriteWaveformNormalization)]
        public RfsgWriteWaveformNormalization WriteWaveformNormalization
        {
            // Casts the stored integer to RfsgWriteWaveformNormalization while the lock is held.
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return (RfsgWriteWaveformNormalization)Session.Properties.GetInt(RfsgPropertyId.AttrWriteWaveformNormalization, ChannelName);
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
            // Writes the enum's underlying integer value under the lock.
            set
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    Session.Properties.SetInt(RfsgPropertyId.AttrWriteWaveformNormalization, ChannelName, (int)value);
                }
                finally
                {
                    if (driverLock != null)
                        driverLock.Unlock();
                }
            }
        }
    }
}
