using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using Microsoft.Win32.SafeHandles;

namespace NationalInstruments.ModularInstruments.NortaRia.Internal
{
    /// <summary>
    /// The SafeHandle encapsulation of the ViSession - This is returned by the native C API
    /// </summary>
    [SecurityCritical]
    internal class RfsgHandle : SafeHandle
    {
        /// <summary>
        /// Default constructor -- calls the base SafeHandle contructor.
        /// </summary>
        internal RfsgHandle()
            : base(System.IntPtr.Zero, true)
        {
        }

        /// <summary>
        /// Internal constructor that allows the owner to be specified e.g. for the Driver Session which is never cleaned up
        /// </summary>
        internal RfsgHandle(bool ownsHandle)
            : base(System.IntPtr.Zero, ownsHandle)
        {

        }

        /// <summary>
        /// The HANDLE int object
        /// </summary>
        public new IntPtr Handle
        {
            // Returns the stored pointer even after release or when invalid; callers must check
            // IsInvalid themselves.
            get
            {
                return base.handle;
            }
        }

        /// <summary>
        /// Checks to see if the SafeHandle is invalid or not - uses the null handle definition
        /// </summary>
        public override bool IsInvalid
        {
            // Zero counts as invalid, so ReleaseHandle is never called for a handle that was never
            // set.
            [SecurityCritical]
            get
            {
                return this.Handle == IntPtr.Zero;
            }
        }

        /// <summary>
        /// The controlled method to "Release the Handle" by closing the native session
        /// </summary>
        /// <returns>True if the native Close returned 0, else returns false</returns>
        [ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
        [SecurityCritical]
        protected override bool ReleaseHandle()
        {
            // Success only when Close returns 0; any non-zero status makes the release report
            // failure.
            return RfsgNativeMethods.Close(this.handle) == 0;
        }

        /// <summary>
        /// Controlled method to mark the handle object as set - used by CreateFromCHandle()
        /// </summary>
        [ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
        public void SetRfsgHandle(IntPtr handle)
        {
            // SetHandle stores the pointer without checking it, so a zero value leaves the handle
            // invalid.
            this.SetHandle(handle);
        }

        /// <summary>
        /// ownsHandle false gives a wrapper that never calls Close, for sessions owned elsewhere;
        /// true hands closing over to this object.
        /// </summary>
        internal static RfsgHandle CreateFromCHandle(IntPtr handle, bool ownsHandle)
        {
            RfsgHandle safeHandle = new RfsgHandle(ownsHandle);
            // Set after construction because SafeHandle exposes no constructor that takes both the
            // pointer and ownership.
            safeHandle.SetRfsgHandle(handle);
            return safeHandle;
        }
    }
}
