// Stand-in for BepInEx, the mod loader: src/ only names the namespace, so one empty type lets it compile.
namespace BepInEx.Bootstrap
{
    public static class Chainloader
    {
    }
}
