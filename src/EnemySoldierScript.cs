/*
 * Drives a soldier enemy. The spawn entry points stop the fire sound, re-enable the head hit area
 * and hand off to onSpawn. When the soldier fires, it plays a sound and squashes the gun, which
 * then tweens back. On death it can swap in a ragdoll copy posed to match the current animation.
 * It sets IsDead one second later and destroys itself eighty seconds after a ragdoll is used.
 */
using UnityEngine;
public class EnemySoldierScript : EnemyScript
{

	public GameObject gunObject;
	/// <summary>
	/// Captured in OnStartingFire and used by OnGunFired as the rest scale, so firing must follow
	/// OnStartingFire; otherwise the default zero vector would shrink the gun to nothing.
	/// </summary>
	Vector3 baseGunScale;

	public AudioSource fireSound, stepsSound;

	public GameObject HeadArea;

	public GameObject RagdollModel, OriginalModel;


	public void playStepSound()
	{
		Methods.playSound (stepsSound);
	}

	public void onSoldierSpawnSAD(EnemyDO pData)
	{
		fireSound.Stop ();
		HeadArea.SetActive (true);
		onSpawn (pData, null);
	}

	public void onSoldierSpawnPAB(EnemyDO pData, Transform et){
		fireSound.Stop ();
		HeadArea.SetActive (true);
		onSpawn (pData , et);
	}

	public override void OnStartingFire()
	{
		stepsSound.Stop ();

		baseGunScale = gunObject.transform.localScale;
	
		if (animScript != null)
		{
			animScript.playAnim(ANIMSTATES.Infantry.FIRE);
		}
	}

	public override void OnGunFired()
	{
		base.OnGunFired ();
		Methods.playSound(fireSound);

		// Squashes the gun for recoil: a rest scale of (1,1,1) becomes (0.7,1.3,1) and is then
		// tweened back over 0.3 seconds.
		gunObject.transform.localScale = new Vector3 (baseGunScale.x * 0.7f, baseGunScale.y*1.3f, baseGunScale.z);
		LeanTween.scale (gunObject, baseGunScale, 0.3f);
	}

	public override void playDeathAnimation()
	{
		fireSound.Stop ();
		// The ragdoll path also reads OriginalModel, so both models must be assigned for it.
		if (RagdollModel != null) {
			AnimateRagdoll ();
			base.playDeathAnimation ();

		} else {
			base.playDeathAnimation ();

		}
		HeadArea.SetActive (false);
		Constants.killBonus += Methods.getRandomNumber (5, 7);

		if(!isCivilian)
		{
			if ((GetComponent<BossBehaviour>()&&GetComponent<BossBehaviour>().IsBoss) || isVehical) {
				Constants.kill_count_soldier++;
				// Survival levels leave out the mission number; other levels log Selected_Level
				// minus one, so level 3 logs Mission2.
				Constants.LogGAEvent (Constants.LevelType + ":Mission" + (!Constants.LevelType.Equals (Sniper3DLevelWindow.LevelType.Survival.ToString ()) ? (Constants.Selected_Level - 1) + "" : string.Empty) + ":" + "EnemyKilled" + Constants.kill_count_soldier);
			}
		}
		if (animScript != null) {
			animScript.getAnimator.applyRootMotion = true;
			animScript.playAnim (ANIMSTATES.Infantry.DEATH);
		}
		Invoke ("DeclareDead", 1f);
	}

	private void DeclareDead()
	{
		IsDead = true;
	}

	public void TakeCollidersFromRagdoll()
	{
		if (OriginalModel == null || RagdollModel == null) {
			return;
		}
		Transform[] originalBones = OriginalModel.GetComponentsInChildren<Transform> ();
		// A throwaway copy placed at the origin, used only to read collider shapes and destroyed
		// at the end.
		GameObject ragdollCopy = Instantiate (RagdollModel, Vector3.zero, Quaternion.identity);
		Transform[] ragdollBones = ragdollCopy.GetComponentsInChildren<Transform> ();

		foreach (Transform Obones in originalBones) {
			foreach (Transform ragdollBone in ragdollBones) {
				// Bones are paired by name alone, so every same-named bone in the original
				// receives the shape.
				if (Obones.name.Equals (ragdollBone.name)) {
					if (ragdollBone.GetComponent <CapsuleCollider> ()) {
						Obones.gameObject.AddComponent ("CapsuleCollider");
						CapsuleCollider Original = Obones.GetComponent<CapsuleCollider> ();
						CapsuleCollider ragdoll = ragdollBone.GetComponent<CapsuleCollider> ();
						Original.center = ragdoll.center;
						Original.radius = ragdoll.radius;
						Original.height = ragdoll.height;
						Original.direction = ragdoll.direction;
					} else if (ragdollBone.GetComponent <BoxCollider> ()) {
						Obones.gameObject.AddComponent ("BoxCollider");
						BoxCollider Original = Obones.GetComponent<BoxCollider> ();
						BoxCollider ragdoll = ragdollBone.GetComponent<BoxCollider> ();
						Original.center = ragdoll.center;
						Original.size = ragdoll.size;
					}
				}
			}
		}

		Destroy (ragdollCopy);
	}

	public void AnimateRagdoll()
	{
		Transform[] originalBones = OriginalModel.GetComponentsInChildren<Transform> ();
		GameObject ragdollCopy = Instantiate (RagdollModel, OriginalModel.transform.position, Quaternion.identity);
		ragdollCopy.transform.parent = OriginalModel.transform.parent;

		Transform[] ragdollBones = ragdollCopy.GetComponentsInChildren<Transform> ();

		// Position is set again after reparenting so the copy sits exactly where the original
		// stood.
		ragdollCopy.transform.position = OriginalModel.transform.position;
		ragdollCopy.transform.rotation = OriginalModel.transform.rotation;

		foreach (Transform Obones in originalBones) {
			foreach (Transform ragdollBone in ragdollBones) {
				if (Obones.name.Equals (ragdollBone.name)) {

					// Copies each same-named bone's world pose so the ragdoll starts from the
					// current animated frame.
					ragdollBone.position = Obones.position;
					ragdollBone.rotation = Obones.rotation;
				}
			}
		}

		OriginalModel.SetActive (false);
		FindObjectOfType<MouseLook> ().PerformRaycast (ragdollCopy);
		Invoke ("TimedDestroy", 80f);
	}

	void TimedDestroy()
	{
		Destroy (this.gameObject);
	}
}
