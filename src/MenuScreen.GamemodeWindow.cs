/*
 * Draws the gamemode window. Arrows scroll a strip of the four gamemode names, the name in the
 * middle slot is the one shown, and it can be chosen. For Waves, rows of plus and minus buttons
 * edit the wave settings. Save writes the gamemode and wave settings to PlayerPrefs and closes the
 * window; Quit restores the old values and closes it. All sizes are fractions of the screen,
 * recomputed on each call.
 */
using UnityEngine;

public partial class MenuScreen : MonoBehaviour
{
	public virtual void GamemodeWindow(int windowID)
	{
		string[] gamemodes = { "Normal", "Waves", "Paradrop", "Points" };
		string[] names = { language.cur.normal, language.cur.waves, language.cur.paradrop, language.cur.points };

		var backgroundThirdX = Screen.width * 15 / 16;
		var backgroundThirdY = Screen.height * 8 / 9;
		var backgroundThirdULY = backgroundThirdY / 6;
		var topBarLeftArrowX = backgroundThirdX / 6;
		var topBarSixthX = backgroundThirdX / 5;

		GUI.skin = null;
		// The guards keep the strip offset between 1 and -2. At 1 the middle slot holds Normal
		// (index 1 - 1 = 0); at -2 it holds Points (index 1 + 2 = 3).
		if (GUI.Button(new Rect(topBarLeftArrowX / 10 / 2, backgroundThirdULY / 10 / 2, topBarLeftArrowX * 9 / 10, backgroundThirdULY * 9 / 10), arrowLeft, nullImageStyle) && itemTypePosMultiplayerGamemode != 1)
		{
			audio.PlayOneShot(tap);
			itemTypePosMultiplayerGamemode ++;
		}
		if (GUI.Button(new Rect(backgroundThirdX - topBarLeftArrowX + topBarLeftArrowX / 10 / 2, backgroundThirdULY / 10 / 2, topBarLeftArrowX * 9 / 10, backgroundThirdULY * 9 / 10), arrowRight, nullImageStyle) && itemTypePosMultiplayerGamemode != -2)
		{
			audio.PlayOneShot(tap);
			itemTypePosMultiplayerGamemode --;
		}
		GUI.skin = windowSkin;

		// Name i sits in slot i + offset, and only slots 0 to 2 are drawn. For example, offset 0
		// puts Normal on the left, Waves in the middle and Paradrop on the right, with Points
		// hidden.
		for (int i = 0; i < gamemodes.Length; i++)
			if (i + itemTypePosMultiplayerGamemode >= 0 && i + itemTypePosMultiplayerGamemode <= 2)
				GUI.Label(new Rect(topBarSixthX * (1 + i + itemTypePosMultiplayerGamemode), 0, topBarSixthX, backgroundThirdULY), names[i], nullStyle);
		// The middle slot is slot 1, so the shown mode is the one whose i + offset equals 1.
		itemShowGamemode = gamemodes[1 - itemTypePosMultiplayerGamemode];

		var settingX = backgroundThirdX / 2;
		var settingY = (backgroundThirdY - backgroundThirdULY) / 6;
		if (gamemode == itemShowGamemode)
			GUI.Label(new Rect(backgroundThirdX / 4, backgroundThirdULY, settingX, settingY), language.cur.chosen, nullStyle);
		else if (GUI.Button(new Rect(backgroundThirdX / 4, backgroundThirdULY, settingX, settingY), language.cur.chooseGamemode, longNormalStyle))
		{
			audio.PlayOneShot(tap);
			gamemode = itemShowGamemode;
		}

		if (itemShowGamemode == "Waves")
		{
			string[] settings = { language.cur.delayBetweenWaves, language.cur.firstWaveZombieLimit, language.cur.zombieLimitMultiplayer, language.cur.waveLimit };
			string[] values = { string.Empty + waveDelay, string.Empty + firstWave, waveMultiplayer.ToString("0.0"), string.Empty + waveLimit };
			for (int i = 0; i < settings.Length; i++)
			{
				var settingTop = backgroundThirdULY + settingY * (i + 1);
				GUI.Label(new Rect(0, settingTop, settingX, settingY), settings[i] + ": " + values[i], nullStyle);
				// step is reset on every row, so a click changes only its own row. All four clamps
				// run on every call, so even with step 0 they lift any value that sits below its
				// floor.
				int step = 0;
				if (GUI.Button(new Rect(settingX, settingTop, settingX / 4, settingY), minus, normalStyle)) step = -1;
				if (GUI.Button(new Rect(settingX + settingX / 4, settingTop, settingX / 4, settingY), plus, normalStyle)) step = 1;
				if (step != 0) audio.PlayOneShot(tap);
				if (i == 0) waveDelay = Mathf.Max(0, waveDelay + step);
				if (i == 1) firstWave = Mathf.Max(1, firstWave + step);
				// The multiplier moves in steps of 0.1 and never drops below 1, so a wave is never
				// smaller than the one before. For example, 1.0 with minus stays 1.0, and 1.5 with
				// plus becomes about 1.6, shown as "1.6".
				if (i == 2) waveMultiplayer = Mathf.Max(1, waveMultiplayer + step * 0.1f);
				if (i == 3) waveLimit = Mathf.Max(1, waveLimit + step);
			}
		}

		// These are the same keys ZombieSpawner reads in Start, so the new settings take effect
		// from the next level that loads.
		if (GUI.Button(new Rect(settingX + settingX / 2, backgroundThirdY - settingY, settingX / 2, settingY), language.cur.save, normalStyle))
		{
			audio.PlayOneShot(tap);
			PlayerPrefs.SetString("Gamemode", gamemode);
			PlayerPrefs.SetInt("Delay Between Waves", waveDelay);
			PlayerPrefs.SetInt("First Wave", firstWave);
			PlayerPrefs.SetFloat("Wave Multiplayer", waveMultiplayer);
			PlayerPrefs.SetInt("Wave Limit", waveLimit);
			PlayerPrefs.Save();
			gamemodeWindow = false;
		}
		// Quit discards this visit's edits by copying back the old* values; it saves nothing.
		if (GUI.Button(new Rect(settingX, backgroundThirdY - settingY, settingX / 2, settingY), language.cur.quit, normalStyle))
		{
			audio.PlayOneShot(tap);
			gamemode = oldGamemode;
			waveDelay = oldWaveDelay;
			firstWave = (int)oldFirstWave;
			waveMultiplayer = oldWaveMultiplayer;
			waveLimit = oldWaveLimit;
			gamemodeWindow = false;
		}
	}
}
