// Stand-in for Apache.NMS: no registry serves that library here, so this declares what src/ calls, written from its callers.
using System;
using System.Transactions;

namespace Apache.NMS
{
    public interface INetTxSession : ISession
    {
        void Enlist(Transaction tx);
        bool EnlistsMsDtcNativeResource { get; set; }
    }
}
