/*
 * Part of the partial Click component; its OnGUI callback draws nothing.
 */
using UnityEngine;

public partial class Click : MonoBehaviour
{
	private void OnGUI() {
	}
}
