/*
 * Extension methods that run an InvokeCall delegate on the thread owning a WinForms control's
 * window handle. If the control is disposed or has no handle yet, they skip the call and return
 * null. The BeginInvoke variants queue the delegate and return at once. The SafeInvoke variants
 * run it synchronously, going through Control.Invoke only from another thread. Overloads differ
 * only in passing zero to four typed arguments.
 */
using System;
using System.Windows.Forms;

namespace ALLETRO.Controls
{
    public static class UIHelper
    {
        public static IAsyncResult SafeBeginInvoke(this Control c, InvokeCall action)
        {
            // Control.BeginInvoke throws when no handle exists, so this guard lets a background
            // thread post updates after a form closes or before it is shown.
            if (c.IsDisposed || !c.IsHandleCreated)
            {
                // Null means nothing was queued, so the caller must not pass the result to
                // EndInvoke.
                return null;
            }
            else
            {
                // The delegate is posted to the message loop even when called on the UI thread, so
                // it runs after the current message finishes.
                return c.BeginInvoke(action);
            }
        }
        public static IAsyncResult SafeBeginInvoke<T>(this Control c, InvokeCall<T> action, T p)
        {
            if (c.IsDisposed || !c.IsHandleCreated)
            {
                return null;
            }
            else
            {
                // The argument travels in BeginInvoke's params array, so it must fit the
                // delegate's single parameter type.
                return c.BeginInvoke(action,p);
            }
        }
        public static IAsyncResult SafeBeginInvoke<T,T1>(this Control c, InvokeCall<T,T1> action, T p,T1 p1)
        {
            if (c.IsDisposed || !c.IsHandleCreated)
            {
                return null;
            }
            else
            {
                return c.BeginInvoke(action, p, p1);
            }
        }
        public static IAsyncResult SafeBeginInvoke<T,T1,T2>(this Control c, InvokeCall<T,T1,T2> action, T p, T1 p1, T2 p2)
        {
            if (c.IsDisposed || !c.IsHandleCreated)
            {
                return null;
            }
            else
            {
                // Arguments are passed in declaration order p, p1, p2.
                return c.BeginInvoke(action, p, p1,p2);
            }
        }
        public static IAsyncResult SafeBeginInvoke<T, T1, T2,T3>(this Control c, InvokeCall<T, T1, T2, T3> action, T p, T1 p1, T2 p2, T3 p3)
        {
            if (c.IsDisposed || !c.IsHandleCreated)
            {
                return null;
            }
            else
            {
                return c.BeginInvoke(action, p, p1, p2, p3);
            }
        }
       
        /// <summary>
        /// On the direct path the delegate's result is dropped and null returned, so callers cannot
        /// depend on this return value.
        /// </summary>
        public static object SafeInvoke(this Control c, InvokeCall action)
        {
            if (c.IsDisposed || !c.IsHandleCreated)
            {
                return null;
            }
            else if (c.InvokeRequired)
            {
                // Invoke blocks the calling thread until the UI thread has run the delegate.
                return c.Invoke(action);
            }
            else
            {
                // Already on the owning thread, so the delegate runs inline, without waiting on
                // the message loop.
                action();
                return null;
            }
        }
        public static object SafeInvoke<T>(this Control c, InvokeCall<T> action, T p)
        {
            if (c.IsDisposed || !c.IsHandleCreated)
            {
                return null;
            }
            else if (c.InvokeRequired)
            {
                return c.Invoke(action, p);
            }
            else
            {
                action(p);
                return null;
            }
        }
        public static object SafeInvoke<T,T1>(this Control c, InvokeCall<T,T1> action, T p,T1 p1)
        {
            if (c.IsDisposed || !c.IsHandleCreated)
            {
                return null;
            }
            else if (c.InvokeRequired)
            {
                return c.Invoke(action, p, p1);
            }
            else
            {
                action(p, p1);
                return null;
            }
        }
        public static object SafeInvoke< T, T1,T2>(this Control c, InvokeCall<T, T1,T2> action, T p, T1 p1,T2 p2)
        {
            if (c.IsDisposed || !c.IsHandleCreated)
            {
                return null;
            }
            else if (c.InvokeRequired)
            {
                return c.Invoke(action, p, p1,p2);
            }
            else
            {
                action(p,p1, p2);
                return null;
            }
        }
        public static object SafeInvoke<T, T1, T2, T3>(this Control c, InvokeCall<T, T1, T2,T3> action, T p, T1 p1, T2 p2,T3 p3)
        {
            if (c.IsDisposed || !c.IsHandleCreated)
            {
                return null;
            }
            else if (c.InvokeRequired)
            {
                return c.Invoke(action, p, p1, p2,p3);
            }
            else
            {
                // Runs on the current thread, and null is returned whatever the delegate produced.
                action(p, p1, p2,p3);
                return null;
            }
        }
    }
}
