/*
 * Static publish/subscribe hub keyed by DTO type. Publish queues a DTO under its compile-time type
 * and can drop a finished operation handle; Run later drains the queue and invokes every callback
 * registered for that type. Operation handles are tracked per type, so callers can ask whether a
 * request is still in flight or abort it through the registered pipelines. All state lives in
 * static collections, so registration, publishing and running share one set of lists across every
 * caller.
 */
using BattleTech.Network.Services.Pipeline;
using BattleTech.Network.Services.Types;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BattleTech.Network.Services
{
    /// <summary>
    // Class used for dispatching events over any API channel.
    /// </summary>
    public class CallbackDispatcher
    {
        /// <summary>
        /// Pairs a queued DTO with the type it was published under, and that type selects the
        /// listeners in Run.
        /// </summary>
        private class CallbackIdentity
        {
            public Type DTOType { get; set; }

            public object DTO { get; set; }
        }

        #region Fields

        private readonly static Dictionary<Type, List<ICallback>> _callbackRegistrations = new Dictionary<Type, List<ICallback>>();
        private readonly static Queue<CallbackIdentity> _queuedCallbacks = new Queue<CallbackIdentity>();
        private readonly static Dictionary<Type, List<HTTPOperationHandle>> _registeredHandles = new Dictionary<Type, List<HTTPOperationHandle>>();
        // Hold onto pipelines so their handles can be closed on abort.
        private readonly static List<IPipeline> _pipelines = new List<IPipeline>();

        #endregion

        #region Methods

        /// <summary>
        // Publishes a DTO over the callback pipeline where listeners can choose to subscribe to it.
        /// </summary>
        internal static void Publish<TObject>(TObject dto, ulong? closeHandleId = null)
        {
            // typeof(TObject) is the static type argument, so a DTO published as a base type
            // reaches only the listeners registered for that base type.
            var type = typeof (TObject);

            // When closeHandleId is given, the matching handle is removed from its type's list so
            // IsExecuting no longer counts it; an unknown id is ignored.
            if (closeHandleId != null && _registeredHandles.ContainsKey(typeof (TObject)))
            {
                var handles = _registeredHandles[typeof (TObject)];
                var handle = handles.FirstOrDefault(h => h.Id == closeHandleId.Value);
                if (handle != null)
                {
                    handles.Remove(handle);
                }
            }

            _queuedCallbacks.Enqueue(new CallbackIdentity
                                     {
                                         DTO = dto,
                                         DTOType = type
                                     });
        }

        internal static void RegisterPipeline(IPipeline pipeline)
        {
            _pipelines.Add(pipeline);
        }

        internal static void RegisterCallback<TObject>(Callback<TObject> callback) where TObject : class, new()
        {
            var type = typeof (TObject);
            List<ICallback> registeredCallbacks = null;
            // Creates the list on the first registration for a type; the same callback registered
            // twice is added twice and invoked twice for each DTO.
            if (!_callbackRegistrations.ContainsKey(type))
            {
                registeredCallbacks = new List<ICallback>();
                _callbackRegistrations.Add(type, registeredCallbacks);
            }

            if (registeredCallbacks == null)
            {
                registeredCallbacks = _callbackRegistrations[type];
            }

            registeredCallbacks.Add(callback);
        }

        internal static void RegisterHandle<TCallback>(HTTPOperationHandle handle) where TCallback : class, new()
        {
            if (_registeredHandles.ContainsKey(typeof (TCallback)) == false)
            {
                _registeredHandles.Add(typeof (TCallback), new List<HTTPOperationHandle>());    
            }

            var registeredHandles = _registeredHandles[typeof (TCallback)];
            registeredHandles.Add(handle);
        }

        internal static bool IsExecuting<TObject>() where TObject : class, new()
        {
            var type = typeof (TObject);
            if (!_registeredHandles.ContainsKey(type))
            {
                return false;
            }

            // Returns true while any handle tracked for the type has not completed; a type with no
            // tracked handles reports false.
            return _registeredHandles[type].Any(h => h.IsComplete == false);
        }

        internal static void Abort<TObject>() where TObject : class, new()
        {
            var type = typeof(TObject);
            if (!_registeredHandles.ContainsKey(type))
            {
                return;
            }

            // Every pipeline is asked to close each handle, and a handle is removed once some
            // pipeline reports it closed. Handles that no pipeline closes stay tracked. Iterating
            // over ToArray allows removal during the loop.
            foreach (var pipeline in _pipelines)
            {
                var handles = _registeredHandles[type];
                foreach (var handle in handles.ToArray())
                {
                    var closed = pipeline.CloseHandle(handle.Id);
                    if (closed)
                    {
                        handles.Remove(handle);
                    }
                }
            }
        }

        internal static void Run()
        {
            // Count is rechecked on each pass, so DTOs published by a callback during Run are
            // dispatched in the same call; DTOs with no registered listeners are dropped.
            while (_queuedCallbacks.Count != 0)
            {
                var callbackIdentity = _queuedCallbacks.Dequeue();
                var type = callbackIdentity.DTOType;

                if (!_callbackRegistrations.ContainsKey(type))
                {
                    continue;
                }

                // Dispatch to any listeners.
                foreach (var callback in _callbackRegistrations[type].ToArray())
                {
                    // Listeners come from a copy of the list, so a callback can unregister itself
                    // or others during dispatch without breaking the loop.
                    callback.Invoke(callbackIdentity.DTO);
                }
            }
        }

        internal static void UnRegisterCallback<TObject>(Callback<TObject> callback) where TObject : class, new()
        {
            var type = typeof(TObject);
            if (!_callbackRegistrations.ContainsKey(type))
            {
                return;
            }

            var registeredCallbacks = _callbackRegistrations[type];
            // List.Remove drops only the first occurrence, so a callback registered twice needs
            // two calls to remove; unknown callbacks are ignored.
            registeredCallbacks.Remove(callback);
        }

        #endregion
    }
}
