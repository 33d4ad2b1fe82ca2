/*
 * Keeps at most one contextual window per shape id in a plain dictionary, returning a stored
 * window before building a new one. Callers move an entry when a shape id changes and remove it
 * when the window should no longer be reused.
 */
using SydaRel.Model.ContextualShapes;
using System;
using System.Collections.Generic;
using SydaRel.Views.ContextualShapes;

namespace SydaRel.Model.ContextualShapes
{
    internal class ContextualShapesRegistry : IContextualShapesRegistry
    {
        private readonly Dictionary<int, PptBaseWindowContextual> _instancesByShape = new Dictionary<int, PptBaseWindowContextual>();


        /// <summary>
        /// The factory runs only on a miss. On a hit the stored window is cast to T, which throws
        /// InvalidCastException if the id is held by another window type.
        /// </summary>
        public T GetOrAdd<T>(int id, Func<T> factory)
            where T : PptBaseWindowContextual
        {
            // Check if already opened
            if (_instancesByShape.TryGetValue(id, out var instance))
            {
                return (T)instance;
            }

            // Create new
            var newInstance = factory();

            // Store
            _instancesByShape[id] = newInstance;

            return newInstance;
        }

        /// <summary>
        /// An absent oldKey leaves the dictionary untouched; a window already under newKey is
        /// overwritten.
        /// </summary>
        public void TryUpdateViewKey(int oldKey, int newKey)
        {
            // Check if does not have the key (Useful when right click on something)...
            if (_instancesByShape.TryGetValue(oldKey, out var instance))
            {
                // Remove instance
                _instancesByShape.Remove(oldKey);

                // Add new instance
                _instancesByShape[newKey] = instance;
            }
        }

        /// <summary>
        /// Returns false when no window was stored for id.
        /// </summary>
        public bool UnregisterView(int id)
        {
            return _instancesByShape.Remove(id);
        }
    }
}
