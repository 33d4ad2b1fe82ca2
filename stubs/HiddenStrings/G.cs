// Stand-in for the obfuscator's table of hidden strings (A.G.V). The strings are not decoded here:
// each call answers a placeholder that names the id it was asked for.
namespace A
{
    public static class G
    {
        public static string V(int id) => "G.V(" + id + ")";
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
