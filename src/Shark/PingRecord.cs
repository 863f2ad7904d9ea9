/*
 * Plain data record holding two long values in milliseconds, both starting at zero.
 */
using System.Net.Sockets;
using UnityEngine;
using System.Collections.Concurrent;

namespace Shark
{
    /*
    * 网络探测系统类
    * */
    public class PingRecord
    {
        public long m_Ping              = 0;    //(ms)
        public long m_TimeDifferental  = 0;     //(ms)	
    }
}
