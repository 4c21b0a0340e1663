/*
 * Defines a Unity event type that passes a Contract to its listeners.
 */
using BattleTech;
using ZENVORIA;
using ZENVORIA.Logging;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace BattleTech.UI
{
    public class ContractEvent : UnityEvent<Contract>
    {
    }
}
