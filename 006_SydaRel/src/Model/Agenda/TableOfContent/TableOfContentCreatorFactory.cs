/*
 * Chooses the concrete table-of-content creator that matches the settings' type, passing every
 * service through unchanged. None, the legacy type and any other unlisted value throw
 * InvalidEnumArgumentException instead of returning a creator.
 */
using SydaRel.Model.Agenda.TableOfContent;
using SydaRel.Model.COM;
using SydaRel.Model.Layouts;
using SydaRel.ViewModels.Agenda;
using PuOfficeComWrapper.Office;
using System.Collections.Generic;
using System.ComponentModel;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.Agenda.TableOfContent
{
    internal class TableOfContentCreatorFactory
    {
        #region static methods
        /// <summary>
        /// The three supported types match the ones AddTitle has title designs for and GetImagePath
        /// has icons for, so supporting a new type means extending all three switches. All
        /// constructors receive the same argument list, including the shape updater that the
        /// abstract creator does not take.
        /// </summary>
        internal static TableOfContentCreatorBase GetTableOfContentObject(AgendaSettings agendaSettings, List<IAgendaSlide> sections, IAgendaSlide sectionSlide,
            IOfficeUndoService officeUndoService, IOfficeColorManager officeColorManager, IAgendaHelper agendaHelper, IAgendaShapeUpdater agendaShapeUpdater, ISlideHelper slideHelper,
            ICustomLayoutHelper customLayoutHelper)
        {
            return agendaSettings.TableOfContentType switch
            {
                TableOfContentType.TableOfContent1 => new TableOfContent1(agendaSettings, sections, sectionSlide, officeUndoService, officeColorManager, agendaHelper, agendaShapeUpdater, slideHelper,
                    customLayoutHelper),
                TableOfContentType.TableOfContent3Linear => new TableOfContent3Linear(agendaSettings, sections, sectionSlide, officeUndoService, officeColorManager, agendaHelper, agendaShapeUpdater, slideHelper,
                    customLayoutHelper),
                TableOfContentType.TableOfContent4Circle => new TableOfContent4Circle(agendaSettings, sections, sectionSlide, officeUndoService, officeColorManager, agendaHelper, agendaShapeUpdater, slideHelper,
                    customLayoutHelper),
                TableOfContentType.None => throw new InvalidEnumArgumentException($"Table of content type not supported '{agendaSettings.TableOfContentType}'"),
                _ => throw new InvalidEnumArgumentException($"Table of content type not supported '{agendaSettings.TableOfContentType}'")
            };
        }
        #endregion
    }
}
