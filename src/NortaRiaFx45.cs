using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Resources;
using System.Runtime.InteropServices;

using NationalInstruments.ModularInstruments.NortaRia.Internal;

using System.Collections.Concurrent;

namespace NationalInstruments.ModularInstruments.NortaRia
{
#region NortaRia Related Type

#region RfsgDeviceCharactersticsOptions

/// <summary>
/// Represents the RfsgDeviceCharactersticsOptions instance as a C# Dev.
/// </summary>
public sealed class RfsgDeviceCharactersticsOptions : RfsgSubObject
{
    /// <summary>
    /// A thin wrapper: each property takes the session lock and reads the driver value for this
    /// channel.
    /// </summary>
    internal RfsgDeviceCharactersticsOptions(NortaRia session, string channelName): base(session, channelName)
    {
    }

    #region Properties

    /// <summary>
    /// Gets the tuning speed of the LO frequency to be used. The effective tuning speed of 
    /// the device depends on all available warmed-up hardware.This effective tuning speed is 
    /// independent of the property value.
    /// </summary>
    [RfsgCAttributeIdentity(RfsgPropertyId.AttrFastTuningOption)]
    public bool FastTuningOption
    {
        get
        {
            // The lock starts as null so that finally can tell whether Lock() succeeded. If Lock()
            // throws, there is nothing to release.
            RfsgDriverLock lockDriver = null;
            try
            {
                // The lock is held across the property read so that the read does not interleave
                // with other threads using the same session.
                lockDriver = Session.Utility.Lock();
                return Session.Properties.GetBool(RfsgPropertyId.AttrFastTuningOption, ChannelName);
            }
            finally
            {
                // Unlock runs on every path, including a throwing property read, so the session
                // lock is never left held.
                if(lockDriver != null)
                    lockDriver.Unlock();
            }
        }
    }

    #endregion

}
#endregion

#region RfsgConfigurationSettledEventExportedOutputTerminal

/// <summary>
/// Specifies the destination terminal for the Configuration Settled Event.
/// </summary>
public sealed class RfsgConfigurationSettledEventExportedOutputTerminal
{
    string _outputTerminal;
    /// <summary>
    /// The constructor is private, so instances come only from the static members and from
    /// FromString or the implicit conversion from string.
    /// </summary>
    RfsgConfigurationSettledEventExportedOutputTerminal(string outputTerminal)
    {
        _outputTerminal = outputTerminal;
    }

    internal string OutputTerminal
    {
        get { return _outputTerminal; }
    }

    /// <summary>Gets a RfsgConfigurationSettledEventExportedOutputTerminal that represents "DoNotExport".</summary>
    /// <value>      Represents the DoNotExport edge of RfsgConfigurationSettledEventExportedOutputTerminal.</value>
    public static RfsgConfigurationSettledEventExportedOutputTerminal DoNotExport
    {
        get { return _doNotExport; }
    }

    /// <summary>Gets a RfsgConfigurationSettledEventExportedOutputTerminal that represents "PxiTriggerLine0".</summary>
    /// <value>      Represents the PxiTriggerLine0 edge of RfsgConfigurationSettledEventExportedOutputTerminal.</value>
    public static RfsgConfigurationSettledEventExportedOutputTerminal PxiTriggerLine0
    {
        get { return _pxiTriggerLine0; }
    }

    /// <summary>Gets a RfsgConfigurationSettledEventExportedOutputTerminal that represents "PxiTriggerLine1".</summary>
    /// <value>      Represents the PxiTriggerLine1 edge of RfsgConfigurationSettledEventExportedOutputTerminal.</value>
    public static RfsgConfigurationSettledEventExportedOutputTerminal PxiTriggerLine1
    {
        get { return _pxiTriggerLine1; }
    }

    /// <summary>Gets a RfsgConfigurationSettledEventExportedOutputTerminal that represents "PxiTriggerLine2".</summary>
    /// <value>      Represents the PxiTriggerLine2 edge of RfsgConfigurationSettledEventExportedOutputTerminal.</value>
    public static RfsgConfigurationSettledEventExportedOutputTerminal PxiTriggerLine2
    {
        get { return _pxiTriggerLine2; }
    }

    /// <summary>Gets a RfsgConfigurationSettledEventExportedOutputTerminal that represents "PxiTriggerLine3".</summary>
    /// <value>      Represents the PxiTriggerLine3 edge of RfsgConfigurationSettledEventExportedOutputTerminal.</value>
    public static RfsgConfigurationSettledEventExportedOutputTerminal PxiTriggerLine3
    {
        get { return _pxiTriggerLine3; }
    }

    /// <summary>Gets a RfsgConfigurationSettledEventExportedOutputTerminal that represents "PxiTriggerLine4".</summary>
    /// <value>      Represents the PxiTriggerLine4 edge of RfsgConfigurationSettledEventExportedOutputTerminal.</value>
    public static RfsgConfigurationSettledEventExportedOutputTerminal PxiTriggerLine4
    {
        get { return _pxiTriggerLine4; }
    }

    /// <summary>Gets a RfsgConfigurationSettledEventExportedOutputTerminal that represents "PxiTriggerLine5".</summary>
    /// <value>      Represents the PxiTriggerLine5 edge of RfsgConfigurationSettledEventExportedOutputTerminal.</value>
    public static RfsgConfigurationSettledEventExportedOutputTerminal PxiTriggerLine5
    {
        get { return _pxiTriggerLine5; }
    }

    /// <summary>Gets a RfsgConfigurationSettledEventExportedOutputTerminal that represents "PxiTriggerLine6".</summary>
    /// <value>      Represents the PxiTriggerLine6 edge of RfsgConfigurationSettledEventExportedOutputTerminal.</value>
    public static RfsgConfigurationSettledEventExportedOutputTerminal PxiTriggerLine6
    {
        get { return _pxiTriggerLine6; }
    }

    /// <summary>Gets a RfsgConfigurationSettledEventExportedOutputTerminal that represents "TriggerOutputTerminal".</summary>
    /// <value>      Represents the TriggerOutputTerminal edge of RfsgConfigurationSettledEventExportedOutputTerminal.</value>
    public static RfsgConfigurationSettledEventExportedOutputTerminal TriggerOutputTerminal
    {
        get { return _triggerOutputTerminal; }
    }

    /// <summary>Gets a RfsgConfigurationSettledEventExportedOutputTerminal that represents "PXIeDStarC".
    /// For use with 5841 and 5842 devices only.</summary>
    /// <value>      Represents the PXIeDStarC edge of RfsgConfigurationSettledEventExportedOutputTerminal.</value>
    public static RfsgConfigurationSettledEventExportedOutputTerminal PXIeDStarC
    {
        get { return _pxieDStarC; }
    }

    /// <summary>
    /// Gets a RfsgConfigurationSettledEventExportedOutputTerminal that represents the Exported Output Terminal of the RfsgConfigurationSettledEvent.
    /// </summary>
    /// <param name="outputTerminal">Represents the output terminal String to initialize the return value.</param>
    /// <returns>Represents the edge of RfsgConfigurationSettledEventExportedOutputTerminal.</returns>
    public static RfsgConfigurationSettledEventExportedOutputTerminal FromString(string outputTerminal)
    {
        // Every call allocates a new instance. Callers must compare with == or Equals and not by
        // reference, because FromString("PXI_Trig0") is not the same object as PxiTriggerLine0.
        return new RfsgConfigurationSettledEventExportedOutputTerminal(outputTerminal);
    }

    /// <summary>Indicates whether two RfsgConfigurationSettledEventExportedOutputTerminal instances are equal.</summary>
    /// <param name="outputTerminal1">The first instance to evaluate for equality.</param>
    /// <param name="outputTerminal2">The second instance to evaluate for equality.</param>
    /// <returns>If the two RfsgConfigurationSettledEventExportedOutputTerminal instances are equal then true; otherwise, false.</returns>
    public static bool operator ==(RfsgConfigurationSettledEventExportedOutputTerminal outputTerminal1, RfsgConfigurationSettledEventExportedOutputTerminal outputTerminal2)
    {
        // The reference check handles two nulls and the same instance before any field is read.
        if (ReferenceEquals(outputTerminal1, outputTerminal2))
            return true;
        // After the reference check, one side null means unequal; this guard stops the field
        // access below from throwing.
        if (ReferenceEquals(outputTerminal1, null) || ReferenceEquals(outputTerminal2, null))
            return false;
        // Terminal names compare ordinally and case-insensitively, so "pxi_trig0" equals
        // PxiTriggerLine0. GetHashCode uses the same comparer, and this keeps hashing consistent
        // with equality.
        return string.Equals(outputTerminal1._outputTerminal, outputTerminal2._outputTerminal, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>Indicates whether two RfsgConfigurationSettledEventExportedOutputTerminal instances are not equal.</summary>
    /// <param name="outputTerminal1">The first instance to evaluate for inequality.</param>
    /// <param name="outputTerminal2">The second instance to evaluate for inequality.</param>
    /// <returns>If the two RfsgConfigurationSettledEventExportedOutputTerminal instances are not equal then true; otherwise, false.</returns>
    public static bool operator !=(RfsgConfigurationSettledEventExportedOutputTerminal outputTerminal1, RfsgConfigurationSettledEventExportedOutputTerminal outputTerminal2)
    {
        return !(outputTerminal1 == outputTerminal2);
    }

    /// <summary>Performs an implicit conversion from <see cref="RfsgConfigurationSettledEventExportedOutputTerminal"/> to <see cref="System.String"/>.</summary>
    /// <param name="outputTerminal">Represents the RfsgConfigurationSettledEventExportedOutputTerminal instance to convert.</param>
    /// <returns>The resulting String.</returns>
    public static implicit operator string(RfsgConfigurationSettledEventExportedOutputTerminal outputTerminal)
    {
        // This == calls the overloaded operator, so a null reference converts to a null string and
        // does not throw.
        if (outputTerminal == null)
            return null;
        return outputTerminal._outputTerminal;
    }

    /// <summary>Performs an implicit conversion from <see cref="System.String"/> to <see cref="RfsgConfigurationSettledEventExportedOutputTerminal"/>.</summary>
    /// <param name="outputTerminal">Represents the string constant that indicates which RfsgConfigurationSettledEventExportedOutputTerminal to use in the returned instance.</param>
    /// <returns>The resulting RfsgConfigurationSettledEventExportedOutputTerminal instance.</returns>
    public static implicit operator RfsgConfigurationSettledEventExportedOutputTerminal(string outputTerminal)
    {
        // Implicit conversion lets callers pass any string, such as "PXI_Trig0", where a terminal
        // is expected. No validation is done here, so unknown names are accepted.
        return FromString(outputTerminal);
    }

    /// <summary>Determines whether the specified RfsgConfigurationSettledEventExportedOutputTerminal instance is equal to the current instance.</summary>
    /// <param name="obj">The instance to compare</param>
    /// <returns>If the RfsgConfigurationSettledEventExportedOutputTerminal instance is equal to the current instance then true; otherwise, false.</returns>
    [System.Security.SecuritySafeCritical]
    public override bool Equals(object obj)
    {
        // A non-matching type becomes null through "as", and Equals(null) then returns false.
        RfsgConfigurationSettledEventExportedOutputTerminal testObj = obj as RfsgConfigurationSettledEventExportedOutputTerminal;
        return Equals(testObj);
    }

    /// <summary>Determines whether the specified RfsgConfigurationSettledEventExportedOutputTerminal instance is equal to the current instance.</summary>
    /// <param name="outputTerminal">The RfsgConfigurationSettledEventExportedOutputTerminal instance.</param>
    /// <returns>If the RfsgConfigurationSettledEventExportedOutputTerminal instance is equal to the current instance then true; otherwise, false.</returns>
    public bool Equals(RfsgConfigurationSettledEventExportedOutputTerminal outputTerminal)
    {
        // This == goes through the overloaded operator, which returns true only when both sides
        // are null; here the current instance is never null, so this is a plain null test.
        if (outputTerminal == null)
            return false;
        // An instance made by FromString(null) holds a null string, which equals only another
        // null string. The predefined terminals never hold null.
        return string.Equals(outputTerminal._outputTerminal, _outputTerminal, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>Returns the hash code for this instance.</summary>
    /// <returns>An integer hash code.</returns>
    [System.Security.SecuritySafeCritical]
    public override int GetHashCode()
    {
        // StringComparer.OrdinalIgnoreCase.GetHashCode rejects a null terminal string, which
        // only instances built from null hold; those hash as 0.
        return _outputTerminal == null ? 0 : StringComparer.OrdinalIgnoreCase.GetHashCode(_outputTerminal);
    }

    /// <summary>Returns a string that represents the current instance.</summary>
    /// <returns>The output terminal as a string.</returns>
    [System.Security.SecuritySafeCritical]
    public override string ToString()
    {
        return _outputTerminal;
    }

    /// <summary>
    /// DoNotExport is the empty string. Comparing it against FromString("") gives equal, because
    /// equality is by value and not by reference.
    /// </summary>
    private static readonly RfsgConfigurationSettledEventExportedOutputTerminal _doNotExport = new RfsgConfigurationSettledEventExportedOutputTerminal(string.Empty);
    private static readonly RfsgConfigurationSettledEventExportedOutputTerminal _pxiTriggerLine0 = new RfsgConfigurationSettledEventExportedOutputTerminal("PXI_Trig0");
    private static readonly RfsgConfigurationSettledEventExportedOutputTerminal _pxiTriggerLine1 = new RfsgConfigurationSettledEventExportedOutputTerminal("PXI_Trig1");
    private static readonly RfsgConfigurationSettledEventExportedOutputTerminal _pxiTriggerLine2 = new RfsgConfigurationSettledEventExportedOutputTerminal("PXI_Trig2");
    private static readonly RfsgConfigurationSettledEventExportedOutputTerminal _pxiTriggerLine3 = new RfsgConfigurationSettledEventExportedOutputTerminal("PXI_Trig3");
    private static readonly RfsgConfigurationSettledEventExportedOutputTerminal _pxiTriggerLine4 = new RfsgConfigurationSettledEventExportedOutputTerminal("PXI_Trig4");
    private static readonly RfsgConfigurationSettledEventExportedOutputTerminal _pxiTriggerLine5 = new RfsgConfigurationSettledEventExportedOutputTerminal("PXI_Trig5");
    private static readonly RfsgConfigurationSettledEventExportedOutputTerminal _pxiTriggerLine6 = new RfsgConfigurationSettledEventExportedOutputTerminal("PXI_Trig6");
    private static readonly RfsgConfigurationSettledEventExportedOutputTerminal _triggerOutputTerminal = new RfsgConfigurationSettledEventExportedOutputTerminal("TrigOut");
    private static readonly RfsgConfigurationSettledEventExportedOutputTerminal _pxieDStarC = new RfsgConfigurationSettledEventExportedOutputTerminal("PXIe_DStarC");
}
#endregion

#region RfsgRFWaveformAttributes

/// <summary>
/// Represents the configuration and capabilities of an RF waveform.
/// </summary>
public sealed class RfsgRFWaveformAttributes : RfsgSubObject
{
    /// <summary>
    /// The channel name passed in already carries the "waveform::" prefix added by the collection
    /// indexer.
    /// </summary>
    internal RfsgRFWaveformAttributes(NortaRia session, string waveformName): base(session, waveformName)
    {
        //empty
    }

     #region Properties

    /// <summary>
    /// Specifies whether the waveform is marked for RF blanking.
    /// </summary>
    [RfsgCAttributeIdentity(RfsgPropertyId.AttrWaveformRFBlanking)]
    public RfsgRFBlanking RFBlanking
    {
        get
        {
            RfsgDriverLock lockDriver = null;
            try
            {
                lockDriver = Session.Utility.Lock();
                // The raw integer is cast to the enum without a range check. An unlisted driver
                // value comes through as an undefined RfsgRFBlanking.
                return (RfsgRFBlanking)Session.Properties.GetInt(RfsgPropertyId.AttrWaveformRFBlanking, ChannelName);
            }
            finally
            {
                if(lockDriver != null)
                    lockDriver.Unlock();
            }
        }
        set
        {
            RfsgDriverLock lockDriver = null;
            try
            {
                lockDriver = Session.Utility.Lock();
                // The enum is passed as its underlying integer, and undefined enum values are sent
                // unchanged.
                Session.Properties.SetInt(RfsgPropertyId.AttrWaveformRFBlanking, ChannelName, (int)value);
            }
            finally
            {
                if(lockDriver != null)
                    lockDriver.Unlock();
            }
        }
    }

    #endregion

}
#endregion

#region RfsgRFWaveformCollection

/// <summary>
/// Represents a collection of <see cref="RfsgRFWaveformAttributes"/>. This type implement IEnumerable&lt;RfsgRFWaveformAttributes&gt; to support C# foreach statement 
/// and Visual Basic.NET For Each statement.
/// </summary>
/// <see cref="RfsgRFWaveformAttributes"/>
public sealed class RfsgRFWaveformCollection : RfsgSubObject
{
/// <summary>
/// Keyed case-insensitively so that names differing only in case map to one attributes object. The
/// concurrent dictionary lets the indexer be used from several threads without the driver lock.
/// </summary>
private ConcurrentDictionary<string, RfsgRFWaveformAttributes> _rfWaveformAttributes = new ConcurrentDictionary<string, RfsgRFWaveformAttributes>(StringComparer.OrdinalIgnoreCase);

    /// <summary>
    /// The collection itself uses an empty channel name; each item gets its own "waveform::"
    /// channel from the indexer.
    /// </summary>
    internal RfsgRFWaveformCollection(NortaRia session) : base(session, string.Empty)
    {
        //empty
    }

    #region Indexer

    /// <summary>
    /// Represents the <see cref="RfsgRFWaveformAttributes"/> at the specified index.
    /// </summary>
    /// <remarks>
    /// This method representat the channel instance with the specified name.
    /// </remarks>
    public RfsgRFWaveformAttributes this[string waveformName]
    {
        get
        {
            // Null is rejected before StartsWith so the prefix check cannot throw a
            // NullReferenceException.
            ParameterCheck.ValidateChannelNameNotNull(waveformName);
            // A name that already carries the "waveform::" prefix is rejected so the prefix is
            // never doubled; for example "w1" becomes the channel "waveform::w1". The check is
            // case-sensitive, so "WAVEFORM::w1" passes and would be prefixed again.
            if(waveformName.StartsWith("waveform::"))
                throw RfsgExceptionBuilder.InvalidChannelNameException(waveformName);
            String channelName = "waveform::" + waveformName;

            // GetOrAdd builds a new RfsgRFWaveformAttributes on every call, even when the name is
            // already cached; only the first instance stored for a name is ever returned, and
            // later ones are discarded. The cache key is the bare waveform name, compared
            // case-insensitively, so "Wave1" and "WAVE1" share one entry.
            return _rfWaveformAttributes.GetOrAdd(waveformName, new RfsgRFWaveformAttributes(Session, channelName));
        }
    }

    #endregion

}
#endregion

#region RfsgSignalPath

/// <summary>
/// Represents the RfsgSignalPath instance as a C# Dev.
/// </summary>
public sealed class RfsgSignalPath : RfsgSubObject
{
    /// <summary>
    /// Every property takes the session lock for the single driver call it makes.
    /// </summary>
    internal RfsgSignalPath(NortaRia session, string channelName): base(session, channelName)
    {}

    #region Properties

    /// <summary>
    /// Selects between the subswitches connected to the RF IN channels or the RF Out waveforms.
    /// </summary>
    [RfsgCAttributeIdentity(RfsgPropertyId.AttrSelectedPorts)]
    public string SelectedPorts
    {
        get
        {
            RfsgDriverLock lockDriver = null;
            try
            {
                lockDriver = Session.Utility.Lock();
                return Session.Properties.GetString(RfsgPropertyId.AttrSelectedPorts, ChannelName);
            }
            finally
            {
                if(lockDriver != null)
                    lockDriver.Unlock();
            }
        }
        set
        {
            RfsgDriverLock lockDriver = null;
            try
            {
                lockDriver = Session.Utility.Lock();
                // The string is passed to the driver unchanged; this code does not parse or
                // validate the port list.
                Session.Properties.SetString(RfsgPropertyId.AttrSelectedPorts, ChannelName, value);
            }
            finally
            {
                if(lockDriver != null)
                    lockDriver.Unlock();
            }
        }
    }

    /// <summary>
    /// Returns a comma separated list of available signal output routes.
    /// </summary>
    [RfsgCAttributeIdentity(RfsgPropertyId.AttrAvailablePorts)]
    public string AvailablePorts
    {
        get
        {
            RfsgDriverLock lockDriver = null;
            try
            {
                lockDriver = Session.Utility.Lock();
                return Session.Properties.GetString(RfsgPropertyId.AttrAvailablePorts, ChannelName);
            }
            finally
            {
                if(lockDriver != null)
                    lockDriver.Unlock();
            }
        }
    }

    /// <summary>
    /// Returns a comma separated list of paths from the RF OUT connector to the RF Path to the TRX PA and Coupler (Optional) and 5610 RF to the RF OUT connector.
    /// This field is Read-only.
    /// </summary>
    [RfsgCAttributeIdentity(RfsgPropertyId.AttrAvailablePaths)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public string AvailablePaths
    {
        get
        {
            RfsgDriverLock lockDriver = null;
            try
            {
                lockDriver = Session.Utility.Lock();
                return Session.Properties.GetString(RfsgPropertyId.AttrAvailablePaths, ChannelName);
            }
            finally
            {
                if(lockDriver != null)
                    lockDriver.Unlock();
            }
        }
    }

    /// <summary>
    /// Gets or sets the path between the RF Out connector to the RF Path to the TRX PA and Coupler (Optional) and 5610 RF to the RF Out connector.
    /// </summary>
    [RfsgCAttributeIdentity(RfsgPropertyId.AttrSelectedPath)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public string SelectedPath
    {
        get
        {
            RfsgDriverLock lockDriver = null;
            try
            {
                lockDriver = Session.Utility.Lock();
                return Session.Properties.GetString(RfsgPropertyId.AttrSelectedPath, ChannelName);
            }
            finally
            {
                if(lockDriver != null)
                    lockDriver.Unlock();
            }
        }
        set
        {
            RfsgDriverLock lockDriver = null;
            try
            {
                lockDriver = Session.Utility.Lock();
                Session.Properties.SetString(RfsgPropertyId.AttrSelectedPath, ChannelName, value);
            }
            finally
            {
                if(lockDriver != null)
                    lockDriver.Unlock();
            }
        }
    }

    #endregion

}
#endregion

#region RfsgSynchronizedSampleClock

/// <summary>
/// Represents the RfsgSynchronizedSampleClock instance as a C# Dev.
/// </summary>
public sealed class RfsgSynchronizedSampleClock : RfsgSubObject
{
    /// <summary>
    /// Master and slave devices must be set to the same DistributionLine.
    /// </summary>
    internal RfsgSynchronizedSampleClock(NortaRia session, string channelName): base(session, channelName)
    {}

    #region Properties

    /// <summary>
    /// Specifies whether the device is the Master for sample clock synchronization. 
    /// All Slave devices will use the distribution line entered in the Master as the 
    /// source for its sample clock. Multiple Master devices are allowed as long there 
    /// is no cross connection between the Master devices; otherwise, errors will be generated.
    /// </summary>
    [RfsgCAttributeIdentity(RfsgPropertyId.AttrSyncSampleClockMaster)]
    public bool IsMaster
    {
        get
        {
            RfsgDriverLock lockDriver = null;
            try
            {
                lockDriver = Session.Utility.Lock();
                return Session.Properties.GetBool(RfsgPropertyId.AttrSyncSampleClockMaster, ChannelName);
            }
            finally
            {
                if(lockDriver != null)
                    lockDriver.Unlock();
            }
        }
        set
        {
            RfsgDriverLock lockDriver = null;
            try
            {
                lockDriver = Session.Utility.Lock();
                Session.Properties.SetBool(RfsgPropertyId.AttrSyncSampleClockMaster, ChannelName, value);
            }
            finally
            {
                if(lockDriver != null)
                    lockDriver.Unlock();
            }
        }
    }

    /// <summary>
    /// Specifies which trigger line to use to route the sample clock. 
    /// The same line must be used by both the Master and Slave devices.
    /// </summary>
    [RfsgCAttributeIdentity(RfsgPropertyId.AttrSyncSampleClockDistLine)]
    public RfsgSynchronizedSampleClockDistributionLine DistributionLine
    {
        get
        {
            RfsgDriverLock lockDriver = null;
            try
            {
                lockDriver = Session.Utility.Lock();
                // The explicit cast resolves to the implicit string conversion, which wraps the
                // raw driver string in a new instance. A string that matches none of the
                // predefined lines still produces a usable value.
                return (RfsgSynchronizedSampleClockDistributionLine)Session.Properties.GetString(RfsgPropertyId.AttrSyncSampleClockDistLine, ChannelName);
            }
            finally
            {
                if(lockDriver != null)
                    lockDriver.Unlock();
            }
        }
        set
        {
            RfsgDriverLock lockDriver = null;
            try
            {
                lockDriver = Session.Utility.Lock();
                // The null check runs after the lock is taken, so the finally block still releases
                // the lock when it throws. Without the check, value.DistributionLine would throw
                // NullReferenceException instead.
                ParameterCheck.ValidateNotNull(value, "RfsgSynchronizedSampleClock.DistributionLine");
                Session.Properties.SetString(RfsgPropertyId.AttrSyncSampleClockDistLine, ChannelName, value.DistributionLine);
            }
            finally
            {
                if(lockDriver != null)
                    lockDriver.Unlock();
            }
        }
    }

    #endregion

}
#endregion

#region RfsgSynchronizedSampleClockDistributionLine

/// <summary>
/// Specifies the distribution line of the sample clock.
/// </summary>
public sealed class RfsgSynchronizedSampleClockDistributionLine
{
    string _distributionLine;
    RfsgSynchronizedSampleClockDistributionLine(string distributionLine)
    {
        _distributionLine = distributionLine;
    }

    internal string DistributionLine
    {
        get { return _distributionLine; }
    }

    /// <summary>Gets a RfsgSynchronizedSampleClockDistributionLine that represents "do not export".</summary>
    /// <value>      Represents the DoNotExport edge of RfsgSynchronizedSampleClockDistributionLine.</value>
    public static RfsgSynchronizedSampleClockDistributionLine DoNotExport
    {
        get { return _doNotExport; }
    }

    /// <summary>Gets a RfsgSynchronizedSampleClockDistributionLine that represents "PFI0".</summary>
    /// <value>      Represents the Pfi0 edge of RfsgSynchronizedSampleClockDistributionLine.</value>
    public static RfsgSynchronizedSampleClockDistributionLine Pfi0
    {
        get { return _pfi0; }
    }

    /// <summary>Gets a RfsgSynchronizedSampleClockDistributionLine that represents "PXI_Trig0".</summary>
    /// <value>      Represents the PxiTriggerLine0 edge of RfsgSynchronizedSampleClockDistributionLine.</value>
    public static RfsgSynchronizedSampleClockDistributionLine PxiTriggerLine0
    {
        get { return _pxiTriggerLine0; }
    }

    /// <summary>Gets a RfsgSynchronizedSampleClockDistributionLine that represents "PXI_Trig1".</summary>
    /// <value>      Represents the PxiTriggerLine1 edge of RfsgSynchronizedSampleClockDistributionLine.</value>
    public static RfsgSynchronizedSampleClockDistributionLine PxiTriggerLine1
    {
        get { return _pxiTriggerLine1; }
    }

    /// <summary>Gets a RfsgSynchronizedSampleClockDistributionLine that represents "PXI_Trig2".</summary>
    /// <value>      Represents the PxiTriggerLine2 edge of RfsgSynchronizedSampleClockDistributionLine.</value>
    public static RfsgSynchronizedSampleClockDistributionLine PxiTriggerLine2
    {
        get { return _pxiTriggerLine2; }
    }

    /// <summary>Gets a RfsgSynchronizedSampleClockDistributionLine that represents "PXI_Trig3".</summary>
    /// <value>      Represents the PxiTriggerLine3 edge of RfsgSynchronizedSampleClockDistributionLine.</value>
    public static RfsgSynchronizedSampleClockDistributionLine PxiTriggerLine3
    {
        get { return _pxiTriggerLine3; }
    }

    /// <summary>Gets a RfsgSynchronizedSampleClockDistributionLine that represents "PXI_Trig4".</summary>
    /// <value>      Represents the PxiTriggerLine4 edge of RfsgSynchronizedSampleClockDistributionLine.</value>
    public static RfsgSynchronizedSampleClockDistributionLine PxiTriggerLine4
    {
        get { return _pxiTriggerLine4; }
    }

    /// <summary>Gets a RfsgSynchronizedSampleClockDistributionLine that represents "PXI_Trig5".</summary>
    /// <value>      Represents the PxiTriggerLine5 edge of RfsgSynchronizedSampleClockDistributionLine.</value>
    public static RfsgSynchronizedSampleClockDistributionLine PxiTriggerLine5
    {
        get { return _pxiTriggerLine5; }
    }

    /// <summary>Gets a RfsgSynchronizedSampleClockDistributionLine that represents "PXI_Trig6".</summary>
    /// <value>      Represents the PxiTriggerLine6 edge of RfsgSynchronizedSampleClockDistributionLine.</value>
    public static RfsgSynchronizedSampleClockDistributionLine PxiTriggerLine6
    {
        get { return _pxiTriggerLine6; }
    }

    /// <summary>Gets a RfsgSynchronizedSampleClockDistributionLine that represents "PXI_Trig7".</summary>
    /// <value>      Represents the PxiTriggerLine7 edge of RfsgSynchronizedSampleClockDistributionLine.</value>
    public static RfsgSynchronizedSampleClockDistributionLine PxiTriggerLine7
    {
        get { return _pxiTriggerLine7; }
    }

    /// <summary>
    /// Gets a <see cref="RfsgSynchronizedSampleClockDistributionLine"/> that represents the distribution line of the sample clock.
    /// </summary>
    /// <param name="distributionLine">Represents the distribution line String to initialize the return value.</param>
    /// <returns>Represents the edge of RfsgSynchronizedSampleClockDistributionLine.</returns>
    public static RfsgSynchronizedSampleClockDistributionLine FromString(string distributionLine)
    {
        // This always allocates a new instance, so compare with == or Equals and not by reference.
        return new RfsgSynchronizedSampleClockDistributionLine(distributionLine);
    }

    /// <summary>Indicates whether two <see cref="RfsgSynchronizedSampleClockDistributionLine"/> instances are equal.</summary>
    /// <param name="distributionLine1">The first instance to evaluate for equality.</param>
    /// <param name="distributionLine2">The second instance to evaluate for equality.</param>
    /// <returns>If the two RfsgSynchronizedSampleClockDistributionLine instances are equal then true; otherwise, false.</returns>
    public static bool operator ==(RfsgSynchronizedSampleClockDistributionLine distributionLine1, RfsgSynchronizedSampleClockDistributionLine distributionLine2)
    {
        if(ReferenceEquals(distributionLine1, distributionLine2))
            return true;
        if(ReferenceEquals(distributionLine1, null) || ReferenceEquals(distributionLine2, null))
            return false;
        // Distribution lines compare ordinally and case-insensitively, matching the hash code
        // below.
        return string.Equals(distributionLine1._distributionLine, distributionLine2._distributionLine, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>Indicates whether two <see cref="RfsgSynchronizedSampleClockDistributionLine"/> instances are not equal.</summary>
    /// <param name="distributionLine1">The first instance to evaluate for inequality.</param>
    /// <param name="distributionLine2">The second instance to evaluate for inequality.</param>
    /// <returns>If the two RfsgSynchronizedSampleClockDistributionLine instances are not equal then true; otherwise, false.</returns>
    public static bool operator !=(RfsgSynchronizedSampleClockDistributionLine distributionLine1, RfsgSynchronizedSampleClockDistributionLine distributionLine2)
    {
        return !(distributionLine1 == distributionLine2);
    }

    /// <summary>Performs an implicit conversion from <see cref="RfsgSynchronizedSampleClockDistributionLine"/> to <see cref="System.String"/>.</summary>
    /// <param name="distributionLine">Represents the RfsgSynchronizedSampleClockDistributionLine instance to convert.</param>
    /// <returns>The resulting String.</returns>
    public static implicit operator string(RfsgSynchronizedSampleClockDistributionLine distributionLine)
    {
        // A null reference converts to a null string; this goes through the overloaded ==.
        if(distributionLine == null)
            return null;
        return distributionLine._distributionLine;
    }

    /// <summary>Performs an implicit conversion from <see cref="System.String"/> to <see cref="RfsgSynchronizedSampleClockDistributionLine"/>.</summary>
    /// <param name="distributionLine">Represents the string constant that indicates which RfsgSynchronizedSampleClockDistributionLine to use in the returned instance.</param>
    /// <returns>The resulting RfsgSynchronizedSampleClockDistributionLine instance.</returns>
    public static implicit operator RfsgSynchronizedSampleClockDistributionLine(string distributionLine)
    {
        return FromString(distributionLine);
    }

    /// <summary>Determines whether the specified RfsgSynchronizedSampleClockDistributionLine instance is equal to the current instance.</summary>
    /// <param name="obj">The instance to compare</param>
    /// <returns>If the RfsgSynchronizedSampleClockDistributionLine instance is equal to the current instance then true; otherwise, false.</returns>
    [System.Security.SecuritySafeCritical]
    public override bool Equals(object obj)
    {
        RfsgSynchronizedSampleClockDistributionLine testObj = obj as RfsgSynchronizedSampleClockDistributionLine;
        return Equals(testObj);
    }

    /// <summary>Determines whether the specified RfsgSynchronizedSampleClockDistributionLine instance is equal to the current instance.</summary>
    /// <param name="distributionLine">The RfsgSynchronizedSampleClockDistributionLine instance.</param>
    /// <returns>If the RfsgSynchronizedSampleClockDistributionLine instance is equal to the current instance then true; otherwise, false.</returns>
    public bool Equals(RfsgSynchronizedSampleClockDistributionLine distributionLine)
    {
        if (distributionLine == null)
            return false;
        // An instance built from a null string equals only another such instance.
        return string.Equals(distributionLine._distributionLine, _distributionLine, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>Returns the hash code for this instance.</summary>
    /// <returns>An integer hash code.</returns>
    [System.Security.SecuritySafeCritical]
    public override int GetHashCode()
    {
        // A null distribution line string, which the comparer rejects, hashes as 0.
        return _distributionLine == null ? 0 : StringComparer.OrdinalIgnoreCase.GetHashCode(_distributionLine);
    }

    /// <summary>Returns a string that represents the current instance.</summary>
    /// <returns>The distribution line as a string.</returns>
    [System.Security.SecuritySafeCritical]
    public override string ToString()
    {
        return _distributionLine;
    }


    /// <summary>
    /// DoNotExport is the empty string. Setting it writes "" to the driver property.
    /// </summary>
    private static readonly RfsgSynchronizedSampleClockDistributionLine _doNotExport = new RfsgSynchronizedSampleClockDistributionLine("");
    private static readonly RfsgSynchronizedSampleClockDistributionLine _pfi0 = new RfsgSynchronizedSampleClockDistributionLine("PFI0");
    private static readonly RfsgSynchronizedSampleClockDistributionLine _pxiTriggerLine0 = new RfsgSynchronizedSampleClockDistributionLine("PXI_Trig0");
    private static readonly RfsgSynchronizedSampleClockDistributionLine _pxiTriggerLine1 = new RfsgSynchronizedSampleClockDistributionLine("PXI_Trig1");
    private static readonly RfsgSynchronizedSampleClockDistributionLine _pxiTriggerLine2 = new RfsgSynchronizedSampleClockDistributionLine("PXI_Trig2");
    private static readonly RfsgSynchronizedSampleClockDistributionLine _pxiTriggerLine3 = new RfsgSynchronizedSampleClockDistributionLine("PXI_Trig3");
    private static readonly RfsgSynchronizedSampleClockDistributionLine _pxiTriggerLine4 = new RfsgSynchronizedSampleClockDistributionLine("PXI_Trig4");
    private static readonly RfsgSynchronizedSampleClockDistributionLine _pxiTriggerLine5 = new RfsgSynchronizedSampleClockDistributionLine("PXI_Trig5");
    private static readonly RfsgSynchronizedSampleClockDistributionLine _pxiTriggerLine6 = new RfsgSynchronizedSampleClockDistributionLine("PXI_Trig6");
    private static readonly RfsgSynchronizedSampleClockDistributionLine _pxiTriggerLine7 = new RfsgSynchronizedSampleClockDistributionLine("PXI_Trig7");
}
#endregion

#region RfsgSynchronizedScriptTriggerDistributionLine

/// <summary>
/// Specifies the distribution line of the script trigger.
/// </summary>
public sealed class RfsgSynchronizedScriptTriggerDistributionLine
{
    string _distributionLine;
    RfsgSynchronizedScriptTriggerDistributionLine(string distributionLine)
    {
        _distributionLine = distributionLine;
    }

    internal string DistributionLine
    {
        get { return _distributionLine; }
    }

    /// <summary>Gets a RfsgSynchronizedScriptTriggerDistributionLine that represents "do not export".</summary>
    /// <value>      Represents the DoNotExport edge of RfsgSynchronizedScriptTriggerDistributionLine.</value>
    public static RfsgSynchronizedScriptTriggerDistributionLine DoNotExport
    {
        get { return _doNotExport; }
    }

    /// <summary>Gets a RfsgSynchronizedScriptTriggerDistributionLine that represents "PFI0".</summary>
    /// <value>      Represents the Pfi0 edge of RfsgSynchronizedScriptTriggerDistributionLine.</value>
    public static RfsgSynchronizedScriptTriggerDistributionLine Pfi0
    {
        get { return _pfi0; }
    }

    /// <summary>Gets a RfsgSynchronizedScriptTriggerDistributionLine that represents "PXI_Trig0".</summary>
    /// <value>      Represents the PxiTriggerLine0 edge of RfsgSynchronizedScriptTriggerDistributionLine.</value>
    public static RfsgSynchronizedScriptTriggerDistributionLine PxiTriggerLine0
    {
        get { return _pxiTriggerLine0; }
    }

    /// <summary>Gets a RfsgSynchronizedScriptTriggerDistributionLine that represents "PXI_Trig1".</summary>
    /// <value>      Represents the PxiTriggerLine1 edge of RfsgSynchronizedScriptTriggerDistributionLine.</value>
    public static RfsgSynchronizedScriptTriggerDistributionLine PxiTriggerLine1
    {
        get { return _pxiTriggerLine1; }
    }

    /// <summary>Gets a RfsgSynchronizedScriptTriggerDistributionLine that represents "PXI_Trig2".</summary>
    /// <value>      Represents the PxiTriggerLine2 edge of RfsgSynchronizedScriptTriggerDistributionLine.</value>
    public static RfsgSynchronizedScriptTriggerDistributionLine PxiTriggerLine2
    {
        get { return _pxiTriggerLine2; }
    }

    /// <summary>Gets a RfsgSynchronizedScriptTriggerDistributionLine that represents "PXI_Trig3".</summary>
    /// <value>      Represents the PxiTriggerLine3 edge of RfsgSynchronizedScriptTriggerDistributionLine.</value>
    public static RfsgSynchronizedScriptTriggerDistributionLine PxiTriggerLine3
    {
        get { return _pxiTriggerLine3; }
    }

    /// <summary>Gets a RfsgSynchronizedScriptTriggerDistributionLine that represents "PXI_Trig4".</summary>
    /// <value>      Represents the PxiTriggerLine4 edge of RfsgSynchronizedScriptTriggerDistributionLine.</value>
    public static RfsgSynchronizedScriptTriggerDistributionLine PxiTriggerLine4
    {
        get { return _pxiTriggerLine4; }
    }

    /// <summary>Gets a RfsgSynchronizedScriptTriggerDistributionLine that represents "PXI_Trig5".</summary>
    /// <value>      Represents the PxiTriggerLine5 edge of RfsgSynchronizedScriptTriggerDistributionLine.</value>
    public static RfsgSynchronizedScriptTriggerDistributionLine PxiTriggerLine5
    {
        get { return _pxiTriggerLine5; }
    }

    /// <summary>Gets a RfsgSynchronizedScriptTriggerDistributionLine that represents "PXI_Trig6".</summary>
    /// <value>      Represents the PxiTriggerLine6 edge of RfsgSynchronizedScriptTriggerDistributionLine.</value>
    public static RfsgSynchronizedScriptTriggerDistributionLine PxiTriggerLine6
    {
        get { return _pxiTriggerLine6; }
    }

    /// <summary>Gets a RfsgSynchronizedScriptTriggerDistributionLine that represents "PXI_Trig7".</summary>
    /// <value>      Represents the PxiTriggerLine7 edge of RfsgSynchronizedScriptTriggerDistributionLine.</value>
    public static RfsgSynchronizedScriptTriggerDistributionLine PxiTriggerLine7
    {
        get { return _pxiTriggerLine7; }
    }

    /// <summary>
    /// Gets a <see cref="RfsgSynchronizedScriptTriggerDistributionLine"/> that represents the distribution line of the script trigger.
    /// </summary>
    /// <param name="distributionLine">Represents the distribution line String to initialize the return value.</param>
    /// <returns>Represents the edge of RfsgSynchronizedScriptTriggerDistributionLine.</returns>
    public static RfsgSynchronizedScriptTriggerDistributionLine FromString(string distributionLine)
    {
        // This always allocates a new instance, so compare by value.
        return new RfsgSynchronizedScriptTriggerDistributionLine(distributionLine);
    }

    /// <summary>Indicates whether two <see cref="RfsgSynchronizedScriptTriggerDistributionLine"/> instances are equal.</summary>
    /// <param name="distributionLine1">The first instance to evaluate for equality.</param>
    /// <param name="distributionLine2">The second instance to evaluate for equality.</param>
    /// <returns>If the two RfsgSynchronizedScriptTriggerDistributionLine instances are equal then true; otherwise, false.</returns>
    public static bool operator ==(RfsgSynchronizedScriptTriggerDistributionLine distributionLine1, RfsgSynchronizedScriptTriggerDistributionLine distributionLine2)
    {
        if(ReferenceEquals(distributionLine1, distributionLine2))
            return true;
        if(ReferenceEquals(distributionLine1, null) || ReferenceEquals(distributionLine2, null))
            return false;
        // Script trigger lines use the same case-insensitive ordinal equality as the sample clock
        // lines.
        return string.Equals(distributionLine1._distributionLine, distributionLine2._distributionLine, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>Indicates whether two <see cref="RfsgSynchronizedScriptTriggerDistributionLine"/> instances are not equal.</summary>
    /// <param name="distributionLine1">The first instance to evaluate for inequality.</param>
    /// <param name="distributionLine2">The second instance to evaluate for inequality.</param>
    /// <returns>If the two RfsgSynchronizedScriptTriggerDistributionLine instances are not equal then true; otherwise, false.</returns>
    public static bool operator !=(RfsgSynchronizedScriptTriggerDistributionLine distributionLine1, RfsgSynchronizedScriptTriggerDistributionLine distributionLine2)
    {
        return !(distributionLine1 == distributionLine2);
    }

    /// <summary>Performs an implicit conversion from <see cref="RfsgSynchronizedScriptTriggerDistributionLine"/> to <see cref="System.String"/>.</summary>
    /// <param name="distributionLine">Represents the RfsgSynchronizedScriptTriggerDistributionLine instance to convert.</param>
    /// <returns>The resulting String.</returns>
    public static implicit operator string(RfsgSynchronizedScriptTriggerDistributionLine distributionLine)
    {
        // A null reference converts to a null string; this goes through the overloaded ==.
        if(distributionLine == null)
            return null;
        return distributionLine._distributionLine;
    }

    /// <summary>Performs an implicit conversion from <see cref="System.String"/> to <see cref="RfsgSynchronizedScriptTriggerDistributionLine"/>.</summary>
    /// <param name="distributionLine">Represents the string constant that indicates which RfsgSynchronizedScriptTriggerDistributionLine to use in the returned instance.</param>
    /// <returns>The resulting RfsgSynchronizedScriptTriggerDistributionLine instance.</returns>
    public static implicit operator RfsgSynchronizedScriptTriggerDistributionLine(string distributionLine)
    {
        return FromString(distributionLine);
    }

    /// <summary>Determines whether the specified RfsgSynchronizedScriptTriggerDistributionLine instance is equal to the current instance.</summary>
    /// <param name="obj">The instance to compare</param>
    /// <returns>If the RfsgSynchronizedScriptTriggerDistributionLine instance is equal to the current instance then true; otherwise, false.</returns>
    [System.Security.SecuritySafeCritical]
    public override bool Equals(object obj)
    {
        RfsgSynchronizedScriptTriggerDistributionLine testObj = obj as RfsgSynchronizedScriptTriggerDistributionLine;
        return Equals(testObj);
    }

    /// <summary>Determines whether the specified RfsgSynchronizedScriptTriggerDistributionLine instance is equal to the current instance.</summary>
    /// <param name="distributionLine">The RfsgSynchronizedScriptTriggerDistributionLine instance.</param>
    /// <returns>If the RfsgSynchronizedScriptTriggerDistributionLine instance is equal to the current instance then true; otherwise, false.</returns>
    public bool Equals(RfsgSynchronizedScriptTriggerDistributionLine distributionLine)
    {
        if (distributionLine == null)
            return false;
        // An instance built from a null string equals only another such instance.
        return string.Equals(distributionLine._distributionLine, _distributionLine, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>Returns the hash code for this instance.</summary>
    /// <returns>An integer hash code.</returns>
    [System.Security.SecuritySafeCritical]
    public override int GetHashCode()
    {
        // A null distribution line string, which the comparer rejects, hashes as 0.
        return _distributionLine == null ? 0 : StringComparer.OrdinalIgnoreCase.GetHashCode(_distributionLine);
    }

    /// <summary>Returns a string that represents the current instance.</summary>
    /// <returns>The distribution line as a string.</returns>
    [System.Security.SecuritySafeCritical]
    public override string ToString()
    {
        return _distributionLine;
    }


    /// <summary>
    /// DoNotExport is the empty string and equals any instance created from "".
    /// </summary>
    private static readonly RfsgSynchronizedScriptTriggerDistributionLine _doNotExport = new RfsgSynchronizedScriptTriggerDistributionLine("");
    private static readonly RfsgSynchronizedScriptTriggerDistributionLine _pfi0 = new RfsgSynchronizedScriptTriggerDistributionLine("PFI0");
    private static readonly RfsgSynchronizedScriptTriggerDistributionLine _pxiTriggerLine0 = new RfsgSynchronizedScriptTriggerDistributionLine("PXI_Trig0");
    private static readonly RfsgSynchronizedScriptTriggerDistributionLine _pxiTriggerLine1 = new RfsgSynchronizedScriptTriggerDistributionLine("PXI_Trig1");
    private static readonly RfsgSynchronizedScriptTriggerDistributionLine _pxiTriggerLine2 = new RfsgSynchronizedScriptTriggerDistributionLine("PXI_Trig2");
    private static readonly RfsgSynchronizedScriptTriggerDistributionLine _pxiTriggerLine3 = new RfsgSynchronizedScriptTriggerDistributionLine("PXI_Trig3");
    private static readonly RfsgSynchronizedScriptTriggerDistributionLine _pxiTriggerLine4 = new RfsgSynchronizedScriptTriggerDistributionLine("PXI_Trig4");
    private static readonly RfsgSynchronizedScriptTriggerDistributionLine _pxiTriggerLine5 = new RfsgSynchronizedScriptTriggerDistributionLine("PXI_Trig5");
    private static readonly RfsgSynchronizedScriptTriggerDistributionLine _pxiTriggerLine6 = new RfsgSynchronizedScriptTriggerDistributionLine("PXI_Trig6");
    private static readonly RfsgSynchronizedScriptTriggerDistributionLine _pxiTriggerLine7 = new RfsgSynchronizedScriptTriggerDistributionLine("PXI_Trig7");
}
#endregion

#region RfsgChannelBasedIQOutPort

/// <summary>
/// Represents the RfsgChannelBasedIQOutPort instance as a C# Dev.
/// </summary>
public sealed class RfsgChannelBasedIQOutPort : RfsgSubObject
{
    /// <summary>
    /// The settings apply to the IQ Out ports named by the channel string.
    /// </summary>
    internal RfsgChannelBasedIQOutPort(NortaRia session, string channelName): base(session, channelName)
    {}

    #region Properties

    /// <summary>
    /// Common mode offset of configured IQ Out ports.
    /// </summary>
    [RfsgCAttributeIdentity(RfsgPropertyId.AttrIQOutPortCommonModeOffset)]
    public double CommonModeOffset
    {
        get
        {
            RfsgDriverLock lockDriver = null;
            try
            {
                lockDriver = Session.Utility.Lock();
                return Session.Properties.GetDouble(RfsgPropertyId.AttrIQOutPortCommonModeOffset, ChannelName);
            }
            finally
            {
                if(lockDriver != null)
                    lockDriver.Unlock();
            }
        }
        set
        {
            RfsgDriverLock lockDriver = null;
            try
            {
                lockDriver = Session.Utility.Lock();
                Session.Properties.SetDouble(RfsgPropertyId.AttrIQOutPortCommonModeOffset, ChannelName, value);
            }
            finally
            {
                if(lockDriver != null)
                    lockDriver.Unlock();
            }
        }
    }

    /// <summary>
    /// Defines the peak voltage level of all configured IQ Out ports.
    /// </summary>
    [RfsgCAttributeIdentity(RfsgPropertyId.AttrIQOutPortLevel)]
    public double Level
    {
        get
        {
            RfsgDriverLock lockDriver = null;
            try
            {
                lockDriver = Session.Utility.Lock();
                return Session.Properties.GetDouble(RfsgPropertyId.AttrIQOutPortLevel, ChannelName);
            }
            finally
            {
                if(lockDriver != null)
                    lockDriver.Unlock();
            }
        }
        set
        {
            RfsgDriverLock lockDriver = null;
            try
            {
                lockDriver = Session.Utility.Lock();
                Session.Properties.SetDouble(RfsgPropertyId.AttrIQOutPortLevel, ChannelName, value);
            }
            finally
            {
                if(lockDriver != null)
                    lockDriver.Unlock();
            }
        }
    }

    /// <summary>
    /// Sets the load impedance of all configured IQ Out ports to the value in ohms. 
    /// All configured IQ Out ports must have the same load impedance, or an error occurs 
    /// when the session is committed. Load impedance does not impact signal generation; 
    /// this properties purpose is to attenuate the peak voltage configured for generation.
    /// </summary>
    [RfsgCAttributeIdentity(RfsgPropertyId.AttrIQOutPortLoadImpedance)]
    public double LoadImpedance
    {
        get
        {
            RfsgDriverLock lockDriver = null;
            try
            {
                lockDriver = Session.Utility.Lock();
                return Session.Properties.GetDouble(RfsgPropertyId.AttrIQOutPortLoadImpedance, ChannelName);
            }
            finally
            {
                if(lockDriver != null)
                    lockDriver.Unlock();
            }
        }
        set
        {
            RfsgDriverLock lockDriver = null;
            try
            {
                lockDriver = Session.Utility.Lock();
                // A mismatch in load impedance among IQ Out ports is reported only when the
                // session is committed, not by this setter.
                Session.Properties.SetDouble(RfsgPropertyId.AttrIQOutPortLoadImpedance, ChannelName, value);
            }
            finally
            {
                if(lockDriver != null)
                    lockDriver.Unlock();
            }
        }
    }

    /// <summary>
    /// This property specifies the offset from <see cref="RfsgChannelBasedIQOutPort.CommonModeOffset"/>, 
    /// for the I or Q differential signal.
    /// </summary>
    [RfsgCAttributeIdentity(RfsgPropertyId.AttrIQOutPortOffset)]
    public double Offset
    {
        get
        {
            RfsgDriverLock lockDriver = null;
            try
            {
                lockDriver = Session.Utility.Lock();
                return Session.Properties.GetDouble(RfsgPropertyId.AttrIQOutPortOffset, ChannelName);
            }
            finally
            {
                if(lockDriver != null)
                    lockDriver.Unlock();
            }
        }
        set
        {
            RfsgDriverLock lockDriver = null;
            try
            {
                lockDriver = Session.Utility.Lock();
                Session.Properties.SetDouble(RfsgPropertyId.AttrIQOutPortOffset, ChannelName, value);
            }
            finally
            {
                if(lockDriver != null)
                    lockDriver.Unlock();
            }
        }
    }

    /// <summary>
    /// Configures the terminal configuration of all configured IQ Out ports.
    /// </summary>
    [RfsgCAttributeIdentity(RfsgPropertyId.AttrIQOutPortTerminalConfiguration)]
    public RfsgTerminalConfiguration TerminalConfiguration
    {
        get
        {
            RfsgDriverLock lockDriver = null;
            try
            {
                lockDriver = Session.Utility.Lock();
                // The integer is cast to the enum without validation.
                return (RfsgTerminalConfiguration)Session.Properties.GetInt(RfsgPropertyId.AttrIQOutPortTerminalConfiguration, ChannelName);
            }
            finally
            {
                if(lockDriver != null)
                    lockDriver.Unlock();
            }
        }
        set
        {
            RfsgDriverLock lockDriver = null;
            try
            {
                lockDriver = Session.Utility.Lock();
                // The enum is passed as its underlying integer.
                Session.Properties.SetInt(RfsgPropertyId.AttrIQOutPortTerminalConfiguration, ChannelName, (int)value);
            }
            finally
            {
                if(lockDriver != null)
                    lockDriver.Unlock();
            }
        }
    }

    #endregion

}
#endregion

#region RfsgCalibration

/// <summary>
/// Represents the RfsgCalibration instance as a C# Dev.
/// </summary>
public sealed class RfsgCalibration : RfsgSubObject
{
    private RfsgSelfCalibration _self;
    internal RfsgCalibration(NortaRia session, string channelName): base(session, channelName)
    {
        // The self-calibration object is created once and shares this session and channel. Self
        // always returns the same instance.
        _self = new RfsgSelfCalibration(session, channelName);
    }

    #region Properties

    /// <summary>
    /// Gets a <see cref="RfsgSelfCalibration"/> for self-calibration.
    /// </summary>
    public RfsgSelfCalibration Self
    {
        get { return _self; }
    }

    #endregion

}
#endregion

#endregion
}
