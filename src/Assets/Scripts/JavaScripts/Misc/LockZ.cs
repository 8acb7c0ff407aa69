/*
 * Every frame, flattens this object onto z = 0 by copying the position, editing the copy and
 * writing it back, since the position is returned as a value.
 */
using System;

[Serializable]
public class LockZ : UnityEngine.MonoBehaviour
{
	public virtual void Update()
	{
		UnityEngine.Vector3 position = transform.position;
		position.z = 0;
		transform.position = position;
	}

	public virtual void Main()
	{
	}

	public LockZ()
	{
	}
}
