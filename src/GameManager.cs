/*
 * Keeps the shared life and achieved values, reachable through Instance, which each Awake
 * overwrites.
 */
using UnityEngine;

public class GameManager : MonoBehaviour {

	public static GameManager Instance;

	public float life;
	public int achieved;

	void Awake () {
		Instance = this;
	}
}
