// Stand-in for InControl's PlayerOneAxisAction and PlayerTwoAxisAction: axes made from pairs of actions.
using UnityEngine;

namespace InControl
{
    public class PlayerOneAxisAction
    {
        private readonly PlayerAction negativeAction;
        private readonly PlayerAction positiveAction;

        internal PlayerOneAxisAction(PlayerAction negativeAction, PlayerAction positiveAction)
        {
            this.negativeAction = negativeAction;
            this.positiveAction = positiveAction;
        }

        public float StateThreshold { get; set; }

        /// <summary>Positive action's value minus the negative action's, -1..1.</summary>
        public float Value
        {
            get { return Mathf.Clamp(this.positiveAction.Value - this.negativeAction.Value, -1f, 1f); }
        }

        public float LastValue
        {
            get { return Mathf.Clamp(this.positiveAction.LastValue - this.negativeAction.LastValue, -1f, 1f); }
        }

        public bool IsPressed
        {
            get { return Mathf.Abs(this.Value) > this.StateThreshold; }
        }

        public bool LastState
        {
            get { return Mathf.Abs(this.LastValue) > this.StateThreshold; }
        }

        public bool WasPressed
        {
            get { return this.IsPressed && !this.LastState; }
        }

        public bool WasReleased
        {
            get { return !this.IsPressed && this.LastState; }
        }

        public bool HasChanged
        {
            get { return this.Value != this.LastValue; }
        }

        public static implicit operator float(PlayerOneAxisAction action)
        {
            return action == null ? 0f : action.Value;
        }
    }

    /// <summary>
    /// No dead zone is applied to X or Y in this stub, unlike InControl, whose two-axis actions
    /// apply lower and upper dead zones.
    /// </summary>
    public class PlayerTwoAxisAction
    {
        private readonly PlayerAction negativeXAction;
        private readonly PlayerAction positiveXAction;
        private readonly PlayerAction negativeYAction;
        private readonly PlayerAction positiveYAction;

        internal PlayerTwoAxisAction(PlayerAction negativeXAction, PlayerAction positiveXAction, PlayerAction negativeYAction, PlayerAction positiveYAction)
        {
            this.negativeXAction = negativeXAction;
            this.positiveXAction = positiveXAction;
            this.negativeYAction = negativeYAction;
            this.positiveYAction = positiveYAction;
        }

        public bool InvertYAxis { get; set; }

        public float X
        {
            get { return Mathf.Clamp(this.positiveXAction.Value - this.negativeXAction.Value, -1f, 1f); }
        }

        public float Y
        {
            get
            {
                float y = Mathf.Clamp(this.positiveYAction.Value - this.negativeYAction.Value, -1f, 1f);
                return this.InvertYAxis ? -y : y;
            }
        }

        public Vector2 Value
        {
            get { return new Vector2(this.X, this.Y); }
        }

        public bool IsPressed
        {
            get { return this.X != 0f || this.Y != 0f; }
        }

        public static implicit operator Vector2(PlayerTwoAxisAction action)
        {
            return action == null ? Vector2.zero : action.Value;
        }
    }
}
