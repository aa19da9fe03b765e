/*
 * Lets the player jump with Space only while touching a floor, tracking floor contacts in a
 * counter, and gives twice the jump force upward on hitting a bounce object.
 */
using System;

[Serializable]
public class PlayerJump : UnityEngine.MonoBehaviour
{
	public bool onGround;
	public float playerJump;
	int floors;
	public PlayerJump () {}
	public virtual void Update ()
	{
		if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Space) && onGround)
		{
			print("jump pressed");
			GetComponent<UnityEngine.Rigidbody>().AddForce(UnityEngine.Vector3.up * playerJump);
		}
	}
	public virtual void OnCollisionEnter (UnityEngine.Collision theCollision)
	{
		if (theCollision.transform.tag == "floor")
			onGround = ++floors > 0;
		if (theCollision.transform.tag == "bounce")
			GetComponent<UnityEngine.Rigidbody>().AddForce(UnityEngine.Vector3.up * (playerJump * 2));
	}
	/// <summary>
	/// Leaving a floor clears the flag only once no other floor is touching.
	/// </summary>
	public virtual void OnCollisionExit (UnityEngine.Collision theCollision)
	{
		if (theCollision.transform.tag == "floor")
			onGround = --floors > 0;
	}
	public virtual void Main () { }
}
