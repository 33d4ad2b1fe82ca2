/*
 * Holds one team's shared libraries, grouped by kind with each kind as a list of entries, and
 * reports for each kind whether a usable library exists. Every Has… property returns false for a
 * null or empty list. Otherwise it returns true when at least one entry has IsLibrary set.
 * Tombstones are stricter and need both halves of the same entry to be libraries. The lists are
 * kept as the references passed in, so later changes to them show through.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZaltaVan.Model.SharedLibraries
{
    public class PuSharedLibraries
    {
        /// <summary>
        /// Any list may be null; the Has… properties check for that, but the list properties
        /// themselves return null unchanged.
        /// </summary>
        public PuSharedLibraries(
            string teamName,
            List<PuSharedSlideLibrary> slides,
            List<PuSharedIconsFolderLibrary> iconsFolder,
            List<PuSharedPicturesFolderLibrary> picturesFolder,
            List<PuSharedExcelTemplate> excelTemplates,
            List<PuSharedWordTemplate> wordTemplates,
            List<PuSharedTombstone> tombstones,
            List<PuSharedIconsArchive> iconsArchive,
            List<PuSharedPicturesArchive> picturesArchive)
        {
            TeamName = teamName;
            Slides = slides;
            IconsFolder = iconsFolder;
            PicturesFolder = picturesFolder;
            ExcelTemplates = excelTemplates;
            WordTemplates = wordTemplates;
            Tombstones = tombstones;
            IconsArchive = iconsArchive;
            PicturesArchive = picturesArchive;
        }

        public string TeamName { get; set; }

        public List<PuSharedSlideLibrary> Slides { get; set; }
        public bool HasSlideLibrary
        {
            get
            {
                // A null list and an empty list both fall through to false. With entries, one
                // IsLibrary is enough: three slides with only the second flagged gives true.
                if (Slides != null)
                {
                    if (Slides.Count > 0)
                    {
                        return Slides.Any(s => s.IsLibrary);
                    }
                }

                return false;
            }
        }

        public List<PuSharedPicturesFolderLibrary> PicturesFolder { get; set; }
        public bool HasPicturesFolderLibrary
        {
            get
            {
                if (PicturesFolder != null)
                {
                    if (PicturesFolder.Count > 0)
                    {
                        return PicturesFolder.Any(s => s.IsLibrary);
                    }
                }

                return false;
            }
        }

        public List<PuSharedIconsFolderLibrary> IconsFolder { get; set; }
        public bool HasIconsFolderLibrary
        {
            get
            {
                if (IconsFolder != null)
                {
                    if (IconsFolder.Count > 0)
                    {
                        return IconsFolder.Any(s => s.IsLibrary);
                    }
                }

                return false;
            }
        }

        public List<PuSharedExcelTemplate> ExcelTemplates { get; set; }
        public bool HasExcelTemplatesLibrary
        {
            get
            {
                if (ExcelTemplates != null)
                {
                    if (ExcelTemplates.Count > 0)
                    {
                        return ExcelTemplates.Any(s => s.IsLibrary);
                    }
                }

                return false;
            }
        }

        public List<PuSharedWordTemplate> WordTemplates { get; set; }
        public bool HasWordTemplatesLibrary
        {
            get
            {
                if (WordTemplates != null)
                {
                    if (WordTemplates.Count > 0)
                    {
                        return WordTemplates.Any(s => s.IsLibrary);
                    }
                }

                return false;
            }
        }

        public List<PuSharedTombstone> Tombstones { get; set; }
        public bool HasTombstonesLibrary
        {
            get
            {
                if (Tombstones != null)
                {
                    if (Tombstones.Count > 0)
                    {
                        // Both the Excel and the PowerPoint tombstone of one entry must be
                        // libraries. An entry with only its Excel half flagged does not count,
                        // even if another entry has only its PowerPoint half flagged.
                        return Tombstones.Any(t => t.ExcelTombstone.IsLibrary && t.PptTombstone.IsLibrary);
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Unlike the other lists this one has no setter, so only the constructor assigns it,
        /// though items can still be added to the list.
        /// </summary>
        public List<PuSharedIconsArchive> IconsArchive { get; }
        public bool HasIconsArchiveLibrary
        {
            get
            {
                if (IconsArchive != null)
                {
                    if (IconsArchive.Count > 0)
                    {
                        return IconsArchive.Any(s => s.IsLibrary);
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Get-only like IconsArchive, so the list reference is fixed after construction.
        /// </summary>
        public List<PuSharedPicturesArchive> PicturesArchive { get; }
        public bool HasPicturesArchiveLibrary
        {
            get
            {
                if (PicturesArchive != null)
                {
                    if (PicturesArchive.Count > 0)
                    {
                        return PicturesArchive.Any(s => s.IsLibrary);
                    }
                }

                return false;
            }
        }
    }
}
