// Stand-in for Apache.NMS: no registry serves that library here, so this declares what src/ calls, written from its callers.
using System;
using System.Transactions;

namespace Apache.NMS
{
    public interface INetTxConnection : IConnection
    {
        INetTxSession CreateNetTxSession();
        INetTxSession CreateNetTxSession(Transaction tx);
        INetTxSession CreateNetTxSession(bool enlistsNativeMsDtcResource);
        INetTxSession CreateNetTxSession(Transaction tx, bool enlistsNativeMsDtcResource);
    }
}
