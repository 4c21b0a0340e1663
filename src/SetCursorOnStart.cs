/*
 * Replaces the cursor with the assigned texture on Start, hotspot at top-left.
 */
using UnityEngine;

public class SetCursorOnStart : MonoBehaviour {
	public Texture2D cursorTexture;

	void Start () {
		Cursor.SetCursor(cursorTexture, Vector2.zero, CursorMode.Auto);
	}
}
