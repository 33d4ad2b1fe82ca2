/*
 * Holds a user's contact and organisation details as five mutable string properties that the
 * constructor sets in one call.
 */
namespace ZaltaVan.Model.Server
{
    public class UserEmailInfos
    {
        /// <summary>
        /// Values are stored exactly as given, with no null checks or trimming.
        /// </summary>
        public UserEmailInfos(string firstName, string lastName, string organizationName, string jobTitle, string country)
        {
            FirstName = firstName;
            LastName = lastName;
            OrganizationName = organizationName;
            JobTitle = jobTitle;
            Country = country;
        }

        public string FirstName{get;set;}
        public string LastName{get;set;}
        public string OrganizationName{get;set;}
        public string JobTitle{get;set;}
        public string Country{get;set;}
    }
}
