// Stand-in for the game server: listens on a port of this machine (argument, default 7000), accepts
// client connections, decodes each frame with the project's message classes (MessageDispatch's id map)
// and prints its id, class name and fields. It answers nothing.
using System;
using System.Collections;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using Message;
using ProtoBuf;
using Shark;

namespace GameServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 7000;
            TcpListener listener = TcpListener.Create(port);
            listener.Start();
            Console.WriteLine("game server stand-in listening on port " + port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                Thread thread = new Thread(() => Serve(client));
                thread.IsBackground = true;
                thread.Start();
            }
        }

        static void Serve(TcpClient client)
        {
            EndPoint peer = client.Client.RemoteEndPoint;
            Console.WriteLine("connection from " + peer);
            try
            {
                using (client)
                {
                    NetworkStream stream = client.GetStream();
                    int id;
                    byte[] body;
                    while (NetWorkHelper.ReadFrame(stream, out id, out body))
                    {
                        Type type = MessageDispatch.GetMsgType(id);
                        if (type == null)
                        {
                            Console.WriteLine(peer + " id " + id + " (unknown), " + body.Length + " bytes");
                            continue;
                        }
                        object msg = MessageDispatch.Deserialize(type, body);
                        Console.WriteLine(peer + " id " + id + " " + type.Name + " " + Describe(msg));
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(peer + " error: " + e.Message);
            }
            Console.WriteLine("connection from " + peer + " closed");
        }

        /// <summary>The protobuf members of msg that are set, in declaration order: { Name=value ... }, nested the same way.</summary>
        static string Describe(object value)
        {
            if (value == null)
            {
                return "null";
            }
            if (value is string || value.GetType().IsPrimitive || value.GetType().IsEnum)
            {
                return value.ToString();
            }
            if (value is byte[])
            {
                return Convert.ToBase64String((byte[])value);
            }
            StringBuilder sb = new StringBuilder();
            if (value is IList)
            {
                sb.Append('[');
                foreach (object item in (IList)value)
                {
                    sb.Append(sb.Length > 1 ? ", " : "").Append(Describe(item));
                }
                return sb.Append(']').ToString();
            }
            sb.Append('{');
            foreach (MemberInfo member in value.GetType().GetMembers(BindingFlags.Public | BindingFlags.Instance))
            {
                ProtoMemberAttribute attr = member.GetCustomAttribute<ProtoMemberAttribute>();
                if (attr == null)
                {
                    continue;
                }
                PropertyInfo specified = value.GetType().GetProperty(member.Name + "Specified");
                if (specified != null && !(bool)specified.GetValue(value))
                {
                    continue;
                }
                object v = member is PropertyInfo ? ((PropertyInfo)member).GetValue(value) : ((FieldInfo)member).GetValue(value);
                sb.Append(' ').Append(member.Name).Append('=').Append(Describe(v));
            }
            return sb.Append(" }").ToString();
        }
    }
}
