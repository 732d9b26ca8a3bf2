/*
 * Sits next to the FSM; Awake publishes itself as Instance and caches that FSM.
 */
using UnityEngine;

public class GameControl : MonoBehaviour {

	public static GameControl Instance;
	public PlayMakerFSM fsm;

	void Awake()
	{
		Instance = this;
		fsm = GetComponent<PlayMakerFSM>();
	}
}
