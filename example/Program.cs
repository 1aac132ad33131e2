// Plays Unity's part for src/Assets: builds the levels, hands in frames, keys and collisions.
using UnityEngine;

// Runs the game from standard input, one frame per line. The line's words become the keys and axes
// pressed, and may deliver a collision or trigger by object name. Then every object gets Update,
// any requested level is loaded and a status line is printed. Load empties the shared scene, fills
// it for the level and sends Start.
Load("BrickGame");
for (string line; (line = Console.ReadLine()) != null;)
{
	var words = Input.words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
	if (words is ["hit", var a, var b]) GameObject.Find(a)?.SendMessage("OnCollisionEnter", new Collision { gameObject = GameObject.Find(b) });
	if (words is ["enter", var trigger]) GameObject.Find(trigger)?.SendMessage("OnTriggerEnter", new Collider());
	// ToArray takes a snapshot of the scene first, since Update may add or remove objects.
	foreach (var o in GameObject.scene.ToArray()) o.SendMessage("Update");
	if (Application.asked != null) Load(Application.asked);
	Console.WriteLine($"{Application.loadedLevelName}: {GameObject.Find("Scoreboard")?.guiText.text}, paddle {GameObject.Find("Paddle")?.transform.position}, ball {GameObject.Find("Ball")?.transform.position}, {GameObject.scene.Count(o => o.name == "Brick")} bricks");
}

static void Load(string level)
{
	var scene = GameObject.scene;
	scene.Clear();
	Application.loadedLevelName = level;
	Application.asked = null;
	if (level == "BrickGame")
	{
		scene.Add(new("Scoreboard", new GUIText()));
		scene.Add(new("Death", new Death()));
		for (int i = 0; i < 15; i++) scene.Add(new("Brick"));
		// Ball is never added to the scene; it only serves as the Launcher's template.
		var paddle = new GameObject("Paddle", new paddler(), new Launcher { Balls = new("Ball", new Rigidbody(), new BrickScore()) });
		paddle.GetComponent<paddler>().Paddle = paddle;
		scene.Add(paddle);
	}
	else scene.Add(new(level, new restarter()));
	foreach (var o in scene.ToArray()) o.SendMessage("Start");
}
