// Stand-in for the game's relay server: a TCP server on 127.0.0.1 that joins the players of one server token and passes each one's bytes to the others.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace LocalServices
{
    /// <summary>
    /// A client connects and sends one line "PLAYERID SERVERTOKEN\n"; after that everything it sends
    /// is copied to the other clients that named the same server token.
    /// </summary>
    public class RelayServerStandIn : IDisposable
    {
        private class Member
        {
            public string ServerToken;
            public TcpClient Client;
            public NetworkStream Stream;
        }

        private readonly List<Member> members = new List<Member>();
        private TcpListener listener;

        public int Port { get; private set; }

        public int MemberCount
        {
            get
            {
                lock (this.members)
                {
                    return this.members.Count;
                }
            }
        }

        public void Start(int port = 0)
        {
            this.listener = new TcpListener(IPAddress.Loopback, port);
            this.listener.Start();
            this.Port = ((IPEndPoint)this.listener.LocalEndpoint).Port;
            new Thread(AcceptLoop) { IsBackground = true, Name = "relay-accept" }.Start();
        }

        public void Stop()
        {
            if (this.listener == null)
            {
                return;
            }
            this.listener.Stop();
            this.listener = null;
            lock (this.members)
            {
                foreach (Member member in this.members)
                {
                    member.Client.Close();
                }
                this.members.Clear();
            }
        }

        public void Dispose()
        {
            Stop();
        }

        private void AcceptLoop()
        {
            TcpListener current = this.listener;
            while (current != null)
            {
                TcpClient client;
                try
                {
                    client = current.AcceptTcpClient();
                }
                catch (SocketException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                catch (InvalidOperationException)
                {
                    return;
                }
                new Thread(() => Serve(client)) { IsBackground = true, Name = "relay-member" }.Start();
            }
        }

        private void Serve(TcpClient client)
        {
            var member = new Member { Client = client, Stream = client.GetStream() };
            try
            {
                string hello = ReadLine(member.Stream);
                string[] parts = hello == null ? new string[0] : hello.Split(' ');
                if (parts.Length != 2)
                {
                    client.Close();
                    return;
                }
                member.ServerToken = parts[1];
                lock (this.members)
                {
                    this.members.Add(member);
                }
                byte[] buffer = new byte[8192];
                int read;
                while ((read = member.Stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    List<Member> others;
                    lock (this.members)
                    {
                        others = this.members.FindAll(m => m != member && m.ServerToken == member.ServerToken);
                    }
                    foreach (Member other in others)
                    {
                        lock (other)
                        {
                            try
                            {
                                other.Stream.Write(buffer, 0, read);
                            }
                            catch (IOException)
                            {
                            }
                        }
                    }
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            lock (this.members)
            {
                this.members.Remove(member);
            }
            client.Close();
        }

        private static string ReadLine(Stream stream)
        {
            var bytes = new List<byte>();
            int b;
            while ((b = stream.ReadByte()) >= 0 && b != '\n')
            {
                bytes.Add((byte)b);
                if (bytes.Count > 1024)
                {
                    return null;
                }
            }
            return b < 0 ? null : Encoding.UTF8.GetString(bytes.ToArray()).Trim();
        }
    }
}
