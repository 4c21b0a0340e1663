// Stand-in for the game's own services server (sign-in ticket, matchmaking lobby list, play-by-post mailboxes), kept in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace LocalServices
{
    /// <summary>
    /// POST /api/login gives a session ticket to a player whose account session the linked account
    /// stand-in knows (without one, every login is refused); GET/POST /api/games list and register
    /// lobbies (GET /api/games/enhanced gives the same list);
    /// POST /api/pbp/send and /api/pbp/read keep numbered messages per lobby and socket.
    /// </summary>
    public class GameServicesStandIn : LocalHttpService
    {
        private readonly AccountServiceStandIn accounts;
        private readonly Dictionary<string, string> tickets = new Dictionary<string, string>();
        private readonly Dictionary<string, JsonObject> games = new Dictionary<string, JsonObject>();
        private readonly Dictionary<string, List<JsonObject>> mailboxes = new Dictionary<string, List<JsonObject>>();
        private long nextIndex = 1;

        public GameServicesStandIn(AccountServiceStandIn accounts = null)
        {
            this.accounts = accounts;
        }

        /// <summary>The player id a ticket was issued to, or null.</summary>
        public string FindTicket(string ticket)
        {
            lock (this.tickets)
            {
                string player;
                return ticket != null && this.tickets.TryGetValue(ticket, out player) ? player : null;
            }
        }

        protected override ServiceReply Handle(ServiceRequest request)
        {
            string route = request.Method + " " + request.Path.TrimEnd('/');
            switch (route)
            {
                case "POST /api/login":
                    return Login(request);
                case "GET /api/games":
                case "GET /api/games/enhanced":
                    return ListGames();
                case "POST /api/games":
                    return Authorized(request) ?? RegisterGame(request);
                case "POST /api/pbp/send":
                    return Authorized(request) ?? Send(request);
                case "POST /api/pbp/read":
                    return Authorized(request) ?? Read(request);
            }
            return null;
        }

        private static JsonObject Succeed()
        {
            return new JsonObject { ["ResponseCode"] = "Succeed", ["Errors"] = new JsonArray() };
        }

        private static ServiceReply Fail(int status, string error)
        {
            return ServiceReply.Json(status, new JsonObject { ["ResponseCode"] = "Fail", ["Errors"] = new JsonArray(error) });
        }

        private ServiceReply Authorized(ServiceRequest request)
        {
            return FindTicket(request.Header("X-Session-Ticket")) == null ? Fail(401, "Not signed in.") : null;
        }

        private ServiceReply Login(ServiceRequest request)
        {
            JsonNode body = request.Json;
            string playerId = (string)body["PlayerId"];
            string accountTicket = (string)body["AccountTicket"];
            if (string.IsNullOrEmpty(playerId) || string.IsNullOrEmpty(accountTicket))
            {
                return Fail(400, "PlayerId and AccountTicket are required.");
            }
            AccountServiceStandIn.Account account = this.accounts == null ? null : this.accounts.FindSession(accountTicket);
            if (account == null || account.UserId != playerId)
            {
                return Fail(401, "The account session is not valid.");
            }
            string ticket = Guid.NewGuid().ToString("N");
            lock (this.tickets)
            {
                this.tickets[ticket] = playerId;
            }
            JsonObject reply = Succeed();
            reply["BattleTechSessionTicket"] = ticket;
            return ServiceReply.Json(200, reply);
        }

        private ServiceReply ListGames()
        {
            JsonObject reply = Succeed();
            reply["Games"] = new JsonArray(this.games.Values.Select(g => (JsonNode)g.DeepClone()).ToArray());
            return ServiceReply.Json(200, reply);
        }

        private ServiceReply RegisterGame(ServiceRequest request)
        {
            JsonObject game = request.Json.AsObject();
            string token = (string)game["ServerToken"];
            if (string.IsNullOrEmpty(token))
            {
                return Fail(400, "ServerToken is required.");
            }
            this.games[token] = game;
            return ServiceReply.Json(200, Succeed());
        }

        private static string MailboxKey(JsonNode lobbyId, string socket)
        {
            string lobby = lobbyId == null ? string.Empty : (string)lobbyId["ServerToken"];
            return lobby + "|" + socket;
        }

        private ServiceReply Send(ServiceRequest request)
        {
            JsonNode body = request.Json;
            string key = MailboxKey(body["LobbyId"], (string)body["DestinationSocketToken"]);
            List<JsonObject> box;
            if (!this.mailboxes.TryGetValue(key, out box))
            {
                box = new List<JsonObject>();
                this.mailboxes.Add(key, box);
            }
            JsonArray messages = body["Messages"] as JsonArray ?? new JsonArray();
            foreach (JsonNode message in messages)
            {
                JsonObject stored = message.DeepClone().AsObject();
                stored["Index"] = this.nextIndex++;
                stored["SenderSocketToken"] = (string)body["SenderSocketToken"];
                stored["DestinationSocketToken"] = (string)body["DestinationSocketToken"];
                box.Add(stored);
            }
            JsonObject reply = Succeed();
            reply["LastIndex"] = this.nextIndex - 1;
            return ServiceReply.Json(200, reply);
        }

        private ServiceReply Read(ServiceRequest request)
        {
            var caches = new JsonArray();
            JsonArray requests = request.Json["Requests"] as JsonArray ?? new JsonArray();
            foreach (JsonNode read in requests)
            {
                string socket = (string)read["SocketID"];
                long after = read["LastMessageIndex"] == null ? 0 : (long)read["LastMessageIndex"];
                List<JsonObject> box;
                this.mailboxes.TryGetValue(MailboxKey(read["LobbyId"], socket), out box);
                List<JsonObject> fresh = box == null ? new List<JsonObject>() : box.Where(m => (long)m["Index"] > after).ToList();
                caches.Add(new JsonObject
                {
                    ["SocketID"] = socket,
                    ["LobbyId"] = read["LobbyId"] == null ? null : read["LobbyId"].DeepClone(),
                    ["LastMessageIndex"] = fresh.Count == 0 ? after : (long)fresh[fresh.Count - 1]["Index"],
                    ["Messages"] = new JsonArray(fresh.Select(m => (JsonNode)m.DeepClone()).ToArray())
                });
            }
            JsonObject reply = Succeed();
            reply["Caches"] = caches;
            return ServiceReply.Json(200, reply);
        }
    }
}
