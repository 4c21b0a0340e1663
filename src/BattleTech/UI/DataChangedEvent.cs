/*
 * Declares a serializable Unity event whose listeners receive a single reference-type payload.
 */
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine;
using UnityEngine.Events;
using System;

namespace BattleTech.UI {
	[Serializable]
	public class DataChangedEvent<TData> : UnityEvent<TData> where TData : class {}
}
