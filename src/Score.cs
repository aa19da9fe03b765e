/*
 * Counts the prize triggers the player enters, destroying each collected prize, and shows
 * winScreen on touching a win-tagged object.
 */
using System;

[Serializable]
public class Score : UnityEngine.MonoBehaviour
{
	public int playerScore;
	public object prize;
	public UnityEngine.GameObject winScreen;
	public Score () {}
	public virtual void Update () { }
	public virtual void OnTriggerEnter (UnityEngine.Collider other)
	{
		if (other.tag == "prize")
		{
			playerScore += 1;
			// Destroying the prize keeps it from being counted again.
			UnityEngine.Object.Destroy(other.gameObject);
		}
	}
	public virtual void OnCollisionEnter (UnityEngine.Collision theCollision)
	{
		if (theCollision.transform.tag == "win")
			winScreen.SetActive(true);
	}
	public virtual void Main () { }
}
