/*
 * Lists the client context kinds, each tagged with a Description attribute whose text equals the
 * member's own name.
 */
using System.ComponentModel;

namespace ZaltaVan.Model.Enums
{
    /// <summary>
    /// Unknown comes first, so it gets the value 0 and is what an unset field of this type holds.
    /// </summary>
    public enum ClientContextType { [Description("Unknown")] Unknown, [Description("User")] User, [Description("Admin")] Admin,
                                    [Description("PowerUserActivator")] PowerUserActivator, [Description("PuHelper")] PuHelper,
                                    [Description("ChargeBee")] ChargeBee}
} 
