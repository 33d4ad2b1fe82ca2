/*
 * Repairs a presentation package in place by finding custom XML parts that sit under slide masters
 * but have no relationship from the presentation part, and adding that missing relationship. The
 * constructor opens the file for editing and Dispose closes it, so
 * TryFixThemeXmlCustomDataMissingRelationship must run between the two, and the object should be
 * disposed to release the file.
 */
namespace SydaRel.Model.OpenXml
{
    using System;
    using System.Collections.Generic;
    using DocumentFormat.OpenXml.Packaging;

    internal class OpenXmlCorruptedPresentationCorrector : IDisposable
    {
        private readonly PresentationDocument _presentationDocument;

        public OpenXmlCorruptedPresentationCorrector(string presentationFile)
        {
            // Opened writable (second argument true) so that Save in the repair method can write
            // back into the same file.
            _presentationDocument = PresentationDocument.Open(presentationFile, true);
        }

        public void Dispose()
        {
            _presentationDocument?.Dispose();
        }

        /// <summary>
        /// This is PowerPoint OpenXMl corrupted file correcture as described under https://support.microsoft.com/en-us/office/repair-a-damaged-presentation-3f39fc38-8c23-46f7-b82a-832cc3bd57b9
        /// Mending the thing - Not supported by all MS versions!.
        /// </summary>
        public bool TryFixThemeXmlCustomDataMissingRelationship()
        {
            if (_presentationDocument.PresentationPart == null)
            {
                return false;
            }

            bool presentationIsRepaired = false;
            List<CustomXmlPart> missedRelationCustomXmlParts = new();
            foreach (SlideMasterPart slideMasterPart in _presentationDocument.PresentationPart.SlideMasterParts)
            {
                foreach (CustomXmlPart customXmlPart in slideMasterPart.CustomXmlParts)
                {
                    try
                    {
                        // The result is not used; the call is only a test. The Open XML SDK throws
                        // ArgumentOutOfRangeException when the part is not related to the
                        // presentation part, which is how a missing relationship is detected.
                        _presentationDocument.PresentationPart.GetIdOfPart(customXmlPart);
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        missedRelationCustomXmlParts.Add(customXmlPart);
                        presentationIsRepaired = true;
                    }
                }
            }

            foreach (CustomXmlPart customXmlPart in missedRelationCustomXmlParts)
            {
                _presentationDocument.PresentationPart.CreateRelationshipToPart(customXmlPart);
            }

            // An unchanged package is not saved, so the return value also tells whether the file
            // was rewritten.
            if (presentationIsRepaired)
            {
                _presentationDocument.Save();
            }

            return presentationIsRepaired;
        }
    }
}
