using System;
using System.Buffers.Binary;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;

namespace Shark
{
    /// <summary>
    /// The TCP connection to the game server. A reader thread puts each complete frame on a queue;
    /// NetworkSystem takes them off on the main thread, once per frame.
    /// </summary>
    public class NetWorkHelper
    {
        /// <summary>Header size: 4-byte body length, then 4-byte message id.</summary>
        public const int HeaderSize = 8;

        private static readonly NetWorkHelper s_Instance = new NetWorkHelper();
        public static NetWorkHelper Instance { get { return s_Instance; } }

        public string Session { get; set; }

        /// <summary>Bytes of the complete frames (header and body) read on the current connection.</summary>
        public int ReceivedBytes { get { return Volatile.Read(ref m_ReceivedBytes); } }

        public bool IsConnected { get { return m_Connected; } }

        private readonly object m_Lock = new object();
        private readonly ConcurrentQueue<KeyValuePair<int, byte[]>> m_Frames = new ConcurrentQueue<KeyValuePair<int, byte[]>>();
        private TcpClient m_Client;
        private volatile bool m_Connected;
        private int m_ReceivedBytes;

        /// <summary>
        /// Closes any earlier connection and connects to host:port. A failure is logged and leaves
        /// IsConnected false.
        /// </summary>
        public bool Connect(string host, int port)
        {
            Close();
            TcpClient client = new TcpClient();
            try
            {
                client.Connect(host, port);
            }
            catch (SocketException e)
            {
                client.Dispose();
                Debug.Log("NetWorkHelper: cannot connect to " + host + ":" + port + ": " + e.Message);
                return false;
            }
            lock (m_Lock)
            {
                m_Client = client;
                Interlocked.Exchange(ref m_ReceivedBytes, 0);
                m_Connected = true;
            }
            Thread reader = new Thread(() => Read(client));
            reader.IsBackground = true;
            reader.Name = "NetWorkHelper reader";
            reader.Start();
            Debug.Log("NetWorkHelper: connected to " + host + ":" + port);
            return true;
        }

        public void Close()
        {
            lock (m_Lock)
            {
                if (m_Client != null)
                {
                    m_Client.Close();
                    m_Client = null;
                }
                m_Connected = false;
            }
        }

        /// <summary>Sends one frame; without a connection the frame is logged and dropped.</summary>
        public bool Send(int id, byte[] body)
        {
            lock (m_Lock)
            {
                if (!m_Connected)
                {
                    Debug.Log("NetWorkHelper: not connected, message " + id + " dropped");
                    return false;
                }
                try
                {
                    WriteFrame(m_Client.GetStream(), id, body);
                    return true;
                }
                catch (IOException e)
                {
                    Debug.Log("NetWorkHelper: send of message " + id + " failed: " + e.Message);
                    return false;
                }
            }
        }

        /// <summary>Takes the oldest received frame off the queue.</summary>
        public bool TryGetFrame(out int id, out byte[] body)
        {
            KeyValuePair<int, byte[]> frame;
            if (m_Frames.TryDequeue(out frame))
            {
                id = frame.Key;
                body = frame.Value;
                return true;
            }
            id = 0;
            body = null;
            return false;
        }

        private void Read(TcpClient client)
        {
            try
            {
                NetworkStream stream = client.GetStream();
                int id;
                byte[] body;
                while (ReadFrame(stream, out id, out body))
                {
                    m_Frames.Enqueue(new KeyValuePair<int, byte[]>(id, body));
                    Interlocked.Add(ref m_ReceivedBytes, HeaderSize + body.Length);
                }
            }
            catch (Exception)
            {
                // The connection ended (closed here or by the server) or sent a broken frame.
            }
            lock (m_Lock)
            {
                // A reader of an earlier, replaced connection leaves the current one alone.
                if (m_Client == client)
                {
                    m_Client.Close();
                    m_Client = null;
                    m_Connected = false;
                    Debug.Log("NetWorkHelper: connection closed");
                }
            }
        }

        // Wire frame, the same both ways: body length (int32), message id (int32), protobuf-net body.
        // Both header ints are big-endian (network byte order).
        public static void WriteFrame(Stream stream, int id, byte[] body)
        {
            byte[] frame = new byte[HeaderSize + body.Length];
            BinaryPrimitives.WriteInt32BigEndian(frame.AsSpan(0, 4), body.Length);
            BinaryPrimitives.WriteInt32BigEndian(frame.AsSpan(4, 4), id);
            Buffer.BlockCopy(body, 0, frame, HeaderSize, body.Length);
            stream.Write(frame, 0, frame.Length);
        }

        /// <summary>
        /// Reads one frame. False when the stream ends between frames; EndOfStreamException when it
        /// ends inside one.
        /// </summary>
        public static bool ReadFrame(Stream stream, out int id, out byte[] body)
        {
            byte[] header = new byte[HeaderSize];
            int got = stream.ReadAtLeast(header, HeaderSize, false);
            if (got == 0)
            {
                id = 0;
                body = null;
                return false;
            }
            if (got < HeaderSize)
            {
                throw new EndOfStreamException("frame header cut short");
            }
            int length = BinaryPrimitives.ReadInt32BigEndian(header.AsSpan(0, 4));
            id = BinaryPrimitives.ReadInt32BigEndian(header.AsSpan(4, 4));
            body = new byte[length];
            if (stream.ReadAtLeast(body, length, false) < length)
            {
                throw new EndOfStreamException("frame body cut short");
            }
            return true;
        }
    }
}
