/*
 * Labels the loading screen: it turns this object's material black, reads the map name saved under
 * "MapToLoad", waits one frame, then sets its TextMesh to the current language's loading text, a
 * newline, the map name and a period.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]

public class LoadingScreenText : MonoBehaviour
{
	public string map;
	public Language language;

    public virtual IEnumerator Start() {
        gameObject.renderer.material.color = Color.black;
        this.map = PlayerPrefs.GetString("MapToLoad");
        yield return null; //one frame delay so the Language script can load
        // The Language object must be tagged "Language" and carry a Language component.
        this.language = GameObject.FindWithTag("Language").GetComponent<Language>();
        ((TextMesh) gameObject.GetComponent<TextMesh>()).text = (((this.language.cur.loading + "\n") + this.map) + ".");
    }
}
