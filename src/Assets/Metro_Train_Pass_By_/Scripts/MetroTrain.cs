using UnityEngine;
using System.Collections;

[System.Serializable]
public class MetroTrain : MonoBehaviour {				

	public bool goTrain = false;				//Boolean					
	public int trainInterval;					//Interval
	public AudioClip trainPassBy;				//AudioClip
	
	/// <summary>
	/// Unity runs an IEnumerator Start as a coroutine, so the wait below does not stall the frame.
	/// </summary>
	public virtual IEnumerator Start () {						//Our IEnumerator
		goTrain = false; 											//Make Sure Train is NOT set
		transform.position = new Vector3(-100,0,-0.75f); 			//Move Train Object From Scene View
		GenerateInt();												//Call Int Method
		yield return new WaitForSeconds(trainInterval);				//Wait Until Interval Then:
		goTrain = true;												//Call Train
		audio.Play();												//Start Audio
	}

	public virtual void GenerateInt ()
	{												//GenerateInt Method
		trainInterval = UnityEngine.Random.Range(30,60);			//Generate Random Int between 30 & 59 Seconds
	}

	public virtual void Update ()
	{													//Update 
		if( goTrain == true){
			transform.Translate(Vector3.right * Time.deltaTime * 35);			//Make Object Moves
			// From x = -100 at 35 units per second, a pass takes about 200 / 35 ≈ 5.7 seconds.
			if( transform.position.x >= 100){										//When X Pos is greater or = to 100
				End();																//Call End Method
			}
		}
	}

	public virtual void End ()
	{													//End Method
		goTrain = false;											//Prepare For Next Train
		audio.Stop();												//Stop Audio
		// Rerunning Start moves the train back and rolls a new interval, so passes repeat.
		StartCoroutine(Start());									//Prepare For Next Train
	}

	public virtual void Main ()
	{
	}
	
}
