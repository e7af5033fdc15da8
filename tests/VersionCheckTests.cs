/*
 * Tests the version handshake over two linked in-memory sockets. Connect resets the static
 * connection state, wakes a server ZNet and hands it a peer for one socket. It returns the other
 * socket's ZRpc, which a test either gives to a real client ZNet or drives by hand as a client of
 * another version. Calling Update on each side then moves the RPCs across. A matching client ends
 * up in RpcHandlers.ValidatedPeers, a mismatched one gets error 3 and a connect-error panel
 * showing both versions, and a disconnect removes only that peer.
 */
using WarfareWizardry;
using Xunit;

public class VersionCheckTests
{
    private static (ZNet server, ZNetPeer clientOnServer, ZRpc serverOnClient) Connect()
    {
        // Both values are static and outlive a test, so they are cleared before each connection.
        WizardryPlugin.ConnectionError = "";
        ZNet.m_connectionStatus = ZNet.ConnectionStatus.None;
        var serverSocket = new ZSocket("client.local");
        var clientSocket = new ZSocket("server.local");
        // Each socket is named after the host on its far end, and the two are linked so that what
        // one sends the other receives.
        ZSocket.Connect(serverSocket, clientSocket);
        ZNet server = Host.Wake<ZNet>(zNet => zNet.m_isServer = true);
        var clientOnServer = new ZNetPeer(new ZRpc(serverSocket));
        server.OnNewConnection(clientOnServer);
        // The client side is a bare ZRpc, so a test can still choose what plays the client.
        return (server, clientOnServer, new ZRpc(clientSocket));
    }

    [Fact]
    public void TheServerValidatesAClientWithTheSameVersion()
    {
        _ = Host.Plugin;
        (ZNet server, ZNetPeer clientOnServer, ZRpc serverOnClient) = Connect();
        ZNet client = Host.Wake<ZNet>();
        client.OnNewConnection(new ZNetPeer(serverOnClient));

        server.Update();
        client.Update();

        Assert.Contains(clientOnServer.m_rpc, RpcHandlers.ValidatedPeers);
        // A status still at None means the client side never recorded a failure.
        Assert.Equal(ZNet.ConnectionStatus.None, ZNet.m_connectionStatus);
        Assert.Equal("", WizardryPlugin.ConnectionError);
    }

    [Fact]
    public void AClientWithAnotherVersionGetsErrorThreeAndThePanelShowsBothVersions()
    {
        _ = Host.Plugin;
        (ZNet server, ZNetPeer clientOnServer, ZRpc serverOnClient) = Connect();
        // A client of another version, played here: it takes the game's "Error" call and sends its version.
        int error = 0;
        // Records the code from the server's "Error" call; it stays 0 if the call never arrives.
        serverOnClient.Register<int>("Error", (_, code) => error = code);
        var version = new ZPackage();
        version.Write("1.1.0");
        // "1.1.0" differs from the installed 1.2.2 that the panel reports below.
        serverOnClient.Invoke("Wizardry_VersionCheck", version);

        server.Update();
        // The client must update too, or the server's Error reply is never delivered to the
        // handler above.
        serverOnClient.Update();

        Assert.DoesNotContain(clientOnServer.m_rpc, RpcHandlers.ValidatedPeers);
        Assert.Equal(3, error);
        FejdStartup menu = Host.WakeMenu();
        menu.ShowConnectError();
        Assert.True(menu.m_connectionFailedPanel.activeSelf);
        Assert.EndsWith("\nWizardry Installed: 1.2.2\n Needed: 1.1.0", menu.m_connectionFailedError.text);
        // The error text is allowed to shrink between 15 and 25 points so the longer message fits.
        Assert.Equal((15f, 25f), (menu.m_connectionFailedError.fontSizeMin, menu.m_connectionFailedError.fontSizeMax));
    }

    [Fact]
    public void ADisconnectRemovesTheValidatedPeerOnly()
    {
        _ = Host.Plugin;
        (ZNet server, ZNetPeer clientOnServer, ZRpc serverOnClient) = Connect();
        Host.Wake<ZNet>().OnNewConnection(new ZNetPeer(serverOnClient));
        server.Update();
        Assert.Contains(clientOnServer.m_rpc, RpcHandlers.ValidatedPeers);
        // A copy, so the comparison below is against the set as it was before the disconnect.
        List<ZRpc> validated = RpcHandlers.ValidatedPeers.ToList();

        // This peer never connected, so disconnecting it must leave the validated set unchanged.
        server.Disconnect(new ZNetPeer(new ZRpc(new ZSocket("stranger.local"))));
        Assert.Equal(validated, RpcHandlers.ValidatedPeers);
        server.Disconnect(clientOnServer);
        Assert.DoesNotContain(clientOnServer.m_rpc, RpcHandlers.ValidatedPeers);
    }
}
