// Stand-in for the Anti-Cheat Toolkit's CodeStage.AntiCheat.Storage namespace: it only has to exist (ObscuredPrefs lives in ObscuredTypes).
namespace CodeStage.AntiCheat.Storage
{
	internal class StorageMarker
	{
	}
}
