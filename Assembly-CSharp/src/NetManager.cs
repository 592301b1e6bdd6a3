#define LOG_NET
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using rennotia;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;

public abstract class NetManager : MonoBehaviour
{
    public enum ConnectionState
    {
        NotConnect,
        Connecting,
        Connected,
        ConnectFailed
    }

    public enum ELoginState
    {
        Login,
        LoginOver,
    }
    
    protected Packet processingPackage;
    private Socket m_socket;
    public ConnectionState connectionState;
    public string serverHost = string.Empty;
    public int serverPort;
    protected List<Packet> listSendingPackets = new List<Packet>();
    protected List<Packet> listWantSendPackets = new List<Packet>();
    protected List<Packet> listCachedPackets = new List<Packet>();
    protected bool isReconnecting = false;
    //如果是因为网络异常导致连接失败，会置为true
    protected bool isConnectFailed = false;
    public bool IsNetworkValid { get { return !isReconnecting && !isConnectFailed; } }
    public byte[] sessionKey;
    Coroutine sendCoroutine;
    Coroutine receiveCoroutine;
    protected Coroutine connectCoroutine;
    public static ELoginState loginState = ELoginState.Login;

    public bool isLaunchedBefore = false;
    
    void OnDestroy()
    {
        Disconnect();
    }

    //对send发送的packet进行加密
    public virtual void OnEncrypt(byte[] data, int start, int count, PacketOpcode opcode)
    { }

    //对收到的网络数据进行解密
    public virtual void OnDecrypt(byte[] data)
    { }

    /// <summary>
    /// 建立socket连接
    /// </summary>
    /// <param name="host"></param>
    /// <param name="port"></param>
    /// <param name="dele"></param>
    public virtual void DoConnect(string host, int port, NetConnectDelegate dele = null)
    {
        Disconnect();
        
        serverHost = host;
        serverPort = port;
        connectCoroutine = StartCoroutine(StartConnect(host, port, (state) =>
       {
               if (dele != null)
                   dele(state);      
       }));        
    }

    //重新连接 网络重连时，只重启socket，不重启游戏
    protected virtual void ReconnectServer(Action callback = null)
    {
        Disconnect();
    }

    /// <summary>
    /// 释放
    /// </summary>
    public virtual void Release()
    {
        Disconnect();
        DestroyImmediate(this);
    }
    /// <summary>
    /// 关闭连接
    /// </summary>
    public virtual void Disconnect()
    {
        try
        {//断开连接时候删除协程
            if (sendCoroutine != null)
            {
                StopCoroutine(sendCoroutine);
                sendCoroutine = null;
            }
            if (receiveCoroutine != null)
            {
                StopCoroutine(receiveCoroutine);
                receiveCoroutine = null;
            }
            if (connectCoroutine != null)
            {
                StopCoroutine(connectCoroutine);
                connectCoroutine = null;
            }   
            isReconnecting = false;
            CloseSocket();
            connectionState = ConnectionState.NotConnect;
            StopAllCoroutines();
        }
        catch(Exception e)
        {
            Debug.LogError("Disconnect exception" + e.Message);
        }

    }

    private void CloseSocket()
    {
        try
        {
            if (m_socket != null)
            {
                if (m_socket.Connected)
                    m_socket.Shutdown(SocketShutdown.Both);
                
                m_socket.Close();
            }
        }
        catch (Exception e)
        {
            Debug.LogError("CloseSocket " + e.Message);
        }
        m_socket = null;
    }
    /// <summary>
    /// 开启连接
    /// </summary>
    /// <param name="host">服务器地址</param>
    /// <param name="port">端口号</param>
    protected IEnumerator StartConnect(string host, int port, NetConnectDelegate del)
	{//真正的开始连接

        Debug.Log("开始连接" + host + ":" + port);
        isLaunchedBefore = true;
        int connectCount = 3;
        while (connectCount-- > 0)
	    {
	        m_socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
	        m_socket.SetSocketOption(SocketOptionLevel.Tcp, SocketOptionName.NoDelay, true);
	        m_socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive, true);
	        try
	        {
	            m_socket.BeginConnect(host, port, iar =>
	            {
	                // A refused connection throws here, on a pool thread where nothing catches it;
	                // the loop below finds the socket unconnected.
	                try { if (m_socket!=null) m_socket.EndConnect(iar); } catch (Exception) { }
	            }, null);
	        }
	        catch (Exception e)
	        {
	            Debug.LogError("m_socket.BeginConnect Exception:" + e.Message);
	            ConnectingFailed();
	            yield break; //退出执行链
	        }
	        float connectingTime = 0;
	        while (!m_socket.Connected && connectingTime < 5)
	        {
	            connectingTime += Time.deltaTime;
	            connectionState = ConnectionState.Connecting;
	            yield return 0;
	        }
	        if (m_socket!=null && m_socket.Connected)
	        {
	            connectionState = ConnectionState.Connected;

	            sendCoroutine = StartCoroutine(ForceSend());
	            receiveCoroutine = StartCoroutine(ForceReceive());
                Debug.Log("连接成功");	            
	            if (del != null)
	                del(connectionState);
                
                yield break;
	        }
	        Debug.Log("再次连接");
	    }

        connectionState = ConnectionState.ConnectFailed;
        Debug.Log("连接失败");
        if (del != null)
            del(connectionState);
	    ConnectingFailed();
    }

    //连接失败，置为失败状态
    protected void ConnectingFailed()
    {

        listCachedPackets.Clear();
        listSendingPackets.Clear();
        listWantSendPackets.Clear();
        Disconnect();
        isConnectFailed = true;
        GUIRadar.Instance.Hide();
        GUIDialog.Info info = new GUIDialog.Info();
        info.title = LocalConfigManager.Instance.GetScriptWordByID(80000049, "网络异常");
        info.content = LocalConfigManager.Instance.GetScriptWordByID(80000266, "网络连接异常，请重启游戏再次尝试");
        info.okCallBack = () =>
        {//点击OK后允许点击界面并重启游戏
            isConnectFailed = false;
            GameSettingManager.Instance.SetGameRestart();
        };
        info.type = GUIDialog.EType.OK;
        GUIManager.Instance.ShowWindowAsync<GUIDialog>(info);
    }

    /// <summary>
    /// 游戏进入前台时调用的网络检测，主要目的是为了检查socket是否断开，断开的话进行重连
    /// </summary>
    public virtual void CheckNetworkOnGameEnterForeground(Action callback)
    {
        if (!isLaunchedBefore)
            return;
        Debug.Log("-----CheckNetworkOnGameEnterForeground-----");
        if (m_socket == null || !m_socket.Connected)
        {
            Debug.Log("-----ReconnectServer-----");
            ReconnectServer(callback);
        }
        else
        {
            try
            {
                var heart = new Packet();
                var rota = new rennotia.Heartbeat_Req();
                rota.roleId = (int) PlayerData.Instance.roleID;
                rota.clientTime = Time.realtimeSinceStartup;
                heart.data = rota;
                heart.opcode = PacketOpcode.HEARTBEAT_RES;
                OnSendPacket(heart);
            }
            catch (Exception)
            {
                Debug.Log("CheckNetworkOnGameEnterForeground send heart socket exception  ");
                ReconnectServer(callback);
            }
        }
    }

    void OnReceiveDataError()
    {
        Debug.Log("ForceReceive error");
        //调用回调是为了通知外部的链接过程有可能已经失败了
        if (!isReconnecting)
            ConnectingFailed();
    }

    IEnumerator ForceReceive()
    {
        while (true)
		{
            while (m_socket == null || !m_socket.Connected)
                yield return new WaitForEndOfFrame();

            while (m_socket.Poll(1, SelectMode.SelectRead) && m_socket.Available > 0)
            {
                var header = new byte[4]; // pack size + opcode
                int len = header.Length;
                int tReadLen = 0;//每次读到的数据长度
                int readTimes = 0;//发生包长度不符的情况下，一直读取数据   陷入死循环，最多循环1024次，超过则作断线处理
                while (tReadLen < len && m_socket.Connected)
                {
                    try
                    {
                        tReadLen += m_socket.Receive(header, tReadLen, len - tReadLen, SocketFlags.None);
                    }
                    catch (Exception e)
                    {                        
                        Debug.Log(e.ToString());
                        OnReceiveDataError();
                        yield break;
                    }
                    readTimes++;
                    if (readTimes > 1024)
                    {
                        OnReceiveDataError();
                        yield break;
                    }
                    if (tReadLen < len)
                    {
                        while (!m_socket.Poll(1, SelectMode.SelectRead))
                            yield return new WaitForEndOfFrame();
                    }
                              
                }
                OnDecrypt(header);   //解密
                // 包大小、协议
                int size = (header[0] | header[1] << 8) - 4;
                PacketOpcode opcode = (PacketOpcode)(header[2] | header[3] << 8);
                if (size < 0)
                {
                    Debug.Log("IEnumerator ForceReceive invalid packet size " + size);
                    OnReceiveDataError();
                    yield break;
                }

				// 包长度，与packet中的size不同，length为整包长度（包含头部）
                var bytes = new byte[size];
                len = bytes.Length;
                tReadLen = 0;//每次读到的数据长度
                readTimes = 0;//发生包长度不符的情况下，一直读取数据   陷入死循环，最多循环1024次，超过则作断线处理
                while (tReadLen < len && m_socket.Connected)
                {
                    try
                    {
                        tReadLen += m_socket.Receive(bytes, tReadLen, len - tReadLen, SocketFlags.None);
                    }
                    catch (Exception e)
                    {                        
                        Debug.Log("IEnumerator ForceReceive  " + e.Message.ToString());
                        OnReceiveDataError();
                        yield break;
                    }
                    readTimes++;
                    if (readTimes > 1024)
                    {
                        OnReceiveDataError();
                        yield break;
                    }
                    if (tReadLen < len)
                    {
                        while (!m_socket.Poll(1, SelectMode.SelectRead))
                            yield return new WaitForEndOfFrame();
                    }
                }

                OnDecrypt(bytes);  //解密

                Packet p = Packet.Parse(opcode, new MemoryStream(bytes));

                if (p != null)
                {
                    bool isAutoSend = true;

                    foreach (var send in listSendingPackets)
                    {
                        if (p.opcode == send.opcode)
                        {
                            p.sendTime = send.sendTime;
                            #region log
                            #if LOG_NET
                            Debug.LogNet("receive:" + p.opcode + " size:" + size + " delay:" + p.TimeDelay + " time:" + HelpUtil.GetShortTime() + " : framecount" +
                                              Time.frameCount);
                            #endif
                            #endregion
                            listSendingPackets.Remove(send);
                            isAutoSend = false;

                            if (send.callback != null)
                                send.callback(p);

                            break;
                        }
                    }
                    #region log
#if LOG_NET
					if (isAutoSend)
					{
                         Debug.LogNet("autoSend:" + p.opcode + " size:" + size + " time:" + HelpUtil.GetShortTime() + " : framecount" +
                                              Time.frameCount);
                    }
#endif
                    #endregion

                    PacketManager.Instance.HandlePacket(p);
                    Debug.LogNet(p.opcode + "* " + ReflectionObject.Relection(p.data));
                }
                else
                {
                    Debug.LogError("receive : " + opcode.ToString() + " 解析错误");
                }
            }
            yield return new WaitForEndOfFrame();
        }
    }

    private IEnumerator ForceSend()
    {
        while (true)
        {
            if (listWantSendPackets.Count > 0)
            {
                Packet pak = listWantSendPackets[0];
                listWantSendPackets.RemoveAt(0);

                try
                {
                    listSendingPackets.Add(pak);

                    OnSendPacket(pak);
                }
                catch (Exception e)
                {
                    Debug.LogWarning(e.Message.ToString() + ":" + m_socket.Connected);

                    if (!m_socket.Connected) //socket 连接异常需要重发数据
                    {
                        listSendingPackets.Remove(pak);
                        listWantSendPackets.Insert(0, pak);

                        ReconnectServer(null);
                    }
                }
                            
                if(!IsPackageSendImmediately)
                    yield return new WaitForEndOfFrame();
            }
            else
            {
                yield return new WaitForEndOfFrame();
            }
        }
    }
    private void OnSendPacket(Packet pak)
    {
        MemoryStream ms = new MemoryStream();
        pak.sendTime = Time.realtimeSinceStartup;
        ms.SetLength(0);
        TypeModel model = PacketManager.Instance.GetSerializerType(pak.data.GetType());
        if (model != null)
        {
            model.Serialize(ms, pak.data);
        }
        else
        {
            Debug.LogNet("The Protobuf serializer is error!");
        }
        short size = (short)ms.Length;
        size += 4;

        var bytes = new byte[size];                    // | length : short | opcode : short | data : bytes
        ms.Position = 0;
        ms.Read(bytes, 4, size - 4);
        byte[] _buffSize = BitConverter.GetBytes(size);
        bytes[0] = _buffSize[0];
        bytes[1] = _buffSize[1];

        short opcode = (short)pak.opcode;
        _buffSize = BitConverter.GetBytes(opcode);
        bytes[2] = _buffSize[0];
        bytes[3] = _buffSize[1];

        OnEncrypt(bytes, 0, 4, pak.opcode);                //加密
        OnEncrypt(bytes, 4, size - 4, pak.opcode);

        int sendLen = m_socket.Send(bytes);
        Debug.LogNet("send:" + pak.opcode + " size:" + sendLen + " packet size: " + size + " time:" + HelpUtil.GetShortTime() + " : framecount" + Time.frameCount);
        Debug.LogNet(pak.opcode + "* " + ReflectionObject.Relection(pak.data));
    }

    private bool IsPackageSendImmediately
    {
        get
        {
            if (GameStatusManager.Instance.currGameState == GameStatusManager.EGameState.Battle && BattleData.Instance.isBattleOn && BattleData.Instance.IsBattleTypePVPRuntime)
                return true;
            
            return false;
        }
    }

    public delegate void NetConnectDelegate(ConnectionState state);
    public delegate void RevCallBack();
    public delegate void RevCallBackWithPacket(Packet p);
    public void SendPacket(Packet pak, RevCallBackWithPacket del = null)
    {
        if (!IsPacketValid(pak))
            return;

		//发送操作的定义
        Action sendAction = () => {
            listWantSendPackets.Add(pak);
        };

		//将协议回调添加到packet中
        if(del!=null)
            pak.callback = del;

		//准备重新连接的时候
        if (isReconnecting)
        {
			//当协议为重新连接时，发送协议
            if (pak.opcode == PacketOpcode.RECONNECTION_RES)
                sendAction();
			//否则，将协议添加到缓存协议列表，等待重新连接成功后再发送
            else if (!listCachedPackets.Contains(pak))
                listCachedPackets.Add(pak);
            return;
        }

		//如果协议是可重复发送的，则直接发送，不需要进行重发检查
        if (pak.repeated)
        {
            sendAction();            
            return;
        }

		//检查发送列表中的协议和等待发送的协议列表中是否包含重发的协议
        List<Packet> list = new List<Packet>();
        list.AddRange(listSendingPackets);
        list.AddRange(listWantSendPackets);
        foreach (var item in list)
            if (item.opcode == pak.opcode)
                return;

		//以上检测完成后，添加到等待列表中，等待发送
        sendAction();
    }

    void Update()
    {
		//该协议是用来以重新连接成功后重新发起之前发送过的协议
        if (!isReconnecting && listCachedPackets.Count > 0)
        {
            foreach (var item in listCachedPackets)
            {
                listCachedPackets.Remove(item);
                SendPacket(item);
                break;
            }
        }
    }

    private bool IsPacketValid(Packet p)
    {
        if (loginState==ELoginState.Login)
        {
            switch (p.opcode)
						{
						    case PacketOpcode.LOGIN_CHALLENGE_REQ:
						    case PacketOpcode.LOGIN_CHALLENGE_VERIFY_REQ:
						    case PacketOpcode.LOGIN_PROOF_REQ:
						    case PacketOpcode.CONFORM_SERVER_REQ:
						    case PacketOpcode.CHANNEL_AND_VERSION_REQ:
						    case PacketOpcode.CREATE_PLAYER_RES:
						    case PacketOpcode.ENTER_GAME_RES:
						    case PacketOpcode.RECONNECTION_RES:
						    case PacketOpcode.Login_Announcement:
						    case PacketOpcode.CREATE_PLAYER_RANDOM_NAME:
						        return true;
						    default:return false;
						}
        }

        return true;
    }
}
