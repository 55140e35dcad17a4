/*
 * Pushes every Rigidbody in the target's hierarchy along this object's forward direction, scaled
 * by hitForce.
 */
using UnityEngine;
public class MouseLook : MonoBehaviour
{
	public float hitForce = 50;

	public void PerformRaycast (GameObject target)
	{
		foreach (Rigidbody body in target.GetComponentsInChildren<Rigidbody> ()) {
			body.AddForce (transform.forward * hitForce);
		}
	}
}
