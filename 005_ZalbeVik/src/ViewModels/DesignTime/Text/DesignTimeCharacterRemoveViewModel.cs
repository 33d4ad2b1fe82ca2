/*
 * Derives from CharacterRemoveViewModel without adding or overriding any member.
 */
using System.Windows;
using ZaltaVan.Model.Interfaces;
using ZalbeVik.ViewModels.Text;

namespace ZalbeVik.ViewModels.DesignTime.Text
{
    class DesignTimeCharacterRemoveViewModel : CharacterRemoveViewModel
    {
    }
}
