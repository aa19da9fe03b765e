// The host's part: builds one scene from the scripts and runs a frame a line read.
using UnityEngine;

var player = new GameObject();
var body = player.AddComponent<Rigidbody>();
var move = player.AddComponent<PlayerMove>();
move.playerSpeed = 2;
var jump = player.AddComponent<PlayerJump>();
jump.playerJump = 4;
var score = player.AddComponent<Score>();
score.winScreen = new GameObject();
score.winScreen.SetActive(false);
var camera = new GameObject().AddComponent<CameraScrpit>();
camera.player = player;
camera.transform.position = new Vector3(0, 5, -10);
var lose = new GameObject().AddComponent<Lose>();
lose.timeText = new GameObject().AddComponent<UnityEngine.UI.Text>();
lose.loseScreen = new GameObject();
lose.loseScreen.SetActive(false);
lose.timer = 3;
var button = new GameObject().AddComponent<Button>();
// Each frame counts as half a second.
Time.deltaTime = 0.5f;
camera.Start();
string line;
// One line is one frame, and the loop ends when input closes.
for (var frame = 1; (line = Console.ReadLine()) != null; frame++)
{
	var held = new HashSet<KeyCode>();
	foreach (var word in line.Split(' ', StringSplitOptions.RemoveEmptyEntries))
	{
		// Every word gets a Collision; "leave" is tagged "floor" so it ends a floor contact.
		var hit = new Collision { transform = new GameObject { tag = word == "leave" ? "floor" : word }.transform };
		// Names must match a KeyCode member exactly; Enum.TryParse also takes digits, so "0" holds
		// Space.
		if (Enum.TryParse(word, out KeyCode key))
			held.Add(key);
		else if (word == "prize")
			score.OnTriggerEnter(hit.transform.gameObject.AddComponent<Collider>());
		else if (word == "leave")
			jump.OnCollisionExit(hit);
		else if (word == "level1")
			button.Level1();
		else if (word == "menu")
			button.MainMenu();
		else
		{
			jump.OnCollisionEnter(hit);
			score.OnCollisionEnter(hit);
		}
	}
	// Set before held is replaced: pressed is this frame's keys minus last frame's, so Space held
	// over two lines is fresh only on the first.
	Input.pressed = new(held.Except(Input.held));
	Input.held = held;
	move.Update();
	jump.Update();
	lose.Update();
	// The host moves the body itself, adding half the velocity, which carries over from frame to
	// frame.
	player.transform.position += body.velocity * Time.deltaTime;
	// Runs after the move so the camera follows this frame's position.
	camera.LateUpdate();
	Console.WriteLine($"{frame}: player {player.transform.position} camera {camera.transform.position} score {score.playerScore} timer {lose.timeText.text} lose {lose.loseScreen.activeSelf} win {score.winScreen.activeSelf} level {Application.loadedLevel}");
}
