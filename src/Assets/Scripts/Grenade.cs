/*
 * Holds a grenade inert until it is thrown and explodes it three seconds after PinOut. Start
 * disables both colliders and makes the rigidbody kinematic. Throwed plays the chest's throwEnd
 * animation, detaches the grenade and launches it toward the throw dummy. PinOut switches on the
 * beeping in Update and then calls Explode, which spawns the explosion prefab and destroys the
 * grenade.
 */
using UnityEngine;
using System.Collections;

public class Grenade : MonoBehaviour {
	public bool pinOut;
	public GameObject explosion;
	public GameObject beepLight;
	public GameObject chest;
	public float beepRate;
	private float nextBeep;
	public Collider grenadeCollider, pinCollider;
	public Transform grenadeDummy;
	
	// Use this for initialization
	virtual public void Start () {
		chest=GameObject.FindWithTag("PlayerChest");
		grenadeDummy=GameObject.FindWithTag("ThrowDummy").transform;
		grenadeCollider=GetComponent(typeof(Collider)) as Collider;
		pinCollider=(transform.Find("Pin").GetComponent(typeof(Collider))) as Collider;
		grenadeCollider.enabled=false;
		pinCollider.enabled=false;
		rigidbody.isKinematic=true;
		beepLight.SetActiveRecursively(false);
		// Time.time counts from game start, so the first beep comes once Time.time passes
		// beepRate, not beepRate seconds after the pin is pulled.
		nextBeep=beepRate;
	}
	
	// Update is called once per frame
	virtual public void Update () {
		if(pinOut){
			if(Time.time>nextBeep){
				beepLight.SetActiveRecursively(true);
				// Each beep divides the interval by 1.5. With beepRate 1, the gaps run 0.667,
				// 0.444 and 0.296 s. The light is active only on the frame a beep fires, because
				// every other frame deactivates it.
				beepRate/=1.5f;
				nextBeep=Time.time+beepRate;
			}else{
				beepLight.SetActiveRecursively(false);
			}
		}
	}
	
	virtual public void Explode () {
		Instantiate(explosion, transform.position, transform.rotation);
		Destroy(gameObject);
	}
	
	virtual public IEnumerator PinOut () {
		pinOut=true;
		yield return new WaitForSeconds (3);
		Explode();
	}
	
	virtual public IEnumerator Throwed () {
		chest.animation["throwEnd"].wrapMode = WrapMode.ClampForever;
		chest.animation.Play("throwEnd");
		// Release comes 0.1 s after throwEnd starts. The force scales with the distance to the
		// dummy, so a dummy 2 units away gives a force of 140.
		yield return new WaitForSeconds(0.1f);
		transform.parent=null;
		grenadeCollider.enabled=true;
		pinCollider.enabled=true;
		rigidbody.isKinematic=false;
		rigidbody.AddForce((grenadeDummy.position-transform.position)*70);
	}
}
