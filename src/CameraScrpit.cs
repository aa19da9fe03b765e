/*
 * Keeps the camera at the offset from the player it had at Start, and reapplies it in LateUpdate
 * after the frame's movement.
 */
using System;

[Serializable]
public class CameraScrpit : UnityEngine.MonoBehaviour
{
	public UnityEngine.Vector3 offset;
	public UnityEngine.GameObject player;
	public CameraScrpit () {}
	public virtual void Start () => offset = base.transform.position - player.transform.position;
	public virtual void LateUpdate () => base.transform.position = player.transform.position + offset;
	public virtual void Main () { }
}
