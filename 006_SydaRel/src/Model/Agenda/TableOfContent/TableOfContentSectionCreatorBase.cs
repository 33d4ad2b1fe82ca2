/*
 * Shared base for creators of individual section entries in a table of content. It keeps the shape
 * updater and slide helper, and it decides which design variant a shape gets from the entry's
 * active and cover-page state and its section level.
 */
using SydaRel.Model.Agenda.Designer;
using SydaRel.Model.COM;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Agenda.TableOfContent
{
    internal abstract class TableOfContentSectionCreatorBase
    {
        #region members
        private IAgendaShapeUpdater _agendaShapeUpdater;
        /// <summary>
        /// Fixed widths that subclasses can use for section-number and slide-number shapes.
        /// </summary>
        protected const float NUMBER_SHAPE_WIDTH = 30F;
        protected const float SLIDE_NUMBER_SHAPE_WIDTH = 40F;
        #endregion

        #region constructors
        protected TableOfContentSectionCreatorBase(IAgendaShapeUpdater agendaShapeUpdater, ISlideHelper slideHelper)
        {
            _agendaShapeUpdater = agendaShapeUpdater;
            SlideHelperService = slideHelper;
        }
        #endregion

        #region properties
        protected ISlideHelper SlideHelperService { get; }
        public abstract bool IsCoverPage { get; }
        public abstract bool IsActiveSection { get; }
        #endregion

        #region protected methods
        /// <summary>
        /// Active takes priority over cover page: an entry that reports both gets the active
        /// design. Only when neither applies is the inactive design used, and each variant is
        /// looked up for the given section level.
        /// </summary>
        protected void UpdateShapes(PptShape shape, PptSlide slide, AgendaMultiShapeDesign agendaMultiShapeDesign, int sectionLevel)
        {
            if (IsActiveSection)
            {
                _agendaShapeUpdater.UpdateShape(shape, slide, agendaMultiShapeDesign.GetActiveDesign(sectionLevel));
            }
            else if (IsCoverPage)
            {
                _agendaShapeUpdater.UpdateShape(shape, slide, agendaMultiShapeDesign.GetCoverPageDesign(sectionLevel));
            }
            else
            {
                _agendaShapeUpdater.UpdateShape(shape, slide, agendaMultiShapeDesign.GetInactiveDesign(sectionLevel));
            }
        }

        /// <summary>
        /// The number is stored as its decimal string under a fixed tag name on the shape.
        /// </summary>
        protected static void AddSectionNumberTag(PptShape shape, int sectionNumber)
        {
            shape.Tags.Add("ZALTAVAN_AGENDA_TABLE_OF_CONTENT_SECTION_NUMBER", sectionNumber.ToString());
        }
        #endregion
    }
}
