/*
 * Designer sample that passes null to the base and then calls Initialize with two fixed
 * TableOfContentType values, giving the preview a set state.
 */
using SydaRel.Model.Agenda;
using SydaRel.Model.Agenda.TableOfContent;
using SydaRel.ViewModels.Agenda.TableOfContents;

namespace SydaRel.ViewModels.DesignTime.Agenda
{
    class DesignTimeChooseTableOfContentViewModel : ChooseTableOfContentViewModel
    {
        public DesignTimeChooseTableOfContentViewModel()
            : base(null)
        {
            Initialize(TableOfContentType.TableOfContent4Circle, TableOfContentType.TableOfContent1);
        }

    }
}
