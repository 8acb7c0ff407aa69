/*
 * Shows the localized go-backward prompt while the player is in this trigger, and when Escape is
 * released there it moves the player to z 0. Start needs objects tagged Player and Language.
 */
using UnityEngine;

[System.Serializable]
public class SwitchExit : MonoBehaviour
{
	GameObject player;
	bool showText = false;
	public Language lang;
	public virtual void Start()
	{
		player = GameObject.FindWithTag("Player");
		lang = (Language)GameObject.FindWithTag("Language").GetComponent(typeof(Language));
	}

	public virtual void OnTriggerStay(Collider collider)
	{
		if (collider.tag == "Player")
		{
			showText = true;
		}
	}

	public virtual void OnTriggerExit(Collider collider)
	{
		if (collider.tag == "Player")
		{
			showText = false;
		}
	}

	public virtual void OnGUI()
	{
		if (showText && Time.timeScale != 0.001f)
		{
			GUI.Box(new Rect(Screen.width / 2 - 100, Screen.height - (Screen.height / 5), 200, 25), lang.cur.goBackward);
		}
	}

	public virtual void Update()
	{
		if (showText && Input.GetKeyUp(KeyCode.Escape))
		{
			Vector3 position = player.transform.position;
			// Only z changes; x and y keep the player's current position.
			position.z = 0;
			player.transform.position = position;
		}
	}
}
