/*
 * Wraps library item resources in a list: one constructor keeps the given list reference as is,
 * the other puts a single resource into a new one-element list.
 */
using ZaltaVan.Model.Images;
using System.Collections.Generic;
using ZaltaVan.Model;

namespace SydaRel.Model {
    public class ResourceObject {
        public List<PuLibraryItemResource> List { get; set; }

        public ResourceObject(List<PuLibraryItemResource> list) {
            List = list;
        }
        public ResourceObject(PuLibraryItemResource image) {
            List = new List<PuLibraryItemResource> {
                image
            };
        }
    }
}
