/*
 * Declares a version-update prompt view model: the versions to show, a title, and update and later
 * commands.
 */
using ZaltaVan.Model.Versions;
using System.Collections.Generic;
using System.Windows.Input;
using ZaltaVan.Model.Serialization;

namespace ZaltaVan.ViewModels.Versions
{
    public interface IUpdateVersionViewModel
    {
        List<SerializedVersion> Versions { get; }
        string Title { get; }
        ICommand UpdateCommand { get; }
        ICommand LaterCommand { get; }
    }
}
