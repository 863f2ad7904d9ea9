using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using ProtoBuf;
using UnityEngine;

namespace Message
{
    /// <summary>
    /// Maps message ids to their classes (from each class's MessageAttribute) and hands a received
    /// frame, parsed with protobuf-net, to the handler registered for its class.
    /// </summary>
    public class MessageDispatch
    {
        public delegate void MsgHandler(object msg);

        private static readonly Dictionary<int, Type> s_IdToType = new Dictionary<int, Type>();
        private static readonly Dictionary<Type, int> s_TypeToId = new Dictionary<Type, int>();

        private readonly Dictionary<Type, MsgHandler> m_Handlers = new Dictionary<Type, MsgHandler>();

        static MessageDispatch()
        {
            foreach (Type type in typeof(MessageAttribute).Assembly.GetTypes())
            {
                MessageAttribute attr = type.GetCustomAttribute<MessageAttribute>();
                if (attr != null)
                {
                    s_IdToType.Add(attr.Id, type);
                    s_TypeToId.Add(type, attr.Id);
                }
            }
        }

        /// <summary>The class of message id, or null for an id no class carries.</summary>
        public static Type GetMsgType(int id)
        {
            Type type;
            return s_IdToType.TryGetValue(id, out type) ? type : null;
        }

        public static int GetMsgId(Type type)
        {
            int id;
            if (!s_TypeToId.TryGetValue(type, out id))
            {
                throw new ArgumentException(type.FullName + " is not a message (no MessageAttribute)");
            }
            return id;
        }

        public static object Deserialize(Type type, byte[] body)
        {
            using (MemoryStream stream = new MemoryStream(body))
            {
                return Serializer.NonGeneric.Deserialize(type, stream);
            }
        }

        /// <summary>One handler per class; registering again replaces it.</summary>
        public void RegisterHandler(Type msgType, MsgHandler handler)
        {
            m_Handlers[msgType] = handler;
        }

        /// <summary>
        /// Parses the body as the class of id and calls that class's handler. Frames of an unknown id
        /// are logged and dropped; frames of a class without a handler are dropped.
        /// </summary>
        public void Dispatch(int id, byte[] body)
        {
            Type type = GetMsgType(id);
            if (type == null)
            {
                Debug.LogWarning("MessageDispatch: unknown message id " + id);
                return;
            }
            MsgHandler handler;
            if (m_Handlers.TryGetValue(type, out handler))
            {
                handler(Deserialize(type, body));
            }
        }
    }
}
