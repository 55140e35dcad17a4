/*
 * Writes a state code into the Animator's integer parameter named state on the same object.
 */
using UnityEngine;
public class AnimScript : MonoBehaviour
{
	public Animator getAnimator
	{
		get { return GetComponent<Animator> (); }
	}

	public void playAnim (int state)
	{
		getAnimator.SetInteger ("state", state);
	}
}
