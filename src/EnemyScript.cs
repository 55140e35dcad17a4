/*
 * Base enemy component: onSpawn clears IsDead and moves the enemy to a live transform, or else to
 * pData.position; the fire and death hooks are empty virtuals.
 */
using UnityEngine;
public class EnemyScript : MonoBehaviour
{
	public AnimScript animScript;
	public bool isCivilian, isVehical, IsDead;

	public void onSpawn (EnemyDO pData, Transform et)
	{
		IsDead = false;
		transform.position = et ? et.position : pData.position;
	}

	public virtual void OnStartingFire ()
	{
	}

	public virtual void OnGunFired ()
	{
	}

	public virtual void playDeathAnimation ()
	{
	}
}
