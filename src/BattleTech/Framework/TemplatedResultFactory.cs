namespace BattleTech.Framework
{
    using UnityEngine;

    // ReSharper disable once CheckNamespace
    public class TemplatedResultFactory : MonoBehaviour
    {
        /// <summary>
        /// Public, so Unity serializes the held result together with the component.
        /// </summary>
        public DesignResult payload;
    }
}
