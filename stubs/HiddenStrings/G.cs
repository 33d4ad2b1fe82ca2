// Stand-in for the obfuscator's table of hidden strings (A.G.V). The strings are not decoded here:
// each call answers a placeholder that names the id it was asked for.
namespace A
{
    public static class G
    {
        public static string V(int id) => "G.V(" + id + ")";
    }
}
