// Stand-in for the game's networking (ZNet, ZNetPeer, ZRpc, ZPackage, and the socket under ZRpc).
// Plain: both ends of a connection run in this process and nothing leaves the machine. A call that
// one end invokes waits in the other end's socket until that end's ZNet.Update runs it, as that end.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class ZNet : MonoBehaviour
{
    public enum ConnectionStatus
    {
        None,
        ErrorVersion = 3
    }

    public static ZNet instance;
    public static ConnectionStatus m_connectionStatus;
    public bool m_isServer;
    private readonly List<ZNetPeer> m_peers = new();

    public bool IsServer() => m_isServer;

    public void OnNewConnection(ZNetPeer peer)
    {
        m_peers.Add(peer);
        peer.m_rpc.Register<int>("Error", RPC_Error);
    }

    public void Disconnect(ZNetPeer peer) => m_peers.Remove(peer);

    public void Update()
    {
        instance = this;
        foreach (ZNetPeer peer in m_peers.ToList()) peer.m_rpc.Update();
    }

    private void RPC_Error(ZRpc rpc, int error) => m_connectionStatus = (ConnectionStatus)error;
}

public class ZNetPeer
{
    public ZRpc m_rpc;

    public ZNetPeer(ZRpc rpc) => m_rpc = rpc;
}

public class ZRpc
{
    public ZSocket m_socket;
    private readonly Dictionary<string, Action<ZRpc, object[]>> m_functions = new();

    public ZRpc(ZSocket socket) => m_socket = socket;

    public void Register<T>(string name, Action<ZRpc, T> f) => m_functions[name] = (rpc, parameters) => f(rpc, (T)parameters[0]);

    public void Invoke(string method, params object[] parameters) => m_socket.m_remote.m_received.Enqueue((method, parameters));

    public void Update()
    {
        while (m_socket.m_received.TryDequeue(out (string method, object[] parameters) call))
            if (m_functions.TryGetValue(call.method, out Action<ZRpc, object[]> function))
                function(this, call.parameters);
    }
}

public class ZSocket
{
    private readonly string m_hostName;
    internal ZSocket m_remote;
    internal readonly Queue<(string method, object[] parameters)> m_received = new();

    public ZSocket(string hostName) => m_hostName = hostName;

    public string GetHostName() => m_hostName;

    public static void Connect(ZSocket a, ZSocket b)
    {
        a.m_remote = b;
        b.m_remote = a;
    }
}

public class ZPackage
{
    private readonly List<string> m_strings = new();
    private int m_read;

    public void Write(string data) => m_strings.Add(data);

    public string ReadString() => m_strings[m_read++];
}
