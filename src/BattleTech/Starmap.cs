using System;
using System.Collections.Generic;

namespace BattleTech
{
    /// <summary>
    /// The star map of a career: the star systems on it, the travel constants, the selected system
    /// and the renderer showing it.
    /// </summary>
    [System.Serializable]
    public class Starmap
    {
        private readonly List<StarSystem> systems = new List<StarSystem>();

        private readonly List<StarSystem> curPlanetPath = new List<StarSystem>();

        private StarSystem currentSystem;

        public Starmap()
        {
        }

        public Starmap(SimGameState sim)
        {
            this.Sim = sim;
        }

        /// <summary>
        /// The career the map belongs to (null for a map populated on its own).
        /// </summary>
        public SimGameState Sim { get; private set; }

        /// <summary>
        /// The company's system: the career's current one, else the one set here.
        /// </summary>
        public StarSystem CurrentSystem
        {
            get { return this.Sim != null && this.Sim.CurSystem != null ? this.Sim.CurSystem : this.currentSystem; }
            set { this.currentSystem = value; }
        }

        /// <summary>
        /// The systems still to jump to, in order, ending with the selected one (empty when none
        /// is selected, it is the current one, or it cannot be reached).
        /// </summary>
        public List<StarSystem> CurPlanetPath
        {
            get { return this.curPlanetPath; }
        }

        public List<StarSystem> Systems
        {
            get { return this.systems; }
        }

        public TravelConstantsDef Travel { get; private set; }

        private StarmapRenderer screen;

        /// <summary>
        /// Setting the screen also points it at this map.
        /// </summary>
        public StarmapRenderer Screen
        {
            get { return this.screen; }
            set
            {
                this.screen = value;
                if (value != null)
                {
                    value.starmap = this;
                }
            }
        }

        public StarSystem CurSelected { get; private set; }

        /// <summary>
        /// Replaces the systems on the map. A selection no longer on the map is cleared; the screen
        /// (if any) is refreshed.
        /// </summary>
        public void PopulateMap(List<StarSystem> starSystems, TravelConstantsDef travel)
        {
            this.systems.Clear();
            if (starSystems != null)
            {
                this.systems.AddRange(starSystems);
            }
            this.Travel = travel;
            if (this.CurSelected != null && !this.systems.Contains(this.CurSelected))
            {
                this.CurSelected = null;
            }
            if (this.Screen != null)
            {
                this.Screen.RefreshSystems();
            }
        }

        /// <summary>
        /// Only a system on this map can be selected; any other (or null) clears the selection.
        /// </summary>
        public void SetSelectedSystem(StarSystem system)
        {
            this.CurSelected = system != null && this.systems.Contains(system) ? system : null;
            this.curPlanetPath.Clear();
            if (this.CurSelected != null && this.CurrentSystem != null)
            {
                this.curPlanetPath.AddRange(this.PlotPath(this.CurrentSystem, this.CurSelected));
            }
        }

        public StarSystem GetSystemByID(string id)
        {
            return this.systems.Find(x => x.ID == id);
        }

        /// <summary>
        /// The next system of the plotted route, or null.
        /// </summary>
        public StarSystem GetNextSystemInTravel()
        {
            return this.curPlanetPath.Count > 0 ? this.curPlanetPath[0] : null;
        }

        /// <summary>
        /// A jump was made: the first system of the route is reached.
        /// </summary>
        public void OnJumpCompleted()
        {
            if (this.curPlanetPath.Count > 0)
            {
                this.curPlanetPath.RemoveAt(0);
            }
        }

        /// <summary>
        /// Days the plotted route takes (the travel constants' DaysPerJump a jump).
        /// </summary>
        public int GetTravelDays()
        {
            return this.curPlanetPath.Count * (this.Travel ?? new TravelConstantsDef()).DaysPerJump;
        }

        public static float Distance(StarSystem a, StarSystem b)
        {
            FakeVector3 p = a.Def.Position;
            FakeVector3 q = b.Def.Position;
            float dx = p.x - q.x;
            float dy = p.y - q.y;
            float dz = p.z - q.z;
            return (float)Math.Sqrt(dx * dx + dy * dy + dz * dz);
        }

        /// <summary>
        /// The shortest route (by distance) between two systems of the map through jumps of at
        /// most MaxJumpDistance, without the start system; empty when unreachable or the same.
        /// </summary>
        public List<StarSystem> PlotPath(StarSystem from, StarSystem to)
        {
            List<StarSystem> path = new List<StarSystem>();
            if (from == null || to == null || from.ID == to.ID)
            {
                return path;
            }
            float maxJump = (this.Travel ?? new TravelConstantsDef()).MaxJumpDistance;
            List<StarSystem> nodes = new List<StarSystem>(this.systems);
            if (!nodes.Exists(x => x.ID == from.ID))
            {
                nodes.Add(from);
            }
            if (!nodes.Exists(x => x.ID == to.ID))
            {
                nodes.Add(to);
            }
            Dictionary<string, float> dist = new Dictionary<string, float>();
            Dictionary<string, StarSystem> previous = new Dictionary<string, StarSystem>();
            HashSet<string> done = new HashSet<string>();
            foreach (StarSystem node in nodes)
            {
                dist[node.ID] = float.MaxValue;
            }
            dist[from.ID] = 0f;
            while (true)
            {
                StarSystem current = null;
                foreach (StarSystem node in nodes)
                {
                    if (!done.Contains(node.ID) && dist[node.ID] < float.MaxValue && (current == null || dist[node.ID] < dist[current.ID]))
                    {
                        current = node;
                    }
                }
                if (current == null || current.ID == to.ID)
                {
                    break;
                }
                done.Add(current.ID);
                foreach (StarSystem node in nodes)
                {
                    if (done.Contains(node.ID))
                    {
                        continue;
                    }
                    float jump = Starmap.Distance(current, node);
                    float total = dist[current.ID] + jump;
                    if (jump <= maxJump && total < dist[node.ID])
                    {
                        dist[node.ID] = total;
                        previous[node.ID] = current;
                    }
                }
            }
            if (dist[to.ID] == float.MaxValue)
            {
                return path;
            }
            StarSystem step = nodes.Find(x => x.ID == to.ID);
            while (step != null && step.ID != from.ID)
            {
                path.Insert(0, step);
                StarSystem prev;
                step = previous.TryGetValue(step.ID, out prev) ? prev : null;
            }
            return path;
        }
    }
}
