/*
 * Exposes a session's IVI operation settings and its warning, coercion and interchange-check
 * events for one channel. Each setting is read or written as one attribute in Session.Properties
 * while the session driver lock is held. Event subscriptions do not sit in delegate fields: they
 * go into a CallbackManager under static key objects, and the Raise methods dispatch through the
 * same keys with the session as sender. The explicit IIviDriverOperation members forward to the
 * public ones. Dispose releases the callback manager, and after that any event access or callback
 * setting throws.
 */
using System;
using System.Security;
using Ivi.Driver;

using NationalInstruments.Restricted;

namespace NationalInstruments.ModularInstruments.NortaRia
{
	/// <include file='DriverDocumentation/OperationClass.xml' path='doc/member[@name="T:NationalInstruments.ModularInstruments.NortaRia.RfsgDriverOperation"]/*' />
	public sealed class RfsgDriverOperation : RfsgSubObject, IIviDriverOperation, IDisposable, ISupportSynchronizationContext
	{
		/// <summary>
		/// Key for the IVI warning event handlers.
		/// </summary>
		private static readonly object iVIWarningEventKey = new object();

		/// <summary>
		/// Key for the interchange check warning event handlers.
		/// </summary>
		private static readonly object interchangeCheckWarningEventKey = new object();

		/// <summary>
		/// Key for the coercion event handlers.
		/// </summary>
		private static readonly object coercionEventKey = new object();

		/// <summary>
		/// Key for the warning event handlers.
		/// </summary>
		private static readonly object warningEventKey = new object();

		/// <summary>
		/// Holds the handlers for all four event keys. Dispose(true) releases it, and it does so
		/// through this field rather than the property, so disposal itself is not stopped by the
		/// IsDisposed check.
		/// </summary>
		private CallbackManager _callbackManager = new CallbackManager();

		/// <summary>
		/// Set by Dispose(bool) so the callback manager is disposed at most once, however many
		/// times Dispose is called.
		/// </summary>
		private bool _disposed;

		/// <summary>
		/// Every add, remove and raise path and SynchronizeCallbacks go through this getter. Once
		/// the manager is disposed, they throw an ObjectDisposed exception built from the session
		/// instead of using a disposed manager.
		/// </summary>
		internal CallbackManager CallbackManager
		{
			get
			{
				if (_callbackManager.IsDisposed)
				{
					throw ExceptionBuilderBase.ObjectDisposed(Session);
				}

				return _callbackManager;
			}
		}

		/// <summary>
		/// The base stores the session and channel name. Every attribute access below passes
		/// ChannelName along with the attribute ID.
		/// </summary>
		internal RfsgDriverOperation(NortaRia session, string channelName)
			: base(session, channelName)
		{
		}

		/// <include file='DriverDocumentation/OperationClass.xml' path='doc/member[@name="P:NationalInstruments.ModularInstruments.NortaRia.LogicalName"]/*' />
		[Internal.RfsgCAttributeIdentity(Internal.RfsgPropertyId.AttrLogicalName)]
		public string LogicalName
		{
			// All locked accessors have the same shape: take the session driver lock, read or
			// write one attribute for this channel, then unlock in finally. The variable starts
			// null so that if Lock() throws, finally skips Unlock on a lock that was never taken.
			get
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = Session.Utility.Lock();
					return Session.Properties.GetString(Internal.RfsgPropertyId.AttrLogicalName, ChannelName);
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

		/// <include file='DriverDocumentation/OperationClass.xml' path='doc/member[@name="P:NationalInstruments.ModularInstruments.NortaRia.IOResourceDescriptor"]/*' />
		[Internal.RfsgCAttributeIdentity(Internal.RfsgPropertyId.AttrIoResourceDescriptor)]
		public string IOResourceDescriptor
		{
			get
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = Session.Utility.Lock();
					return Session.Properties.GetString(Internal.RfsgPropertyId.AttrIoResourceDescriptor, ChannelName);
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

		/// <include file='DriverDocumentation/OperationClass.xml' path='doc/member[@name="P:NationalInstruments.ModularInstruments.NortaRia.Cache"]/*' />
		[Internal.RfsgCAttributeIdentity(Internal.RfsgPropertyId.AttrCache)]
		public bool Cache
		{
			get
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = Session.Utility.Lock();
					return Session.Properties.GetBool(Internal.RfsgPropertyId.AttrCache, ChannelName);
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
					Session.Properties.SetBool(Internal.RfsgPropertyId.AttrCache, ChannelName, value);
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

		/// <include file='DriverDocumentation/OperationClass.xml' path='doc/member[@name="P:NationalInstruments.ModularInstruments.NortaRia.QueryInstrumentStatus"]/*' />
		[Internal.RfsgCAttributeIdentity(Internal.RfsgPropertyId.AttrQueryInstrumentStatus)]
		public bool QueryInstrumentStatus
		{
			get
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = Session.Utility.Lock();
					return Session.Properties.GetBool(Internal.RfsgPropertyId.AttrQueryInstrumentStatus, ChannelName);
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
					Session.Properties.SetBool(Internal.RfsgPropertyId.AttrQueryInstrumentStatus, ChannelName, value);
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

		/// <include file='DriverDocumentation/OperationClass.xml' path='doc/member[@name="P:NationalInstruments.ModularInstruments.NortaRia.RangeCheck"]/*' />
		[Internal.RfsgCAttributeIdentity(Internal.RfsgPropertyId.AttrRangeCheck)]
		public bool RangeCheck
		{
			get
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = Session.Utility.Lock();
					return Session.Properties.GetBool(Internal.RfsgPropertyId.AttrRangeCheck, ChannelName);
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
					Session.Properties.SetBool(Internal.RfsgPropertyId.AttrRangeCheck, ChannelName, value);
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

		/// <include file='DriverDocumentation/OperationClass.xml' path='doc/member[@name="P:NationalInstruments.ModularInstruments.NortaRia.Simulate"]/*' />
		[Internal.RfsgCAttributeIdentity(Internal.RfsgPropertyId.AttrSimulate)]
		public bool Simulate
		{
			get
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = Session.Utility.Lock();
					return Session.Properties.GetBool(Internal.RfsgPropertyId.AttrSimulate, ChannelName);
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
				// Simulate can only be read here. Any assignment, including one through the
				// interface, throws a not-supported exception without taking the lock or touching
				// the session.
				throw Internal.RfsgExceptionBuilder.IviDriverOperationNotSupportedException(Internal.RfsgExceptionBuilder.GetResourceString("xSimulate"));
			}
		}

		/// <include file='DriverDocumentation/OperationClass.xml' path='doc/member[@name="P:NationalInstruments.ModularInstruments.NortaRia.DriverSetup"]/*' />
		[Internal.RfsgCAttributeIdentity(Internal.RfsgPropertyId.AttrDriverSetup)]
		public string DriverSetup
		{
			get
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = Session.Utility.Lock();
					return Session.Properties.GetString(Internal.RfsgPropertyId.AttrDriverSetup, ChannelName);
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
		/// The explicit interface members only forward to the public members, so locking, attribute
		/// IDs and exceptions are the same on either surface.
		/// </summary>
		string IIviDriverOperation.LogicalName
		{
			[SecuritySafeCritical]
			get { return LogicalName; }
		}

		string IIviDriverOperation.IOResourceDescriptor
		{
			[SecuritySafeCritical]
			get { return IOResourceDescriptor; }
		}

		/// <summary>
		/// The explicit properties repeat the attribute identity marker. ResetAttribute reads that
		/// marker from a PropertyInfo, so it also finds an ID when it is given the interface
		/// property.
		/// </summary>
		[Internal.RfsgCAttributeIdentity(Internal.RfsgPropertyId.AttrCache)]
		bool IIviDriverOperation.Cache
		{
			[SecuritySafeCritical]
			get { return Cache; }
			[SecuritySafeCritical]
			set { Cache = value; }
		}

		[Internal.RfsgCAttributeIdentity(Internal.RfsgPropertyId.AttrQueryInstrumentStatus)]
		bool IIviDriverOperation.QueryInstrumentStatus
		{
			[SecuritySafeCritical]
			get { return QueryInstrumentStatus; }
			[SecuritySafeCritical]
			set { QueryInstrumentStatus = value; }
		}

		[Internal.RfsgCAttributeIdentity(Internal.RfsgPropertyId.AttrRangeCheck)]
		bool IIviDriverOperation.RangeCheck
		{
			[SecuritySafeCritical]
			get { return RangeCheck; }
			[SecuritySafeCritical]
			set { RangeCheck = value; }
		}

		[Internal.RfsgCAttributeIdentity(Internal.RfsgPropertyId.AttrSimulate)]
		bool IIviDriverOperation.Simulate
		{
			[SecuritySafeCritical]
			get { return Simulate; }
			// Forwards to the public setter, so assigning Simulate through the interface also
			// throws.
			[SecuritySafeCritical]
			set { Simulate = value; }
		}

		string IIviDriverOperation.DriverSetup
		{
			[SecuritySafeCritical]
			get { return DriverSetup; }
		}

		/// <include file='DriverDocumentation/OperationClass.xml' path='doc/member[@name="P:NationalInstruments.ModularInstruments.NortaRia.InterchangeCheck"]/*' />
		[Internal.RfsgCAttributeIdentity(Internal.RfsgPropertyId.AttrInterchangeCheck)]
		public bool InterchangeCheck
		{
			get
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = Session.Utility.Lock();
					return Session.Properties.GetBool(Internal.RfsgPropertyId.AttrInterchangeCheck, ChannelName);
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
					Session.Properties.SetBool(Internal.RfsgPropertyId.AttrInterchangeCheck, ChannelName, value);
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
		/// Raises the IVI-defined warning event.
		/// </summary>
		/// <param name="code">The warning code.</param>
		/// <param name="text">The warning message.</param>
		internal void RaiseIIviDriverOperationWarningEvent(Guid code, string text)
		{
			// Only handlers registered through the explicit IIviDriverOperation.Warning event
			// receive this, because it uses iVIWarningEventKey.
			var e = new WarningEventArgs(code, text);
			CallbackManager.RaiseEvent(iVIWarningEventKey, Session, e);
		}

		/// <summary>
		/// Raises the specific driver warning event.
		/// </summary>
		/// <param name="warning">The warning.</param>
		internal void RaiseSpecificDriverWarningEvent(RfsgWarning warning)
		{
			// Goes to the public Warning event. The two warning events use different keys, so a
			// handler on one never receives the other's warnings.
			var e = new RfsgWarningEventArgs(warning);
			CallbackManager.RaiseEvent(warningEventKey, Session, e);
		}

		/// <include file='DriverDocumentation/OperationClass.xml' path='doc/member[@name="E:NationalInstruments.ModularInstruments.NortaRia.Warning"]/*' />
		public event EventHandler<RfsgWarningEventArgs> Warning
		{
			// Handlers are stored in the manager under warningEventKey, so they are released
			// together with it on Dispose.
			add { CallbackManager.AddEventHandler(warningEventKey, value); }
			remove { CallbackManager.RemoveEventHandler(warningEventKey, value); }
		}

		event EventHandler<WarningEventArgs> IIviDriverOperation.Warning
		{
			[SecuritySafeCritical]
			add { CallbackManager.AddEventHandler(iVIWarningEventKey, value); }
			[SecuritySafeCritical]
			remove { CallbackManager.RemoveEventHandler(iVIWarningEventKey, value); }
		}

		/// <summary>
		/// Coercion handlers are kept under their own key, separate from both warning events.
		/// </summary>
		event EventHandler<CoercionEventArgs> IIviDriverOperation.Coercion
		{
			[SecuritySafeCritical]
			add { CallbackManager.AddEventHandler(coercionEventKey, value); }
			[SecuritySafeCritical]
			remove { CallbackManager.RemoveEventHandler(coercionEventKey, value); }
		}

		/// <include file='DriverDocumentation/OperationClass.xml' path='doc/member[@name="P:NationalInstruments.ModularInstruments.NortaRia.RecordCoercions"]/*' />
		[Internal.RfsgCAttributeIdentity(Internal.RfsgPropertyId.AttrRecordCoercions)]
		public bool RecordCoercions
		{
			get
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = Session.Utility.Lock();
					return Session.Properties.GetBool(Internal.RfsgPropertyId.AttrRecordCoercions, ChannelName);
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
					Session.Properties.SetBool(Internal.RfsgPropertyId.AttrRecordCoercions, ChannelName, value);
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

		event EventHandler<InterchangeCheckWarningEventArgs> IIviDriverOperation.InterchangeCheckWarning
		{
			[SecuritySafeCritical]
			add { CallbackManager.AddEventHandler(interchangeCheckWarningEventKey, value); }
			[SecuritySafeCritical]
			remove { CallbackManager.RemoveEventHandler(interchangeCheckWarningEventKey, value); }
		}

		/// <include file='DriverDocumentation/OperationClass.xml' path='doc/member[@name="M:NationalInstruments.ModularInstruments.NortaRia.ResetInterchangeCheck"]/*' />
		public void ResetInterchangeCheck()
		{
			// Always throws a not-supported exception. The interface method forwards here, so
			// neither path resets anything.
			throw Internal.RfsgExceptionBuilder.IviDriverOperationNotSupportedException(Internal.RfsgExceptionBuilder.GetResourceString("xResetInterchangeCheck"));
		}

		[SecuritySafeCritical]
		void IIviDriverOperation.ResetInterchangeCheck()
		{
			ResetInterchangeCheck();
		}

		[SecuritySafeCritical]
		void IIviDriverOperation.InvalidateAllAttributes()
		{
			InvalidateAllAttributes();
		}

		/// <include file='DriverDocumentation/OperationClass.xml' path='doc/member[@name="M:NationalInstruments.ModularInstruments.NortaRia.InvalidateAllAttributes"]/*' />
		public void InvalidateAllAttributes()
		{
			// Uses the same driver lock as the attribute accessors, so invalidation cannot
			// interleave with another locked call on this session.
			RfsgDriverLock driverLock = null;
			try
			{
				driverLock = Session.Utility.Lock();
				Session.Impl.InvalidateAllAttributes();
			}
			finally
			{
				if (driverLock != null)
				{
					driverLock.Unlock();
				}
			}
		}

		/// <include file='DriverDocumentation/OperationClass.xml' path='doc/member[@name="P:NationalInstruments.ModularInstruments.NortaRia.SynchronizeCallbacks"]/*' />
		public bool SynchronizeCallbacks
		{
			[SecuritySafeCritical]
			get
			{
				// Uses a monitor on Session.RfsgLock instead of the IVI driver lock. It still
				// throws after Dispose because it reads through the CallbackManager getter.
				lock (Session.RfsgLock)
				{
					return CallbackManager.SynchronizeCallbacks;
				}
			}

			[SecuritySafeCritical]
			set
			{
				lock (Session.RfsgLock)
				{
					CallbackManager.SynchronizeCallbacks = value;
				}
			}
		}

		/// <summary>
		/// Releases the resources held by the callback manager of RfsgDriverOperation.
		/// </summary>
		[SecuritySafeCritical]
		public void Dispose()
		{
			// SuppressFinalize is the standard dispose-pattern call that tells the GC no
			// finalization is needed once cleanup has run.
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// With disposing false, only the flag is set and the manager is left alone. With true, the
		/// manager is disposed once, and later calls do nothing.
		/// </summary>
		private void Dispose(bool disposing)
		{
			if (!_disposed)
			{
				if (disposing)
				{
					_callbackManager.Dispose();
				}

				_disposed = true;
			}
		}
	}
}
