// Stand-in for the obfuscator's table of hidden strings (A.G.V). The strings are not decoded here:
// each call answers a placeholder that names the id it was asked for, written as an XML name (G.V_123), since the
// ribbon markup uses some of them as element names and ids.
namespace A
{
    public static class G
    {
        public static string V(int id) => "G.V_" + id;
    }
}

// The same table as the code also names it (Log.A.G.V, in OfficeGlobals and OfficeLicense).
namespace Log.A
{
    public static class G
    {
        public static string V(int id) => global::A.G.V(id);
    }
}

// A second table of the same kind, as the views' code names it (A.Gb.V): a placeholder naming the id.
namespace A
{
    public static class Gb
    {
        public static string V(int id) => "Gb.V_" + id;
    }
}
