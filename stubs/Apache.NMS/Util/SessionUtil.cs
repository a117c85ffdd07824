// Stand-in for Apache.NMS: no registry serves that library here, so this declares what src/ calls, written from its callers.
using System;

namespace Apache.NMS.Util
{
    /// <summary>
    /// Finds and deletes destinations by name. A name may start with queue://, topic://, temp-queue:// or
    /// temp-topic://; a bare name is of the default type. A temporary one is a new one from the session.
    /// </summary>
    public class SessionUtil
    {
        private static readonly (string Prefix, DestinationType Type)[] Prefixes =
        {
            ("queue://", DestinationType.Queue),
            ("topic://", DestinationType.Topic),
            ("temp-queue://", DestinationType.TemporaryQueue),
            ("temp-topic://", DestinationType.TemporaryTopic)
        };

        public static IDestination GetDestination(ISession session, string destinationName)
        {
            return GetDestination(session, destinationName, DestinationType.Queue);
        }

        public static IDestination GetDestination(ISession session, string destinationName, DestinationType defaultType)
        {
            DestinationType type = defaultType;
            string name = destinationName;
            foreach ((string prefix, DestinationType prefixType) in Prefixes)
            {
                if (destinationName.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                {
                    type = prefixType;
                    name = destinationName.Substring(prefix.Length);
                    break;
                }
            }
            switch (type)
            {
                case DestinationType.Queue:
                    return session.GetQueue(name);
                case DestinationType.Topic:
                    return session.GetTopic(name);
                case DestinationType.TemporaryQueue:
                    return session.CreateTemporaryQueue();
                default:
                    return session.CreateTemporaryTopic();
            }
        }

        public static IQueue GetQueue(ISession session, string queueName)
        {
            return (IQueue)GetDestination(session, queueName, DestinationType.Queue);
        }

        public static ITopic GetTopic(ISession session, string topicName)
        {
            return (ITopic)GetDestination(session, topicName, DestinationType.Topic);
        }

        public static void DeleteDestination(ISession session, string destinationName)
        {
            DeleteDestination(session, destinationName, DestinationType.Queue);
        }

        public static void DeleteDestination(ISession session, string destinationName, DestinationType destinationType)
        {
            session.DeleteDestination(GetDestination(session, destinationName, destinationType));
        }

        public static void DeleteQueue(ISession session, string queueName)
        {
            DeleteDestination(session, queueName, DestinationType.Queue);
        }

        public static void DeleteTopic(ISession session, string topicName)
        {
            DeleteDestination(session, topicName, DestinationType.Topic);
        }
    }
}
