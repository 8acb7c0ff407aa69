/*
 * Resets saved statistics to zero in PlayerPrefs, grouped by the StatsWindow page that shows them.
 * Each Clear method passes its list of keys to ClearStats, which writes 0 to every key and then
 * saves, so each group is stored as soon as it is cleared. ClearAll runs all four groups in turn
 * and therefore saves four times.
 */
using UnityEngine;

public partial class MenuScreen : MonoBehaviour
{
        // The statistics that StatsWindow shows on its Player page.
        public virtual void ClearPlayer()
        {
                // Deaths, DamageTaken, MostDamageTakenInOneLife and LongestLife are keys that
                // PlayerHealth writes. It keeps its records by comparing against the stored value,
                // so zeroing them lets the next life set a fresh record.
                ClearStats("Deaths", "Jumps", "DamageTaken", "MostDamageTakenInOneLife", "LongestLife", "MostKillsInOneLife");
        }

        // The statistics that StatsWindow shows on its Weapons page.
        public virtual void ClearWeapons()
        {
                ClearStats("FistsSwings", "FistsSwingsAtTheAir", "PistolShotsFired", "PistolShotsMissed",
                        "DesertEagleShotsFired", "DesertEagleShotsMissed", "RevolverShotsFired", "RevolverShotsMissed",
                        "MagnumShotsFired", "MagnumShotsMissed", "UZIShotsFired", "UZIShotsMissed", "AK47ShotsFired",
                        "AK47ShotsMissed", "ShotgunShotsFired", "ShotgunShotsMissed", "M4A1ShotsFired", "M4A1ShotsMissed",
                        "AA12ShotsFired", "AA12ShotsMissed", "MG42ShotsFired", "MG42ShotsMissed", "FlameThrowerFlames",
                        "FlameThrowerFlamesHit", "RocketLauncherShotsFired", "RocketLauncherShotsMissed",
                        "GrenadeGrenadesThrown", "GrenadeGrenadesMissed", "LaserBlasterLasers", "LaserBlasterLasersHit",
                        "PistolTimesReloaded", "UZITimesReloaded", "AK47TimesReloaded", "ShotgunTimesReloaded",
                        "MG42TimesReloaded", "Weapon Changed", "FistsKills", "FistsBlocks", "FistsLongestTimeBlocking",
                        "PistolKills", "PistolCriticalShots", "DesertEagleKills", "DesertEagleCriticalShots",
                        "DesertEagleTimesReloaded", "RevolverKills", "RevolverCriticalShots", "RevolverTimesReloaded",
                        "MagnumKills", "MagnumCriticalShots", "MagnumTimesReloaded", "UZIKills", "UZICriticalShots",
                        "AK47Kills", "AK47CriticalShots", "ShotgunKills", "ShotgunCriticalShots", "AA12Kills",
                        "AA12CriticalShots", "AA12TimesReloaded", "M4A1Kills", "M4A1CriticalShots", "M4A1TimesReloaded",
                        "MG42Kills", "MG42CriticalShots", "RocketLauncherKills", "RocketLauncherMostExploded",
                        "RocketLauncherTimesReloaded", "FlameThrowerKills", "FlameThrowerMostBurning",
                        "FlameThrowerTimesReloaded", "GrenadeKills", "GrenadePinsReleased", "GrenadeMostExploded",
                        "LaserBlasterKills", "LaserBlasterTimesReloaded", "LaserBlasterMostDissolved");
        }

        // The statistics that StatsWindow shows on its Zombies page.
        public virtual void ClearZombies()
        {
                // NormalSpawned, FastSpawned and HeavySpawned are the counters that ZombieSpawner
                // raises on each spawn. A key spelt differently here would leave that counter
                // untouched.
                ClearStats("NormalSpawned", "NormalDeaths", "NormalDamageTaken", "NormalDamageDealt", "NormalAttacks",
                        "NormalNotAttacks", "FastSpawned", "FastDeaths", "FastDamageTaken", "FastDamageDealt", "FastAttacks",
                        "FastNotAttacks", "HeavySpawned", "HeavyDeaths", "HeavyDamageTaken", "HeavyDamageDealt",
                        "HeavyAttacks", "HeavyNotAttacks");
        }

        // The statistics that StatsWindow shows on its Game page.
        public virtual void ClearGame()
        {
                ClearStats("TimePlaying", "CurrentTimePlaying", "LongestTimePlaying", "GameStarted", "TimesInStats",
                        "TimesInSetts");
        }

        /// <summary>
        /// No key appears in more than one of the four lists, so the order of these calls does not
        /// matter.
        /// </summary>
        public virtual void ClearAll()
        {
                ClearPlayer();
                ClearWeapons();
                ClearZombies();
                ClearGame();
        }

        /// <summary>
        /// params lets each caller list its keys inline. With no keys this only saves. Save runs
        /// once per call, not once per key.
        /// </summary>
        void ClearStats(params string[] keys)
        {
                foreach (string key in keys)
                        PlayerPrefs.SetInt(key, 0);
                PlayerPrefs.Save();
        }
}
