using UnityEngine;

public class Death : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

	}

	/// <summary>
	/// Any collider entering this trigger ends the game, whatever object it is.
	/// </summary>
	void OnTriggerEnter(Collider other){
		Application.LoadLevel("GAMEOVER");
	}

	
}
