/*
 * Each test builds a new scene, then checks through messages and direct calls the finish-line
 * score and enemy count, the crash, the pedals' effect on velocity, MYf's effect on speed and the
 * screenshot file.
 */
using System.IO;
using UnityEngine;
using Xunit;
public class GameTests {
	PlayerScripting player = Program.Scene();
	GameObject car => player.PlayerCar;
	NewBehaviourScript script => car.GetComponent<NewBehaviourScript>();
	float speed => car.GetComponent<MoveObjectPhysically>().speed;
	int enemyCars => GameObject.FindGameObjectsWithTag("EnemyCars").Length;
	[Fact] public void FinishLines() {
		// Enemies are counted against the number before the loop, since the static object list
		// keeps those of earlier scenes; the sixth crossing is expected to add two.
		for (int i = 1, before = enemyCars; i <= 6; i++) {
			car.SendMessage("OnTriggerEnter", Program.FinishLine);
			Assert.Equal(i.ToString(), player.ScoreText.text);
			Assert.Equal(before + (i < 6 ? 1 : 2), enemyCars);
		}
	}
	[Fact] public void Crash() {
		car.SendMessage("OnCollisionEnter", new Collision { gameObject = player.SpointCarObject[0] });
		Assert.Equal(0, speed);
		Assert.True(player.GameOverMenu.activeSelf);
	}
	[Fact] public void Pedals() {
		player.PressValue(1); player.BreackValue(1); car.SendMessage("FixedUpdate");
		Assert.Equal(10.096, car.GetComponent<Rigidbody>().velocity.z, 3);
	}
	[Fact] public void MYf() { script.MYf(2); Assert.Equal(10, speed); script.MYf(3); Assert.Equal(0, speed); }
	[Fact] public void Screenshot() { File.Delete("xmxmmxxmm.png"); script.OnMouseDownx(); Assert.True(File.Exists("xmxmmxxmm.png")); }
}
