/*
 * Button behaviours: Awake subscribes the subclass's ButtonAct to the sibling Button's onClick.
 */
using UnityEngine;
using UnityEngine.UI;

public abstract class DCButtonToAction : MonoBehaviour {

	protected void Awake()
	{
		GetComponent<Button>().onClick.AddListener(ButtonAct);
	}

	public abstract void ButtonAct();
}
