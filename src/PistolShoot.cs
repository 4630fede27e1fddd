/*
 * Shows a one-shot pistol kill 1.6 seconds after start: a 50-unit raycast from the gun's forward
 * direction shows the muzzle particle and sound, pushes and bloodies an NPC-tagged target, then
 * plays the death sequence.
 */
using UnityEngine;
using UnityEngine.UI;


public class PistolShoot : MonoBehaviour {

	public AudioSource gunaudio;
	public AudioSource zombieaudio;
	public Animator anim;
	RaycastHit hit;
	public Transform gunPos;
	public GameObject Particle;
	public GameObject bloodParticle;
	public GameObject bloodParticle2;
	public GameObject parent;

	void Start () {
		// Invoke looks the method up by name, so renaming ShootZombie silently stops the shot.
		Invoke ("ShootZombie", 1.6f);
	}

	void Update () {
		
	}

	public void  ShootZombie(){
		if(Physics.Raycast(gunPos.position,gunPos.transform.forward,out hit,50)){
			Particle.SetActive (true);
			gunaudio.enabled = true;
			print (hit.collider.tag);
			if (hit.collider.gameObject.tag == "NPC") {
			   
				hit.collider.gameObject.GetComponent<Rigidbody> ().useGravity = true;
				hit.collider.gameObject.GetComponent<Rigidbody> ().AddForce (Vector3.right * 1000);

				bloodParticle.SetActive(true);
			}
			// Runs for any hit, NPC or not; a miss triggers nothing.
			KillZombie ();
		}
	}
	void KillZombie(){
		parent.GetComponent<Animator> ().enabled = false;
		zombieaudio.enabled = true;
		// Keeps the muzzle particle visible for 0.2 seconds.
		Invoke ("HideParticle", 0.2f);
		anim.SetBool ("die", true);
	}
	void HideParticle(){
		Particle.SetActive (false);
	}
}
