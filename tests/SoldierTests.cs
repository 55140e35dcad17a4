/*
 * These xUnit tests drive a soldier from Program.Soldier through the stub clock. xUnit builds a
 * new instance for each test, so each test gets a fresh soldier. Time, its pending calls and
 * Constants are static and carry over between tests.
 */
using UnityEngine;
using Xunit;
public class SoldierTests
{
	EnemySoldierScript soldier = Program.Soldier ();

	[Fact]
	public void Spawn ()
	{
		soldier.onSoldierSpawnSAD (new EnemyDO { position = new Vector3 (1, 2, 3) });
		Assert.Equal (new Vector3 (1, 2, 3), soldier.transform.position);
		// The gun's transform is live and sits at the origin, so the soldier is expected at
		// Vector3.zero even though the data is null.
		soldier.onSoldierSpawnPAB (null, soldier.gunObject.transform);
		Assert.Equal (Vector3.zero, soldier.transform.position);
	}

	[Fact]
	public void StepsThenFire ()
	{
		soldier.playStepSound ();
		Assert.True (soldier.stepsSound.isPlaying);
		soldier.OnStartingFire ();
		soldier.OnGunFired ();
		Assert.False (soldier.stepsSound.isPlaying);
		Assert.Equal (ANIMSTATES.Infantry.FIRE, soldier.animScript.getAnimator.GetInteger ("state"));
		Assert.Equal (new Vector3 (0.7f, 1.3f, 1), soldier.gunObject.transform.localScale);
		// One Step runs the pending tween step once, with 0.31 seconds elapsed since the scale
		// began.
		Time.Step (0.31f);
		Assert.Equal (new Vector3 (1, 1, 1), soldier.gunObject.transform.localScale);
	}

	[Fact]
	public void BossDeath ()
	{
		soldier.RagdollModel = null;
		soldier.gameObject.AddComponent<BossBehaviour> ().IsBoss = true;
		Constants.killBonus = 0;
		var log = new System.IO.StringWriter ();
		System.Console.SetOut (log);
		soldier.playDeathAnimation ();
		Assert.InRange (Constants.killBonus, 5, 7);
		Assert.Equal ("Campaign:Mission0:EnemyKilled1\n", log.ToString ());
		// Stepping 0.9 and then 0.2 more seconds brackets the expected moment IsDead turns true,
		// between 0.9 and 1.1 seconds after death.
		Time.Step (0.9f);
		Assert.False (soldier.IsDead);
		Time.Step (0.2f);
		Assert.True (soldier.IsDead);
	}

	[Fact]
	public void RagdollDeath ()
	{
		soldier.TakeCollidersFromRagdoll ();
		Assert.Equal (0.2f, soldier.OriginalModel.GetComponentsInChildren<CapsuleCollider> ()[0].radius);
		soldier.playDeathAnimation ();
		Assert.False (soldier.OriginalModel.activeSelf);
		Assert.Equal (Vector3.zero, soldier.gameObject.GetComponentsInChildren<Rigidbody> ()[0].transform.position);
		// Step runs the calls due within 81 seconds. Assert.False then relies on the bool
		// conversion, which is false once Destroy has flagged the object.
		Time.Step (81);
		Assert.False (soldier.gameObject);
	}
}
