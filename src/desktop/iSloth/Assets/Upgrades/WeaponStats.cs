/*
 * Keeps lifetime per-weapon kill and miss counts, zombie death counts and several best-ever
 * records in PlayerPrefs. Start loads every counter from its key. SaveKill and SaveMiss read the
 * current weapon string from the object tagged PlayerChest, bump that weapon's counter and write
 * it back at once. The record methods compare a running count with the stored best and write only
 * when it is beaten. Laser blaster kills are gathered into bursts by a delayed coroutine.
 */
using UnityEngine;
using System.Collections;

public class WeaponStats : MonoBehaviour
{
    /// <summary>
    /// Lifetime kills per weapon, loaded in Start and incremented by SaveKill.
    /// </summary>
    public int fistsKill;
    public int pistolKill;
    public int desertEagleKill;
    public int revolverKill;
    public int magnumKill;
    public int uziKill;
    public int shotgunKill;
    public int aaKill;
    public int maKill;
    public int akKill;
    public int mgKill;
    public int flameThrowerKill;
    public int rocketLauncherKill;
    public int grenadeKill;
    public int laserBlasterKill;

    /// <summary>
    /// Lifetime misses per weapon, incremented by SaveMiss; flame thrower and laser blaster have no
    /// miss counter, so their misses are not recorded.
    /// </summary>
    public int fistsMiss;
    public int pistolMiss;
    public int desertEagleMiss;
    public int revolverMiss;
    public int magnumMiss;
    public int uziMiss;
    public int shotgunMiss;
    public int aaMiss;
    public int maMiss;
    public int akMiss;
    public int mgMiss;
    public int rocketLauncherMiss;
    public int grenadeMiss;

    /// <summary>
    /// Running counts and their stored bests. SaveKill raises mostKills; this class never changes
    /// mostBurning or mostExploded and only compares them.
    /// </summary>
    public int mostBurning;
    public int mostBurningRecord;

    public int mostExploded;
    public int mostExplodedRecord;

    public int mostKills;
    public int mostKillsRecord;

    public int mostDissolved;
    public int mostDissolvedRecord;

    /// <summary>
    /// Weapon string last read from PlayerChest; each SaveKill, SaveMiss and HowManyExploded call
    /// overwrites it.
    /// </summary>
    public string weapon;

    /// <summary>
    /// Death counts per kind; loaded in Start and written back only by SaveZombieDeath.
    /// </summary>
    public int normalDeaths;
    public int fastDeaths;
    public int heavyDeaths;

    public virtual void SaveZombieDeath()
    {
        PlayerPrefs.SetInt("NormalDeaths", normalDeaths);
        PlayerPrefs.SetInt("FastDeaths", fastDeaths);
        PlayerPrefs.SetInt("HeavyDeaths", heavyDeaths);
    }

    /// <summary>
    /// Writes the record only when it is beaten, and updates the field too, so later calls compare
    /// against the new best.
    /// </summary>
    public virtual void HowManyBurning()
    {
        if(mostBurning > mostBurningRecord)
        {
            mostBurningRecord = mostBurning;
            PlayerPrefs.SetInt("FlameThrowerMostBurning", mostBurningRecord);
        }
    }

    public virtual void HowManyExploded()
    {
        weapon = ((PlayerChest)GameObject.FindWithTag("PlayerChest").GetComponent(typeof(PlayerChest))).weapon;
        // Grenade gets its own key; every other weapon string, not only rocketLauncher, records
        // under the rocket launcher key.
        string key = weapon == "grenade" ? "GrenadeMostExploded" : "RocketLauncherMostExploded";
        // Compares against the stored value for the chosen key, not against mostExplodedRecord,
        // which Start loads from the rocket launcher key only.
        if (mostExploded > PlayerPrefs.GetInt(key))
        {
            mostExplodedRecord = mostExploded;
            PlayerPrefs.SetInt(key, mostExploded);
        }
    }

    public virtual IEnumerator HowManyDissolved()
    {
        // The wait lets laser kills close together add up before the check. Kills at 0, 0.1 and
        // 0.3 s raise mostDissolved to 3; the first coroutine fires at 0.4 s, compares 3, then
        // resets the count, so later coroutines see only kills made after that reset.
        yield return new WaitForSeconds(0.4f);
        if (mostDissolved > mostDissolvedRecord)
        {
            mostDissolvedRecord = mostDissolved;
            PlayerPrefs.SetInt("LaserBlasterMostDissolved", mostDissolvedRecord);
        }

        // Reset after every check, so the count covers only one burst.
        mostDissolved = 0;
    }

    void Start()
    {
        // GetInt returns 0 for keys never set, so on a first run every counter starts at 0.
        normalDeaths = PlayerPrefs.GetInt("NormalDeaths");
        fastDeaths = PlayerPrefs.GetInt("FastDeaths");
        heavyDeaths = PlayerPrefs.GetInt("HeavyDeaths");

        mostKillsRecord = PlayerPrefs.GetInt("MostKillsInOneLife");
        mostExplodedRecord = PlayerPrefs.GetInt("RocketLauncherMostExploded");
        mostBurningRecord = PlayerPrefs.GetInt("FlameThrowerMostBurning");
        mostDissolvedRecord = PlayerPrefs.GetInt("LaserBlasterMostDissolved");

        fistsKill = PlayerPrefs.GetInt("FistsKills");
        pistolKill = PlayerPrefs.GetInt("PistolKills");
        desertEagleKill = PlayerPrefs.GetInt("DesertEagleKills");
        revolverKill = PlayerPrefs.GetInt("RevolverKills");
        magnumKill = PlayerPrefs.GetInt("MagnumKills");
        uziKill = PlayerPrefs.GetInt("UZIKills");
        shotgunKill = PlayerPrefs.GetInt("ShotgunKills");
        aaKill = PlayerPrefs.GetInt("AA12Kills");
        maKill = PlayerPrefs.GetInt("M4A1Kills");
        akKill = PlayerPrefs.GetInt("AK47Kills");
        mgKill = PlayerPrefs.GetInt("MG42Kills");
        rocketLauncherKill = PlayerPrefs.GetInt("RocketLauncherKills");
        flameThrowerKill = PlayerPrefs.GetInt("FlameThrowerKills");
        grenadeKill = PlayerPrefs.GetInt("GrenadeKills");
        laserBlasterKill = PlayerPrefs.GetInt("LaserBlasterKills");

        fistsMiss = PlayerPrefs.GetInt("FistsSwingsAtTheAir");
        pistolMiss = PlayerPrefs.GetInt("PistolShotsMissed");
        desertEagleMiss = PlayerPrefs.GetInt("DesertEagleShotsMissed");
        revolverMiss = PlayerPrefs.GetInt("RevolverShotsMissed");
        magnumMiss = PlayerPrefs.GetInt("MagnumShotsMissed");
        uziMiss = PlayerPrefs.GetInt("UZIShotsMissed");
        shotgunMiss = PlayerPrefs.GetInt("ShotgunShotsMissed");
        aaMiss = PlayerPrefs.GetInt("AA12ShotsMissed");
        maMiss = PlayerPrefs.GetInt("M4A1ShotsMissed");
        akMiss = PlayerPrefs.GetInt("AK47ShotsMissed");
        mgMiss = PlayerPrefs.GetInt("MG42ShotsMissed");
        rocketLauncherMiss = PlayerPrefs.GetInt("RocketLauncherShotsMissed");
        grenadeMiss = PlayerPrefs.GetInt("GrenadeGrenadesMissed");

    }

    public virtual void SaveMiss()
    {
        weapon = ((PlayerChest)GameObject.FindWithTag("PlayerChest").GetComponent(typeof(PlayerChest))).weapon;

        // Independent string checks: a weapon string that matches none of them changes nothing.
        if (weapon == "fists")
        {
            fistsMiss++;
            PlayerPrefs.SetInt("FistsSwingsAtTheAir", fistsMiss);
        }

        if (weapon == "pistol")
        {
            pistolMiss++;
            PlayerPrefs.SetInt("PistolShotsMissed", pistolMiss);
        }

        if (weapon == "desertEagle")
        {
            desertEagleMiss++;
            PlayerPrefs.SetInt("DesertEagleShotsMissed", desertEagleMiss);
        }

        if (weapon == "revolver")
        {
            revolverMiss++;
            PlayerPrefs.SetInt("RevolverShotsMissed", revolverMiss);
        }

        if (weapon == "magnum")
        {
            magnumMiss++;
            PlayerPrefs.SetInt("MagnumShotsMissed", magnumMiss);
        }

        if (weapon == "uzi")
        {
            uziMiss++;
            PlayerPrefs.SetInt("UZIShotsMissed", uziMiss);
        }

        if (weapon == "shotgun")
        {
            shotgunMiss++;
            PlayerPrefs.SetInt("ShotgunShotsMissed", shotgunMiss);
        }

        if (weapon == "aa")
        {
            aaMiss++;
            PlayerPrefs.SetInt("AA12ShotsMissed", aaMiss);
        }

        if (weapon == "ma")
        {
            maMiss++;
            PlayerPrefs.SetInt("M4A1ShotsMissed", maMiss);
        }

        if (weapon == "ak")
        {
            akMiss++;
            PlayerPrefs.SetInt("AK47ShotsMissed", akMiss);
        }

        if (weapon == "mg")
        {
            mgMiss++;
            PlayerPrefs.SetInt("MG42ShotsMissed", mgMiss);
        }

        if (weapon == "rocketLauncher")
        {
            rocketLauncherMiss++;
            PlayerPrefs.SetInt("RocketLauncherShotsMissed", rocketLauncherMiss);
        }

        if (weapon == "grenade")
        {
            grenadeMiss++;
            PlayerPrefs.SetInt("GrenadeGrenadesMissed", grenadeMiss);
        }
    }

    public virtual void SaveKill()
    {
        // Counted before the weapon lookup, so every kill adds to the per-life count whatever the
        // weapon; this class never resets it.
        mostKills++;

        // mostKillsRecord is not updated here, so once the loaded best is passed, every later kill
        // rewrites the key; with a best of 10, kills 11, 12 and so on are all saved.
        if (mostKills > mostKillsRecord)
            PlayerPrefs.SetInt("MostKillsInOneLife", mostKills);

        weapon = ((PlayerChest)GameObject.FindWithTag("PlayerChest").GetComponent(typeof(PlayerChest))).weapon;

        if (weapon == "fists")
        {
            fistsKill++;
            PlayerPrefs.SetInt("FistsKills", fistsKill);
        }

        if (weapon == "pistol")
        {
            pistolKill++;
            PlayerPrefs.SetInt("PistolKills", pistolKill);
        }

        if (weapon == "desertEagle")
        {
            desertEagleKill++;
            PlayerPrefs.SetInt("DesertEagleKills", desertEagleKill);
        }

        if (weapon == "revolver")
        {
            revolverKill++;
            PlayerPrefs.SetInt("RevolverKills", revolverKill);
        }

        if (weapon == "magnum")
        {
            magnumKill++;
            PlayerPrefs.SetInt("MagnumKills", magnumKill);
        }

        if (weapon == "uzi")
        {
            uziKill++;
            PlayerPrefs.SetInt("UZIKills", uziKill);
        }

        if (weapon == "shotgun")
        {
            shotgunKill++;
            PlayerPrefs.SetInt("ShotgunKills", shotgunKill);
        }

        if (weapon == "aa")
        {
            aaKill++;
            PlayerPrefs.SetInt("AA12Kills", aaKill);
        }

        if (weapon == "ma")
        {
            maKill++;
            PlayerPrefs.SetInt("M4A1Kills", maKill);
        }

        if (weapon == "ak")
        {
            akKill++;
            PlayerPrefs.SetInt("AK47Kills", akKill);
        }

        if (weapon == "mg")
        {
            mgKill++;
            PlayerPrefs.SetInt("MG42Kills", mgKill);
        }

        if (weapon == "flameThrower")
        {
            flameThrowerKill++;
            PlayerPrefs.SetInt("FlameThrowerKills", flameThrowerKill);
        }

        if (weapon == "rocketLauncher")
        {
            rocketLauncherKill++;
            PlayerPrefs.SetInt("RocketLauncherKills", rocketLauncherKill);
        }

        if (weapon == "grenade")
        {
            grenadeKill++;
            PlayerPrefs.SetInt("GrenadeKills", grenadeKill);
        }

        // Each laser kill also adds to the burst count and starts its own delayed check, so
        // several coroutines may be pending at once.
        if (weapon == "laserBlaster")
        {
            laserBlasterKill++;

            mostDissolved++;
            StartCoroutine(HowManyDissolved());

            PlayerPrefs.SetInt("LaserBlasterKills", laserBlasterKill);
        }
    }
}
