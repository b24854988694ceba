using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.ComponentModel.Design;
using System.Security;


using NationalInstruments;
using NationalInstruments.ModularInstruments.NortaRia.Internal;

namespace NationalInstruments.ModularInstruments.NortaRia
{
    /// <summary>
    /// The Basic Arbitrary Configuration List
    /// </summary>
    public sealed class RfsgBasicConfigurationList : RfsgSubObject
    {
        /// <summary>
        /// Initializes an instance of this class from a NortaRia object.
        /// This API supports the driver infrastructure and is not intended to be called directly from an 
        /// application program.
        /// </summary>
        /// <param name="session">The NORTARIA session object (typically type cast from an object to a NortaRia object).
        /// </param>
        /// <param name="channelName">The specified channel name</param>
        internal RfsgBasicConfigurationList(NortaRia session, string channelName)
            : base(session, channelName)
        {
        }
        /// <summary>
        /// Creates a configuration list to be programmed with specific settings.
        /// </summary>
        /// <param name="listName">The name of the configuration list being created.</param>
        /// <param name="propertiesToSet">An array with the properties to be set for a configuration step.</param>
        /// <param name="setAsActiveList">Determines if the configuration list is set as the active configuration list based
        /// on the selection. </param>
        public void CreateConfigurationList(string listName, RfsgConfigurationListProperties[] propertiesToSet, bool setAsActiveList)
        {
            // The lock covers the array conversion and the native call together, so no other
            // thread can change the session's list state between them.
            RfsgDriverLock currentLock = null;
            try
            {
                currentLock = Session.Utility.Lock();

                //Conversion from enum to int array
                //Converts RfsgConfigurationListProperties array into int array
                Int32[] propertiesToSetAsIntArray = Array.ConvertAll(propertiesToSet, attr => (int)attr);

                // The driver receives plain integer property codes, so each
                // RfsgConfigurationListProperties member must keep the numeric value the driver
                // assigns to that property. Array.ConvertAll just above throws when
                // propertiesToSet is null, before any driver call is made.
                Session.Impl.CreateConfigurationList(listName, propertiesToSetAsIntArray, setAsActiveList);
            }
            finally
            {
                if (currentLock != null)
                {
                    currentLock.Unlock();
                }
            }
        }
        /// <summary>
        /// Deletes a configuration list.
        /// </summary>
        /// <param name="listName">Specifies the name of the configuration list to be deleted.</param>
        public void DeleteConfigurationList(string listName)
        {
            RfsgDriverLock currentLock = null;
            try
            {
                currentLock = Session.Utility.Lock();

                // This only holds the lock around the driver call. Whether a missing list name
                // raises an error is decided by the driver.
                Session.Impl.DeleteConfigurationList(listName);
            }
            finally
            {
                if (currentLock != null)
                {
                    currentLock.Unlock();
                }
            }
        }
        /// <summary>
        /// Creates a new configuration list list step and appends it to the end of the
        /// configuration list currently being programmed.
        /// </summary>
        /// <param name="setAsActiveStep">This parameter determines if the configuration list
        /// step is set as the active step of the active list based on the selection.</param>
        public void CreateStep(bool setAsActiveStep)
        {
            RfsgDriverLock currentLock = null;
            try
            {
                currentLock = Session.Utility.Lock();

                // The step is appended to the list currently being programmed, so
                // CreateConfigurationList must have run first for the step to have a list to join.
                Session.Impl.CreateConfigurationListStep(setAsActiveStep);
            }
            finally
            {
                if (currentLock != null)
                {
                    currentLock.Unlock();
                }
            }
        }
        /// <summary>
        /// Returns if the configuration list exists.
        /// </summary>
        /// <param name="listName">The configuration list to check.</param>
        /// <returns>The if the configuration list exists.</returns>
        public bool CheckIfConfigurationListExists(string listName)
        {
            RfsgDriverLock currentLock = null;
            try
            {
                currentLock = Session.Utility.Lock();

                // The check runs under the lock, but its answer can be stale as soon as the lock
                // is released, because another thread may then create or delete the list.
                return Session.Impl.CheckIfConfigurationListExists(listName);
            }
            finally
            {
                if (currentLock != null)
                {
                    currentLock.Unlock();
                }
            }
        }
        /// <summary>
        /// Specifies the configuration list to use when generating RF. All onboard memory
        /// is cleared of waveforms and if new waveforms are defined in the configuration
        /// list, they are downloaded during the subsequent call to Initiate. A call to RFmx
        /// Abort aborts the generation of RF and clears all onboard memory of waveforms and
        /// configuration lists. A configuration list must be active to use RFmx Initiate.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrActiveConfigurationList)]
        public string ActiveList
        {
            get
            {
                RfsgDriverLock currentLock = null;
                try
                {
                    currentLock = Session.Utility.Lock();
                    // The list name is read as a string property of this channel.
                    return Session.Properties.GetString(RfsgPropertyId.AttrActiveConfigurationList, ChannelName);
                }
                finally
                {
                    if (currentLock != null)
                    {
                        currentLock.Unlock();
                    }
                }
            }
    
            set
            {
                RfsgDriverLock currentLock = null;
                try
                {
                    currentLock = Session.Utility.Lock();
                    // Setting this selects the list for generation. The summary above says this
                    // clears onboard waveform memory, so it is not a side-effect-free assignment.
                    Session.Properties.SetString(RfsgPropertyId.AttrActiveConfigurationList, ChannelName, value);
                }
                finally
                {
                    if (currentLock != null)
                    {
                        currentLock.Unlock();
                    }
                }
            }
        }
        /// <summary>
        /// Specifies the step name within the active configuration list to execute within
        /// a call to Initiate. This property is not valid if the Configuration List Repeat
        /// property is set to All.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrActiveConfigurationListStep)]
        public long ActiveStep
        {
            get
            {
                RfsgDriverLock currentLock = null;
                try
                {
                    currentLock = Session.Utility.Lock();
                    // The step is exposed as a 64-bit value because the driver stores it with
                    // GetLong and SetLong.
                    return Session.Properties.GetLong(RfsgPropertyId.AttrActiveConfigurationListStep, ChannelName);
                }
                finally
                {
                    if (currentLock != null)
                    {
                        currentLock.Unlock();
                    }
                }
            }
    
            set
            {
                RfsgDriverLock currentLock = null;
                try
                {
                    currentLock = Session.Utility.Lock();
                    // The summary above says this has no valid meaning when Repeat is All. This
                    // setter does not check Repeat; the driver handles that case.
                    Session.Properties.SetLong(RfsgPropertyId.AttrActiveConfigurationListStep, ChannelName, value);
                }
                finally
                {
                    if (currentLock != null)
                    {
                        currentLock.Unlock();
                    }
                }
            }
        }
        /// <summary>
        /// Returns the configuration list step currently being generated.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrConfigurationListStepInProgress)]
        public long StepInProgress
        {
            get
            {
                RfsgDriverLock currentLock = null;
                try
                {
                    currentLock = Session.Utility.Lock();
                    // This property is read-only. The value changes while generation runs, so two
                    // reads can return different steps.
                    return Session.Properties.GetLong(RfsgPropertyId.AttrConfigurationListStepInProgress, ChannelName);
                }
                finally
                {
                    if (currentLock != null)
                    {
                        currentLock.Unlock();
                    }
                }
            }
        }
        /// <summary>
        /// Specifies the active configuration list mode.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrConfigurationListRepeat)]
        public RfsgBasicConfigurationListRepeat Repeat
        {
            get
            {
                RfsgDriverLock currentLock = null;
                try
                {
                    currentLock = Session.Utility.Lock();
                    // The repeat mode is stored as an integer and cast to the enum without
                    // checking that it is a defined member.
                    return (RfsgBasicConfigurationListRepeat)Session.Properties.GetInt(RfsgPropertyId.AttrConfigurationListRepeat, ChannelName);
                }
                finally
                {
                    if (currentLock != null)
                    {
                        currentLock.Unlock();
                    }
                }
            }
    
            set
            {
                RfsgDriverLock currentLock = null;
                try
                {
                    currentLock = Session.Utility.Lock();
                    Session.Properties.SetInt(RfsgPropertyId.AttrConfigurationListRepeat, ChannelName, (int)value);
                }
                finally
                {
                    if (currentLock != null)
                    {
                        currentLock.Unlock();
                    }
                }
            }
        }
        /// <summary>
        /// Returns TRUE if the active step in the configuration list is finished.
        /// </summary>
        [RfsgCAttributeIdentity(RfsgPropertyId.AttrConfigurationListStepIsDone)]
        public bool IsDone
        {
            get
            {
                RfsgDriverLock currentLock = null;
                try
                {
                    currentLock = Session.Utility.Lock();
                    // This is a snapshot taken under the lock. Polling it repeatedly is the only
                    // way this class reports step completion.
                    return Session.Properties.GetBool(RfsgPropertyId.AttrConfigurationListStepIsDone, ChannelName);
                }
                finally
                {
                    if (currentLock != null)
                    {
                        currentLock.Unlock();
                    }
                }
            }
        }
    }
}
