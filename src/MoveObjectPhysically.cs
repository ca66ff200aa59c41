/*
 * Each physics step sets Rigidbody velocity to forward times speed.
 */
using UnityEngine;

public class MoveObjectPhysically : MonoBehaviour {

	public float speed = 10f;

	void FixedUpdate ()
	{
		this.gameObject.GetComponent<Rigidbody>().velocity=this.gameObject.transform.forward*speed;
	}
}
