/*
 * Pushes the player's Rigidbody along the world axes while the arrow keys are held, applying
 * playerSpeed as force on each Update.
 */
using System;

[Serializable]
public class PlayerMove : UnityEngine.MonoBehaviour
{
	public int playerSpeed;
	public PlayerMove () {}
	public virtual void Update ()
	{
		// Each held key adds its own force, so opposite keys cancel and combined keys add up, e.g.
		// Up with Right pushes along (1,0,1) times playerSpeed.
		if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.UpArrow))
			GetComponent<UnityEngine.Rigidbody>().AddForce(UnityEngine.Vector3.forward * playerSpeed);
		if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.DownArrow))
			GetComponent<UnityEngine.Rigidbody>().AddForce(UnityEngine.Vector3.back * playerSpeed);
		if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.LeftArrow))
			GetComponent<UnityEngine.Rigidbody>().AddForce(UnityEngine.Vector3.left * playerSpeed);
		if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.RightArrow))
			GetComponent<UnityEngine.Rigidbody>().AddForce(UnityEngine.Vector3.right * playerSpeed);
	}
	public virtual void Main () { }
}
