using System;
using System.IO;
using Message;
using ProtoBuf;
using UnityEngine;

namespace Shark
{
    public partial class NetworkSystem
    {
        public static NetworkSystem Instance { get { return s_Instance; } }

        private PingRecord m_PingRec;
        private MessageDispatch m_Dispatch = new MessageDispatch();
        private Action m_DispatchFrames;

        public NetworkSystem()
        {
            // PlayerDataPool.QianKunDuoBaoData holds the message itself, as the server last sent it.
            RegisterMsgHandler(typeof(GC_QianKunDuoBao), delegate(object msg)
            {
                GameManager.gameManager.PlayerDataPool.QianKunDuoBaoData = (GC_QianKunDuoBao)msg;
            });
        }

        /// <summary>
        /// Connects to the game server (a failure is logged and leaves IsConnected false) and makes
        /// sure the received frames are dispatched once per engine frame.
        /// </summary>
        public void ConnectToServer(string host, int port)
        {
            if (m_DispatchFrames == null)
            {
                m_DispatchFrames = DispatchFrames;
            }
            EngineLoop.RemoveFrame(m_DispatchFrames);
            EngineLoop.OnFrame(m_DispatchFrames);
            NetWorkHelper.Instance.Connect(host, port);
        }

        /// <summary>Frames msg with its class's message id and sends it to the game server.</summary>
        public void SendMessage<T>(T msg)
        {
            int id = MessageDispatch.GetMsgId(msg.GetType());
            using (MemoryStream body = new MemoryStream())
            {
                Serializer.NonGeneric.Serialize(body, msg);
                NetWorkHelper.Instance.Send(id, body.ToArray());
            }
        }

        private void DispatchFrames()
        {
            int id;
            byte[] body;
            while (NetWorkHelper.Instance.TryGetFrame(out id, out body))
            {
                m_Dispatch.Dispatch(id, body);
            }
        }
    }
}
