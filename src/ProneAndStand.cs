/*
 * Holds an object reference and switches it on when asked.
 */
using UnityEngine;

public class ProneAndStand : MonoBehaviour {
	public GameObject ColiderZAxis;

	public void EnablleColiderZAxis () {
		ColiderZAxis.SetActive (true);
	}
}
