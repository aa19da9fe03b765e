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
			((UnityEngine.Rigidbody)this.gameObject.GetComponent(typeof(UnityEngine.Rigidbody))).AddForce(new UnityEngine.Vector3(0, 0, 1) * playerSpeed);
		if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.DownArrow))
			((UnityEngine.Rigidbody)this.gameObject.GetComponent(typeof(UnityEngine.Rigidbody))).AddForce(new UnityEngine.Vector3(0, 0, -1) * playerSpeed);
		if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.LeftArrow))
			((UnityEngine.Rigidbody)this.gameObject.GetComponent(typeof(UnityEngine.Rigidbody))).AddForce(new UnityEngine.Vector3(-1, 0, 0) * playerSpeed);
		if (UnityEngine.Input.GetKey(UnityEngine.KeyCode.RightArrow))
			((UnityEngine.Rigidbody)this.gameObject.GetComponent(typeof(UnityEngine.Rigidbody))).AddForce(new UnityEngine.Vector3(1, 0, 0) * playerSpeed);
	}
	public virtual void Main () { }
}
