/*
 * Holds fourteen GameObject references for clothing pieces at body points, serialized by Unity so
 * they can be assigned in the Inspector.
 */
using UnityEngine;


[System.Serializable]
public class Clothing {
	public GameObject clothMiddleSpine;
	public GameObject clothChest;
	public GameObject clothLeftHips;
	public GameObject clothLeftKnee;
	public GameObject clothLeftFootUp;
	public GameObject clothLeftFoot;
	/// <summary>
	/// Right-side fields mirror the left-side set above.
	/// </summary>
	public GameObject clothRightHips;
	public GameObject clothRightKnee;
	public GameObject clothRightFootUp;
	public GameObject clothRightFoot;
	public GameObject clothLeftArm;
	public GameObject clothLeftElbow;
	public GameObject clothRightArm;
	public GameObject clothRightElbow;
}
