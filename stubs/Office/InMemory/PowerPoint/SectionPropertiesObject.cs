// In-memory stand-in for PowerPoint's SectionProperties (Microsoft.Office.Interop.PowerPoint): a presentation's
// sections, in order. A slide belongs to the section it was put in, else to its previous slide's (the first
// section's, for the first slide), so a slide added later falls in the section it is put into.
using System.Collections.Generic;
using System.Linq;
using PP = Microsoft.Office.Interop.PowerPoint;

namespace OfficeStandIn.PowerPoint
{
    public class SectionObject
    {
        public string Name { get; set; }
    }

    public class SectionPropertiesObject : PP.SectionProperties
    {
        private readonly SlidesObject _slides;

        public SectionPropertiesObject(SlidesObject slides)
        {
            _slides = slides;
        }

        public List<SectionObject> Items { get; } = new List<SectionObject>();

        /// <summary>Each slide's section, in the slides' order (none while there are no sections).</summary>
        private List<SectionObject> Owners()
        {
            var owner = Items.FirstOrDefault();
            return _slides.Items.Select(slide => owner = Items.Contains(slide.Section) ? slide.Section : owner).ToList();
        }

        public int Count => Items.Count;

        public string Name(int sectionIndex) => Items[sectionIndex - 1].Name;

        /// <summary>The number of the section's first slide, -1 for an empty section.</summary>
        public int FirstSlide(int sectionIndex)
        {
            var index = Owners().IndexOf(Items[sectionIndex - 1]);
            return index < 0 ? -1 : index + 1;
        }

        public int SlidesCount(int SectionIndex) => Owners().Count(owner => owner == Items[SectionIndex - 1]);

        /// <summary>Removes the section and its slides, or else its slides join the section before it (after it, for the first).</summary>
        public void Delete(int sectionIndex, bool deleteSlides)
        {
            var section = Items[sectionIndex - 1];
            var owners = Owners();
            var slides = _slides.Items.Where((slide, i) => owners[i] == section).ToList();
            Items.Remove(section);
            var heir = sectionIndex > 1 ? Items[sectionIndex - 2] : Items.FirstOrDefault();
            foreach (var slide in slides)
            {
                if (deleteSlides) slide.Delete();
                else slide.Section = heir;
            }
        }

        /// <summary>
        /// A new section from the given slide on, after the section holding that slide, taking that slide and the
        /// section's later ones; where there were no sections, the slides before it make a first section, named
        /// "Default Section" as PowerPoint names it. The new section's number.
        /// </summary>
        public int AddBeforeSlide(int SlideIndex, string sectionName)
        {
            if (Items.Count == 0 && SlideIndex > 1) Items.Add(new SectionObject { Name = "Default Section" });
            var owners = Owners();
            var owner = owners[SlideIndex - 1];
            var section = new SectionObject { Name = sectionName };
            Items.Insert(Items.IndexOf(owner) + 1, section);
            for (var i = SlideIndex - 1; i < owners.Count && owners[i] == owner; i++) _slides.Items[i].Section = section;
            return Items.IndexOf(section) + 1;
        }
    }
}
