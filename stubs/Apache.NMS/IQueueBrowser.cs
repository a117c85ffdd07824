// Stand-in for Apache.NMS: no registry serves that library here, so this declares what src/ calls, written from its callers.
using System;
using System.Collections;

namespace Apache.NMS
{
    public interface IQueueBrowser : IEnumerable, IDisposable
    {
        void Close();
        string MessageSelector { get; }
        IQueue Queue { get; }
    }
}
