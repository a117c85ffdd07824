// Stand-in for Apache.NMS: no registry serves that library here, so this declares what src/ calls, written from its callers.
using System;

namespace Apache.NMS
{
    public interface IRedeliveryPolicy : ICloneable
    {
        int CollisionAvoidancePercent { get; set; }
        bool UseCollisionAvoidance { get; set; }
        int InitialRedeliveryDelay { get; set; }
        int MaximumRedeliveries { get; set; }
        int RedeliveryDelay(int redeliveredCounter);
        int BackOffMultiplier { get; set; }
        bool UseExponentialBackOff { get; set; }
    }
}
