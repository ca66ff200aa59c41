/*
 * Handles the player car's scoring, crash and speed input. Finish-line triggers raise the score
 * and a spawn counter; when it reaches 5, a coroutine spawns a random enemy car and resets the
 * counter. Hitting an enemy stops every car and shows the game-over menu. The input methods need
 * Start to have fetched CarControls and Engine.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class PlayerScripting : MonoBehaviour {

	public Text ScoreText;
	int Score;
	/// <summary>
	/// Starts at 4, so the first pass spawns a car; after the reset, every fifth pass does.
	/// </summary>
	int SpointCar = 4;

	public GameObject SpointCarPoint;
	public GameObject[] SpointCarObject;

	AudioSource Engine;


	public GameObject PlayerCar;
	public AudioSource ColisionSounFx;
	public float MaxSpeed = 20f;
	public float minSpeed = 5f;

	public GameObject Controls;
	MoveObjectPhysically CarControls;


	public GameObject GameOverMenu;


	void Start () 
	{
		Engine=this.gameObject.GetComponent<AudioSource>();
		CarControls=PlayerCar.GetComponent<MoveObjectPhysically>();
	}

	void OnTriggerEnter(Collider collision)
	{
		if(collision.gameObject.tag=="FinishLine")
		{	
			Score++;
			SpointCar++;
			ScoreText.text=Score.ToString();

			if(SpointCar==5)
			{
				StartCoroutine(WaitAndSpawnCar());
				// Index 1 is the spawn sound and index 0 the plain pass sound, so the finish line
				// needs two AudioSources.
				collision.gameObject.GetComponents<AudioSource>()[1].Play();

			}
			else
			{	collision.gameObject.GetComponents<AudioSource>()[0].Play();

			}
		}
	}

	void OnCollisionEnter(Collision collision)
	{
		if(collision.gameObject.tag=="EnemyCars")
		{
			Controls.SetActive(false);
			this.gameObject.GetComponent<MoveObjectPhysically>().speed=0;

			ColisionSounFx.Play();
			GameOverMenu.SetActive(true);

			foreach(GameObject Car in GameObject.FindGameObjectsWithTag("EnemyCars"))
			{
			Car.GetComponent<MoveObjectPhysically>().speed=0;

			}

			AudioListener.volume=0.3f;
		}
	}


	IEnumerator WaitAndSpawnCar()
	{
	
		yield return new WaitForSeconds(Random.Range(1f,5f));
		// With int bounds Random.Range excludes Length, so every prefab can be picked.
		Instantiate(SpointCarObject[Random.Range(0,SpointCarObject.Length)],SpointCarPoint.transform.position,SpointCarPoint.transform.rotation);
		SpointCar=0;
	}

public void PressValue(float value)
{
		// Moves speed a fraction toward MaxSpeed per call: speed 10, deltaTime 0.02 gives 10.2.
		CarControls.speed=Mathf.Lerp(CarControls.speed,MaxSpeed,Time.deltaTime);
		// Lerp clamps t=2 to 1, so pitch becomes 0.5.
		Engine.pitch=Mathf.Lerp(0.3f,0.5f,2);


}

	public void BreackValue(float value)
	{
		CarControls.speed=Mathf.Lerp(CarControls.speed,minSpeed,Time.deltaTime);

		// Likewise pitch becomes 0.1.
		Engine.pitch=Mathf.Lerp(0.3f,0.1f,2);
		Debug.Log(value);
	}

	public void UpValue()
	{
		Engine.pitch=0.3f;
		CarControls.speed=10;
	}

}
