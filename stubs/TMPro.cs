// Stand-in for TextMeshPro: src/ only names the namespace, so one empty type lets it compile.
namespace TMPro
{
    public class TMP_Text
    {
    }
}
