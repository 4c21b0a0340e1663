/*
 * Reacts to the backquote key being released and drives the DebugConsole on the same GameObject:
 * with Control held (or Command in a macOS player) it cycles the mode, and with Alt held it
 * toggles visibility. Without a DebugConsole, Awake logs an error and disables the component.
 */
using UnityEngine;

namespace ZENVORIA.DebugConsole
{
	public class DebugConsoleHelper : MonoBehaviour
	{
		private DebugConsole console;

		public DebugConsoleHelper() {}

		private void Awake()
		{
			if (console == null)
			{
				console = this.GetComponent<DebugConsole>();
			}

			if (console == null)
			{
				Debug.LogError("This only makes sense when used with DebugConsole, see that class for more information.");
				// A disabled component gets no LateUpdate calls, so the null console is never
				// used.
				this.enabled = false;
			}
		}

		private void LateUpdate()
		{
			if (Input.GetKeyUp(KeyCode.BackQuote))
			{
				var isModifierKeyDown = Input.GetKey(KeyCode.LeftControl) || Input.GetKey(KeyCode.RightControl);
				if (!isModifierKeyDown && Application.platform == RuntimePlatform.OSXPlayer)
				{
					isModifierKeyDown =  Input.GetKey(KeyCode.LeftCommand) || Input.GetKey(KeyCode.RightCommand);
				}

				if (isModifierKeyDown)
				{
					console.CycleMode();
				}
				else if (Input.GetKey(KeyCode.LeftAlt) || Input.GetKey(KeyCode.RightAlt))
				{
					console.ToggleVisible();
				}
			}
		}
	}
}
