/*
 * Extension methods on CleaningPresentationType: GetText maps each of the eight listed values to a
 * label from RibbonConstantsLabelsPpt, and IsByDefault returns true for five of them and false for
 * the other three. Both methods switch over the same eight values. Any other value, such as an
 * integer cast to the enum, throws InvalidEnumArgumentException, so a new enum member must be
 * added to both switches or these calls will throw for it.
 */
using System.ComponentModel;
using SydaRel.Model.CustomUI.Ribbon.Properties;

namespace SydaRel.Model.Enums
{
    internal static class CleaningPresentationTypeExtension
    {
        /// <summary>
        /// The label comes from a fresh call into RibbonConstantsLabelsPpt on every call, with no
        /// caching here. The label's method name does not always match the enum member's name, for
        /// example RemoveEmptyPlaceHolder maps to btnDeleteEmptyPlaceHolders.
        /// </summary>
        internal static string GetText( this CleaningPresentationType cleaningPresentationType )
        {
            switch ( cleaningPresentationType )
            {
                case CleaningPresentationType.RemoveMultipleBlanks:
                    return RibbonConstantsLabelsPpt.btnRemoveMultipleBlanks();

                case CleaningPresentationType.RemoveEmptyPlaceHolder:
                    return RibbonConstantsLabelsPpt.btnDeleteEmptyPlaceHolders();

                case CleaningPresentationType.RemoveShapeEffects:
                    return RibbonConstantsLabelsPpt.btnRemoveShapeEffects();

                case CleaningPresentationType.RemoveAllSlideFooters:
                    return RibbonConstantsLabelsPpt.btnRemoveAllSlideFooters();

                case CleaningPresentationType.RemoveAllSlideAnimations:
                    return RibbonConstantsLabelsPpt.btnRemoveAllSlideAnimations();

                case CleaningPresentationType.RemoveAllSlideTransitions:
                    return RibbonConstantsLabelsPpt.btnRemoveAllSlideTransitions();

                case CleaningPresentationType.RemoveUnusedLayoutSlides:
                    return RibbonConstantsLabelsPpt.btnRemoveUnusedLayoutSlides();

                case CleaningPresentationType.RemoveAllSlideNotes:
                    return RibbonConstantsLabelsPpt.btnRemoveAllSlideNotes();

                default:
                    throw new InvalidEnumArgumentException();
            }
        }

        /// <summary>
        /// Returns true for multiple blanks, empty placeholders, animations, transitions and unused
        /// layouts, and false for shape effects, footers and notes.
        /// </summary>
        internal static bool IsByDefault( this CleaningPresentationType cleaningPresentationType )
        {
            switch ( cleaningPresentationType )
            {
                case CleaningPresentationType.RemoveMultipleBlanks:
                case CleaningPresentationType.RemoveEmptyPlaceHolder:
                case CleaningPresentationType.RemoveAllSlideAnimations:
                case CleaningPresentationType.RemoveAllSlideTransitions:
                case CleaningPresentationType.RemoveUnusedLayoutSlides:
                    return true;
                case CleaningPresentationType.RemoveShapeEffects:
                case CleaningPresentationType.RemoveAllSlideFooters:
                case CleaningPresentationType.RemoveAllSlideNotes:
                    return false;
                default:
                    throw new InvalidEnumArgumentException();
            }
        }
    }
}
