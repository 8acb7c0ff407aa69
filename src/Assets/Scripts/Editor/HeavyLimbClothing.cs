/*
 * Groups twelve GameObject references, in left and right pairs, for arm, elbow, hips, knee, upper
 * foot and foot clothing pieces.
 */
using System;
using UnityEngine;

/// <summary>
/// Lets Unity serialize this plain class when it is a field of a component or asset.
/// </summary>
[Serializable]
public class HeavyLimbClothing
{
	public GameObject clothLeftArm;
	public GameObject clothRightArm;
	public GameObject clothLeftElbow;
	public GameObject clothRightElbow;
	public GameObject clothLeftHips;
	public GameObject clothRightHips;
	public GameObject clothLeftKnee;
	public GameObject clothRightKnee;
	public GameObject clothLeftFootUp;
	public GameObject clothRightFootUp;
	public GameObject clothLeftFoot;
	public GameObject clothRightFoot;
}
