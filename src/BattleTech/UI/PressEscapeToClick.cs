/*
 * Switches itself off in Awake, so the component stays inactive on its object.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace BattleTech.UI
{
    [Obsolete]
    public class PressEscapeToClick : MonoBehaviour
    {
        private void Awake()
        {
            enabled = false;
        }
    }
}
