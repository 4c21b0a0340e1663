/*
 * Draws a network debug panel with Unity's immediate-mode GUI, rebuilt on every OnGUI call. The
 * isOpen flag picks between a single button, which refreshes the list and opens the panel, and the
 * open view. The open view shows a connected label while a network game is active. Otherwise it
 * shows buttons to start a server or refresh, then a status label or one button per listed server.
 */
using System.Collections.Generic;
using BattleTech;
using BattleTech.Common.Models;
using BattleTech.Network.Client;
using UnityEngine;
using UnityGameInstance = BattleTech.UnityGameInstance;

public class NetworkConsoleHooksUI : MonoBehaviour
{
    private bool isOpen;
    private bool updating;

    private readonly List<string> servers = new List<string>();

    private void OnGUI()
    {
        // Every control is laid out inside a fixed 500 by 800 pixel area at the top-left corner,
        // and each Begin call must be paired with its End call in the same pass.
        GUILayout.BeginArea(new Rect(0, 0, 500, 800));
        GUILayout.BeginVertical();
        if (isOpen)
        {
            OpenState_OnGUI();
        }
        else
        {
            ClosedState_OnGUI();
        }
        GUILayout.EndVertical();
        GUILayout.EndArea();
    }

    private void OpenState_OnGUI()
    {
        NetworkGameInstance network = UnityGameInstance.BattleTechGame.NetworkGameInstance;
        if (network.IsNetworkGameActive())
        {
            // The previous GUI color is saved and restored so that the black label colour does not
            // carry over to controls drawn later in the frame.
            Color old = GUI.color;
            GUI.color = Color.black;
            GUILayout.Label("CONNECTED");
            GUI.color = old;
        }
        else
        {
            if (GUILayout.Button("START SERVER"))
            {
                network.StartServer(new GameServerConfiguration(VersionInfo.ProductVersion), null, false);
            }
            if (GUILayout.Button("UPDATE LIST"))
            {
                UpdateList();
            }
            // The updating check comes first, so the panel shows the updating label even when the
            // server list is empty.
            if (this.updating)
            {
                Color old = GUI.color;
                GUI.color = Color.black;
                GUILayout.Label("Updating list...");
                GUI.color = old;
            }
            else if (servers.Count == 0)
            {
                Color old = GUI.color;
                GUI.color = Color.black;
                GUILayout.Label("No servers found...");
                GUI.color = old;
            }
            else
            {
                for (int i = 0; i < servers.Count; i++)
                {
                    if (GUILayout.Button(servers[i]))
                    {
                    }
                }
            }
        }
    }

    private void ClosedState_OnGUI()
    {
        if (GUILayout.Button("OPEN NETWORK MENU"))
        {
            UpdateList();
            isOpen = true;
        }
    }

    private void UpdateList()
    {
        updating = true;
        servers.Clear();
    }
}
