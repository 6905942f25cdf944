/*
 * Raises an event by invoking each subscriber of a multicast delegate with the same arguments,
 * either in turn on the calling thread or each queued separately through delegate BeginInvoke. The
 * synchronous path catches and traces each subscriber's failure, with its own message for a socket
 * failure. A null delegate list does nothing.
 */
using System;
using System.Diagnostics;

namespace LandeNia
{
    public class EventsHelper
    {
        public static void FireEvent(Delegate delegateList, params object[] args)
        {
            if (delegateList != null)
            {
                // Splitting the invocation list gives each subscriber its own try, so one throwing
                // handler cannot stop those after it.
                foreach (Delegate del in delegateList.GetInvocationList())
                {
                    try
                    {
                        del.DynamicInvoke(args);
                    }
                    catch (Exception ex)
                    {
                        // DynamicInvoke wraps a handler's exception in TargetInvocationException,
                        // so the socket case is matched on the inner exception's exact type, and a
                        // subclass takes the generic branch.
                        if (  (ex.InnerException != null)
                            &&(ex.InnerException.GetType() == typeof(System.Net.Sockets.SocketException))  )
                        {
                            Trace.TraceWarning("Dynamic invoking a delegate eventhandler on caused a socket exception hence server side remoting object unable to reach its client counterpart.");
                        }
                        else
                        {
                            Trace.TraceWarning("Dynamic invoking the delegate eventhandler caused exception: {0}", ex);
                        }
                    }
                }
            }
        }

        private delegate void AsyncFire(Delegate sink, Object[] args);

        public static void FireAsync(Delegate delegateList, params object[] args)
        {
            if (delegateList != null)
            {
                Delegate[] delegateArray = delegateList.GetInvocationList();
                AsyncFire async;
                foreach (Delegate del in delegateArray)
                {
                    // Each subscriber gets its own asynchronous call with no callback or state, so
                    // handlers may run concurrently and in any order.
                    async = new AsyncFire(InvokeDelegate);
                    async.BeginInvoke(del, args, null, null);
                }
            }
        }
        
        static private void InvokeDelegate(Delegate sink, object[] args)
        {
            sink.DynamicInvoke(args);
        }
    }
}
