/*
 * Flashes a GUIText score red when another script sets add, then fades it back to white. It
 * destroys itself unless the saved Gamemode is Points. Counter adds 0.1 to time every 0.1 s, and
 * time sets the fade.
 */
using Boo.Lang.Runtime;
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Score : MonoBehaviour
{
	public int curScore;
	public GUIText text;
	public bool add;
	public bool release;
	public bool overide;
	public bool canCont;
	public float time;
	public virtual void Start()
	{
		if (PlayerPrefs.GetString("Gamemode") != "Points")
		{
			Object.Destroy(gameObject);
		}
		text = (GUIText)gameObject.GetComponent(typeof(GUIText));
		InvokeRepeating("Counter", 0, 0.1f);
	}

	public virtual void Counter()
	{
		time += 0.1f;
	}

	public virtual void Update()
	{
		if (add)
		{
			if (release)
			{
				overide = true;
			}
			StartCoroutine(CanCont());
			if (canCont)
			{
				text.material.color = new Color(1, 0, 0, 1);
				UpdateCount();
				release = true;
				add = false;
			}
		}

		if (release)
		{
			canCont = false;
			// Green and blue rise by time/6, so the text reaches white at time 6; time 3 gives (1,
			// 0.5, 0.5).
			text.material.color = new Color(1, 0 + time / 6, 0 + time / 6, 1);
			if (text.material.color.g >= 1 || overide)
			{
				text.material.color = Color.white;
				time = 0;
				overide = false;
				release = false;
			}
		}
	}

	public virtual void UpdateCount()
	{
		text.text = RuntimeServices.op_Addition(string.Empty, curScore);
	}

	public virtual IEnumerator CanCont()
	{
		yield return null;
		canCont = true;
	}
}
