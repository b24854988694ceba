using System.Runtime.InteropServices;
using System.Security;
namespace NationalInstruments.ModularInstruments.NortaRia
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Diagnostics.CodeAnalysis;
    using System.Security;
    using System.Security.Permissions;

    using System.Runtime.InteropServices;
    using Ivi.Driver;
    using NationalInstruments.ModularInstruments.NortaRia.Internal;
    using NationalInstruments.ModularInstruments.NortaRia.Restricted;
    using NationalInstruments.Restricted;

    /// <summary>
    /// This class provides interface to the NORTARIA API. 
    /// Some methods and properties of this driver are organized through sub objects in <see cref="NortaRia"/>
    /// 
    /// </summary>
    /// <example>
    /// <para>
	/// For example, to set a property that is organized in the sub object <see cref="RfsgRF"/> first lookup the "RF" property of the <see cref="NortaRia"/> class.
	/// Then set the desire property on that object. The following example shows how to set the <see cref="RfsgRF.Frequency"/> property:
    /// <code>
    /// NortaRia v = new NortaRia("VST1",true,false,""); 
    /// v.RF.Frequency = 1E9; 
    /// </code>
    /// </para>
    /// <para>Some methods are also organized in the sub object <see cref="RfsgRF"/> . For example the
    /// <see cref="RfsgRF.Configure"/> method is organized under the  <see cref="RfsgRF"/> property.
    /// <code> 
    /// v.RF.Configure(1E9, -15.0); 
    /// </code>
    /// </para> 
    /// </example>
    public sealed class NortaRia : IDisposable, IServiceProvider, IIviDriver, ITClockSynchronizableDevice
    {
        string _channelName { get; set; }
        private RfsgImpl _impl;
        /// <summary>
        /// Every access checks disposal first, so all sub-object calls that go through Impl fail
        /// with a disposed-object error after Close or Dispose.
        /// </summary>
        internal RfsgImpl Impl
        {
            get
            {
                ThrowIfDisposed();
                // Returns the field after the check; code that reads _impl directly bypasses the
                // disposed check.
                return _impl;
            }
            set
            {
                // Setter skips the disposed check; it only replaces the reference.
                _impl = value;
            }
        }

        internal void ThrowIfDisposed()
        {
            if (IsDisposed)
            {
                // Raised through the builder so the message names the session type consistently.
                throw RfsgExceptionBuilder.DisposedObject("Rfsg Session");
            }
        }

        private RfsgRF _rF;
        private RfsgDeviceCharacteristics _deviceCharacteristics;
        private RfsgArb _arb;
        private RfsgBasicConfigurationList _basicConfigurationList;
        private RfsgModulation _modulation;
        private RfsgArbSampleClock _sampleClock;
        private RfsgFrequencyReference _frequencyReference;
        private RfsgTriggers _triggers;
        private RfsgDeviceEvents _deviceEvents;
        private RfsgDriverOperation _driverOperation;
        private RfsgIQImpairment _iQImpairments;
        private RfsgIQOutPort _iQOutPort;
        private RfsgCalibration _calibration;
        private RfsgDriverUtility _driverUtility;
        private RfsgDriverIdentity _driverIdentity;
        private RfsgSignalPath _signalPath;
        private LockManager _iviLockManager;
        private RfsgDeembedding _deembedding;
        private RfsgDriverDebug _driverDebug;
        private AdvancedPropertyAccessService _advancedPropertyAccessService;
        private RfsgErrorInfoUtility _errorInfoUtility;
    

        /// <summary>
        /// May be null until InitializeSubObjects has run; Dispose tests it before use.
        /// </summary>
        internal  LockManager IviLockManager
        {
            get
            {
               return _iviLockManager;
            }
        }


        internal RfsgProperties Properties { get; set; }

        #region Constructor

        /// <summary>
        /// Creates and returns a NortaRia object. 
        /// </summary>
        /// <param name="resourceName">
        /// <para>Logical Name</para>
        /// <para>&quot;myVST&quot;</para>
        /// <para/><para/> 
        /// <para>Device Name or IVI Logical Name</para>
        /// <para>&quot;PXI1Slot2&quot;</para>
        /// <para/><para/> 
        /// <para>Virtual Instrument Soft Front Panel Configuration String </para>
        /// <para>&quot;VST2=PXI1Slot2:RFIn-ExtRef,VST1=PXI1Slot3:RFOut&quot;</para>
        /// </param>
        /// <param name="idQuery">specifies whether or not to verify the instrument ID</param>
        /// <param name="reset">indicates whether or not to do the reset</param> 
        public NortaRia(string resourceName, bool idQuery, bool reset)
            : this(resourceName, idQuery, reset, Ivi.Driver.LockType.AppDomain, string.Empty,"")
        { 
        }

        /// <summary>
        ///  Constructor
        /// </summary>
        /// <param name="resourceName">
        /// <para>Logical Name</para>
        /// <para>&quot;myVST&quot;</para>
        /// <para/><para/> 
        /// <para>Device Name or IVI Logical Name</para>
        /// <para>&quot;PXI1Slot2&quot;</para>
        /// <para/><para/> 
        /// <para>Virtual Instrument Soft Front Panel Configuration String </para>
        /// <para>&quot;VST2=PXI1Slot2:RFIn-ExtRef,VST1=PXI1Slot3:RFOut&quot;</para>
        /// </param>
        /// <param name="idQuery">specifies whether or not to verify the instrument ID</param>
        /// <param name="reset">indicates whether or not to do the reset</param> 
        /// <param name="optionString">used to specify options like simulation</param>
        public NortaRia(string resourceName, bool idQuery, bool reset, string optionString)
            : this(resourceName, idQuery, reset, Ivi.Driver.LockType.AppDomain, string.Empty, optionString)
        {
        }

        /// <summary>
        /// Required by Ivi.
        /// </summary>
        internal readonly object RfsgLock = new object();
        
        /// <summary>
        /// Order matters: Properties must exist before the implementation and sub-objects, which
        /// read settings through it, and _impl must be created before the sub-objects that call
        /// into it.
        /// </summary>
        private NortaRia(string resourceName, bool idQuery, bool reset, Ivi.Driver.LockType requestedLockType, string accessKey, string optionString)
        {
            Properties = new RfsgProperties(this);
            // Opens the instrument session; if this throws, no sub-objects are created and the
            // constructor fails without a usable object.
            _impl = new RfsgImpl(this, resourceName, idQuery, reset, optionString);
            InitializeSubObjects(requestedLockType, accessKey);
        } 

        /// <summary>
        /// Every sub-object shares the empty channel name, so they all address the session as a
        /// whole rather than a named channel.
        /// </summary>
        void InitializeSubObjects(LockType requestedLockType, string accessKey)
        {
            // Set before any sub-object is built because each constructor receives it.
            _channelName = string.Empty;
            _rF = new RfsgRF(this, _channelName);
            _deviceCharacteristics = new RfsgDeviceCharacteristics(this, _channelName);
            _arb = new RfsgArb(this, _channelName);
            _basicConfigurationList = new RfsgBasicConfigurationList(this, _channelName);
            _modulation = new RfsgModulation(this, _channelName);
            _sampleClock = new RfsgArbSampleClock(this, _channelName);
            _frequencyReference = new RfsgFrequencyReference(this, _channelName);
            _triggers = new RfsgTriggers(this, _channelName);
            _deviceEvents = new RfsgDeviceEvents(this, _channelName);
            _driverOperation = new RfsgDriverOperation(this, _channelName);
            _iQImpairments = new RfsgIQImpairment(this, _channelName);
            // Building the I/Q port also creates its "I" and "Q" entries right away.
            _iQOutPort = new RfsgIQOutPort(this, _channelName);
            _calibration = new RfsgCalibration(this, _channelName);
            _driverUtility = new RfsgDriverUtility(this, _channelName);
            _driverIdentity = new RfsgDriverIdentity(this, _channelName);
            _signalPath = new RfsgSignalPath(this, _channelName);
            _errorInfoUtility = new RfsgErrorInfoUtility(this, _channelName);
            // The lock manager is created after the sub-objects, so a sub-object constructor must
            // not take the driver lock.
            _iviLockManager = new LockManager(this, requestedLockType, accessKey);
			// The service wraps this session and is what GetService returns for
			// AdvancedPropertyAccessService.
			_advancedPropertyAccessService = new AdvancedPropertyAccessService(new RfsgAdvancedPropertyAccessServiceImpl(this));
            _deembedding = new RfsgDeembedding(this, _channelName);
            _driverDebug = new RfsgDriverDebug(this, _channelName);
        }

        /// <summary>
        /// Creates and returns a NortaRia object from an existing instrument handle.
        /// </summary>
        /// <param name="instrumentHandle">instrument session handle</param>
        public NortaRia(IntPtr instrumentHandle)
        {
            // Same order as the resource-name constructor: properties, then the implementation,
            // then sub-objects.
            this.Properties = new RfsgProperties(this);
            // Wraps an existing handle instead of opening a new session.
            this._impl = new RfsgImpl(this, instrumentHandle);
            // Sessions built from a handle always use AppDomain locking with an empty access key.
            this.InitializeSubObjects(Ivi.Driver.LockType.AppDomain, string.Empty);
        }
        #endregion

        #region Dispose

        /// <summary>
        /// Specifies if the object has been disposed.
        /// </summary>
        private bool _disposed = false;

        /// <summary>
        /// Specifies if the object has been disposed.
        /// </summary>
        public bool IsDisposed
        {
            get { return this._disposed; }
        }

        /// <summary>
        /// Allows an object to try to free resources and perform other
        /// cleanup operations before it is garbage collected.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        ~NortaRia()
        {
            // The finalizer passes false: the managed sub-objects and Impl may already be
            // finalized, and the native session is closed by its own handle's finalizer.
            this.Dispose(false);
        }

        #endregion Dispose

        #region Properties
        /// <summary>
        /// Provides methods and properties that represent the front end
        /// of the instrument.This sub object is an instance of the class
        /// NationalInstruments.ModularInstruments.NortaRia.RfsgRF.
        /// </summary>
        public RfsgRF RF
        {
            get { return _rF; }
        }

        /// <summary>
        /// Contains device characteristic properties not set by the device driver.
        /// This sub object is an instance of the class
        /// NationalInstruments.ModularInstruments.NortaRia.RfsgDeviceCharacteristics.
        /// </summary>
        public RfsgDeviceCharacteristics DeviceCharacteristics
        {
            get { return _deviceCharacteristics; }
        }
        
        /// <summary>
        /// Provides method and properties to configure the ARB.This sub object is an instance of the class
        ///  NationalInstruments.ModularInstruments.NortaRia.RfsgArb
        /// </summary>
        public RfsgArb Arb
        {
            get { return _arb; }
        }
        
        /// <summary>
        /// Contains methods and properties for creating and using basic configuration lists. This sub object is an instance of the class
        /// NationalInstruments.ModularInstruments.NortaRia.RfsgBasicConfigurationList. 
        /// </summary>
        public RfsgBasicConfigurationList BasicConfigurationList
        {
            get { return _basicConfigurationList; }
        }

        /// <summary>
        /// Contains properties specific to modulations or an ARB.This sub object is an instance of the class
        /// NationalInstruments.ModularInstruments.NortaRia.RfsgModulation.
        /// </summary>
        public RfsgModulation Modulation
        {
            get { return _modulation; }
        }
        
        /// <summary>
        /// Provides properties specific for the arb sample clock. This sub object is an instance of the class
        /// NationalInstruments.ModularInstruments.NortaRia.RfsgArbSampleClock.
        /// </summary>
        public RfsgArbSampleClock ArbSampleClock
        {
            get { return _sampleClock; }
        }

        /// <summary>
        /// Contains attributes and methods that are specific to the reference
        /// clock for the device.This sub object is an instance of the class
        /// NationalInstruments.ModularInstruments.NortaRia.RfsgFrequencyReference.
        /// </summary>
        public RfsgFrequencyReference FrequencyReference
        {
            get { return _frequencyReference; }
        }

        /// <summary>
        /// Gets associated free‐form extended error information for the last error that occurred; 
        /// and allows you to set the value returned in this free‐form extended error information 
        /// when the next driver error occurs.  This sub object is an instance of the class
        /// NationalInstruments.ModularInstruments.NortaRia.RfsgErrorInfoUtility.
        /// </summary>
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public RfsgErrorInfoUtility ErrorInfoUtility
        {
            get { return _errorInfoUtility; }
        }
        
        /// <summary>
        /// Contains trigger properties and methods used to route or export different triggers . This sub object is an instance of the class
        ///  NationalInstruments.ModularInstruments.NortaRia.RfsgTriggers. 
        /// </summary>
        public RfsgTriggers Triggers
        {
            get { return _triggers; }
        }

        /// <summary>
        /// Contains attributes and methods that are specificto the device events.This sub object is an instance of the class
        /// NationalInstruments.ModularInstruments.NortaRia.RfsgDeviceEvents.
        /// </summary>
        public RfsgDeviceEvents DeviceEvents
        {
            get { return _deviceEvents; }
        }
        
        /// <summary>
        /// Gets IVI-defined information about the specific driver and the 
        /// instrument to which you are currently connected, including defaults.
        /// This obsolete property is obsolete. Use Identity instead. This sub object is an instance of the class
        /// NationalInstruments.ModularInstruments.NortaRia.RfsgDriverIdentity. 
        /// </summary>
        [Obsolete("This property is obsolete. Use Identity instead.")]

        public RfsgDriverIdentity DriverIdentity
        {
            get { return _driverIdentity; }
        }

        /// <summary>
        /// Contains attributes and methods that are specific to the driver.This sub object is an instance of the class
        /// NationalInstruments.ModularInstruments.NortaRia.RfsgDriverIdentity.
        /// </summary>
        public RfsgDriverIdentity Identity
        {
            get { return _driverIdentity; }
        }

        /// <summary>
        /// Contains operations that are independent of the device technology.This sub object is an instance of the class
        /// NationalInstruments.ModularInstruments.NortaRia.RfsgDriverOperation.
        /// </summary>
        public RfsgDriverOperation DriverOperation
        {
            get { return _driverOperation; }
        }

        /// <summary>
        /// Provides methods and properties to configure I/Q Impairment.This sub object is an instance of the class
        /// NationalInstruments.ModularInstruments.NortaRia.RfsgIQImpairment
        /// </summary>
        public RfsgIQImpairment IQImpairments
        {
            get { return _iQImpairments; }
        }

        /// <summary>
        /// Provides methods and properties to configure the device to either upconvert or downconvert.This sub object is an instance of the class
        /// NationalInstruments.ModularInstruments.NortaRia.RfsgIQOutPort. 
        /// </summary>
        public RfsgIQOutPort IQOutPort
        {
            get { return _iQOutPort; }
        }

        /// <summary>
        ///  Gets the explicit Ivi.Driver.IIviDriverOperation reference. This explicit references are used to reach the devices interfaces.
        /// </summary>
        IIviDriverOperation IIviDriver.DriverOperation
        {
            [System.Security.SecuritySafeCritical]
            get { return this.DriverOperation; }
        }


        /// <summary>
        /// Contains methods and properties for calibration.This sub object is an instance of the class
        /// NationalInstruments.ModularInstruments.NortaRia.RfsgCalibration. 
        /// </summary>
        public RfsgCalibration Calibration
        {
            get { return _calibration; }
        }

        /// <summary>
        /// Contains attributes and methods that are specific to the driver . The property <see cref="NationalInstruments.ModularInstruments.NortaRia.NortaRia.DriverUtility"/> is obsolete. Use Utility instead. This sub object is an instance of the class
        /// NationalInstruments.ModularInstruments.NortaRia.RfsgDriverUtility.
        /// </summary>
        [System.Obsolete("This property is obsolete. Use Utility instead.")]

        public RfsgDriverUtility DriverUtility
        {
            get { return _driverUtility; }
        }

        /// <summary>
        /// Contains attributes and methods that are specific to the driver .This sub object is an instance of the class
        /// NationalInstruments.ModularInstruments.NortaRia.RfsgDriverUtility.
        /// </summary>
        public RfsgDriverUtility Utility
        {
            get { return _driverUtility; }
        }
        /// <summary>
        /// Contains properties used to connect, route, or export signals through external connectors.This sub object is an instance of the class
        /// NationalInstruments.ModularInstruments.NortaRia.RfsgSignalPath. 
        /// </summary>
        public RfsgSignalPath SignalPath
        {
            get { return _signalPath; }
        }

        IIviDriverIdentity IIviDriver.Identity
        {
            [System.Security.SecuritySafeCritical]
            get { return this.Identity; }
        }


        IIviDriverUtility IIviDriver.Utility
        {
            [System.Security.SecuritySafeCritical]
            get { return this.Utility; }
        }
        #endregion Properties

        #region Methods

        /// <summary>
        /// Closes the driver session. 
        /// </summary>
        public  void Close()
        {
            // Close and Dispose are the same operation; calling either a second time does nothing
            // because of the disposed flag.
            this.Dispose();
        }

        
        /// <summary>
        /// Initiates waveform generation and, if applicable, analog hardware reference
        /// clock locking for the version of the device that can be in lock mode.
        /// </summary>
        public void Initiate()
        {
            RfsgDriverLock driverLock = null;
            try
            {
                // Uses the session-wide driver lock so initiate cannot interleave with other
                // configuration calls on another thread.
                driverLock = Utility.Lock();
                Impl.Initiate();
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
        ///  Returns the current generation state and the output
        ///  artifacts warning back to the caller. 
        /// </summary>
        /// <returns> A combination of the bit flags specified below, explaining
        /// current coherency issues when generation is LO in Lock mode 
        /// on the instrument. Refer to the Modes section in the Device
        /// Specifications for more information about synthesizer lock modes. 
        /// The output is always valid even when the return value of is an error status.
        /// <para><b>Valid Values:</b></para>
        /// <list type="bullet">
        /// <item><description>RFSGConstants.RFSGGenerationStatusWaitingForDmaToComplete- (0x1)</description></item> 
        /// <item><description>RFSGConstants.RFSGGenerationStatusCoherencyLost - (0x4)</description></item> 
        /// </list>
        /// </returns> 
        public RfsgGenerationStatus CheckGenerationStatus()
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Utility.Lock();
                // The status is returned while the lock is held; the finally block releases it
                // after the value is produced.
                return Impl.CheckGenerationStatus();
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
        /// Stops waveform generation and returns the NORTARIA Onboard memory to the state it occupied before 
        /// you called the configuration methods.  For
        ///  details, refer to the <b> Memory Allocation for
        /// Different Scenarios </b> topic. You can also call this method to abort generation if NORTARIA is in an
        /// uncommitted state.
        /// </summary>
        public void Abort()
        {
            RfsgDriverLock driverLock = null;
            try
            {
                driverLock = Utility.Lock();
                // Under the lock, like Initiate, so an abort waits for any call already running on
                // this session.
                Impl.Abort();
            } 
            finally
            {
                if (driverLock != null)
                {
                    driverLock.Unlock();
                }
            }
        }
        #endregion Methods
        
        #region Ivi Methods

        /// <summary>
        /// Provides the explicit implementation for the Ivi.Driver.IIviDriver.Close method. 
        /// </summary>
        [System.Security.SecuritySafeCritical]
        void IIviDriver.Close()
        {
            this.Close();
        }

        #endregion Ivi Methods

        #region Dispose
        



        /// <summary>
        /// Releases all resources used by this session and all its <see cref="NationalInstruments.ModularInstruments.NortaRia.RfsgSubObject"/>s.
        /// </summary>
        [System.Security.SecuritySafeCritical]
        public void Dispose()
        {
            this.Dispose(true);
            // Finalization is suppressed only after a successful Dispose(true); if it throws, the
            // finalizer still runs later.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Releases all resources used by this session and all its <see cref="NationalInstruments.ModularInstruments.NortaRia.RfsgSubObject"/>s.
        /// </summary>
        /// <param name="disposing">A value of false indicates that this method is called during
        /// finalization.</param>
        private void Dispose(bool disposing)
        {
            // Guards against disposing twice; the flag is set even when disposing is false.
            if (!this._disposed)
            {
                if (disposing)
                {
                    // The driver operation is disposed before Impl, while the session it uses is
                    // still open.
                    if (_driverOperation != null)
                    {
                        _driverOperation.Dispose();
                    }
                    // Reading Impl here calls ThrowIfDisposed, which passes because _disposed is
                    // still false at this point.
                    if (this.Impl != null)
                    {
                        this.Impl.Dispose();
                    }
                    // The lock manager is released last, after the session has been closed.
                    if (IviLockManager!=null)
                    {
                        IviLockManager.Dispose();
                    }
                }
            }
            // Set outside the guard so every path marks the object disposed, including a finalizer
            // call.
            this._disposed = true;
        }


#pragma warning disable CA1716
        /// <summary>
        /// Gets the underlying system-specific identifier of the current instrument session. 
        /// <para>
        /// <b>Ownership of the handle is not transferred.</b>
        /// The caller should never call Dispose on the device handle. The device handle
        /// is owned by the profile object and will be disposed with the profile object
        /// being disposed.
        /// </para>
        /// </summary>
        /// <returns>Returns an instance handle that represents the current ModInst session</returns>
        [Obsolete("Use GetInstrumentHandle method instead")]
        public IntPtr DangerousGetInstrumentHandle()
        {
            // Goes through Impl, so it throws after disposal; the raw pointer is not
            // reference-counted by the SafeHandle.
            return this.Impl.Handle.DangerousGetHandle();
        }
#pragma warning restore CA1716
        /// <summary>
        /// Gets the underlying system-specific identifier of the current instrument session. 
        /// <para>
        /// <b>Ownership of the handle is not transferred.</b>
        /// The caller should never call Dispose on the device handle. The device handle
        /// is owned by the profile object and will be disposed with the profile object
        /// being disposed.
        /// </para>
        /// </summary>
        /// <returns>Returns an instance handle that represents the current ModInst session</returns>
        public System.Runtime.InteropServices.SafeHandle GetInstrumentHandle()
        {
            // Returns the session's own SafeHandle; disposing it would close the session
            // underneath this object.
            return this.Impl.Handle;
        }
        #endregion Dispose

        /// <summary>
        /// Get's the requested service provider.
        /// </summary>
        /// <param name="serviceType">Type that specifies what service to get.</param>
        /// <returns> An instance of the service type or NULL if service doesn't exists</returns>
        [System.Security.SecuritySafeCritical]
        public object GetService(Type serviceType)
        {
			// Only these three service types are supported; any other type returns null.
			if (serviceType == typeof(AdvancedPropertyAccessService))
			{
				return _advancedPropertyAccessService;
			}
			else if (serviceType == typeof(IIviDriver))
			{
				return this;
			}
			else if (serviceType == typeof(NortaRia))
			{
				return this;
			}

            return null;
        }

        /// <summary>
        /// Gets the native handle of the device.
        /// </summary>
        HandleRef ITClockSynchronizableDevice.Handle
        {
            [System.Security.SecurityCritical]
            get
            {
                // The HandleRef keeps this session reachable during the native call that uses the
                // raw handle.
                return new HandleRef(this, this.Impl.Handle.DangerousGetHandle());
            }
        }

        #region Session Methods

        /// <summary>
        /// Self-calibrate the instrument if no external LO is connected to it.
        /// </summary>
        /// <param name="resourceName">
        ///  Resource name of the device to calibrate.
        /// </param>
        /// <returns> The result of the operation.</returns>
        public static int VstSelfCalibrate(string resourceName)
        {
            // Static and independent of any open session; it works from the resource name alone.
            return RfsgImpl.VstSelfCalibrate(resourceName);
        }

        #endregion Session Methods

        /// <summary>
        /// Provides methods and properties that is used to configure
        /// de-embedding. This sub object is an instance of the class
        /// NationalInstruments.ModularInstruments.NortaRia.RfsgDeembedding.
        /// </summary>
        public RfsgDeembedding Deembedding
        {
            get { return _deembedding; }
        }

        /// <summary>
        /// Can be used to debug the driver.
        /// </summary>
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public RfsgDriverDebug DriverDebug
        {
            get { return _driverDebug; }
        }
    }
}
