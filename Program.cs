// Plays the engine's part: builds the scene, starts it and sends its messages.
using UnityEngine;
class Program {
	public static Collider FinishLine;
	/// <summary>
	/// Builds the player car, one EnemyCars car and a finish line, wires them into PlayerScripting
	/// and returns it; each call adds more objects to the stub's global list.
	/// </summary>
	public static PlayerScripting Scene() {
		// Every car gets a Rigidbody and MoveObjectPhysically, so its FixedUpdate can set a
		// velocity.
		GameObject Car(string tag) { var o = new GameObject { tag = tag }; o.AddComponent<Rigidbody>(); o.AddComponent<MoveObjectPhysically>(); return o; }
		var enemy = Car("EnemyCars");
		var line = new GameObject { tag = "FinishLine" };
		line.AddComponent<AudioSource>(); line.AddComponent<AudioSource>();
		FinishLine = line.AddComponent<Collider>();
		var car = Car(null);
		car.AddComponent<AudioSource>(); car.AddComponent<NewBehaviourScript>();
		var player = car.AddComponent<PlayerScripting>();
		player.PlayerCar = car;
		player.ScoreText = new UnityEngine.UI.Text();
		player.ColisionSounFx = car.AddComponent<AudioSource>();
		player.Controls = new GameObject();
		player.GameOverMenu = new GameObject { activeSelf = false };
		player.SpointCarPoint = line;
		player.SpointCarObject = new[] { enemy };
		// Start is sent last, after every field above is assigned.
		car.SendMessage("Start");
		return player;
	}
	static void Main() {
		var player = Scene();
		var car = player.PlayerCar;
		// One of each event, in order: pedal, physics step, finish crossing, then a crash with the
		// enemy.
		player.PressValue(1);
		car.SendMessage("FixedUpdate");
		car.SendMessage("OnTriggerEnter", FinishLine);
		car.SendMessage("OnCollisionEnter", new Collision { gameObject = player.SpointCarObject[0] });
		Debug.Log($"Score: {player.ScoreText.text}, game over: {player.GameOverMenu.activeSelf}");
	}
}
