/*
 * Holds a bottle inert until it is thrown and explodes it on its first collision. Start disables
 * the body and Top colliders and makes the rigidbody kinematic. BeenLit ignites the Igniter under
 * Top/Burning and sets beenLit. Throwed plays the chest animation, then detaches the bottle,
 * enables the colliders and launches it toward the throw dummy with a spin.
 */
using UnityEngine;
using System.Collections;

public class Molotov : MonoBehaviour {
	public bool beenLit;
	public GameObject explosion;
	public GameObject chest;
	public Collider molotovCollider;
	public Collider topCollider;
	public Transform molotovDummy;
	public Igniter burner;
	
	// Use this for initialization
	virtual public void Start () {
		chest=GameObject.FindWithTag("PlayerChest");
		molotovDummy=GameObject.FindWithTag("ThrowDummy").transform;
		molotovCollider=GetComponent(typeof(Collider)) as Collider;
		topCollider=(transform.Find("Top").GetComponent(typeof(Collider))) as Collider;
		burner=(transform.Find("Top/Burning").GetComponent(typeof(Igniter))) as Igniter;
		molotovCollider.enabled=false;
		topCollider.enabled=false;
		rigidbody.isKinematic=true;
	}
	
	virtual public void Explode () {
		Instantiate(explosion, transform.position, transform.rotation);
		Destroy(gameObject);
	}
	
	virtual public void BeenLit () {
		burner.Ignite();
		beenLit=true;
	}
	
	virtual public IEnumerator Throwed () {
		chest.animation["throwEnd"].wrapMode = WrapMode.ClampForever;
		chest.animation.Play("throwEnd");
		yield return new WaitForSeconds(0.1f);
		// The colliders stay off until this point, so OnCollisionEnter cannot fire while the
		// bottle is held.
		transform.parent=null;
		molotovCollider.enabled=true;
		topCollider.enabled=true;
		rigidbody.isKinematic=false;
		rigidbody.AddForce((molotovDummy.position-transform.position)*70);
		rigidbody.AddTorque(0, 0, -50);
	}
	
	/// <summary>
	/// Any collision spawns the explosion, whatever was hit and whether or not BeenLit ran.
	/// </summary>
	virtual public void OnCollisionEnter () {
		Explode();
	}
}
