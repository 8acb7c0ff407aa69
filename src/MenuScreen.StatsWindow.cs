/*
 * Draws one page of a statistics window with Unity's immediate-mode GUI, and the statsType string
 * picks the page: lifetime player totals, per-weapon figures, per-zombie-type figures, or playtime
 * and a scoreboard. Every figure is read from PlayerPrefs on each call, so nothing is cached
 * between draws. The weapon and zombie pages keep their selection in the weapon and zombie fields.
 * Their arrow buttons step those fields within fixed ranges, and each draw writes the chosen name
 * into statsWeapon or statsZombie. All pages place text on one grid of six rows of height h in
 * columns of width w, and both sizes come from the screen size.
 */
using UnityEngine;

public partial class MenuScreen : MonoBehaviour
{
        /// <summary>
        /// Runs as a GUI window callback, so it executes for every GUI event, several times a
        /// frame. Everything here is recomputed on each call, and a click takes effect on the event
        /// where GUI.Button returns true. At most one statsType block runs, because the four checks
        /// compare against different strings. Any other value leaves the window empty.
        /// </summary>
        public void StatsWindow(int windowID)
        {
                // Column width is half of 80 percent of the screen width, kept as a float. For a
                // 1280 by 720 screen, 1280 / 1.25 = 1024, and half of that gives w = 512.
                var w = (Screen.width / 1.25f) / 2;
                // Row height uses integer arithmetic because Screen.height is an int, so both
                // divisions truncate. At 720 high, 720 / 2 = 360 and 360 / 6 = 60. At 725 high,
                // 725 / 2 = 362 and 362 / 6 = 60, so six rows still fit in half the screen height.
                var h = (Screen.height / 2) / 6;
                // Horizontal centre of the left arrow button. With w = 512 this is (1024 - 128) -
                // 256 = 640.
                var w2 = (w * 2 - w / 4) - w / 2;
                // Horizontal centre of the right arrow button, which sits w / 2 to the right of
                // w2. With w = 512 it is 896.
                var w3 = (w * 2) - w / 4;
                // Vertical centre of both arrows, one fifth of the six-row height above its
                // bottom. With h = 60 this is 360 - 72 = 288. The integer division truncates when
                // 6 * h is not a multiple of 5.
                var h2 = (h * 6) - (h * 6) / 5;

                // Shows six lifetime counters, one per row. Each is a localized prefix followed by
                // the stored integer. PlayerPrefs.GetInt returns 0 for a key that was never saved,
                // so unsaved counters show as zero.
                if (statsType == "Player")
                {
                        GUI.Label(new Rect(0, 0, w, h), language.cur.deaths + PlayerPrefs.GetInt("Deaths"));
                        GUI.Label(new Rect(0, 0 + h, w, h), language.cur.jumps + PlayerPrefs.GetInt("Jumps"));
                        GUI.Label(new Rect(0, 0 + h * 2, w, h), language.cur.commonDamageTaken + PlayerPrefs.GetInt("DamageTaken"));
                        // Rows sit at y = k * h for k from 0 to 5. With h = 60 they start at 0,
                        // 60, 120, 180, 240 and 300, all inside 6 * h = 360.
                        GUI.Label(new Rect(0, 0 + h * 3, w, h), language.cur.mostDmgTakenInOneLife + PlayerPrefs.GetInt("MostDamageTakenInOneLife"));
                        GUI.Label(new Rect(0, 0 + h * 4, w, h), language.cur.longestLife + PlayerPrefs.GetInt("LongestLife"));
                        GUI.Label(new Rect(0, 0 + h * 5, w, h), language.cur.mostKillsInOneLife + PlayerPrefs.GetInt("MostKillsInOneLife"));
                }

                // Weapon page. The arrows step the weapon index through 0 to 15, a picture of the
                // selected weapon is drawn at the right, and six labelled figures fill the left
                // column.
                if (statsType == "Weapons")
                {
                        // Centre of the weapon picture: three quarters of the way across 2 * w and
                        // one third of the way down the six rows. With w = 512 and h = 60 that
                        // point is (768, 120).
                        var w4 = (w * 2) - w / 2;
                        var h3 = (h * 6) / 3;

                        // Clearing the skin lets the arrow buttons and pictures be drawn with
                        // nullImageStyle instead of windowSkin. The skin is restored before the
                        // labels so the labels keep the window's look.
                        GUI.skin = null;
                        // Right arrow, a 100 by 50 button centred on (w3, h2). The index moves and
                        // the tap sound plays only while the index is not 15, so a press on the
                        // last weapon does nothing.
                        if (GUI.Button(new Rect(w3 - 50, h2 - 25, 100, 50), arrowRight, nullImageStyle))
                        {
                                if (weapon != 15)
                                {
                                        audio.PlayOneShot(tap);
                                        weapon += 1;
                                }
                        }
                        // Left arrow, centred on (w2, h2). It mirrors the right arrow, with 0 as
                        // the lower stop.
                        if (GUI.Button(new Rect(w2 - 50, h2 - 25, 100, 50), arrowLeft, nullImageStyle))
                        {
                                if (weapon != 0)
                                {
                                        audio.PlayOneShot(tap);
                                        weapon -= 1;
                                }
                        }

                        // Screens narrower than 600 pixels draw the weapon picture at half size.
                        float sc;
                        if (Screen.width < 600)
                                sc = 0.5f;
                        else
                                sc = 1f;

                        // Indexes 0 to 6 use a 200 by 200 box and indexes 7 to 15 a 300 by 300
                        // box. Both are centred on (w4, h3) by subtracting half the size. With sc
                        // = 0.5 the sizes become 100 and 150. Each index matches one check only,
                        // so one picture is drawn for any index from 0 to 15.
                        if (weapon == 0)
                                GUI.Box(new Rect(w4 - (100 * sc), h3 - (100 * sc), (200 * sc), (200 * sc)), all, nullImageStyle);
                        if (weapon == 1)
                                GUI.Box(new Rect(w4 - (100 * sc), h3 - (100 * sc), (200 * sc), (200 * sc)), fists, nullImageStyle);
                        if (weapon == 2)
                                GUI.Box(new Rect(w4 - (100 * sc), h3 - (100 * sc), (200 * sc), (200 * sc)), pistol, nullImageStyle);
                        if (weapon == 3)
                                GUI.Box(new Rect(w4 - (100 * sc), h3 - (100 * sc), (200 * sc), (200 * sc)), desertEagle, nullImageStyle);
                        if (weapon == 4)
                                GUI.Box(new Rect(w4 - (100 * sc), h3 - (100 * sc), (200 * sc), (200 * sc)), revolver, nullImageStyle);
                        if (weapon == 5)
                                GUI.Box(new Rect(w4 - (100 * sc), h3 - (100 * sc), (200 * sc), (200 * sc)), magnum, nullImageStyle);
                        if (weapon == 6)
                                GUI.Box(new Rect(w4 - (100 * sc), h3 - (100 * sc), (200 * sc), (200 * sc)), uzi, nullImageStyle);
                        if (weapon == 7)
                                GUI.Box(new Rect(w4 - (150 * sc), h3 - (150 * sc), (300 * sc), (300 * sc)), ak, nullImageStyle);
                        if (weapon == 8)
                                GUI.Box(new Rect(w4 - (150 * sc), h3 - (150 * sc), (300 * sc), (300 * sc)), shotgun, nullImageStyle);
                        // Index 9 shows the aa texture and index 10 shows the ma texture. The stat
                        // blocks below pair index 9 with the AA12 keys and index 10 with the M4A1
                        // keys.
                        if (weapon == 9)
                                GUI.Box(new Rect(w4 - (150 * sc), h3 - (150 * sc), (300 * sc), (300 * sc)), aa, nullImageStyle);
                        if (weapon == 10)
                                GUI.Box(new Rect(w4 - (150 * sc), h3 - (150 * sc), (300 * sc), (300 * sc)), ma, nullImageStyle);
                        if (weapon == 11)
                                GUI.Box(new Rect(w4 - (150 * sc), h3 - (150 * sc), (300 * sc), (300 * sc)), mg, nullImageStyle);
                        if (weapon == 12)
                                GUI.Box(new Rect(w4 - (150 * sc), h3 - (150 * sc), (300 * sc), (300 * sc)), rocketLauncher, nullImageStyle);
                        if (weapon == 13)
                                GUI.Box(new Rect(w4 - (150 * sc), h3 - (150 * sc), (300 * sc), (300 * sc)), flameThrower, nullImageStyle);
                        if (weapon == 14)
                                GUI.Box(new Rect(w4 - (150 * sc), h3 - (150 * sc), (300 * sc), (300 * sc)), grenade, nullImageStyle);
                        if (weapon == 15)
                                GUI.Box(new Rect(w4 - (150 * sc), h3 - (150 * sc), (300 * sc), (300 * sc)), laserBlaster, nullImageStyle);
                        // Restored after the pictures and before any label, so every stat line on
                        // this page is drawn with windowSkin.
                        GUI.skin = windowSkin;

                        // Hit values for every weapon are computed on each call, whichever weapon
                        // is selected, as total attempts minus recorded misses. For example, 50
                        // swings with 12 at the air give fistsSwingsHit = 38.
                        var fistsSwingsHit = PlayerPrefs.GetInt("FistsSwings") - PlayerPrefs.GetInt("FistsSwingsAtTheAir");
                        var pistolShotsHit = PlayerPrefs.GetInt("PistolShotsFired") - PlayerPrefs.GetInt("PistolShotsMissed");
                        var desertEagleShotsHit = PlayerPrefs.GetInt("DesertEagleShotsFired") - PlayerPrefs.GetInt("DesertEagleShotsMissed");
                        var revolverShotsHit = PlayerPrefs.GetInt("RevolverShotsFired") - PlayerPrefs.GetInt("RevolverShotsMissed");
                        var magnumShotsHit = PlayerPrefs.GetInt("MagnumShotsFired") - PlayerPrefs.GetInt("MagnumShotsMissed");
                        var UZIShotsHit = PlayerPrefs.GetInt("UZIShotsFired") - PlayerPrefs.GetInt("UZIShotsMissed");
                        var AK47ShotsHit = PlayerPrefs.GetInt("AK47ShotsFired") - PlayerPrefs.GetInt("AK47ShotsMissed");
                        // Each stored shotgun shot counts as four attempts, matching the bullets
                        // figure on its page. So 10 shots with 7 recorded misses give 40 - 7 = 33.
                        var shotgunShotsHit = PlayerPrefs.GetInt("ShotgunShotsFired") * 4 - PlayerPrefs.GetInt("ShotgunShotsMissed");
                        var M4A1ShotsHit = PlayerPrefs.GetInt("M4A1ShotsFired") - PlayerPrefs.GetInt("M4A1ShotsMissed");
                        // Same rule as the shotgun: each AA12 shot counts as four before the
                        // misses are taken away.
                        var AA12ShotsHit = PlayerPrefs.GetInt("AA12ShotsFired") * 4 - PlayerPrefs.GetInt("AA12ShotsMissed");
                        var MG42ShotsHit = PlayerPrefs.GetInt("MG42ShotsFired") - PlayerPrefs.GetInt("MG42ShotsMissed");
                        // Unlike the lines above, this subtracts the recorded hits from the total
                        // flames, so the result is the number of flames that did not hit. The
                        // flame thrower page shows it in the missed row. The laser blaster value
                        // below is computed the same way.
                        var flameThrowerHits = PlayerPrefs.GetInt("FlameThrowerFlames") - PlayerPrefs.GetInt("FlameThrowerFlamesHit");
                        var rocketLauncherHits = PlayerPrefs.GetInt("RocketLauncherShotsFired") - PlayerPrefs.GetInt("RocketLauncherShotsMissed");
                        var grenadeHits = PlayerPrefs.GetInt("GrenadeGrenadesThrown") - PlayerPrefs.GetInt("GrenadeGrenadesMissed");
                        var laserBlasterHits = PlayerPrefs.GetInt("LaserBlasterLasers") - PlayerPrefs.GetInt("LaserBlasterLasersHit");
                        // Index 0 is a summary page. Its fired, reload and missed totals add only
                        // the pistol-through-MG42 keys, plus the fists for misses. Its hit total
                        // adds the fists and those ten guns. The rocket launcher, flame thrower,
                        // grenade and laser blaster appear in none of the summary figures.
                        if (weapon == 0)
                        {
                                // statsWeapon is set on every draw to the display name of the
                                // current index, so it always follows the arrows.
                                statsWeapon = "All";
                                // Shotgun and AA12 shots enter this total as stored, one per shot,
                                // without the factor of four used in their hit values.
                                var summaryShotsFired = PlayerPrefs.GetInt("PistolShotsFired") + PlayerPrefs.GetInt("DesertEagleShotsFired") + PlayerPrefs.GetInt("RevolverShotsFired") + PlayerPrefs.GetInt("MagnumShotsFired") + PlayerPrefs.GetInt("UZIShotsFired") + PlayerPrefs.GetInt("AK47ShotsFired") + PlayerPrefs.GetInt("ShotgunShotsFired") + PlayerPrefs.GetInt("M4A1ShotsFired") + PlayerPrefs.GetInt("AA12ShotsFired") + PlayerPrefs.GetInt("MG42ShotsFired");
                                var summarySwings = PlayerPrefs.GetInt("FistsSwings");
                                var summaryTimesReloaded = PlayerPrefs.GetInt("PistolTimesReloaded") + PlayerPrefs.GetInt("DesertEagleTimesReloaded") + PlayerPrefs.GetInt("RevolverTimesReloaded") + PlayerPrefs.GetInt("MagnumTimesReloaded") + PlayerPrefs.GetInt("UZITimesReloaded") + PlayerPrefs.GetInt("AK47TimesReloaded") + PlayerPrefs.GetInt("ShotgunTimesReloaded") + PlayerPrefs.GetInt("M4A1TimesReloaded") + PlayerPrefs.GetInt("AA12TimesReloaded") + PlayerPrefs.GetInt("MG42TimesReloaded");
                                var summaryShotsMissed = PlayerPrefs.GetInt("FistsSwingsAtTheAir") + PlayerPrefs.GetInt("PistolShotsMissed") + PlayerPrefs.GetInt("DesertEagleShotsMissed") + PlayerPrefs.GetInt("RevolverShotsMissed") + PlayerPrefs.GetInt("MagnumShotsMissed") + PlayerPrefs.GetInt("UZIShotsMissed") + PlayerPrefs.GetInt("AK47ShotsMissed") + PlayerPrefs.GetInt("ShotgunShotsMissed") + PlayerPrefs.GetInt("M4A1ShotsMissed") + PlayerPrefs.GetInt("AA12ShotsMissed") + PlayerPrefs.GetInt("MG42ShotsMissed");
                                var summaryShotsHit = fistsSwingsHit + pistolShotsHit + desertEagleShotsHit + revolverShotsHit + magnumShotsHit + UZIShotsHit + AK47ShotsHit + shotgunShotsHit + M4A1ShotsHit + AA12ShotsHit + MG42ShotsHit;
                                GUI.Label(new Rect(0, 0, w, h), language.cur.shotsFired + summaryShotsFired);
                                GUI.Label(new Rect(0, 0 + h, w, h), language.cur.swings + summarySwings);
                                GUI.Label(new Rect(0, 0 + h * 2, w, h), language.cur.timesReloaded + summaryTimesReloaded);
                                // The weapon-change count is read from a single key whose name
                                // contains a space, unlike the other keys.
                                GUI.Label(new Rect(0, 0 + h * 3, w, h), language.cur.weaponChanged + PlayerPrefs.GetInt("Weapon Changed"));
                                GUI.Label(new Rect(0, 0 + h * 4, w, h), language.cur.missedShotsAndSwings + summaryShotsMissed);
                                // Sum of the per-weapon hit values computed above, so it includes
                                // the fourfold shotgun and AA12 counting.
                                GUI.Label(new Rect(0, 0 + h * 5, w, h), language.cur.hitShotsAndSwings + summaryShotsHit);
                        }
                        // Single-weapon pages keep the same six-row layout, with kills always in
                        // the second row and a hit figure always in the last row.
                        if (weapon == 1)
                        {
                                statsWeapon = "Fists";
                                GUI.Label(new Rect(0, 0, w, h), language.cur.swings + PlayerPrefs.GetInt("FistsSwings"));
                                GUI.Label(new Rect(0, 0 + h, w, h), language.cur.kills + PlayerPrefs.GetInt("FistsKills"));
                                GUI.Label(new Rect(0, 0 + h * 2, w, h), language.cur.blocks + PlayerPrefs.GetInt("FistsBlocks"));
                                GUI.Label(new Rect(0, 0 + h * 3, w, h), language.cur.longestTimeBlocking + PlayerPrefs.GetInt("FistsLongestTimeBlocking"));
                                GUI.Label(new Rect(0, 0 + h * 4, w, h), language.cur.swingsMissed + PlayerPrefs.GetInt("FistsSwingsAtTheAir"));
                                // Derived row: FistsSwings minus FistsSwingsAtTheAir, not a stored
                                // key.
                                GUI.Label(new Rect(0, 0 + h * 5, w, h), language.cur.swingsHit + fistsSwingsHit);
                        }
                        if (weapon == 2)
                        {
                                statsWeapon = "Pistol";
                                GUI.Label(new Rect(0, 0, w, h), language.cur.shotsFired + PlayerPrefs.GetInt("PistolShotsFired"));
                                GUI.Label(new Rect(0, 0 + h, w, h), language.cur.kills + PlayerPrefs.GetInt("PistolKills"));
                                GUI.Label(new Rect(0, 0 + h * 2, w, h), language.cur.criticalShots + PlayerPrefs.GetInt("PistolCriticalShots"));
                                GUI.Label(new Rect(0, 0 + h * 3, w, h), language.cur.timesReloaded + PlayerPrefs.GetInt("PistolTimesReloaded"));
                                GUI.Label(new Rect(0, 0 + h * 4, w, h), language.cur.shotsMissed + PlayerPrefs.GetInt("PistolShotsMissed"));
                                GUI.Label(new Rect(0, 0 + h * 5, w, h), language.cur.shotsHit + pistolShotsHit);
                        }
                        if (weapon == 3)
                        {
                                statsWeapon = "Desert Eagle";
                                GUI.Label(new Rect(0, 0, w, h), language.cur.shotsFired + PlayerPrefs.GetInt("DesertEagleShotsFired"));
                                GUI.Label(new Rect(0, 0 + h, w, h), language.cur.kills + PlayerPrefs.GetInt("DesertEagleKills"));
                                GUI.Label(new Rect(0, 0 + h * 2, w, h), language.cur.criticalShots + PlayerPrefs.GetInt("DesertEagleCriticalShots"));
                                GUI.Label(new Rect(0, 0 + h * 3, w, h), language.cur.timesReloaded + PlayerPrefs.GetInt("DesertEagleTimesReloaded"));
                                GUI.Label(new Rect(0, 0 + h * 4, w, h), language.cur.shotsMissed + PlayerPrefs.GetInt("DesertEagleShotsMissed"));
                                GUI.Label(new Rect(0, 0 + h * 5, w, h), language.cur.shotsHit + desertEagleShotsHit);
                        }
                        if (weapon == 4)
                        {
                                statsWeapon = "Revolver";
                                GUI.Label(new Rect(0, 0, w, h), language.cur.shotsFired + PlayerPrefs.GetInt("RevolverShotsFired"));
                                GUI.Label(new Rect(0, 0 + h, w, h), language.cur.kills + PlayerPrefs.GetInt("RevolverKills"));
                                GUI.Label(new Rect(0, 0 + h * 2, w, h), language.cur.criticalShots + PlayerPrefs.GetInt("RevolverCriticalShots"));
                                GUI.Label(new Rect(0, 0 + h * 3, w, h), language.cur.timesReloaded + PlayerPrefs.GetInt("RevolverTimesReloaded"));
                                GUI.Label(new Rect(0, 0 + h * 4, w, h), language.cur.shotsMissed + PlayerPrefs.GetInt("RevolverShotsMissed"));
                                GUI.Label(new Rect(0, 0 + h * 5, w, h), language.cur.shotsHit + revolverShotsHit);
                        }
                        if (weapon == 5)
                        {
                                statsWeapon = "Magnum";
                                GUI.Label(new Rect(0, 0, w, h), language.cur.shotsFired + PlayerPrefs.GetInt("MagnumShotsFired"));
                                GUI.Label(new Rect(0, 0 + h, w, h), language.cur.kills + PlayerPrefs.GetInt("MagnumKills"));
                                GUI.Label(new Rect(0, 0 + h * 2, w, h), language.cur.criticalShots + PlayerPrefs.GetInt("MagnumCriticalShots"));
                                GUI.Label(new Rect(0, 0 + h * 3, w, h), language.cur.timesReloaded + PlayerPrefs.GetInt("MagnumTimesReloaded"));
                                GUI.Label(new Rect(0, 0 + h * 4, w, h), language.cur.shotsMissed + PlayerPrefs.GetInt("MagnumShotsMissed"));
                                GUI.Label(new Rect(0, 0 + h * 5, w, h), language.cur.shotsHit + magnumShotsHit);
                        }
                        if (weapon == 6)
                        {
                                statsWeapon = "UZI";
                                GUI.Label(new Rect(0, 0, w, h), language.cur.shotsFired + PlayerPrefs.GetInt("UZIShotsFired"));
                                GUI.Label(new Rect(0, 0 + h, w, h), language.cur.kills + PlayerPrefs.GetInt("UZIKills"));
                                GUI.Label(new Rect(0, 0 + h * 2, w, h), language.cur.criticalShots + PlayerPrefs.GetInt("UZICriticalShots"));
                                GUI.Label(new Rect(0, 0 + h * 3, w, h), language.cur.timesReloaded + PlayerPrefs.GetInt("UZITimesReloaded"));
                                GUI.Label(new Rect(0, 0 + h * 4, w, h), language.cur.shotsMissed + PlayerPrefs.GetInt("UZIShotsMissed"));
                                GUI.Label(new Rect(0, 0 + h * 5, w, h), language.cur.shotsHit + UZIShotsHit);
                        }
                        if (weapon == 7)
                        {
                                statsWeapon = "AK47";
                                GUI.Label(new Rect(0, 0, w, h), language.cur.shotsFired + PlayerPrefs.GetInt("AK47ShotsFired"));
                                GUI.Label(new Rect(0, 0 + h, w, h), language.cur.kills + PlayerPrefs.GetInt("AK47Kills"));
                                GUI.Label(new Rect(0, 0 + h * 2, w, h), language.cur.criticalShots + PlayerPrefs.GetInt("AK47CriticalShots"));
                                GUI.Label(new Rect(0, 0 + h * 3, w, h), language.cur.timesReloaded + PlayerPrefs.GetInt("AK47TimesReloaded"));
                                GUI.Label(new Rect(0, 0 + h * 4, w, h), language.cur.shotsMissed + PlayerPrefs.GetInt("AK47ShotsMissed"));
                                GUI.Label(new Rect(0, 0 + h * 5, w, h), language.cur.shotsHit + AK47ShotsHit);
                        }
                        if (weapon == 8)
                        {
                                statsWeapon = "Shotgun";
                                // The first row shows both the stored shot count and four times
                                // that count as bullets. With 10 stored shots it reads 10 and 40.
                                GUI.Label(new Rect(0, 0, w, h), language.cur.shotsFired + PlayerPrefs.GetInt("ShotgunShotsFired") + ", " + language.cur.bullets + (PlayerPrefs.GetInt("ShotgunShotsFired") * 4));
                                GUI.Label(new Rect(0, 0 + h, w, h), language.cur.kills + PlayerPrefs.GetInt("ShotgunKills"));
                                GUI.Label(new Rect(0, 0 + h * 2, w, h), language.cur.criticalShots + PlayerPrefs.GetInt("ShotgunCriticalShots"));
                                GUI.Label(new Rect(0, 0 + h * 3, w, h), language.cur.timesReloaded + PlayerPrefs.GetInt("ShotgunTimesReloaded"));
                                GUI.Label(new Rect(0, 0 + h * 4, w, h), language.cur.shotsMissed + PlayerPrefs.GetInt("ShotgunShotsMissed"));
                                GUI.Label(new Rect(0, 0 + h * 5, w, h), language.cur.shotsHit + shotgunShotsHit);
                        }
                        if (weapon == 9)
                        {
                                statsWeapon = "AA12";
                                // Same two-figure first row as the shotgun, again with four
                                // bullets per stored shot.
                                GUI.Label(new Rect(0, 0, w, h), language.cur.shotsFired + PlayerPrefs.GetInt("AA12ShotsFired") + ", " + language.cur.bullets + (PlayerPrefs.GetInt("AA12ShotsFired") * 4));
                                GUI.Label(new Rect(0, 0 + h, w, h), language.cur.kills + PlayerPrefs.GetInt("AA12Kills"));
                                GUI.Label(new Rect(0, 0 + h * 2, w, h), language.cur.criticalShots + PlayerPrefs.GetInt("AA12CriticalShots"));
                                GUI.Label(new Rect(0, 0 + h * 3, w, h), language.cur.timesReloaded + PlayerPrefs.GetInt("AA12TimesReloaded"));
                                GUI.Label(new Rect(0, 0 + h * 4, w, h), language.cur.shotsMissed + PlayerPrefs.GetInt("AA12ShotsMissed"));
                                GUI.Label(new Rect(0, 0 + h * 5, w, h), language.cur.shotsHit + AA12ShotsHit);
                        }
                        if (weapon == 10)
                        {
                                statsWeapon = "M4A1";
                                GUI.Label(new Rect(0, 0, w, h), language.cur.shotsFired + PlayerPrefs.GetInt("M4A1ShotsFired"));
                                GUI.Label(new Rect(0, 0 + h, w, h), language.cur.kills + PlayerPrefs.GetInt("M4A1Kills"));
                                GUI.Label(new Rect(0, 0 + h * 2, w, h), language.cur.criticalShots + PlayerPrefs.GetInt("M4A1CriticalShots"));
                                GUI.Label(new Rect(0, 0 + h * 3, w, h), language.cur.timesReloaded + PlayerPrefs.GetInt("M4A1TimesReloaded"));
                                GUI.Label(new Rect(0, 0 + h * 4, w, h), language.cur.shotsMissed + PlayerPrefs.GetInt("M4A1ShotsMissed"));
                                GUI.Label(new Rect(0, 0 + h * 5, w, h), language.cur.shotsHit + M4A1ShotsHit);
                        }
                        if (weapon == 11)
                        {
                                statsWeapon = "MG42";
                                GUI.Label(new Rect(0, 0, w, h), language.cur.shotsFired + PlayerPrefs.GetInt("MG42ShotsFired"));
                                GUI.Label(new Rect(0, 0 + h, w, h), language.cur.kills + PlayerPrefs.GetInt("MG42Kills"));
                                GUI.Label(new Rect(0, 0 + h * 2, w, h), language.cur.criticalShots + PlayerPrefs.GetInt("MG42CriticalShots"));
                                GUI.Label(new Rect(0, 0 + h * 3, w, h), language.cur.timesReloaded + PlayerPrefs.GetInt("MG42TimesReloaded"));
                                GUI.Label(new Rect(0, 0 + h * 4, w, h), language.cur.shotsMissed + PlayerPrefs.GetInt("MG42ShotsMissed"));
                                GUI.Label(new Rect(0, 0 + h * 5, w, h), language.cur.shotsHit + MG42ShotsHit);
                        }
                        if (weapon == 12)
                        {
                                statsWeapon = "Rocket Launcher";
                                // The rocket page labels explosions rather than shots. Its hit row
                                // is RocketLauncherShotsFired minus RocketLauncherShotsMissed.
                                GUI.Label(new Rect(0, 0, w, h), language.cur.rocketsFired + PlayerPrefs.GetInt("RocketLauncherShotsFired"));
                                GUI.Label(new Rect(0, 0 + h, w, h), language.cur.kills + PlayerPrefs.GetInt("RocketLauncherKills"));
                                GUI.Label(new Rect(0, 0 + h * 2, w, h), language.cur.mostExploded + PlayerPrefs.GetInt("RocketLauncherMostExploded"));
                                GUI.Label(new Rect(0, 0 + h * 3, w, h), language.cur.timesReloaded + PlayerPrefs.GetInt("RocketLauncherTimesReloaded"));
                                GUI.Label(new Rect(0, 0 + h * 4, w, h), language.cur.explosionsMissed + PlayerPrefs.GetInt("RocketLauncherShotsMissed"));
                                GUI.Label(new Rect(0, 0 + h * 5, w, h), language.cur.explosionsHit + rocketLauncherHits);
                        }
                        if (weapon == 13)
                        {
                                statsWeapon = "Flame Thrower";
                                // Fuel is the stored flame count with a literal l appended; the
                                // number is not converted.
                                GUI.Label(new Rect(0, 0, w, h), language.cur.fuelUsed + PlayerPrefs.GetInt("FlameThrowerFlames") + "l");
                                GUI.Label(new Rect(0, 0 + h, w, h), language.cur.kills + PlayerPrefs.GetInt("FlameThrowerKills"));
                                GUI.Label(new Rect(0, 0 + h * 2, w, h), language.cur.mostBurning + PlayerPrefs.GetInt("FlameThrowerMostBurning"));
                                GUI.Label(new Rect(0, 0 + h * 3, w, h), language.cur.timesReloaded + PlayerPrefs.GetInt("FlameThrowerTimesReloaded"));
                                // The missed row uses the derived value (flames minus recorded
                                // hits). The hit row below reads the stored hit key directly.
                                GUI.Label(new Rect(0, 0 + h * 4, w, h), language.cur.flamesMissed + flameThrowerHits);
                                GUI.Label(new Rect(0, 0 + h * 5, w, h), language.cur.flamesHit + PlayerPrefs.GetInt("FlameThrowerFlamesHit"));
                        }
                        if (weapon == 14)
                        {
                                statsWeapon = "Grenade";
                                // The grenade page has no reload row. Its fourth row is
                                // GrenadeMostExploded, and its hit row is grenades thrown minus
                                // grenades missed.
                                GUI.Label(new Rect(0, 0, w, h), language.cur.grenadesThrown + PlayerPrefs.GetInt("GrenadeGrenadesThrown"));
                                GUI.Label(new Rect(0, 0 + h, w, h), language.cur.kills + PlayerPrefs.GetInt("GrenadeKills"));
                                GUI.Label(new Rect(0, 0 + h * 2, w, h), language.cur.pinsReleased + PlayerPrefs.GetInt("GrenadePinsReleased"));
                                GUI.Label(new Rect(0, 0 + h * 3, w, h), language.cur.mostExploded + PlayerPrefs.GetInt("GrenadeMostExploded"));
                                GUI.Label(new Rect(0, 0 + h * 4, w, h), language.cur.explosionsMissed + PlayerPrefs.GetInt("GrenadeGrenadesMissed"));
                                GUI.Label(new Rect(0, 0 + h * 5, w, h), language.cur.explosionsHit + grenadeHits);
                        }
                        if (weapon == 15)
                        {
                                statsWeapon = "Laser Blaster";
                                // Like the flame thrower, the laser page derives its missed row
                                // from lasers minus recorded hits and shows the stored hit key in
                                // the last row.
                                GUI.Label(new Rect(0, 0, w, h), language.cur.lasersFired + PlayerPrefs.GetInt("LaserBlasterLasers"));
                                GUI.Label(new Rect(0, 0 + h, w, h), language.cur.kills + PlayerPrefs.GetInt("LaserBlasterKills"));
                                GUI.Label(new Rect(0, 0 + h * 2, w, h), language.cur.timesReloaded + PlayerPrefs.GetInt("LaserBlasterTimesReloaded"));
                                GUI.Label(new Rect(0, 0 + h * 3, w, h), language.cur.mostDissolved + PlayerPrefs.GetInt("LaserBlasterMostDissolved"));
                                GUI.Label(new Rect(0, 0 + h * 4, w, h), language.cur.lasersMissed + laserBlasterHits);
                                GUI.Label(new Rect(0, 0 + h * 5, w, h), language.cur.lasersHit + PlayerPrefs.GetInt("LaserBlasterLasersHit"));
                        }
                }

                // Zombie page. It uses the same arrow and grid layout as the weapon page, with the
                // index limited to 0 to 2 and a localized type name drawn where the weapon picture
                // would be.
                if (statsType == "Zombies")
                {
                        var w4 = (w * 2) - w / 2;
                        // Same centre as on the weapon page: (768, 120) on a 1280 by 720 screen.
                        var h3 = (h * 6) / 3;

                        // The skin is cleared again so the arrows and the name label use their
                        // explicit styles.
                        GUI.skin = null;
                        if (GUI.Button(new Rect(w3 - 50, h2 - 25, 100, 50), arrowRight, nullImageStyle))
                        {
                                // The upper stop is 2. A press at either end changes nothing and
                                // plays no sound.
                                if (zombie != 2)
                                {
                                        audio.PlayOneShot(tap);
                                        zombie += 1;
                                }
                        }
                        if (GUI.Button(new Rect(w2 - 50, h2 - 25, 100, 50), arrowLeft, nullImageStyle))
                        {
                                if (zombie != 0)
                                {
                                        audio.PlayOneShot(tap);
                                        zombie -= 1;
                                }
                        }

                        // The name label is a fixed 300 by 155 box offset from (w4, h3). Unlike
                        // the weapon pictures, it is not scaled by screen width.
                        if (zombie == 0)
                                GUI.Label(new Rect(w4 - 150, h3 - 100, 300, 155), language.cur.normalZombie, nullStyle);
                        if (zombie == 1)
                                GUI.Label(new Rect(w4 - 150, h3 - 100, 300, 155), language.cur.fastZombie, nullStyle);
                        if (zombie == 2)
                                GUI.Label(new Rect(w4 - 150, h3 - 100, 300, 155), language.cur.heavyZombie, nullStyle);

                        // Restored before the stat rows, as on the weapon page, so the rows use
                        // windowSkin.
                        GUI.skin = windowSkin;
                        // Each type reads six keys built from its prefix (Normal, Fast or Heavy).
                        // statsZombie is set to that prefix on every draw.
                        if (zombie == 0)
                        {
                                statsZombie = "Normal";
                                GUI.Label(new Rect(0, 0, w, h), language.cur.spawns + PlayerPrefs.GetInt("NormalSpawned"));
                                GUI.Label(new Rect(0, 0 + h, w, h), language.cur.deaths + PlayerPrefs.GetInt("NormalDeaths"));
                                GUI.Label(new Rect(0, 0 + h * 2, w, h), language.cur.damageTaken + PlayerPrefs.GetInt("NormalDamageTaken"));
                                GUI.Label(new Rect(0, 0 + h * 3, w, h), language.cur.damageDealt + PlayerPrefs.GetInt("NormalDamageDealt"));
                                GUI.Label(new Rect(0, 0 + h * 4, w, h), language.cur.succesfulAttacks + PlayerPrefs.GetInt("NormalAttacks"));
                                GUI.Label(new Rect(0, 0 + h * 5, w, h), language.cur.unsuccesfulAttacks + PlayerPrefs.GetInt("NormalNotAttacks"));
                        }
                        if (zombie == 1)
                        {
                                statsZombie = "Fast";
                                GUI.Label(new Rect(0, 0, w, h), language.cur.spawns + PlayerPrefs.GetInt("FastSpawned"));
                                GUI.Label(new Rect(0, 0 + h, w, h), language.cur.deaths + PlayerPrefs.GetInt("FastDeaths"));
                                GUI.Label(new Rect(0, 0 + h * 2, w, h), language.cur.damageTaken + PlayerPrefs.GetInt("FastDamageTaken"));
                                GUI.Label(new Rect(0, 0 + h * 3, w, h), language.cur.damageDealt + PlayerPrefs.GetInt("FastDamageDealt"));
                                GUI.Label(new Rect(0, 0 + h * 4, w, h), language.cur.succesfulAttacks + PlayerPrefs.GetInt("FastAttacks"));
                                GUI.Label(new Rect(0, 0 + h * 5, w, h), language.cur.unsuccesfulAttacks + PlayerPrefs.GetInt("FastNotAttacks"));
                        }
                        if (zombie == 2)
                        {
                                statsZombie = "Heavy";
                                GUI.Label(new Rect(0, 0, w, h), language.cur.spawns + PlayerPrefs.GetInt("HeavySpawned"));
                                GUI.Label(new Rect(0, 0 + h, w, h), language.cur.deaths + PlayerPrefs.GetInt("HeavyDeaths"));
                                GUI.Label(new Rect(0, 0 + h * 2, w, h), language.cur.damageTaken + PlayerPrefs.GetInt("HeavyDamageTaken"));
                                GUI.Label(new Rect(0, 0 + h * 3, w, h), language.cur.damageDealt + PlayerPrefs.GetInt("HeavyDamageDealt"));
                                GUI.Label(new Rect(0, 0 + h * 4, w, h), language.cur.succesfulAttacks + PlayerPrefs.GetInt("HeavyAttacks"));
                                GUI.Label(new Rect(0, 0 + h * 5, w, h), language.cur.unsuccesfulAttacks + PlayerPrefs.GetInt("HeavyNotAttacks"));
                        }
                }

                // Game page. Stored second counts are split into hours, minutes and seconds, then
                // the current sub-view, Stats or Scoreboard, is drawn.
                if (statsType == "Game")
                {
                        // Playtime keys hold whole seconds as integers, and every split uses
                        // integer division and remainder.
                        var time = PlayerPrefs.GetInt("TimePlaying");
                        // For 3725 seconds: 3725 / 3600 = 1 hour, 3725 % 3600 = 125, 125 / 60 = 2
                        // minutes and 125 % 60 = 5 seconds, shown as 1h, 2m, 5s. Hours are not
                        // capped, so 90000 seconds shows as 25h.
                        var hours = (time / 3600);
                        var minutes = ((time % 3600) / 60);
                        // Taking % 3600 before % 60 gives the same result as time % 60, because
                        // 3600 is a multiple of 60.
                        var seconds = ((time % 3600) % 60);
                        // Current and longest playtime use the same split as the total.
                        var curtime = PlayerPrefs.GetInt("CurrentTimePlaying");
                        var curhours = (curtime / 3600);
                        var curminutes = ((curtime % 3600) / 60);
                        var curseconds = ((curtime % 3600) % 60);
                        var lotime = PlayerPrefs.GetInt("LongestTimePlaying");
                        var lohours = (lotime / 3600);
                        var lominutes = ((lotime % 3600) / 60);
                        var loseconds = ((lotime % 3600) % 60);

                        // statsGameView selects the sub-view. A value other than Stats or
                        // Scoreboard draws nothing on this page.
                        if (statsGameView == "Stats")
                        {
                                GUI.Label(new Rect(0, 0, w, h), language.cur.gameStarted + PlayerPrefs.GetInt("GameStarted"));
                                GUI.Label(new Rect(0, 0 + h, w, h), language.cur.commonTimePlaying + hours + "h, " + minutes + "m, " + seconds + "s");
                                GUI.Label(new Rect(0, 0 + h * 2, w, h), language.cur.currentTimePlaying + curhours + "h, " + curminutes + "m, " + curseconds + "s");
                                GUI.Label(new Rect(0, 0 + h * 3, w, h), language.cur.longestTimePlaying + lohours + "h, " + lominutes + "m, " + loseconds + "s");
                                GUI.Label(new Rect(0, 0 + h * 4, w, h), language.cur.timesInStats + PlayerPrefs.GetInt("TimesInStats"));
                                GUI.Label(new Rect(0, 0 + h * 5, w, h), language.cur.timesInSettings + PlayerPrefs.GetInt("TimesInSetts"));
                        }

                        // The scoreboard view draws ten rank numbers with no names or scores
                        // beside them. Ranks 1 to 6 fill the left column, and ranks 7 to 10 fill
                        // the top four rows of the second column at x = w.
                        if (statsGameView == "Scoreboard")
                        {
                                GUI.Label(new Rect(0, 0, w, h), "1. ");
                                GUI.Label(new Rect(0, 0 + h, w, h), "2. ");
                                GUI.Label(new Rect(0, 0 + h * 2, w, h), "3. ");
                                GUI.Label(new Rect(0, 0 + h * 3, w, h), "4. ");
                                GUI.Label(new Rect(0, 0 + h * 4, w, h), "5. ");
                                GUI.Label(new Rect(0, 0 + h * 5, w, h), "6. ");
                                GUI.Label(new Rect(w, 0, w, h), "7. ");
                                GUI.Label(new Rect(w, 0 + h, w, h), "8. ");
                                GUI.Label(new Rect(w, 0 + h * 2, w, h), "9. ");
                                GUI.Label(new Rect(w, 0 + h * 3, w, h), "10. ");
                                // This button spans the last two rows of the second column (height
                                // 2 * h) and returns to the Stats view. It is the only
                                // view-switching control this method draws.
                                if (GUI.Button(new Rect(w, 0 + h * 4, w, (h * 2)), language.cur.stats))
                                {
                                        audio.PlayOneShot(tap);
                                        // The Stats view appears from the next GUI event, because
                                        // the Scoreboard block has already been chosen for this
                                        // one.
                                        statsGameView = "Stats";
                                }
                        }
                }
        }
}
