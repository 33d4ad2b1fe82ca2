using System.Collections.Generic;
using ZaltaVan.Model;

namespace SydaRel.Model {
    /// <summary>
    /// Wraps one or more images; the single-image constructor builds a one-element list.
    /// </summary>
    public class ResourceObject {
        public List<PuImage> List { get; set; }

        public ResourceObject(List<PuImage> list) {
            List = list;
        }
        public ResourceObject(PuImage image) {
            List = new List<PuImage> {
                image
            };
        }
    }
}
