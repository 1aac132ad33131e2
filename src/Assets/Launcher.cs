using UnityEngine;

public class Launcher : MonoBehaviour {
	public GameObject Balls;
	private GameObject newBall;

	public float minVelocity = 150.0f;
	public float maxVelocity = 2000.0f;
	// Use this for initialization
	void Start () {
		//Spawn ball
		newBall = (GameObject) Instantiate(Balls, transform.position+new Vector3(0,0.75f,0), Quaternion.identity);
	}
	
	// Update is called once per frame
	void Update () {

		if(Input.GetKeyDown(KeyCode.R)){
			Application.LoadLevel("BrickGame");
		}

		// A waiting ball is pinned to an offset from the launcher every frame until Space releases
		// it.
		if (newBall) {
			//The new ball is inside the launcher
			Rigidbody ballBody = newBall.rigidbody;
			
			//Move ball into place
			ballBody.position = transform.position+new Vector3(1,1,1);
			
			if(Input.GetKeyDown(KeyCode.Space)) {
			
				//Move
				ballBody.isKinematic = false;
				
				//Set ball's velocity
				ballBody.velocity = new Vector3(10.0f,10.0f,10.0f);
				
				//Set the ball to be null, so a new ball can be generated.
				newBall = null;
			}
		}
	
	
	}

	void OnCollisionEnter(Collision col){

		// Any touching object named exactly Brick is removed.
		if (col.gameObject.name == "Brick") {

			Destroy(col.gameObject);
			Debug.Log(col.gameObject.tag);

		}

		

    }


}
