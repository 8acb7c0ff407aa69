using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;


public partial class MenuScreen : MonoBehaviour
{
	public virtual void ZombieWindow(int windowID)
	{
		leftChanse = 100 - (normalChanse + fastChanse + heavyChanse);
		if (itemTypeZombie == 0) itemTypeZombie = 2;
		
		var hzombie = Screen.width * 15 / 16;
		var vzombie = Screen.height * 8 / 9;
		
		var whzombie = hzombie;
		var whVZombie = vzombie / 6;
		GUI.Label(new Rect(0, 0, whzombie, whVZombie),string.Empty);
		
		var wvzombie = hzombie / 6;
		var wvvzombie = whVZombie;
		GUI.Label(new Rect(0, 0, wvzombie, wvvzombie ),string.Empty);
		
		GUI.skin = null;
		if (GUI.Button(new Rect(wvzombie / 10 / 2, wvvzombie / 10 / 2, wvzombie * 9 / 10, wvvzombie * 9/ 10), arrowLeft, nullImageStyle) && itemTypePosMultiplayerZombie != 1)
		{
			audio.PlayOneShot(tap);
			itemTypeZombie ++;
			itemShowZombie = null;
			itemTypePosMultiplayerZombie ++;
		}
		GUI.skin = windowSkin;
		
		GUI.Label(new Rect(hzombie - wvzombie, 0,  wvzombie, wvvzombie ),string.Empty);
		
		GUI.skin = null;
		if (GUI.Button(new Rect(hzombie - wvzombie + wvzombie / 10 / 2, wvvzombie / 10 / 2, wvzombie * 9 / 10, wvvzombie * 9 / 10), arrowRight, nullImageStyle) && itemTypePosMultiplayerZombie != -3)
		{
			audio.PlayOneShot(tap);
			itemTypeZombie --;
			itemShowZombie = null;
			itemTypePosMultiplayerZombie --;
		}
		GUI.skin = windowSkin;
		
		var wwzombie = hzombie / 4;
		var wwvZombie = whVZombie;
		GUI.Label(new Rect(hzombie / 2 - wwzombie / 2, 0, wwzombie, wwvZombie ),string.Empty);
		
		var wwwzombie = hzombie / 5;
		var wvvvzombie = whVZombie;
		var premzombie = hzombie / 5;
		
		if (itemTypePosMultiplayerZombie >= 0) GUI.Label(new Rect(premzombie * (1 + itemTypePosMultiplayerZombie), 0,  wwwzombie, wvvvzombie), language.cur.spawn, nullStyle );
		if (itemTypePosMultiplayerZombie <= 1 && itemTypePosMultiplayerZombie >= -1) GUI.Label(new Rect(premzombie * (2 + itemTypePosMultiplayerZombie), 0,  wwwzombie, wvvvzombie), language.cur.color, nullStyle );
		if (itemTypePosMultiplayerZombie <= 0 && itemTypePosMultiplayerZombie >= -2) GUI.Label(new Rect(premzombie * (3 + itemTypePosMultiplayerZombie), 0,  wwwzombie, wvvvzombie), language.cur.chest, nullStyle );
		if (itemTypePosMultiplayerZombie <= -1) GUI.Label(new Rect(premzombie * (4 + itemTypePosMultiplayerZombie), 0,  wwwzombie, wvvvzombie), language.cur.legs, nullStyle );
		if (itemTypePosMultiplayerZombie <= -2) GUI.Label(new Rect(premzombie * (5 + itemTypePosMultiplayerZombie), 0,  wwwzombie, wvvvzombie), language.cur.feet, nullStyle );
		
		var horzombie = hzombie * 6 / 11;
		var vertzombie = vzombie - whVZombie;
		GUI.Label(new Rect(0, whVZombie, horzombie, vertzombie),string.Empty);
		
		var hwzombie = horzombie / 6;
		var vwzombie = vertzombie * 2 / 5;
		GUI.Label(new Rect(0, whVZombie, hwzombie, vwzombie), string.Empty);
		
		GUI.skin = null;
		if (GUI.Button(new Rect(0, whVZombie, hwzombie, vwzombie), arrowUp, nullImageStyle))
		{
			if (itemTypeZombie == 2 && spawnPageZombie != 1)
			{
				audio.PlayOneShot(tap);
				spawnPageZombie -= 1;
			}
			if (itemTypeZombie == 1 && colourPageZombie != 1)
			{
				audio.PlayOneShot(tap);
				colourPageZombie -= 1;
			}
		}
		GUI.skin = windowSkin;
		
		GUI.Label(new Rect(0, vzombie - vwzombie, hwzombie, vwzombie),string.Empty);
		
		GUI.skin = null;
		if (GUI.Button(new Rect(0, vzombie - vwzombie, hwzombie, vwzombie), arrowDown, nullImageStyle))
		{
			if (itemTypeZombie == 2 && spawnPageZombie != 1)
			{
				audio.PlayOneShot(tap);
				spawnPageZombie += 1;
			}
			if (itemTypeZombie == 1 && colourPageZombie != 2)
			{
				audio.PlayOneShot(tap);
				colourPageZombie += 1;
			}
		}
		GUI.skin = windowSkin;
		
		var whwzombie = (horzombie - hwzombie) / 3;
		var wvwzombie = vertzombie / 3;
		
		var hvVWindow = horzombie - hwzombie;
		var vvWindow = vertzombie / 5;
		
		var normalButtonStyleZombie = normalStyle;
		if (itemTypePosMultiplayerZombie == 1)
		{
			maxPageZombie = 1;
			if (spawnPageZombie == 1)
			{
				if (GUI.Button(new Rect(hwzombie, whVZombie, hvVWindow, vvWindow), language.cur.zombieLimit, longNormalStyle))
				{
					audio.PlayOneShot(tap);
					itemShowZombie = "ZombieLimit";
				}
				if (GUI.Button(new Rect(hwzombie, whVZombie + vvWindow, hvVWindow, vvWindow), language.cur.normalSpawnChanse, longNormalStyle))
				{
					audio.PlayOneShot(tap);
					itemShowZombie = "NormalSpawn";
				}
				if (GUI.Button(new Rect(hwzombie, whVZombie + vvWindow * 2, hvVWindow, vvWindow), language.cur.fastSpawnChanse, longNormalStyle))
				{
					audio.PlayOneShot(tap);
					itemShowZombie = "FastSpawn";
				}
				if (GUI.Button(new Rect(hwzombie, whVZombie + vvWindow * 3, hvVWindow, vvWindow), language.cur.heavySpawnChanse, longNormalStyle))
				{
					audio.PlayOneShot(tap);
					itemShowZombie = "HeavySpawn";
				}
				if (GUI.Button(new Rect(hwzombie, whVZombie + vvWindow * 4, hvVWindow, vvWindow), language.cur.warmUpTime, longNormalStyle))
				{
					audio.PlayOneShot(tap);
					itemShowZombie = "WarmUpTime";
				}
			}
		}
		if (itemTypePosMultiplayerZombie == 0)
		{
			maxPageZombie = 2;
			if (colourPageZombie == 1)
			{
				if (GUI.Button(new Rect(hwzombie, whVZombie, whwzombie, wvwzombie), red, normalButtonStyleZombie))
				{
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Zombie Colour","Red");
					previewZombie.ReloadPreview();
					itemShowZombie = "Color";
				}
				if (GUI.Button(new Rect(hwzombie + whwzombie, whVZombie, whwzombie, wvwzombie), blue, normalButtonStyleZombie))
				{
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Zombie Colour","Blue");
					previewZombie.ReloadPreview();
					itemShowZombie = "Color";
				}
				if (GUI.Button(new Rect(hwzombie + whwzombie * 2, whVZombie, whwzombie, wvwzombie), yellow, normalButtonStyleZombie))
				{
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Zombie Colour","Yellow");
					previewZombie.ReloadPreview();
					itemShowZombie = "Color";
				}
				if (GUI.Button(new Rect(hwzombie, whVZombie + wvwzombie, whwzombie, wvwzombie), green, normalButtonStyleZombie))
				{
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Zombie Colour","Green");
					previewZombie.ReloadPreview();
					itemShowZombie = "Color";
				}
				if (GUI.Button(new Rect(hwzombie + whwzombie, whVZombie + wvwzombie, whwzombie, wvwzombie), orange, normalButtonStyleZombie))
				{
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Zombie Colour","Orange");
					previewZombie.ReloadPreview();
					itemShowZombie = "Color";
				}
				if (GUI.Button(new Rect(hwzombie + whwzombie * 2, whVZombie + wvwzombie, whwzombie, wvwzombie), brown, normalButtonStyleZombie))
				{
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Zombie Colour","Brown");
					previewZombie.ReloadPreview();
					itemShowZombie = "Color";
				}
				if (GUI.Button(new Rect(hwzombie, whVZombie + wvwzombie * 2, whwzombie, wvwzombie), pink, normalButtonStyleZombie))
				{
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Zombie Colour","Pink");
					previewZombie.ReloadPreview();
					itemShowZombie = "Color";
				}
				if (GUI.Button(new Rect(hwzombie + whwzombie, whVZombie + wvwzombie * 2, whwzombie, wvwzombie), violet, normalButtonStyleZombie))
				{
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Zombie Colour","Violet");
					previewZombie.ReloadPreview();
					itemShowZombie = "Color";
				}
				if (GUI.Button(new Rect(hwzombie + whwzombie * 2, whVZombie + wvwzombie * 2, whwzombie, wvwzombie), black, normalButtonStyleZombie))
				{
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Zombie Colour","Black");
					previewZombie.ReloadPreview();
					itemShowZombie = "Color";
				}
			}
			if (colourPageZombie == 2)
			{
				if (GUI.Button(new Rect(hwzombie, whVZombie, whwzombie, wvwzombie), white, normalButtonStyleZombie))
				{
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Zombie Colour","White");
					previewZombie.ReloadPreview();
					itemShowZombie = "Color";
				}
				if (GUI.Button(new Rect(hwzombie + whwzombie, whVZombie, whwzombie, wvwzombie), grey, normalButtonStyleZombie))
				{
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Zombie Colour","Grey");
					previewZombie.ReloadPreview();
					itemShowZombie = "Color";
				}
				if (GUI.Button(new Rect(hwzombie + whwzombie * 2, whVZombie, whwzombie, wvwzombie), woodCamo, normalButtonStyleZombie))
				{
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Zombie Colour","WoodCamo");
					previewZombie.ReloadPreview();
					itemShowZombie = "Color";
				}
				if (GUI.Button(new Rect(hwzombie, whVZombie + wvwzombie, whwzombie, wvwzombie), whiteCamo, normalButtonStyleZombie))
				{
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Zombie Colour","WhiteCamo");
					previewZombie.ReloadPreview();
					itemShowZombie = "Color";
				}
				if (GUI.Button(new Rect(hwzombie + whwzombie, whVZombie + wvwzombie, whwzombie, wvwzombie), blackCamo, normalButtonStyleZombie))
				{
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Zombie Colour","BlackCamo");
					previewZombie.ReloadPreview();
					itemShowZombie = "Color";
				}
				if (GUI.Button(new Rect(hwzombie + whwzombie * 2, whVZombie + wvwzombie, whwzombie, wvwzombie), blueCamo, normalButtonStyleZombie))
				{
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Zombie Colour","BlueCamo");
					previewZombie.ReloadPreview();
					itemShowZombie = "Color";
				}
				if (GUI.Button(new Rect(hwzombie, whVZombie + wvwzombie * 2, whwzombie, wvwzombie), rainbow, normalButtonStyleZombie))
				{
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Zombie Colour","Rainbow");
					previewZombie.ReloadPreview();
					itemShowZombie = "Color";
				}
			}
		}
		if (itemTypePosMultiplayerZombie == -1)
		{
			maxPageZombie = 2;
			if (chestPageZombie == 1)
			{
				if (GUI.Button(new Rect(hwzombie, whVZombie, hvVWindow, vvWindow), language.cur.generateTextures1, longNormalStyle))
				{
					audio.PlayOneShot(tap);
					itemShowZombie = "ZombieChestColors1";
				}
				if (GUI.Button(new Rect(hwzombie, whVZombie + vvWindow, hvVWindow, vvWindow), language.cur.generateTextures2, longNormalStyle))
				{
					audio.PlayOneShot(tap);
					itemShowZombie = "ZombieChestColors2";
				}
				if (GUI.Button(new Rect(hwzombie, whVZombie + vvWindow * 2, hvVWindow, vvWindow), language.cur.clothAttributes, longNormalStyle))
				{
					audio.PlayOneShot(tap);
					itemShowZombie = "ZombieChestAttributes";
				}
				if (GUI.Button(new Rect(hwzombie, whVZombie + vvWindow * 3, hvVWindow, vvWindow), language.cur.preview, longNormalStyle))
				{
					audio.PlayOneShot(tap);
					previewZombie.ReloadPreview();
					itemShowZombie = "Preview";
				}
			}
		}
		if (itemTypePosMultiplayerZombie == -2)
		{
			maxPageZombie = 1;
			if (legsPageZombie == 1)
			{
				if (GUI.Button(new Rect(hwzombie, whVZombie, hvVWindow, vvWindow), language.cur.generateTextures1, longNormalStyle))
				{
					audio.PlayOneShot(tap);
					itemShowZombie = "ZombieLegsColors1";
				}
				if (GUI.Button(new Rect(hwzombie, whVZombie + vvWindow, hvVWindow, vvWindow), language.cur.generateTextures2, longNormalStyle))
				{
					audio.PlayOneShot(tap);
					itemShowZombie = "ZombieLegsColors2";
				}
				if (GUI.Button(new Rect(hwzombie, whVZombie + vvWindow * 2, hvVWindow, vvWindow), language.cur.clothAttributes, longNormalStyle))
				{
					audio.PlayOneShot(tap);
					itemShowZombie = "ZombieLegsAttributes";
				}
				if (GUI.Button(new Rect(hwzombie, whVZombie + vvWindow * 3, hvVWindow, vvWindow), language.cur.preview, longNormalStyle))
				{
					audio.PlayOneShot(tap);
					previewZombie.ReloadPreview();
					itemShowZombie = "Preview";
				}
			}
		}
		if (itemTypePosMultiplayerZombie == -3)
		{
			maxPageZombie = 1;
			if (legsPageZombie == 1)
			{
				if (GUI.Button(new Rect(hwzombie, whVZombie, hvVWindow, vvWindow), language.cur.generateTextures1, longNormalStyle))
				{
					audio.PlayOneShot(tap);
					itemShowZombie = "ZombieFeetColors1";
				}
				if (GUI.Button(new Rect(hwzombie, whVZombie + vvWindow, hvVWindow, vvWindow), language.cur.generateTextures2, longNormalStyle))
				{
					audio.PlayOneShot(tap);
					itemShowZombie = "ZombieFeetColors2";
				}
				if (GUI.Button(new Rect(hwzombie, whVZombie + vvWindow * 2, hvVWindow, vvWindow), language.cur.clothAttributes, longNormalStyle))
				{
					audio.PlayOneShot(tap);
					itemShowZombie = "ZombieFeetAttributes";
				}
				if (GUI.Button(new Rect(hwzombie, whVZombie + vvWindow * 3, hvVWindow, vvWindow), language.cur.preview, longNormalStyle))
				{
					audio.PlayOneShot(tap);
					previewZombie.ReloadPreview();
					itemShowZombie = "Preview";
				}
			}
		}
		var wvxzombie = horzombie / 6;
		var hvxzombie = vertzombie / 5;
		if(itemTypeZombie == 2) GUI.Label (new Rect(0, whVZombie + vwzombie, wvxzombie, hvxzombie), spawnPageZombie + "/" + maxPageZombie, nullStyle);
		if(itemTypeZombie == 1) GUI.Label (new Rect(0, whVZombie + vwzombie, wvxzombie, hvxzombie), colourPageZombie + "/" + maxPageZombie, nullStyle);
		
		var hxzombie = hzombie - horzombie;
		var vxzombie = vzombie - whVZombie;
		GUI.Label(new Rect(horzombie, whVZombie, hxzombie, vxzombie),string.Empty);
		
		var hxxzombie = hxzombie;
		var vxxzombie = vxzombie / 2;
		
		var hxxxzombie = hxzombie / 4;
		var vxxxzombie = vxzombie / 5;
		
		var hzResetZombie = hxzombie / 2;
		var vzResetZombie = vxzombie / 5;
		
		if (itemShowZombie != null && showInfoWindow == false)
		{
			///////INFO
			if (itemShowZombie == "Red")
			{
				GUI.Label(new Rect(horzombie, whVZombie, hxxzombie, vxxzombie), red, nullImageStyle);
				GUI.Label(new Rect(horzombie + hxzombie / 18, whVZombie + vxxzombie, hxxzombie, vxxzombie / 2.5f), "Red" + "\nColorblind anyone?", nullStyleDescription);
			}
			if (itemShowZombie == "Blue")
			{
				GUI.Label(new Rect(horzombie, whVZombie, hxxzombie, vxxzombie), blue, nullImageStyle);
				GUI.Label(new Rect(horzombie + hxzombie / 18, whVZombie + vxxzombie, hxxzombie, vxxzombie / 2.5f), "Blue" + "\nColorblind anyone?", nullStyleDescription);
			}
			if (itemShowZombie == "Yellow")
			{
				GUI.Label(new Rect(horzombie, whVZombie, hxxzombie, vxxzombie), yellow, nullImageStyle);
				GUI.Label(new Rect(horzombie + hxzombie / 18, whVZombie + vxxzombie, hxxzombie, vxxzombie / 2.5f), "Yellow" + "\nColorblind anyone?", nullStyleDescription);
			}
			if (itemShowZombie == "Green")
			{
				GUI.Label(new Rect(horzombie, whVZombie, hxxzombie, vxxzombie), green, nullImageStyle);
				GUI.Label(new Rect(horzombie + hxzombie / 18, whVZombie + vxxzombie, hxxzombie, vxxzombie / 2.5f), "Green" + "\nColorblind anyone?", nullStyleDescription);
			}
			if (itemShowZombie == "Orange")
			{
				GUI.Label(new Rect(horzombie, whVZombie, hxxzombie, vxxzombie), orange, nullImageStyle);
				GUI.Label(new Rect(horzombie + hxzombie / 18, whVZombie + vxxzombie, hxxzombie, vxxzombie / 2.5f), "Orange" + "\nColorblind anyone?", nullStyleDescription);
			}
			if (itemShowZombie == "Brown")
			{
				GUI.Label(new Rect(horzombie, whVZombie, hxxzombie, vxxzombie), brown, nullImageStyle);
				GUI.Label(new Rect(horzombie + hxzombie / 18, whVZombie + vxxzombie, hxxzombie, vxxzombie / 2.5f), "Brown" + "\nColorblind anyone?", nullStyleDescription);
			}
			if (itemShowZombie == "Pink")
			{
				GUI.Label(new Rect(horzombie, whVZombie, hxxzombie, vxxzombie), pink, nullImageStyle);
				GUI.Label(new Rect(horzombie + hxzombie / 18, whVZombie + vxxzombie, hxxzombie, vxxzombie / 2.5f), "Pink" + "\nColorblind anyone?", nullStyleDescription);
			}
			if (itemShowZombie == "Violet")
			{
				GUI.Label(new Rect(horzombie, whVZombie, hxxzombie, vxxzombie), violet, nullImageStyle);
				GUI.Label(new Rect(horzombie + hxzombie / 18, whVZombie + vxxzombie, hxxzombie, vxxzombie / 2.5f), "Violet" + "\nColorblind anyone?", nullStyleDescription);
			}
			if (itemShowZombie == "Black")
			{
				GUI.Label(new Rect(horzombie, whVZombie, hxxzombie, vxxzombie), black, nullImageStyle);
				GUI.Label(new Rect(horzombie + hxzombie / 18, whVZombie + vxxzombie, hxxzombie, vxxzombie / 2.5f), "Black" + "\nColorblind anyone?", nullStyleDescription);
			}
			if (itemShowZombie == "White")
			{
				GUI.Label(new Rect(horzombie, whVZombie, hxxzombie, vxxzombie), white, nullImageStyle);
				GUI.Label(new Rect(horzombie + hxzombie / 18, whVZombie + vxxzombie, hxxzombie, vxxzombie / 2.5f), "White" + "\nColorblind anyone?", nullStyleDescription);
			}
			if (itemShowZombie == "Color" || itemShowZombie == "Preview")
				GUI.Label(new Rect(horzombie, whVZombie, hxxzombie, vxxzombie * 1.5f), previewZombieTexture, nullImageStyle);
			///////Zombies STATS
			if (itemShowZombie == "ZombieLimit")
			{
				GUI.Label(new Rect(horzombie, whVZombie, hxxzombie, vxxzombie / 4), language.cur.zombieLimit + ": " , nullStyle);
				
				if (GUI.Button(new Rect(horzombie, vertzombie - vzResetZombie, hxxxzombie, vxxxzombie), minusDouble, normalStyle))
				{
					audio.PlayOneShot(tap); zombieLimit -= 5;
				}
				if (GUI.Button(new Rect(horzombie + hxxxzombie, vertzombie - vzResetZombie, hxxxzombie, vxxxzombie), minus, normalStyle))
				{
					audio.PlayOneShot(tap); zombieLimit --;
				}
				if (GUI.Button(new Rect(horzombie + hxxxzombie * 2, vertzombie - vzResetZombie, hxxxzombie, vxxxzombie), plus, normalStyle))
				{
					audio.PlayOneShot(tap); zombieLimit ++;
				}
				if (GUI.Button(new Rect(horzombie + hxxxzombie * 3, vertzombie - vzResetZombie, hxxxzombie, vxxxzombie), plusDouble, normalStyle))
				{
					audio.PlayOneShot(tap); zombieLimit += 5;
				}
				if (zombieLimit < 0) zombieLimit = 0;
				if (zombieLimit > 35) zombieLimit = 35;
				GUI.Label (new Rect(horzombie, whVZombie + vxxzombie / 4, hxxzombie, vxxzombie), string.Empty + zombieLimit, hugeTextStyle);
			}
			if (itemShowZombie == "NormalSpawn")
			{
				GUI.Label(new Rect(horzombie, whVZombie, hxxzombie, vxxzombie / 4), language.cur.normalSpawn + ":" , nullStyle);
				
				if (GUI.Button(new Rect(horzombie, vertzombie - vzResetZombie, hxxxzombie, vxxxzombie), minusDouble, normalStyle))
				{
					audio.PlayOneShot(tap); normalChanse -= 10;
				}
				if (GUI.Button(new Rect(horzombie + hxxxzombie, vertzombie - vzResetZombie, hxxxzombie, vxxxzombie), minus, normalStyle))
				{
					audio.PlayOneShot(tap); normalChanse --;
				}
				if (GUI.Button(new Rect(horzombie + hxxxzombie * 2, vertzombie - vzResetZombie, hxxxzombie, vxxxzombie), plus, normalStyle) && leftChanse > 0)
				{
					audio.PlayOneShot(tap); normalChanse ++;
				}
				if (GUI.Button(new Rect(horzombie + hxxxzombie * 3, vertzombie - vzResetZombie, hxxxzombie, vxxxzombie), plusDouble, normalStyle) && leftChanse > 9)
				{
					audio.PlayOneShot(tap); normalChanse += 10;
				}
				if (normalChanse < 0) normalChanse = 0;
				if (normalChanse > 100 - leftChanse + normalChanse) normalChanse = 100 - leftChanse + normalChanse; 
				GUI.Label (new Rect(horzombie, whVZombie + vxxzombie / 4, hxxzombie, vxxzombie), string.Empty + normalChanse + "%", hugeTextStyle);
				GUI.Label (new Rect(horzombie, whVZombie + vxxzombie / 4, hxxzombie, vxxzombie / 2.5f), language.cur.pointsLeft + leftChanse, nullStyleDescription);
			}
			if (itemShowZombie == "FastSpawn")
			{
				GUI.Label(new Rect(horzombie, whVZombie, hxxzombie, vxxzombie / 4), language.cur.fastSpawn + ":" , nullStyle);
				
				if (GUI.Button(new Rect(horzombie, vertzombie - vzResetZombie, hxxxzombie, vxxxzombie), minusDouble, normalStyle))
				{
					audio.PlayOneShot(tap); fastChanse -= 10;
				}
				if (GUI.Button(new Rect(horzombie + hxxxzombie, vertzombie - vzResetZombie, hxxxzombie, vxxxzombie), minus, normalStyle))
				{
					audio.PlayOneShot(tap); fastChanse --;
				}
				if (GUI.Button(new Rect(horzombie + hxxxzombie * 2, vertzombie - vzResetZombie, hxxxzombie, vxxxzombie), plus, normalStyle) && leftChanse > 0)
				{
					audio.PlayOneShot(tap); fastChanse ++;
				}
				if (GUI.Button(new Rect(horzombie + hxxxzombie * 3, vertzombie - vzResetZombie, hxxxzombie, vxxxzombie), plusDouble, normalStyle) && leftChanse > 9)
				{
					audio.PlayOneShot(tap); fastChanse += 10;
				}
				if (fastChanse < 0) fastChanse = 0;
				if (fastChanse > 100 - leftChanse + fastChanse) fastChanse = 100 - leftChanse + fastChanse;
				GUI.Label (new Rect(horzombie, whVZombie + vxxzombie / 4, hxxzombie, vxxzombie), string.Empty + fastChanse + "%", hugeTextStyle);
				GUI.Label (new Rect(horzombie, whVZombie + vxxzombie / 4, hxxzombie, vxxzombie / 2.5f), language.cur.pointsLeft + leftChanse, nullStyleDescription);
			}
			if (itemShowZombie == "HeavySpawn")
			{
				GUI.Label(new Rect(horzombie, whVZombie, hxxzombie, vxxzombie / 4), language.cur.heavySpawn + ":" , nullStyle);
				
				if (GUI.Button(new Rect(horzombie, vertzombie - vzResetZombie, hxxxzombie, vxxxzombie), minusDouble, normalStyle))
				{
					audio.PlayOneShot(tap); heavyChanse -= 10;
				}
				if (GUI.Button(new Rect(horzombie + hxxxzombie, vertzombie - vzResetZombie, hxxxzombie, vxxxzombie), minus, normalStyle))
				{
					audio.PlayOneShot(tap); heavyChanse --;
				}
				if (GUI.Button(new Rect(horzombie + hxxxzombie * 2, vertzombie - vzResetZombie, hxxxzombie, vxxxzombie), plus, normalStyle) && leftChanse > 0)
				{
					audio.PlayOneShot(tap); heavyChanse ++;
				}
				if (GUI.Button(new Rect(horzombie + hxxxzombie * 3, vertzombie - vzResetZombie, hxxxzombie, vxxxzombie), plusDouble, normalStyle) && leftChanse > 9)
				{
					audio.PlayOneShot(tap); heavyChanse += 10;
				}
				if (heavyChanse < 0) heavyChanse = 0;
				if (heavyChanse > 100 - leftChanse + heavyChanse) heavyChanse = 100 - leftChanse + heavyChanse;
				GUI.Label (new Rect(horzombie, whVZombie + vxxzombie / 4, hxxzombie, vxxzombie), string.Empty + heavyChanse + "%", hugeTextStyle);
				GUI.Label (new Rect(horzombie, whVZombie + vxxzombie / 4, hxxzombie, vxxzombie / 2.5f), language.cur.pointsLeft + leftChanse, nullStyleDescription);
			}
			if (itemShowZombie == "WarmUpTime")
			{
				GUI.Label(new Rect(horzombie, whVZombie, hxxzombie, vxxzombie / 4), language.cur.warmUpTime + ":" , nullStyle);
				
				if (GUI.Button(new Rect(horzombie, vertzombie - vzResetZombie, hxxxzombie, vxxxzombie), minusDouble, normalStyle))
				{
					audio.PlayOneShot(tap); warmUpTime -= 5;
				}
				if (GUI.Button(new Rect(horzombie + hxxxzombie, vertzombie - vzResetZombie, hxxxzombie, vxxxzombie), minus, normalStyle))
				{
					audio.PlayOneShot(tap); warmUpTime --;
				}
				if (GUI.Button(new Rect(horzombie + hxxxzombie * 2, vertzombie - vzResetZombie, hxxxzombie, vxxxzombie), plus, normalStyle))
				{
					audio.PlayOneShot(tap); warmUpTime ++;
				}
				if (GUI.Button(new Rect(horzombie + hxxxzombie * 3, vertzombie - vzResetZombie, hxxxzombie, vxxxzombie), plusDouble, normalStyle))
				{
					audio.PlayOneShot(tap); warmUpTime += 5;
				}
				if (warmUpTime < 0) warmUpTime = 0;
				if (warmUpTime > 30) warmUpTime = 30;
				GUI.Label (new Rect(horzombie, whVZombie + vxxzombie / 4, hxxzombie, vxxzombie), string.Empty + warmUpTime + "s", hugeTextStyle);
			}
			/////////////////ZOMBIE CHEST COLORS 1
			if (itemShowZombie == "ZombieChestColors1")
			{
				if (!PlayerPrefs.HasKey("ZombieChestColor Red") || PlayerPrefs.GetInt("ZombieChestColor Red") != 1)
					if (GUI.Button(new Rect(horzombie, whVZombie, hxxzombie / 2, vxxzombie / 2.5f), red, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieChestColor Red", 1);
				
				if (PlayerPrefs.GetInt("ZombieChestColor Red") == 1)
					if (GUI.Button(new Rect(horzombie, whVZombie, hxxzombie / 2, vxxzombie / 2.5f), red, normalStyle)) PlayerPrefs.SetInt("ZombieChestColor Red", 0);

				if (!PlayerPrefs.HasKey("ZombieChestColor Blue") || PlayerPrefs.GetInt("ZombieChestColor Blue") != 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie, hxxzombie / 2, vxxzombie / 2.5f), blue, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieChestColor Blue", 1);
				
				if (PlayerPrefs.GetInt("ZombieChestColor Blue") == 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie, hxxzombie / 2, vxxzombie / 2.5f), blue, normalStyle)) PlayerPrefs.SetInt("ZombieChestColor Blue", 0);
				
				if (!PlayerPrefs.HasKey("ZombieChestColor Yellow") || PlayerPrefs.GetInt("ZombieChestColor Yellow") != 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f, hxxzombie / 2, vxxzombie / 2.5f), yellow, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieChestColor Yellow", 1);
				
				if (PlayerPrefs.GetInt("ZombieChestColor Yellow") == 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f, hxxzombie / 2, vxxzombie / 2.5f), yellow, normalStyle)) PlayerPrefs.SetInt("ZombieChestColor Yellow", 0);
				
				if (!PlayerPrefs.HasKey("ZombieChestColor Green") || PlayerPrefs.GetInt("ZombieChestColor Green") != 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie + vxxzombie / 2.5f, hxxzombie / 2, vxxzombie / 2.5f), green, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieChestColor Green", 1);
				
				if (PlayerPrefs.GetInt("ZombieChestColor Green") == 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie + vxxzombie / 2.5f, hxxzombie / 2, vxxzombie / 2.5f), green, normalStyle)) PlayerPrefs.SetInt("ZombieChestColor Green", 0);
				
				if (!PlayerPrefs.HasKey("ZombieChestColor Orange") || PlayerPrefs.GetInt("ZombieChestColor Orange") != 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f * 2, hxxzombie / 2, vxxzombie / 2.5f), orange, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieChestColor Orange", 1);
				
				if (PlayerPrefs.GetInt("ZombieChestColor Orange") == 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f * 2, hxxzombie / 2, vxxzombie / 2.5f), orange, normalStyle)) PlayerPrefs.SetInt("ZombieChestColor Orange", 0);
				
				if (!PlayerPrefs.HasKey("ZombieChestColor Brown") || PlayerPrefs.GetInt("ZombieChestColor Brown") != 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie + vxxzombie / 2.5f * 2, hxxzombie / 2, vxxzombie / 2.5f), brown, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieChestColor Brown", 1);
				
				if (PlayerPrefs.GetInt("ZombieChestColor Brown") == 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie + vxxzombie / 2.5f * 2, hxxzombie / 2, vxxzombie / 2.5f), brown, normalStyle)) PlayerPrefs.SetInt("ZombieChestColor Brown", 0);
				
				if (!PlayerPrefs.HasKey("ZombieChestColor Pink") || PlayerPrefs.GetInt("ZombieChestColor Pink") != 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f * 3, hxxzombie / 2, vxxzombie / 2.5f), pink, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieChestColor Pink", 1);
				
				if (PlayerPrefs.GetInt("ZombieChestColor Pink") == 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f * 3, hxxzombie / 2, vxxzombie / 2.5f), pink, normalStyle)) PlayerPrefs.SetInt("ZombieChestColor Pink", 0);
				
				if (!PlayerPrefs.HasKey("ZombieChestColor Violet") || PlayerPrefs.GetInt("ZombieChestColor Violet") != 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie + vxxzombie / 2.5f * 3, hxxzombie / 2, vxxzombie / 2.5f), violet, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieChestColor Violet", 1);
				
				if (PlayerPrefs.GetInt("ZombieChestColor Violet") == 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie + vxxzombie / 2.5f * 3, hxxzombie / 2, vxxzombie / 2.5f), violet, normalStyle)) PlayerPrefs.SetInt("ZombieChestColor Violet", 0);
			}
			/////////////////ZOMBIE CHEST COLORS 2
			if (itemShowZombie == "ZombieChestColors2")
			{
				if (!PlayerPrefs.HasKey("ZombieChestColor Black") || PlayerPrefs.GetInt("ZombieChestColor Black") != 1)
					if (GUI.Button(new Rect(horzombie, whVZombie, hxxzombie / 2, vxxzombie / 2.5f), black, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieChestColor Black", 1);
				
				if (PlayerPrefs.GetInt("ZombieChestColor Black") == 1)
					if (GUI.Button(new Rect(horzombie, whVZombie, hxxzombie / 2, vxxzombie / 2.5f), black, normalStyle)) PlayerPrefs.SetInt("ZombieChestColor Black", 0);

				if (!PlayerPrefs.HasKey("ZombieChestColor White") || PlayerPrefs.GetInt("ZombieChestColor White") != 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie, hxxzombie / 2, vxxzombie / 2.5f), white, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieChestColor White", 1);
				
				if (PlayerPrefs.GetInt("ZombieChestColor White") == 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie, hxxzombie / 2, vxxzombie / 2.5f), white, normalStyle)) PlayerPrefs.SetInt("ZombieChestColor White", 0);
				
				if (!PlayerPrefs.HasKey("ZombieChestColor Grey") || PlayerPrefs.GetInt("ZombieChestColor Grey") != 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f, hxxzombie / 2, vxxzombie / 2.5f), grey, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieChestColor Grey", 1);
				
				if (PlayerPrefs.GetInt("ZombieChestColor Grey") == 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f, hxxzombie / 2, vxxzombie / 2.5f), grey, normalStyle)) PlayerPrefs.SetInt("ZombieChestColor Grey", 0);
				
				if (!PlayerPrefs.HasKey("ZombieChestColor WoodCamo") || PlayerPrefs.GetInt("ZombieChestColor WoodCamo") != 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie + vxxzombie / 2.5f, hxxzombie / 2, vxxzombie / 2.5f), woodCamo, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieChestColor WoodCamo", 1);
				
				if (PlayerPrefs.GetInt("ZombieChestColor WoodCamo") == 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie + vxxzombie / 2.5f, hxxzombie / 2, vxxzombie / 2.5f), woodCamo, normalStyle)) PlayerPrefs.SetInt("ZombieChestColor WoodCamo", 0);
				
				if (!PlayerPrefs.HasKey("ZombieChestColor WhiteCamo") || PlayerPrefs.GetInt("ZombieChestColor WhiteCamo") != 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f * 2, hxxzombie / 2, vxxzombie / 2.5f), whiteCamo, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieChestColor WhiteCamo", 1);
				
				if (PlayerPrefs.GetInt("ZombieChestColor WhiteCamo") == 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f * 2, hxxzombie / 2, vxxzombie / 2.5f), whiteCamo, normalStyle)) PlayerPrefs.SetInt("ZombieChestColor WhiteCamo", 0);
				
				if (!PlayerPrefs.HasKey("ZombieChestColor BlackCamo") || PlayerPrefs.GetInt("ZombieChestColor BlackCamo") != 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie + vxxzombie / 2.5f * 2, hxxzombie / 2, vxxzombie / 2.5f), blackCamo, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieChestColor BlackCamo", 1);
				
				if (PlayerPrefs.GetInt("ZombieChestColor BlackCamo") == 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie + vxxzombie / 2.5f * 2, hxxzombie / 2, vxxzombie / 2.5f), blackCamo, normalStyle)) PlayerPrefs.SetInt("ZombieChestColor BlackCamo", 0);
				
				if (!PlayerPrefs.HasKey("ZombieChestColor BlueCamo") || PlayerPrefs.GetInt("ZombieChestColor BlueCamo") != 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f * 3, hxxzombie / 2, vxxzombie / 2.5f), blueCamo, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieChestColor BlueCamo", 1);
				
				if (PlayerPrefs.GetInt("ZombieChestColor BlueCamo") == 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f * 3, hxxzombie / 2, vxxzombie / 2.5f), blueCamo, normalStyle)) PlayerPrefs.SetInt("ZombieChestColor BlueCamo", 0);
				
				if (!PlayerPrefs.HasKey("ZombieChestColor Rainbow") || PlayerPrefs.GetInt("ZombieChestColor Rainbow") != 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie + vxxzombie / 2.5f * 3, hxxzombie / 2, vxxzombie / 2.5f), rainbow, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieChestColor Rainbow", 1);
				
				if (PlayerPrefs.GetInt("ZombieChestColor Rainbow") == 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie + vxxzombie / 2.5f * 3, hxxzombie / 2, vxxzombie / 2.5f), rainbow, normalStyle)) PlayerPrefs.SetInt("ZombieChestColor Rainbow", 0);
			}
			/////////////////ZOMBIE CHEST ATTRIBUTES
			if (itemShowZombie == "ZombieChestAttributes")
			{
				if (!PlayerPrefs.HasKey("ZombieChestAttribute ChestWear") || PlayerPrefs.GetInt("ZombieChestAttribute ChestWear") != 1)
					if (GUI.Button(new Rect(horzombie, whVZombie, hxxzombie / 2, vxxzombie / 2.5f), language.cur.chestWear, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieChestAttribute ChestWear", 1);
				
				if (PlayerPrefs.GetInt("ZombieChestAttribute ChestWear") == 1)
					if (GUI.Button(new Rect(horzombie, whVZombie, hxxzombie / 2, vxxzombie / 2.5f), language.cur.chestWear, normalStyle)) PlayerPrefs.SetInt("ZombieChestAttribute ChestWear", 0);

				if (!PlayerPrefs.HasKey("ZombieChestAttribute Long") || PlayerPrefs.GetInt("ZombieChestAttribute Long") != 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f, hxxzombie / 2, vxxzombie / 2.5f), language.cur.@long, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieChestAttribute Long", 1);
				
				if (PlayerPrefs.GetInt("ZombieChestAttribute Long") == 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f, hxxzombie / 2, vxxzombie / 2.5f), language.cur.@long, normalStyle)) PlayerPrefs.SetInt("ZombieChestAttribute Long", 0);
				
				if (!PlayerPrefs.HasKey("ZombieChestAttribute Short") || PlayerPrefs.GetInt("ZombieChestAttribute Short") != 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie + vxxzombie / 2.5f, hxxzombie / 2, vxxzombie / 2.5f), language.cur.@short, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieChestAttribute Short", 1);
				
				if (PlayerPrefs.GetInt("ZombieChestAttribute Short") == 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie + vxxzombie / 2.5f, hxxzombie / 2, vxxzombie / 2.5f), language.cur.@short, normalStyle)) PlayerPrefs.SetInt("ZombieChestAttribute Short", 0);
				
				if (!PlayerPrefs.HasKey("ZombieChestAttribute NoSleeves") || PlayerPrefs.GetInt("ZombieChestAttribute NoSleeves") != 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f * 2, hxxzombie / 2, vxxzombie / 2.5f), language.cur.noSleeves, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieChestAttribute NoSleeves", 1);
				
				if (PlayerPrefs.GetInt("ZombieChestAttribute NoSleeves") == 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f * 2, hxxzombie / 2, vxxzombie / 2.5f), language.cur.noSleeves, normalStyle)) PlayerPrefs.SetInt("ZombieChestAttribute NoSleeves", 0);
			}
			/////////////////ZOMBIE LEGS COLORS 1
			if (itemShowZombie == "ZombieLegsColors1")
			{
				if (!PlayerPrefs.HasKey("ZombieLegsColor Red") || PlayerPrefs.GetInt("ZombieLegsColor Red") != 1)
					if (GUI.Button(new Rect(horzombie, whVZombie, hxxzombie / 2, vxxzombie / 2.5f), red, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieLegsColor Red", 1);
				
				if (PlayerPrefs.GetInt("ZombieLegsColor Red") == 1)
					if (GUI.Button(new Rect(horzombie, whVZombie, hxxzombie / 2, vxxzombie / 2.5f), red, normalStyle)) PlayerPrefs.SetInt("ZombieLegsColor Red", 0);

				if (!PlayerPrefs.HasKey("ZombieLegsColor Blue") || PlayerPrefs.GetInt("ZombieLegsColor Blue") != 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie, hxxzombie / 2, vxxzombie / 2.5f), blue, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieLegsColor Blue", 1);
				
				if (PlayerPrefs.GetInt("ZombieLegsColor Blue") == 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie, hxxzombie / 2, vxxzombie / 2.5f), blue, normalStyle)) PlayerPrefs.SetInt("ZombieLegsColor Blue", 0);
				
				if (!PlayerPrefs.HasKey("ZombieLegsColor Yellow") || PlayerPrefs.GetInt("ZombieLegsColor Yellow") != 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f, hxxzombie / 2, vxxzombie / 2.5f), yellow, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieLegsColor Yellow", 1);
				
				if (PlayerPrefs.GetInt("ZombieLegsColor Yellow") == 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f, hxxzombie / 2, vxxzombie / 2.5f), yellow, normalStyle)) PlayerPrefs.SetInt("ZombieLegsColor Yellow", 0);
				
				if (!PlayerPrefs.HasKey("ZombieLegsColor Green") || PlayerPrefs.GetInt("ZombieLegsColor Green") != 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie + vxxzombie / 2.5f, hxxzombie / 2, vxxzombie / 2.5f), green, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieLegsColor Green", 1);
				
				if (PlayerPrefs.GetInt("ZombieLegsColor Green") == 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie + vxxzombie / 2.5f, hxxzombie / 2, vxxzombie / 2.5f), green, normalStyle)) PlayerPrefs.SetInt("ZombieLegsColor Green", 0);
				
				if (!PlayerPrefs.HasKey("ZombieLegsColor Orange") || PlayerPrefs.GetInt("ZombieLegsColor Orange") != 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f * 2, hxxzombie / 2, vxxzombie / 2.5f), orange, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieLegsColor Orange", 1);
				
				if (PlayerPrefs.GetInt("ZombieLegsColor Orange") == 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f * 2, hxxzombie / 2, vxxzombie / 2.5f), orange, normalStyle)) PlayerPrefs.SetInt("ZombieLegsColor Orange", 0);
				
				if (!PlayerPrefs.HasKey("ZombieLegsColor Brown") || PlayerPrefs.GetInt("ZombieLegsColor Brown") != 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie + vxxzombie / 2.5f * 2, hxxzombie / 2, vxxzombie / 2.5f), brown, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieLegsColor Brown", 1);
				
				if (PlayerPrefs.GetInt("ZombieLegsColor Brown") == 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie + vxxzombie / 2.5f * 2, hxxzombie / 2, vxxzombie / 2.5f), brown, normalStyle)) PlayerPrefs.SetInt("ZombieLegsColor Brown", 0);
				
				if (!PlayerPrefs.HasKey("ZombieLegsColor Pink") || PlayerPrefs.GetInt("ZombieLegsColor Pink") != 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f * 3, hxxzombie / 2, vxxzombie / 2.5f), pink, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieLegsColor Pink", 1);
				
				if (PlayerPrefs.GetInt("ZombieLegsColor Pink") == 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f * 3, hxxzombie / 2, vxxzombie / 2.5f), pink, normalStyle)) PlayerPrefs.SetInt("ZombieLegsColor Pink", 0);
				
				if (!PlayerPrefs.HasKey("ZombieLegsColor Violet") || PlayerPrefs.GetInt("ZombieLegsColor Violet") != 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie + vxxzombie / 2.5f * 3, hxxzombie / 2, vxxzombie / 2.5f), violet, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieLegsColor Violet", 1);
				
				if (PlayerPrefs.GetInt("ZombieLegsColor Violet") == 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie + vxxzombie / 2.5f * 3, hxxzombie / 2, vxxzombie / 2.5f), violet, normalStyle)) PlayerPrefs.SetInt("ZombieLegsColor Violet", 0);
			}
			/////////////////ZOMBIE LEGS COLORS 2
			if (itemShowZombie == "ZombieLegsColors2")
			{
				if (!PlayerPrefs.HasKey("ZombieLegsColor Black") || PlayerPrefs.GetInt("ZombieLegsColor Black") != 1)
					if (GUI.Button(new Rect(horzombie, whVZombie, hxxzombie / 2, vxxzombie / 2.5f), black, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieLegsColor Black", 1);
				
				if (PlayerPrefs.GetInt("ZombieLegsColor Black") == 1)
					if (GUI.Button(new Rect(horzombie, whVZombie, hxxzombie / 2, vxxzombie / 2.5f), black, normalStyle)) PlayerPrefs.SetInt("ZombieLegsColor Black", 0);

				if (!PlayerPrefs.HasKey("ZombieLegsColor White") || PlayerPrefs.GetInt("ZombieLegsColor White") != 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie, hxxzombie / 2, vxxzombie / 2.5f), white, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieLegsColor White", 1);
				
				if (PlayerPrefs.GetInt("ZombieLegsColor White") == 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie, hxxzombie / 2, vxxzombie / 2.5f), white, normalStyle)) PlayerPrefs.SetInt("ZombieLegsColor White", 0);
				
				if (!PlayerPrefs.HasKey("ZombieLegsColor Grey") || PlayerPrefs.GetInt("ZombieLegsColor Grey") != 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f, hxxzombie / 2, vxxzombie / 2.5f), grey, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieLegsColor Grey", 1);
				
				if (PlayerPrefs.GetInt("ZombieLegsColor Grey") == 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f, hxxzombie / 2, vxxzombie / 2.5f), grey, normalStyle)) PlayerPrefs.SetInt("ZombieLegsColor Grey", 0);
				
				if (!PlayerPrefs.HasKey("ZombieLegsColor WoodCamo") || PlayerPrefs.GetInt("ZombieLegsColor WoodCamo") != 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie + vxxzombie / 2.5f, hxxzombie / 2, vxxzombie / 2.5f), woodCamo, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieLegsColor WoodCamo", 1);
				
				if (PlayerPrefs.GetInt("ZombieLegsColor WoodCamo") == 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie + vxxzombie / 2.5f, hxxzombie / 2, vxxzombie / 2.5f), woodCamo, normalStyle)) PlayerPrefs.SetInt("ZombieLegsColor WoodCamo", 0);
				
				if (!PlayerPrefs.HasKey("ZombieLegsColor WhiteCamo") || PlayerPrefs.GetInt("ZombieLegsColor WhiteCamo") != 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f * 2, hxxzombie / 2, vxxzombie / 2.5f), whiteCamo, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieLegsColor WhiteCamo", 1);
				
				if (PlayerPrefs.GetInt("ZombieLegsColor WhiteCamo") == 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f * 2, hxxzombie / 2, vxxzombie / 2.5f), whiteCamo, normalStyle)) PlayerPrefs.SetInt("ZombieLegsColor WhiteCamo", 0);
				
				if (!PlayerPrefs.HasKey("ZombieLegsColor BlackCamo") || PlayerPrefs.GetInt("ZombieLegsColor BlackCamo") != 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie + vxxzombie / 2.5f * 2, hxxzombie / 2, vxxzombie / 2.5f), blackCamo, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieLegsColor BlackCamo", 1);
				
				if (PlayerPrefs.GetInt("ZombieLegsColor BlackCamo") == 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie + vxxzombie / 2.5f * 2, hxxzombie / 2, vxxzombie / 2.5f), blackCamo, normalStyle)) PlayerPrefs.SetInt("ZombieLegsColor BlackCamo", 0);
				
				if (!PlayerPrefs.HasKey("ZombieLegsColor BlueCamo") || PlayerPrefs.GetInt("ZombieLegsColor BlueCamo") != 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f * 3, hxxzombie / 2, vxxzombie / 2.5f), blueCamo, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieLegsColor BlueCamo", 1);
				
				if (PlayerPrefs.GetInt("ZombieLegsColor BlueCamo") == 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f * 3, hxxzombie / 2, vxxzombie / 2.5f), blueCamo, normalStyle)) PlayerPrefs.SetInt("ZombieLegsColor BlueCamo", 0);
				
				if (!PlayerPrefs.HasKey("ZombieLegsColor Rainbow") || PlayerPrefs.GetInt("ZombieLegsColor Rainbow") != 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie + vxxzombie / 2.5f * 3, hxxzombie / 2, vxxzombie / 2.5f), rainbow, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieLegsColor Rainbow", 1);
				
				if (PlayerPrefs.GetInt("ZombieLegsColor Rainbow") == 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie + vxxzombie / 2.5f * 3, hxxzombie / 2, vxxzombie / 2.5f), rainbow, normalStyle)) PlayerPrefs.SetInt("ZombieLegsColor Rainbow", 0);
			}
			/////////////////ZOMBIE LEGS ATTRIBUTES
			if (itemShowZombie == "ZombieLegsAttributes")
			{
				if (!PlayerPrefs.HasKey("ZombieLegsAttribute LegsWear") || PlayerPrefs.GetInt("ZombieLegsAttribute LegsWear") != 1)
					if (GUI.Button(new Rect(horzombie, whVZombie, hxxzombie / 2, vxxzombie / 2.5f), language.cur.legsWear, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieLegsAttribute LegsWear", 1);
				
				if (PlayerPrefs.GetInt("ZombieLegsAttribute LegsWear") == 1)
					if (GUI.Button(new Rect(horzombie, whVZombie, hxxzombie / 2, vxxzombie / 2.5f), language.cur.legsWear, normalStyle)) PlayerPrefs.SetInt("ZombieLegsAttribute LegsWear", 0);

				if (!PlayerPrefs.HasKey("ZombieLegsAttribute Long") || PlayerPrefs.GetInt("ZombieLegsAttribute Long") != 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f, hxxzombie / 2, vxxzombie / 2.5f), language.cur.@long, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieLegsAttribute Long", 1);
				
				if (PlayerPrefs.GetInt("ZombieLegsAttribute Long") == 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f, hxxzombie / 2, vxxzombie / 2.5f), language.cur.@long, normalStyle)) PlayerPrefs.SetInt("ZombieLegsAttribute Long", 0);
				
				if (!PlayerPrefs.HasKey("ZombieLegsAttribute Short") || PlayerPrefs.GetInt("ZombieLegsAttribute Short") != 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie + vxxzombie / 2.5f, hxxzombie / 2, vxxzombie / 2.5f), language.cur.@short, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieLegsAttribute Short", 1);
				
				if (PlayerPrefs.GetInt("ZombieLegsAttribute Short") == 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie + vxxzombie / 2.5f, hxxzombie / 2, vxxzombie / 2.5f), language.cur.@short, normalStyle)) PlayerPrefs.SetInt("ZombieLegsAttribute Short", 0);
			}
			/////////////////ZOMBIE FEET COLORS 1
			if (itemShowZombie == "ZombieFeetColors1")
			{
				if (!PlayerPrefs.HasKey("ZombieFeetColor Red") || PlayerPrefs.GetInt("ZombieFeetColor Red") != 1)
					if (GUI.Button(new Rect(horzombie, whVZombie, hxxzombie / 2, vxxzombie / 2.5f), red, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieFeetColor Red", 1);
				
				if (PlayerPrefs.GetInt("ZombieFeetColor Red") == 1)
					if (GUI.Button(new Rect(horzombie, whVZombie, hxxzombie / 2, vxxzombie / 2.5f), red, normalStyle)) PlayerPrefs.SetInt("ZombieFeetColor Red", 0);

				if (!PlayerPrefs.HasKey("ZombieFeetColor Blue") || PlayerPrefs.GetInt("ZombieFeetColor Blue") != 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie, hxxzombie / 2, vxxzombie / 2.5f), blue, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieFeetColor Blue", 1);
				
				if (PlayerPrefs.GetInt("ZombieFeetColor Blue") == 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie, hxxzombie / 2, vxxzombie / 2.5f), blue, normalStyle)) PlayerPrefs.SetInt("ZombieFeetColor Blue", 0);
				
				if (!PlayerPrefs.HasKey("ZombieFeetColor Yellow") || PlayerPrefs.GetInt("ZombieFeetColor Yellow") != 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f, hxxzombie / 2, vxxzombie / 2.5f), yellow, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieFeetColor Yellow", 1);
				
				if (PlayerPrefs.GetInt("ZombieFeetColor Yellow") == 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f, hxxzombie / 2, vxxzombie / 2.5f), yellow, normalStyle)) PlayerPrefs.SetInt("ZombieFeetColor Yellow", 0);
				
				if (!PlayerPrefs.HasKey("ZombieFeetColor Green") || PlayerPrefs.GetInt("ZombieFeetColor Green") != 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie + vxxzombie / 2.5f, hxxzombie / 2, vxxzombie / 2.5f), green, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieFeetColor Green", 1);
				
				if (PlayerPrefs.GetInt("ZombieFeetColor Green") == 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie + vxxzombie / 2.5f, hxxzombie / 2, vxxzombie / 2.5f), green, normalStyle)) PlayerPrefs.SetInt("ZombieFeetColor Green", 0);
				
				if (!PlayerPrefs.HasKey("ZombieFeetColor Orange") || PlayerPrefs.GetInt("ZombieFeetColor Orange") != 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f * 2, hxxzombie / 2, vxxzombie / 2.5f), orange, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieFeetColor Orange", 1);
				
				if (PlayerPrefs.GetInt("ZombieFeetColor Orange") == 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f * 2, hxxzombie / 2, vxxzombie / 2.5f), orange, normalStyle)) PlayerPrefs.SetInt("ZombieFeetColor Orange", 0);
				
				if (!PlayerPrefs.HasKey("ZombieFeetColor Brown") || PlayerPrefs.GetInt("ZombieFeetColor Brown") != 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie + vxxzombie / 2.5f * 2, hxxzombie / 2, vxxzombie / 2.5f), brown, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieFeetColor Brown", 1);
				
				if (PlayerPrefs.GetInt("ZombieFeetColor Brown") == 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie + vxxzombie / 2.5f * 2, hxxzombie / 2, vxxzombie / 2.5f), brown, normalStyle)) PlayerPrefs.SetInt("ZombieFeetColor Brown", 0);
				
				if (!PlayerPrefs.HasKey("ZombieFeetColor Pink") || PlayerPrefs.GetInt("ZombieFeetColor Pink") != 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f * 3, hxxzombie / 2, vxxzombie / 2.5f), pink, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieFeetColor Pink", 1);
				
				if (PlayerPrefs.GetInt("ZombieFeetColor Pink") == 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f * 3, hxxzombie / 2, vxxzombie / 2.5f), pink, normalStyle)) PlayerPrefs.SetInt("ZombieFeetColor Pink", 0);
				
				if (!PlayerPrefs.HasKey("ZombieFeetColor Violet") || PlayerPrefs.GetInt("ZombieFeetColor Violet") != 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie + vxxzombie / 2.5f * 3, hxxzombie / 2, vxxzombie / 2.5f), violet, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieFeetColor Violet", 1);
				
				if (PlayerPrefs.GetInt("ZombieFeetColor Violet") == 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie + vxxzombie / 2.5f * 3, hxxzombie / 2, vxxzombie / 2.5f), violet, normalStyle)) PlayerPrefs.SetInt("ZombieFeetColor Violet", 0);
			}
			/////////////////ZOMBIE FEET COLORS 2
			if (itemShowZombie == "ZombieFeetColors2")
			{
				if (!PlayerPrefs.HasKey("ZombieFeetColor Black") || PlayerPrefs.GetInt("ZombieFeetColor Black") != 1)
					if (GUI.Button(new Rect(horzombie, whVZombie, hxxzombie / 2, vxxzombie / 2.5f), black, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieFeetColor Black", 1);
				
				if (PlayerPrefs.GetInt("ZombieFeetColor Black") == 1)
					if (GUI.Button(new Rect(horzombie, whVZombie, hxxzombie / 2, vxxzombie / 2.5f), black, normalStyle)) PlayerPrefs.SetInt("ZombieFeetColor Black", 0);

				if (!PlayerPrefs.HasKey("ZombieFeetColor White") || PlayerPrefs.GetInt("ZombieFeetColor White") != 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie, hxxzombie / 2, vxxzombie / 2.5f), white, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieFeetColor White", 1);
				
				if (PlayerPrefs.GetInt("ZombieFeetColor White") == 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie, hxxzombie / 2, vxxzombie / 2.5f), white, normalStyle)) PlayerPrefs.SetInt("ZombieFeetColor White", 0);
				
				if (!PlayerPrefs.HasKey("ZombieFeetColor Grey") || PlayerPrefs.GetInt("ZombieFeetColor Grey") != 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f, hxxzombie / 2, vxxzombie / 2.5f), grey, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieFeetColor Grey", 1);
				
				if (PlayerPrefs.GetInt("ZombieFeetColor Grey") == 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f, hxxzombie / 2, vxxzombie / 2.5f), grey, normalStyle)) PlayerPrefs.SetInt("ZombieFeetColor Grey", 0);
				
				if (!PlayerPrefs.HasKey("ZombieFeetColor WoodCamo") || PlayerPrefs.GetInt("ZombieFeetColor WoodCamo") != 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie + vxxzombie / 2.5f, hxxzombie / 2, vxxzombie / 2.5f), woodCamo, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieFeetColor WoodCamo", 1);
				
				if (PlayerPrefs.GetInt("ZombieFeetColor WoodCamo") == 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie + vxxzombie / 2.5f, hxxzombie / 2, vxxzombie / 2.5f), woodCamo, normalStyle)) PlayerPrefs.SetInt("ZombieFeetColor WoodCamo", 0);
				
				if (!PlayerPrefs.HasKey("ZombieFeetColor WhiteCamo") || PlayerPrefs.GetInt("ZombieFeetColor WhiteCamo") != 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f * 2, hxxzombie / 2, vxxzombie / 2.5f), whiteCamo, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieFeetColor WhiteCamo", 1);
				
				if (PlayerPrefs.GetInt("ZombieFeetColor WhiteCamo") == 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f * 2, hxxzombie / 2, vxxzombie / 2.5f), whiteCamo, normalStyle)) PlayerPrefs.SetInt("ZombieFeetColor WhiteCamo", 0);
				
				if (!PlayerPrefs.HasKey("ZombieFeetColor BlackCamo") || PlayerPrefs.GetInt("ZombieFeetColor BlackCamo") != 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie + vxxzombie / 2.5f * 2, hxxzombie / 2, vxxzombie / 2.5f), blackCamo, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieFeetColor BlackCamo", 1);
				
				if (PlayerPrefs.GetInt("ZombieFeetColor BlackCamo") == 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie + vxxzombie / 2.5f * 2, hxxzombie / 2, vxxzombie / 2.5f), blackCamo, normalStyle)) PlayerPrefs.SetInt("ZombieFeetColor BlackCamo", 0);
				
				if (!PlayerPrefs.HasKey("ZombieFeetColor BlueCamo") || PlayerPrefs.GetInt("ZombieFeetColor BlueCamo") != 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f * 3, hxxzombie / 2, vxxzombie / 2.5f), blueCamo, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieFeetColor BlueCamo", 1);
				
				if (PlayerPrefs.GetInt("ZombieFeetColor BlueCamo") == 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f * 3, hxxzombie / 2, vxxzombie / 2.5f), blueCamo, normalStyle)) PlayerPrefs.SetInt("ZombieFeetColor BlueCamo", 0);
				
				if (!PlayerPrefs.HasKey("ZombieFeetColor Rainbow") || PlayerPrefs.GetInt("ZombieFeetColor Rainbow") != 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie + vxxzombie / 2.5f * 3, hxxzombie / 2, vxxzombie / 2.5f), rainbow, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieFeetColor Rainbow", 1);
				
				if (PlayerPrefs.GetInt("ZombieFeetColor Rainbow") == 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie + vxxzombie / 2.5f * 3, hxxzombie / 2, vxxzombie / 2.5f), rainbow, normalStyle)) PlayerPrefs.SetInt("ZombieFeetColor Rainbow", 0);
			}
			/////////////////ZOMBIE FEET ATTRIBUTES
			if (itemShowZombie == "ZombieFeetAttributes")
			{
				if (!PlayerPrefs.HasKey("ZombieFeetAttribute FeetWear") || PlayerPrefs.GetInt("ZombieFeetAttribute FeetWear") != 1)
					if (GUI.Button(new Rect(horzombie, whVZombie, hxxzombie / 2, vxxzombie / 2.5f), language.cur.feetWear, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieFeetAttribute FeetWear", 1);
				
				if (PlayerPrefs.GetInt("ZombieFeetAttribute FeetWear") == 1)
					if (GUI.Button(new Rect(horzombie, whVZombie, hxxzombie / 2, vxxzombie / 2.5f), language.cur.feetWear, normalStyle)) PlayerPrefs.SetInt("ZombieFeetAttribute FeetWear", 0);

				if (!PlayerPrefs.HasKey("ZombieFeetAttribute OverAnkles") || PlayerPrefs.GetInt("ZombieFeetAttribute OverAnkles") != 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f, hxxzombie / 2, vxxzombie / 2.5f), language.cur.overAnkles, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieFeetAttribute OverAnkles", 1);
				
				if (PlayerPrefs.GetInt("ZombieFeetAttribute OverAnkles") == 1)
					if (GUI.Button(new Rect(horzombie, whVZombie + vxxzombie / 2.5f, hxxzombie / 2, vxxzombie / 2.5f), language.cur.overAnkles, normalStyle)) PlayerPrefs.SetInt("ZombieFeetAttribute OverAnkles", 0);
				
				if (!PlayerPrefs.HasKey("ZombieFeetAttribute ToAnkles") || PlayerPrefs.GetInt("ZombieFeetAttribute ToAnkles") != 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie + vxxzombie / 2.5f, hxxzombie / 2, vxxzombie / 2.5f), language.cur.toAnkles, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieFeetAttribute ToAnkles", 1);
				
				if (PlayerPrefs.GetInt("ZombieFeetAttribute ToAnkles") == 1)
					if (GUI.Button(new Rect(horzombie + hxxzombie / 2, whVZombie + vxxzombie / 2.5f, hxxzombie / 2, vxxzombie / 2.5f), language.cur.toAnkles, normalStyle)) PlayerPrefs.SetInt("ZombieFeetAttribute ToAnkles", 0);
			}
		}
		if (GUI.Button(new Rect(horzombie + hzResetZombie, vzombie - vzResetZombie, hzResetZombie, vzResetZombie), language.cur.save, normalStyle))
		{
			audio.PlayOneShot(tap);
			if (leftChanse == 0)
			{
				PlayerPrefs.SetInt("Zombie Limit",zombieLimit);
				PlayerPrefs.SetInt("Normal Chanse",normalChanse);
				PlayerPrefs.SetInt("Fast Chanse",fastChanse);
				PlayerPrefs.SetInt("Heavy Chanse",heavyChanse);
				PlayerPrefs.SetInt("Warm Up Time",warmUpTime);
				PlayerPrefs.Save();
				zombieWindow = false;
			}
			else
			{
				situation = language.cur.allSpawnChansesMustEqual100;
				showInfoWindow = true;
			}
		}
		if (GUI.Button(new Rect(horzombie, vzombie - vzResetZombie, hzResetZombie, vzResetZombie), language.cur.quit, normalStyle))
		{
			audio.PlayOneShot(tap);
			PlayerPrefs.SetString("Zombie Colour",oldColour);
			PlayerPrefs.SetInt("Zombie Limit",oldLimit);
			PlayerPrefs.SetInt("Fast Chanse",oldFast);
			PlayerPrefs.SetInt("Normal Chanse",oldNormal);
			PlayerPrefs.SetInt("Heavy Chanse",oldHeavy);
			PlayerPrefs.SetInt("Warm Up Time",oldWarmUpTime);
			PlayerPrefs.Save();
			zombieWindow = false;
		}
		////////// WINDOW INFO
		if (showInfoWindow)
		{
			var h = Screen.width / 2;
			var v = Screen.height / 10;
			var h2 = h / 3;
			var v2 = (int)(v * 1.5f);
			GUI.Label (new Rect(Screen.width / 2 - h / 2, Screen.height / 2 - v / 2, h, v), situation);
			if(GUI.Button(new Rect(Screen.width / 2 + h / 2 - h2, Screen.height / 2 - v / 2 + v, h2, v2), "Ok", normalStyle))
				showInfoWindow = false;
		}
	}
}
