/*
 * Provides utility calls on a session: reset variants, self-test, error and revision queries,
 * calibration, signal export, configuration save and load, and raw attribute access by ID. Nearly
 * every member takes the session driver lock through Session.Utility.Lock(), calls into
 * Session.Impl or an attribute store, and unlocks in finally, so these calls run one at a time
 * with the other locked accessors. Lock wraps the IVI lock manager's lock in an RfsgDriverLock,
 * while the explicit interface Lock returns the raw lock. ResetAttribute turns a PropertyInfo into
 * an attribute ID by reading the identity marker placed on driver properties. The explicit
 * IIviDriverUtility members forward to the public ones and convert result types where the
 * interface needs them.
 */
using System;
using System.ComponentModel;
using System.Security;
using System.Reflection;

using Ivi.Driver;
using NationalInstruments;
using NationalInstruments.Restricted;

namespace NationalInstruments.ModularInstruments.NortaRia
{
	/// <include file='DriverDocumentation/UtilityClass.xml' path='doc/member[@name="T:NationalInstruments.ModularInstruments.NortaRia.RfsgDriverUtility"]/*' />
	public sealed class RfsgDriverUtility : RfsgSubObject, IIviDriverUtility
	{
		/// <summary>
		/// The attribute store taken from the session at construction. The raw Get, Set and
		/// GetDesired methods use this field, but the two option properties read Session.Properties
		/// on every call. The two paths agree only while this field still refers to the session's
		/// store.
		/// </summary>
		internal Internal.RfsgProperties Properties { get; set; }

		internal RfsgDriverUtility(NortaRia session, string channel)
			: base(session, channel)
		{
			Properties = session.Properties;
		}

		/// <include file='DriverDocumentation/UtilityClass.xml' path='doc/member[@name="M:NationalInstruments.ModularInstruments.NortaRia.ErrorQuery"]/*' />
		public RfsgErrorQueryResult ErrorQuery()
		{
			// The lock pattern used throughout: driverLock stays null until Lock() returns, so if
			// acquiring it throws, finally has nothing to release and the exception propagates.
			// The Impl result is computed before finally runs, so the lock is released after the
			// value exists.
			RfsgDriverLock driverLock = null;
			try
			{
				driverLock = Session.Utility.Lock();
				return Session.Impl.ErrorQuery();
			}
			finally
			{
				if (driverLock != null)
				{
					driverLock.Unlock();
				}
			}
		}

		/// <include file='DriverDocumentation/UtilityClass.xml' path='doc/member[@name="M:NationalInstruments.ModularInstruments.NortaRia.SelfTest"]/*' />
		public RfsgSelfTestResult SelfTest()
		{
			RfsgDriverLock driverLock = null;
			try
			{
				driverLock = Session.Utility.Lock();
				return Session.Impl.SelfTest();
			}
			finally
			{
				if (driverLock != null)
				{
					driverLock.Unlock();
				}
			}
		}

		/// <include file='DriverDocumentation/UtilityClass.xml' path='doc/member[@name="M:NationalInstruments.ModularInstruments.NortaRia.ResetWithDefaults"]/*' />
		public void ResetWithDefaults()
		{
			RfsgDriverLock driverLock = null;
			try
			{
				driverLock = Session.Utility.Lock();
				Session.Impl.ResetWithDefaults();
			}
			finally
			{
				if (driverLock != null)
				{
					driverLock.Unlock();
				}
			}
		}

		/// <include file='DriverDocumentation/UtilityClass.xml' path='doc/member[@name="M:NationalInstruments.ModularInstruments.NortaRia.Reset"]/*' />
		public void Reset()
		{
			RfsgDriverLock driverLock = null;
			try
			{
				driverLock = Session.Utility.Lock();
				Session.Impl.Reset();
			}
			finally
			{
				if (driverLock != null)
				{
					driverLock.Unlock();
				}
			}
		}

		/// <include file='DriverDocumentation/UtilityClass.xml' path='doc/member[@name="M:NationalInstruments.ModularInstruments.NortaRia.Commit"]/*' />
		public void Commit()
		{
			RfsgDriverLock driverLock = null;
			try
			{
				driverLock = Session.Utility.Lock();
				Session.Impl.Commit();
			}
			finally
			{
				if (driverLock != null)
				{
					driverLock.Unlock();
				}
			}
		}

		/// <include file='DriverDocumentation/UtilityClass.xml' path='doc/member[@name="M:NationalInstruments.ModularInstruments.NortaRia.PerformThermalCorrection"]/*' />
		public void PerformThermalCorrection()
		{
			RfsgDriverLock driverLock = null;
			try
			{
				driverLock = Session.Utility.Lock();
				Session.Impl.PerformThermalCorrection();
			}
			finally
			{
				if (driverLock != null)
				{
					driverLock.Unlock();
				}
			}
		}

		/// <include file='DriverDocumentation/UtilityClass.xml' path='doc/member[@name="M:NationalInstruments.ModularInstruments.NortaRia.WaitUntilSettled"]/*' />
		public void WaitUntilSettled(int maxTimeMilliseconds)
		{
			RfsgDriverLock driverLock = null;
			try
			{
				driverLock = Session.Utility.Lock();
				// maxTimeMilliseconds is passed on unchanged. Zero or negative values are not
				// checked in this layer.
				Session.Impl.WaitUntilSettled(maxTimeMilliseconds);
			}
			finally
			{
				if (driverLock != null)
				{
					driverLock.Unlock();
				}
			}
		}

		/// <include file='DriverDocumentation/UtilityClass.xml' path='doc/member[@name="M:NationalInstruments.ModularInstruments.NortaRia.ResetDevice"]/*' />
		public void ResetDevice()
		{
			RfsgDriverLock driverLock = null;
			try
			{
				driverLock = Session.Utility.Lock();
				Session.Impl.ResetDevice();
			}
			finally
			{
				if (driverLock != null)
				{
					driverLock.Unlock();
				}
			}
		}

		/// <include file='DriverDocumentation/UtilityClass.xml' path='doc/member[@name="M:NationalInstruments.ModularInstruments.NortaRia.SelfCalibrate"]/*' />
		[Obsolete("This method is obsolete, use the NationalInstruments.ModularInstruments.NortaRia.Calibration.Self.SelfCalibrate() method instead")]
		public void SelfCalibrate()
		{
			RfsgDriverLock driverLock = null;
			try
			{
				driverLock = Session.Utility.Lock();
				// Marked obsolete in favour of the Calibration.Self path, but it still works: it
				// forwards to Impl.SelfCal under the same lock.
				Session.Impl.SelfCal();
			}
			finally
			{
				if (driverLock != null)
				{
					driverLock.Unlock();
				}
			}
		}

		/// <include file='DriverDocumentation/UtilityClass.xml' path='doc/member[@name="M:NationalInstruments.ModularInstruments.NortaRia.Lock"]/*' />
		public RfsgDriverLock Lock()
		{
			// This parameterless overload is the one every method here calls through
			// Session.Utility. The returned wrapper must be unlocked by the caller, which the
			// finally blocks do.
			return new RfsgDriverLock(Session.IviLockManager.Lock());
		}

		/// <include file='DriverDocumentation/UtilityClass.xml' path='doc/member[@name="M:NationalInstruments.ModularInstruments.NortaRia.Lock1"]/*' />
		public RfsgDriverLock Lock(PrecisionTimeSpan maxTime)
		{
			// Same as Lock() but passes maxTime to the lock manager, so the wait for the lock is
			// bounded by that time.
			return new RfsgDriverLock(Session.IviLockManager.Lock(maxTime));
		}

		/// <include file='DriverDocumentation/UtilityClass.xml' path='doc/member[@name="M:NationalInstruments.ModularInstruments.NortaRia.ResetAttribute"]/*' />
		public void ResetAttribute(PropertyInfo propertyToReset)
		{
			// Supplies this object's own ChannelName and then uses the two-argument overload's
			// lookup.
			ResetAttribute(this.ChannelName, propertyToReset);
		}

		/// <include file='DriverDocumentation/UtilityClass.xml' path='doc/member[@name="M:NationalInstruments.ModularInstruments.NortaRia.ResetAttribute3"]/*' />
		public void ResetAttribute(string channelName, PropertyInfo propertyToReset)
		{
			RfsgDriverLock driverLock = null;
			try
			{
				driverLock = Session.Utility.Lock();
				// Only markers declared directly on the property count (inherit false). Given
				// RfsgDriverOperation.Cache, the marker holds AttrCache, and that attribute is
				// reset on channelName. Given SynchronizeCallbacks, which has no marker, the array
				// is empty and ResetFailedException is thrown. A null propertyToReset fails here
				// with NullReferenceException after the lock is taken, and finally still unlocks.
				object[] attributeObjArray = propertyToReset.GetCustomAttributes(typeof(Internal.RfsgCAttributeIdentityAttribute), false);
				if (attributeObjArray.Length == 0)
				{
					throw Internal.RfsgExceptionBuilder.ResetFailedException("propertyToReset");
				}
				// If more than one marker is returned, only the first one's ID is used.
				int attributeID = ((Internal.RfsgCAttributeIdentityAttribute)attributeObjArray[0]).AttributeID;
				Session.Impl.ResetAttribute(channelName, attributeID);
			}
			finally
			{
				if (driverLock != null)
				{
					driverLock.Unlock();
				}
			}
		}

		/// <include file='DriverDocumentation/UtilityClass.xml' path='doc/member[@name="T:NationalInstruments.ModularInstruments.NortaRia.Disable"]/*' />
		public void Disable()
		{
			RfsgDriverLock driverLock = null;
			try
			{
				driverLock = Session.Utility.Lock();
				Session.Impl.Disable();
			}
			finally
			{
				if (driverLock != null)
				{
					driverLock.Unlock();
				}
			}
		}

		/// <include file='DriverDocumentation/UtilityClass.xml' path='doc/member[@name="M:NationalInstruments.ModularInstruments.NortaRia.RevisionQuery"]/*' />
		public RfsgRevisionQueryResult RevisionQuery()
		{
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

		/// <include file='DriverDocumentation/UtilityClass.xml' path='doc/member[@name="M:NationalInstruments.ModularInstruments.NortaRia.PerformPowerSearch"]/*' />
		public void PerformPowerSearch()
		{
			RfsgDriverLock driverLock = null;
			try
			{
				driverLock = Session.Utility.Lock();
				Session.Impl.PerformPowerSearch();
			}
			finally
			{
				if (driverLock != null)
				{
					driverLock.Unlock();
				}
			}
		}

		/// <include file='DriverDocumentation/UtilityClass.xml' path='doc/member[@name="M:NationalInstruments.ModularInstruments.NortaRia.ResetWithOptions"]/*' />
		public void ResetWithOptions(RfsgResetStepsToOmit stepsToOmit)
		{
			RfsgDriverLock driverLock = null;
			try
			{
				driverLock = Session.Utility.Lock();
				// The steps-to-omit enum is sent as its numeric value widened to UInt64.
				Session.Impl.ResetWithOptions((UInt64)stepsToOmit);
			}
			finally
			{
				if (driverLock != null)
				{
					driverLock.Unlock();
				}
			}
		}

		[SecuritySafeCritical]
		ErrorQueryResult IIviDriverUtility.ErrorQuery()
		{
			// Maps the driver result to the IVI ErrorQueryResult by copying code and message.
			// SelfTest below does the same with Code and Message.
			var result = ErrorQuery();
			return new ErrorQueryResult(result.ErrorCode, result.ErrorMessage);
		}

		[SecuritySafeCritical]
		SelfTestResult IIviDriverUtility.SelfTest()
		{
			var result = SelfTest();
			return new SelfTestResult(result.Code, result.Message);
		}

		[SecuritySafeCritical]
		void IIviDriverUtility.Disable()
		{
			Disable();
		}

		[SecuritySafeCritical]
		void IIviDriverUtility.ResetWithDefaults()
		{
			ResetWithDefaults();
		}

		[SecuritySafeCritical]
		void IIviDriverUtility.Reset()
		{
			Reset();
		}

		[SecuritySafeCritical]
		IIviDriverLock IIviDriverUtility.Lock()
		{
			// Unlike the public Lock, this returns the lock manager's IIviDriverLock directly,
			// without the RfsgDriverLock wrapper.
			return Session.IviLockManager.Lock();
		}

		[SecuritySafeCritical]
		IIviDriverLock IIviDriverUtility.Lock(PrecisionTimeSpan maxTime)
		{
			return Session.IviLockManager.Lock(maxTime);
		}

		/// <include file='DriverDocumentation/UtilityClass.xml' path='doc/member[@name="M:NationalInstruments.ModularInstruments.NortaRia.ExportSignal"]/*' />
		public void ExportSignal(RfsgSignalType signal, RfsgSignalIdentifier signalIdentifier, RfsgOutputTerminal outputTerminal)
		{
			RfsgDriverLock driverLock = null;
			try
			{
				driverLock = Session.Utility.Lock();
				// The signal type is sent as its Int32 value; the identifier and terminal are sent
				// as the strings their ToString returns.
				Session.Impl.ExportSignal((Int32)signal, signalIdentifier.ToString(), outputTerminal.ToString());
			}
			finally
			{
				if (driverLock != null)
				{
					driverLock.Unlock();
				}
			}
		}

		/// <include file='DriverDocumentation/UtilityClass.xml' path='doc/member[@name="M:NationalInstruments.ModularInstruments.NortaRia.SetAttributeBool"]/*' />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void SetAttributeBool(string channelName, Int32 attributeID, Boolean attributeValue)
		{
			RfsgDriverLock driverLock = null;
			try
			{
				driverLock = Session.Utility.Lock();
				// Raw access: attributeID and channelName go to the store unchecked, so nothing
				// here ensures the ID names a Bool attribute. The matching Int, Long, Double and
				// String pairs below follow the same sequence with their own store methods.
				Properties.SetBool(attributeID, channelName, attributeValue);
			}
			finally
			{
				if (driverLock != null)
				{
					driverLock.Unlock();
				}
			}
		}

		/// <include file='DriverDocumentation/UtilityClass.xml' path='doc/member[@name="M:NationalInstruments.ModularInstruments.NortaRia.GetAttributeBool"]/*' />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void GetAttributeBool(string channelName, Int32 attributeID, out Boolean attributeValue)
		{
			RfsgDriverLock driverLock = null;
			try
			{
				driverLock = Session.Utility.Lock();
				// The out value is assigned only if GetBool returns. If it throws, the exception
				// leaves after finally has unlocked.
				attributeValue = Properties.GetBool(attributeID, channelName);
			}
			finally
			{
				if (driverLock != null)
				{
					driverLock.Unlock();
				}
			}
		}

		/// <include file='DriverDocumentation/UtilityClass.xml' path='doc/member[@name="M:NationalInstruments.ModularInstruments.NortaRia.SetAttributeInt"]/*' />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void SetAttributeInt(string channelName, Int32 attributeID, Int32 attributeValue)
		{
			RfsgDriverLock driverLock = null;
			try
			{
				driverLock = Session.Utility.Lock();
				// The Int32 counterpart of the Bool pair: same lock, same unchecked ID and
				// channel.
				Properties.SetInt(attributeID, channelName, attributeValue);
			}
			finally
			{
				if (driverLock != null)
				{
					driverLock.Unlock();
				}
			}
		}

		/// <include file='DriverDocumentation/UtilityClass.xml' path='doc/member[@name="M:NationalInstruments.ModularInstruments.NortaRia.GetAttributeInt"]/*' />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void GetAttributeInt(string channelName, Int32 attributeID, out Int32 attributeValue)
		{
			RfsgDriverLock driverLock = null;
			try
			{
				driverLock = Session.Utility.Lock();
				attributeValue = Properties.GetInt(attributeID, channelName);
			}
			finally
			{
				if (driverLock != null)
				{
					driverLock.Unlock();
				}
			}
		}

		/// <include file='DriverDocumentation/UtilityClass.xml' path='doc/member[@name="M:NationalInstruments.ModularInstruments.NortaRia.SetAttributeLong"]/*' />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void SetAttributeLong(string channelName, Int32 attributeID, Int64 attributeValue)
		{
			RfsgDriverLock driverLock = null;
			try
			{
				driverLock = Session.Utility.Lock();
				// The Int64 setter, passing the value through without conversion.
				Properties.SetLong(attributeID, channelName, attributeValue);
			}
			finally
			{
				if (driverLock != null)
				{
					driverLock.Unlock();
				}
			}
		}

		/// <include file='DriverDocumentation/UtilityClass.xml' path='doc/member[@name="M:NationalInstruments.ModularInstruments.NortaRia.GetAttributeLong"]/*' />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void GetAttributeLong(string channelName, Int32 attributeID, out Int64 attributeValue)
		{
			RfsgDriverLock driverLock = null;
			try
			{
				driverLock = Session.Utility.Lock();
				attributeValue = Properties.GetLong(attributeID, channelName);
			}
			finally
			{
				if (driverLock != null)
				{
					driverLock.Unlock();
				}
			}
		}

		/// <include file='DriverDocumentation/UtilityClass.xml' path='doc/member[@name="M:NationalInstruments.ModularInstruments.NortaRia.SetAttributeDouble"]/*' />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void SetAttributeDouble(string channelName, Int32 attributeID, double attributeValue)
		{
			RfsgDriverLock driverLock = null;
			try
			{
				driverLock = Session.Utility.Lock();
				// The double setter. The value reaches the store as given, with no range check
				// here.
				Properties.SetDouble(attributeID, channelName, attributeValue);
			}
			finally
			{
				if (driverLock != null)
				{
					driverLock.Unlock();
				}
			}
		}

		/// <include file='DriverDocumentation/UtilityClass.xml' path='doc/member[@name="M:NationalInstruments.ModularInstruments.NortaRia.GetAttributeDouble"]/*' />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void GetAttributeDouble(string channelName, Int32 attributeID, out double attributeValue)
		{
			RfsgDriverLock driverLock = null;
			try
			{
				driverLock = Session.Utility.Lock();
				attributeValue = Properties.GetDouble(attributeID, channelName);
			}
			finally
			{
				if (driverLock != null)
				{
					driverLock.Unlock();
				}
			}
		}

		/// <include file='DriverDocumentation/UtilityClass.xml' path='doc/member[@name="M:NationalInstruments.ModularInstruments.NortaRia.SetAttributeString"]/*' />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void SetAttributeString(string channelName, Int32 attributeID, string attributeValue)
		{
			RfsgDriverLock driverLock = null;
			try
			{
				driverLock = Session.Utility.Lock();
				// A null attributeValue is handed to SetString as is; how it is treated is decided
				// by the store.
				Properties.SetString(attributeID, channelName, attributeValue);
			}
			finally
			{
				if (driverLock != null)
				{
					driverLock.Unlock();
				}
			}
		}

		/// <include file='DriverDocumentation/UtilityClass.xml' path='doc/member[@name="M:NationalInstruments.ModularInstruments.NortaRia.GetAttributeString"]/*' />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void GetAttributeString(string channelName, Int32 attributeID, out string attributeValue)
		{
			RfsgDriverLock driverLock = null;
			try
			{
				driverLock = Session.Utility.Lock();
				attributeValue = Properties.GetString(attributeID, channelName);
			}
			finally
			{
				if (driverLock != null)
				{
					driverLock.Unlock();
				}
			}
		}

		/// <include file='DriverDocumentation/UtilityClass.xml' path='doc/member[@name="M:NationalInstruments.ModularInstruments.NortaRia.GetDesiredAttributeBool"]/*' />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void GetDesiredAttributeBool(string channelName, Int32 attributeID, out Boolean attributeValue)
		{
			RfsgDriverLock driverLock = null;
			try
			{
				driverLock = Session.Utility.Lock();
				// Reads through GetDesiredBool instead of GetBool. The GetDesired methods below
				// match the Get methods one for one and differ only in which store method they
				// call.
				attributeValue = Properties.GetDesiredBool(attributeID, channelName);
			}
			finally
			{
				if (driverLock != null)
				{
					driverLock.Unlock();
				}
			}
		}

		/// <include file='DriverDocumentation/UtilityClass.xml' path='doc/member[@name="M:NationalInstruments.ModularInstruments.NortaRia.GetDesiredAttributeInt"]/*' />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void GetDesiredAttributeInt(string channelName, Int32 attributeID, out Int32 attributeValue)
		{
			RfsgDriverLock driverLock = null;
			try
			{
				driverLock = Session.Utility.Lock();
				attributeValue = Properties.GetDesiredInt(attributeID, channelName);
			}
			finally
			{
				if (driverLock != null)
				{
					driverLock.Unlock();
				}
			}
		}

		/// <include file='DriverDocumentation/UtilityClass.xml' path='doc/member[@name="M:NationalInstruments.ModularInstruments.NortaRia.GetDesiredAttributeLong"]/*' />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void GetDesiredAttributeLong(string channelName, Int32 attributeID, out Int64 attributeValue)
		{
			RfsgDriverLock driverLock = null;
			try
			{
				driverLock = Session.Utility.Lock();
				attributeValue = Properties.GetDesiredLong(attributeID, channelName);
			}
			finally
			{
				if (driverLock != null)
				{
					driverLock.Unlock();
				}
			}
		}

		/// <include file='DriverDocumentation/UtilityClass.xml' path='doc/member[@name="M:NationalInstruments.ModularInstruments.NortaRia.GetDesiredAttributeDouble"]/*' />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void GetDesiredAttributeDouble(string channelName, Int32 attributeID, out double attributeValue)
		{
			RfsgDriverLock driverLock = null;
			try
			{
				driverLock = Session.Utility.Lock();
				attributeValue = Properties.GetDesiredDouble(attributeID, channelName);
			}
			finally
			{
				if (driverLock != null)
				{
					driverLock.Unlock();
				}
			}
		}

		/// <include file='DriverDocumentation/UtilityClass.xml' path='doc/member[@name="M:NationalInstruments.ModularInstruments.NortaRia.GetDesiredAttributeString"]/*' />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void GetDesiredAttributeString(string channelName, Int32 attributeID, out string attributeValue)
		{
			RfsgDriverLock driverLock = null;
			try
			{
				driverLock = Session.Utility.Lock();
				attributeValue = Properties.GetDesiredString(attributeID, channelName);
			}
			finally
			{
				if (driverLock != null)
				{
					driverLock.Unlock();
				}
			}
		}

		/// <include file='DriverDocumentation/UtilityClass.xml' path='doc/member[@name="M:NationalInstruments.ModularInstruments.NortaRia.SaveConfigurationsToFile"]/*' />
		public void SaveConfigurationsToFile(string channelName, string filePath)
		{
			RfsgDriverLock driverLock = null;
			try
			{
				driverLock = Session.Utility.Lock();
				// Save and load take their own channelName instead of this object's ChannelName,
				// and pass filePath on without checking it.
				Session.Impl.SaveConfigurationsToFile(channelName, filePath);
			}
			finally
			{
				if (driverLock != null)
				{
					driverLock.Unlock();
				}
			}
		}

		/// <include file='DriverDocumentation/UtilityClass.xml' path='doc/member[@name="M:NationalInstruments.ModularInstruments.NortaRia.LoadConfigurationsFromFile"]/*' />
		public void LoadConfigurationsFromFile(string channelName, string filePath)
		{
			RfsgDriverLock driverLock = null;
			try
			{
				driverLock = Session.Utility.Lock();
				Session.Impl.LoadConfigurationsFromFile(channelName, filePath);
			}
			finally
			{
				if (driverLock != null)
				{
					driverLock.Unlock();
				}
			}
		}

		/// <include file='DriverDocumentation/UtilityClass.xml' path='doc/member[@name="P:NationalInstruments.ModularInstruments.NortaRia.LoadConfigurationsFromFileLoadOptions"]/*' />
		[Internal.RfsgCAttributeIdentity(Internal.RfsgPropertyId.AttrLoadConfigurationsFromFileLoadOptions)]
		public RfsgLoadConfigurationsFromFileLoadOptions LoadConfigurationsFromFileLoadOptions
		{
			get
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = Session.Utility.Lock();
					// The stored Int32 is cast straight to the enum. C# allows this for any value,
					// so a number with no named member comes back as that numeric enum value
					// rather than failing.
					return (RfsgLoadConfigurationsFromFileLoadOptions)Session.Properties.GetInt(Internal.RfsgPropertyId.AttrLoadConfigurationsFromFileLoadOptions, ChannelName);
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
					// Written back as the enum's Int32 value, so any value the caller casts into
					// the enum reaches the store.
					Session.Properties.SetInt(Internal.RfsgPropertyId.AttrLoadConfigurationsFromFileLoadOptions, ChannelName, (Int32)value);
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

		/// <include file='DriverDocumentation/UtilityClass.xml' path='doc/member[@name="P:NationalInstruments.ModularInstruments.NortaRia.LoadConfigurationsFromFileResetOptions"]/*' />
		[Internal.RfsgCAttributeIdentity(Internal.RfsgPropertyId.AttrLoadConfigurationsFromFileResetOptions)]
		public RfsgLoadConfigurationsFromFileResetOptions LoadConfigurationsFromFileResetOptions
		{
			get
			{
				RfsgDriverLock driverLock = null;
				try
				{
					driverLock = Session.Utility.Lock();
					// Same cast rule as the load options: any stored integer becomes an enum
					// value.
					return (RfsgLoadConfigurationsFromFileResetOptions)Session.Properties.GetInt(Internal.RfsgPropertyId.AttrLoadConfigurationsFromFileResetOptions, ChannelName);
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
					Session.Properties.SetInt(Internal.RfsgPropertyId.AttrLoadConfigurationsFromFileResetOptions, ChannelName, (Int32)value);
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

		/// <include file='DriverDocumentation/UtilityClass.xml' path='doc/member[@name="M:NationalInstruments.ModularInstruments.NortaRia.ExportConfigurationBuffer"]/*' />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ExportConfigurationBuffer(string channelName, out string configuration)
		{
			RfsgDriverLock driverLock = null;
			try
			{
				driverLock = Session.Utility.Lock();
				// configuration is assigned by Impl. If that call throws, the caller gets the
				// exception and no value.
				Session.Impl.ExportConfigurationBuffer(channelName, out configuration);
			}
			finally
			{
				if (driverLock != null)
				{
					driverLock.Unlock();
				}
			}
		}

		/// <include file='DriverDocumentation/UtilityClass.xml' path='doc/member[@name="M:NationalInstruments.ModularInstruments.NortaRia.ImportConfigurationBuffer"]/*' />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ImportConfigurationBuffer(string channelName, string configuration)
		{
			RfsgDriverLock driverLock = null;
			try
			{
				driverLock = Session.Utility.Lock();
				// The configuration string goes to Impl unchanged, applied to the given
				// channelName.
				Session.Impl.ImportConfigurationBuffer(channelName, configuration);
			}
			finally
			{
				if (driverLock != null)
				{
					driverLock.Unlock();
				}
			}
		}

		/// <include file='DriverDocumentation/UtilityClass.xml' path='doc/member[@name="M:NationalInstruments.ModularInstruments.NortaRia.ResetAttribute1"]/*' />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetAttribute(string channelName, Int32 attributeID)
		{
			// Takes the attribute ID directly and skips the PropertyInfo lookup, so
			// ResetFailedException is never raised on this path.
			RfsgDriverLock driverLock = null;
			try
			{
				driverLock = Session.Utility.Lock();
				Session.Impl.ResetAttribute(channelName, attributeID);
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
