/*
 * Exception that carries the deleted slide section view model, so a handler can read which section
 * it refers to.
 */
using SydaRel.ViewModels.Agenda;
using System;

namespace SydaRel.Model.Exceptions
{
    class SlideSectionDeletedException : Exception
    {
        public SlideSectionDeletedException(PuSlideSectionViewModel section)
        {
            Section = section;
        }

        public PuSlideSectionViewModel Section { get; }
    }
}
