/*
 * Drives each script by hand: tests build bare GameObjects, set the static Time.deltaTime and
 * Input where needed, call the script's Unity messages directly in a set order and check its
 * fields after each step.
 */
using UnityEngine;
using Xunit;

// The stand-in's state is static, so the tests stay in one class and never run at once.
public class ScriptTests
{
	static T Make<T> (string tag = null) where T : Component, new() => new GameObject { tag = tag }.AddComponent<T>();
	/// <summary>
	/// The added Transform is a second one, but .transform gives the object's first; both share the
	/// tagged GameObject, so the tag still reaches the collision.
	/// </summary>
	static Collision Hit (string tag) => new Collision { transform = Make<Transform>(tag).transform };
	static GameObject Hidden ()
	{
		var screen = new GameObject();
		screen.SetActive(false);
		return screen;
	}

	[Fact]
	public void MenuButtonsLoadTheirScenes ()
	{
		var button = Make<Button>();
		button.Level1();
		Assert.Equal(1, Application.loadedLevel);
		button.MainMenu();
		// Level1 runs first so that 0 here shows what MainMenu did, not the static default.
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void CameraKeepsTheOffsetOfTheLayout ()
	{
		var camera = Make<CameraScrpit>();
		camera.player = new GameObject();
		camera.player.transform.position = new Vector3(1, 2, 3);
		camera.transform.position = new Vector3(1, 7, -7);
		camera.Start();
		camera.player.transform.position = new Vector3(4, 2, 3);
		camera.LateUpdate();
		// The camera starts 0, 5, -10 from the player, and after the player moves to x 4 it keeps
		// that offset.
		Assert.Equal(new Vector3(4, 7, -7), camera.transform.position);
	}

	[Fact]
	public void CountdownShowsTheLoseScreenAtZeroAndStopsBelowIt ()
	{
		var lose = Make<Lose>();
		lose.timeText = Make<UnityEngine.UI.Text>();
		lose.loseScreen = Hidden();
		lose.timer = 1.5f;
		Time.deltaTime = 0.75f;
		lose.Update();
		// After one step the timer is 0.75 and the text reads 1.
		Assert.Equal("1", lose.timeText.text);
		Assert.False(lose.loseScreen.activeSelf);
		lose.Update();
		Assert.True(lose.loseScreen.activeSelf);
		lose.Update();
		lose.Update();
		// Four steps end at -0.75, so the countdown stops one step below zero.
		Assert.Equal(-0.75f, lose.timer);
	}

	[Fact]
	public void ArrowsPushAlongTheirAxesAndOppositesCancel ()
	{
		var body = Make<Rigidbody>();
		var move = body.gameObject.AddComponent<PlayerMove>();
		move.playerSpeed = 5;
		Time.deltaTime = 1;
		void Check (Vector3 push, params KeyCode[] keys)
		{
			body.velocity = default;
			Input.held = new(keys);
			move.Update();
			// With deltaTime 1 and velocity reset per check, each key pushes by playerSpeed, and
			// all four keys cancel.
			Assert.Equal(push, body.velocity);
		}
		Check(new(0, 0, 5), KeyCode.UpArrow);
		Check(new(0, 0, -5), KeyCode.DownArrow);
		Check(new(-5, 0, 0), KeyCode.LeftArrow);
		Check(new(5, 0, 0), KeyCode.RightArrow);
		Check(default, KeyCode.UpArrow, KeyCode.DownArrow, KeyCode.LeftArrow, KeyCode.RightArrow);
	}

	[Fact]
	public void SpaceJumpsWhenFreshlyPressedOnAFloorAndBounceDoubles ()
	{
		var body = Make<Rigidbody>();
		var jump = body.gameObject.AddComponent<PlayerJump>();
		jump.playerJump = 200;
		Time.deltaTime = 1;
		Input.held = new() { KeyCode.Space };
		void Check (float up, bool pressed)
		{
			body.velocity = default;
			Input.pressed = pressed ? new() { KeyCode.Space } : new();
			jump.Update();
			Assert.Equal(up, body.velocity.y);
		}
		Check(0, true);
		jump.OnCollisionEnter(Hit("floor"));
		jump.OnCollisionEnter(Hit("floor"));
		// Space is held but not fresh, so there is no jump even on the floor.
		Check(0, false);
		Check(200, true);
		jump.OnCollisionExit(Hit("floor"));
		// Two floor contacts were entered, so leaving one still allows a jump.
		Check(200, true);
		jump.OnCollisionExit(Hit("floor"));
		Check(0, true);
		jump.OnCollisionEnter(Hit("bounce"));
		// A bounce contact alone lifts by twice playerJump, without any Update.
		Assert.Equal(400, body.velocity.y);
	}

	[Fact]
	public void PrizesScoreAndVanishAndTheGoalWins ()
	{
		var score = Make<Score>();
		score.winScreen = Hidden();
		var wall = Make<Collider>("wall");
		var prize = Make<Collider>("prize");
		score.OnTriggerEnter(wall);
		Assert.Equal(0, score.playerScore);
		Assert.True(wall.gameObject);
		score.OnTriggerEnter(prize);
		Assert.Equal(1, score.playerScore);
		// The prize's GameObject converts to false once destroyed.
		Assert.False(prize.gameObject);
		score.OnCollisionEnter(Hit("wall"));
		Assert.False(score.winScreen.activeSelf);
		score.OnCollisionEnter(Hit("win"));
		Assert.True(score.winScreen.activeSelf);
	}
}
