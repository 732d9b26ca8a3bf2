// Stand-in for PlayMaker's FSM component: states joined by events, as the scene draws them.
using System.Collections.Generic;
using UnityEngine;

public class PlayMakerFSM : MonoBehaviour {

	public string ActiveStateName;
	public Dictionary<string, string> transitions = new();

	public void SendEvent(string fsmEvent)
	{
		string state;
		if (transitions.TryGetValue(ActiveStateName + "/" + fsmEvent, out state))
		{
			ActiveStateName = state;
		}
	}
}
