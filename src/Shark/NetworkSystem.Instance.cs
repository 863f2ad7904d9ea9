/*
 * Holds a static NetworkSystem instance and an int-backed guest type enumeration.
 */
using UnityEngine;
using Lidgren.Network;
using UnityEngine.Events;
using System.Net.NetworkInformation;
using System.Collections.Concurrent;
using Protocol;
using Google.Protobuf;
using Shark;

namespace Shark
{
     /*
     * 客户端网络系统类
     * */
    public partial class NetworkSystem
    {
        /// <summary>
        /// Created during static initialization, once per type.
        /// </summary>
        private static NetworkSystem s_Instance = new NetworkSystem();
        public enum EGuestType : int
        {
            Type_Normal = 0,
            /// <summary>
            /// Implicitly 1; Type_LadderBack follows as 2.
            /// </summary>
            Type_Ladder,//云梯
            Type_LadderBack
        }
    }
}
