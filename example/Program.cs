// Plays the engine's part.
using UnityEngine;
/// <summary>
/// Adds the soldier component together with the Animator, AnimScript and audio sources it works
/// with.
/// </summary>
public static class Program
{
	public static EnemySoldierScript Soldier ()
	{
		new GameObject ("Camera").AddComponent<MouseLook> ();
		GameObject root = new GameObject ("Soldier"), model = new GameObject ("Model"), ragdoll = new GameObject ("Ragdoll"), bone = new GameObject ("Spine");
		EnemySoldierScript soldier = root.AddComponent<EnemySoldierScript> ();
		// AnimScript looks up its Animator on its own object on every call, so the Animator must
		// sit on the root.
		root.AddComponent<Animator> ();
		soldier.animScript = root.AddComponent<AnimScript> ();
		soldier.fireSound = root.AddComponent<AudioSource> ();
		// Both audio sources share the root, so GetComponent<AudioSource> there returns only
		// fireSound, the first one added.
		soldier.stepsSound = root.AddComponent<AudioSource> ();
		soldier.gunObject = new GameObject ("Gun");
		soldier.HeadArea = new GameObject ("Head");
		soldier.OriginalModel = model;
		model.transform.parent = root.transform;
		// The model's Spine has no Rigidbody or collider. RagdollDeath expects the ragdoll Spine's
		// 0.2 capsule to appear under the model after TakeCollidersFromRagdoll.
		new GameObject ("Spine").transform.parent = model.transform;
		soldier.RagdollModel = ragdoll;
		bone.transform.parent = ragdoll.transform;
		bone.transform.position = new Vector3 (0, 1, 0);
		bone.AddComponent<Rigidbody> ();
		bone.AddComponent<CapsuleCollider> ().radius = 0.2f;
		return soldier;
	}

	public static void Main ()
	{
		EnemySoldierScript soldier = Soldier ();
		soldier.onSoldierSpawnSAD (new EnemyDO ());
		soldier.OnStartingFire ();
		soldier.OnGunFired ();
		// Step runs once each call that is due by then; calls scheduled during the Step wait for
		// the next one.
		Time.Step (0.4f);
		System.Console.WriteLine ("Gun " + soldier.gunObject.transform.localScale);
		soldier.playDeathAnimation ();
		Time.Step (1);
		System.Console.WriteLine ("Dead " + soldier.IsDead + ", bonus " + Constants.killBonus);
	}
}
