/*
 * Keeps a process-wide stack of EventHandler callbacks and runs them when the current AppDomain
 * unloads or the process exits. The static constructor creates the single instance, and its
 * private constructor hooks both events to SingletonDomainUnload. AddHandler pushes callbacks, and
 * the unload handler enumerates the stack so the newest runs first. A shared static lock
 * serializes registration against execution.
 */
using System;
using System.Collections;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Security.Permissions;
using System.Security;
using System.Security.Policy;
using System.Threading;
using System.Diagnostics.CodeAnalysis;
namespace ModuleSupport
{
    internal class ModuleUninitializer : Stack // We use a Stack to ensure that we execute the most recently registered callback first.
    {
        [SecuritySafeCritical]
        internal void AddHandler(EventHandler handler)
        {
            // lockTaken tells the finally block whether Monitor.Enter actually acquired the lock,
            // so Exit runs only when the lock is held.
            bool lockTaken = false;
            // This marks the try as a constrained execution region so the finally block is
            // prepared ahead and can still release the lock under resource pressure.
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                RuntimeHelpers.PrepareConstrainedRegions();
                Monitor.Enter(_lock, ref lockTaken);
                // The handler's code is prepared in advance so the constrained unload path can
                // call it without needing preparation then.
                RuntimeHelpers.PrepareDelegate(handler);
                Push(handler);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(_lock);
                }
            }
        }

        // Static singleton.
        [SecurityCritical]
        static ModuleUninitializer()
        {
            _ModuleUninitializer = new ModuleUninitializer();
        }

        [SecuritySafeCritical]
        private ModuleUninitializer()
        {
            // One delegate serves both events; ProcessExit is hooked too because DomainUnload is
            // not raised for the default application domain.
            EventHandler handler = new EventHandler(this.SingletonDomainUnload);
            AppDomain.CurrentDomain.DomainUnload += handler;
            AppDomain.CurrentDomain.ProcessExit += handler;
        }

        [SecurityCritical]
        [PrePrepareMethod]
        private void SingletonDomainUnload(Object source, EventArgs arguments)
        {
            bool lockTaken = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                RuntimeHelpers.PrepareConstrainedRegions();
                Monitor.Enter(_lock, ref lockTaken);
                // Enumerating a Stack yields the most recent push first, so callbacks run in
                // reverse registration order; the stack itself is left unchanged.
                foreach (EventHandler handler in this)
                {
                    handler(source, arguments);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(_lock);
                }
            }
        }

        /// <summary>
        /// The static constructor sets this once, and nothing in this class replaces it.
        /// </summary>
        internal static ModuleUninitializer _ModuleUninitializer;

        private static Object _lock = new Object();
    }
}
