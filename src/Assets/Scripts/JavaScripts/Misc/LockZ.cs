using System;

[Serializable]
public class LockZ : UnityEngine.MonoBehaviour
{
	public virtual void Update()
	{
		int z = 0;
		UnityEngine.Vector3 vector = transform.position;
		vector.z = z;
		transform.position = vector;
	}

	public virtual void Main()
	{
	}

	public LockZ()
	{
	}
}
