/*
 * Declares a registry of contextual windows keyed by an int id, with get-or-add through a factory,
 * unregistering and rekeying.
 */
using SydaRel.Views.ContextualShapes;
using System;

namespace SydaRel.Model.ContextualShapes
{
    internal interface IContextualShapesRegistry
    {
        /// <summary>
        /// The constraint limits T to PptBaseWindowContextual, and the factory supplies a value for
        /// an id that has nothing registered yet.
        /// </summary>
        T GetOrAdd<T>(int id, Func<T> factory) where T : PptBaseWindowContextual;

        bool UnregisterView(int id);

        void TryUpdateViewKey(int oldKey, int newKey);
    }
}
