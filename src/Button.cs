/*
 * Loads the scene at build index 1 or index 0 when Level1 or MainMenu is called.
 */
using System;

[Serializable]
public class Button : UnityEngine.MonoBehaviour
{
	public Button () {}
	public virtual void Level1 () => UnityEngine.Application.LoadLevel(1);
	public virtual void MainMenu () => UnityEngine.Application.LoadLevel(0);
	public virtual void Main () { }
}
