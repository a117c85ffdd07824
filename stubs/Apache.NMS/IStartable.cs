// Stand-in for Apache.NMS: no registry serves that library here, so this declares what src/ calls, written from its callers.
using System;

namespace Apache.NMS
{
    public interface IStartable
    {
        void Start();
        bool IsStarted { get; }
    }
}
