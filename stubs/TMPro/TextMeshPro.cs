// Stand-in for TextMesh Pro's TextMeshPro (TMPro): the world-space text component.
namespace TMPro
{
    public class TextMeshPro : TMP_Text
    {
    }
}
