/*
 * Serializable UnityEvent carrying a PlayerBlockModel, raised by blocked-player rows to announce
 * an unblock request.
 */
using System;
using UnityEngine.Events;


namespace BattleTech.UI
{
    [Serializable]
    public class UnblockEvent : UnityEvent<BattleTech.Save.PlayerBlockModel>
    {
        public UnblockEvent()
            : base()
        {
        }
    }
}
