/*
 * Adds static extension methods to BTInput that return named input actions taken from its
 * StaticActions and DynamicActions sets. Most accessors return a fixed action; Key_Return and the
 * three camera-zoom accessors check a second action's WasPressed and return it only when it fired,
 * so which object they return depends on the input at the time of the call. Abilities are reached
 * by zero-based index, Combat_Abilities returns a copy of the list, and FindActionBoundto searches
 * both sets.
 */
using InControl;

public static class InputManagerExtended {
	/// <summary>
	/// Returns the static None action; the method does nothing else.
	/// </summary>
	public static PlayerAction Key_None(this BattleTech.BTInput btInput) {
		return btInput.StaticActions.None;
	}
    
	public static PlayerAction Key_Escape(this BattleTech.BTInput btInput) {
		return btInput.StaticActions.Escape;
	}
    
	/// <summary>
	/// Returns PadEnter only when its WasPressed is true at the time of the call, and otherwise
	/// returns Return. A caller that checks WasPressed on the result therefore sees either key. A
	/// caller that compares the result by identity gets a different object depending on the input
	/// state.
	/// </summary>
	public static PlayerAction Key_Return(this BattleTech.BTInput btInput) {
		if (btInput.StaticActions.PadEnter.WasPressed) {
			return btInput.StaticActions.PadEnter;
		}
		return btInput.StaticActions.Return;
	}
    
	/// <summary>
	/// Left, right and middle map to MouseButton1, MouseButton2 and MouseButton3 in that order.
	/// </summary>
	public static PlayerAction Mouse_LeftButton(this BattleTech.BTInput btInput) {
		return btInput.StaticActions.MouseButton1;
	}
    
	public static PlayerAction Mouse_RightButton(this BattleTech.BTInput btInput) {
		return btInput.StaticActions.MouseButton2;
	}

	public static PlayerAction Mouse_MiddleButton(this BattleTech.BTInput btInput) {
		return btInput.StaticActions.MouseButton3;
	}
    
	/// <summary>
	/// The X and Y axes are one-axis static mouse actions, not pan or rotate actions.
	/// </summary>
	public static PlayerOneAxisAction MouseAxis_X(this BattleTech.BTInput btInput) {
		return btInput.StaticActions.MouseX;
	}
    
	public static PlayerOneAxisAction MouseAxis_Y(this BattleTech.BTInput btInput) {
		return btInput.StaticActions.MouseY;
	}
    
	/// <summary>
	/// The three toggles below all come from StaticActions.
	/// </summary>
	public static PlayerAction Toggle_UI(this BattleTech.BTInput btInput) {
		return btInput.StaticActions.ToggleUI;
	}
    
	public static PlayerAction Toggle_DebugCamera(this BattleTech.BTInput btInput) {
		return btInput.StaticActions.ToggleDebugCamera;
	}
    
	public static PlayerAction Toggle_DebugHUD(this BattleTech.BTInput btInput) {
		return btInput.StaticActions.ToggleDebugHUD;
	}
    
	/// <summary>
	/// The accessors from here on mostly read DynamicActions. Retreat, ToggleSprint, ToggleJump and
	/// ToggleFiringArcs read StaticActions instead.
	/// </summary>
	public static PlayerAction Combat_SelectNext(this BattleTech.BTInput btInput) {
		return btInput.DynamicActions.SelectNext;
	}
    
	public static PlayerAction Combat_SelectPrevious(this BattleTech.BTInput btInput) {
		return btInput.DynamicActions.SelectPrevious;
	}
    
	public static PlayerAction Combat_FaceTarget(this BattleTech.BTInput btInput) {
		return btInput.DynamicActions.FaceTaget;
	}
    
	public static PlayerAction Combat_NextMeleeTarget(this BattleTech.BTInput btInput) {
		return btInput.DynamicActions.NextMeleeTarget;
	}
    
	public static PlayerAction Combat_DoneWithMech(this BattleTech.BTInput btInput) {
		return btInput.DynamicActions.DoneWithMech;
	}
    
	public static PlayerAction Combat_FFCurrentMove(this BattleTech.BTInput btInput) {
		return btInput.DynamicActions.FFCurrentMove;
	}
    
	public static PlayerAction Combat_ReserveAll(this BattleTech.BTInput btInput) {
		return btInput.DynamicActions.ReserveAll;
	}
    
	public static PlayerAction Combat_Retreat(this BattleTech.BTInput btInput) {
		return btInput.StaticActions.Retreat;
	}

	public static PlayerAction Combat_ToggleCallouts(this BattleTech.BTInput btInput) {
		return btInput.DynamicActions.ToggleCallouts;
	}

	public static PlayerAction Combat_ToggleSprint(this BattleTech.BTInput btInput) {
		return btInput.StaticActions.ToggleSprint;
	}

	public static PlayerAction Combat_ToggleJump(this BattleTech.BTInput btInput) {
		return btInput.StaticActions.ToggleJump;
	}

	public static PlayerAction Combat_ToggleChat(this BattleTech.BTInput btInput) {
		return btInput.DynamicActions.ToggleChat;
	}

	public static PlayerAction Combat_ToggleFiringArcs(this BattleTech.BTInput btInput) {
		return btInput.StaticActions.ToggleFiringArcs;
	}

	/// <summary>
	/// CameraPan and CameraRotate are two-axis actions, and the directional accessors after each of
	/// them return separate one-button actions.
	/// </summary>
	public static PlayerTwoAxisAction Combat_CameraPan(this BattleTech.BTInput btInput) {
		return btInput.DynamicActions.CameraPan;
	}

	public static PlayerAction Combat_CameraPanForward(this BattleTech.BTInput btInput) {
		return btInput.DynamicActions.CameraPanForward;
	}

	public static PlayerAction Combat_CameraPanBack(this BattleTech.BTInput btInput) {
		return btInput.DynamicActions.CameraPanBack;
	}

	public static PlayerAction Combat_CameraPanLeft(this BattleTech.BTInput btInput) {
		return btInput.DynamicActions.CameraPanLeft;
	}

	public static PlayerAction Combat_CameraPanRight(this BattleTech.BTInput btInput) {
		return btInput.DynamicActions.CameraPanRight;
	}

	public static PlayerAction Combat_CameraPanUp(this BattleTech.BTInput btInput) {
		return btInput.DynamicActions.CameraPanUp;
	}

	public static PlayerAction Combat_CameraPanDown(this BattleTech.BTInput btInput) {
		return btInput.DynamicActions.CameraPanDown;
	}

	public static PlayerTwoAxisAction Combat_CameraRotate(this BattleTech.BTInput btInput) {
		return btInput.DynamicActions.CameraRotate;
	}

	public static PlayerAction Combat_CameraRotateLeft(this BattleTech.BTInput btInput) {
		return btInput.DynamicActions.CameraRotateLeft;
	}

	public static PlayerAction Combat_CameraRotateRight(this BattleTech.BTInput btInput) {
		return btInput.DynamicActions.CameraRotateRight;
	}

	public static PlayerAction Combat_CameraRotateUp(this BattleTech.BTInput btInput) {
		return btInput.DynamicActions.CameraRotateUp;
	}

	public static PlayerAction Combat_CameraRotateDown(this BattleTech.BTInput btInput) {
		return btInput.DynamicActions.CameraRotateDown;
	}

	/// <summary>
	/// The static MouseScroll axis wins when its WasPressed is true at the time of the call;
	/// otherwise the dynamic CameraZoom axis is returned.
	/// </summary>
	public static PlayerOneAxisAction Combat_CameraZoom(this BattleTech.BTInput btInput) {
		if (btInput.StaticActions.MouseScroll.WasPressed) {
			return btInput.StaticActions.MouseScroll;
		}
		return btInput.DynamicActions.CameraZoom;
	}

	/// <summary>
	/// Same choice as Combat_CameraZoom, using MouseScrollPositive over CameraZoomIn.
	/// </summary>
	public static PlayerAction Combat_CameraZoomIn(this BattleTech.BTInput btInput) {
		if (btInput.StaticActions.MouseScrollPositive.WasPressed) {
			return btInput.StaticActions.MouseScrollPositive;
		}
		return btInput.DynamicActions.CameraZoomIn;
	}

	/// <summary>
	/// Same choice, using MouseScrollNegative over CameraZoomOut.
	/// </summary>
	public static PlayerAction Combat_CameraZoomOut(this BattleTech.BTInput btInput) {
		if (btInput.StaticActions.MouseScrollNegative.WasPressed) {
			return btInput.StaticActions.MouseScrollNegative;
		}
		return btInput.DynamicActions.CameraZoomOut;
	}

	/// <summary>
	/// Ability numbers are one-based and the index is zero-based: Ability1 reads index 0 and
	/// Ability9 reads index 8. Indexing fails if Abilities holds fewer entries than the number
	/// asked for.
	/// </summary>
	public static PlayerAction Combat_Ability1(this BattleTech.BTInput btInput) {
		return btInput.DynamicActions.Abilities[0];
	}

	public static PlayerAction Combat_Ability2(this BattleTech.BTInput btInput) {
		return btInput.DynamicActions.Abilities[1];
	}

	public static PlayerAction Combat_Ability3(this BattleTech.BTInput btInput) {
		return btInput.DynamicActions.Abilities[2];
	}

	public static PlayerAction Combat_Ability4(this BattleTech.BTInput btInput) {
		return btInput.DynamicActions.Abilities[3];
	}

	public static PlayerAction Combat_Ability5(this BattleTech.BTInput btInput) {
		return btInput.DynamicActions.Abilities[4];
	}

	public static PlayerAction Combat_Ability6(this BattleTech.BTInput btInput) {
		return btInput.DynamicActions.Abilities[5];
	}

	public static PlayerAction Combat_Ability7(this BattleTech.BTInput btInput) {
		return btInput.DynamicActions.Abilities[6];
	}

	public static PlayerAction Combat_Ability8(this BattleTech.BTInput btInput) {
		return btInput.DynamicActions.Abilities[7];
	}

	public static PlayerAction Combat_Ability9(this BattleTech.BTInput btInput) {
		return btInput.DynamicActions.Abilities[8];
	}

	public static System.Collections.Generic.List<PlayerAction> Combat_Abilities(this BattleTech.BTInput btInput) {
		// The list constructor copies the entries, so adding to or removing from the result leaves
		// DynamicActions.Abilities unchanged. The PlayerAction objects themselves are still
		// shared.
		var result = new System.Collections.Generic.List<PlayerAction>(btInput.DynamicActions.Abilities);
		return result;
	}

    /// <summary>
    /// The command ability comes from StaticActions, not from the Abilities list.
    /// </summary>
    public static PlayerAction Combat_CommandAbility(this BattleTech.BTInput btInput) {
        return btInput.StaticActions.CommandAbility;
    }

    /// <summary>
    /// Returns the static ResetAchievement action.
    /// </summary>
    public static PlayerAction DEBUG_ResetAchievement(this BattleTech.BTInput btInput) {
        return btInput.StaticActions.ResetAchievement;
    }

	public static PlayerAction FindActionBoundto(this BattleTech.BTInput btInput, BindingSource bindingSource) {
		PlayerAction boundAction = null;
		// StaticActions is searched first, so a source bound in both sets resolves to the static
		// action. The method returns null when neither set has a match.
		boundAction = btInput.StaticActions.FindActionBoundTo(bindingSource);
		if (boundAction == null) {
			boundAction = btInput.DynamicActions.FindActionBoundTo(bindingSource);
		}
		return boundAction;
	}

}
