/*
 * Tests multiplayer hosting and joining, desync comparison, login, blob storage and analytics
 * against local services on 127.0.0.1. Most tests start the services and then the game through
 * StartGameWithServices, and dispose the returned set at the end of a using block. Engine.RunUntil
 * only drives the engine's own game, so Run and Join also update the network of every extra
 * GameInstance on each frame. Join creates and loads a profile, joins, and waits for the handshake
 * response. The direct TCP test starts this assembly again as a host process through Main and
 * exchanges chat with it over real sockets.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using BattleTech;
using BattleTech.Common.Models;
using BattleTech.Data;
using BattleTech.Framework;
using BattleTech.Network;
using BattleTech.Network.Client;
using BattleTech.Network.Models;
using BattleTech.Network.Models.Messages;
using BattleTech.Network.Server;
using BattleTech.Network.Server.Sessions;
using BattleTech.Network.Services;
using BattleTech.Common.Events;
using BattleTech.Common.Events.Types;
using BattleTech.Save;
using BattleTech.Save.Profiles;
using BattleTech.Rendering.Mood;
using BattleTech.UI;
using LocalServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UnityEngine;
using UnityEngine.StandIn;
using ZENVORIA;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Multiplayer (host and clients through the network game instance, the server's
    /// authentication and handlers), desync detection, login and the web services, against the
    /// local stand-ins of the servers on 127.0.0.1.
    /// </summary>
    public class NetworkTests
    {
        /// <summary>
        /// Shared by every test in the class: each test that takes a port uses nextPort++ so its
        /// server gets a new one (23100, then 23101, and so on).
        /// </summary>
        private static int nextPort = 23100;

        /// <summary>The stand-ins started first (they set the service settings), then the game.</summary>
        private static LocalServiceSet StartGameWithServices()
        {
            // Callers dispose the returned set through using, which ends the services when the
            // test leaves the block.
            LocalServiceSet services = LocalServiceSet.StartAll();
            StartTests.StartGame();
            return services;
        }

        /// <summary>
        /// Runs frames, updating the other games' networks too, until done or 10 seconds have
        /// passed (replies of the services and sockets come on their own threads).
        /// </summary>
        private static bool Run(Func<bool> done, params GameInstance[] others)
        {
            // The deadline is fixed once, before any frame runs, so the 10 seconds cover the whole
            // wait and not each frame.
            DateTime deadline = DateTime.UtcNow.AddSeconds(10);
            Engine.RunUntil(() =>
            {
                foreach (GameInstance other in others)
                {
                    // Each extra game advances by a fixed 0.02 seconds per engine frame, because
                    // only the engine's own game is updated by RunUntil.
                    other.NetworkGameInstance.Update(0.02f);
                }
                return done() || DateTime.UtcNow > deadline;
            }, int.MaxValue);
            // The condition is checked again rather than trusting the loop's end, so a timeout
            // returns false and a finished wait returns true.
            return done();
        }

        /// <summary>
        /// Joins the game with a new profile (made the active one) and waits for the server's
        /// answer; the extra games (not driven by the engine) are updated meanwhile.
        /// </summary>
        private static ConnectionHandshakeResponse Join(GameInstance game, NetworkGameInfo info, string id, string password, params GameInstance[] others)
        {
            // The controller is taken first because the handshake result is read from its
            // LastHandshakeResponse.
            ConnectionController controller = game.NetworkGameInstance.ConnectionController;
            PlayerProfile profile = new PlayerProfile(id, "Pilot " + id, ProfileType.Local);
            // Each id gets its own logo name, so HostJoinAndChat can later match the client's
            // heraldry JSON against what the host stored.
            profile.MultiplayerHeraldry = new HeraldryDef(new DescriptionDef(), "logo_" + id, "red", "grey", "black");
            game.ProfileManager.LoadProfile(profile);
            // A null password sends no hash, for servers built without a PasswordHash. Otherwise
            // the hash is made with the same SHA256 call the server configurations use.
            game.NetworkGameInstance.JoinGame(info, profile, password == null ? null : LoginCrypto.SHA256(password));
            // The joining game is added to the games to update, and the engine's own game is
            // filtered out so it is not updated twice a frame. For example, Join(host, …, client,
            // third) updates client and third, while the engine runs host. The assertion fails if
            // no response comes within 10 seconds.
            Assert.True(Run(() => controller.LastHandshakeResponse != null, others.Append(game).Where(g => g != UnityGameInstance.BattleTechGame).ToArray()));
            return controller.LastHandshakeResponse;
        }

        /// <summary>
        /// Returns a live list that the subscriber keeps filling. The subscription is never
        /// removed, so the list grows for as long as the message center lives.
        /// </summary>
        private static List<ChatMessage> ChatLog(GameInstance game)
        {
            List<ChatMessage> log = new List<ChatMessage>();
            game.MessageCenter.AddSubscriber(MessageCenterMessageType.OnChatMessage, m =>
            {
                ChatMessage chat = (ChatMessage)m;
                // Lines published locally are skipped, but a player's own line that the server
                // relays back is kept. Both chat tests expect the sender's own line to show up in
                // its log.
                if (!chat.LocalOrigin)
                {
                    log.Add(chat);
                }
            });
            return log;
        }

        /// <summary>
        /// Host, wrong password, banned player, wrong version, other files, second player and a
        /// third one over one endpoint (the second player gets the lobby settings, the host its
        /// heraldry); then chat each way (one line long enough to be compressed, one the moderation
        /// stand-in redacts).
        /// </summary>
        private static void HostJoinAndChat(bool direct)
        {
            // The whole scenario runs inside the using block, so the services end even when an
            // assertion throws.
            using (StartGameWithServices())
            {
                // The host is the engine's game. The client and the third game are plain instances
                // that only advance when passed to Run or Join as extra games.
                GameInstance host = UnityGameInstance.BattleTechGame;
                GameInstance client = new GameInstance();
                GameInstance third = new GameInstance();
                // The server expects the hashed password "lance" and refuses any joining id found
                // in BanList.
                GameServerConfiguration configuration = new GameServerConfiguration(VersionInfo.ProductVersion) { PasswordHash = LoginCrypto.SHA256("lance"), LobbyName = "Ridge" };
                configuration.BanList.Add("banned");
                // The lobby's password hash equals the server's, and the second default lance size
                // is chosen, so the settings comparison below covers a non-default value.
                MultiplayerLobbySettings settings = new MultiplayerLobbySettings { LobbyPasswordHash = configuration.PasswordHash, PhaseLength = 30, TurnLimit = 5, Mood = new BattleMood { Name = "Dawn", Index = 2 }, MaxLanceSize = LanceSizeDef.DefaultDefinitions[1] };
                using (MetadataDatabase mdd = new MetadataDatabase())
                {
                    // Takes the first released map for ArenaSkirmish; indexing throws if the
                    // database has none. The database is disposed before the server starts.
                    settings.Map = mdd.GetReleasedMapsAndEncountersByContractType(ContractType.ArenaSkirmish)[0];
                }
                List<MultiplayerLobbySettings> atClientSettings = new List<MultiplayerLobbySettings>();
                // Collects every settings update the client receives; exactly one is expected
                // after the client joins.
                client.MessageCenter.AddSubscriber(MessageCenterMessageType.OnLobbySettingsUpdate, m => atClientSettings.Add(((LobbySettingsUpdateMessage)m).Settings));
                List<string> log = new List<string>();
                // Records every Unity log line from here until the handler is removed after the
                // heraldry check. The recorded lines are searched for serialization and handler
                // errors.
                Application.LogCallback record = (message, stack, type) => log.Add(message);
                Application.logMessageReceived += record;
                // The flag picks the endpoint, and the assertion below confirms its name.
                NetworkGameInfo info = host.NetworkGameInstance.StartServer(configuration, settings, direct, nextPort++);
                Assert.Equal(direct ? NetworkGameInstance.DIRECT : NetworkGameInstance.LOOPBACK, info.EndpointName);

                // The host joins its own server like any player; the client and the third game are
                // updated while it waits.
                ConnectionHandshakeResponse answer = Join(host, info, "host", "lance", client, third);
                Assert.True(answer.IsAccepted, answer.Error);
                Assert.True(answer.IsHost);

                // All refusals go through the third game. The client is passed along so it keeps
                // being updated, and each refusal is recognised by a word in the error text.
                answer = Join(third, info, "guest", "wrong", client);
                Assert.False(answer.IsAccepted);
                Assert.Contains("Password", answer.Error);
                answer = Join(third, info, "banned", "lance", client);
                Assert.False(answer.IsAccepted);
                Assert.Contains("banned", answer.Error);
                // The test edits the live configuration object between joins and restores it
                // afterwards, so each refusal isolates one check and later joins see the original
                // versions.
                List<string> versions = configuration.CompatibleVersions;
                configuration.CompatibleVersions = new List<string> { "0.0.0.1" };
                answer = Join(third, info, "outdated", "lance", client);
                Assert.False(answer.IsAccepted);
                Assert.Contains("Version Mismatch", answer.Error);
                configuration.CompatibleVersions = versions;
                // Same pattern for the file check: a CRC that cannot match is set for one join and
                // then restored.
                string crc = configuration.CRC;
                configuration.CRC = "modded";
                answer = Join(third, info, "modded", "lance", client);
                Assert.False(answer.IsAccepted);
                Assert.Contains("File mismatch", answer.Error);
                configuration.CRC = crc;

                // The second player is the client; the third game is still updated while it waits.
                answer = Join(client, info, "guest", "lance", third);
                Assert.True(answer.IsAccepted, answer.Error);
                Assert.False(answer.IsHost);
                Assert.True(client.NetworkGameInstance.IsNetworkGameActive());
                // Waits until the settings have reached the client and the host lists exactly one
                // remote player. With host and guest joined, the host's own player is not counted
                // in RemotePlayers.
                Assert.True(Run(() => atClientSettings.Count == 1 && host.NetworkGameInstance.ActiveSession.RemotePlayers.Count == 1, client, third));
                // The map rows travel without the entries the database joins to them and without the
                // skin's name (the contract keeps a number); empty text and null read alike.
                Func<MultiplayerLobbySettings, string> sent = s =>
                {
                    // Both sides are compared as JSON text after the same pruning, so fields that
                    // are legitimately not sent cannot fail the equality.
                    JObject o = JObject.FromObject(s);
                    // Properties are collected with ToList before removal, because removing while
                    // enumerating Descendants would break the enumeration. A null JValue prints as
                    // an empty string, so null and "" are both dropped.
                    o.Descendants().OfType<JProperty>().Where(p => p.Name.EndsWith("Entry") || p.Name == "BiomeSkinID" || p.Value.ToString().Length == 0).ToList().ForEach(p => p.Remove());
                    return o.ToString();
                };
                // Compares what the host configured with the first, and only, settings update the
                // client received.
                Assert.Equal(sent(settings), sent(atClientSettings[0]));
                // The host's record of its remote player holds the heraldry JSON of the client's
                // active profile, which Join set to "logo_guest".
                Assert.Equal(client.ProfileManager.ActiveSession.MultiplayerHeraldry.ToJSON(), host.NetworkGameInstance.ActiveSession.RemotePlayers[0].HeraldryDefJson);
                Application.logMessageReceived -= record;
                // Checks the recorded log for missing handlers, unreadable members, heraldry or
                // contract errors during the joins.
                Assert.DoesNotContain(log, l => l.Contains("HeraldryDef") || l.Contains("No client handler") || l.Contains("Could not read member") || l.Contains("No contract"));

                // With host and guest already in, a further join is refused as full.
                answer = Join(third, info, "late", "lance", client);
                Assert.False(answer.IsAccepted);
                Assert.Contains("full", answer.Error);

                List<ChatMessage> atHost = ChatLog(host);
                List<ChatMessage> atClient = ChatLog(client);
                // The fragment is 46 characters long, so 120 repeats make a 5520-character line.
                string longLine = string.Concat(Enumerable.Repeat("Contact on the ridge, bearing two-seven-zero. ", 120));
                client.MessageCenter.PublishMessage(new ChatMessage("guest", longLine));
                // Both counts reach 1: the host gets the guest's line, and the guest gets its own
                // line relayed back.
                Assert.True(Run(() => atHost.Count == 1 && atClient.Count == 1, client, third));
                Assert.Equal(longLine, atHost[0].Message);
                Assert.Equal("guest", atHost[0].PlayerID);

                // The host's line contains the word the moderation service replaces. The client
                // receives "[REDACTED]" as its second entry, after its own line.
                host.MessageCenter.PublishMessage(new ChatMessage("host", "a blockedword here"));
                Assert.True(Run(() => atClient.Count == 2, client, third));
                Assert.Equal("[REDACTED]", atClient[1].Message);
                Assert.Equal("host", atClient[1].PlayerID);

                // The host stops its lobby: the client drops its session and reads nothing after.
                host.NetworkGameInstance.ServerManager.StopAllServers();
                // After the servers stop, the client's ActiveSession must become null within the
                // Run timeout.
                Assert.True(Run(() => client.NetworkGameInstance.ActiveSession == null, client, third));
            }
        }

        [Fact]
        public void LoopbackHostAndClientAuthenticateAndChatAndRefuseOthers()
        {
            // Loopback variant; the direct endpoint is covered between two processes by the TCP
            // test below.
            HostJoinAndChat(false);
        }

        /// <summary>
        /// Entry point of the test assembly (run as its own process by the direct endpoint test):
        /// "direct-host PORT PASSWORD" hosts through the direct endpoint, answers the first chat
        /// line and exits 0 after the client's second line; with no arguments it does nothing.
        /// </summary>
        public static int Main(string[] args)
        {
            // Any other argument list returns 0 at once, so a normal launch of the assembly does
            // nothing.
            if (args.Length != 3 || args[0] != "direct-host")
            {
                return 0;
            }
            using (StartGameWithServices())
            {
                GameInstance host = UnityGameInstance.BattleTechGame;
                // The server's password hash comes from the third argument, the same text the
                // parent test joins with.
                GameServerConfiguration configuration = new GameServerConfiguration(VersionInfo.ProductVersion) { PasswordHash = LoginCrypto.SHA256(args[2]) };
                // No lobby settings are passed; the direct endpoint listens on the port from the
                // second argument. int.Parse throws if that argument is not a number.
                NetworkGameInfo info = host.NetworkGameInstance.StartServer(configuration, null, true, int.Parse(args[1]));
                // No extra games are passed, because the host here is the engine's own game.
                ConnectionHandshakeResponse answer = Join(host, info, "host", args[2]);
                if (!answer.IsAccepted || !answer.IsHost)
                {
                    // The refusal goes to standard output, where the parent collects it for its
                    // failure message, and the process exits 1.
                    Console.WriteLine("direct-host refused " + answer.Error);
                    return 1;
                }
                List<ChatMessage> log = ChatLog(host);
                // The filter runs again on each call, so every check sees the log as it is at that
                // moment.
                Func<List<ChatMessage>> fromGuest = () => log.Where(m => m.PlayerID == "guest").ToList();
                // The parent waits for this prefix and reads the token after it as the lobby id.
                Console.WriteLine("direct-host ready " + info.ServerToken);
                // One 60-second deadline covers both waits, not 60 seconds each.
                DateTime deadline = DateTime.UtcNow.AddSeconds(60);
                Engine.RunUntil(() => fromGuest().Count >= 1 || DateTime.UtcNow > deadline, int.MaxValue);
                if (fromGuest().Count >= 1)
                {
                    // The reply carries the length of the guest's first line. For the parent's
                    // 5520-character line it reads "Heard 5520 from guest".
                    host.MessageCenter.PublishMessage(new ChatMessage("host", "Heard " + fromGuest()[0].Message.Length + " from guest"));
                    Engine.RunUntil(() => fromGuest().Count >= 2 || DateTime.UtcNow > deadline, int.MaxValue);
                }
                // The servers are stopped on both outcomes, before the final status line and exit
                // code.
                host.NetworkGameInstance.ServerManager.StopAllServers();
                // The parent checks for this exact line, which echoes the guest's second message.
                Console.WriteLine("direct-host " + (fromGuest().Count >= 2 ? "done " + fromGuest()[1].Message : "timed out"));
                // Exit code 0 only when both guest lines arrived before the deadline.
                return fromGuest().Count >= 2 ? 0 : 1;
            }
        }

        /// <summary>
        /// The direct endpoint over real TCP on 127.0.0.1 between two processes: this test
        /// assembly started again as the host (Main), the client in this process.
        /// </summary>
        [Fact]
        public void DirectEndpointOverTcpAuthenticatesAndChatsBetweenTwoProcesses()
        {
            using (StartGameWithServices())
            {
                int port = nextPort++;
                // ProcessPath is the running host executable. When it is not dotnet, such as a
                // test runner host, DOTNET_HOST_PATH or a plain "dotnet" from PATH is used
                // instead.
                string dotnet = Environment.ProcessPath;
                if (dotnet == null || Path.GetFileNameWithoutExtension(dotnet) != "dotnet")
                {
                    dotnet = Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet";
                }
                // Redirecting output requires UseShellExecute to be false; both streams go to the
                // same list.
                ProcessStartInfo start = new ProcessStartInfo(dotnet) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
                // The assembly path comes first so dotnet runs this assembly, whose Main handles
                // "direct-host". ArgumentList passes each argument without manual quoting.
                foreach (string arg in new[] { typeof(NetworkTests).Assembly.Location, "direct-host", port.ToString(), "lance" })
                {
                    start.ArgumentList.Add(arg);
                }
                List<string> output = new List<string>();
                // Output events arrive on thread-pool threads, so the list is locked. A null Data
                // marks the end of a stream and is not stored.
                DataReceivedEventHandler collect = (sender, e) =>
                {
                    lock (output)
                    {
                        if (e.Data != null)
                        {
                            output.Add(e.Data);
                        }
                    }
                };
                // Takes the same lock as the collector and returns the first line starting with
                // the prefix, or null.
                Func<string, string> line = prefix =>
                {
                    lock (output)
                    {
                        return output.FirstOrDefault(l => l.StartsWith(prefix, StringComparison.Ordinal));
                    }
                };
                Process child = Process.Start(start);
                try
                {
                    // Handlers are attached before BeginOutputReadLine and BeginErrorReadLine
                    // start asynchronous reading, so no early line is missed.
                    child.OutputDataReceived += collect;
                    child.ErrorDataReceived += collect;
                    child.BeginOutputReadLine();
                    child.BeginErrorReadLine();
                    // Stops waiting early if the child exits. In that case the ready line is
                    // missing, and the next assertion prints everything the child wrote.
                    Assert.True(SpinWait.SpinUntil(() => line("direct-host ready ") != null || child.HasExited, TimeSpan.FromSeconds(120)), "host never got ready");
                    string ready = line("direct-host ready ");
                    Assert.True(ready != null, string.Join("\n", output));

                    GameInstance client = UnityGameInstance.BattleTechGame;
                    // The lobby id is the text after the ready prefix, that is, the host's
                    // ServerToken.
                    NetworkGameInfo info = new NetworkGameInfo { EndpointName = NetworkGameInstance.DIRECT, Host = "127.0.0.1", Port = port, LobbyId = new BTLobbyID(ready.Substring("direct-host ready ".Length)) };
                    // The client here is the engine's game; the host runs in the other process, so
                    // no extra games are updated.
                    ConnectionHandshakeResponse answer = Join(client, info, "guest", "lance");
                    Assert.True(answer.IsAccepted, answer.Error);
                    Assert.False(answer.IsHost);
                    Assert.True(client.NetworkGameInstance.IsNetworkGameActive());

                    List<ChatMessage> atClient = ChatLog(client);
                    string longLine = string.Concat(Enumerable.Repeat("Contact on the ridge, bearing two-seven-zero. ", 120));
                    client.MessageCenter.PublishMessage(new ChatMessage("guest", longLine));
                    // Two lines are expected: the client's own line relayed back, then the host's
                    // reply.
                    Assert.True(Run(() => atClient.Count == 2));
                    Assert.Equal(longLine, atClient[0].Message);
                    Assert.Equal("Heard " + longLine.Length + " from guest", atClient[1].Message);
                    Assert.Equal("host", atClient[1].PlayerID);
                    // This second line is what lets the host finish with exit code 0.
                    client.MessageCenter.PublishMessage(new ChatMessage("guest", "Out."));

                    // Run polls until the child exits, up to 10 seconds.
                    Assert.True(Run(() => child.HasExited), "host did not exit");
                    // The parameterless WaitForExit also waits for the redirected output to be
                    // fully read, so the "done" line is in the list before it is searched.
                    child.WaitForExit();
                    Assert.True(child.ExitCode == 0, string.Join("\n", output));
                    Assert.Equal("direct-host done Out.", line("direct-host done"));
                }
                finally
                {
                    // On any failure path a child still running is killed together with its own
                    // child processes, then disposed.
                    if (!child.HasExited)
                    {
                        child.Kill(true);
                    }
                    child.Dispose();
                }
            }
        }

        [Fact]
        public void NetworkMessageResolverFramesAndCompressesAboveItsThreshold()
        {
            StartTests.StartGame();
            NetworkMessageResolver resolver = new NetworkMessageResolver();
            resolver.Initialize();
            ChatNetworkMessage small = new ChatNetworkMessage { Message = "hi", PlayerID = "p1" };
            ChatNetworkMessage big = new ChatNetworkMessage { Message = new string('x', 5000), PlayerID = "p1" };

            // Each frame starts with the message type as an Int16 in bytes 0–1, followed by a
            // modifier byte at index 2.
            byte[] smallFrame = resolver.SerializeMessage(small);
            byte[] bigFrame = resolver.SerializeMessage(big);

            Assert.Equal((short)NetworkMessageType.Chat, BitConverter.ToInt16(smallFrame, 0));
            Assert.Equal((byte)NetworkMessageModifier.Uncompressed, smallFrame[2]);
            Assert.Equal((byte)NetworkMessageModifier.GZipCompressed, bigFrame[2]);
            // 5000 repeated characters compress to well under 1000 bytes, which shows the large
            // message went through GZip.
            Assert.True(bigFrame.Length < 1000);
            ChatNetworkMessage back = (ChatNetworkMessage)resolver.DeserializeMessage(bigFrame);
            Assert.Equal(big.Message, back.Message);
            Assert.Equal("p1", back.PlayerID);
            Assert.Equal("hi", ((ChatNetworkMessage)resolver.DeserializeMessage(smallFrame)).Message);

            StatsCompare snapshot = new StatsCompare { id = 4242 };
            snapshot.AddData("Mech.Heat", 10);
            // Data is included before sending, so the round trip carries the stats and not only
            // the hash.
            snapshot.IncludeData(false);
            StatsCompareNetworkMessage stats = new StatsCompareNetworkMessage { StatsCompare = snapshot };
            StatsCompare received = (StatsCompare)((StatsCompareNetworkMessage)resolver.DeserializeMessage(resolver.SerializeMessage(stats))).StatsCompare;
            Assert.Equal(4242, received.id);
            Assert.True(received.HasData);
            // Matching hashes show the stat data arrived unchanged.
            Assert.Equal(snapshot.GenerateHash(), received.GenerateHash());
        }

        /// <summary>The server's session manager as GameServer makes it, the given players joined in order.</summary>
        private static NetworkSessionManager JoinSessions(params string[] players)
        {
            StartTests.StartGame();
            NetworkMessageResolver resolver = new NetworkMessageResolver();
            resolver.Initialize();
            // The session manager gets its own resolver and message center, and no server or
            // sockets are started.
            NetworkSessionManager sessions = new NetworkSessionManager(resolver, new MessageCenter());
            foreach (string id in players)
            {
                AddPlayer(sessions, id);
            }
            return sessions;
        }

        private static NetworkSession AddPlayer(NetworkSessionManager sessions, string id)
        {
            // Each player gets a loopback socket with a fresh message center; the display name is
            // "Pilot " plus the id.
            return sessions.GetOrCreateSession(new SocketConnection { Socket = new LoopbackSocketEndpoint(new MessageCenter()) }, "Pilot " + id, id, "server", null, null);
        }

        /// <summary>The host leaves and another player joins: the newcomer takes the freed slot 1.</summary>
        [Fact]
        public void SessionManagerGivesAJoiningPlayerTheFreedSlot()
        {
            NetworkSessionManager sessions = JoinSessions("host", "guest");
            // Removes the first session, which belongs to "host".
            sessions.RemoveSession(sessions.GetSessions()[0]);
            NetworkSession late = AddPlayer(sessions, "late");
            // The guest keeps slot 2 and the newcomer takes the freed slot 1. The assertion below
            // expects that player to be reported as host.
            Assert.Equal(new[] { 2, 1 }, sessions.GetSessions().Select(s => s.PlayerInfo.PlayerSlot));
            Assert.True(late.PlayerInfo.IsHost);
        }

        /// <summary>
        /// The guest reports a snapshot and leaves; the host's matching snapshot then completes the
        /// comparison, and the OK goes out to the sessions still there.
        /// </summary>
        [Fact]
        public void StatsComparerSendsOkAfterAReportingClientLeft()
        {
            NetworkSessionManager sessions = JoinSessions("host", "guest");
            NetworkSession host = sessions.GetSessions()[0];
            NetworkSession guest = sessions.GetSessions()[1];
            StatsComparer comparer = new StatsComparer(sessions);
            // Both reports carry the same snapshot (id 7, heat 10, hash generated), so the two
            // sides agree.
            Func<NetworkSession, StatsCompareNetworkMessage> report = session =>
            {
                StatsCompare snapshot = new StatsCompare { id = 7 };
                snapshot.AddData("Mech.Heat", 10);
                snapshot.GenerateHash();
                StatsCompareNetworkMessage message = session.CreateMessage<StatsCompareNetworkMessage>();
                message.Payload = StatsCompareNetworkMessage.PayloadType.STATS_COMPARE;
                message.StatsCompare = snapshot;
                return message;
            };
            // The guest's report comes first and stays pending, because the host has not reported
            // yet.
            comparer.HandleMessage(report(guest));
            sessions.RemoveSession(guest);
            // The host's report completes id 7 after the guest's session is gone; the test passes
            // as long as handling it throws nothing.
            Assert.Null(Record.Exception(() => comparer.HandleMessage(report(host))));
        }

        /// <summary>
        /// Two clients joined to one loopback server send snapshots that differ in one stat: the
        /// server's StatsComparer asks both for their data and reports the differing stat.
        /// </summary>
        [Fact]
        public void StatsComparerReportsTheDifferingStatBetweenTwoSnapshots()
        {
            using (StartGameWithServices())
            {
                GameInstance host = UnityGameInstance.BattleTechGame;
                GameInstance client = new GameInstance();
                // No password and no lobby settings, over the loopback endpoint.
                NetworkGameInfo info = host.NetworkGameInstance.StartServer(new GameServerConfiguration(VersionInfo.ProductVersion), null, false, nextPort++);
                Assert.True(Join(host, info, "host", null, client).IsAccepted);
                Assert.True(Join(client, info, "guest", null).IsAccepted);
                // Enables writing the desync HTML files into DumpBox; the flag is set back to
                // false near the end.
                DebugBridge.WriteDesyncHTMLFiles = true;
                string dumpBox = Path.Combine(Application.persistentDataPath, "DumpBox");
                int snapshotId = BaseStatsCompare.NextID + 1000;

                // The first pass sends hashes only, and no dump may appear. The second pass
                // includes the data, from which the server writes the report.
                foreach (bool withData in new[] { false, true })
                {
                    foreach (GameInstance game in new[] { host, client })
                    {
                        StatsCompare snapshot = new StatsCompare { id = snapshotId };
                        snapshot.SetGUID("Lance");
                        snapshot.AddData("Mech.Armor", 42);
                        // Heat differs (10 on the host, 11 on the client) while armor matches, so
                        // the hashes differ and exactly one stat should be reported.
                        snapshot.AddData("Mech.Heat", game == host ? 10 : 11);
                        snapshot.GenerateHash();
                        if (withData)
                        {
                            snapshot.IncludeData(false);
                        }
                        ConnectionController controller = game.NetworkGameInstance.ConnectionController;
                        StatsCompareNetworkMessage message = controller.CreateMessage<StatsCompareNetworkMessage>();
                        message.Payload = StatsCompareNetworkMessage.PayloadType.STATS_COMPARE;
                        message.StatsCompareType = default(StatsType);
                        message.StatsCompare = snapshot;
                        Assert.True(controller.SendMessage(message));
                    }
                    // Runs at most 100 frames while updating the client. In the first pass the
                    // condition never holds, so all 100 frames run to give an unwanted dump time
                    // to appear.
                    Engine.RunUntil(() =>
                    {
                        client.NetworkGameInstance.Update(0.02f);
                        return withData && Directory.Exists(dumpBox);
                    }, 100);
                    Assert.Equal(withData, Directory.Exists(dumpBox));
                }

                // Single requires exactly one errors-only file in DumpBox.
                string errors = File.ReadAllText(Directory.GetFiles(dumpBox, "*_ERRORS_ONLY.html").Single());
                Assert.Contains("Mech.Heat", errors);
                // Armor matched on both sides, so it must not appear among the errors.
                Assert.DoesNotContain("Mech.Armor", errors);
                DebugBridge.WriteDesyncHTMLFiles = false;
                host.NetworkGameInstance.ServerManager.StopAllServers();
            }
        }

        private static List<ProfileLoginUpdateMessage> LoginLog(MessageCenter messageCenter)
        {
            List<ProfileLoginUpdateMessage> log = new List<ProfileLoginUpdateMessage>();
            // Returns a live list of every login update the message center publishes from now on.
            messageCenter.AddSubscriber(MessageCenterMessageType.OnProfileLoginUpdate, m => log.Add((ProfileLoginUpdateMessage)m));
            return log;
        }

        /// <summary>
        /// A profile holding the account's e-mail and password (kept obfuscated with its creation
        /// date) logs in, is saved, is read back by a new profile manager and logs in from the
        /// stored credential; a profile with a wrong password is refused.
        /// </summary>
        [Fact]
        public void LoginManagerLogsInStoresTheCredentialAndRefusesABadPassword()
        {
            using (LocalServiceSet services = StartGameWithServices())
            {
                // Creates the account in the local account service; the returned record supplies
                // the e-mail and the user id checked below.
                LocalServices.AccountServiceStandIn.Account account = services.Accounts.CreateAccount("ace@example.org", "hunter2", "Ace");
                GameInstance game = UnityGameInstance.BattleTechGame;
                List<ProfileLoginUpdateMessage> log = LoginLog(game.MessageCenter);
                LoginManager login = new LoginManager(game.ProfileManager, game.MessageCenter);
                login.Initialize();

                PlayerProfile profile = game.ProfileManager.CreateLocalProfile("Ace");
                profile.Email = account.Email;
                // Pepper holds the hashed password encoded with the profile's creation date, so it
                // only reads back correctly for this profile.
                profile.Pepper = LoginCrypto.ObfuscateString(profile.CreationDate, LoginCrypto.ParadoxSHA256("hunter2"));
                game.ProfileManager.SaveProfile(profile);
                game.ProfileManager.LoadProfile(profile);
                // The result arrives later as a login update; the first one must be a success.
                login.AuthenticateCurrentProfile();
                Assert.True(Run(() => log.Count == 1));
                Assert.True(log[0].LoginSuccessful, log[0].StatusMessage);
                // A successful login replaces the local profile's id with the account's user id
                // and marks the profile online.
                Assert.Equal(account.UserId, profile.ID);
                Assert.Equal(ProfileType.Online, profile.ProfileType);
                Assert.Equal(ProfileStatus.Online, profile.Status);
                game.ProfileManager.SaveProfile(profile);
                // Waits until the save system has no requests left, so the reload below reads the
                // saved file.
                Assert.True(Run(() => !game.ProfileManager.SaveSystem.IsProcessingRequests));

                game.ProfileManager.LoadProfiles();
                // Waits until the manager holds a different object for this id, showing the
                // profile was read back from storage.
                Assert.True(Run(() => game.ProfileManager.GetProfile(account.UserId) != profile));
                PlayerProfile again = game.ProfileManager.GetProfile(account.UserId);
                Assert.Equal(profile.Pepper, again.Pepper);
                game.ProfileManager.LoadProfile(again);
                login.AuthenticateCurrentProfile();
                Assert.True(Run(() => log.Count == 2));
                Assert.True(log[1].LoginSuccessful, log[1].StatusMessage);
                // The callsign checked here comes from the account created above.
                Assert.Equal("Ace", again.Callsign);

                PlayerProfile wrong = game.ProfileManager.CreateLocalProfile("Ace");
                wrong.Email = account.Email;
                // Same account, but the pepper is made from a different password, so the third
                // update must report failure.
                wrong.Pepper = LoginCrypto.ObfuscateString(wrong.CreationDate, LoginCrypto.ParadoxSHA256("hunter3"));
                game.ProfileManager.LoadProfile(wrong);
                login.AuthenticateCurrentProfile();
                Assert.True(Run(() => log.Count == 3));
                Assert.False(log[2].LoginSuccessful);
                // After the failure, no login is left in progress.
                Assert.False(login.IsLoggingIn());
            }
        }

        /// <summary>E-mail and password entered with no stored pepper log in through the credential strategy.</summary>
        [Fact]
        public void CredentialLoginStrategyAnswersTheSessionItAsked()
        {
            using (LocalServiceSet services = StartGameWithServices())
            {
                LocalServices.AccountServiceStandIn.Account account = services.Accounts.CreateAccount("cred@example.org", "hunter2");
                ParadoxCredentialLoginStrategy strategy = new ParadoxCredentialLoginStrategy();
                LoginResult result = null;
                // The callback only stores the result; the test thread waits for it with Run.
                strategy.RegisterSuccessCallback(r => result = r);
                try
                {
                    // Login returning true only means the request started; the result arrives
                    // through the callback.
                    Assert.True(strategy.Login(new CredentialStore { Email = account.Email, Password = "hunter2" }));
                    Assert.True(Run(() => result != null));
                    Assert.Equal(account.UserId, result.PlayerId);
                }
                finally
                {
                    // The strategy is disposed even when an assertion fails.
                    strategy.Dispose();
                }
            }
        }

        /// <summary>A profile blob written through the account pipeline is read back.</summary>
        [Fact]
        public void ProfileBlobIsWrittenAndReadBackThroughThePipeline()
        {
            using (LocalServiceSet services = StartGameWithServices())
            {
                services.Accounts.CreateAccount("blob@example.org", "secret");
                CreateParadoxSessionResponse session = null;
                WriteFileParadoxResponse written = null;
                ReadFileParadoxResponse read = null;
                // The callbacks are registered here and removed with Destroy in the finally block,
                // so later tests do not trigger them.
                var onSession = BattleTech.Network.Services.Types.Callback<CreateParadoxSessionResponse>.Create(r => session = r);
                var onWrite = BattleTech.Network.Services.Types.Callback<WriteFileParadoxResponse>.Create(r => written = r);
                var onRead = BattleTech.Network.Services.Types.Callback<ReadFileParadoxResponse>.Create(r => read = r);
                try
                {
                    // The session is opened with the hashed password, the same hashing the account
                    // service is given for the login test's profile.
                    BattleTechAPI.Paradox.CreateHAWKSession("blob@example.org", LoginCrypto.ParadoxSHA256("secret"));
                    Assert.True(Run(() => session != null));
                    Assert.False(session.IsError, session.ErrorMessage);

                    // The pattern wraps at byte size; for example, index 37 gives 259, which
                    // stores as 3.
                    byte[] blob = Enumerable.Range(0, 3000).Select(i => (byte)(i * 7)).ToArray();
                    BattleTechAPI.Paradox.WriteBlob("saves/career1", blob);
                    Assert.True(Run(() => written != null));
                    Assert.False(written.IsError, written.ErrorMessage);
                    BattleTechAPI.Paradox.ReadBlob("saves/career1");
                    Assert.True(Run(() => read != null));
                    Assert.False(read.IsError, read.ErrorMessage);
                    Assert.Equal("saves/career1", read.FilePath);
                    Assert.Equal(blob, read.Data);

                    // read is cleared first so the wait below sees only the response for the
                    // missing path.
                    read = null;
                    BattleTechAPI.Paradox.ReadBlob("saves/none");
                    Assert.True(Run(() => read != null));
                    // Reading a path that was never written is answered with an error.
                    Assert.True(read.IsError);
                }
                finally
                {
                    onSession.Destroy();
                    onWrite.Destroy();
                    onRead.Destroy();
                }
            }
        }

        private static bool AnalyticsReceived(LocalServiceSet services, string text)
        {
            // Matches when any event received by the analytics service contains the text anywhere
            // in its JSON.
            return services.Analytics.Events.Any(e => e.ToJsonString().Contains(text));
        }

        private static AnalyticsEventInfo LoginEvent(string id)
        {
            // A login event whose "login" value is the given id, so each event can be found by
            // that id.
            return new AnalyticsEventInfo { EventName = "login", values = new Dictionary<string, string> { { "login", id } } };
        }

        /// <summary>
        /// With the services' settings pointing at a 127.0.0.1 port where nothing listens, the
        /// queued events are kept and saved; the next run loads them and sends them, with its own,
        /// to the analytics stand-in.
        /// </summary>
        [Fact]
        public void AnalyticsQueueKeepsEventsWhileTheServerIsDownAndSendsThemLater()
        {
            foreach (string setting in new[] { ServicesServerPool.SERVICES_URL_SETTING, ServicesServerPool.ANALYTICS_URL_SETTING })
            {
                // The settings are set before StartGame, so the game starts with both service
                // addresses unreachable.
                Environment.SetEnvironmentVariable(setting, "http://127.0.0.1:9/");
            }
            StartTests.StartGame();
            BattleTechAPI.Analytics.ReportEvent(LoginEvent("pilot-while-down"));
            // The condition is always false, so exactly 20 frames run for the send attempt to
            // fail.
            Engine.RunUntil(() => false, 20);
            Assert.False(UnityGameInstance.Instance.InternetAvailable);
            // The event is still in the queue because it could not be sent.
            Assert.Contains("pilot-while-down", BattleTechAPI.Analytics.ToJson());
            DebugBridge.RunCommand("analytics.save");
            // The analytics.save command stores the queue in PlayerPrefs under "analytics.sav"; it
            // must not be empty.
            string saved = PlayerPrefs.GetString("analytics.sav", string.Empty);
            Assert.NotEqual(string.Empty, saved);

            using (LocalServiceSet services = StartGameWithServices())
            {
                // The saved queue is written back under the same key, so analytics.load reads it
                // in the restarted game.
                PlayerPrefs.SetString("analytics.sav", saved);
                DebugBridge.RunCommand("analytics.load");
                BattleTechAPI.Analytics.ReportEvent(LoginEvent("pilot-back-up"));
                Assert.True(Run(() => AnalyticsReceived(services, "pilot-back-up") && AnalyticsReceived(services, "pilot-while-down")));
                Assert.True(UnityGameInstance.Instance.InternetAvailable);
                // Once sent, the older event is no longer in the queue.
                Assert.DoesNotContain("pilot-while-down", BattleTechAPI.Analytics.ToJson());
            }
        }

        /// <summary>
        /// With no service setting given, the started program's services are the local stand-ins
        /// on 127.0.0.1 (never the hosts named in the code), and they answer.
        /// </summary>
        [Fact]
        public void StartWithoutSettingsUsesTheLocalStandIns()
        {
            foreach (string setting in new[] { ServicesServerPool.SERVICES_URL_SETTING, ServicesServerPool.ACCOUNT_URL_SETTING, ServicesServerPool.ANALYTICS_URL_SETTING, ServicesServerPool.MODERATION_URL_SETTING })
            {
                // Clearing all four settings makes the started game use its default service
                // addresses.
                Environment.SetEnvironmentVariable(setting, null);
            }
            StartTests.StartGame();
            Assert.Equal("127.0.0.1", ServicesServerPool.GetSettingUri(ServicesServerPool.ANALYTICS_URL_SETTING).Host);
            Assert.True(Run(() => UnityGameInstance.Instance.InternetAvailable));
        }

        /// <summary>
        /// The Analytics console commands run in the started program: the session has started,
        /// a dummy event goes through the queue, print shows the session.
        /// </summary>
        [Fact]
        public void AnalyticsConsoleCommandsWork()
        {
            using (LocalServiceSet services = StartGameWithServices())
            {
                List<string> log = new List<string>();
                Application.LogCallback record = (message, stack, type) => log.Add(message);
                Application.logMessageReceived += record;
                try
                {
                    // Waits until the game reports internet access before running the commands.
                    Assert.True(Run(() => UnityGameInstance.Instance.InternetAvailable));
                    DebugBridge.RunCommand("analytics.isstarted");
                    DebugBridge.RunCommand("analytics.senddummyevent");
                    // The dummy event must reach the analytics service and leave the local queue.
                    Assert.True(Run(() => services.Analytics.Events.Count > 0 && !BattleTechAPI.Analytics.ToJson().Contains("Dummy")));
                    DebugBridge.RunCommand("analytics.print");
                }
                finally
                {
                    Application.logMessageReceived -= record;
                }

                // analytics.isstarted logs a line that ends with "True".
                Assert.Contains(log, l => l.EndsWith("True"));
                Assert.Contains(log, l => l.Contains("SessionNumber: 1"));
                // Either text would mean a command was not found or failed when invoked.
                Assert.DoesNotContain(log, l => l.Contains("Unknown command") || l.Contains("Error invoking"));
            }
        }

        /// <summary>
        /// net.strategies in the started program opens the connection-strategy module, which lists
        /// every strategy of the connection controller, one row each.
        /// </summary>
        [Fact]
        public void NetStrategiesConsoleCommandListsTheStrategies()
        {
            StartTests.StartGame();
            List<string> log = new List<string>();
            Application.LogCallback record = (message, stack, type) => log.Add(message);
            Application.logMessageReceived += record;
            try
            {
                // The command runs synchronously; log handling is removed even if it throws.
                DebugBridge.RunCommand("net.strategies");
            }
            finally
            {
                Application.logMessageReceived -= record;
            }

            Assert.DoesNotContain(log, l => l.Contains("Unknown command") || l.Contains("Error invoking"));
            // The module found here is the one the command opened.
            ConnectionStrategyModule module = LazySingletonBehavior<UIManager>.Instance.GetFirstModule<ConnectionStrategyModule>();
            List<IConnectionStrategy> strategies = UnityGameInstance.BattleTechGame.NetworkGameInstance.ConnectionController.GetStrategies();
            Assert.NotEmpty(strategies);
            // One row per strategy, in the controller's order, compared by the Strategy each row
            // shows.
            Assert.Equal(strategies, module.gameObject.GetComponentInChildren<ConnectionStrategyListView>().Components.Select(row => row.Strategy));
        }
    }
}
