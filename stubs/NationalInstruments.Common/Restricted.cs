// Stand-in for the NationalInstruments.Restricted helpers (no package registry serves them):
// exception factories, per-key event handler lists, a per-session re-entrant driver lock and the
// generic attribute access service, written from NortaRia's calls.
using System;
using System.Collections.Generic;
using System.Threading;
using Ivi.Driver;

namespace NationalInstruments.Restricted
{
    /// <summary>
    /// Static factories for the exceptions a driver throws.
    /// </summary>
    public class ExceptionBuilderBase
    {
        protected ExceptionBuilderBase()
        {
        }

        public static Exception ArgumentNull(string parameterName)
        {
            return new ArgumentNullException(parameterName);
        }

        public static Exception ArgumentOutOfRange(string message)
        {
            return new ArgumentOutOfRangeException(null, message);
        }

        public static Exception InvalidArgument(string parameterName, string message)
        {
            return new ArgumentException(message, parameterName);
        }

        public static Exception InvalidArgument(string parameterName, string message, Exception innerException)
        {
            return new ArgumentException(message, parameterName, innerException);
        }

        public static Exception InvalidOperation(string message, Exception innerException)
        {
            return new InvalidOperationException(message, innerException);
        }

        public static Exception NotSupported(string message)
        {
            return new NotSupportedException(message);
        }

        public static Exception ObjectDisposed(object disposedObject)
        {
            return new ObjectDisposedException(disposedObject == null ? null : disposedObject.GetType().Name);
        }
    }

    /// <summary>
    /// An object whose event callbacks can be raised on the synchronization context of the thread
    /// that added them.
    /// </summary>
    public interface ISupportSynchronizationContext
    {
        bool SynchronizeCallbacks { get; set; }
    }

    /// <summary>
    /// Holds event handlers per key and raises them.
    /// </summary>
    public sealed class CallbackManager : IDisposable
    {
        private readonly Dictionary<object, List<KeyValuePair<Delegate, SynchronizationContext>>> _handlers =
            new Dictionary<object, List<KeyValuePair<Delegate, SynchronizationContext>>>();

        public bool SynchronizeCallbacks { get; set; }

        public bool IsDisposed { get; private set; }

        public void AddEventHandler(object key, Delegate handler)
        {
            if (handler == null)
                return;
            lock (_handlers)
            {
                List<KeyValuePair<Delegate, SynchronizationContext>> list;
                if (!_handlers.TryGetValue(key, out list))
                    _handlers[key] = list = new List<KeyValuePair<Delegate, SynchronizationContext>>();
                list.Add(new KeyValuePair<Delegate, SynchronizationContext>(handler, SynchronizationContext.Current));
            }
        }

        public void RemoveEventHandler(object key, Delegate handler)
        {
            lock (_handlers)
            {
                List<KeyValuePair<Delegate, SynchronizationContext>> list;
                if (!_handlers.TryGetValue(key, out list))
                    return;
                int index = list.FindLastIndex(entry => entry.Key.Equals(handler));
                if (index >= 0)
                    list.RemoveAt(index);
            }
        }

        public void RaiseEvent(object key, object sender, EventArgs e)
        {
            KeyValuePair<Delegate, SynchronizationContext>[] entries;
            lock (_handlers)
            {
                List<KeyValuePair<Delegate, SynchronizationContext>> list;
                if (!_handlers.TryGetValue(key, out list))
                    return;
                entries = list.ToArray();
            }
            foreach (var entry in entries)
            {
                var handler = entry.Key;
                if (SynchronizeCallbacks && entry.Value != null)
                    entry.Value.Send(state => handler.DynamicInvoke(sender, e), null);
                else
                    handler.DynamicInvoke(sender, e);
            }
        }

        public void Dispose()
        {
            lock (_handlers)
            {
                _handlers.Clear();
                IsDisposed = true;
            }
        }
    }

    /// <summary>
    /// The driver lock of one session: re-entrant for the thread that holds it.
    /// </summary>
    public sealed class LockManager : IDisposable
    {
        private readonly object _sessionLock = new object();
        private bool _disposed;

        /// <summary>
        /// All three arguments are ignored here, so each instance guards only its own object and
        /// separate sessions never share a lock; an IVI.NET driver opened with the same lock type
        /// and access key shares one lock with the others.
        /// </summary>
        public LockManager(object session, LockType lockType, string accessKey)
        {
        }

        public IIviDriverLock Lock()
        {
            ThrowIfDisposed();
            Monitor.Enter(_sessionLock);
            return new HeldLock(_sessionLock);
        }

        public IIviDriverLock Lock(PrecisionTimeSpan maxTime)
        {
            ThrowIfDisposed();
            if (!Monitor.TryEnter(_sessionLock, maxTime.TimeSpan))
                throw new MaxTimeExceededException("The driver lock was not acquired within " + maxTime.TimeSpan + ".", null);
            return new HeldLock(_sessionLock);
        }

        public void Dispose()
        {
            _disposed = true;
        }

        private void ThrowIfDisposed()
        {
            if (_disposed)
                throw new ObjectDisposedException(GetType().Name);
        }

        private sealed class HeldLock : IIviDriverLock
        {
            private readonly object _sessionLock;

            internal HeldLock(object sessionLock)
            {
                _sessionLock = sessionLock;
            }

            public void Unlock()
            {
                Monitor.Exit(_sessionLock);
            }
        }
    }

    /// <summary>
    /// Generic attribute access by attribute identifier and repeated capability, implemented by a
    /// driver.
    /// </summary>
    public abstract class AdvancedPropertyAccessServiceImplBase
    {
        public abstract string GetAttributeString(long attributeIdentifier, string repeatedCapability);
        public abstract double GetAttributeDouble(long attributeIdentifier, string repeatedCapability);
        public abstract int GetAttributeInt32(long attributeIdentifier, string repeatedCapability);
        public abstract long GetAttributeInt64(long attributeIdentifier, string repeatedCapability);
        public abstract bool GetAttributeBoolean(long attributeIdentifier, string repeatedCapability);
        public abstract IntPtr GetAttributeSession(long attributeIdentifier, string repeatedCapability);
        public abstract void SetAttributeString(long attributeIdentifier, string repeatedCapability, string value);
        public abstract void SetAttributeDouble(long attributeIdentifier, string repeatedCapability, double value);
        public abstract void SetAttributeBoolean(long attributeIdentifier, string repeatedCapability, bool value);
        public abstract void SetAttributeSession(long attributeIdentifier, string repeatedCapability, IntPtr value);
        public abstract void SetAttributeInt32(long attributeIdentifier, string repeatedCapability, int value);
        public abstract void SetAttributeInt64(long attributeIdentifier, string repeatedCapability, int value);
    }

    /// <summary>
    /// The service a driver session hands out for generic attribute access; it forwards to the
    /// driver's implementation.
    /// </summary>
    public sealed class AdvancedPropertyAccessService
    {
        private readonly AdvancedPropertyAccessServiceImplBase _impl;

        public AdvancedPropertyAccessService(AdvancedPropertyAccessServiceImplBase impl)
        {
            _impl = impl;
        }

        public string GetAttributeString(long attributeIdentifier, string repeatedCapability) { return _impl.GetAttributeString(attributeIdentifier, repeatedCapability); }
        public double GetAttributeDouble(long attributeIdentifier, string repeatedCapability) { return _impl.GetAttributeDouble(attributeIdentifier, repeatedCapability); }
        public int GetAttributeInt32(long attributeIdentifier, string repeatedCapability) { return _impl.GetAttributeInt32(attributeIdentifier, repeatedCapability); }
        public long GetAttributeInt64(long attributeIdentifier, string repeatedCapability) { return _impl.GetAttributeInt64(attributeIdentifier, repeatedCapability); }
        public bool GetAttributeBoolean(long attributeIdentifier, string repeatedCapability) { return _impl.GetAttributeBoolean(attributeIdentifier, repeatedCapability); }
        public IntPtr GetAttributeSession(long attributeIdentifier, string repeatedCapability) { return _impl.GetAttributeSession(attributeIdentifier, repeatedCapability); }
        public void SetAttributeString(long attributeIdentifier, string repeatedCapability, string value) { _impl.SetAttributeString(attributeIdentifier, repeatedCapability, value); }
        public void SetAttributeDouble(long attributeIdentifier, string repeatedCapability, double value) { _impl.SetAttributeDouble(attributeIdentifier, repeatedCapability, value); }
        public void SetAttributeBoolean(long attributeIdentifier, string repeatedCapability, bool value) { _impl.SetAttributeBoolean(attributeIdentifier, repeatedCapability, value); }
        public void SetAttributeSession(long attributeIdentifier, string repeatedCapability, IntPtr value) { _impl.SetAttributeSession(attributeIdentifier, repeatedCapability, value); }
        public void SetAttributeInt32(long attributeIdentifier, string repeatedCapability, int value) { _impl.SetAttributeInt32(attributeIdentifier, repeatedCapability, value); }
        public void SetAttributeInt64(long attributeIdentifier, string repeatedCapability, int value) { _impl.SetAttributeInt64(attributeIdentifier, repeatedCapability, value); }
    }
}
