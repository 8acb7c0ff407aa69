using UnityEngine;

// The player model on the menu's preview spot: shown again from the saved choices after each change.
[System.Serializable]
public class PreviewPlayer : MonoBehaviour {
	public GameObject model;
	public GameObject clone;

	public virtual void ReloadPreview () {
		// Only one preview clone exists at a time: the previous one is destroyed before the new
		// one is made.
		if (clone)
			Destroy(clone);
		clone = (GameObject)Instantiate(model, transform.position, transform.rotation);
	}
}
