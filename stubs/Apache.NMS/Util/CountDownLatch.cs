// Stand-in for Apache.NMS: no registry serves that library here, so this declares what src/ calls, written from its callers.
using System;
using System.Threading;

namespace Apache.NMS.Util
{
    /// <summary>Lets threads wait until countDown has been called count times.</summary>
    public class CountDownLatch
    {
        private readonly ManualResetEvent released;
        private int remaining;

        public CountDownLatch(int count)
        {
            remaining = count;
            released = new ManualResetEvent(count <= 0);
        }

        public int Remaining
        {
            get { return Volatile.Read(ref remaining); }
        }

        /// <summary>Set once the count reaches zero.</summary>
        public WaitHandle AsyncWaitHandle
        {
            get { return released; }
        }

        public void countDown()
        {
            lock (released)
            {
                if (remaining > 0 && --remaining == 0)
                {
                    released.Set();
                }
            }
        }

        public void await()
        {
            released.WaitOne();
        }

        /// <summary>Waits at most timeout; true if the count reached zero.</summary>
        public bool await(TimeSpan timeout)
        {
            return released.WaitOne(timeout);
        }
    }
}
