/*
 * Start and Update have empty bodies, so this component adds no behaviour.
 */
using System;

[Serializable]
public class movingPlatform : UnityEngine.MonoBehaviour
{
	public movingPlatform () {}
	public virtual void Start () { }
	public virtual void Update () { }
	public virtual void Main () { }
}
