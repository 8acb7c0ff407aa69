/*
 * Builds a teammate next to a player and a zombie prefab, then steps frames and reads the
 * teammate's target, its rotation dummy and its chest checks. The checks cover following the
 * player, turning toward a zombie, shooting it, and dying to a heavy zombie when the teammate is
 * made to look like the player.
 */
using UnityEngine;
using Xunit;

public class TeamTests : Scene
{
    /// <summary>
    /// Set inside Teammate's build, so a test can spawn zombies from it later.
    /// </summary>
    GameObject zombiePrefab;

    // The player, a zombie prefab to spawn, and a teammate at x.
    TeamAI Teammate(float x)
    {
        return Build(() =>
        {
            World.Basics();
            World.Player();
            zombiePrefab = World.Zombie("Zombie", typeof(NormalAI));
            TeamAI t = World.Teammate();
            t.transform.position = new Vector3(x, 1, 0);
            return t;
        });
    }

    [Fact]
    public void TeammateFollowsThePlayerFightsANearZombie()
    {
        // Starting at x -8, the teammate walks toward the player at x 0. It stops between -3 and
        // -1, in line with the agent's stopping distance of 1.5.
        TeamAI team = Teammate(-8);
        Host.Frames(100);
        Assert.InRange(team.transform.position.x, -3f, -1f);
        Assert.Null(World.Get<TeamDummyRotation>(team.rotationDummy).target);

        // Spawned at x -10, beyond the teammate on the side away from the player.
        GameObject zombie = World.Spawn(zombiePrefab, -10);
        Host.Frames(3);
        Assert.Same(zombie.transform, World.Get<TeamDummyRotation>(team.rotationDummy).target);
        Assert.Same(zombie, team.target);
        TeamChest chest = World.Get<TeamChest>(team.chest);
        // Waits up to 150 frames for the front trigger to report the zombie.
        for (int i = 0; i < 150 && !chest.zombieInFront; i++) Host.Frame();
        Assert.True(chest.zombieInFront);
        Host.Frames(30);
        Assert.True(chest.audio.played.Count >= 2);
        // Passes if the zombie was destroyed or its health fell below 100.
        Assert.True(!zombie || World.Get<NormalAI>(zombie).health < 100);
    }

    [Fact]
    public void TeammateTurnsRoundToAZombieBehindIt()
    {
        TeamAI team = Teammate(-4);
        Host.Frames(60);
        // Walking right toward the player, the teammate faces +x. A zombie 1.2 units behind it
        // must turn it to face -x within 3 frames.
        Assert.Equal(1, Mathf.RoundToInt(team.transform.forward.x));
        World.Spawn(zombiePrefab, team.transform.position.x - 1.2f);
        Host.Frames(3);
        Assert.Equal(-1, Mathf.RoundToInt(team.transform.forward.x));
    }

    [Fact]
    public void TeammateTaggedPlayerDiesToAHeavyZombiesBlows()
    {
        GameObject heavy = null;
        TeamAI team = Build(() =>
        {
            World.Basics();
            heavy = World.Zombie("HeavyZombie", typeof(HeavyAI));
            TeamAI t = World.Teammate();
            // The name and tag "Player" make the heavy zombie attack the teammate. Its chest is
            // disabled so it cannot shoot back.
            t.name = "Player";
            t.tag = "Player";
            World.Get<TeamChest>(t.chest).enabled = false;
            return t;
        });
        World.Spawn(heavy, 6);
        // Runs until the teammate is destroyed, for at most 1000 frames. Ten heavy attacks are
        // counted along the way.
        for (int i = 0; i < 1000 && team; i++) Host.Frame();
        Assert.False(team);
        Assert.Equal(10, PlayerPrefs.GetInt("HeavyAttacks"));
        Assert.Equal(1, PlayerPrefs.GetInt("TeamDeaths"));
        Assert.NotNull(GameObject.Find("TeamRagdoll(Clone)"));
    }
}
