/*
 * Initializes DebugHandler, then LogOutput, once when the component starts.
 */
using UnityEngine;
using EvneLor.Unity.Utils;

public class LogOutputInitializer : MonoBehaviour
{
	private void Start() {
		DebugHandler.Initialize();
		LogOutput.Initialize();
	}
}
