/*
 * Draws one pass of an immediate-mode zombie settings editor: a tab bar on top, a menu column on
 * the left, a detail panel on the right, a Save/Quit row at the bottom and an optional message
 * box, all sized from fixed fractions of Screen.width and Screen.height. Two arrows step
 * itemTypePosMultiplayerZombie between tabs for spawn, colour, chest, legs and feet, stopping at 1
 * and -3. The left column's buttons put a key string into itemShowZombie, and the right panel
 * draws whichever block matches that key. Spawn numbers stay in fields until Save writes them to
 * PlayerPrefs, but colour picks and body-part toggles are written to PlayerPrefs on the click
 * itself. Quit writes the old* values back, and a refused Save raises the message box, which hides
 * the right panel until Ok is pressed.
 */
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;


public partial class MenuScreen : MonoBehaviour
{
	/// <summary>
	/// IMGUI code runs once for each GUI event, so every control is declared again on each call and
	/// nothing persists between calls except the fields. The order of the blocks matters: the
	/// budget is computed first, the tab blocks set maxPageZombie before the page counter reads it,
	/// and the message box is drawn last so that it appears over the editor.
	/// </summary>
	public virtual void ZombieWindow(int windowID)
	{
		// leftChanse is the part of 100 points that the three spawn kinds have not yet taken. With
		// 50/30/10 it is 10, and with 60/30/15 it is -5. It is worked out once, here, and not
		// again after the +/- buttons below. A click changes a chance field straight away, but the
		// plus gates and the points-left label only see the new budget on the next call.
		leftChanse = 100 - (normalChanse + fastChanse + heavyChanse);
		// An itemTypeZombie of 0 counts as unset and becomes 2, the value that the up/down arrows
		// and the page counter below match to the spawn pages.
		if (itemTypeZombie == 0) itemTypeZombie = 2;
		
		// The editor takes 15/16 of the screen width and 8/9 of its height. This is integer
		// arithmetic because Screen.width and Screen.height are ints, so a 1600x900 screen gives
		// 1500x800, and every size below follows from these two.
		var backgroundThirdX = Screen.width * 15 / 16;
		var backgroundThirdY = Screen.height * 8 / 9;
		
		var backgroundThirdULX = backgroundThirdX;
		// The top bar is one sixth of the editor height: 800 / 6 = 133 after integer division.
		// Every control below the bar starts at this y.
		var backgroundThirdULY = backgroundThirdY / 6;
		// A label with empty text draws only its style's background, here the backdrop of the
		// whole top bar.
		GUI.Label(new Rect(0, 0, backgroundThirdULX, backgroundThirdULY),string.Empty);
		
		// Each arrow slot is a sixth of the editor width, 250 px on the 1500 px example, and takes
		// the full height of the top bar.
		var topBarLeftArrowX = backgroundThirdX / 6;
		var topBarLeftArrowY = backgroundThirdULY;
		// Backdrop for the left arrow, anchored at the top-left corner of the editor.
		GUI.Label(new Rect(0, 0, topBarLeftArrowX, topBarLeftArrowY ),string.Empty);
		
		// The skin is cleared only around the arrow button and set back to windowSkin right after
		// it. The arrow is drawn with nullImageStyle and no skin, while every later control still
		// gets windowSkin. Without the reset on the next line, the rest of the window would be
		// drawn unskinned.
		GUI.skin = null;
		// The button is inset by half of a tenth of the slot on each side and takes nine tenths of
		// its size: 250/10/2 = 12, 133/10/2 = 6, size 225x119 on the example. The button is drawn
		// and read first, and the stop test follows it, so at position 1 a click is taken but
		// changes nothing.
		if (GUI.Button(new Rect(topBarLeftArrowX / 10 / 2, topBarLeftArrowY / 10 / 2, topBarLeftArrowX * 9 / 10, topBarLeftArrowY * 9/ 10), arrowLeft, nullImageStyle) && itemTypePosMultiplayerZombie != 1)
		{
			audio.PlayOneShot(tap);
			// itemTypeZombie and itemTypePosMultiplayerZombie move by the same step on each press,
			// so the difference between them stays what it was before the first press. The tab
			// content keys on the position, while the page arrows and the page counter key on
			// itemTypeZombie. Setting itemShowZombie to null empties the right panel, so a detail
			// view from the old tab does not stay on screen.
			itemTypeZombie ++;
			itemShowZombie = null;
			itemTypePosMultiplayerZombie ++;
		}
		// Restoring windowSkin here keeps the right arrow's backdrop on the next line in the
		// window skin.
		GUI.skin = windowSkin;
		
		// Backdrop for the right arrow, flush with the right edge of the editor at x = 1500 - 250
		// = 1250 on the example.
		GUI.Label(new Rect(backgroundThirdX - topBarLeftArrowX, 0,  topBarLeftArrowX, topBarLeftArrowY ),string.Empty);
		
		GUI.skin = null;
		// Same inset as the left arrow, shifted into the right slot: 1250 + 12 = 1262 on the
		// example. The stop at -3 mirrors the stop at 1, so a position that starts between them
		// stays between them.
		if (GUI.Button(new Rect(backgroundThirdX - topBarLeftArrowX + topBarLeftArrowX / 10 / 2, topBarLeftArrowY / 10 / 2, topBarLeftArrowX * 9 / 10, topBarLeftArrowY * 9 / 10), arrowRight, nullImageStyle) && itemTypePosMultiplayerZombie != -3)
		{
			audio.PlayOneShot(tap);
			itemTypeZombie --;
			itemShowZombie = null;
			itemTypePosMultiplayerZombie --;
		}
		// Skin restored again so the tab bar labels and everything below use windowSkin.
		GUI.skin = windowSkin;
		
		var topBarThirdX = backgroundThirdX / 4;
		var topBarThirdY = backgroundThirdULY;
		// A backdrop a quarter of the editor wide, centred, sits behind slot 2, where the current
		// tab's name is drawn.
		GUI.Label(new Rect(backgroundThirdX / 2 - topBarThirdX / 2, 0, topBarThirdX, topBarThirdY ),string.Empty);
		
		var topBarFifthX = backgroundThirdX / 5;
		var topBarFifthY = backgroundThirdULY;
		// The tab bar is cut into five label slots, each a fifth of the width (300 px on the
		// example); slot k starts at k * topBarSixthX.
		var topBarSixthX = backgroundThirdX / 5;
		
		// Each tab name goes into slot (tab index + position), with spawn at index 1 and feet at
		// index 5, so the current tab always lands in the centred slot 2 with its neighbours in
		// slots 1 and 3. At position -1, for example, colour goes to 2 - 1 = 1, chest to 3 - 1 = 2
		// and legs to 4 - 1 = 3. The range tests skip names that would fall outside slots 1 to 3.
		if (itemTypePosMultiplayerZombie >= 0) GUI.Label(new Rect(topBarSixthX * (1 + itemTypePosMultiplayerZombie), 0,  topBarFifthX, topBarFifthY), language.cur.spawn, nullStyle );
		if (itemTypePosMultiplayerZombie <= 1 && itemTypePosMultiplayerZombie >= -1) GUI.Label(new Rect(topBarSixthX * (2 + itemTypePosMultiplayerZombie), 0,  topBarFifthX, topBarFifthY), language.cur.color, nullStyle );
		if (itemTypePosMultiplayerZombie <= 0 && itemTypePosMultiplayerZombie >= -2) GUI.Label(new Rect(topBarSixthX * (3 + itemTypePosMultiplayerZombie), 0,  topBarFifthX, topBarFifthY), language.cur.chest, nullStyle );
		if (itemTypePosMultiplayerZombie <= -1) GUI.Label(new Rect(topBarSixthX * (4 + itemTypePosMultiplayerZombie), 0,  topBarFifthX, topBarFifthY), language.cur.legs, nullStyle );
		if (itemTypePosMultiplayerZombie <= -2) GUI.Label(new Rect(topBarSixthX * (5 + itemTypePosMultiplayerZombie), 0,  topBarFifthX, topBarFifthY), language.cur.feet, nullStyle );
		
		// The left column takes 6/11 of the width and the whole height below the top bar: 1500 * 6
		// / 11 = 818 and 800 - 133 = 667 on the example. The right panel gets the remaining 682
		// px.
		var leftSideBarX = backgroundThirdX * 6 / 11;
		var leftSideBarY = backgroundThirdY - backgroundThirdULY;
		GUI.Label(new Rect(0, backgroundThirdULY, leftSideBarX, leftSideBarY),string.Empty);
		
		// The up and down arrows each take the left sixth of the column (136 px) and two fifths of
		// its height (266 px). One is pinned to the top and one to the bottom, leaving a gap
		// between them for the page counter.
		var topBarUpLeftArrowX = leftSideBarX / 6;
		var topBarUpLeftArrowY = leftSideBarY * 2 / 5;
		GUI.Label(new Rect(0, backgroundThirdULY, topBarUpLeftArrowX, topBarUpLeftArrowY), string.Empty);
		
		GUI.skin = null;
		// A page turn applies only on the spawn and colour pages, chosen by itemTypeZombie. The
		// tap sound plays only when a page actually changes, and 1 is the lower stop for both
		// pages.
		if (GUI.Button(new Rect(0, backgroundThirdULY, topBarUpLeftArrowX, topBarUpLeftArrowY), arrowUp, nullImageStyle))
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
		
		// Backdrop for the down arrow; its bottom edge meets the bottom of the editor at y = 800 -
		// 266 = 534 plus 266.
		GUI.Label(new Rect(0, backgroundThirdY - topBarUpLeftArrowY, topBarUpLeftArrowX, topBarUpLeftArrowY),string.Empty);
		
		GUI.skin = null;
		if (GUI.Button(new Rect(0, backgroundThirdY - topBarUpLeftArrowY, topBarUpLeftArrowX, topBarUpLeftArrowY), arrowDown, nullImageStyle))
		{
			if (itemTypeZombie == 2 && spawnPageZombie != 1)
			{
				audio.PlayOneShot(tap);
				spawnPageZombie += 1;
			}
			// The colour tab has two pages, so 2 is its upper stop and the colour page stays
			// between 1 and 2.
			if (itemTypeZombie == 1 && colourPageZombie != 2)
			{
				audio.PlayOneShot(tap);
				colourPageZombie += 1;
			}
		}
		GUI.skin = windowSkin;
		
		// The colour grid is 3 x 3 cells that fill the column to the right of the arrows: (818 -
		// 136) / 3 = 227 wide and 667 / 3 = 222 high on the example.
		var itemX = (leftSideBarX - topBarUpLeftArrowX) / 3;
		var itemY = leftSideBarY / 3;
		
		// List buttons span the same width and a fifth of the column height, so five rows fit: 667
		// / 5 = 133, with rows at y offsets 0, 133, 266, 399 and 532.
		var spawnButtonX = leftSideBarX - topBarUpLeftArrowX;
		var spawnButtonY = leftSideBarY / 5;
		
		var normalButtonStyleZombie = normalStyle;
		// Each tab block sets maxPageZombie before it draws its page, so the counter drawn further
		// down shows the page count of the tab drawn in this same pass.
		if (itemTypePosMultiplayerZombie == 1)
		{
			maxPageZombie = 1;
			if (spawnPageZombie == 1)
			{
				// The spawn buttons only choose which editor the right panel shows. The values
				// themselves change only through that panel's step buttons, and reach PlayerPrefs
				// only through Save.
				if (GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY, spawnButtonX, spawnButtonY), language.cur.zombieLimit, longNormalStyle))
				{
					audio.PlayOneShot(tap);
					itemShowZombie = "ZombieLimit";
				}
				if (GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY + spawnButtonY, spawnButtonX, spawnButtonY), language.cur.normalSpawnChanse, longNormalStyle))
				{
					audio.PlayOneShot(tap);
					itemShowZombie = "NormalSpawn";
				}
				if (GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY + spawnButtonY * 2, spawnButtonX, spawnButtonY), language.cur.fastSpawnChanse, longNormalStyle))
				{
					audio.PlayOneShot(tap);
					itemShowZombie = "FastSpawn";
				}
				if (GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY + spawnButtonY * 3, spawnButtonX, spawnButtonY), language.cur.heavySpawnChanse, longNormalStyle))
				{
					audio.PlayOneShot(tap);
					itemShowZombie = "HeavySpawn";
				}
				if (GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY + spawnButtonY * 4, spawnButtonX, spawnButtonY), language.cur.warmUpTime, longNormalStyle))
				{
					audio.PlayOneShot(tap);
					itemShowZombie = "WarmUpTime";
				}
			}
		}
		if (itemTypePosMultiplayerZombie == 0)
		{
			maxPageZombie = 2;
			// Page 1 of the colour tab is a 3 x 3 grid of nine swatches; itemX times the column
			// number and itemY times the row number place each cell.
			if (colourPageZombie == 1)
			{
				if (GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY, itemX, itemY), red, normalButtonStyleZombie))
				{
					audio.PlayOneShot(tap);
					// The colour goes to PlayerPrefs when the swatch is clicked, before
					// ReloadPreview is called, and not when Save is pressed. Quit is the path that
					// writes oldColour back. Setting itemShowZombie to "Color" switches the right
					// panel to the preview texture.
					PlayerPrefs.SetString("Zombie Colour","Red");
					previewZombie.ReloadPreview();
					itemShowZombie = "Color";
				}
				if (GUI.Button(new Rect(topBarUpLeftArrowX + itemX, backgroundThirdULY, itemX, itemY), blue, normalButtonStyleZombie))
				{
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Zombie Colour","Blue");
					previewZombie.ReloadPreview();
					itemShowZombie = "Color";
				}
				if (GUI.Button(new Rect(topBarUpLeftArrowX + itemX * 2, backgroundThirdULY, itemX, itemY), yellow, normalButtonStyleZombie))
				{
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Zombie Colour","Yellow");
					previewZombie.ReloadPreview();
					itemShowZombie = "Color";
				}
				if (GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY + itemY, itemX, itemY), green, normalButtonStyleZombie))
				{
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Zombie Colour","Green");
					previewZombie.ReloadPreview();
					itemShowZombie = "Color";
				}
				if (GUI.Button(new Rect(topBarUpLeftArrowX + itemX, backgroundThirdULY + itemY, itemX, itemY), orange, normalButtonStyleZombie))
				{
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Zombie Colour","Orange");
					previewZombie.ReloadPreview();
					itemShowZombie = "Color";
				}
				if (GUI.Button(new Rect(topBarUpLeftArrowX + itemX * 2, backgroundThirdULY + itemY, itemX, itemY), brown, normalButtonStyleZombie))
				{
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Zombie Colour","Brown");
					previewZombie.ReloadPreview();
					itemShowZombie = "Color";
				}
				if (GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY + itemY * 2, itemX, itemY), pink, normalButtonStyleZombie))
				{
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Zombie Colour","Pink");
					previewZombie.ReloadPreview();
					itemShowZombie = "Color";
				}
				if (GUI.Button(new Rect(topBarUpLeftArrowX + itemX, backgroundThirdULY + itemY * 2, itemX, itemY), violet, normalButtonStyleZombie))
				{
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Zombie Colour","Violet");
					previewZombie.ReloadPreview();
					itemShowZombie = "Color";
				}
				if (GUI.Button(new Rect(topBarUpLeftArrowX + itemX * 2, backgroundThirdULY + itemY * 2, itemX, itemY), black, normalButtonStyleZombie))
				{
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Zombie Colour","Black");
					previewZombie.ReloadPreview();
					itemShowZombie = "Color";
				}
			}
			// Page 2 uses the same grid for seven more swatches, so the last two cells of the
			// bottom row stay empty.
			if (colourPageZombie == 2)
			{
				if (GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY, itemX, itemY), white, normalButtonStyleZombie))
				{
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Zombie Colour","White");
					previewZombie.ReloadPreview();
					itemShowZombie = "Color";
				}
				if (GUI.Button(new Rect(topBarUpLeftArrowX + itemX, backgroundThirdULY, itemX, itemY), grey, normalButtonStyleZombie))
				{
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Zombie Colour","Grey");
					previewZombie.ReloadPreview();
					itemShowZombie = "Color";
				}
				if (GUI.Button(new Rect(topBarUpLeftArrowX + itemX * 2, backgroundThirdULY, itemX, itemY), woodCamo, normalButtonStyleZombie))
				{
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Zombie Colour","WoodCamo");
					previewZombie.ReloadPreview();
					itemShowZombie = "Color";
				}
				if (GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY + itemY, itemX, itemY), whiteCamo, normalButtonStyleZombie))
				{
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Zombie Colour","WhiteCamo");
					previewZombie.ReloadPreview();
					itemShowZombie = "Color";
				}
				if (GUI.Button(new Rect(topBarUpLeftArrowX + itemX, backgroundThirdULY + itemY, itemX, itemY), blackCamo, normalButtonStyleZombie))
				{
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Zombie Colour","BlackCamo");
					previewZombie.ReloadPreview();
					itemShowZombie = "Color";
				}
				if (GUI.Button(new Rect(topBarUpLeftArrowX + itemX * 2, backgroundThirdULY + itemY, itemX, itemY), blueCamo, normalButtonStyleZombie))
				{
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Zombie Colour","BlueCamo");
					previewZombie.ReloadPreview();
					itemShowZombie = "Color";
				}
				if (GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY + itemY * 2, itemX, itemY), rainbow, normalButtonStyleZombie))
				{
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Zombie Colour","Rainbow");
					previewZombie.ReloadPreview();
					itemShowZombie = "Color";
				}
			}
		}
		// The chest tab lists four rows in the long button style: two colour pages, an attribute
		// page and a preview. Each row selects a detail block that is drawn in the right panel
		// further down.
		if (itemTypePosMultiplayerZombie == -1)
		{
			maxPageZombie = 2;
			if (chestPageZombie == 1)
			{
				// The two generate-textures rows open the two pages of chest colour toggles. Their
				// key strings have to match the detail blocks below exactly, or the panel stays
				// empty.
				if (GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY, spawnButtonX, spawnButtonY), language.cur.generateTextures1, longNormalStyle))
				{
					audio.PlayOneShot(tap);
					itemShowZombie = "ZombieChestColors1";
				}
				if (GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY + spawnButtonY, spawnButtonX, spawnButtonY), language.cur.generateTextures2, longNormalStyle))
				{
					audio.PlayOneShot(tap);
					itemShowZombie = "ZombieChestColors2";
				}
				if (GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY + spawnButtonY * 2, spawnButtonX, spawnButtonY), language.cur.clothAttributes, longNormalStyle))
				{
					audio.PlayOneShot(tap);
					itemShowZombie = "ZombieChestAttributes";
				}
				if (GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY + spawnButtonY * 3, spawnButtonX, spawnButtonY), language.cur.preview, longNormalStyle))
				{
					audio.PlayOneShot(tap);
					// ReloadPreview runs before itemShowZombie switches to "Preview", the key that
					// draws previewZombieTexture in the right panel.
					previewZombie.ReloadPreview();
					itemShowZombie = "Preview";
				}
			}
		}
		// The legs tab has the same four rows as the chest tab, with legs keys, and it reports a
		// single page.
		if (itemTypePosMultiplayerZombie == -2)
		{
			maxPageZombie = 1;
			if (legsPageZombie == 1)
			{
				if (GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY, spawnButtonX, spawnButtonY), language.cur.generateTextures1, longNormalStyle))
				{
					audio.PlayOneShot(tap);
					itemShowZombie = "ZombieLegsColors1";
				}
				if (GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY + spawnButtonY, spawnButtonX, spawnButtonY), language.cur.generateTextures2, longNormalStyle))
				{
					audio.PlayOneShot(tap);
					itemShowZombie = "ZombieLegsColors2";
				}
				if (GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY + spawnButtonY * 2, spawnButtonX, spawnButtonY), language.cur.clothAttributes, longNormalStyle))
				{
					audio.PlayOneShot(tap);
					itemShowZombie = "ZombieLegsAttributes";
				}
				if (GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY + spawnButtonY * 3, spawnButtonX, spawnButtonY), language.cur.preview, longNormalStyle))
				{
					audio.PlayOneShot(tap);
					previewZombie.ReloadPreview();
					itemShowZombie = "Preview";
				}
			}
		}
		// The feet tab has the same four rows again, with feet keys.
		if (itemTypePosMultiplayerZombie == -3)
		{
			maxPageZombie = 1;
			if (legsPageZombie == 1)
			{
				if (GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY, spawnButtonX, spawnButtonY), language.cur.generateTextures1, longNormalStyle))
				{
					audio.PlayOneShot(tap);
					itemShowZombie = "ZombieFeetColors1";
				}
				if (GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY + spawnButtonY, spawnButtonX, spawnButtonY), language.cur.generateTextures2, longNormalStyle))
				{
					audio.PlayOneShot(tap);
					itemShowZombie = "ZombieFeetColors2";
				}
				if (GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY + spawnButtonY * 2, spawnButtonX, spawnButtonY), language.cur.clothAttributes, longNormalStyle))
				{
					audio.PlayOneShot(tap);
					itemShowZombie = "ZombieFeetAttributes";
				}
				if (GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY + spawnButtonY * 3, spawnButtonX, spawnButtonY), language.cur.preview, longNormalStyle))
				{
					audio.PlayOneShot(tap);
					previewZombie.ReloadPreview();
					itemShowZombie = "Preview";
				}
			}
		}
		// The counter sits in the gap under the up arrow, at y = 133 + 266 = 399 on the example,
		// and reads for instance "1/2" on the colour tab. It is drawn only for the two
		// itemTypeZombie values that the arrows page through.
		var pageCounterX = leftSideBarX / 6;
		var pageCounterY = leftSideBarY / 5;
		if(itemTypeZombie == 2) GUI.Label (new Rect(0, backgroundThirdULY + topBarUpLeftArrowY, pageCounterX, pageCounterY), spawnPageZombie + "/" + maxPageZombie, nullStyle);
		if(itemTypeZombie == 1) GUI.Label (new Rect(0, backgroundThirdULY + topBarUpLeftArrowY, pageCounterX, pageCounterY), colourPageZombie + "/" + maxPageZombie, nullStyle);
		
		// The right panel fills the rest of the width, 1500 - 818 = 682 by 667 on the example,
		// with its backdrop drawn first so the detail controls sit on top.
		var rightSideBarX = backgroundThirdX - leftSideBarX;
		var rightSideBarY = backgroundThirdY - backgroundThirdULY;
		GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, rightSideBarX, rightSideBarY),string.Empty);
		
		// The detail area is split vertically. The top half (333 px) holds a title and a value or
		// a picture. A row of four step buttons, each a quarter of the panel wide (170 px) and a
		// fifth high (133 px), sits above the Save/Quit row, which splits the panel width into two
		// 341 px halves.
		var itemPrevViewWide = rightSideBarX;
		var itemPrevViewHigh = rightSideBarY / 2;
		
		var stepButtonX = rightSideBarX / 4;
		var stepButtonY = rightSideBarY / 5;
		
		var itemPrevView = rightSideBarX / 2;
		var itemPrevViewArrows = rightSideBarY / 5;
		
		// The whole detail area is skipped while the message box is up, so none of its buttons can
		// change values behind the box. A null key shows nothing, which is the state after each
		// tab change.
		if (itemShowZombie != null && showInfoWindow == false)
		{
			///////INFO
			if (itemShowZombie == "Red")
			{
				// Swatch picture in the top half, then a caption indented by 1/18 of the panel
				// width (37 px on 682) and 333 / 2.5 = 133 px high in the description style.
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewHigh), red, nullImageStyle);
				GUI.Label(new Rect(leftSideBarX + rightSideBarX / 18, backgroundThirdULY + itemPrevViewHigh, itemPrevViewWide, itemPrevViewHigh / 2.5f), "Red" + "\nColorblind anyone?", nullStyleDescription);
			}
			if (itemShowZombie == "Blue")
			{
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewHigh), blue, nullImageStyle);
				GUI.Label(new Rect(leftSideBarX + rightSideBarX / 18, backgroundThirdULY + itemPrevViewHigh, itemPrevViewWide, itemPrevViewHigh / 2.5f), "Blue" + "\nColorblind anyone?", nullStyleDescription);
			}
			if (itemShowZombie == "Yellow")
			{
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewHigh), yellow, nullImageStyle);
				GUI.Label(new Rect(leftSideBarX + rightSideBarX / 18, backgroundThirdULY + itemPrevViewHigh, itemPrevViewWide, itemPrevViewHigh / 2.5f), "Yellow" + "\nColorblind anyone?", nullStyleDescription);
			}
			if (itemShowZombie == "Green")
			{
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewHigh), green, nullImageStyle);
				GUI.Label(new Rect(leftSideBarX + rightSideBarX / 18, backgroundThirdULY + itemPrevViewHigh, itemPrevViewWide, itemPrevViewHigh / 2.5f), "Green" + "\nColorblind anyone?", nullStyleDescription);
			}
			if (itemShowZombie == "Orange")
			{
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewHigh), orange, nullImageStyle);
				GUI.Label(new Rect(leftSideBarX + rightSideBarX / 18, backgroundThirdULY + itemPrevViewHigh, itemPrevViewWide, itemPrevViewHigh / 2.5f), "Orange" + "\nColorblind anyone?", nullStyleDescription);
			}
			if (itemShowZombie == "Brown")
			{
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewHigh), brown, nullImageStyle);
				GUI.Label(new Rect(leftSideBarX + rightSideBarX / 18, backgroundThirdULY + itemPrevViewHigh, itemPrevViewWide, itemPrevViewHigh / 2.5f), "Brown" + "\nColorblind anyone?", nullStyleDescription);
			}
			if (itemShowZombie == "Pink")
			{
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewHigh), pink, nullImageStyle);
				GUI.Label(new Rect(leftSideBarX + rightSideBarX / 18, backgroundThirdULY + itemPrevViewHigh, itemPrevViewWide, itemPrevViewHigh / 2.5f), "Pink" + "\nColorblind anyone?", nullStyleDescription);
			}
			if (itemShowZombie == "Violet")
			{
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewHigh), violet, nullImageStyle);
				GUI.Label(new Rect(leftSideBarX + rightSideBarX / 18, backgroundThirdULY + itemPrevViewHigh, itemPrevViewWide, itemPrevViewHigh / 2.5f), "Violet" + "\nColorblind anyone?", nullStyleDescription);
			}
			if (itemShowZombie == "Black")
			{
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewHigh), black, nullImageStyle);
				GUI.Label(new Rect(leftSideBarX + rightSideBarX / 18, backgroundThirdULY + itemPrevViewHigh, itemPrevViewWide, itemPrevViewHigh / 2.5f), "Black" + "\nColorblind anyone?", nullStyleDescription);
			}
			if (itemShowZombie == "White")
			{
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewHigh), white, nullImageStyle);
				GUI.Label(new Rect(leftSideBarX + rightSideBarX / 18, backgroundThirdULY + itemPrevViewHigh, itemPrevViewWide, itemPrevViewHigh / 2.5f), "White" + "\nColorblind anyone?", nullStyleDescription);
			}
			// Colour picks and preview buttons both land here. The texture is drawn 1.5 times the
			// half height, 499 px on the example, so it reaches into the lower half of the panel.
			if (itemShowZombie == "Color" || itemShowZombie == "Preview")
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewHigh * 1.5f), previewZombieTexture, nullImageStyle);
			///////Zombies STATS
			if (itemShowZombie == "ZombieLimit")
			{
				// Title in the top quarter of the detail area; the number is drawn below it in
				// hugeTextStyle.
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewHigh / 4), language.cur.zombieLimit + ": " , nullStyle);
				
				// The step row sits at y = leftSideBarY - itemPrevViewArrows, 667 - 133 = 534 on
				// the example, so its 133 px height ends exactly where the Save/Quit row starts at
				// 800 - 133 = 667. The outer buttons step by 5, the inner ones by 1.
				if (GUI.Button(new Rect(leftSideBarX, leftSideBarY - itemPrevViewArrows, stepButtonX, stepButtonY), minusDouble, normalStyle))
				{
					audio.PlayOneShot(tap); zombieLimit -= 5;
				}
				if (GUI.Button(new Rect(leftSideBarX + stepButtonX, leftSideBarY - itemPrevViewArrows, stepButtonX, stepButtonY), minus, normalStyle))
				{
					audio.PlayOneShot(tap); zombieLimit --;
				}
				if (GUI.Button(new Rect(leftSideBarX + stepButtonX * 2, leftSideBarY - itemPrevViewArrows, stepButtonX, stepButtonY), plus, normalStyle))
				{
					audio.PlayOneShot(tap); zombieLimit ++;
				}
				if (GUI.Button(new Rect(leftSideBarX + stepButtonX * 3, leftSideBarY - itemPrevViewArrows, stepButtonX, stepButtonY), plusDouble, normalStyle))
				{
					audio.PlayOneShot(tap); zombieLimit += 5;
				}
				// The clamps run after all four buttons, so a step that overshoots is pulled back
				// in the same pass: 33 + 5 = 38 becomes 35, and 3 - 5 = -2 becomes 0. Once this
				// block has run, the limit lies between 0 and 35.
				if (zombieLimit < 0) zombieLimit = 0;
				if (zombieLimit > 35) zombieLimit = 35;
				GUI.Label (new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 4, itemPrevViewWide, itemPrevViewHigh), string.Empty + zombieLimit, hugeTextStyle);
			}
			if (itemShowZombie == "NormalSpawn")
			{
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewHigh / 4), language.cur.normalSpawn + ":" , nullStyle);
				
				if (GUI.Button(new Rect(leftSideBarX, leftSideBarY - itemPrevViewArrows, stepButtonX, stepButtonY), minusDouble, normalStyle))
				{
					// Minus steps have no gate; the clamp below stops them at 0.
					audio.PlayOneShot(tap); normalChanse -= 10;
				}
				if (GUI.Button(new Rect(leftSideBarX + stepButtonX, leftSideBarY - itemPrevViewArrows, stepButtonX, stepButtonY), minus, normalStyle))
				{
					audio.PlayOneShot(tap); normalChanse --;
				}
				// Plus steps are gated on the budget from the top of the method: +1 needs at least
				// 1 point left, and +10 needs at least 10 (leftChanse > 9). With 50/30/10 there
				// are 10 points left, so +10 works and the next pass shows 0 left. With 9 left,
				// only +1 works. This is what keeps the three chances from being raised past 100
				// in total.
				if (GUI.Button(new Rect(leftSideBarX + stepButtonX * 2, leftSideBarY - itemPrevViewArrows, stepButtonX, stepButtonY), plus, normalStyle) && leftChanse > 0)
				{
					audio.PlayOneShot(tap); normalChanse ++;
				}
				if (GUI.Button(new Rect(leftSideBarX + stepButtonX * 3, leftSideBarY - itemPrevViewArrows, stepButtonX, stepButtonY), plusDouble, normalStyle) && leftChanse > 9)
				{
					audio.PlayOneShot(tap); normalChanse += 10;
				}
				// Pressing -10 at 4 would give -6, so the chance is set to 0 here instead.
				if (normalChanse < 0) normalChanse = 0;
				if (normalChanse > 100 - leftChanse + normalChanse) normalChanse = 100 - leftChanse + normalChanse; 
				GUI.Label (new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 4, itemPrevViewWide, itemPrevViewHigh), string.Empty + normalChanse + "%", hugeTextStyle);
				// The points-left line is drawn over the big percentage in the description style,
				// from the value computed at the top. It therefore shows the budget from before
				// any click in this pass.
				GUI.Label (new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 4, itemPrevViewWide, itemPrevViewHigh / 2.5f), language.cur.pointsLeft + leftChanse, nullStyleDescription);
			}
			// Fast chance follows the same budget rules as the normal chance: ungated minus steps,
			// plus steps gated on 1 and 10 points left, and a floor of 0.
			if (itemShowZombie == "FastSpawn")
			{
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewHigh / 4), language.cur.fastSpawn + ":" , nullStyle);
				
				if (GUI.Button(new Rect(leftSideBarX, leftSideBarY - itemPrevViewArrows, stepButtonX, stepButtonY), minusDouble, normalStyle))
				{
					audio.PlayOneShot(tap); fastChanse -= 10;
				}
				if (GUI.Button(new Rect(leftSideBarX + stepButtonX, leftSideBarY - itemPrevViewArrows, stepButtonX, stepButtonY), minus, normalStyle))
				{
					audio.PlayOneShot(tap); fastChanse --;
				}
				if (GUI.Button(new Rect(leftSideBarX + stepButtonX * 2, leftSideBarY - itemPrevViewArrows, stepButtonX, stepButtonY), plus, normalStyle) && leftChanse > 0)
				{
					audio.PlayOneShot(tap); fastChanse ++;
				}
				if (GUI.Button(new Rect(leftSideBarX + stepButtonX * 3, leftSideBarY - itemPrevViewArrows, stepButtonX, stepButtonY), plusDouble, normalStyle) && leftChanse > 9)
				{
					audio.PlayOneShot(tap); fastChanse += 10;
				}
				// Same floor of 0 as the normal chance, applied after the step buttons.
				if (fastChanse < 0) fastChanse = 0;
				if (fastChanse > 100 - leftChanse + fastChanse) fastChanse = 100 - leftChanse + fastChanse;
				GUI.Label (new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 4, itemPrevViewWide, itemPrevViewHigh), string.Empty + fastChanse + "%", hugeTextStyle);
				// Shows the shared budget, so the normal, fast and heavy pages all show the same
				// points-left figure.
				GUI.Label (new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 4, itemPrevViewWide, itemPrevViewHigh / 2.5f), language.cur.pointsLeft + leftChanse, nullStyleDescription);
			}
			// Heavy chance follows the same rules again, and the three chances share the one
			// budget in leftChanse.
			if (itemShowZombie == "HeavySpawn")
			{
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewHigh / 4), language.cur.heavySpawn + ":" , nullStyle);
				
				if (GUI.Button(new Rect(leftSideBarX, leftSideBarY - itemPrevViewArrows, stepButtonX, stepButtonY), minusDouble, normalStyle))
				{
					audio.PlayOneShot(tap); heavyChanse -= 10;
				}
				if (GUI.Button(new Rect(leftSideBarX + stepButtonX, leftSideBarY - itemPrevViewArrows, stepButtonX, stepButtonY), minus, normalStyle))
				{
					audio.PlayOneShot(tap); heavyChanse --;
				}
				if (GUI.Button(new Rect(leftSideBarX + stepButtonX * 2, leftSideBarY - itemPrevViewArrows, stepButtonX, stepButtonY), plus, normalStyle) && leftChanse > 0)
				{
					audio.PlayOneShot(tap); heavyChanse ++;
				}
				if (GUI.Button(new Rect(leftSideBarX + stepButtonX * 3, leftSideBarY - itemPrevViewArrows, stepButtonX, stepButtonY), plusDouble, normalStyle) && leftChanse > 9)
				{
					audio.PlayOneShot(tap); heavyChanse += 10;
				}
				// Floor of 0 for the heavy chance, applied after its step buttons.
				if (heavyChanse < 0) heavyChanse = 0;
				if (heavyChanse > 100 - leftChanse + heavyChanse) heavyChanse = 100 - leftChanse + heavyChanse;
				GUI.Label (new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 4, itemPrevViewWide, itemPrevViewHigh), string.Empty + heavyChanse + "%", hugeTextStyle);
				GUI.Label (new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 4, itemPrevViewWide, itemPrevViewHigh / 2.5f), language.cur.pointsLeft + leftChanse, nullStyleDescription);
			}
			// Warm-up time steps by 1 or 5 and is shown with an "s" suffix. Unlike the chances it
			// is not tied to the budget, so its plus buttons are never gated.
			if (itemShowZombie == "WarmUpTime")
			{
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewHigh / 4), language.cur.warmUpTime + ":" , nullStyle);
				
				if (GUI.Button(new Rect(leftSideBarX, leftSideBarY - itemPrevViewArrows, stepButtonX, stepButtonY), minusDouble, normalStyle))
				{
					audio.PlayOneShot(tap); warmUpTime -= 5;
				}
				if (GUI.Button(new Rect(leftSideBarX + stepButtonX, leftSideBarY - itemPrevViewArrows, stepButtonX, stepButtonY), minus, normalStyle))
				{
					audio.PlayOneShot(tap); warmUpTime --;
				}
				if (GUI.Button(new Rect(leftSideBarX + stepButtonX * 2, leftSideBarY - itemPrevViewArrows, stepButtonX, stepButtonY), plus, normalStyle))
				{
					audio.PlayOneShot(tap); warmUpTime ++;
				}
				if (GUI.Button(new Rect(leftSideBarX + stepButtonX * 3, leftSideBarY - itemPrevViewArrows, stepButtonX, stepButtonY), plusDouble, normalStyle))
				{
					audio.PlayOneShot(tap); warmUpTime += 5;
				}
				// Clamped to 0 to 30 after the buttons: 28 + 5 = 33 becomes 30, and 2 - 5 becomes
				// 0.
				if (warmUpTime < 0) warmUpTime = 0;
				if (warmUpTime > 30) warmUpTime = 30;
				GUI.Label (new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 4, itemPrevViewWide, itemPrevViewHigh), string.Empty + warmUpTime + "s", hugeTextStyle);
			}
			/////////////////ZOMBIE CHEST COLORS 1
			if (itemShowZombie == "ZombieChestColors1")
			{
				// Each option is a pair of buttons on the same cell. The first is drawn in
				// normalStyleDeactivated when the key is missing or holds anything but 1, and a
				// click stores 1. The second is drawn in normalStyle when the key is 1, and a
				// click stores 0. In the pass where a click stores 1, the second test already sees
				// 1, so both calls run for that cell in that pass.
				if (!PlayerPrefs.HasKey("ZombieChestColor Red") || PlayerPrefs.GetInt("ZombieChestColor Red") != 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), red, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieChestColor Red", 1);
				
				// No HasKey test is needed here, because GetInt gives 0 for an absent key and 0
				// already fails the == 1 check; a missing option therefore starts off.
				if (PlayerPrefs.GetInt("ZombieChestColor Red") == 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), red, normalStyle)) PlayerPrefs.SetInt("ZombieChestColor Red", 0);

				// Cells alternate between the left and right halves of the panel, two to a row.
				// Rows are itemPrevViewHigh / 2.5 apart (333 / 2.5 = 133.2 px), so the eight
				// colours fill four rows.
				if (!PlayerPrefs.HasKey("ZombieChestColor Blue") || PlayerPrefs.GetInt("ZombieChestColor Blue") != 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), blue, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieChestColor Blue", 1);
				
				if (PlayerPrefs.GetInt("ZombieChestColor Blue") == 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), blue, normalStyle)) PlayerPrefs.SetInt("ZombieChestColor Blue", 0);
				
				if (!PlayerPrefs.HasKey("ZombieChestColor Yellow") || PlayerPrefs.GetInt("ZombieChestColor Yellow") != 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), yellow, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieChestColor Yellow", 1);
				
				if (PlayerPrefs.GetInt("ZombieChestColor Yellow") == 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), yellow, normalStyle)) PlayerPrefs.SetInt("ZombieChestColor Yellow", 0);
				
				if (!PlayerPrefs.HasKey("ZombieChestColor Green") || PlayerPrefs.GetInt("ZombieChestColor Green") != 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY + itemPrevViewHigh / 2.5f, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), green, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieChestColor Green", 1);
				
				if (PlayerPrefs.GetInt("ZombieChestColor Green") == 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY + itemPrevViewHigh / 2.5f, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), green, normalStyle)) PlayerPrefs.SetInt("ZombieChestColor Green", 0);
				
				// Row offsets are multiples of the row height, so the third row starts 2 * 133.2 =
				// 266.4 px below the top bar.
				if (!PlayerPrefs.HasKey("ZombieChestColor Orange") || PlayerPrefs.GetInt("ZombieChestColor Orange") != 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f * 2, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), orange, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieChestColor Orange", 1);
				
				if (PlayerPrefs.GetInt("ZombieChestColor Orange") == 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f * 2, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), orange, normalStyle)) PlayerPrefs.SetInt("ZombieChestColor Orange", 0);
				
				if (!PlayerPrefs.HasKey("ZombieChestColor Brown") || PlayerPrefs.GetInt("ZombieChestColor Brown") != 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY + itemPrevViewHigh / 2.5f * 2, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), brown, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieChestColor Brown", 1);
				
				if (PlayerPrefs.GetInt("ZombieChestColor Brown") == 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY + itemPrevViewHigh / 2.5f * 2, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), brown, normalStyle)) PlayerPrefs.SetInt("ZombieChestColor Brown", 0);
				
				// The fourth row starts 399.6 px down and ends at 532.8, just above where the step
				// row would be.
				if (!PlayerPrefs.HasKey("ZombieChestColor Pink") || PlayerPrefs.GetInt("ZombieChestColor Pink") != 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f * 3, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), pink, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieChestColor Pink", 1);
				
				if (PlayerPrefs.GetInt("ZombieChestColor Pink") == 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f * 3, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), pink, normalStyle)) PlayerPrefs.SetInt("ZombieChestColor Pink", 0);
				
				if (!PlayerPrefs.HasKey("ZombieChestColor Violet") || PlayerPrefs.GetInt("ZombieChestColor Violet") != 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY + itemPrevViewHigh / 2.5f * 3, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), violet, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieChestColor Violet", 1);
				
				if (PlayerPrefs.GetInt("ZombieChestColor Violet") == 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY + itemPrevViewHigh / 2.5f * 3, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), violet, normalStyle)) PlayerPrefs.SetInt("ZombieChestColor Violet", 0);
			}
			/////////////////ZOMBIE CHEST COLORS 2
			if (itemShowZombie == "ZombieChestColors2")
			{
				// The second page uses the same cell grid and the same ZombieChestColor prefix.
				// Every key is toggled on its own, so any number of chest colours can be on at
				// once.
				if (!PlayerPrefs.HasKey("ZombieChestColor Black") || PlayerPrefs.GetInt("ZombieChestColor Black") != 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), black, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieChestColor Black", 1);
				
				if (PlayerPrefs.GetInt("ZombieChestColor Black") == 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), black, normalStyle)) PlayerPrefs.SetInt("ZombieChestColor Black", 0);

				if (!PlayerPrefs.HasKey("ZombieChestColor White") || PlayerPrefs.GetInt("ZombieChestColor White") != 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), white, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieChestColor White", 1);
				
				if (PlayerPrefs.GetInt("ZombieChestColor White") == 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), white, normalStyle)) PlayerPrefs.SetInt("ZombieChestColor White", 0);
				
				if (!PlayerPrefs.HasKey("ZombieChestColor Grey") || PlayerPrefs.GetInt("ZombieChestColor Grey") != 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), grey, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieChestColor Grey", 1);
				
				if (PlayerPrefs.GetInt("ZombieChestColor Grey") == 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), grey, normalStyle)) PlayerPrefs.SetInt("ZombieChestColor Grey", 0);
				
				if (!PlayerPrefs.HasKey("ZombieChestColor WoodCamo") || PlayerPrefs.GetInt("ZombieChestColor WoodCamo") != 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY + itemPrevViewHigh / 2.5f, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), woodCamo, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieChestColor WoodCamo", 1);
				
				if (PlayerPrefs.GetInt("ZombieChestColor WoodCamo") == 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY + itemPrevViewHigh / 2.5f, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), woodCamo, normalStyle)) PlayerPrefs.SetInt("ZombieChestColor WoodCamo", 0);
				
				if (!PlayerPrefs.HasKey("ZombieChestColor WhiteCamo") || PlayerPrefs.GetInt("ZombieChestColor WhiteCamo") != 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f * 2, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), whiteCamo, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieChestColor WhiteCamo", 1);
				
				if (PlayerPrefs.GetInt("ZombieChestColor WhiteCamo") == 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f * 2, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), whiteCamo, normalStyle)) PlayerPrefs.SetInt("ZombieChestColor WhiteCamo", 0);
				
				if (!PlayerPrefs.HasKey("ZombieChestColor BlackCamo") || PlayerPrefs.GetInt("ZombieChestColor BlackCamo") != 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY + itemPrevViewHigh / 2.5f * 2, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), blackCamo, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieChestColor BlackCamo", 1);
				
				if (PlayerPrefs.GetInt("ZombieChestColor BlackCamo") == 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY + itemPrevViewHigh / 2.5f * 2, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), blackCamo, normalStyle)) PlayerPrefs.SetInt("ZombieChestColor BlackCamo", 0);
				
				if (!PlayerPrefs.HasKey("ZombieChestColor BlueCamo") || PlayerPrefs.GetInt("ZombieChestColor BlueCamo") != 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f * 3, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), blueCamo, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieChestColor BlueCamo", 1);
				
				if (PlayerPrefs.GetInt("ZombieChestColor BlueCamo") == 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f * 3, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), blueCamo, normalStyle)) PlayerPrefs.SetInt("ZombieChestColor BlueCamo", 0);
				
				if (!PlayerPrefs.HasKey("ZombieChestColor Rainbow") || PlayerPrefs.GetInt("ZombieChestColor Rainbow") != 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY + itemPrevViewHigh / 2.5f * 3, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), rainbow, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieChestColor Rainbow", 1);
				
				if (PlayerPrefs.GetInt("ZombieChestColor Rainbow") == 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY + itemPrevViewHigh / 2.5f * 3, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), rainbow, normalStyle)) PlayerPrefs.SetInt("ZombieChestColor Rainbow", 0);
			}
			/////////////////ZOMBIE CHEST ATTRIBUTES
			if (itemShowZombie == "ZombieChestAttributes")
			{
				// Attributes use the same toggle pattern. ChestWear has the left cell of the first
				// row to itself, and Long and Short share the second row. Nothing here makes those
				// two exclusive, so both can be 1 at once.
				if (!PlayerPrefs.HasKey("ZombieChestAttribute ChestWear") || PlayerPrefs.GetInt("ZombieChestAttribute ChestWear") != 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), language.cur.chestWear, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieChestAttribute ChestWear", 1);
				
				if (PlayerPrefs.GetInt("ZombieChestAttribute ChestWear") == 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), language.cur.chestWear, normalStyle)) PlayerPrefs.SetInt("ZombieChestAttribute ChestWear", 0);

				if (!PlayerPrefs.HasKey("ZombieChestAttribute Long") || PlayerPrefs.GetInt("ZombieChestAttribute Long") != 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), language.cur.@long, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieChestAttribute Long", 1);
				
				if (PlayerPrefs.GetInt("ZombieChestAttribute Long") == 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), language.cur.@long, normalStyle)) PlayerPrefs.SetInt("ZombieChestAttribute Long", 0);
				
				if (!PlayerPrefs.HasKey("ZombieChestAttribute Short") || PlayerPrefs.GetInt("ZombieChestAttribute Short") != 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY + itemPrevViewHigh / 2.5f, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), language.cur.@short, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieChestAttribute Short", 1);
				
				if (PlayerPrefs.GetInt("ZombieChestAttribute Short") == 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY + itemPrevViewHigh / 2.5f, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), language.cur.@short, normalStyle)) PlayerPrefs.SetInt("ZombieChestAttribute Short", 0);
				
				// NoSleeves takes the left cell of the third row.
				if (!PlayerPrefs.HasKey("ZombieChestAttribute NoSleeves") || PlayerPrefs.GetInt("ZombieChestAttribute NoSleeves") != 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f * 2, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), language.cur.noSleeves, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieChestAttribute NoSleeves", 1);
				
				if (PlayerPrefs.GetInt("ZombieChestAttribute NoSleeves") == 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f * 2, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), language.cur.noSleeves, normalStyle)) PlayerPrefs.SetInt("ZombieChestAttribute NoSleeves", 0);
			}
			/////////////////ZOMBIE LEGS COLORS 1
			if (itemShowZombie == "ZombieLegsColors1")
			{
				// Legs colours repeat the chest pages under the ZombieLegsColor prefix, so chest
				// and legs picks are stored apart even when they show the same swatch.
				if (!PlayerPrefs.HasKey("ZombieLegsColor Red") || PlayerPrefs.GetInt("ZombieLegsColor Red") != 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), red, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieLegsColor Red", 1);
				
				if (PlayerPrefs.GetInt("ZombieLegsColor Red") == 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), red, normalStyle)) PlayerPrefs.SetInt("ZombieLegsColor Red", 0);

				if (!PlayerPrefs.HasKey("ZombieLegsColor Blue") || PlayerPrefs.GetInt("ZombieLegsColor Blue") != 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), blue, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieLegsColor Blue", 1);
				
				if (PlayerPrefs.GetInt("ZombieLegsColor Blue") == 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), blue, normalStyle)) PlayerPrefs.SetInt("ZombieLegsColor Blue", 0);
				
				if (!PlayerPrefs.HasKey("ZombieLegsColor Yellow") || PlayerPrefs.GetInt("ZombieLegsColor Yellow") != 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), yellow, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieLegsColor Yellow", 1);
				
				if (PlayerPrefs.GetInt("ZombieLegsColor Yellow") == 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), yellow, normalStyle)) PlayerPrefs.SetInt("ZombieLegsColor Yellow", 0);
				
				if (!PlayerPrefs.HasKey("ZombieLegsColor Green") || PlayerPrefs.GetInt("ZombieLegsColor Green") != 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY + itemPrevViewHigh / 2.5f, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), green, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieLegsColor Green", 1);
				
				if (PlayerPrefs.GetInt("ZombieLegsColor Green") == 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY + itemPrevViewHigh / 2.5f, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), green, normalStyle)) PlayerPrefs.SetInt("ZombieLegsColor Green", 0);
				
				if (!PlayerPrefs.HasKey("ZombieLegsColor Orange") || PlayerPrefs.GetInt("ZombieLegsColor Orange") != 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f * 2, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), orange, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieLegsColor Orange", 1);
				
				if (PlayerPrefs.GetInt("ZombieLegsColor Orange") == 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f * 2, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), orange, normalStyle)) PlayerPrefs.SetInt("ZombieLegsColor Orange", 0);
				
				if (!PlayerPrefs.HasKey("ZombieLegsColor Brown") || PlayerPrefs.GetInt("ZombieLegsColor Brown") != 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY + itemPrevViewHigh / 2.5f * 2, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), brown, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieLegsColor Brown", 1);
				
				if (PlayerPrefs.GetInt("ZombieLegsColor Brown") == 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY + itemPrevViewHigh / 2.5f * 2, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), brown, normalStyle)) PlayerPrefs.SetInt("ZombieLegsColor Brown", 0);
				
				if (!PlayerPrefs.HasKey("ZombieLegsColor Pink") || PlayerPrefs.GetInt("ZombieLegsColor Pink") != 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f * 3, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), pink, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieLegsColor Pink", 1);
				
				if (PlayerPrefs.GetInt("ZombieLegsColor Pink") == 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f * 3, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), pink, normalStyle)) PlayerPrefs.SetInt("ZombieLegsColor Pink", 0);
				
				if (!PlayerPrefs.HasKey("ZombieLegsColor Violet") || PlayerPrefs.GetInt("ZombieLegsColor Violet") != 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY + itemPrevViewHigh / 2.5f * 3, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), violet, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieLegsColor Violet", 1);
				
				if (PlayerPrefs.GetInt("ZombieLegsColor Violet") == 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY + itemPrevViewHigh / 2.5f * 3, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), violet, normalStyle)) PlayerPrefs.SetInt("ZombieLegsColor Violet", 0);
			}
			/////////////////ZOMBIE LEGS COLORS 2
			if (itemShowZombie == "ZombieLegsColors2")
			{
				// Second legs colour page, same cells and toggle pattern as the chest's second
				// page.
				if (!PlayerPrefs.HasKey("ZombieLegsColor Black") || PlayerPrefs.GetInt("ZombieLegsColor Black") != 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), black, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieLegsColor Black", 1);
				
				if (PlayerPrefs.GetInt("ZombieLegsColor Black") == 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), black, normalStyle)) PlayerPrefs.SetInt("ZombieLegsColor Black", 0);

				if (!PlayerPrefs.HasKey("ZombieLegsColor White") || PlayerPrefs.GetInt("ZombieLegsColor White") != 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), white, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieLegsColor White", 1);
				
				if (PlayerPrefs.GetInt("ZombieLegsColor White") == 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), white, normalStyle)) PlayerPrefs.SetInt("ZombieLegsColor White", 0);
				
				if (!PlayerPrefs.HasKey("ZombieLegsColor Grey") || PlayerPrefs.GetInt("ZombieLegsColor Grey") != 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), grey, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieLegsColor Grey", 1);
				
				if (PlayerPrefs.GetInt("ZombieLegsColor Grey") == 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), grey, normalStyle)) PlayerPrefs.SetInt("ZombieLegsColor Grey", 0);
				
				if (!PlayerPrefs.HasKey("ZombieLegsColor WoodCamo") || PlayerPrefs.GetInt("ZombieLegsColor WoodCamo") != 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY + itemPrevViewHigh / 2.5f, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), woodCamo, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieLegsColor WoodCamo", 1);
				
				if (PlayerPrefs.GetInt("ZombieLegsColor WoodCamo") == 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY + itemPrevViewHigh / 2.5f, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), woodCamo, normalStyle)) PlayerPrefs.SetInt("ZombieLegsColor WoodCamo", 0);
				
				if (!PlayerPrefs.HasKey("ZombieLegsColor WhiteCamo") || PlayerPrefs.GetInt("ZombieLegsColor WhiteCamo") != 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f * 2, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), whiteCamo, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieLegsColor WhiteCamo", 1);
				
				if (PlayerPrefs.GetInt("ZombieLegsColor WhiteCamo") == 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f * 2, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), whiteCamo, normalStyle)) PlayerPrefs.SetInt("ZombieLegsColor WhiteCamo", 0);
				
				if (!PlayerPrefs.HasKey("ZombieLegsColor BlackCamo") || PlayerPrefs.GetInt("ZombieLegsColor BlackCamo") != 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY + itemPrevViewHigh / 2.5f * 2, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), blackCamo, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieLegsColor BlackCamo", 1);
				
				if (PlayerPrefs.GetInt("ZombieLegsColor BlackCamo") == 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY + itemPrevViewHigh / 2.5f * 2, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), blackCamo, normalStyle)) PlayerPrefs.SetInt("ZombieLegsColor BlackCamo", 0);
				
				if (!PlayerPrefs.HasKey("ZombieLegsColor BlueCamo") || PlayerPrefs.GetInt("ZombieLegsColor BlueCamo") != 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f * 3, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), blueCamo, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieLegsColor BlueCamo", 1);
				
				if (PlayerPrefs.GetInt("ZombieLegsColor BlueCamo") == 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f * 3, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), blueCamo, normalStyle)) PlayerPrefs.SetInt("ZombieLegsColor BlueCamo", 0);
				
				if (!PlayerPrefs.HasKey("ZombieLegsColor Rainbow") || PlayerPrefs.GetInt("ZombieLegsColor Rainbow") != 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY + itemPrevViewHigh / 2.5f * 3, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), rainbow, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieLegsColor Rainbow", 1);
				
				if (PlayerPrefs.GetInt("ZombieLegsColor Rainbow") == 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY + itemPrevViewHigh / 2.5f * 3, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), rainbow, normalStyle)) PlayerPrefs.SetInt("ZombieLegsColor Rainbow", 0);
			}
			/////////////////ZOMBIE LEGS ATTRIBUTES
			if (itemShowZombie == "ZombieLegsAttributes")
			{
				// LegsWear sits alone on the first row, and Long and Short sit side by side on the
				// second. Each has its own ZombieLegsAttribute key, separate from the chest
				// attributes of the same name.
				if (!PlayerPrefs.HasKey("ZombieLegsAttribute LegsWear") || PlayerPrefs.GetInt("ZombieLegsAttribute LegsWear") != 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), language.cur.legsWear, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieLegsAttribute LegsWear", 1);
				
				if (PlayerPrefs.GetInt("ZombieLegsAttribute LegsWear") == 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), language.cur.legsWear, normalStyle)) PlayerPrefs.SetInt("ZombieLegsAttribute LegsWear", 0);

				if (!PlayerPrefs.HasKey("ZombieLegsAttribute Long") || PlayerPrefs.GetInt("ZombieLegsAttribute Long") != 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), language.cur.@long, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieLegsAttribute Long", 1);
				
				if (PlayerPrefs.GetInt("ZombieLegsAttribute Long") == 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), language.cur.@long, normalStyle)) PlayerPrefs.SetInt("ZombieLegsAttribute Long", 0);
				
				if (!PlayerPrefs.HasKey("ZombieLegsAttribute Short") || PlayerPrefs.GetInt("ZombieLegsAttribute Short") != 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY + itemPrevViewHigh / 2.5f, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), language.cur.@short, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieLegsAttribute Short", 1);
				
				if (PlayerPrefs.GetInt("ZombieLegsAttribute Short") == 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY + itemPrevViewHigh / 2.5f, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), language.cur.@short, normalStyle)) PlayerPrefs.SetInt("ZombieLegsAttribute Short", 0);
			}
			/////////////////ZOMBIE FEET COLORS 1
			if (itemShowZombie == "ZombieFeetColors1")
			{
				// Feet colours repeat the same layout under the ZombieFeetColor prefix.
				if (!PlayerPrefs.HasKey("ZombieFeetColor Red") || PlayerPrefs.GetInt("ZombieFeetColor Red") != 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), red, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieFeetColor Red", 1);
				
				if (PlayerPrefs.GetInt("ZombieFeetColor Red") == 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), red, normalStyle)) PlayerPrefs.SetInt("ZombieFeetColor Red", 0);

				if (!PlayerPrefs.HasKey("ZombieFeetColor Blue") || PlayerPrefs.GetInt("ZombieFeetColor Blue") != 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), blue, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieFeetColor Blue", 1);
				
				if (PlayerPrefs.GetInt("ZombieFeetColor Blue") == 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), blue, normalStyle)) PlayerPrefs.SetInt("ZombieFeetColor Blue", 0);
				
				if (!PlayerPrefs.HasKey("ZombieFeetColor Yellow") || PlayerPrefs.GetInt("ZombieFeetColor Yellow") != 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), yellow, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieFeetColor Yellow", 1);
				
				if (PlayerPrefs.GetInt("ZombieFeetColor Yellow") == 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), yellow, normalStyle)) PlayerPrefs.SetInt("ZombieFeetColor Yellow", 0);
				
				if (!PlayerPrefs.HasKey("ZombieFeetColor Green") || PlayerPrefs.GetInt("ZombieFeetColor Green") != 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY + itemPrevViewHigh / 2.5f, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), green, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieFeetColor Green", 1);
				
				if (PlayerPrefs.GetInt("ZombieFeetColor Green") == 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY + itemPrevViewHigh / 2.5f, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), green, normalStyle)) PlayerPrefs.SetInt("ZombieFeetColor Green", 0);
				
				if (!PlayerPrefs.HasKey("ZombieFeetColor Orange") || PlayerPrefs.GetInt("ZombieFeetColor Orange") != 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f * 2, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), orange, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieFeetColor Orange", 1);
				
				if (PlayerPrefs.GetInt("ZombieFeetColor Orange") == 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f * 2, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), orange, normalStyle)) PlayerPrefs.SetInt("ZombieFeetColor Orange", 0);
				
				if (!PlayerPrefs.HasKey("ZombieFeetColor Brown") || PlayerPrefs.GetInt("ZombieFeetColor Brown") != 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY + itemPrevViewHigh / 2.5f * 2, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), brown, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieFeetColor Brown", 1);
				
				if (PlayerPrefs.GetInt("ZombieFeetColor Brown") == 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY + itemPrevViewHigh / 2.5f * 2, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), brown, normalStyle)) PlayerPrefs.SetInt("ZombieFeetColor Brown", 0);
				
				if (!PlayerPrefs.HasKey("ZombieFeetColor Pink") || PlayerPrefs.GetInt("ZombieFeetColor Pink") != 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f * 3, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), pink, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieFeetColor Pink", 1);
				
				if (PlayerPrefs.GetInt("ZombieFeetColor Pink") == 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f * 3, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), pink, normalStyle)) PlayerPrefs.SetInt("ZombieFeetColor Pink", 0);
				
				if (!PlayerPrefs.HasKey("ZombieFeetColor Violet") || PlayerPrefs.GetInt("ZombieFeetColor Violet") != 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY + itemPrevViewHigh / 2.5f * 3, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), violet, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieFeetColor Violet", 1);
				
				if (PlayerPrefs.GetInt("ZombieFeetColor Violet") == 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY + itemPrevViewHigh / 2.5f * 3, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), violet, normalStyle)) PlayerPrefs.SetInt("ZombieFeetColor Violet", 0);
			}
			/////////////////ZOMBIE FEET COLORS 2
			if (itemShowZombie == "ZombieFeetColors2")
			{
				// Second feet colour page, same cells and toggle pattern.
				if (!PlayerPrefs.HasKey("ZombieFeetColor Black") || PlayerPrefs.GetInt("ZombieFeetColor Black") != 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), black, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieFeetColor Black", 1);
				
				if (PlayerPrefs.GetInt("ZombieFeetColor Black") == 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), black, normalStyle)) PlayerPrefs.SetInt("ZombieFeetColor Black", 0);

				if (!PlayerPrefs.HasKey("ZombieFeetColor White") || PlayerPrefs.GetInt("ZombieFeetColor White") != 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), white, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieFeetColor White", 1);
				
				if (PlayerPrefs.GetInt("ZombieFeetColor White") == 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), white, normalStyle)) PlayerPrefs.SetInt("ZombieFeetColor White", 0);
				
				if (!PlayerPrefs.HasKey("ZombieFeetColor Grey") || PlayerPrefs.GetInt("ZombieFeetColor Grey") != 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), grey, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieFeetColor Grey", 1);
				
				if (PlayerPrefs.GetInt("ZombieFeetColor Grey") == 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), grey, normalStyle)) PlayerPrefs.SetInt("ZombieFeetColor Grey", 0);
				
				if (!PlayerPrefs.HasKey("ZombieFeetColor WoodCamo") || PlayerPrefs.GetInt("ZombieFeetColor WoodCamo") != 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY + itemPrevViewHigh / 2.5f, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), woodCamo, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieFeetColor WoodCamo", 1);
				
				if (PlayerPrefs.GetInt("ZombieFeetColor WoodCamo") == 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY + itemPrevViewHigh / 2.5f, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), woodCamo, normalStyle)) PlayerPrefs.SetInt("ZombieFeetColor WoodCamo", 0);
				
				if (!PlayerPrefs.HasKey("ZombieFeetColor WhiteCamo") || PlayerPrefs.GetInt("ZombieFeetColor WhiteCamo") != 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f * 2, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), whiteCamo, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieFeetColor WhiteCamo", 1);
				
				if (PlayerPrefs.GetInt("ZombieFeetColor WhiteCamo") == 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f * 2, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), whiteCamo, normalStyle)) PlayerPrefs.SetInt("ZombieFeetColor WhiteCamo", 0);
				
				if (!PlayerPrefs.HasKey("ZombieFeetColor BlackCamo") || PlayerPrefs.GetInt("ZombieFeetColor BlackCamo") != 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY + itemPrevViewHigh / 2.5f * 2, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), blackCamo, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieFeetColor BlackCamo", 1);
				
				if (PlayerPrefs.GetInt("ZombieFeetColor BlackCamo") == 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY + itemPrevViewHigh / 2.5f * 2, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), blackCamo, normalStyle)) PlayerPrefs.SetInt("ZombieFeetColor BlackCamo", 0);
				
				if (!PlayerPrefs.HasKey("ZombieFeetColor BlueCamo") || PlayerPrefs.GetInt("ZombieFeetColor BlueCamo") != 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f * 3, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), blueCamo, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieFeetColor BlueCamo", 1);
				
				if (PlayerPrefs.GetInt("ZombieFeetColor BlueCamo") == 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f * 3, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), blueCamo, normalStyle)) PlayerPrefs.SetInt("ZombieFeetColor BlueCamo", 0);
				
				if (!PlayerPrefs.HasKey("ZombieFeetColor Rainbow") || PlayerPrefs.GetInt("ZombieFeetColor Rainbow") != 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY + itemPrevViewHigh / 2.5f * 3, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), rainbow, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieFeetColor Rainbow", 1);
				
				if (PlayerPrefs.GetInt("ZombieFeetColor Rainbow") == 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY + itemPrevViewHigh / 2.5f * 3, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), rainbow, normalStyle)) PlayerPrefs.SetInt("ZombieFeetColor Rainbow", 0);
			}
			/////////////////ZOMBIE FEET ATTRIBUTES
			if (itemShowZombie == "ZombieFeetAttributes")
			{
				// FeetWear sits on the first row, with OverAnkles and ToAnkles side by side below
				// it. Each has its own key, so both can be on together.
				if (!PlayerPrefs.HasKey("ZombieFeetAttribute FeetWear") || PlayerPrefs.GetInt("ZombieFeetAttribute FeetWear") != 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), language.cur.feetWear, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieFeetAttribute FeetWear", 1);
				
				if (PlayerPrefs.GetInt("ZombieFeetAttribute FeetWear") == 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), language.cur.feetWear, normalStyle)) PlayerPrefs.SetInt("ZombieFeetAttribute FeetWear", 0);

				if (!PlayerPrefs.HasKey("ZombieFeetAttribute OverAnkles") || PlayerPrefs.GetInt("ZombieFeetAttribute OverAnkles") != 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), language.cur.overAnkles, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieFeetAttribute OverAnkles", 1);
				
				if (PlayerPrefs.GetInt("ZombieFeetAttribute OverAnkles") == 1)
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY + itemPrevViewHigh / 2.5f, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), language.cur.overAnkles, normalStyle)) PlayerPrefs.SetInt("ZombieFeetAttribute OverAnkles", 0);
				
				if (!PlayerPrefs.HasKey("ZombieFeetAttribute ToAnkles") || PlayerPrefs.GetInt("ZombieFeetAttribute ToAnkles") != 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY + itemPrevViewHigh / 2.5f, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), language.cur.toAnkles, normalStyleDeactivated)) PlayerPrefs.SetInt("ZombieFeetAttribute ToAnkles", 1);
				
				if (PlayerPrefs.GetInt("ZombieFeetAttribute ToAnkles") == 1)
					if (GUI.Button(new Rect(leftSideBarX + itemPrevViewWide / 2, backgroundThirdULY + itemPrevViewHigh / 2.5f, itemPrevViewWide / 2, itemPrevViewHigh / 2.5f), language.cur.toAnkles, normalStyle)) PlayerPrefs.SetInt("ZombieFeetAttribute ToAnkles", 0);
			}
		}
		// Save takes the right half of the bottom row (x = 818 + 341 = 1159 on the example) and
		// Quit the left half. Save stores the five spawn values only when the three chances add up
		// to exactly 100, which is what leftChanse == 0 tests. For example, 60/30/10 saves and
		// closes, while 60/30/5 leaves 5 points and raises the message box instead.
		if (GUI.Button(new Rect(leftSideBarX + itemPrevView, backgroundThirdY - itemPrevViewArrows, itemPrevView, itemPrevViewArrows), language.cur.save, normalStyle))
		{
			audio.PlayOneShot(tap);
			if (leftChanse == 0)
			{
				// Colour and toggle keys are not written here because their clicks have already
				// written them. PlayerPrefs.Save then writes all pending preferences to storage
				// before the window flag is cleared.
				PlayerPrefs.SetInt("Zombie Limit",zombieLimit);
				PlayerPrefs.SetInt("Normal Chanse",normalChanse);
				PlayerPrefs.SetInt("Fast Chanse",fastChanse);
				PlayerPrefs.SetInt("Heavy Chanse",heavyChanse);
				PlayerPrefs.SetInt("Warm Up Time",warmUpTime);
				PlayerPrefs.Save();
				// Save and Quit both end by clearing zombieWindow.
				zombieWindow = false;
			}
			else
			{
				// The text goes into the shared situation field that the box below prints. The box
				// appears in this same pass because it is drawn after these buttons.
				situation = language.cur.allSpawnChansesMustEqual100;
				showInfoWindow = true;
			}
		}
		if (GUI.Button(new Rect(leftSideBarX, backgroundThirdY - itemPrevViewArrows, itemPrevView, itemPrevViewArrows), language.cur.quit, normalStyle))
		{
			audio.PlayOneShot(tap);
			// Quit writes the old* fields back into PlayerPrefs, including the colour that the
			// swatch buttons had already changed. The in-memory limit, chance and warm-up fields
			// keep whatever values were last set.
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
			// The box is half the screen wide and a tenth of it high, centred on the screen:
			// 800x90 at (400, 405) on 1600x900. Ok is a third of the box's width and 1.5 times its
			// height, 266x135, right-aligned just under the box at (934, 495).
			var infoX = Screen.width / 2;
			var infoY = Screen.height / 10;
			var okButtonX = infoX / 3;
			// The cast truncates: a box height of 90 px gives 135, and 85 px gives 127.
			var okButtonY = (int)(infoY * 1.5f);
			GUI.Label (new Rect(Screen.width / 2 - infoX / 2, Screen.height / 2 - infoY / 2, infoX, infoY), situation);
			// Ok only hides the box and leaves the chance values untouched. The user can adjust
			// them and press Save again, and the right panel comes back on the next pass.
			if(GUI.Button(new Rect(Screen.width / 2 + infoX / 2 - okButtonX, Screen.height / 2 - infoY / 2 + infoY, okButtonX, okButtonY), "Ok", normalStyle))
				showInfoWindow = false;
		}
	}
}
