using System;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from a reset engine and builds the objects that its scene would hold.
public abstract class Scene : IDisposable
{
    /// <summary>
    /// Reset on both ends, so no test sees prefs or objects another left; tests run one at a time.
    /// </summary>
    protected Scene() { Host.Reset(); }
    public void Dispose() { Host.Reset(); }

    protected static GameObject Make(string name, params Type[] components) { return World.Obj(name, null, components); }

    /// <summary>
    /// The builder runs inside Host.Build, and its return value is handed back through the closure.
    /// </summary>
    protected static T Build<T>(Func<T> builder)
    {
        T result = default(T);
        Host.Build(() => result = builder());
        return result;
    }
}
