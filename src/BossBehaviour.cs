/*
 * Gives any object that carries it a settable IsBoss flag.
 */
using UnityEngine;
public class BossBehaviour : MonoBehaviour
{
	public bool IsBoss;
}
