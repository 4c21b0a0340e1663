using System;
using UnityEngine;

namespace ZENVORIA.DebugConsole
{
	/// <summary>
	/// The in-game console window's state: whether it shows, in which display mode, and whether
	/// debug-only commands and keys are unlocked. Lines typed into it go to DebugBridge.
	/// </summary>
	public class DebugConsole : LazySingletonBehavior<DebugConsole>
	{
		public enum Mode
		{
			Log,
			Command,
			Full
		}

		/// <summary>
		/// Debug keys and HUD toggles only respond while this is set.
		/// </summary>
		public static bool DebugCommandsUnlocked = false;

		/// <summary>
		/// Raised before the console's contents are dumped, so listeners can log their own state
		/// into it first.
		/// </summary>
		public event Action OnBeforeDump;

		public Mode CurrentMode { get; private set; }

		public bool Visible { get; private set; }

		/// <summary>
		/// Steps to the next mode, back to the first after the last, and shows the console.
		/// </summary>
		public void CycleMode()
		{
			CurrentMode = (Mode)(((int)CurrentMode + 1) % Enum.GetValues(typeof(Mode)).Length);
			Visible = true;
		}

		public void ToggleVisible()
		{
			Visible = !Visible;
		}
	}
}
