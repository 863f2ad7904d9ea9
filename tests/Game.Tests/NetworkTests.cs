/*
 * Drives NetworkSystem against a real loopback TcpListener that stands in for the server and
 * checks the wire format in both directions. Each test starts the game through TestGame, listens
 * on a free port and connects to it. It then reads raw frames off the accepted socket, or writes
 * them into it. Frames are read with a timeout and state changes are awaited by polling, so a
 * broken path fails within seconds instead of hanging. The listener is stopped in a finally block
 * so no port stays bound after a failure.
 */
using System;
using System.Buffers.Binary;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ProtoBuf;
using Shark;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class NetworkTests
    {
        // A message sent through NetworkSystem reaches the server as one big-endian frame
        // (length, id, protobuf body) that parses back to the message.
        [Fact]
        public void SendMessageReachesTheServerAsOneFrame()
        {
            TestGame.Start();
            // Port 0 lets the OS pick a free loopback port, which is read back from LocalEndpoint
            // for the connect.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                NetworkSystem.Instance.ConnectToServer("localhost", ((IPEndPoint)listener.LocalEndpoint).Port);
                // The connect completes against the listener's backlog, so accepting afterwards on
                // the same thread does not block.
                using (TcpClient server = listener.AcceptTcpClient())
                {
                    CG_TimeLimitActivity_Ask msg = new CG_TimeLimitActivity_Ask();
                    msg.TimeLimitActivityId = 26;
                    msg.ReqType = 1;
                    msg.SelectIndex = -1;
                    NetworkSystem.Instance.SendMessage(msg);

                    Stream stream = server.GetStream();
                    // The 8-byte header holds the big-endian body length in bytes 0 to 3 and the
                    // message id in bytes 4 to 7; 525 is the id expected for
                    // CG_TimeLimitActivity_Ask.
                    byte[] header = ReadExactly(stream, 8);
                    Assert.Equal(525, BinaryPrimitives.ReadInt32BigEndian(header.AsSpan(4)));
                    byte[] body = ReadExactly(stream, BinaryPrimitives.ReadInt32BigEndian(header));
                    CG_TimeLimitActivity_Ask back = Serializer.Deserialize<CG_TimeLimitActivity_Ask>(new MemoryStream(body));
                    Assert.Equal(26, back.TimeLimitActivityId);
                    Assert.Equal(1, back.ReqType);
                    Assert.Equal(-1, back.SelectIndex);
                    // The -1 value must still arrive flagged as set, not as a missing field.
                    Assert.True(back.SelectIndexSpecified);
                }
            }
            finally
            {
                listener.Stop();
            }
        }

        // The start's connect to a closed port fails quietly and sending then drops the message;
        // received frames are counted, parsed and handed to their class's handler on the next frame
        // (unknown ids and classes without a handler are skipped); IsConnected follows the server.
        [Fact]
        public void ReceivedFramesReachTheirHandlerAndIsConnectedFollowsTheServer()
        {
            GameManager game = TestGame.Start();
            // The start's connect to localhost:1 has already failed, so the client is disconnected
            // and this send must be dropped without throwing.
            Assert.False(NetworkSystem.Instance.IsConnected);
            NetworkSystem.Instance.SendMessage(new CG_TimeLimitActivity_Ask());

            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                NetworkSystem.Instance.ConnectToServer("localhost", ((IPEndPoint)listener.LocalEndpoint).Port);
                Assert.True(NetworkSystem.Instance.IsConnected);
                using (TcpClient server = listener.AcceptTcpClient())
                {
                    GC_QianKunDuoBao msg = new GC_QianKunDuoBao();
                    msg.ActContinueTime = 123450000L;
                    msg.DuoBaoData = new SMDQianKunDuoBaoData();
                    msg.DuoBaoData.RewList.Add(3);
                    MemoryStream frames = new MemoryStream();
                    // The three frames go out in one write, so the client must split them by their
                    // length prefixes: 99999 is an unknown id, 169 has no handler, and 526 carries
                    // the message.
                    NetWorkHelper.WriteFrame(frames, 99999, new byte[0]);
                    NetWorkHelper.WriteFrame(frames, 169, new byte[0]);
                    NetWorkHelper.WriteFrame(frames, 526, ProtocolTests.Serialize(msg));
                    server.GetStream().Write(frames.ToArray());

                    // Waiting for the byte counter to reach the buffer length guarantees that all
                    // three frames were read before the step; the handler only runs on the engine
                    // frame, so the data stays null until then.
                    Assert.True(Until(() => NetworkSystem.Instance.RecievedBytes == frames.Length));
                    Assert.Null(game.PlayerDataPool.QianKunDuoBaoData);
                    EngineLoop.Step();
                    GC_QianKunDuoBao got = game.PlayerDataPool.QianKunDuoBaoData;
                    Assert.Equal(123450000L, got.ActContinueTime);
                    Assert.Equal(new[] { 3 }, got.DuoBaoData.RewList);
                }
                // Disposing the server socket closes the connection, and IsConnected has to notice
                // this on its own.
                Assert.True(Until(() => !NetworkSystem.Instance.IsConnected));
            }
            finally
            {
                listener.Stop();
            }
        }

        /// <summary>
        /// Reads exactly n bytes; the 5000 ms ReadTimeout turns a missing frame into a failure, and
        /// ReadExactly throws if the stream ends first.
        /// </summary>
        static byte[] ReadExactly(Stream stream, int n)
        {
            byte[] buffer = new byte[n];
            stream.ReadTimeout = 5000;
            stream.ReadExactly(buffer, 0, n);
            return buffer;
        }

        /// <summary>
        /// Polls up to 500 times at 10 ms, about five seconds, then evaluates once more so the
        /// result reflects the final state even when the loop ran out.
        /// </summary>
        static bool Until(Func<bool> condition)
        {
            for (int i = 0; i < 500 && !condition(); ++i)
            {
                Thread.Sleep(10);
            }
            return condition();
        }
    }
}
