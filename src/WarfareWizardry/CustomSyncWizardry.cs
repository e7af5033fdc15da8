/*
 * A mod version handshake. When a connection opens, each side registers a version RPC on the peer
 * and sends its own version string. The handler compares the two strings exactly. On a mismatch it
 * stores an error text, and a server also sends the peer an Error RPC. A server keeps peers with a
 * matching version in ValidatedPeers and removes them on disconnect, and the stored error text is
 * appended to the connection-failed panel.
 */
using BepInEx.Bootstrap;
using HarmonyLib;
using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using static WarfareWizardry.RpcHandlers;

// ReSharper disable InconsistentNaming

namespace WarfareWizardry
{
  [HarmonyPatch(typeof(ZNet), nameof(ZNet.OnNewConnection))]
  public static class RegisterAndCheckVersion
  {
    static void Prefix(ZNetPeer peer, ref ZNet __instance)
    {
      WizardryPlugin.WizardryLogger.LogDebug($"Registering version RPC handler");
      // The handler is registered before the own version is sent, so this side can handle the
      // other side's version message.
      peer.m_rpc.Register<ZPackage>("Wizardry_VersionCheck", RPC_WarfareWizardry_Version);

      WizardryPlugin.WizardryLogger.LogDebug($"Invoking version check");
      ZPackage zpackage = new ZPackage();
      zpackage.Write(WizardryPlugin.ModVersion);
      peer.m_rpc.Invoke("Wizardry_VersionCheck", zpackage);
    }
  }

  [HarmonyPatch(typeof(ZNet), nameof(ZNet.Disconnect))]
  public static class RemoveDisconnectedPeerFromVerified
  {
      /// <summary>
      /// Only the server tracks validated peers. List.Remove takes out the first matching entry and
      /// does nothing if the peer was never validated.
      /// </summary>
      private static void Prefix(ZNetPeer peer, ref ZNet __instance)
      {
          var isServer = __instance.IsServer();
          
          if (isServer)
          {
              WizardryPlugin.WizardryLogger.LogInfo($"Peer ({peer.m_rpc.m_socket.GetHostName()}) disconnected, removing from validated list");
              ValidatedPeers.Remove(peer.m_rpc);
          }
      }
  }

  public static class RpcHandlers
  {
    /// <summary>
    /// Shared across all connections. Only the server adds to it, once for each matching version
    /// message it receives.
    /// </summary>
    public static readonly List<ZRpc> ValidatedPeers = new List<ZRpc>();

    public static void RPC_WarfareWizardry_Version(ZRpc rpc, ZPackage pkg)
    {
      string text = pkg.ReadString();
      WizardryPlugin.WizardryLogger.LogInfo($"Version check, local: {WizardryPlugin.ModVersion},  remote: {text}");

      // Any difference counts, so "1.2" and "1.2.0" are treated as incompatible.
      var incompatible = text != WizardryPlugin.ModVersion;

      if (incompatible)
      {
        WizardryPlugin.ConnectionError = $"Wizardry Installed: {WizardryPlugin.ModVersion}\n Needed: {text}";

        var isServer = ZNet.instance.IsServer();
        // If we are a server and the client version is different kick the client
        if (isServer)
        {
          WizardryPlugin.WizardryLogger.LogWarning($"Peer ({rpc.m_socket.GetHostName()}) has incompatible version, disconnecting");
          rpc.Invoke("Error", 3);
        }
      }
      else
      {
        var isClient = !ZNet.instance.IsServer();
        if (isClient)
        {
          WizardryPlugin.WizardryLogger.LogInfo("Received same version from server!");

        }
        else
        {
          WizardryPlugin.WizardryLogger.LogInfo($"Adding peer ({rpc.m_socket.GetHostName()}) to validated list");
          ValidatedPeers.Add(rpc);
        }
      }
    }
  }

  [HarmonyPatch(typeof(FejdStartup), nameof(FejdStartup.ShowConnectError))]
  public class ShowConnectionError
  {
    /// <summary>
    /// The font size bounds are set so the added lines fit. The text is added only while the
    /// failure panel is showing.
    /// </summary>
    private static void Postfix(FejdStartup __instance)
    {
      if (__instance.m_connectionFailedPanel.activeSelf)
      {
        __instance.m_connectionFailedError.fontSizeMax = 25;
        __instance.m_connectionFailedError.fontSizeMin = 15;
        __instance.m_connectionFailedError.text += "\n" + WizardryPlugin.ConnectionError;
      }
    }
  }
}
