// Stand-in for Apache.NMS: no registry serves that library here, so this declares what src/ calls, written from its callers.
using System;

namespace Apache.NMS
{
    public interface IConnectionMetaData
    {
        int NMSMajorVersion { get; }
        int NMSMinorVersion { get; }
        string NMSProviderName { get; }
        string NMSVersion { get; }
        string[] NMSXPropertyNames { get; }
        int ProviderMajorVersion { get; }
        int ProviderMinorVersion { get; }
        string ProviderVersion { get; }
    }
}
