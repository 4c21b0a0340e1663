// Stand-in for InControl's PlayerActionSet: owns actions and axes, finds bindings, listens, and saves/loads bindings as text.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;

namespace InControl
{
    public abstract class PlayerActionSet
    {
        private readonly List<PlayerAction> actions = new List<PlayerAction>();
        private readonly Dictionary<string, PlayerAction> actionsByName = new Dictionary<string, PlayerAction>();
        internal PlayerAction listenWithAction;

        protected PlayerActionSet()
        {
            this.Actions = new ReadOnlyCollection<PlayerAction>(this.actions);
            this.Enabled = true;
            this.ListenOptions = new BindingListenOptions();
            InputManager.AttachPlayerActionSet(this);
            InputManager.EnsureManager();
        }

        public ReadOnlyCollection<PlayerAction> Actions { get; private set; }

        public bool Enabled { get; set; }

        public InputDevice Device { get; set; }

        public BindingListenOptions ListenOptions { get; set; }

        public bool IsListeningForBinding
        {
            get { return this.listenWithAction != null; }
        }

        public PlayerAction ListenWithAction
        {
            get { return this.listenWithAction; }
        }

        public PlayerAction this[string actionName]
        {
            get
            {
                PlayerAction action;
                if (this.actionsByName.TryGetValue(actionName, out action))
                {
                    return action;
                }
                throw new KeyNotFoundException("Action '" + actionName + "' does not exist in this action set.");
            }
        }

        public PlayerAction CreatePlayerAction(string name)
        {
            return new PlayerAction(name, this);
        }

        internal void AddPlayerAction(PlayerAction action)
        {
            if (this.actionsByName.ContainsKey(action.Name))
            {
                throw new InvalidOperationException("Action '" + action.Name + "' already exists in this action set.");
            }
            this.actions.Add(action);
            this.actionsByName[action.Name] = action;
        }

        public PlayerOneAxisAction CreateOneAxisPlayerAction(PlayerAction negativeAction, PlayerAction positiveAction)
        {
            return new PlayerOneAxisAction(negativeAction, positiveAction);
        }

        public PlayerTwoAxisAction CreateTwoAxisPlayerAction(PlayerAction negativeXAction, PlayerAction positiveXAction, PlayerAction negativeYAction, PlayerAction positiveYAction)
        {
            return new PlayerTwoAxisAction(negativeXAction, positiveXAction, negativeYAction, positiveYAction);
        }

        public PlayerAction GetPlayerActionByName(string actionName)
        {
            PlayerAction action;
            return this.actionsByName.TryGetValue(actionName, out action) ? action : null;
        }

        /// <summary>The first action (in creation order) holding an equal binding, or null.</summary>
        public PlayerAction FindActionBoundTo(BindingSource binding)
        {
            if (binding == null)
            {
                return null;
            }
            for (int i = 0; i < this.actions.Count; i++)
            {
                if (this.actions[i].HasBinding(binding))
                {
                    return this.actions[i];
                }
            }
            return null;
        }

        public void Reset()
        {
            for (int i = 0; i < this.actions.Count; i++)
            {
                this.actions[i].ResetBindings();
            }
        }

        /// <summary>
        /// Only stops listening in this stub; InControl also clears the input state of every action
        /// in the set.
        /// </summary>
        public void ClearInputState()
        {
            this.listenWithAction = null;
        }

        public void Destroy()
        {
            this.listenWithAction = null;
            InputManager.DetachPlayerActionSet(this);
        }

        /// <summary>
        /// Bindings as text: one line per action, "name=binding|binding", each binding "K:Shift+A",
        /// "M:LeftButton" or "D:Action1". Action names are escaped so '=', '|' and line breaks survive.
        /// </summary>
        public string Save()
        {
            // This text format belongs to this stub alone; InControl's Save gives base64-encoded
            // binary data, so saved strings do not carry over between the two.
            var sb = new StringBuilder();
            for (int i = 0; i < this.actions.Count; i++)
            {
                PlayerAction action = this.actions[i];
                sb.Append(Uri.EscapeDataString(action.Name));
                sb.Append('=');
                for (int j = 0; j < action.Bindings.Count; j++)
                {
                    if (j > 0)
                    {
                        sb.Append('|');
                    }
                    sb.Append(action.Bindings[j].Serialize());
                }
                sb.Append('\n');
            }
            return sb.ToString();
        }

        /// <summary>Replaces the bindings of every action named in the data; other actions keep theirs. Unreadable bindings are skipped.</summary>
        public void Load(string data)
        {
            if (string.IsNullOrEmpty(data))
            {
                return;
            }
            foreach (string line in data.Split('\n'))
            {
                int eq = line.IndexOf('=');
                if (eq <= 0)
                {
                    continue;
                }
                PlayerAction action = this.GetPlayerActionByName(Uri.UnescapeDataString(line.Substring(0, eq)));
                if (action == null)
                {
                    continue;
                }
                action.ClearBindings();
                string rest = line.Substring(eq + 1).TrimEnd('\r');
                if (rest.Length == 0)
                {
                    continue;
                }
                foreach (string part in rest.Split('|'))
                {
                    BindingSource binding;
                    try
                    {
                        binding = BindingSource.Deserialize(part);
                    }
                    catch (ArgumentException)
                    {
                        binding = null;
                    }
                    if (binding != null)
                    {
                        action.AddBinding(binding);
                    }
                }
            }
        }

        internal void Tick(float time)
        {
            for (int i = 0; i < this.actions.Count; i++)
            {
                this.actions[i].Tick(time);
            }
            if (this.listenWithAction != null)
            {
                this.listenWithAction.UpdateListening();
            }
        }
    }
}
