// Stand-in for Apache.NMS: no registry serves that library here, so this declares what src/ calls, written from its callers.
namespace Apache.NMS
{
    /// <summary>Holds no constant that src/ reads; the class exists so that it can be stubbed.</summary>
    public class NMSConstants
    {
    }
}
