/*
 * Spawn data holding the position onSpawn uses when no live transform is given.
 */
using UnityEngine;
public class EnemyDO
{
	public Vector3 position;
}
