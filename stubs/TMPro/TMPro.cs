// Stand-in for TextMesh Pro's TMPro namespace: it only has to exist.
namespace TMPro
{
	internal class TMProMarker
	{
	}
}
