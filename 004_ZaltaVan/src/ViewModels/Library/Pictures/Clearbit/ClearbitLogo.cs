/*
 * Carries one logo entry as domain, logo and name strings. Create copies the matching lower-case
 * fields of a deserialized entry one to one, without checks.
 */
using Serialized = ZaltaVan.ViewModels.Library.Pictures.Serialization.Clearbit;

namespace ZaltaVan.ViewModels.Library.Pictures.Clearbit
{
    public class ClearbitLogo
    {
        public ClearbitLogo(string domain, string logo, string name)
        {
            Domain = domain;
            Logo = logo;
            Name = name;
        }

        public string Domain { get; set; }
        public string Logo { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// A null scl throws NullReferenceException, and null fields carry over as null.
        /// </summary>
        public static ClearbitLogo Create(Serialized.SerializedClearbitLibrary scl)
        {

            return new ClearbitLogo(
                    scl.domain,
                    scl.logo,
                    scl.name
                );

        }
    }
}
