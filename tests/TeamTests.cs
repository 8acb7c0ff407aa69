using UnityEngine;
using Xunit;

public class TeamTests : Scene
{
    [Fact]
    public void TeammateFollowsThePlayerFightsANearZombieAndDiesToFists()
    {
        GameObject zombiePrefab = null, fist = null;
        TeamAI team = Build(() =>
        {
            World.Basics();
            World.Player();
            zombiePrefab = World.Zombie("Zombie", typeof(NormalAI));
            fist = World.Get<ZombieChest>(zombiePrefab.transform.Find("ZombieChest").gameObject).hand.fist;
            TeamAI t = World.Teammate();
            t.transform.position = new Vector3(-8, 1, 0);
            return t;
        });
        Host.Frames(100);
        Assert.InRange(team.transform.position.x, -3f, -1f);
        Assert.Null(World.Get<TeamDummyRotation>(team.rotationDummy).target);

        GameObject zombie = World.Spawn(zombiePrefab, -10);
        Host.Frames(3);
        Assert.Same(zombie.transform, World.Get<TeamDummyRotation>(team.rotationDummy).target);
        Assert.Same(zombie, team.target);
        TeamChest chest = World.Get<TeamChest>(team.chest);
        for (int i = 0; i < 150 && !chest.zombieInFront; i++) Host.Frame();
        Assert.True(chest.zombieInFront);
        Host.Frames(30);
        Assert.True(chest.audio.played.Count >= 2);
        Assert.True(!zombie || World.Get<NormalAI>(zombie).health < 100);

        for (int i = 0; i < 12 && team; i++) { Object.Instantiate(fist, team.transform.position, Quaternion.identity); Host.Frames(2); }
        Assert.False(team);
        Assert.Equal(1, PlayerPrefs.GetInt("TeamDeaths"));
        Assert.NotNull(GameObject.Find("TeamRagdoll(Clone)"));
    }
}
