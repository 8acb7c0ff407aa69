/*
 * Flies a rocket at 40 units/s along its local right axis. On its first collision it spawns the
 * explosion prefab at the contact point, labels the explosion's Fire child ExplosionForce with the
 * source "rocket launcher", and destroys its own root. A 2 s timer destroys the rocket, and
 * CheckMiss reports a miss at 2 s if it is still alive.
 */
using UnityEngine;
using System.Collections;

public class Rocket : MonoBehaviour {
	public GameObject explosion;
	public WeaponStats weaponStats;
	public GameObject curExplosion;

	// Use this for initialization
	virtual public void Start () {
		weaponStats=GameObject.FindWithTag("WeaponStats").GetComponent("WeaponStats") as WeaponStats;
		StartCoroutine_Auto(CheckMiss());
		Destroy(collider.transform.root.gameObject, 2);
	}
	// Update is called once per frame
	virtual public void Update () {
		rigidbody.velocity = transform.TransformDirection(Vector3.right * 40);
	}
	
	virtual public void OnCollisionEnter (Collision collision) {
		curExplosion = Instantiate(explosion, collision.contacts[0].point, transform.rotation) as GameObject;
		((curExplosion.transform.Find("Fire").GetComponent(typeof(ExplosionForce))) as ExplosionForce).explosionSource = "rocket launcher";
		Destroy(collider.transform.root.gameObject);
	}
	
	virtual public IEnumerator CheckMiss () {
		yield return new WaitForSeconds(2);
		weaponStats.SaveMiss();
	}
}
