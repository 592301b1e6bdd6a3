/*
 * Manages the game-server connection. Outgoing packets are encrypted with a PacketCrypt built
 * lazily from sessionKey, which LSNetManager sets after login. OnEncrypt records in
 * isEncryptProtol whether the last outgoing packet was encrypted, and OnDecrypt decrypts incoming
 * data only when it was. ReconnectServer reopens a dropped link, moves still-pending packets into
 * the cache and drops packetCrypt, so the next OnEncrypt rebuilds it.
 */
using UnityEngine;
using System.Collections.Generic;
using rennotia;

public class GSNetManager : NetManager
{
    /// <summary>
    /// True after an encrypted send, and false after a RECONNECTION_RES or ENTER_GAME_RES opcode
    /// was passed to OnEncrypt; OnDecrypt reads it.
    /// </summary>
    private bool isEncryptProtol = false;
    private Cryptography.PacketCrypt packetCrypt;

    private static GSNetManager instance = null;
    /// <summary>
    /// Looks up the scene object once and caches it; stays null if no GSNetManager exists in the
    /// scene.
    /// </summary>
    public static GSNetManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = Object.FindObjectOfType(typeof(GSNetManager)) as GSNetManager;
            }

            return instance;
        }
    }

    public void printKey(byte[] ar)
    {
        string str = string.Empty;
        for (int i = 0; i < ar.Length; ++i)
        {
            str += ar[i].ToString("x2");
        }
        Debug.Log(str);
    }

    public override void Disconnect()
    {
        Debug.Log("gsnetmanager disconnect");
        base.Disconnect();
    }


    public override void DoConnect(string host, int port, NetConnectDelegate dele = null)
    {
        base.DoConnect(host, port, dele);
    }

    /// <summary>
    /// The three early returns make this a no-op when the player was kicked out by a GM, when a
    /// reconnect is already running, or after a failed connect.
    /// </summary>
    protected override void ReconnectServer(System.Action callback = null)
    {
        if (GameSettingManager.Instance.isGMKickOut)
        {
            return;
        }

        Debug.Log(isReconnecting + " ReconnectServer");
        if (isReconnecting)
        {
            return;
        }

        if(isConnectFailed)
        {
            return;
        }
        base.ReconnectServer();
        isReconnecting = true;
        isConnectFailed = false;

        // In-flight packets and queued packets are both moved into listCachedPackets, in-flight
        // first, so nothing still waiting is lost across the new connection.
        if (listSendingPackets.Count > 0)
        {
            listCachedPackets.AddRange(listSendingPackets);
            listSendingPackets.Clear();
        }

        if (listWantSendPackets.Count > 0)
        {
            listCachedPackets.AddRange(listWantSendPackets);
            listWantSendPackets.Clear();
        }

        GUIRadar.Instance.Show(GUIRadar.EAnchor.Middle, LocalConfigManager.Instance.GetScriptWordByID((int)EScriptWord.NetManager_TryToConnect, "尝试连接网络"));
        packetCrypt = null;
        Debug.LogWarning("ReconnectServer " + serverHost + " port: " + serverPort);
        connectionState = NetManager.ConnectionState.Connecting;

        // callback runs as soon as the connect attempt ends, whatever its state, before the
        // reconnect request is answered. isReconnecting is cleared only by that answer or by a
        // failed connect.
        connectCoroutine = StartCoroutine(StartConnect(serverHost, serverPort, delegate(NetManager.ConnectionState state)
        {
            if (state == NetManager.ConnectionState.Connected)
            {
                NetSender.Instance.RequestReConnectGameServer(delegate(Packet p)
                {
                    isReconnecting = false;
                    Debug.Log("重连成功");
                    GUIRadar.Instance.Hide();
                });
            }
            else
            {
                isReconnecting = false;
            }

            if (callback != null)
            {
                callback();
            }
        }
        ));
    }

    public override void OnEncrypt(byte[] data, int start, int count, PacketOpcode opcode)
    {
        // These two opcodes go out unencrypted, and they mark the incoming data that follows as
        // plain.
        if (opcode == PacketOpcode.RECONNECTION_RES || opcode == PacketOpcode.ENTER_GAME_RES)
        {
            isEncryptProtol = false;
            return;
        }

        isEncryptProtol = true;

        if (packetCrypt == null)
        {
            packetCrypt = new Cryptography.PacketCrypt(sessionKey);          
        }
        packetCrypt.Encrypt(data, start, count);

    }

    /// <summary>
    /// Uses the packetCrypt that OnEncrypt builds on the same path where it sets isEncryptProtol to
    /// true.
    /// </summary>
    public override void OnDecrypt(byte[] data)
    {
        if (!isEncryptProtol)
            return;

        packetCrypt.Decrypt(data, 0, data.Length);
    }

}
