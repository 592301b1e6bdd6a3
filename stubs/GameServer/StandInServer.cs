// Stand-in for the game's login and game servers, not a rebuilt server. It listens on 127.0.0.1
// (a login port and a game-server port), reads and writes the client's frames
// (| length : u16 LE, header included | opcode : u16 LE | protobuf |), decodes the login requests
// with the project's own serializers, does the server side of the SRP-6 login, sends a server list
// naming its own game-server address, encrypts the game-server traffic as the client's PacketCrypt
// does (ENTER_GAME_RES and RECONNECTION_RES in the clear; the key is the one the login agreed for
// that account), and answers every request with the response type that the client registers for
// its opcode: errorCode 10000 where there is one, the other fields from the data file's entry for
// the opcode's name, defaults otherwise (a heartbeat gives back the client's time, a finished guide
// step the step that it names, a mall's list the sheet that it asks for). A test may push a message
// or drop the connections. It keeps no game rules.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ProtoBuf.Meta;
using rennotia;

namespace GameServer
{
    /// <summary>The client's own registry: opcode → response type, type → serializer.</summary>
    public sealed class ClientRegistry : PacketManager
    {
        public Type ResponseType(PacketOpcode opcode)
        {
            Type type;
            return packetReflections.TryGetValue(opcode, out type) ? type : null;
        }
    }

    public sealed class StandInServer : IDisposable
    {
        public const string Host = "127.0.0.1";

        readonly JObject data;
        readonly ClientRegistry registry = new ClientRegistry();
        readonly ConcurrentDictionary<int, byte[]> sessionKeys = new ConcurrentDictionary<int, byte[]>();
        readonly ConcurrentDictionary<string, int> accountIds = new ConcurrentDictionary<string, int>();
        readonly List<Connection> connections = new List<Connection>();
        TcpListener loginListener;
        TcpListener gameListener;
        volatile bool stopped;

        /// <summary>Every request the server got, in order: its opcode and its (decrypted) body, for a test to read.</summary>
        public readonly ConcurrentQueue<KeyValuePair<PacketOpcode, byte[]>> Requests = new ConcurrentQueue<KeyValuePair<PacketOpcode, byte[]>>();

        public int LoginPort { get; private set; }
        public int GamePort { get; private set; }

        /// <summary>dataFile: the JSON data file (one entry per PacketOpcode name); a port of 0 takes a free one.</summary>
        public StandInServer(string dataFile, int loginPort = 50000, int gamePort = 50001)
        {
            data = JObject.Parse(File.ReadAllText(dataFile));
            LoginPort = loginPort;
            GamePort = gamePort;
        }

        /// <summary>
        /// From now on answers the opcode (by name) with these fields: the data of a server whose
        /// state has changed since the start (a test's own); null: the defaults.
        /// </summary>
        public void SetAnswer(string opcode, JObject fields)
        {
            lock (data) data[opcode] = fields;
        }

        public void Start()
        {
            loginListener = Listen(LoginPort);
            gameListener = Listen(GamePort);
            LoginPort = ((IPEndPoint)loginListener.LocalEndpoint).Port;
            GamePort = ((IPEndPoint)gameListener.LocalEndpoint).Port;
            StartThread(() => AcceptLoop(loginListener, false));
            StartThread(() => AcceptLoop(gameListener, true));
            Log("login server on " + Host + ":" + LoginPort + ", game server on " + Host + ":" + GamePort);
        }

        public void Dispose()
        {
            stopped = true;
            if (loginListener != null) loginListener.Stop();
            if (gameListener != null) gameListener.Stop();
            lock (connections)
            {
                foreach (Connection c in connections)
                    c.Close();
                connections.Clear();
            }
        }

        /// <summary>
        /// Pushes a message to every game-server connection, as the game's server pushes: the type that
        /// the client registers for the opcode, errorCode 10000 and the given values (JSON, as the data
        /// file's entries).
        /// </summary>
        public void Push(PacketOpcode opcode, string values)
        {
            Type type = registry.ResponseType(opcode);
            if (type == null)
                throw new ArgumentException("no response type registered for " + opcode);
            object res = NewResponse(type);
            JsonConvert.PopulateObject(values, res);
            lock (connections)
            {
                foreach (Connection c in connections)
                    if (c.IsGame && c.Crypt != null)
                        Send(c, opcode, res, false);
            }
        }

        /// <summary>Closes every open connection, as a lost network does; the listeners and the login sessions stay.</summary>
        public void Drop()
        {
            lock (connections)
            {
                foreach (Connection c in connections)
                    c.Close();
            }
        }

        static TcpListener Listen(int port)
        {
            TcpListener listener = new TcpListener(IPAddress.Parse(Host), port);
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            return listener;
        }

        static void StartThread(ThreadStart run)
        {
            Thread t = new Thread(run);
            t.IsBackground = true;
            t.Start();
        }

        static void Log(string text)
        {
            Console.WriteLine("[GameServer] " + text);
        }

        void AcceptLoop(TcpListener listener, bool isGame)
        {
            while (!stopped)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return; // stopped
                }
                Connection c = new Connection(client, isGame);
                lock (connections)
                {
                    if (stopped) { c.Close(); return; }
                    connections.Add(c);
                }
                StartThread(() => Serve(c));
            }
        }

        void Serve(Connection c)
        {
            Log((c.IsGame ? "game" : "login") + " connection from " + c.Client.Client.RemoteEndPoint);
            try
            {
                while (!stopped)
                {
                    byte[] header = c.Read(4);
                    if (header == null) break;
                    int size = (header[0] | header[1] << 8) - 4;
                    PacketOpcode opcode = (PacketOpcode)(header[2] | header[3] << 8);
                    byte[] body = size > 0 ? c.Read(size) : new byte[0];
                    if (body == null) break;
                    Answer(c, opcode, body);
                }
            }
            catch (Exception e)
            {
                if (!stopped) Log("connection error: " + e.Message);
            }
            c.Close();
            lock (connections) connections.Remove(c);
        }

        void Answer(Connection c, PacketOpcode opcode, byte[] body)
        {
            Log("request " + opcode + " (" + body.Length + " bytes)");
            Requests.Enqueue(new KeyValuePair<PacketOpcode, byte[]>(opcode, body));
            Type type = registry.ResponseType(opcode);
            if (type == null)
            {
                Log("no response type registered for " + opcode + "; not answered");
                return;
            }
            object res = Build(opcode, type);
            bool clear = false;
            int keyOf = -1; // the account whose key encrypts this connection after the answer
            switch (opcode)
            {
                case PacketOpcode.LOGIN_CHALLENGE_REQ:
                {
                    C2LS_Login_Challenge_Req req = Decode<C2LS_Login_Challenge_Req>(body);
                    c.Account = req.accountName;
                    c.Srp = new SrpServer(SrpServer.PasswordOf(req.deviceUniqueID));
                    LS2C_Login_Challenge_Res r = (LS2C_Login_Challenge_Res)res;
                    r.b = c.Srp.PublicB;
                    r.salt = c.Srp.Salt;
                    break;
                }
                case PacketOpcode.LOGIN_CHALLENGE_VERIFY_REQ:
                {
                    C2LS_Login_Challenge_Verify_Req req = Decode<C2LS_Login_Challenge_Verify_Req>(body);
                    c.Account = req.accountName;
                    c.Srp = new SrpServer(SrpServer.PasswordOf(req.deviceUniqueID));
                    LS2C_Login_Challenge_Verify_Res r = (LS2C_Login_Challenge_Verify_Res)res;
                    r.b = c.Srp.PublicB;
                    r.salt = c.Srp.Salt;
                    break;
                }
                case PacketOpcode.LOGIN_PROOF_REQ:
                {
                    C2LS_Login_Proof_Req req = Decode<C2LS_Login_Proof_Req>(body);
                    LS2C_Login_Proof_Res r = (LS2C_Login_Proof_Res)res;
                    byte[] m2, key;
                    if (c.Srp == null || !c.Srp.Verify(req.a, req.m1, out m2, out key))
                    {
                        Log("login proof M1 does not match");
                        r.errorCode = 0;
                        break;
                    }
                    if (r.accountID == 0)
                        r.accountID = accountIds.GetOrAdd(c.Account ?? string.Empty, name => accountIds.Count + 1);
                    r.m2 = m2;
                    sessionKeys[r.accountID] = key;
                    if (r.allGameList.Count == 0)
                    {
                        LS2C_Login_Proof_Res.LoginGameServer server = new LS2C_Login_Proof_Res.LoginGameServer();
                        server.id = 1;
                        server.name = "Stand-in server";
                        server.loginState = 1;
                        server.recommendState = 2;
                        server.serverType = LS2C_Login_Proof_Res.LoginGameServer.ServerTypeEnum.IDLE;
                        r.allGameList.Add(server);
                    }
                    foreach (LS2C_Login_Proof_Res.LoginGameServer server in r.allGameList)
                    {
                        server.ip = Host;
                        server.port = GamePort;
                    }
                    break;
                }
                case PacketOpcode.ENTER_GAME_RES:
                    clear = true;
                    keyOf = Decode<Enter_Game_Req>(body).roleId;
                    break;
                case PacketOpcode.RECONNECTION_RES:
                    clear = true;
                    keyOf = Decode<Reconnection_Req>(body).roleId;
                    break;
                case PacketOpcode.HEARTBEAT_RES:
                    // The heartbeat gives back the client's time, which the client's time sync reads.
                    ((Heartbeat_Res)res).clientTime = Decode<Heartbeat_Req>(body).clientTime;
                    break;
                case PacketOpcode.Guide_Finsh_REQ:
                    // The guide's step finished: the server's record of the step is the one the request names.
                    ((Guide_Finish_Res)res).finishStep = Decode<Guide_Finish_Req>(body).pointId;
                    break;
                case PacketOpcode.Mall_Insource_Item_list:
                    // The mall's sheet: the one the request asks for.
                    ((Insource_Item_list_Res)res).sheetID = Decode<Insource_Item_list_Req>(body).sheetId;
                    break;
            }
            Send(c, opcode, res, clear);
            if (keyOf != -1)
            {
                byte[] key;
                if (!sessionKeys.TryGetValue(keyOf, out key))
                {
                    Log("no login session for account " + keyOf + "; closing");
                    c.Close();
                    return;
                }
                c.Crypt = new Cryptography.PacketCrypt(key);
            }
        }

        /// <summary>A response of the type: errorCode 10000 where it has one.</summary>
        static object NewResponse(Type type)
        {
            object res = Activator.CreateInstance(type);
            PropertyInfo errorCode = type.GetProperty("errorCode");
            if (errorCode != null && errorCode.PropertyType == typeof(int) && errorCode.CanWrite)
                errorCode.SetValue(res, 10000, null);
            return res;
        }

        /// <summary>A response: errorCode 10000 where it has one, then the data file's entry for the opcode's name.</summary>
        object Build(PacketOpcode opcode, Type type)
        {
            object res = NewResponse(type);
            string entry;
            lock (data)
            {
                JToken token = data[opcode.ToString()];
                entry = token != null && token.Type == JTokenType.Object ? token.ToString() : null;
            }
            if (entry != null)
                JsonConvert.PopulateObject(entry, res);
            return res;
        }

        T Decode<T>(byte[] body)
        {
            TypeModel model = registry.GetSerializerType(typeof(T));
            if (model == null)
                throw new InvalidOperationException("no serializer for " + typeof(T).Name);
            return (T)model.Deserialize(new MemoryStream(body), null, typeof(T));
        }

        void Send(Connection c, PacketOpcode opcode, object res, bool clear)
        {
            TypeModel model = registry.GetSerializerType(res.GetType());
            if (model == null)
            {
                Log("no serializer for " + res.GetType().Name + "; " + opcode + " not answered");
                return;
            }
            MemoryStream ms = new MemoryStream();
            model.Serialize(ms, res);
            int size = (int)ms.Length + 4;
            byte[] frame = new byte[size];
            frame[0] = (byte)size;
            frame[1] = (byte)(size >> 8);
            frame[2] = (byte)(ushort)opcode;
            frame[3] = (byte)((ushort)opcode >> 8);
            Array.Copy(ms.ToArray(), 0, frame, 4, size - 4);
            c.Write(frame, clear);
            Log("answer " + opcode + " with " + res.GetType().Name + " (" + size + " bytes" + (c.Crypt != null && !clear ? ", encrypted" : "") + ")");
        }

        sealed class Connection
        {
            public readonly TcpClient Client;
            public readonly bool IsGame;
            readonly NetworkStream stream;
            readonly object writeLock = new object();
            public string Account;
            public SrpServer Srp;
            public Cryptography.PacketCrypt Crypt;

            public Connection(TcpClient client, bool isGame)
            {
                Client = client;
                IsGame = isGame;
                client.NoDelay = true;
                stream = client.GetStream();
            }

            /// <summary>Reads count bytes (decrypted once the game-server key is set); null at the end of the stream.</summary>
            public byte[] Read(int count)
            {
                byte[] buffer = new byte[count];
                int read = 0;
                while (read < count)
                {
                    int n = stream.Read(buffer, read, count - read);
                    if (n <= 0) return null;
                    read += n;
                }
                if (Crypt != null) Crypt.Decrypt(buffer, 0, count);
                return buffer;
            }

            public void Write(byte[] frame, bool clear)
            {
                lock (writeLock)
                {
                    if (Crypt != null && !clear) Crypt.Encrypt(frame, 0, frame.Length);
                    stream.Write(frame, 0, frame.Length);
                }
            }

            public void Close()
            {
                try { Client.Close(); } catch (Exception) { }
            }
        }
    }
}
