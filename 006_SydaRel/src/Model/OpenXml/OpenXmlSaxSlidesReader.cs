/*
 * Streams PresentationML parts with a forward-only OpenXmlReader to find slide relationship ids
 * and group shapes whose names start with a given text. Name checks are case-insensitive prefix
 * matches under the current culture, made on the "name" attribute of the non-visual drawing
 * properties that follow a group's or shape's start tag. The group helpers take a reader that the
 * caller positions, so each call continues from where the reader stands and leaves it further on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Presentation;
using ZaltaVan.Model.OpenXml;

namespace SydaRel.Model.OpenXml
{
    internal static class OpenXmlSaxSlidesReader
    {
        private const string ATTRIBUTE_NAME_NAME = "name";

        /// <summary>
        /// Counts how many times successive scans find a matching group. Each call to
        /// GroupShapeOfNameExists reads forward until its first match, and the next outer Read
        /// resumes just after it, so the reader ends at the end of the part.
        /// </summary>
        public static int CountGroupShapeWithName(OpenXmlPart slidePart, string name)
        {
            using var reader = DocumentFormat.OpenXml.OpenXmlReader.Create(slidePart);

            var count = 0;
            while (reader.Read())
            {
                if (GroupShapeOfNameExists(reader, name))
                {
                    count++;
                }
            }

            return count;
        }

        public static bool GroupShapeOfNameExists(DocumentFormat.OpenXml.OpenXmlReader reader, string name)
        {
            // Set between a group's start and the next group end; a nested group's end clears it
            // even while the outer group is still open.
            var isGroupShape = false;

            while (reader.Read())
            {
                if (reader.IsStartElement<GroupShape>())
                {
                    isGroupShape = true;
                    continue;
                }

                if (reader.IsEndElement<GroupShape>())
                {
                    isGroupShape = false;
                    continue;
                }

                // Only drawing properties read while inside a group are checked, which covers the
                // group's own name and the names of its children.
                if (isGroupShape && reader.IsStartElement<NonVisualDrawingProperties>())
                {
                    // The first returned value is taken as the element's name attribute.
                    var attributes = reader.Attributes.FindAttributes([ATTRIBUTE_NAME_NAME]);
                    if (attributes[0].StartsWith(name, StringComparison.CurrentCultureIgnoreCase))
                    {
                        // Returns at the first match, leaving the reader just past that element.
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the r:id values of the slide id entries in the presentation part, in document
        /// order.
        /// </summary>
        public static List<string> GetSlideIdsList(PresentationPart presentationPart)
        {
            using var reader = DocumentFormat.OpenXml.OpenXmlReader.Create(presentationPart);
            var slideIds = new List<string>();
            bool RelIdFound = false;
            while (reader.Read())
            {
                // Both the start and the end tag of the slide id list set the flag. The first
                // element read after that which is neither the list nor a slide id ends the scan,
                // so the rest of the part is not read.
                if (reader.ElementType == (typeof(SlideIdList)))
                {
                    RelIdFound = true;
                }
                else if (reader.ElementType == typeof(SlideId))
                {
                    // Uses the Attributes property.
                    AddSlideIdToList(reader, slideIds);
                }
                else
                {
                    if (RelIdFound) // break once got the info
                    {
                        break;
                    }
                }
            }
            reader.Close();

            return slideIds;
        }

        private static void AddSlideIdToList(DocumentFormat.OpenXml.OpenXmlReader reader, List<string> ids)
        {
            foreach (var attribute in reader.Attributes)
            {
                // Only the relationship id attribute is kept; the unprefixed id attribute is
                // skipped.
                if (attribute.LocalName == "id" && attribute.Prefix == "r")
                {
                    ids.Add(attribute.Value);
                    break;
                }
            }
        }

        /// <summary>
        /// Collects, for each matching group, the names of the shapes inside it, including shapes
        /// in nested groups, and returns one list per matching group that holds at least one shape.
        /// </summary>
        public static IEnumerable<IEnumerable<string>> GetSubShapesNamesInGroupShapes(
            DocumentFormat.OpenXml.OpenXmlReader reader, string groupShapeName)
        {
            var subShapeNames = new List<IEnumerable<string>>();
            // One context per open group, so nested groups keep their own names and their own
            // target flag.
            var groupStack = new Stack<GroupContext>();
            bool isInGroupShape = false;
            bool isInShape = false;
            bool alreadyFoundGroupShape = false;

            while (reader.Read())
            {
                if (reader.IsStartElement<GroupShape>())
                {
                    groupStack.Push(new GroupContext());
                    // The next drawing properties after a group start belong to the group itself
                    // and decide whether it is a target.
                    isInGroupShape = true;
                    continue;
                }

                if (reader.IsStartElement<Shape>())
                {
                    isInShape = true;
                    continue;
                }

                if (reader.IsStartElement<NonVisualDrawingProperties>())
                {
                    var attributes = reader.Attributes.FindAttributes([ATTRIBUTE_NAME_NAME]);
                    var currentName = attributes[0];

                    if (isInGroupShape)
                    {
                        var currentGroup = groupStack.Peek();
                        // Only the first matching group becomes a target until it closes; a
                        // matching group nested inside it is treated as an ordinary child.
                        if (currentName.StartsWith(groupShapeName, StringComparison.CurrentCultureIgnoreCase) && !alreadyFoundGroupShape)
                        {
                            alreadyFoundGroupShape = true;
                            currentGroup.IsTargetGroup = true;
                        }
                        else
                        {
                            currentGroup.IsTargetGroup = false;
                        }

                        isInGroupShape = false;
                    }
                    else if (isInShape && groupStack.Any(c => c.IsTargetGroup))
                    {
                        // A shape's name is kept when any open group, not only the innermost, is a
                        // target, and it goes into the innermost group's list; for target G
                        // holding shape A and a nested group H with shape B, B lands in H's list.
                        groupStack.Peek().ShapeNames.Add(currentName);
                        isInShape = false;
                    }
                    continue;
                }

                if (reader.IsEndElement<GroupShape>())
                {
                    var ctx = groupStack.Pop();

                    if (groupStack.Count > 0)
                    {
                        // Merging on close carries H's names up into G, so G ends with A and B in
                        // reading order.
                        groupStack.Peek().ShapeNames.AddRange(ctx.ShapeNames);
                    }

                    // Clearing the flag after a target closes lets a later matching sibling group
                    // become a target too.
                    if (ctx.IsTargetGroup && ctx.ShapeNames.Count > 0)
                    {
                        subShapeNames.Add(ctx.ShapeNames);
                        if (alreadyFoundGroupShape) // break once got the info
                            alreadyFoundGroupShape = false;
                    }
                }
            }

            return subShapeNames;
        }

        private sealed class GroupContext
        {
            public bool IsTargetGroup { get; set; }
            /// <summary>
            /// The lists added to the result are these same list objects.
            /// </summary>
            public List<string> ShapeNames { get; } = new();
        }
    }
}
