// Stand-in for the Crestron SDK (Crestron.SimplSharp), which no registry serves: only the members that the
// project calls (see ../shared/CRESTRON_API.md), doing their work with .NET.
using System;
using System.Threading;

namespace Crestron.SimplSharp
{
    /// <summary>
    /// Imitates the Crestron.SimplSharp timers, locks, events, console and error logging, and IP
    /// address types with .NET threading and networking classes.
    /// </summary>
    public delegate void CTimerCallbackFunction(object userSpecific);

    public class CTimer : IDisposable
    {
        private readonly Timer timer;
        private readonly CTimerCallbackFunction callback;
        private readonly object state;
        private int disposed;

        public CTimer(CTimerCallbackFunction callbackFunction, object userSpecific, long dueTime, long repeatPeriod)
        {
            callback = callbackFunction;
            state = userSpecific;
            timer = new Timer(Fire, null, dueTime, repeatPeriod > 0 ? repeatPeriod : Timeout.Infinite);
        }

        private void Fire(object unused)
        {
            if (disposed != 0 || !Monitor.TryEnter(timer))
            {
                return;
            }
            try
            {
                if (disposed == 0)
                {
                    callback(state);
                }
            }
            catch (Exception e)
            {
                ErrorLog.Error("[CTimer] callback exception: {0}", e.Message);
            }
            finally
            {
                Monitor.Exit(timer);
            }
        }

        public void Dispose()
        {
            if (Interlocked.Exchange(ref disposed, 1) == 0)
            {
                timer.Dispose();
            }
        }
    }

    public static class ErrorLog
    {
        /// <summary>
        /// Writes the formatted text to standard error, while the Crestron class records it in the
        /// processor's error log.
        /// </summary>
        public static void Error(string format, params object[] args)
        {
            Console.Error.WriteLine(args.Length == 0 ? format : string.Format(format, args));
        }
    }

    public static class CrestronConsole
    {
        /// <summary>
        /// Writes to standard error, while the Crestron class prints to the processor's console.
        /// </summary>
        public static void PrintLine(string format, params object[] args)
        {
            Console.Error.WriteLine(args.Length == 0 ? format : string.Format(format, args));
        }
    }

    public static class CrestronEnvironment
    {
        public static void Sleep(int timeInMs)
        {
            Thread.Sleep(timeInMs);
        }
    }

    public class CCriticalSection
    {
        private readonly object gate = new object();

        public void Enter()
        {
            Monitor.Enter(gate);
        }

        public void Leave()
        {
            Monitor.Exit(gate);
        }
    }

    public class CEvent
    {
        private readonly AutoResetEvent handle = new AutoResetEvent(false);

        public void Close()
        {
            handle.Close();
        }

        public bool Reset()
        {
            return handle.Reset();
        }

        public bool Set()
        {
            return handle.Set();
        }

        public bool Wait(int timeOutInMs)
        {
            return handle.WaitOne(timeOutInMs);
        }
    }

    public class CMutex
    {
        private readonly SemaphoreSlim handle = new SemaphoreSlim(1, 1);

        public void Close()
        {
            handle.Dispose();
        }

        public void ReleaseMutex()
        {
            handle.Release();
        }

        public bool WaitForMutex()
        {
            handle.Wait();
            return true;
        }
    }

    public class IPAddress : System.Net.IPAddress
    {
        public IPAddress(byte[] address) : base(address) { }

        public static new IPAddress Parse(string ipString)
        {
            return new IPAddress(System.Net.IPAddress.Parse(ipString).GetAddressBytes());
        }
    }

    public class IPEndPoint : System.Net.IPEndPoint
    {
        public IPEndPoint(IPAddress address, int port) : base(address, port) { }
    }
}
