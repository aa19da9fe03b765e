using System;

[Serializable]
public class PlayerMove : UnityEngine.MonoBehaviour
{
	public int playerSpeed;
	public PlayerMove () {}
	/// <summary>
	/// Each held arrow adds force along one world axis, so diagonals combine two pushes and
	/// opposite keys cancel out.
	/// </summary>
	public virtual void Update ()
	{
		if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.UpArrow))
			GetComponent<UnityEngine.Rigidbody>().AddForce(new UnityEngine.Vector3(0, 0, 1) * playerSpeed);
		if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.DownArrow))
			GetComponent<UnityEngine.Rigidbody>().AddForce(new UnityEngine.Vector3(0, 0, -1) * playerSpeed);
		if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.LeftArrow))
			GetComponent<UnityEngine.Rigidbody>().AddForce(new UnityEngine.Vector3(-1, 0, 0) * playerSpeed);
		if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.RightArrow))
			GetComponent<UnityEngine.Rigidbody>().AddForce(new UnityEngine.Vector3(1, 0, 0) * playerSpeed);
	}
	public virtual void Main () { }
}
