/*
 * Part of the section view model: it adds an integer Level and turns a section into a string and
 * back by handing both directions to PuSectionSerialized, while the constructor passes the id,
 * title and selection callback straight to the base class.
 */
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Services;
using System;
using System.Windows;

namespace SydaRel.ViewModels.Agenda
{
    public class PuSectionViewModel : PuSlideSectionViewModel
    {

        public int Level { get; set; }


        public PuSectionViewModel(string id, string title, EventHandler<PuSlideSectionViewModel> onIsSelectedChange) : base(id, title, onIsSelectedChange)
        {
        }


        #region Serialize

        internal string Serialize()
        {
            return PuSectionSerialized.Serialize(this);
        }
        /// <summary>
        /// The selection-change handler must be supplied again so that the rebuilt section can be
        /// wired to it.
        /// </summary>
        internal static PuSectionViewModel Deserialize(string sectionJson, EventHandler<PuSlideSectionViewModel> onIsSelectedChange)
        {
            return PuSectionSerialized.Deserialize(sectionJson, onIsSelectedChange);
        }

        #endregion


    }
}
