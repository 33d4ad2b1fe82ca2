/*
 * Read-only contract for an update prompt: a version list, a title, a critical flag, and update
 * and later commands.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;

namespace ZaltaVan.ViewModels.Interfaces
{
    public interface IUpdateVersionViewModel
    {
        List<Model.Serialization.SerializedVersion> Versions { get; }

        string Title { get; }

        bool IsCriticalVersion { get; }

        ICommand UpdateCommand { get; }

        ICommand LaterCommand { get; }
    }
}
