/*
 * Sets up the HUD for one combat. Init creates a selection handler subscribed to events and makes,
 * as child objects, any of the fire button, unit tray, dialog panel and phase track that the
 * prefab lacks. Action buttons call CreateSelectionState and push its result onto the handler, and
 * the selected actor and target are read back from the handler. Button presses and Escape go to
 * the handler. OnCombatGameDestroyed unsubscribes the handler and the phase track and drops the
 * combat.
 */
using UnityEngine;
using PrefabNameAttr = BattleTech.UI.UIModule.PrefabNameAttr;

namespace BattleTech.UI
{
    /// <summary>
    /// The combat screen's HUD: the selection handler (selected unit and targeting modes), the fire
    /// button, the unit tray, the turn-order bar and the dialogue side panel. Without a prefab the
    /// parts are made as child objects in Init.
    /// </summary>
    [PrefabNameAttr("uixPrfPanl_combatHUD")]
    public class CombatHUD : UIModule
    {
        public CombatHUDFireButton FireButton;
        public CombatHUDMechwarriorTray MechWarriorTray;
        public CombatHUDPhaseTrack PhaseTrack;
        public CombatHUDDialogSideStack DialogSideStack;

        public CombatGameState Combat { get; private set; }

        public CombatSelectionHandler SelectionHandler { get; private set; }

        public bool ShowWeaponsUI { get; set; }

        public AbstractActor SelectedActor
        {
            get { return this.SelectionHandler != null ? this.SelectionHandler.SelectedActor : null; }
        }

        /// <summary>
        /// The active state's targeted combatant takes precedence over the handler's selected
        /// target.
        /// </summary>
        public ICombatant SelectedTarget
        {
            get
            {
                if (this.SelectionHandler == null)
                {
                    return null;
                }
                if (this.SelectionHandler.ActiveState != null && this.SelectionHandler.ActiveState.TargetedCombatant != null)
                {
                    return this.SelectionHandler.ActiveState.TargetedCombatant;
                }
                return this.SelectionHandler.SelectedTarget;
            }
        }

        public void Init(CombatGameState Combat)
        {
            this.Combat = Combat;
            // Unsubscribes the handler from an earlier Init, so re-initialising does not leave two
            // handlers subscribed.
            if (this.SelectionHandler != null)
            {
                this.SelectionHandler.Subscribe(false);
            }
            this.SelectionHandler = new CombatSelectionHandler(Combat, this);
            this.SelectionHandler.Subscribe(true);
            if (this.FireButton == null)
            {
                this.FireButton = this.CreatePart<CombatHUDFireButton>("FireButton");
            }
            // The fire button starts hidden whether it came from the prefab or was just made.
            this.FireButton.Hide();
            if (this.MechWarriorTray == null)
            {
                this.MechWarriorTray = this.CreatePart<CombatHUDMechwarriorTray>("MechWarriorTray");
            }
            if (this.DialogSideStack == null)
            {
                this.DialogSideStack = this.CreatePart<CombatHUDDialogSideStack>("DialogSideStack");
            }
            if (this.PhaseTrack == null)
            {
                this.PhaseTrack = this.CreatePart<CombatHUDPhaseTrack>("PhaseTrack");
            }
            // The phase track is initialised on every Init, whereas the other parts are only
            // created when missing.
            this.PhaseTrack.Init(Combat);
        }

        /// <summary>
        /// The new child keeps local coordinates (worldPositionStays is false) and carries one
        /// component of type T.
        /// </summary>
        private T CreatePart<T>(string name) where T : Component
        {
            GameObject go = new GameObject(name);
            go.transform.SetParent(base.transform, false);
            return go.AddComponent<T>();
        }

        /// <summary>The state an action button of this type pushes, or null for types without one.</summary>
        public SelectionState CreateSelectionState(SelectionType selectionType, CombatHUDActionButton fromButton)
        {
            // Read once and passed on as is; it is null when no unit is selected.
            AbstractActor actor = this.SelectedActor;
            switch (selectionType)
            {
                case SelectionType.Fire:
                    return new SelectionStateFire(this.Combat, this, fromButton, actor);
                case SelectionType.FireMulti:
                    return new SelectionStateFireMulti(this.Combat, this, fromButton, actor);
                case SelectionType.FireMorale:
                    return new SelectionStateMoraleAttack(this.Combat, this, fromButton, actor);
                case SelectionType.TargetDetectedEnemy:
                    return new SelectionStateSensorLock(this.Combat, this, fromButton, actor);
                // Other selection types give null, so the button pushes no state.
                default:
                    return null;
            }
        }

        public void ShowFireButton(CombatHUDFireButton.FireMode mode, string text, bool showHeatWarnings)
        {
            if (this.FireButton != null)
            {
                this.FireButton.Show(mode, text, showHeatWarnings);
            }
        }

        public void HideFireButton()
        {
            if (this.FireButton != null)
            {
                this.FireButton.Hide();
            }
        }

        /// <summary>Screen position of a world point through the main camera (the point itself without one).</summary>
        public Vector3 GetInWorldScreenPos(Vector3 worldPos)
        {
            Camera camera = Camera.main;
            if (camera == null)
            {
                // With no main camera, the world point is returned unchanged.
                return worldPos;
            }
            Vector3 screen = camera.WorldToScreenPoint(worldPos);
            // Depth is zeroed so the result is a flat screen position in pixels.
            screen.z = 0f;
            return screen;
        }

        public override void ReceiveButtonPress(string button)
        {
            if (this.SelectionHandler != null)
            {
                this.SelectionHandler.ProcessPressedButton(button);
            }
        }

        public override bool HandleEscapeKeypress()
        {
            // False when there is no handler or BackOut reports nothing to back out of.
            return this.SelectionHandler != null && this.SelectionHandler.BackOut();
        }

        public void OnCombatGameDestroyed()
        {
            if (this.SelectionHandler != null)
            {
                this.SelectionHandler.Subscribe(false);
            }
            if (this.PhaseTrack != null)
            {
                this.PhaseTrack.Subscribe(false);
            }
            this.Combat = null;
        }
    }
}
