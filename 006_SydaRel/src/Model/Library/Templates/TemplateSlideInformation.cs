/*
 * Holds an immutable description of one template slide: its number, width, height, section, title
 * and text strings. It has value equality over all of these fields, and it can make a copy whose
 * slide number is one lower.
 */
using System.Collections.Generic;

namespace SydaRel.Model.Library.Templates
{
    internal class TemplateSlideInformation
    {
        public TemplateSlideInformation(int slideNumber, int width, int height, string sectionName, string slideTitle,
            IEnumerable<string> textStrings)
        {
            SlideNumber = slideNumber;
            Width = width;
            Height = height;
            SectionName = sectionName;
            SlideTitle = slideTitle;
            TextStrings = textStrings;
        }

        public int SlideNumber { get; }

        public int Width { get; }

        public int Height { get; }

        public string SectionName { get; }

        public string SlideTitle { get; }

        public IEnumerable<string> TextStrings { get; }

        protected bool Equals(TemplateSlideInformation other)
        {
            // TextStrings is compared with the sequence's own Equals, which for a List is
            // reference identity. Two separate lists holding the same strings therefore make the
            // instances unequal.
            return SlideNumber == other.SlideNumber && Width == other.Width && Height == other.Height && SectionName == other.SectionName &&
                   SlideTitle == other.SlideTitle && Equals(TextStrings, other.TextStrings);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // The exact runtime type must match, so an instance of a subclass never equals an
            // instance of this class.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((TemplateSlideInformation)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // The unchecked block lets the multiply-and-xor steps wrap on overflow instead of
                // throwing. The hash covers the same fields as Equals and maps null to 0, so equal
                // instances hash alike.
                int hashCode = SlideNumber;
                hashCode = (hashCode * 397) ^ Width;
                hashCode = (hashCode * 397) ^ Height;
                hashCode = (hashCode * 397) ^ (SectionName != null ? SectionName.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (SlideTitle != null ? SlideTitle.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (TextStrings != null ? TextStrings.GetHashCode() : 0);
                return hashCode;
            }
        }

        public static TemplateSlideInformation CloneWithDecrementSlideNumber(TemplateSlideInformation templateSlideInformation)
        {
            // Only SlideNumber changes; for example, 5 becomes 4. The clone shares the same
            // TextStrings instance, so that field still compares equal to the original.
            return new TemplateSlideInformation(templateSlideInformation.SlideNumber - 1, templateSlideInformation.Width, templateSlideInformation.Height, templateSlideInformation.SectionName,
                templateSlideInformation.SlideTitle, templateSlideInformation.TextStrings);
        }
    }
}
