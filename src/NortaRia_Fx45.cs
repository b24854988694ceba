/*
 * Exposes the trigger, Direct DMA, Done event and identity settings of a NortaRia session as typed
 * .NET properties and methods. Each value is backed by a driver attribute, addressed by an
 * RfsgPropertyId plus the object's channel name or trigger specifier. Every member that reads or
 * writes driver state first takes the session lock through Session.Utility.Lock, either directly
 * or through another member. It then goes through Session.Properties or Session.Impl and releases
 * the lock in a finally block. Typed sources and terminals are converted to and from the strings
 * the driver stores, and enums travel as ints. RfsgDriverIdentity also forwards the IVI identity
 * interfaces to its public members.
 */
using System;
using NationalInstruments.ModularInstruments.NortaRia.Internal;

namespace NationalInstruments.ModularInstruments.NortaRia
{
    /// <summary>
    /// List step trigger subsystem.
    /// </summary>
    public sealed class RfsgDigitalEdgeConfigurationListStepTrigger : RfsgSubObject
    {
        /// <summary>
        /// Only hands the session and channel name to the base constructor and does no checking of
        /// its own, unlike the two script trigger constructors, which reject an empty specifier.
        /// </summary>
        internal RfsgDigitalEdgeConfigurationListStepTrigger(NortaRia session, string channelName)
            : base(session, channelName)
        {
        }

#pragma warning disable 419

        /// <summary>
        /// Specifies the edge of the trigger.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrDigitalEdgeConfigurationListStepTriggerEdge)]
        public RfsgTriggerEdge Edge
        {
            // Reads the edge attribute while holding the session lock, so another thread sharing
            // the session cannot interleave its own lock-guarded calls with this read.
            get
            {
                // Starts as null so the finally block can tell whether Lock succeeded; if Lock
                // throws, nothing was acquired and Unlock must not be called.
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    // The int from the driver is cast straight to RfsgTriggerEdge; C# does not
                    // check enum casts, so an int with no named member still comes back as an enum
                    // value. Because the return sits inside try, the finally runs only after the
                    // value is read and cast, so the lock covers both steps.
                    return (RfsgTriggerEdge)Session.Properties.GetInt(RfsgPropertyId.AttrDigitalEdgeConfigurationListStepTriggerEdge, ChannelName);
                }
                finally
                {
                    // This is false only when Lock itself threw, in which case there is no lock to
                    // release and the original exception keeps propagating.
                    if (driverLock != null)
                    {
                        driverLock.Unlock();
                    }
                }
            }
            // Writes the enum's underlying int to the driver attribute. This setter does not
            // range-check the value, so an undefined RfsgTriggerEdge value is passed on as
            // whatever int it holds.
            set
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    Session.Properties.SetInt(RfsgPropertyId.AttrDigitalEdgeConfigurationListStepTriggerEdge, ChannelName, (int)value);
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
        /// Specifies the source terminal for the trigger.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrDigitalEdgeConfigurationListStepTriggerSource)]
        public RfsgDigitalEdgeConfigurationListStepTriggerSource Source
        {
            // The driver stores the source terminal as a string. The explicit conversion defined
            // on RfsgDigitalEdgeConfigurationListStepTriggerSource turns that string into the
            // typed value while the lock is still held.
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return (RfsgDigitalEdgeConfigurationListStepTriggerSource)Session.Properties.GetString(RfsgPropertyId.AttrDigitalEdgeConfigurationListStepTriggerSource, ChannelName);
                }
                finally
                {
                    if (driverLock != null)
                    {
                        driverLock.Unlock();
                    }
                }
            }
            // Converts the typed source back to a string with its explicit conversion and stores
            // it under the same attribute and channel name that the getter reads.
            set
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    // Null is rejected before the string conversion runs. Since the check comes
                    // after Lock, a failing check still leaves through the finally block, which
                    // releases the lock.
                    Internal.ParameterCheck.ValidateNotNull(value, "DigitalEdgeConfigurationListStepTriggerSource");
                    Session.Properties.SetString(RfsgPropertyId.AttrDigitalEdgeConfigurationListStepTriggerSource, ChannelName, (string)value);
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

#pragma warning restore 419

        /// <summary>
        /// Configures the list step trigger.
        /// </summary>
        public void Configure(RfsgDigitalEdgeConfigurationListStepTriggerSource source, RfsgTriggerEdge edge)
        {
            // Same acquire, check, release pattern as the property accessors. Here a single lock
            // hold covers setting both source and edge in one driver call, instead of two separate
            // property writes that would each take and release the lock.
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                Internal.ParameterCheck.ValidateNotNull(source, "source");
                // Unlike the script trigger Configure methods, no channel name is passed here;
                // only the source string and the edge reach Session.Impl.
                Session.Impl.ConfigureDigitalEdgeConfigurationListStepTrigger((string)source, edge);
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
    /// Script trigger subsystem.
    /// </summary>
    public sealed class RfsgDigitalEdgeScriptTrigger : RfsgSubObject
    {
        /// <summary>
        /// The trigger specifier is handed to the base in the position where the other classes pass
        /// a channel name, and the members below send ChannelName to the driver for this trigger.
        /// </summary>
        internal RfsgDigitalEdgeScriptTrigger(NortaRia session, string triggerSpecifier)
            : base(session, triggerSpecifier)
        {
            // This check runs after the base constructor has already received the specifier. An
            // empty specifier therefore makes construction fail, and no object is returned to the
            // caller.
            Internal.ParameterCheck.ValidateNotEmpty(triggerSpecifier, "triggerSpecifier");
        }

#pragma warning disable 419

        /// <summary>
        /// Specifies the source terminal for the trigger.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrDigitalEdgeScriptTriggerSource)]
        public RfsgDigitalEdgeScriptTriggerSource Source
        {
            // Reads the script trigger's source string under the lock and converts it with the
            // explicit conversion of RfsgDigitalEdgeScriptTriggerSource before the lock is
            // released.
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return (RfsgDigitalEdgeScriptTriggerSource)Session.Properties.GetString(RfsgPropertyId.AttrDigitalEdgeScriptTriggerSource, ChannelName);
                }
                finally
                {
                    if (driverLock != null)
                    {
                        driverLock.Unlock();
                    }
                }
            }
            // Stores the source as a string for this specifier. The null check happens inside the
            // locked region, so a null value never reaches the string cast.
            set
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    // The name given to the check is the attribute-style name rather than the
                    // setter's implicit value parameter.
                    Internal.ParameterCheck.ValidateNotNull(value, "DigitalEdgeScriptTriggerSource");
                    Session.Properties.SetString(RfsgPropertyId.AttrDigitalEdgeScriptTriggerSource, ChannelName, (string)value);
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
        /// Specifies the edge of the trigger.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrDigitalEdgeScriptTriggerEdge)]
        public RfsgTriggerEdge Edge
        {
            // Edge for this script trigger is read as an int and cast to RfsgTriggerEdge without
            // range checking, exactly as in the list step trigger.
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return (RfsgTriggerEdge)Session.Properties.GetInt(RfsgPropertyId.AttrDigitalEdgeScriptTriggerEdge, ChannelName);
                }
                finally
                {
                    if (driverLock != null)
                    {
                        driverLock.Unlock();
                    }
                }
            }
            // Writes the edge's underlying int; the enum value is not validated in this setter.
            set
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    Session.Properties.SetInt(RfsgPropertyId.AttrDigitalEdgeScriptTriggerEdge, ChannelName, (int)value);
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

#pragma warning restore 419

        /// <summary>
        /// Configures the script trigger.
        /// </summary>
        public void Configure(RfsgDigitalEdgeScriptTriggerSource source, RfsgTriggerEdge edge)
        {
            // Takes one lock hold for the whole configuration call, so source and edge are applied
            // together rather than as two separately locked property writes.
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                Internal.ParameterCheck.ValidateNotNull(source, "source");
                // Besides the specifier, this passes source.Source, the source's own string
                // member, rather than the explicit string cast that the other Configure methods in
                // this file use.
                Session.Impl.ConfigureDigitalEdgeScriptTrigger(ChannelName, source.Source, edge);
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
    /// Start trigger subsystem.
    /// </summary>
    public sealed class RfsgDigitalEdgeStartTrigger : RfsgSubObject
    {
        /// <summary>
        /// Like the list step trigger, it only forwards the session and channel name to the base
        /// and validates nothing.
        /// </summary>
        internal RfsgDigitalEdgeStartTrigger(NortaRia session, string channelName)
            : base(session, channelName)
        {
        }

#pragma warning disable 419

        /// <summary>
        /// Specifies the source terminal for the trigger.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrDigitalEdgeStartTriggerSource)]
        public RfsgDigitalEdgeStartTriggerSource Source
        {
            // The start trigger source is stored by the driver as a string. It is converted to
            // RfsgDigitalEdgeStartTriggerSource by its explicit conversion while the lock is held.
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return (RfsgDigitalEdgeStartTriggerSource)Session.Properties.GetString(RfsgPropertyId.AttrDigitalEdgeStartTriggerSource, ChannelName);
                }
                finally
                {
                    if (driverLock != null)
                    {
                        driverLock.Unlock();
                    }
                }
            }
            // Converts the typed source to a string and writes it for this channel name. A null
            // value is stopped before the conversion.
            set
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    // Runs after Lock, so a null value raises from the check while the finally
                    // block still releases the lock.
                    Internal.ParameterCheck.ValidateNotNull(value, "DigitalEdgeStartTriggerSource");
                    Session.Properties.SetString(RfsgPropertyId.AttrDigitalEdgeStartTriggerSource, ChannelName, (string)value);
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
        /// Specifies the edge of the trigger.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrDigitalEdgeStartTriggerEdge)]
        public RfsgTriggerEdge Edge
        {
            // Reads the start trigger edge as an int and casts it to RfsgTriggerEdge; values
            // outside the enum's named members pass through unchanged.
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return (RfsgTriggerEdge)Session.Properties.GetInt(RfsgPropertyId.AttrDigitalEdgeStartTriggerEdge, ChannelName);
                }
                finally
                {
                    if (driverLock != null)
                    {
                        driverLock.Unlock();
                    }
                }
            }
            // Stores the edge as its underlying int under the start trigger edge attribute.
            set
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    Session.Properties.SetInt(RfsgPropertyId.AttrDigitalEdgeStartTriggerEdge, ChannelName, (int)value);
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

#pragma warning restore 419

        /// <summary>
        /// Configures the start trigger.
        /// </summary>
        public void Configure(RfsgDigitalEdgeStartTriggerSource source, RfsgTriggerEdge edge)
        {
            // Holds the lock across validation and the combined configuration call, so the source
            // and the edge are set in one step.
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                Internal.ParameterCheck.ValidateNotNull(source, "source");
                // As with the list step trigger, no channel name is passed; the driver call
                // receives only the source string and the edge.
                Session.Impl.ConfigureDigitalEdgeStartTrigger((string)source, edge);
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
    /// Script trigger subsystem.
    /// </summary>
    public sealed class RfsgDigitalLevelScriptTrigger : RfsgSubObject
    {
        /// <summary>
        /// The specifier takes the channel-name position in the base constructor, as in
        /// RfsgDigitalEdgeScriptTrigger.
        /// </summary>
        internal RfsgDigitalLevelScriptTrigger(NortaRia session, string triggerSpecifier)
            : base(session, triggerSpecifier)
        {
            // An empty specifier fails here after the base constructor has run, so the caller
            // never receives a half-usable trigger object.
            Internal.ParameterCheck.ValidateNotEmpty(triggerSpecifier, "triggerSpecifier");
        }

#pragma warning disable 419

        /// <summary>
        /// Specifies the source terminal for the trigger.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrDigitalLevelScriptTriggerSource)]
        public RfsgDigitalLevelScriptTriggerSource Source
        {
            // Reads the level-triggered script source string under the lock and converts it with
            // the explicit conversion of RfsgDigitalLevelScriptTriggerSource.
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return (RfsgDigitalLevelScriptTriggerSource)Session.Properties.GetString(RfsgPropertyId.AttrDigitalLevelScriptTriggerSource, ChannelName);
                }
                finally
                {
                    if (driverLock != null)
                    {
                        driverLock.Unlock();
                    }
                }
            }
            // Writes the source string for this specifier. The null check inside the lock keeps
            // the cast from running on null.
            set
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    Internal.ParameterCheck.ValidateNotNull(value, "DigitalLevelScriptTriggerSource");
                    Session.Properties.SetString(RfsgPropertyId.AttrDigitalLevelScriptTriggerSource, ChannelName, (string)value);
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
        /// Specifies the level of the trigger.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrDigitalLevelScriptTriggerActiveLevel)]
        public RfsgTriggerLevel Level
        {
            // Level replaces the edge used by the other triggers. It is stored as an int and cast
            // to RfsgTriggerLevel here without any range check.
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return (RfsgTriggerLevel)Session.Properties.GetInt(RfsgPropertyId.AttrDigitalLevelScriptTriggerActiveLevel, ChannelName);
                }
                finally
                {
                    if (driverLock != null)
                    {
                        driverLock.Unlock();
                    }
                }
            }
            // Writes the level's underlying int under the active-level attribute for this
            // specifier.
            set
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    Session.Properties.SetInt(RfsgPropertyId.AttrDigitalLevelScriptTriggerActiveLevel, ChannelName, (int)value);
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

#pragma warning restore 419

        /// <summary>
        /// Configures the script trigger.
        /// </summary>
        public void Configure(RfsgDigitalLevelScriptTriggerSource source, RfsgTriggerLevel level)
        {
            // One lock hold covers both validation and the driver call, so the source and the
            // level are applied together.
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                Internal.ParameterCheck.ValidateNotNull(source, "source");
                // Passes the specifier, the source converted by its explicit string cast, and the
                // level. This differs from the edge script trigger, which reads source.Source
                // instead.
                Session.Impl.ConfigureDigitalLevelScriptTrigger(ChannelName, (string)source, level);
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
    /// Direct DMA subsystem.
    /// </summary>
    [Obsolete("This class is obsolete.")]
    public sealed class RfsgDirectDma : RfsgSubObject
    {
        /// <summary>
        /// The class carries an Obsolete attribute, so compiling code that names it produces a
        /// warning. The constructor itself only forwards to the base.
        /// </summary>
        internal RfsgDirectDma(NortaRia session, string channelName)
            : base(session, channelName)
        {
        }

        /// <summary>
        /// Specifies whether the RF generation supports DMA-style I/O directly over
        /// the PCI bus.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrDirectDmaEnabled)]
        public bool Enabled
        {
            // Returns the driver's boolean attribute as is; no conversion is needed because
            // Session.Properties already has a typed bool accessor.
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetBool(RfsgPropertyId.AttrDirectDmaEnabled, ChannelName);
                }
                finally
                {
                    if (driverLock != null)
                    {
                        driverLock.Unlock();
                    }
                }
            }
            // Writes the flag for this channel name under the lock, with no other checks.
            set
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    Session.Properties.SetBool(RfsgPropertyId.AttrDirectDmaEnabled, ChannelName, value);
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
        /// Specifies the window address NORTARIA uses to communicate with the
        /// device.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrDirectDmaWindowAddress)]
        public int WindowAddress
        {
            // The window address is returned as the raw int the driver holds, with no conversion
            // or interpretation in this getter.
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetInt(RfsgPropertyId.AttrDirectDmaWindowAddress, ChannelName);
                }
                finally
                {
                    if (driverLock != null)
                    {
                        driverLock.Unlock();
                    }
                }
            }
            // Stores the int exactly as given; this setter applies no range or alignment check.
            set
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    Session.Properties.SetInt(RfsgPropertyId.AttrDirectDmaWindowAddress, ChannelName, value);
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
        /// Specifies the window size NORTARIA uses to communicate with the device.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrDirectDmaWindowSize)]
        public int WindowSize
        {
            // Reads the window size as a plain int under the lock, the same way as WindowAddress.
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetInt(RfsgPropertyId.AttrDirectDmaWindowSize, ChannelName);
                }
                finally
                {
                    if (driverLock != null)
                    {
                        driverLock.Unlock();
                    }
                }
            }
            // Writes the size unchecked; zero or negative values are passed to Session.Properties
            // as given.
            set
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    Session.Properties.SetInt(RfsgPropertyId.AttrDirectDmaWindowSize, ChannelName, value);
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

    /// <summary>
    /// Done event configuration.
    /// </summary>
    public sealed class RfsgDoneEvent : RfsgSubObject
    {
        /// <summary>
        /// Forwards the session and channel name to the base; the Done event members below address
        /// the driver with that channel name.
        /// </summary>
        internal RfsgDoneEvent(NortaRia session, string channelName)
            : base(session, channelName)
        {
        }

#pragma warning disable 419

        /// <summary>
        /// Specifies the terminal to which you route the Done event when you export
        /// the Done event.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrExportedDoneEventOutputTerminal)]
        public RfsgDoneEventExportedOutputTerminal ExportedOutputTerminal
        {
            // Unlike the trigger sources, the stored string is turned into a terminal with
            // RfsgDoneEventExportedOutputTerminal.FromString rather than by a cast. The conversion
            // runs before the finally block releases the lock.
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return RfsgDoneEventExportedOutputTerminal.FromString(Session.Properties.GetString(RfsgPropertyId.AttrExportedDoneEventOutputTerminal, ChannelName));
                }
                finally
                {
                    if (driverLock != null)
                    {
                        driverLock.Unlock();
                    }
                }
            }
            // Writes the terminal's OutputTerminal string rather than casting the value to string.
            set
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    // This check must precede the next line, because reading OutputTerminal from a
                    // null value would throw a NullReferenceException instead of the validation
                    // failure.
                    Internal.ParameterCheck.ValidateNotNull(value, "ExportedDoneEventOutputTerminal");
                    Session.Properties.SetString(RfsgPropertyId.AttrExportedDoneEventOutputTerminal, ChannelName, value.OutputTerminal);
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
        /// Returns the name of the Done event terminal that the device uses.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrDoneEventTerminalName)]
        public string TerminalName
        {
            // Read-only. It returns the driver's string for this channel name unchanged, with no
            // typed wrapper as there is for ExportedOutputTerminal.
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetString(RfsgPropertyId.AttrDoneEventTerminalName, ChannelName);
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

#pragma warning restore 419

    }

    /// <summary>
    /// Driver identification information.
    /// </summary>
    public sealed class RfsgDriverIdentity : RfsgSubObject, Ivi.Driver.IIviDriverIdentity
    {
        /// <summary>
        /// Forwards the session and channel name to the base. Every identity value except
        /// Identifier is read from the driver on each access rather than cached.
        /// </summary>
        internal RfsgDriverIdentity(NortaRia session, string channelName)
            : base(session, channelName)
        {
        }

#pragma warning disable 419

        /// <summary>
        /// Contains a brief description of the specific driver.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrSpecificDriverDescription)]
        public string Description
        {
            // Each read takes the lock and fetches the description string afresh from the driver.
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetString(RfsgPropertyId.AttrSpecificDriverDescription, ChannelName);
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
        /// Contains a string that is the instrument manufacturer's name.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrInstrumentManufacturer)]
        public string InstrumentManufacturer
        {
            // Reads the manufacturer string under the lock. The explicit IVI interface member of
            // the same name forwards here.
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetString(RfsgPropertyId.AttrInstrumentManufacturer, ChannelName);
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
        /// Contains a string that is the model or series number of the device.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrInstrumentModel)]
        public string InstrumentModel
        {
            // Reads the model string under the lock. The explicit
            // IIviDriverIdentity.InstrumentModel member returns this same value.
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetString(RfsgPropertyId.AttrInstrumentModel, ChannelName);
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
        /// Contains a string that is the firmware revision of the device.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrInstrumentFirmwareRevision)]
        public string InstrumentFirmwareRevision
        {
            // Reads the firmware revision string under the lock on every access.
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetString(RfsgPropertyId.AttrInstrumentFirmwareRevision, ChannelName);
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
        /// Contains the IVI-COM Programmatic Identifier of the specific driver.
        /// </summary>
        public string Identifier
        {
            // Returns a fixed literal without taking the lock or touching the session, so it works
            // regardless of the driver's state.
            get
            {
                return "NortaRia";
            }
        }

        /// <summary>
        /// Returns one part of the IVI-defined specification with which this
        /// driver is compliant. The format is &quot;n.n.n&quot;.
        /// </summary>
        public int SpecificationMajorVersion
        {
            // Delegates to SpecificDriverMajorVersion. The value therefore comes from the
            // AttrSpecificDriverClassSpecMajorVersion attribute, and the lock is taken inside that
            // getter rather than here.
            get
            {
                return SpecificDriverMajorVersion;
            }
        }

        /// <summary>
        /// Returns one part of the IVI-defined specification with which this
        /// driver is compliant. The format is &quot;n.n.n&quot;.
        /// </summary>
        public int SpecificationMinorVersion
        {
            // Delegates to SpecificDriverMinorVersion, which reads
            // AttrSpecificDriverClassSpecMinorVersion under its own lock.
            get
            {
                return SpecificDriverMinorVersion;
            }
        }

        /// <summary>
        /// Contains a string that contains the revision of the specific driver.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrSpecificDriverRevision)]
        public string Revision
        {
            // Reads the driver revision string under the lock; the IIviComponentIdentity.Revision
            // member forwards here.
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetString(RfsgPropertyId.AttrSpecificDriverRevision, ChannelName);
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
        /// Contains a string that is the name of the specific driver or provider.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrSpecificDriverVendor)]
        public string Vendor
        {
            // Reads the vendor string under the lock; the explicit IIviComponentIdentity.Vendor
            // member returns this value.
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetString(RfsgPropertyId.AttrSpecificDriverVendor, ChannelName);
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
        /// Returns the instrument models that the specific driver supports.
        /// </summary>
        public string[] GetSupportedInstrumentModels()
        {
            // The lock is held across both the driver read and the split, because the finally
            // block runs only after the array is built.
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                // Splits the comma-separated driver string and drops empty pieces without
                // trimming. For example, "A,B,,C" gives {"A","B","C"}, "A, B" gives {"A"," B"},
                // and an empty string gives an empty array.
                return Session.Properties.GetString(RfsgPropertyId.AttrSupportedInstrumentModels, ChannelName).Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            }
            finally
            {
                if (driverLock != null)
                {
                    driverLock.Unlock();
                }
            }
        }

        /// <summary>
        /// Returns the IVI.NET Shared Components group capabilities that the specific
        /// driver supports.
        /// </summary>
        public string[] GetGroupCapabilities()
        {
            // Holds the lock while reading the capabilities string, and the split below happens
            // before release.
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                // Same splitting rule as GetSupportedInstrumentModels: commas separate entries,
                // empty entries are removed, and surrounding spaces are kept.
                return Session.Properties.GetString(RfsgPropertyId.AttrGroupCapabilities, ChannelName).Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            }
            finally
            {
                if (driverLock != null)
                {
                    driverLock.Unlock();
                }
            }
        }

        /// <summary>
        /// Returns the session's driver and firmware revision numbers you use when
        /// you request technical support.
        /// </summary>
        [Obsolete("This method is obsolete, use the NationalInstruments.ModularInstruments.NortaRia.DriverUtility.RevisionQuery method instead.")]
        public RfsgRevisionQueryResult RevisionQuery()
        {
            // Marked obsolete in favour of DriverUtility.RevisionQuery, but it still works. It
            // calls Session.Impl.RevisionQuery while holding the session lock.
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Session.Utility.Lock();
                return Session.Impl.RevisionQuery();
            }
            finally
            {
                if (driverLock != null)
                {
                    driverLock.Unlock();
                }
            }
        }

        /// <summary>
        /// Defines the major version number of the class driver being used,
        /// for class drivers that are instrument specific.  Otherwise, this value
        /// shall be 0.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrSpecificDriverClassSpecMajorVersion)]
        public int SpecificDriverMajorVersion
        {
            // Reads the class-spec major version attribute under the lock.
            // SpecificationMajorVersion and the IVI interface member both end up here.
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetInt(RfsgPropertyId.AttrSpecificDriverClassSpecMajorVersion, ChannelName);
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
        /// Defines the minor version number of the class driver being used,
        /// for class drivers that are instrument specific.  Otherwise, this value
        /// shall be 0.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrSpecificDriverClassSpecMinorVersion)]
        public int SpecificDriverMinorVersion
        {
            // Reads the class-spec minor version attribute under the lock.
            // SpecificationMinorVersion and the IVI interface member both route to this getter.
            get
            {
                RfsgDriverLock driverLock = null;
                try
                {
                    driverLock = Session.Utility.Lock();
                    return Session.Properties.GetInt(RfsgPropertyId.AttrSpecificDriverClassSpecMinorVersion, ChannelName);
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

        #region IIviDriverIdentity Members

        /// <summary>
        /// Explicit implementations keep the IVI interface members off the class's public surface
        /// while returning the same values. Each one forwards to the public property of the same
        /// name, which takes the lock itself.
        /// </summary>
        string Ivi.Driver.IIviDriverIdentity.InstrumentManufacturer
        {
            // SecuritySafeCritical lets security-transparent callers invoke this getter. The
            // SuppressMessage silences code-analysis rule CA2122 for forwarding to members that
            // may carry link demands.
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands", Justification = "We intentionally forward methods to our Impl.")]
            [System.Security.SecuritySafeCritical]
            get
            {
                return InstrumentManufacturer;
            }
        }

        /// <summary>
        /// Forwards to the public InstrumentModel property, so the interface and the class always
        /// report the same driver value.
        /// </summary>
        string Ivi.Driver.IIviDriverIdentity.InstrumentModel
        {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands", Justification = "We intentionally forward methods to our Impl.")]
            [System.Security.SecuritySafeCritical]
            get
            {
                return InstrumentModel;
            }
        }

        /// <summary>
        /// Forwards to the public InstrumentFirmwareRevision property, which does the locked driver
        /// read.
        /// </summary>
        string Ivi.Driver.IIviDriverIdentity.InstrumentFirmwareRevision
        {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands", Justification = "We intentionally forward methods to our Impl.")]
            [System.Security.SecuritySafeCritical]
            get
            {
                return InstrumentFirmwareRevision;
            }
        }

        /// <summary>
        /// Forwards to the constant Identifier, so no lock or driver access happens on this path.
        /// </summary>
        string Ivi.Driver.IIviDriverIdentity.Identifier
        {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands", Justification = "We intentionally forward methods to our Impl.")]
            [System.Security.SecuritySafeCritical]
            get
            {
                return Identifier;
            }
        }

        /// <summary>
        /// The attribute names the same driver attribute that SpecificDriverMajorVersion reads, and
        /// that is where the forwarded value ultimately comes from.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrSpecificDriverClassSpecMajorVersion)]
        int Ivi.Driver.IIviDriverIdentity.SpecificationMajorVersion
        {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands", Justification = "We intentionally forward methods to our Impl.")]
            [System.Security.SecuritySafeCritical]
            get
            {
                return SpecificationMajorVersion;
            }
        }

        /// <summary>
        /// Forwards through SpecificationMinorVersion to SpecificDriverMinorVersion, which reads
        /// the attribute named on this member.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrSpecificDriverClassSpecMinorVersion)]
        int Ivi.Driver.IIviDriverIdentity.SpecificationMinorVersion
        {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands", Justification = "We intentionally forward methods to our Impl.")]
            [System.Security.SecuritySafeCritical]
            get
            {
                return SpecificationMinorVersion;
            }
        }

        #endregion

        #region IIviComponentIdentity Members

        /// <summary>
        /// Only IIviDriverIdentity is listed on the class, so IIviComponentIdentity reaches it
        /// through that interface. These explicit members are required to satisfy it.
        /// </summary>
        string Ivi.Driver.IIviComponentIdentity.Description
        {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands", Justification = "We intentionally forward methods to our Impl.")]
            [System.Security.SecuritySafeCritical]
            get
            {
                return Description;
            }
        }

        /// <summary>
        /// Forwards to the public Revision property and its locked driver read.
        /// </summary>
        string Ivi.Driver.IIviComponentIdentity.Revision
        {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands", Justification = "We intentionally forward methods to our Impl.")]
            [System.Security.SecuritySafeCritical]
            get
            {
                return Revision;
            }
        }

        /// <summary>
        /// Forwards to the public Vendor property and its locked driver read.
        /// </summary>
        string Ivi.Driver.IIviComponentIdentity.Vendor
        {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands", Justification = "We intentionally forward methods to our Impl.")]
            [System.Security.SecuritySafeCritical]
            get
            {
                return Vendor;
            }
        }

        #endregion

        #region IIviDriverIdentity Members

        /// <summary>
        /// Returns the public method's array directly. Each call reads and splits the driver string
        /// again, so callers get a new array every time.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands", Justification = "We intentionally forward methods to our Impl.")]
        [System.Security.SecuritySafeCritical]
        string[] Ivi.Driver.IIviDriverIdentity.GetSupportedInstrumentModels()
        {
            return GetSupportedInstrumentModels();
        }

        /// <summary>
        /// Forwards to GetGroupCapabilities, which does the locked read and the comma split.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands", Justification = "We intentionally forward methods to our Impl.")]
        [System.Security.SecuritySafeCritical]
        string[] Ivi.Driver.IIviDriverIdentity.GetGroupCapabilities()
        {
            return GetGroupCapabilities();
        }

        #endregion

#pragma warning restore 419

    }

    /// <summary>
    /// Holds a driver session lock.
    /// </summary>
    public sealed class RfsgDriverLock
    {
        /// <summary>
        /// The wrapped IVI lock. It is assigned only in the constructor and used only by Unlock.
        /// </summary>
        Ivi.Driver.IIviDriverLock _iviDriverLock;

        /// <summary>
        /// Wrapper around the Ivi driver lock so we aren't dependant on Ivi.Driver assembly external to the driver.
        /// </summary>
        public RfsgDriverLock(Ivi.Driver.IIviDriverLock iviDriverLock)
        {
            // The argument is stored without a null check, so it must be non-null for Unlock to
            // succeed later.
            _iviDriverLock = iviDriverLock;
        }

        /// <summary>
        /// Unlocks the lock.
        /// </summary>
        public void Unlock()
        {
            // Forwards to the wrapped IVI lock. Every member in this file calls it once, from a
            // finally block, after a successful Session.Utility.Lock call.
            _iviDriverLock.Unlock();
        }
    }
}
