/*
 * Declares a factory contract whose single method returns a KeysProvider, so callers obtain one
 * without building it themselves.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Actions.Keyboard;
using System.Security.Cryptography;
using PuCommon.Model.Actions;

namespace SydaRel.Model.Actions.Keyboard
{
    internal interface IMsoKeysProviderFactory
    {
        KeysProvider CreateMsoKeysProvider();
    }
}
