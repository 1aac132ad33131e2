/*
 * Moves the Paddle object each frame from the horizontal and vertical input axes, then clamps this
 * object's x and y positions to the range 2 to 18.
 */
using UnityEngine;

public class paddler : MonoBehaviour {

	


	public GameObject Paddle;

	// Use this for initialization
	void Start () {

	
	}
	
	// Update is called once per frame
	void Update () {

		float moveX = Input.GetAxis("Horizontal") * Time.deltaTime;
		float moveY = Input.GetAxis("Vertical") * Time.deltaTime;

	    // Each axis is scaled by deltaTime, so full axis input moves 15 units per second.
	    Paddle.GetComponent<Transform>().Translate(moveX*15f, moveY*15f, 0f);

		if(transform.position.x > 18){
			transform.position = new Vector3 (18, transform.position.y, transform.position.z);
		}
		if(transform.position.x < 2){
			transform.position = new Vector3 (2, transform.position.y, transform.position.z);
		}
		if(transform.position.y > 18){
			transform.position = new Vector3 (transform.position.x, 18, transform.position.z);
		}
		if(transform.position.y < 2){
			transform.position = new Vector3 (transform.position.x, 2, transform.position.z);
		}
	}
}
