/*
 * Moves a bullet along its local right axis at 50 units/s, taking its damage from the root
 * object's name. On impact it spawns blood or debris particles, plays a hit sound chosen by
 * surface tag, and reports non-zombie hits to WeaponStats as misses. The root is destroyed on
 * impact or after 2 s. CheckMiss also reports a miss at 2 s if the bullet is still alive.
 */
using UnityEngine;
using System.Collections;

public class PistolBullet : MonoBehaviour {
	public float damage;
	public GameObject bloodParticles;
	public GameObject brickParticles;
	public WeaponStats weaponStats;
	public AudioClip hitGlass;
	public AudioClip hitMetal;
	public AudioClip hitSandy;
	public AudioClip hitSolid;
	public AudioClip hitWater;
	public AudioClip hitWood;
	public AudioClip hitBody;
	public bool stopAudio;

	/// <summary>
	/// Start replaces this 6.25 default with the parsed root name.
	/// </summary>
	public PistolBullet () { damage=6.25f; }

	// Use this for initialization
	virtual public void Start () {
		// The root name must be a number string such as "12.5". Otherwise float.Parse throws, and
		// Start stops before the lookup and timers below.
		damage=float.Parse(transform.root.name);
		weaponStats=GameObject.FindWithTag("WeaponStats").GetComponent(typeof(WeaponStats)) as WeaponStats;
		StartCoroutine_Auto(CheckMiss());
		// Destroys the whole root 2 s after start, the same delay CheckMiss waits.
		Destroy(collider.transform.root.gameObject, 2);
	}
	
	// Update is called once per frame
	virtual public void Update () {
		// Velocity is reset every frame, so gravity and bounces cannot change the bullet's speed
		// or direction.
		rigidbody.velocity = transform.TransformDirection(Vector3.right * 50);
	}
	
	/// <summary>
	/// Destroy in OnCollisionEnter is deferred to the end of the frame. So stopAudio is still false
	/// while that hit's surface sound is chosen.
	/// </summary>
	virtual public void OnDestroy () {
		stopAudio=true;
	}
	
	virtual public void OnCollisionEnter (Collision collision) {
		// These two points sit 0.2 below and 0.2 above the first contact, and only critical hits
		// use them.
		Vector3 colPos = new Vector3(collision.contacts[0].point.x, collision.contacts[0].point.y - 0.2f, collision.contacts[0].point.z);
		Vector3 colPos2 = new Vector3(collision.contacts[0].point.x, collision.contacts[0].point.y + 0.2f, collision.contacts[0].point.z);
		Destroy(collider.transform.root.gameObject);
		if(collision.gameObject.tag=="Zombie"){
			// The effect depends on this object's own name. The critical names spawn three blood
			// bursts and the normal names one. Any other name spawns no blood but still plays
			// hitBody.
			if(name=="PistolBullet" || name=="HeavyBullet")
				Instantiate(bloodParticles, collision.contacts[0].point, transform.rotation);
			if(name=="PistolCriticalBullet" || name=="HeavyCriticalBullet"){
				Instantiate(bloodParticles, collision.contacts[0].point, transform.rotation);
				Instantiate(bloodParticles, colPos, transform.rotation);
				Instantiate(bloodParticles, colPos2, transform.rotation);
			}
			AudioSource.PlayClipAtPoint(hitBody, transform.position);
		}else{
			// Every non-zombie hit spawns debris and records a miss. Only the listed tags play a
			// sound, so an untagged wall gives particles but no audio.
			Instantiate(brickParticles, collision.contacts[0].point, transform.rotation);
			if(!stopAudio){
					if(collision.gameObject.tag=="Glass") AudioSource.PlayClipAtPoint(hitGlass, transform.position);
					if(collision.gameObject.tag=="Metal") AudioSource.PlayClipAtPoint(hitMetal, transform.position);
					if(collision.gameObject.tag=="Grass" || collision.gameObject.tag=="Dirt" || collision.gameObject.tag=="Sand") AudioSource.PlayClipAtPoint(hitSandy, transform.position);
					if(collision.gameObject.tag=="Concrete") AudioSource.PlayClipAtPoint(hitSolid, transform.position);
					if(collision.gameObject.tag=="Water") AudioSource.PlayClipAtPoint(hitWater, transform.position);
					if(collision.gameObject.tag=="Wood") AudioSource.PlayClipAtPoint(hitWood, transform.position);
			}
			weaponStats.SaveMiss();
		}
	}
	
	/// <summary>
	/// An impact destroys the root and this coroutine with it. So a zombie hit records no miss from
	/// here, only a bullet that is still alive at 2 s does.
	/// </summary>
	virtual public IEnumerator CheckMiss () {
		yield return new WaitForSeconds(2);
		weaponStats.SaveMiss();
	}
}
