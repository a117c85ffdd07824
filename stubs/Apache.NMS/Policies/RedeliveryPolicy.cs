// Stand-in for Apache.NMS: no registry serves that library here, so this declares what src/ calls, written from its callers.
using System;

namespace Apache.NMS.Policies
{
    /// <summary>How long to wait before a message is delivered again, and how often to try.</summary>
    public class RedeliveryPolicy : IRedeliveryPolicy, ICloneable
    {
        private static readonly Random random;

        static RedeliveryPolicy()
        {
            random = Random.Shared;
        }

        public int CollisionAvoidancePercent { get; set; } = 15;

        public bool UseCollisionAvoidance { get; set; }

        public int InitialRedeliveryDelay { get; set; } = 1000;

        public int MaximumRedeliveries { get; set; } = 6;

        public int BackOffMultiplier { get; set; } = 5;

        public bool UseExponentialBackOff { get; set; }

        protected static bool NextBool
        {
            get { return RandomNumberGenerator.Next(2) == 1; }
        }

        protected static Random RandomNumberGenerator
        {
            get { return random; }
        }

        /// <summary>
        /// The delay in milliseconds before redelivery number redeliveredCounter + 1: InitialRedeliveryDelay,
        /// times BackOffMultiplier once per earlier redelivery with UseExponentialBackOff, then moved up or down
        /// by a random share of at most CollisionAvoidancePercent with UseCollisionAvoidance.
        /// </summary>
        public virtual int RedeliveryDelay(int redeliveredCounter)
        {
            double delay = InitialRedeliveryDelay;
            if (UseExponentialBackOff)
            {
                delay *= Math.Pow(BackOffMultiplier, Math.Max(redeliveredCounter, 0));
            }
            if (UseCollisionAvoidance)
            {
                double spread = delay * CollisionAvoidancePercent / 100 * RandomNumberGenerator.NextDouble();
                delay += NextBool ? spread : -spread;
            }
            return (int)Math.Min(delay, int.MaxValue);
        }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
