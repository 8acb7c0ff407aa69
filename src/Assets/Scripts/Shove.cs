/*
 * Acts as a short-lived shove hitbox. Each spawn adds one to the saved "Shoves" count, and the
 * hitbox destroys itself after 0.25 s. Any trigger whose root is tagged Zombie plays one of three
 * hit sounds at random and receives ShoveOff.
 */
using UnityEngine;

public class Shove : MonoBehaviour {
	public float damage;
	public int shoves;
	public AudioClip bodyHit1;
	public AudioClip bodyHit2;
	public AudioClip bodyHit3;

	public Shove () { damage=4; }

	// Use this for initialization
	virtual public void Start () {
		shoves=PlayerPrefs.GetInt("Shoves");
		shoves++;
		PlayerPrefs.SetInt("Shoves", shoves);
		Destroy(gameObject, 0.25f);
	}
	
	virtual public void OnTriggerEnter (Collider other) {
		if(other.transform.root.tag=="Zombie"){
			// The integer Random.Range excludes its maximum, so rand is 0, 1 or 2, one clip each.
			int rand=Random.Range(0, 3);
				if(rand==0) audio.PlayOneShot(bodyHit1);
				if(rand==1) audio.PlayOneShot(bodyHit2);
				if(rand==2) audio.PlayOneShot(bodyHit3);
				other.transform.root.SendMessage("ShoveOff");
		}
	}
}
