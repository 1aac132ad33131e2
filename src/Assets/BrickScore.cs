/*
 * Counts collisions with objects named Brick, adding 100 points each, and each frame writes the
 * score to the Scoreboard object and checks for a win.
 */
using UnityEngine;

public class BrickScore : MonoBehaviour {
	
	private int score;

	private static int numBricks = 0;
	public GUIText scores;

	int hits = 0;


	// Use this for initialization
	void Start () {
		numBricks++;
	}

	public void AddPoint(){
		score += 100;
		
	}

	// Update is called once per frame
	void Update () {
		GameObject.Find ("Scoreboard").guiText.text = "Score: " + (hits * 100);
		// Fifteen Brick hits make exactly 1500.
		if(score == 1500){
			Application.LoadLevel("winner");
		}
	}

	void OnCollisionEnter(Collision col){
		if(col.gameObject.name == "Brick"){
			hits++;
			AddPoint();
		}
	}






}
