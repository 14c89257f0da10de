// Stand-in for Unity (UnityEngine, UnityEngine.UI): only what src/ names, so it compiles and runs here.
namespace UnityEngine
{
    /// <summary>Base of scripts attached to a GameObject; here a plain class.</summary>
    public class MonoBehaviour
    {
    }
}

namespace UnityEngine.UI
{
    /// <summary>Empty: src/ only names the namespace.</summary>
    public class Graphic
    {
    }
}
