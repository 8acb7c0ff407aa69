using UnityEngine;
using Xunit;

public class ZombieTests : Scene
{
    static GameObject Spawn(GameObject prefab, float x)
    {
        return (GameObject)Object.Instantiate(prefab, new Vector3(x, 1, 0), Quaternion.identity);
    }

    [Theory]
    [InlineData("Zombie", typeof(NormalAI), "NormalAttacks")]
    [InlineData("FastZombie", typeof(FastAI), "FastAttacks")]
    [InlineData("HeavyZombie", typeof(HeavyAI), "HeavyAttacks")]
    public void ZombieWalksToThePlayerAndItsFistHits(string name, System.Type ai, string attacks)
    {
        GameObject prefab = Build(() => { World.Basics(); World.Player(); return World.Zombie(name, ai); });
        GameObject zombie = Spawn(prefab, 6);
        Host.Frames(200);
        Assert.True(zombie.transform.position.x < 4, "walked toward the player");
        Assert.Equal(-1, Mathf.RoundToInt(zombie.transform.forward.x));
        Assert.True(PlayerPrefs.GetInt(attacks) >= 1, attacks);
    }

    [Fact]
    public void ZombieSetOnFireBurnsThenDiesIntoABurningRagdoll()
    {
        GameObject prefab = Build(() =>
        {
            World.Basics();
            World.Player();
            GameObject flame = World.Obj("Flame", null, typeof(ParticleEmitter), typeof(SetOnFire));
            flame.transform.position = new Vector3(-3, 1, 0);
            flame.particleEmitter.localVelocity = new Vector3(5, 0, 0);
            return World.Zombie("Zombie", typeof(NormalAI));
        });
        GameObject zombie = Spawn(prefab, -6);
        Host.Frames(20);
        GameObject.Find("Flame").particleEmitter.emit = true;
        for (int i = 0; i < 60 && zombie && !World.Get<NormalAI>(zombie).beenSetOnFire; i++) Host.Frame();
        GameObject.Find("Flame").particleEmitter.emit = false;
        Assert.True(zombie.transform.Find("Burning/Flames1").particleEmitter.emit);
        Assert.Equal(1, PlayerPrefs.GetInt("FlameThrowerFlamesHit"));
        Host.Frames(80);
        Assert.False(zombie);
        GameObject ragdoll = GameObject.Find("ZombieRagdoll(Clone)");
        Assert.True(World.Get<RagdollPerformance>(ragdoll).ignite);
        Assert.True(ragdoll.transform.Find("Burning/Flames2").particleEmitter.emit);
        Assert.Equal(1, PlayerPrefs.GetInt("NormalDeaths"));
        Assert.Equal(1, PlayerPrefs.GetInt("FistsKills"));
        Host.Frames(150);
        Assert.False(ragdoll);
    }
}
