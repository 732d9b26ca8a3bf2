using UnityEngine;

public class titleElementMove : MonoBehaviour {

	private Transform trans;
	public float speed = 10;

	// Use this for initialization
	void Awake () {
		trans = transform;
	}
	
	// Update is called once per frame
	void Update () {
		// Scaling by deltaTime makes speed per second, not per frame.
		trans.Translate(Vector3.left * Time.deltaTime * speed);
		
		if(trans.localPosition.x < -500){
			// Jumps from below -500 back to 1000, keeping y and z.
			trans.localPosition = new Vector3(1000,trans.localPosition.y,trans.localPosition.z);
		}
		
	}
}
