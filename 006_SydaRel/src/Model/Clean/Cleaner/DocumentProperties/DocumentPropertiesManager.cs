/*
 * Reports and strips the presentation's editable built-in document properties, treating them as
 * one cleanable element filed under slide 1. TryRemoveDocumentProperties checks the current
 * element type, then calls HasDocumentProperties. That method reads each property through late
 * binding, stores a readable listing in DocumentPropertiesValues and adds the count to the
 * cleaner. A None action stops after that scan. Any other action removes all document properties
 * in a single call and records one change.
 */
using Microsoft.Office.Interop.PowerPoint;
using System;
using PuOfficeComWrapper.Ppt;
using PuTranslations.Properties;
using SydaRel.Model.Clean;
using SydaRel.Model.Clean.Cleaner.DocumentProperties;

namespace SydaRel.Model.Clean.Cleaner.DocumentProperties
{
    /// <summary>
    /// Finds the editable built-in document properties that hold a value, counts them under slide
    /// 1, and on a fix action strips the document properties at once.
    /// </summary>
    internal class DocumentPropertiesManager : IDocumentPropertiesManager
    {
        private readonly IPptApplicationProvider _pptApplicationProvider;

        public DocumentPropertiesManager(IPptApplicationProvider pptApplicationProvider)
        {
            _pptApplicationProvider = pptApplicationProvider;
        }

        /// <summary>
        /// Returns without effect unless the element type is DocumentProperties or All and at least
        /// one editable property holds a non-empty value.
        /// </summary>
        public void TryRemoveDocumentProperties(PuPresentationCleaner presentationCleaner)
        {
            if (presentationCleaner.CurrentCleanElementType != CleanElementType.DocumentProperties &&
                presentationCleaner.CurrentCleanElementType != CleanElementType.All)
            {
                return;
            }

            if (!HasDocumentProperties(presentationCleaner))
            {
                return;
            }

            if (presentationCleaner.CleanerAction == CleanerActions.None)
            {
                return;
            }

            // One change is recorded however many properties were found, because the single
            // removal call below clears them all; the element is handed to the cleaner only after
            // the removal.
            var cleanElement = new CleanElement(1, CleanElementType.DocumentProperties);

            // Only the document properties are removed; comments and other document information
            // are left to their own checks.
            _pptApplicationProvider.PptApplication.ActivePresentation.RemoveDocumentInformation(PpRemoveDocInfoType.ppRDIDocumentProperties);
            cleanElement.AddElementChanged(1);
            presentationCleaner.AddCleanElement(cleanElement);
        }

        /// <summary>
        /// Returns true only when at least one property is counted, and it always updates both the
        /// listing and slide 1's count first, even when the count is zero.
        /// </summary>
        private bool HasDocumentProperties(PuPresentationCleaner presentationCleaner)
        {
            if (presentationCleaner.CurrentCleanElementType != CleanElementType.DocumentProperties &&
                presentationCleaner.CurrentCleanElementType != CleanElementType.All)
            {
                return false;
            }

            var countDocumentProperties = 0;
            // The listing starts from the translated header, with Environment.NewLine passed as
            // its format argument, and each counted property is appended on a new line.
            var documentPropertiesValues = string.Format(Translations.REMOVE_DOCUMENT_PROPERTIES_COLONX,
                Environment.NewLine);

            // The collection is enumerated untyped and each item is read through dynamic, so Name
            // and Value are resolved at run time.
            foreach (var builtInProperty in (System.Collections.IEnumerable)_pptApplicationProvider.PptApplication.ActivePresentation
                         .BuiltInDocumentProperties)
            {
                // Any exception while reading or formatting a property skips just that property.
                // Because the count is incremented last, a property that fails is never counted.
                try
                {
                    dynamic property = builtInProperty;

                    if (IsReadOnlyDocumentProperty(property.Name))
                    {
                        continue;
                    }

                    if (property.Value == null)
                    {
                        continue;
                    }

                    string value = property.Value.ToString();

                    if (string.IsNullOrEmpty(value))
                    {
                        continue;
                    }

                    // With Title set to "Draft", the listing gains the line " - Title: Draft" and
                    // the count rises by one.
                    documentPropertiesValues += Environment.NewLine + " - " + property.Name + @": " + value;
                    countDocumentProperties++;
                }
                catch (Exception)
                {
                }
            }

            // Written even when nothing was found, in which case it holds only the header.
            presentationCleaner.DocumentPropertiesValues = documentPropertiesValues;
            var result = countDocumentProperties > 0;

            // Document properties belong to the whole presentation, so their count is filed under
            // slide 1 and added to any count already recorded there.
            if (!presentationCleaner.DocumentProperties.SlideCleanerElements.TryGetValue(1, out var slideCleanerElement))
            {
                slideCleanerElement = new PuSlideCleanerElement(1);
            }

            slideCleanerElement.Count += countDocumentProperties;
            presentationCleaner.DocumentProperties.SlideCleanerElements[1] = slideCleanerElement;

            return result;
        }

        /// <summary>
        /// Matches names exactly and case-sensitively against a fixed set of 19 names. A match
        /// keeps the property out of both the count and the listing, and any other name is treated
        /// as editable.
        /// </summary>
        private static bool IsReadOnlyDocumentProperty(string name)
        {
            switch (name)
            {
                case "Number of pages":
                case "Number of bytes":
                case "Number of lines":
                case "Last print date":
                case "Revision number":
                case "Number of words":
                case "Number of notes":
                case "Number of characters":
                case "Number of paragraphs":
                case "Security":
                case "Number of characters (with spaces)":
                case "Application name":
                case "Number of slides":
                case "Creation date":
                case "Last save time":
                case "Total editing time":
                case "Format":
                case "Number of hidden Slides":
                case "Number of multimedia clips":
                    return true;
                default:
                    return false;
            }
        }
    }
}
