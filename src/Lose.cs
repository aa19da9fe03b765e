/*
 * Counts timer down by frame time, shows loseScreen once it reaches zero, and displays it rounded
 * to whole units.
 */
using System;

[Serializable]
public class Lose : UnityEngine.MonoBehaviour
{
	public float timer;
	public UnityEngine.UI.Text timeText;
	public UnityEngine.GameObject loseScreen;
	public Lose () {}
	public virtual void Update ()
	{
		// Counting stops once timer is below zero, so it can end slightly negative.
		if (!(timer < 0))
			timer -= UnityEngine.Time.deltaTime;
		if (!(timer > 0))
			loseScreen.SetActive(true);
		timeText.text = timer.ToString("0");
	}
	public virtual void Main () { }
}
