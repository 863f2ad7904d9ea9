/*
 * Forwards session, received-byte count and connection state to the shared NetWorkHelper instance,
 * keeps a lazily created ping record, and passes message handler registrations to m_Dispatch.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using Message;
using System;
using System.Net.Sockets;
using UnityEngine;

namespace Shark
{
    public partial class NetworkSystem
    {
        public string Session
        {
            get { return NetWorkHelper.Instance.Session; }
            set { NetWorkHelper.Instance.Session = value; }
        }

        public int RecievedBytes
        {
            get { return NetWorkHelper.Instance.ReceivedBytes; }
        }

        public PingRecord PingRec
        {
            // Creates a PingRecord on first read, so this never returns null; assigning null makes
            // the next read create a fresh one.
            get { return m_PingRec ?? (m_PingRec = new PingRecord()); }
            set { m_PingRec = value; }
        }

        public bool IsConnected { get { return NetWorkHelper.Instance.IsConnected; } }

        private void RegisterMsgHandler(Type msgtype, MessageDispatch.MsgHandler handler)
        {
            m_Dispatch.RegisterHandler(msgtype, handler);
        }
    }
}
