/*
 * Counts down from the warm-up seconds saved in player prefs since level load, shows the result in
 * a bottom-centre box, and removes its object two seconds after reaching zero.
 */
using UnityEngine;

[System.Serializable()]
public class ApocalypseCountDown : MonoBehaviour {
	public int warmUpTime;
	public bool loop = true;
	public int time;
	public Language language;
	public void  Start (){
		warmUpTime = PlayerPrefs.GetInt("Warm Up Time");
		language = (Language)GameObject.FindWithTag("Language").GetComponent(typeof(Language));
	}

	public void  Update (){
		// The cast truncates to whole seconds; for example, 30 minus 12.7 gives 17.
		time = (int)(warmUpTime - Time.timeSinceLevelLoad);
		if (time <= 0){
			Destroy(gameObject, 2);
		}
	}

	public void  OnGUI (){
		GUI.Box (new Rect(Screen.width / 2 - 112, Screen.height - 45, 225, 25), language.cur.appocalypseStartsIn + time);
	}
	public void Main(){
	}
}
