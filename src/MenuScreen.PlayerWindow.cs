/*
 * Draws a character outfit editor with Unity's immediate-mode GUI and is called on every GUI pass,
 * so each GUI.Button call both draws its button and returns true on the pass that sees its click.
 * A top strip of category names scrolls with left and right arrows that move
 * itemTypePosMultiplayer, and itemType (one more than that position) picks which grid of item
 * buttons the left panel shows and which page counter applies. Each item button writes a
 * PlayerPrefs key, asks previewPlayer to reload its preview, and sets itemShow, which selects what
 * the right panel draws: a picture with a description, dye buttons, an enlarged preview, or use
 * and length toggles. Save flushes PlayerPrefs as they stand, Quit first writes back the prev*
 * values and the toggle snapshot, and both clear playerWindow.
 */
using UnityEngine;

public partial class MenuScreen : MonoBehaviour {
	
	//Player window FUNCTIONS
	public virtual void PlayerWindow(int windowID) {
		// TOP bar
		int backgroundThirdX = (Screen.width*15)/16;
		// Every size is derived again from Screen on each pass, so the layout follows resolution
		// changes with no cached state. Worked example used below, at 1920x1080: backgroundThirdX
		// = 1920*15/16 = 1800 and backgroundThirdY = 1080*8/9 = 960. Each step uses integer
		// division, so fractions are truncated before they reach the next value.
		int backgroundThirdY = (Screen.height*8)/9;
		// The top bar spans the full layout width, so this is simply backgroundThirdX again.
		int backgroundThirdULX = backgroundThirdX;
		// The top bar takes one sixth of the layout height (960/6 = 160); both sidebars start at
		// this y and take the remaining 800 pixels.
		int backgroundThirdULY = backgroundThirdY/6;
		// A label with empty text draws nothing but the current skin's label background, so these
		// labels act as background panels; this one covers the whole top bar.
		GUI.Label(new Rect(0, 0, backgroundThirdULX, backgroundThirdULY),string.Empty);

		// Each arrow cell is a sixth of the width and the full bar height: 1800/6 = 300 by 160 in
		// the example.
		int topBarLeftArrowX = backgroundThirdX/6;
		int topBarLeftArrowY = backgroundThirdULY;
		// Drawn after the full-width panel, so the arrow's own background sits over the bar
		// background at the left end.
		GUI.Label(new Rect (0,0,topBarLeftArrowX,topBarLeftArrowY), string.Empty);

		// PAGE SWITCH ARROWS + BACKGROUND FOR UNDER ARROWS + COUNTER
		GUI.skin = null;
		// Dividing the cell by 10 and then 2 insets the button by a twentieth on each side, and
		// 9/10 of the size fills the rest, which centres it: 300x160 gives x 15, y 8, size
		// 270x144. The skin was cleared just before, while nullImageStyle is passed explicitly for
		// the button itself.
		if(GUI.Button(new Rect(topBarLeftArrowX/10/2, topBarLeftArrowY/10/2, (topBarLeftArrowX*9)/10, (topBarLeftArrowY*9)/10), arrowLeft, nullImageStyle)) {
			// The left arrow moves toward the hats end of the strip and stops at position 2, where
			// itemType becomes 3. Clearing itemShow empties the right panel so a preview from the
			// old category does not stay on screen under the new one.
			if(itemTypePosMultiplayer != 2) {
				audio.PlayOneShot(tap);
				itemShow = null;
				++itemTypePosMultiplayer;
			}

			// itemType is recomputed on every press, including at the bound where the position did
			// not change, so after any arrow press it equals the position plus one. Going by the
			// blocks below, 3 is hats, 2 hair, 1 colour, 0 chest, -1 legs and -2 feet.
			itemType = itemTypePosMultiplayer + 1;
		}
		// Restoring windowSkin matters because the empty panel labels drawn next take their
		// background from whatever skin is active.
		GUI.skin = windowSkin;

		// RIGHT arrow
		GUI.Label(new Rect(backgroundThirdX - topBarLeftArrowX, 0, topBarLeftArrowX, topBarLeftArrowY), string.Empty);
		
		// The right arrow cell mirrors the left one from the far edge: 1800 - 300 = 1500, and the
		// inset puts the button at 1515.
		GUI.skin = null;
		if(GUI.Button(new Rect(backgroundThirdX - topBarLeftArrowX + topBarLeftArrowX/10/2, topBarLeftArrowY/10/2, (topBarLeftArrowX*9)/10, (topBarLeftArrowY*9)/10), arrowRight, nullImageStyle)) {
			// The right arrow moves toward the feet end and stops at position -3, where itemType
			// becomes -2; starting from a value between -3 and 2, the two arrows keep the position
			// in that range.
			if(itemTypePosMultiplayer != -3) {
				audio.PlayOneShot(tap);
				itemShow = null;
				--itemTypePosMultiplayer;
			}

			// As with the left arrow, this runs even when the bound blocked the move, so itemType
			// is resynchronised on each press.
			itemType = itemTypePosMultiplayer + 1;
		}

		// Skin restored so the centre panel and category labels below draw with windowSkin.
		GUI.skin = windowSkin;
		
		
		
		// The centre slot is a quarter of the width, 450 pixels at 1800, positioned at X/2 - X/8 =
		// 675 so it is centred.
		int topBarThirdX = backgroundThirdX/4;
		int topBarThirdY = backgroundThirdULY;
		
		// This panel marks the centre of the strip, where the selected category's name is placed.
		GUI.Label(new Rect(backgroundThirdX/2 - topBarThirdX/2, 0, topBarThirdX, topBarThirdY), string.Empty);
		
		// The category labels are one fifth of the width wide (360) and are stepped by the same
		// amount, so slot n starts at n*360.
		int topBarFifthX = backgroundThirdX / 5;
		int topBarFifthY = backgroundThirdULY;
		
		// Same value as topBarFifthX; one is used as the step between slots and the other as the
		// label width.
		int topBarSixthX = backgroundThirdX / 5;
		
		// Each category's slot is the position plus a fixed offset in strip order: hats 0, hair 1,
		// skin 2, chest 3, legs 4, feet 5. Since itemType is position plus one, the selected
		// category lands in slot 2 at 720, inside the centre panel spanning 675 to 1125. Each
		// guard admits only positions that put its label in slots 1 to 3. Example: position 0
		// (itemType 1) gives hair in slot 1, skin in slot 2 and chest in slot 3, while hats (slot
		// 0) and legs (slot 4) are skipped.
		if(itemTypePosMultiplayer >= 1) GUI.Label(new Rect(topBarSixthX*(itemTypePosMultiplayer), 0, topBarFifthX, topBarFifthY), language.cur.hats, nullStyle);
		if(itemTypePosMultiplayer >= 0) GUI.Label(new Rect(topBarSixthX*(itemTypePosMultiplayer+1), 0, topBarFifthX, topBarFifthY), language.cur.hair, nullStyle);
		// Skin needs a position between -1 and 1 to land in slots 1 to 3; at position 2 it would
		// fall in slot 4 past the visible area and is skipped.
		if(itemTypePosMultiplayer <= 1 && itemTypePosMultiplayer >= -1) GUI.Label(new Rect(topBarSixthX*(itemTypePosMultiplayer+2), 0, topBarFifthX, topBarFifthY), language.cur.skin, nullStyle);
		// Chest is drawn for positions -2 to 0, giving slots 1 to 3.
		if(itemTypePosMultiplayer <= 0 && itemTypePosMultiplayer >= -2) GUI.Label(new Rect(topBarSixthX*(itemTypePosMultiplayer+3), 0, topBarFifthX, topBarFifthY), language.cur.chest, nullStyle);
		
		// Legs at offset 4: position -3 puts it in slot 1, left of the feet label.
		if(itemTypePosMultiplayer <= -1) GUI.Label(new Rect(topBarSixthX*(itemTypePosMultiplayer+4), 0, topBarFifthX, topBarFifthY), language.cur.legs, nullStyle);
		// Feet at offset 5 reaches slot 2, the centre, at position -3 and slot 3 at -2.
		if(itemTypePosMultiplayer <= -2) GUI.Label(new Rect(topBarSixthX*(itemTypePosMultiplayer+5), 0, topBarFifthX, topBarFifthY), language.cur.feet, nullStyle);
		
		//LEFT SIDEBAR
		int leftSideBarX = (backgroundThirdX*6)/11;
		// The left sidebar is 6/11 of the width (10800/11 = 981 after truncation) and fills the
		// height below the top bar (960 - 160 = 800).
		int leftSideBarY = backgroundThirdY - backgroundThirdULY;
		
		// Background for the whole left sidebar; the arrow column and item grid are drawn on top
		// of it.
		GUI.Label(new Rect(0, backgroundThirdULY, leftSideBarX, leftSideBarY), string.Empty);
		//URDOWN ARROWS
		int topBarUpLeftArrowX = leftSideBarX / 6;
		// The up and down arrow cells are a sixth of the sidebar width (163) and two fifths of its
		// height (320); the page counter sits in the 160-pixel gap between them.
		int topBarUpLeftArrowY = (leftSideBarY*2)/5;
		
		// Panel behind the up arrow, at the top of the sidebar directly under the top bar.
		GUI.Label(new Rect(0, backgroundThirdULY, topBarUpLeftArrowX, topBarUpLeftArrowY), string.Empty);
		
		GUI.skin = null;
		// The up arrow turns back one page of the current category and stops at page 1. The checks
		// compare itemType with distinct values, so at most one of them can change a page counter
		// on a press.
		if(GUI.Button(new Rect(0, backgroundThirdULY, topBarUpLeftArrowX, topBarUpLeftArrowY), arrowUp, nullImageStyle)) {
			if(itemType == 3 && hatsPage != 1) {
				audio.PlayOneShot(tap);
				--hatsPage;
			}

			// Hair stops at page 1 like the others; its pages never pass 1 because the down
			// arrow's hair check also stops at 1.
			if(itemType == 2 && hairPage != 1) {
				audio.PlayOneShot(tap);
				--hairPage;
			}

			// The colour category pages with colourPage, separate from the chest, legs and feet
			// counters, so each category keeps its own page while switching between them.
			if(itemType == 1 && colourPage != 1) {
				audio.PlayOneShot(tap);
				--colourPage;
			}
			
			if(itemType == 0 && chestPage != 1) {
				audio.PlayOneShot(tap);
				--chestPage;
			}
			
			// Legs and feet follow the same pattern with their own counters, legsPage and
			// feetPage.
			if(itemType == -1 && legsPage != 1) {
				audio.PlayOneShot(tap);
				--legsPage;
			}
			
			if(itemType == -2 && feetPage != 1) {
				audio.PlayOneShot(tap);
				--feetPage;
			}
		}
		
		// Skin restored before the panel behind the down arrow is drawn.
		GUI.skin = windowSkin;
		// The down arrow cell is aligned to the bottom of the sidebar: 800 - 320 + 160 = 640.
		GUI.Label(new Rect(0, leftSideBarY-topBarUpLeftArrowY + backgroundThirdULY, topBarUpLeftArrowX, topBarUpLeftArrowY), string.Empty);

		GUI.skin = null;
		// The down arrow advances one page of the current category, stopping at page 2 for the
		// categories that have two pages.
		if(GUI.Button(new Rect(0, leftSideBarY-topBarUpLeftArrowY + backgroundThirdULY, topBarUpLeftArrowX, topBarUpLeftArrowY), arrowDown, nullImageStyle)) {
			if(itemType == 3 && hatsPage != 2) {
				audio.PlayOneShot(tap);
				++hatsPage;
			}

			// The hair check stops at 1 rather than 2, matching maxPage 1 for hair, so a hairPage
			// of 1 is left unchanged by this arrow.
			if(itemType == 2 && hairPage != 1) {
				audio.PlayOneShot(tap);
				++hairPage;
			}

			// Colour, chest, legs and feet each have two pages, so their counters stop at 2.
			if(itemType == 1 && colourPage != 2) {
				audio.PlayOneShot(tap);
				++colourPage;
			}
			
			if(itemType == 0 && chestPage != 2) {
				audio.PlayOneShot(tap);
				++chestPage;
			}
			
			if(itemType == -1 && legsPage != 2) {
				audio.PlayOneShot(tap);
				++legsPage;
			}
			
			if(itemType == -2 && feetPage != 2) {
				audio.PlayOneShot(tap);
				++feetPage;
			}
		}
		
		// Skin restored before the item grid is drawn.
		GUI.skin = windowSkin;
		
		// The grid uses the sidebar width to the right of the arrow column, split into three
		// columns, and the sidebar height split into three rows: (981 - 163)/3 = 272 and 800/3 =
		// 266. The cell in column c and row r sits at (163 + c*272, 160 + r*266).
		int itemX = (leftSideBarX - topBarUpLeftArrowX)/3;
		int itemY = leftSideBarY/3;
		
		//Hat page
		if(itemType == 3) {
			// maxPage is set here, before the page counter further down reads it, so the counter
			// shows the total for the category drawn in this same pass.
			maxPage = 2;
			// Page 1 fills all nine cells, row by row from the top left.
			if(hatsPage == 1) {
				// Each hat button stores its name under "Head Wear", reloads the preview and sets
				// itemShow to that same string. The string must match one tested in the preview
				// section, otherwise the right panel shows nothing for it.
				if(GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY, itemX, itemY), cap, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Head Wear", "Cap");
					previewPlayer.ReloadPreview();
					
					itemShow = "Cap";
				}

				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX, backgroundThirdULY, itemX, itemY), cowboyHat, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Head Wear", "CowboyHat");
					previewPlayer.ReloadPreview();
					
					itemShow = "CowboyHat";
				}
				
				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX*2, backgroundThirdULY, itemX, itemY), cylinder, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Head Wear", "Cylinder");
					previewPlayer.ReloadPreview();
					
					itemShow = "Cylinder";
				}
				
				// Second row of page 1: the y offset becomes backgroundThirdY's top row plus one
				// cell height.
				if(GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY + itemY, itemX, itemY), modernSoldierHelmet, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Head Wear", "ModernSoldierHelmet");
					previewPlayer.ReloadPreview();
					
					itemShow = "ModernSoldierHelmet";
				}
				
				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX, backgroundThirdULY + itemY, itemX, itemY), soldierHelmet, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Head Wear", "SoldierHelmet");
					previewPlayer.ReloadPreview();
					
					itemShow = "SoldierHelmet";
				}
				
				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX*2, backgroundThirdULY + itemY, itemX, itemY), roofCap, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Head Wear", "RoofCap");
					previewPlayer.ReloadPreview();
					
					itemShow = "RoofCap";
				}
				
				// Third row starts here, two cell heights below the grid top (160 + 532 = 692 in
				// the example).
				if(GUI.Button(new Rect(topBarUpLeftArrowX , backgroundThirdULY + itemY*2, itemX, itemY), roofCapBackwards, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Head Wear", "RoofCapBackwards");
					previewPlayer.ReloadPreview();
					
					itemShow = "RoofCapBackwards";
				}
				
				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX, backgroundThirdULY + itemY*2, itemX, itemY), russian, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Head Wear", "Russian");
					previewPlayer.ReloadPreview();
					
					itemShow = "Russian";
				}
				
				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX*2, backgroundThirdULY + itemY*2, itemX, itemY), santa, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Head Wear", "Santa");
					previewPlayer.ReloadPreview();
					
					itemShow = "Santa";
				}
			}
			
			// Page 2 holds seven hats: two full rows and one button in the third row.
			if(hatsPage == 2) {
				//1
				if(GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY, itemX, itemY), simpleHat, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Head Wear", "SimpleHat");
					previewPlayer.ReloadPreview();
					
					itemShow = "SimpleHat";
				}
				//2
				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX, backgroundThirdULY, itemX, itemY), diversHelmet, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Head Wear", "DiversHelmet");
					previewPlayer.ReloadPreview();
					
					itemShow = "DiversHelmet";
				}
				//3
				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX*2, backgroundThirdULY, itemX, itemY), motorcycleHelmet, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Head Wear", "MotorcycleHelmet");
					previewPlayer.ReloadPreview();
					
					itemShow = "MotorcycleHelmet";
				}
				//4
				if(GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY + itemY, itemX, itemY), oldPilotsHat, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Head Wear", "OldPilotHat");
					previewPlayer.ReloadPreview();
					
					itemShow = "OldPilotHat";
				}
				//5
				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX, backgroundThirdULY + itemY, itemX, itemY), riotHelmet, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Head Wear", "RiotHelmet");
					previewPlayer.ReloadPreview();
					
					itemShow = "RiotHelmet";
				}
				//6
				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX*2, backgroundThirdULY + itemY, itemX, itemY), spaceHelmet, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Head Wear", "SpaceHelmet");
					previewPlayer.ReloadPreview();
					
					itemShow = "SpaceHelmet";
				}
				//7
				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX, backgroundThirdULY + itemY*2, itemX, itemY), nothing, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Head Wear", "Nothing");
					previewPlayer.ReloadPreview();
					
					itemShow = "Nothing";
				}
			}
		}
		
		//Hair page
		if(itemType == 2) {
			// Hair has a single page. Its buttons write to the same "Head Wear" key as hats, so
			// picking a hairstyle replaces a picked hat in PlayerPrefs and the other way round.
			maxPage = 1;
			
			// Four hairstyles: a full first row and one in the first cell of the second row.
			if(hairPage == 1) {
				//1
				if(GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY, itemX, itemY), shortHair, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Head Wear", "ShortHair");
					previewPlayer.ReloadPreview();
					
					itemShow = "ShortHair";
				}
				//2
				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX, backgroundThirdULY, itemX, itemY), straightHair, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Head Wear", "StraightHair");
					previewPlayer.ReloadPreview();
					
					itemShow = "StraightHair";
				}
				//3
				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX*2, backgroundThirdULY, itemX, itemY), longCurlyHair, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Head Wear", "LongCurlyHair");
					previewPlayer.ReloadPreview();
					
					itemShow = "LongCurlyHair";
				}
				//4
				if(GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY + itemY, itemX, itemY), longStraightHair, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Head Wear", "LongStraightHair");
					previewPlayer.ReloadPreview();
					
					itemShow = "LongStraightHair";
				}
			}
		}

		//Colour page
		if(itemType == 1) {
			// The colour category writes "Player Colour". Every colour button sets itemShow to
			// "Color" rather than to the colour name, so the right panel shows the reloaded
			// preview texture instead of a per-colour description.
			maxPage = 2;

			// Page 1: nine plain colours filling the 3x3 grid.
			if(colourPage == 1) {
				//1
				if(GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY, itemX, itemY), red, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Player Colour", "Red");
					previewPlayer.ReloadPreview();

					itemShow = "Color";
				}
				//2
				if(GUI.Button(new Rect(topBarUpLeftArrowX+itemX, backgroundThirdULY, itemX, itemY), blue, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Player Colour", "Blue");
					previewPlayer.ReloadPreview();
					
					itemShow = "Color";
				}
				//3
				if(GUI.Button(new Rect(topBarUpLeftArrowX+itemX*2, backgroundThirdULY, itemX, itemY), yellow, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Player Colour", "Yellow");
					previewPlayer.ReloadPreview();
					
					itemShow = "Color";
				}
				//4
				if(GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY+itemY, itemX, itemY), green, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Player Colour", "Green");
					previewPlayer.ReloadPreview();
					
					itemShow = "Color";
				}
				//5
				if(GUI.Button(new Rect(topBarUpLeftArrowX+itemX, backgroundThirdULY+itemY, itemX, itemY), orange, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Player Colour", "Orange");
					previewPlayer.ReloadPreview();
					
					itemShow = "Color";
				}
				//6
				if(GUI.Button(new Rect(topBarUpLeftArrowX+itemX*2, backgroundThirdULY+itemY, itemX, itemY), brown, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Player Colour", "Brown");
					previewPlayer.ReloadPreview();
					
					itemShow = "Color";
				}
				//7
				if(GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY+itemY*2, itemX, itemY), pink, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Player Colour", "Pink");
					previewPlayer.ReloadPreview();
					
					itemShow = "Color";
				}
				//8
				if(GUI.Button(new Rect(topBarUpLeftArrowX+itemX, backgroundThirdULY+itemY*2, itemX, itemY), violet, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Player Colour", "Violet");
					previewPlayer.ReloadPreview();
					
					itemShow = "Color";
				}
				//9
				if(GUI.Button(new Rect(topBarUpLeftArrowX+itemX*2, backgroundThirdULY+itemY*2, itemX, itemY), black, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Player Colour", "Black");
					previewPlayer.ReloadPreview();
					
					itemShow = "Color";
				}
			}

			// Page 2: white, grey, three camouflage patterns and blue camo in two rows, then
			// rainbow alone in the bottom-left cell.
			if(colourPage == 2) {
				//1
				if(GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY, itemX, itemY), white, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Player Colour", "White");
					previewPlayer.ReloadPreview();
					
					itemShow = "Color";
				}
				//2
				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX, backgroundThirdULY, itemX, itemY), grey, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Player Colour", "Grey");
					previewPlayer.ReloadPreview();
					
					itemShow = "Color";
				}
				//3
				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX * 2, backgroundThirdULY, itemX, itemY), woodCamo, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Player Colour", "WoodCamo");
					previewPlayer.ReloadPreview();
					
					itemShow = "Color";
				}
				//4
				if(GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY + itemY, itemX, itemY), whiteCamo, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Player Colour", "WhiteCamo");
					previewPlayer.ReloadPreview();
					
					itemShow = "Color";
				}
				//5
				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX , backgroundThirdULY + itemY, itemX, itemY), blackCamo, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Player Colour", "BlackCamo");
					previewPlayer.ReloadPreview();
					
					itemShow = "Color";
				}
				//6
				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX * 2, backgroundThirdULY + itemY, itemX, itemY), blueCamo, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Player Colour", "BlueCamo");
					previewPlayer.ReloadPreview();
					
					itemShow = "Color";
				}
				//7
				if(GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY + itemY * 2, itemX, itemY), rainbow, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Player Colour", "Rainbow");
					previewPlayer.ReloadPreview();
					
					itemShow = "Color";
				}
			}
		}

		//chest page
		if(itemType == 0) {
			// The chest category reuses the swatch textures and cell layout of the colour category
			// but writes "Chest Colour" and selects the "Chest" panel, which carries the use and
			// sleeve toggles.
			maxPage = 2;
			
			// Same nine colours as colour page 1, in the same cells.
			if(chestPage == 1) {
				//1
				if(GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY, itemX, itemY), red, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Chest Colour", "Red");
					previewPlayer.ReloadPreview();
					
					itemShow = "Chest";
				}
				//2
				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX, backgroundThirdULY, itemX, itemY), blue, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Chest Colour", "Blue");
					previewPlayer.ReloadPreview();
					
					itemShow = "Chest";
				}
				//3
				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX * 2, backgroundThirdULY, itemX, itemY), yellow, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Chest Colour", "Yellow");
					previewPlayer.ReloadPreview();
					
					itemShow = "Chest";
				}
				//4
				if(GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY + itemY, itemX, itemY), green, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Chest Colour", "Green");
					previewPlayer.ReloadPreview();
					
					itemShow = "Chest";
				}
				//5
				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX, backgroundThirdULY + itemY, itemX, itemY), orange, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Chest Colour", "Orange");
					previewPlayer.ReloadPreview();
					
					itemShow = "Chest";
				}
				//6
				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX *2, backgroundThirdULY + itemY, itemX, itemY), brown, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Chest Colour", "Brown");
					previewPlayer.ReloadPreview();
					
					itemShow = "Chest";
				}
				//7
				if(GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY + itemY * 2, itemX, itemY), pink, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Chest Colour", "Pink");
					previewPlayer.ReloadPreview();
					
					itemShow = "Chest";
				}
				//8
				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX, backgroundThirdULY + itemY * 2, itemX, itemY), violet, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Chest Colour", "Violet");
					previewPlayer.ReloadPreview();
					
					itemShow = "Chest";
				}
				//9
				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX *2, backgroundThirdULY + itemY*2, itemX, itemY), black, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Chest Colour", "Black");
					previewPlayer.ReloadPreview();
					
					itemShow = "Chest";
				}
			}
			// Same seven patterns as colour page 2.
			if(chestPage == 2) {
				//1
				if(GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY, itemX, itemY), white, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Chest Colour", "White");
					previewPlayer.ReloadPreview();
					
					itemShow = "Chest";
				}
				//2
				if(GUI.Button(new Rect(topBarUpLeftArrowX+itemX, backgroundThirdULY, itemX, itemY), grey, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Chest Colour", "Grey");
					previewPlayer.ReloadPreview();
					
					itemShow = "Chest";
				}
				//3
				if(GUI.Button(new Rect(topBarUpLeftArrowX+itemX*2, backgroundThirdULY, itemX, itemY), woodCamo, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Chest Colour", "WoodCamo");
					previewPlayer.ReloadPreview();
					
					itemShow = "Chest";
				}
				//4
				if(GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY+itemY, itemX, itemY), whiteCamo, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Chest Colour", "WhiteCamo");
					previewPlayer.ReloadPreview();
					
					itemShow = "Chest";
				}
				//5
				if(GUI.Button(new Rect(topBarUpLeftArrowX+itemX, backgroundThirdULY + itemY, itemX, itemY), blackCamo, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Chest Colour", "BlackCamo");
					previewPlayer.ReloadPreview();
					
					itemShow = "Chest";
				}
				//6
				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX*2, backgroundThirdULY + itemY, itemX, itemY), blueCamo, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Chest Colour", "BlueCamo");
					previewPlayer.ReloadPreview();
					
					itemShow = "Chest";
				}
				//7
				if(GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY + itemY * 2, itemX, itemY), rainbow, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Chest Colour", "Rainbow");
					previewPlayer.ReloadPreview();
					
					itemShow = "Chest";
				}
			}
		}
		
		//Legs page
		if(itemType == -1) {
			// Legs repeat the chest layout with the "Legs Colour" key and the "Legs" panel, which
			// carries the use and length toggles.
			maxPage = 2;
			
			// Nine colours, page 1.
			if(legsPage == 1) {
				//1
				if(GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY, itemX, itemY), red, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Legs Colour", "Red");
					previewPlayer.ReloadPreview();
					
					itemShow = "Legs";
				}
				//2
				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX, backgroundThirdULY, itemX, itemY), blue, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Legs Colour", "Blue");
					previewPlayer.ReloadPreview();
					
					itemShow = "Legs";
				}
				//3
				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX * 2, backgroundThirdULY, itemX, itemY), yellow, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Legs Colour", "Yellow");
					previewPlayer.ReloadPreview();
					
					itemShow = "Legs";
				}
				//4
				if(GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY + itemY, itemX, itemY), green, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Legs Colour", "Green");
					previewPlayer.ReloadPreview();
					
					itemShow = "Legs";
				}
				//5
				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX, backgroundThirdULY + itemY, itemX, itemY), orange, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Legs Colour", "Orange");
					previewPlayer.ReloadPreview();
					
					itemShow = "Legs";
				}
				//6
				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX * 2, backgroundThirdULY + itemY, itemX, itemY), brown, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Legs Colour", "Brown");
					previewPlayer.ReloadPreview();
					
					itemShow = "Legs";
				}
				//7
				if(GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY + itemY * 2, itemX, itemY), pink, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Legs Colour", "Pink");
					previewPlayer.ReloadPreview();
					
					itemShow = "Legs";
				}
				//8
				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX, backgroundThirdULY + itemY * 2, itemX, itemY), violet, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Legs Colour", "Violet");
					previewPlayer.ReloadPreview();
					
					itemShow = "Legs";
				}
				//9
				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX * 2, backgroundThirdULY + itemY * 2, itemX, itemY), black, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Legs Colour", "Black");
					previewPlayer.ReloadPreview();
					
					itemShow = "Legs";
				}
			}
			// Seven patterns, page 2.
			if(legsPage == 2) {
				//1
				if(GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY, itemX, itemY), white, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Legs Colour", "White");
					previewPlayer.ReloadPreview();
					
					itemShow = "Legs";
				}
				//2
				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX, backgroundThirdULY, itemX, itemY), grey, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Legs Colour", "Grey");
					previewPlayer.ReloadPreview();
					
					itemShow = "Legs";
				}
				//3
				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX * 2, backgroundThirdULY, itemX, itemY), woodCamo, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Legs Colour", "WoodCamo");
					previewPlayer.ReloadPreview();
					
					itemShow = "Legs";
				}
				//4
				if(GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY + itemY, itemX, itemY), whiteCamo, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Legs Colour", "WhiteCamo");
					previewPlayer.ReloadPreview();
					
					itemShow = "Legs";
				}
				//5
				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX, backgroundThirdULY + itemY, itemX, itemY), blackCamo, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Legs Colour", "BlackCamo");
					previewPlayer.ReloadPreview();
					
					itemShow = "Legs";
				}
				//6
				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX * 2, backgroundThirdULY + itemY, itemX, itemY), blueCamo, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Legs Colour", "BlueCamo");
					previewPlayer.ReloadPreview();
					
					itemShow = "Legs";
				}
				//7
				if(GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY + itemY * 2, itemX, itemY), rainbow, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Legs Colour", "Rainbow");
					previewPlayer.ReloadPreview();
					
					itemShow = "Legs";
				}
			}
		}
		
		//feet page
		if(itemType == -2) {
			// Feet repeat the layout again with the "Feet Colour" key and the "Feet" panel, which
			// carries the use and ankle-height toggles.
			maxPage = 2;
			
			// Nine colours, page 1.
			if(feetPage == 1) {
				//1
				if(GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY, itemX, itemY), red, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Feet Colour", "Red");
					previewPlayer.ReloadPreview();
					
					itemShow = "Feet";
				}
				//2
				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX, backgroundThirdULY, itemX, itemY), blue, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Feet Colour", "Blue");
					previewPlayer.ReloadPreview();
					
					itemShow = "Feet";
				}
				//3
				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX * 2, backgroundThirdULY, itemX, itemY), yellow, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Feet Colour", "Yellow");
					previewPlayer.ReloadPreview();
					
					itemShow = "Feet";
				}
				//4
				if(GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY + itemY, itemX, itemY), green, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Feet Colour", "Green");
					previewPlayer.ReloadPreview();
					
					itemShow = "Feet";
				}
				//5
				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX, backgroundThirdULY + itemY, itemX, itemY), orange, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Feet Colour", "Orange");
					previewPlayer.ReloadPreview();
					
					itemShow = "Feet";
				}
				//6
				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX * 2, backgroundThirdULY + itemY, itemX, itemY), brown, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Feet Colour", "Brown");
					previewPlayer.ReloadPreview();
					
					itemShow = "Feet";
				}
				//7
				if(GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY + itemY * 2, itemX, itemY), pink, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Feet Colour", "Pink");
					previewPlayer.ReloadPreview();
					
					itemShow = "Feet";
				}
				//8
				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX, backgroundThirdULY + itemY * 2, itemX, itemY), violet, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Feet Colour", "Violet");
					previewPlayer.ReloadPreview();
					
					itemShow = "Feet";
				}
				//9
				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX * 2, backgroundThirdULY + itemY * 2, itemX, itemY), black, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Feet Colour", "Black");
					previewPlayer.ReloadPreview();
					
					itemShow = "Feet";
				}
			}
			// Seven patterns, page 2.
			if(feetPage == 2) {
				//1
				if(GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY, itemX, itemY), white, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Feet Colour", "White");
					previewPlayer.ReloadPreview();
					
					itemShow = "Feet";
				}
				//2
				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX, backgroundThirdULY, itemX, itemY), grey, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Feet Colour", "Grey");
					previewPlayer.ReloadPreview();
					
					itemShow = "Feet";
				}
				//3
				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX * 2, backgroundThirdULY, itemX, itemY), woodCamo, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Feet Colour", "WoodCamo");
					previewPlayer.ReloadPreview();
					
					itemShow = "Feet";
				}
				//4
				if(GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY + itemY, itemX, itemY), whiteCamo, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Feet Colour", "WhiteCamo");
					previewPlayer.ReloadPreview();
					
					itemShow = "Feet";
				}
				//5
				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX, backgroundThirdULY + itemY, itemX, itemY), blackCamo, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Feet Colour", "BlackCamo");
					previewPlayer.ReloadPreview();
					
					itemShow = "Feet";
				}
				//6
				if(GUI.Button(new Rect(topBarUpLeftArrowX + itemX * 2, backgroundThirdULY + itemY, itemX, itemY), blueCamo, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Feet Colour", "BlueCamo");
					previewPlayer.ReloadPreview();
					
					itemShow = "Feet";
				}
				//7
				if(GUI.Button(new Rect(topBarUpLeftArrowX, backgroundThirdULY + itemY * 2, itemX, itemY), rainbow, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Feet Colour", "Rainbow");
					previewPlayer.ReloadPreview();
					
					itemShow = "Feet";
				}
			}
		}

		// The counter cell is a sixth of the sidebar width by a fifth of its height, 163x160,
		// placed at y = 160 + 320 = 480, right under the up arrow and ending where the down arrow
		// starts at 640.
		int pageCounterX = leftSideBarX / 6;
		int pageCounterY = leftSideBarY / 5;
		
		// The counter reads "page/maxPage", for example "1/2" on the first hat page; only the
		// branch matching itemType draws, so one counter shows at a time.
		if(itemType == 3) GUI.Label(new Rect(0, backgroundThirdULY + topBarUpLeftArrowY, pageCounterX, pageCounterY), 
		                            hatsPage+"/"+maxPage, nullStyle);

		if(itemType == 2) GUI.Label(new Rect(0, backgroundThirdULY + topBarUpLeftArrowY, pageCounterX, pageCounterY), 
		                            hairPage+"/"+maxPage, nullStyle);

		if(itemType == 1) GUI.Label(new Rect(0, backgroundThirdULY + topBarUpLeftArrowY, pageCounterX, pageCounterY), 
		                            colourPage+"/"+maxPage, nullStyle);
		
		if(itemType == 0) GUI.Label(new Rect(0, backgroundThirdULY + topBarUpLeftArrowY, pageCounterX, pageCounterY), 
		                            chestPage+"/"+maxPage, nullStyle);
		
		if(itemType == -1) GUI.Label(new Rect(0, backgroundThirdULY + topBarUpLeftArrowY, pageCounterX, pageCounterY), 
		                             legsPage+"/"+maxPage, nullStyle);
		
		if(itemType == -2) GUI.Label(new Rect(0, backgroundThirdULY + topBarUpLeftArrowY, pageCounterX, pageCounterY), 
		                             feetPage+"/"+maxPage, nullStyle);

		//RIGHT sidebar
		int rightSideBarX = backgroundThirdX - leftSideBarX;
		// The right sidebar takes the width the left one leaves (1800 - 981 = 819) and the same
		// 800-pixel height.
		int rightSideBarY = backgroundThirdY - backgroundThirdULY;
		
		// Background for the whole preview side.
		GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, rightSideBarX, rightSideBarY), string.Empty);
		
		// The Save and Quit buttons are each half the panel width and a fifth of its height: 409
		// by 160.
		int itemPrevView = rightSideBarX / 2;
		int itemPrevViewArrows = rightSideBarY / 5;
		
		// The preview picture spans the full panel width and half of it in height, 819 by 409.
		int itemPrevViewWide = rightSideBarX;
		int itemPrevViewWideHalf = rightSideBarX / 2;
		
		// The quarter and eighth size the dye buttons; the eighth is half of the truncated half,
		// so at 819 both come out as 204 and each dye button is a square.
		int itemPrevViewWide4th = itemPrevViewWide / 4;
		int itemPrevViewWide8th = itemPrevViewWideHalf / 2;
		
		//OUTFIT PREVIEWS
		//---------------------------------------------------------------
		if(itemShow != null) {
			// The magnifier sits in the top-right quarter of the panel: x = 981 + 204*3 = 1593,
			// size 204 by 200. Pressing it saves the current item in prevItemShow and switches to
			// "Hat". The "Hat" block is tested later in this pass, so the enlarged preview draws
			// at once, while this item's picture and text also finish drawing this pass.
			if(itemShow == "Cap") {
				if(GUI.Button(new Rect(leftSideBarX + (rightSideBarX/4)*3, backgroundThirdULY, rightSideBarX/4, rightSideBarY/4), magGlass, nullImageStyle)) {
					audio.PlayOneShot(tap);
					prevItemShow = itemShow;
					itemShow = "Hat";
				}
				
				// The item's own texture fills the top half of the panel, 819x409 at (981, 160).
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewWideHalf), cap, nullImageStyle);
				// The description starts an eighteenth of the panel in (819/18 = 45) directly
				// below the picture, at y = 160 + 409 = 569, and is a quarter of the width tall
				// (204); the name and tagline are joined with a newline into two lines.
				GUI.Label(new Rect(leftSideBarX + rightSideBarX/18, backgroundThirdULY + itemPrevViewWideHalf * 1, itemPrevViewWide, itemPrevViewWideHalf/2), 
				          language.cur.justASimpleCap+"\n"+language.cur.youCanPlayARobber, nullStyleDescription);
			}
			
			// Each remaining hat block repeats this layout, differing only in the tested string,
			// the texture and the two language strings.
			if(itemShow == "CowboyHat") {
				if(GUI.Button(new Rect(leftSideBarX + (rightSideBarX/4)*3, backgroundThirdULY, rightSideBarX/4, rightSideBarY/4), magGlass, nullImageStyle)) {
					audio.PlayOneShot(tap);
					prevItemShow = itemShow;
					itemShow = "Hat";
				}
				
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewWideHalf), cowboyHat, nullImageStyle);
				GUI.Label(new Rect(leftSideBarX + rightSideBarX/18, backgroundThirdULY + itemPrevViewWideHalf, itemPrevViewWide, itemPrevViewWideHalf/2), 
				          language.cur.cowboyHat+"\n"+language.cur.doItCowboyStyle, nullStyleDescription);
			}
			
			if(itemShow == "Cylinder") {
				if(GUI.Button(new Rect(leftSideBarX + (rightSideBarX/4)*3, backgroundThirdULY, rightSideBarX/4, rightSideBarY/4), magGlass, nullImageStyle)) {
					audio.PlayOneShot(tap);
					prevItemShow = itemShow;
					itemShow = "Hat";
				}
				
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewWideHalf), cylinder, nullImageStyle);
				GUI.Label(new Rect(leftSideBarX + rightSideBarX/18, backgroundThirdULY + itemPrevViewWideHalf, itemPrevViewWide, itemPrevViewWideHalf/2), 
				          language.cur.cylinder+"\n"+language.cur.classyKilling, nullStyleDescription);
			}
			
			if(itemShow == "ModernSoldierHelmet") {
				if(GUI.Button(new Rect(leftSideBarX + (rightSideBarX/4)*3, backgroundThirdULY, rightSideBarX/4, rightSideBarY/4), magGlass, nullImageStyle)) {
					audio.PlayOneShot(tap);
					prevItemShow = itemShow;
					itemShow = "Hat";
				}
				
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewWideHalf), modernSoldierHelmet, nullImageStyle);
				GUI.Label(new Rect(leftSideBarX + rightSideBarX/18, backgroundThirdULY + itemPrevViewWideHalf, itemPrevViewWide, itemPrevViewWideHalf/2), 
				          language.cur.modernSoldierHelmet+"\n"+language.cur.amazing, nullStyleDescription);
			}
			
			if(itemShow == "SoldierHelmet") {
				if(GUI.Button(new Rect(leftSideBarX + (rightSideBarX/4)*3, backgroundThirdULY, rightSideBarX/4, rightSideBarY/4), magGlass, nullImageStyle)) {
					audio.PlayOneShot(tap);
					prevItemShow = itemShow;
					itemShow = "Hat";
				}
				
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewWideHalf), soldierHelmet, nullImageStyle);
				GUI.Label(new Rect(leftSideBarX + rightSideBarX/18, backgroundThirdULY + itemPrevViewWideHalf, itemPrevViewWide, itemPrevViewWideHalf/2), 
				          language.cur.oldSoldierHelmet+"\n"+language.cur.giveHonors, nullStyleDescription);
			}
			
			if(itemShow == "RoofCap") {
				if(GUI.Button(new Rect(leftSideBarX + (rightSideBarX/4)*3, backgroundThirdULY, rightSideBarX/4, rightSideBarY/4), magGlass, nullImageStyle)) {
					audio.PlayOneShot(tap);
					prevItemShow = itemShow;
					itemShow = "Hat";
				}
				
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewWideHalf), roofCap, nullImageStyle);
				GUI.Label(new Rect(leftSideBarX + rightSideBarX/18, backgroundThirdULY + itemPrevViewWideHalf, itemPrevViewWide, itemPrevViewWideHalf/2), 
				          language.cur.roofCap+"\n"+language.cur.ifSunIsTooBright, nullStyleDescription);
			}
			
			if(itemShow == "RoofCapBackwards") {
				if(GUI.Button(new Rect(leftSideBarX + (rightSideBarX/4)*3, backgroundThirdULY, rightSideBarX/4, rightSideBarY/4), magGlass, nullImageStyle)) {
					audio.PlayOneShot(tap);
					prevItemShow = itemShow;
					itemShow = "Hat";
				}
				
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewWideHalf), roofCapBackwards, nullImageStyle);
				GUI.Label(new Rect(leftSideBarX + rightSideBarX/18, backgroundThirdULY + itemPrevViewWideHalf, itemPrevViewWide, itemPrevViewWideHalf/2), 
				          language.cur.roofCapBackwards+"\n"+language.cur.cuzSwaggingAintEasy, nullStyleDescription);
			}

			if(itemShow == "Russian") {
				if(GUI.Button(new Rect(leftSideBarX + (rightSideBarX/4)*3, backgroundThirdULY, rightSideBarX/4, rightSideBarY/4), magGlass, nullImageStyle)) {
					audio.PlayOneShot(tap);
					prevItemShow = itemShow;
					itemShow = "Hat";
				}
				
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewWideHalf), russian, nullImageStyle);
				GUI.Label(new Rect(leftSideBarX + rightSideBarX/18, backgroundThirdULY + itemPrevViewWideHalf, itemPrevViewWide, itemPrevViewWideHalf/2), 
				          language.cur.russianStereotype+"\n"+language.cur.daah, nullStyleDescription);
			}

			if(itemShow == "Santa") {
				if(GUI.Button(new Rect(leftSideBarX + (rightSideBarX/4)*3, backgroundThirdULY, rightSideBarX/4, rightSideBarY/4), magGlass, nullImageStyle)) {
					audio.PlayOneShot(tap);
					prevItemShow = itemShow;
					itemShow = "Hat";
				}
				
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewWideHalf), santa, nullImageStyle);
				GUI.Label(new Rect(leftSideBarX + rightSideBarX/18, backgroundThirdULY + itemPrevViewWideHalf, itemPrevViewWide, itemPrevViewWideHalf/2), 
				          language.cur.itsSanta+"\n"+language.cur.hoHoHo, nullStyleDescription);
			}

			
			// Page-2 hats follow the same pattern; their itemShow strings are the ones set by the
			// page-2 grid buttons.
			if(itemShow == "SimpleHat") {
				if(GUI.Button(new Rect(leftSideBarX + (rightSideBarX/4)*3, backgroundThirdULY, rightSideBarX/4, rightSideBarY/4), magGlass, nullImageStyle)) {
					audio.PlayOneShot(tap);
					prevItemShow = itemShow;
					itemShow = "Hat";
				}
				
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewWideHalf), simpleHat, nullImageStyle);
				GUI.Label(new Rect(leftSideBarX + rightSideBarX/18, backgroundThirdULY + itemPrevViewWideHalf, itemPrevViewWide, itemPrevViewWideHalf/2), 
				          language.cur.justASimpleHat+"\n"+language.cur.remindsMeOfSomeAnime, nullStyleDescription);
			}
			
			if(itemShow == "DiversHelmet") {
				if(GUI.Button(new Rect(leftSideBarX + (rightSideBarX/4)*3, backgroundThirdULY, rightSideBarX/4, rightSideBarY/4), magGlass, nullImageStyle)) {
					audio.PlayOneShot(tap);
					prevItemShow = itemShow;
					itemShow = "Hat";
				}
				
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewWideHalf), diversHelmet, nullImageStyle);
				GUI.Label(new Rect(leftSideBarX + rightSideBarX/18, backgroundThirdULY + itemPrevViewWideHalf, itemPrevViewWide, itemPrevViewWideHalf/2), 
				          language.cur.aDiversHelmet+"\n"+language.cur.forLongDeepExpeditions, nullStyleDescription);
			}
			
			if(itemShow == "MotorcycleHelmet") {
				if(GUI.Button(new Rect(leftSideBarX + (rightSideBarX/4)*3, backgroundThirdULY, rightSideBarX/4, rightSideBarY/4), magGlass, nullImageStyle)) {
					audio.PlayOneShot(tap);
					prevItemShow = itemShow;
					itemShow = "Hat";
				}
				
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewWideHalf), motorcycleHelmet, nullImageStyle);
				GUI.Label(new Rect(leftSideBarX + rightSideBarX/18, backgroundThirdULY + itemPrevViewWideHalf, itemPrevViewWide, itemPrevViewWideHalf/2), 
				          language.cur.motorcycleHelmet+"\n"+language.cur.protectionAtItsFinest, nullStyleDescription);
			}
			
			if(itemShow == "OldPilotHat") {
				if(GUI.Button(new Rect(leftSideBarX + (rightSideBarX/4)*3, backgroundThirdULY, rightSideBarX/4, rightSideBarY/4), magGlass, nullImageStyle)) {
					audio.PlayOneShot(tap);
					prevItemShow = itemShow;
					itemShow = "Hat";
				}
				
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewWideHalf), oldPilotsHat, nullImageStyle);
				GUI.Label(new Rect(leftSideBarX + rightSideBarX/18, backgroundThirdULY + itemPrevViewWideHalf, itemPrevViewWide, itemPrevViewWideHalf/2), 
				          language.cur.oldPilotHat+"\n"+language.cur.strapYourslevesIn, nullStyleDescription);
			}
			
			if(itemShow == "RiotHelmet") {
				if(GUI.Button(new Rect(leftSideBarX + (rightSideBarX/4)*3, backgroundThirdULY, rightSideBarX/4, rightSideBarY/4), magGlass, nullImageStyle)) {
					audio.PlayOneShot(tap);
					prevItemShow = itemShow;
					itemShow = "Hat";
				}
				
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewWideHalf), riotHelmet, nullImageStyle);
				GUI.Label(new Rect(leftSideBarX + rightSideBarX/18, backgroundThirdULY + itemPrevViewWideHalf, itemPrevViewWide, itemPrevViewWideHalf/2), 
				          language.cur.aRiotHelmet+"\n"+language.cur.itCanBeUsedForOtherStuff, nullStyleDescription);
			}
			
			if(itemShow == "SpaceHelmet") {
				if(GUI.Button(new Rect(leftSideBarX + (rightSideBarX/4)*3, backgroundThirdULY, rightSideBarX/4, rightSideBarY/4), magGlass, nullImageStyle)) {
					audio.PlayOneShot(tap);
					prevItemShow = itemShow;
					itemShow = "Hat";
				}
				
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewWideHalf), spaceHelmet, nullImageStyle);
				GUI.Label(new Rect(leftSideBarX + rightSideBarX/18, backgroundThirdULY + itemPrevViewWideHalf, itemPrevViewWide, itemPrevViewWideHalf/2), 
				          language.cur.anAstronautHelmet+"\n"+language.cur.someActionBeforeTheLaunch, nullStyleDescription);
			}
			
			// The "Nothing" entry gets the same magnifier, so the enlarged preview can show the
			// bare head.
			if(itemShow == "Nothing") {
				if(GUI.Button(new Rect(leftSideBarX + (rightSideBarX/4)*3, backgroundThirdULY, rightSideBarX/4, rightSideBarY/4), magGlass, nullImageStyle)) {
					audio.PlayOneShot(tap);
					prevItemShow = itemShow;
					itemShow = "Hat";
				}
				
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewWideHalf), nothing, nullImageStyle);
				GUI.Label(new Rect(leftSideBarX + rightSideBarX/18, backgroundThirdULY + itemPrevViewWideHalf, itemPrevViewWide, itemPrevViewWideHalf/2), 
				          language.cur.aGreatBaldHead+"\n"+language.cur.nothing, nullStyleDescription);
			}
			
			
			// Hairstyle previews have no magnifier; instead four dye buttons sit in the corners of
			// the picture: brown and red stacked on the left at (981, 160) and (981, 364), blond
			// and black stacked on the right at x = 1800 - 204 = 1596.
			if(itemShow == "ShortHair") {
				// The picture is drawn before the dye buttons, so a dye picked in this pass shows
				// in the picture from the next pass on.
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewWideHalf), shortHair, nullImageStyle);
				
				// A dye writes "Hair Colour", a key separate from "Head Wear", so style and colour
				// are stored independently. It also points all four hair texture fields at the
				// dyed set, which persists across passes and recolours the grid buttons and this
				// picture.
				if(GUI.Button(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide4th, itemPrevViewWide8th), brownDye, nullImageStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Hair Colour", "Brown");
					previewPlayer.ReloadPreview();
					
					shortHair = shortHairBrown;
					straightHair = straightHairBrown;
					longCurlyHair = longCurlyHairBrown;
					longStraightHair = longStraightHairBrown;
				}
				
				// Red sits below brown, offset by one dye-button height (204).
				if(GUI.Button(new Rect(leftSideBarX, backgroundThirdULY+itemPrevViewWide8th, itemPrevViewWide4th, itemPrevViewWide8th), redDye, nullImageStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Hair Colour", "Red");
					previewPlayer.ReloadPreview();
					
					shortHair = shortHairRed;
					straightHair = straightHairRed;
					longCurlyHair = longCurlyHairRed;
					longStraightHair = longStraightHairRed;
				}
				
				// The right-hand dye buttons are placed from the layout's right edge,
				// backgroundThirdX, rather than from the panel's left edge.
				if(GUI.Button(new Rect(backgroundThirdX-itemPrevViewWide4th, backgroundThirdULY, itemPrevViewWide4th ,itemPrevViewWide8th), blondDye, nullImageStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Hair Colour", "Blond");
					previewPlayer.ReloadPreview();
					
					shortHair = shortHairBlond;
					straightHair = straightHairBlond;
					longCurlyHair = longCurlyHairBlond;
					longStraightHair = longStraightHairBlond;
				}
				
				if(GUI.Button(new Rect(backgroundThirdX-itemPrevViewWide4th, backgroundThirdULY+itemPrevViewWide8th, itemPrevViewWide4th , itemPrevViewWide8th), blackDye, nullImageStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Hair Colour", "Black");
					previewPlayer.ReloadPreview();
					
					shortHair = shortHairBlack;
					straightHair = straightHairBlack;
					longCurlyHair = longCurlyHairBlack;
					longStraightHair = longStraightHairBlack;
				}
				
				GUI.Label(new Rect(leftSideBarX + rightSideBarX/18, backgroundThirdULY + itemPrevViewWideHalf, itemPrevViewWide, itemPrevViewWideHalf/2), 
				          language.cur.simpleShortHair+"\n"+language.cur.stylish, nullStyleDescription);
			}
			
			// Same dye controls as the short-hair preview, with this style's picture and
			// description.
			if(itemShow == "StraightHair") {
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewWideHalf), straightHair, nullImageStyle);
				
				if(GUI.Button(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide4th, itemPrevViewWide8th), brownDye, nullImageStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Hair Colour", "Brown");
					previewPlayer.ReloadPreview();
					
					shortHair = shortHairBrown;
					straightHair = straightHairBrown;
					longCurlyHair = longCurlyHairBrown;
					longStraightHair = longStraightHairBrown;
				}
				
				if(GUI.Button(new Rect(leftSideBarX, backgroundThirdULY+itemPrevViewWide8th, itemPrevViewWide4th, itemPrevViewWide8th), redDye, nullImageStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Hair Colour", "Red");
					previewPlayer.ReloadPreview();
					
					shortHair = shortHairRed;
					straightHair = straightHairRed;
					longCurlyHair = longCurlyHairRed;
					longStraightHair = longStraightHairRed;
				}
				
				if(GUI.Button(new Rect(backgroundThirdX-itemPrevViewWide4th, backgroundThirdULY, itemPrevViewWide4th ,itemPrevViewWide8th), blondDye, nullImageStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Hair Colour", "Blond");
					previewPlayer.ReloadPreview();
					
					shortHair = shortHairBlond;
					straightHair = straightHairBlond;
					longCurlyHair = longCurlyHairBlond;
					longStraightHair = longStraightHairBlond;
				}
				
				if(GUI.Button(new Rect(backgroundThirdX-itemPrevViewWide4th, backgroundThirdULY+itemPrevViewWide8th, itemPrevViewWide4th , itemPrevViewWide8th), blackDye, nullImageStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Hair Colour", "Black");
					previewPlayer.ReloadPreview();
					
					shortHair = shortHairBlack;
					straightHair = straightHairBlack;
					longCurlyHair = longCurlyHairBlack;
					longStraightHair = longStraightHairBlack;
				}
				GUI.Label(new Rect(leftSideBarX + rightSideBarX/18, backgroundThirdULY + itemPrevViewWideHalf, itemPrevViewWide, itemPrevViewWideHalf/2), 
				          language.cur.everySoldiersEquipment+"\n"+language.cur.toArms, nullStyleDescription);
			}
			
			// Same dye controls again for long curly hair.
			if(itemShow == "LongCurlyHair") {
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewWideHalf), longCurlyHair, nullImageStyle);
				
				if(GUI.Button(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide4th, itemPrevViewWide8th), brownDye, nullImageStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Hair Colour", "Brown");
					previewPlayer.ReloadPreview();
					
					shortHair = shortHairBrown;
					straightHair = straightHairBrown;
					longCurlyHair = longCurlyHairBrown;
					longStraightHair = longStraightHairBrown;
				}
				
				if(GUI.Button(new Rect(leftSideBarX, backgroundThirdULY+itemPrevViewWide8th, itemPrevViewWide4th, itemPrevViewWide8th), redDye, nullImageStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Hair Colour", "Red");
					previewPlayer.ReloadPreview();
					
					shortHair = shortHairRed;
					straightHair = straightHairRed;
					longCurlyHair = longCurlyHairRed;
					longStraightHair = longStraightHairRed;
				}
				
				if(GUI.Button(new Rect(backgroundThirdX-itemPrevViewWide4th, backgroundThirdULY, itemPrevViewWide4th ,itemPrevViewWide8th), blondDye, nullImageStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Hair Colour", "Blond");
					previewPlayer.ReloadPreview();
					
					shortHair = shortHairBlond;
					straightHair = straightHairBlond;
					longCurlyHair = longCurlyHairBlond;
					longStraightHair = longStraightHairBlond;
				}
				
				if(GUI.Button(new Rect(backgroundThirdX-itemPrevViewWide4th, backgroundThirdULY+itemPrevViewWide8th, itemPrevViewWide4th , itemPrevViewWide8th), blackDye, nullImageStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Hair Colour", "Black");
					previewPlayer.ReloadPreview();
					
					shortHair = shortHairBlack;
					straightHair = straightHairBlack;
					longCurlyHair = longCurlyHairBlack;
					longStraightHair = longStraightHairBlack;
				}
				GUI.Label(new Rect(leftSideBarX + rightSideBarX/18, backgroundThirdULY + itemPrevViewWideHalf, itemPrevViewWide, itemPrevViewWideHalf/2), 
				          language.cur.shineWithLongCurlyHair+"\n"+language.cur.zombiesEyeballsWillExplode, nullStyleDescription);
			}
			
			
			// Same dye controls for long straight hair; any dye picked here recolours all four
			// styles, not just this one.
			if(itemShow == "LongStraightHair") {
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewWideHalf), longStraightHair, nullImageStyle);
				
				if(GUI.Button(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide4th, itemPrevViewWide8th), brownDye, nullImageStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Hair Colour", "Brown");
					previewPlayer.ReloadPreview();
					
					shortHair = shortHairBrown;
					straightHair = straightHairBrown;
					longCurlyHair = longCurlyHairBrown;
					longStraightHair = longStraightHairBrown;
				}
				
				if(GUI.Button(new Rect(leftSideBarX, backgroundThirdULY+itemPrevViewWide8th, itemPrevViewWide4th, itemPrevViewWide8th), redDye, nullImageStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Hair Colour", "Red");
					previewPlayer.ReloadPreview();
					
					shortHair = shortHairRed;
					straightHair = straightHairRed;
					longCurlyHair = longCurlyHairRed;
					longStraightHair = longStraightHairRed;
				}
				
				if(GUI.Button(new Rect(backgroundThirdX-itemPrevViewWide4th, backgroundThirdULY, itemPrevViewWide4th ,itemPrevViewWide8th), blondDye, nullImageStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Hair Colour", "Blond");
					previewPlayer.ReloadPreview();
					
					shortHair = shortHairBlond;
					straightHair = straightHairBlond;
					longCurlyHair = longCurlyHairBlond;
					longStraightHair = longStraightHairBlond;
				}
				
				if(GUI.Button(new Rect(backgroundThirdX-itemPrevViewWide4th, backgroundThirdULY+itemPrevViewWide8th, itemPrevViewWide4th , itemPrevViewWide8th), blackDye, nullImageStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetString("Hair Colour", "Black");
					previewPlayer.ReloadPreview();
					
					shortHair = shortHairBlack;
					straightHair = straightHairBlack;
					longCurlyHair = longCurlyHairBlack;
					longStraightHair = longStraightHairBlack;
				}
				GUI.Label(new Rect(leftSideBarX + rightSideBarX/18, backgroundThirdULY + itemPrevViewWideHalf, itemPrevViewWide, itemPrevViewWideHalf/2), 
				          language.cur.straightButLong+"\n"+language.cur.wow, nullStyleDescription);
			}
			
			// A colour name in itemShow shows that swatch with a fixed English caption instead of
			// language text; the caption height uses float division, 409/2.5 = 163.6.
			if(itemShow == "Red") {
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewWideHalf), red, nullImageStyle);
				GUI.Label(new Rect(leftSideBarX + rightSideBarX/18, backgroundThirdULY + itemPrevViewWideHalf, itemPrevViewWide, itemPrevViewWideHalf/2.5f), 
				          "Red\nColorblind anyone?", nullStyleDescription);
			}
			
			
			if(itemShow == "Blue") {
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewWideHalf), blue, nullImageStyle);
				GUI.Label(new Rect(leftSideBarX + rightSideBarX/18, backgroundThirdULY + itemPrevViewWideHalf, itemPrevViewWide, itemPrevViewWideHalf/2.5f), 
				          "Blue\nColorblind anyone?", nullStyleDescription);
			}
			
			if(itemShow == "Yellow") {
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewWideHalf), yellow, nullImageStyle);
				GUI.Label(new Rect(leftSideBarX + rightSideBarX/18, backgroundThirdULY + itemPrevViewWideHalf, itemPrevViewWide, itemPrevViewWideHalf/2.5f), 
				          "Yellow\nColorblind anyone?", nullStyleDescription);
			}
			
			if(itemShow == "Green") {
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewWideHalf), green, nullImageStyle);
				GUI.Label(new Rect(leftSideBarX + rightSideBarX/18, backgroundThirdULY + itemPrevViewWideHalf, itemPrevViewWide, itemPrevViewWideHalf/2.5f), 
				          "Green\nColorblind anyone?", nullStyleDescription);
			}
			
			if(itemShow == "Orange") {
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewWideHalf), orange, nullImageStyle);
				GUI.Label(new Rect(leftSideBarX + rightSideBarX/18, backgroundThirdULY + itemPrevViewWideHalf, itemPrevViewWide, itemPrevViewWideHalf/2.5f), 
				          "Orange\nColorblind anyone?", nullStyleDescription);
			}
			
			if(itemShow == "Brown") {
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewWideHalf), brown, nullImageStyle);
				GUI.Label(new Rect(leftSideBarX + rightSideBarX/18, backgroundThirdULY + itemPrevViewWideHalf, itemPrevViewWide, itemPrevViewWideHalf/2.5f), 
				          "Brown\nColorblind anyone?", nullStyleDescription);
			}
			
			if(itemShow == "Pink") {
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewWideHalf), pink, nullImageStyle);
				GUI.Label(new Rect(leftSideBarX + rightSideBarX/18, backgroundThirdULY + itemPrevViewWideHalf, itemPrevViewWide, itemPrevViewWideHalf/2.5f), 
				          "Pink\nColorblind anyone?", nullStyleDescription);
			}
			
			if(itemShow == "Violet") {
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewWideHalf), violet, nullImageStyle);
				GUI.Label(new Rect(leftSideBarX + rightSideBarX/18, backgroundThirdULY + itemPrevViewWideHalf, itemPrevViewWide, itemPrevViewWideHalf/2.5f), 
				          "Violet\nColorblind anyone?", nullStyleDescription);
			}
			
			if(itemShow == "Black") {
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewWideHalf), black, nullImageStyle);
				GUI.Label(new Rect(leftSideBarX + rightSideBarX/18, backgroundThirdULY + itemPrevViewWideHalf, itemPrevViewWide, itemPrevViewWideHalf/2.5f), 
				          "Black\nColorblind anyone?", nullStyleDescription);
			}
			
			if(itemShow == "White") {
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewWideHalf), white, nullImageStyle);
				GUI.Label(new Rect(leftSideBarX + rightSideBarX/18, backgroundThirdULY + itemPrevViewWideHalf, itemPrevViewWide, itemPrevViewWideHalf/2.5f), 
				          "White\nColorblind anyone?", nullStyleDescription);
			}

			// "Color" shows previewTexture stretched to one and a half times the half height,
			// 613.5 pixels, filling most of the panel above the Save and Quit row.
			if(itemShow == "Color") GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewWideHalf * 1.5f), previewTexture, nullImageStyle);

			// The enlarged view's magnifier, at the same spot, returns itemShow to the saved item.
			// The item's own block was already passed in this pass, so the item view reappears on
			// the next pass.
			if(itemShow == "Hat") {
				if(GUI.Button(new Rect(leftSideBarX + (rightSideBarX/4)*3, backgroundThirdULY, rightSideBarX/4, rightSideBarY/4), magGlass, nullImageStyle)) {
					audio.PlayOneShot(tap);
					itemShow = prevItemShow;
				}

				// Same size as the "Color" view, so hats and colours share one large preview area.
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide, itemPrevViewWideHalf * 1.5f), previewTexture, nullImageStyle);
			}

			if(itemShow == "Chest") {
				// Each toggle panel has an on/off button in the left half of a row at the top and
				// a variant button in the right half shown only while enabled. Clicking "Use" sets
				// useChest, and the if(useChest) block right after draws "Don't use" in the same
				// rect in the same pass. ChestUsingCurrent is 1 for on and 0 for off.
				if(!useChest && GUI.Button(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide/2, itemPrevViewWideHalf/2.5f), 
				                           language.cur.use, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetInt("ChestUsingCurrent", 1);
					previewPlayer.ReloadPreview();
					useChest = true;
				}

				// The sleeve controls live inside this block, so sleeves cannot be changed while
				// the chest item is off.
				if(useChest) {
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide/2, itemPrevViewWideHalf/2.5f), 
					               language.cur.dontUse, normalStyle)) {
						audio.PlayOneShot(tap);
						PlayerPrefs.SetInt("ChestUsingCurrent", 0);
						previewPlayer.ReloadPreview();
						useChest = false;
					}

					// Sleeves cycle through three states, each showing one button named after the
					// next state. Neither flag: the long button writes 2 and sets useSleevesLong.
					// useSleevesLong alone: the short button writes 1 and sets useSleeves.
					// useSleeves: the no-sleeves button writes 0 and clears both flags, returning
					// to the first state.
					if(!useSleeves && useSleevesLong && GUI.Button(new Rect(leftSideBarX + itemPrevViewWide/2, backgroundThirdULY, itemPrevViewWide/2, itemPrevViewWideHalf/2.5f), 
					           language.cur.@short, normalStyle)) {
						audio.PlayOneShot(tap);
						PlayerPrefs.SetInt("ChestUsingSleeves", 1);
						previewPlayer.ReloadPreview();
						useSleeves = true;
					}

					// The three conditions are mutually exclusive at the start of a pass, so only
					// one sleeve button sits in this shared rect when the click arrives.
					if(useSleeves && GUI.Button(new Rect(leftSideBarX + itemPrevViewWide/2, backgroundThirdULY, itemPrevViewWide/2, itemPrevViewWideHalf/2.5f), 
					                           language.cur.noSleeves, normalStyle)) {
						audio.PlayOneShot(tap);
						PlayerPrefs.SetInt("ChestUsingSleeves", 0);
						previewPlayer.ReloadPreview();
						useSleevesLong = false;
						useSleeves = false;
					}

					// Writing 2 here and 1 for short means ChestUsingSleeves stores 0 for none, 1
					// for short and 2 for long.
					if(!useSleeves && !useSleevesLong && GUI.Button(new Rect(leftSideBarX + itemPrevViewWide/2, backgroundThirdULY, itemPrevViewWide/2, itemPrevViewWideHalf/2.5f), 
					                           language.cur.@long, normalStyle)) {
						audio.PlayOneShot(tap);
						PlayerPrefs.SetInt("ChestUsingSleeves", 2);
						previewPlayer.ReloadPreview();
						useSleevesLong = true;
					}
				}
				
				// The preview starts at y = 2*160 = 320 in the example, below the top bar and the
				// start of the toggle row.
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY * 2, itemPrevViewWide, itemPrevViewWideHalf), previewTexture, nullImageStyle);
			}

			if(itemShow == "Legs") {
			// Legs use the same on/off pattern with LegsUsingCurrent and usePants.
			if(!usePants && GUI.Button(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide/2, itemPrevViewWideHalf/2.5f), 
			                           language.cur.use, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetInt("LegsUsingCurrent", 1);
					previewPlayer.ReloadPreview();
					usePants = true;
				}

				if(usePants) {
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide/2, itemPrevViewWideHalf/2.5f), 
					               language.cur.dontUse, normalStyle)) {
						audio.PlayOneShot(tap);
						PlayerPrefs.SetInt("LegsUsingCurrent", 0);
						previewPlayer.ReloadPreview();
						usePants = false;
					}
					
					// useShorts true shows the long button, which writes LegsUsingDown 1. False
					// shows the short button, which writes 0. So LegsUsingDown is 1 for long and 0
					// for short.
					if(useShorts && GUI.Button(new Rect(leftSideBarX + itemPrevViewWide/2, backgroundThirdULY, itemPrevViewWide/2, itemPrevViewWideHalf/2.5f), 
					           language.cur.@long, normalStyle)) {
						audio.PlayOneShot(tap);
						PlayerPrefs.SetInt("LegsUsingDown", 1);
						previewPlayer.ReloadPreview();
						useShorts = false;
					}
					
					if(!useShorts && GUI.Button(new Rect(leftSideBarX + itemPrevViewWide/2, backgroundThirdULY, itemPrevViewWide/2, itemPrevViewWideHalf/2.5f), 
					                           language.cur.@short, normalStyle)) {
						audio.PlayOneShot(tap);
						PlayerPrefs.SetInt("LegsUsingDown", 0);
						previewPlayer.ReloadPreview();
						useShorts = true;
					}
				}
				
				// Same preview placement as the chest panel.
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY * 2, itemPrevViewWide, itemPrevViewWideHalf), previewTexture, nullImageStyle);
			}
			
			if(itemShow == "Feet") {
				// Feet use the same on/off pattern with FeetUsingCurrent and useBoots.
				if(!useBoots && GUI.Button(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide/2, itemPrevViewWideHalf/2.5f), 
				                           language.cur.use, normalStyle)) {
					audio.PlayOneShot(tap);
					PlayerPrefs.SetInt("FeetUsingCurrent", 1);
					previewPlayer.ReloadPreview();
					useBoots = true;
				}
				if(useBoots) {
					if (GUI.Button(new Rect(leftSideBarX, backgroundThirdULY, itemPrevViewWide/2, itemPrevViewWideHalf/2.5f), 
					               language.cur.dontUse, normalStyle)) {
						audio.PlayOneShot(tap);
						PlayerPrefs.SetInt("FeetUsingCurrent", 0);
						previewPlayer.ReloadPreview();
						useBoots = false;
					}
					
					// toAnkles true shows the over-ankles button, which writes FeetUsingUp 1.
					// Otherwise the to-ankles button writes 0. So FeetUsingUp is 1 for over the
					// ankles and 0 for up to them.
					if(toAnkles && GUI.Button(new Rect(leftSideBarX + itemPrevViewWide/2, backgroundThirdULY, itemPrevViewWide/2, itemPrevViewWideHalf/2.5f), 
					           language.cur.overAnkles, normalStyle)) {
						audio.PlayOneShot(tap);
						PlayerPrefs.SetInt("FeetUsingUp", 1);
						previewPlayer.ReloadPreview();
						toAnkles = false;
					}
					
					if(!toAnkles && GUI.Button(new Rect(leftSideBarX + itemPrevViewWide/2, backgroundThirdULY, itemPrevViewWide/2, itemPrevViewWideHalf/2.5f), 
					                           language.cur.toAnkles, normalStyle)) {
						audio.PlayOneShot(tap);
						PlayerPrefs.SetInt("FeetUsingUp", 0);
						previewPlayer.ReloadPreview();
						toAnkles = true;
					}
				}
				// Same preview placement as the chest and legs panels.
				GUI.Label(new Rect(leftSideBarX, backgroundThirdULY * 2, itemPrevViewWide, itemPrevViewWideHalf), previewTexture, nullImageStyle);
			}
		}

		// Save and Quit are drawn outside the itemShow checks, so they appear whether or not
		// anything is previewed. Every selection was already written to PlayerPrefs when clicked,
		// so Save only flushes them to storage and closes the window. Its button is the right half
		// of the bottom row: x = 981 + 409 = 1390, y = 960 - 160 = 800.
		if(GUI.Button(new Rect(leftSideBarX + itemPrevView, backgroundThirdY - itemPrevViewArrows, itemPrevView, itemPrevViewArrows), language.cur.save, normalStyle)) {
			audio.PlayOneShot(tap);
			
			PlayerPrefs.Save();
			playerWindow = false;
		}
		
		// Quit writes back what the prev* fields hold: head wear and player colour from prevHat
		// and prevColour, then each string key in lookKeys and each int key in usingKeys from the
		// array at the same index.
		if(GUI.Button(new Rect(leftSideBarX, backgroundThirdY - itemPrevViewArrows, itemPrevView, itemPrevViewArrows), language.cur.quit, normalStyle)) {
			audio.PlayOneShot(tap);
			PlayerPrefs.SetString("Head Wear", prevHat);
			PlayerPrefs.SetString("Player Colour", prevColour);
			// prevLooks must have at least as many entries as lookKeys, or indexing it throws
			// IndexOutOfRangeException partway through the restore.
			for(int i = 0; i < lookKeys.Length; i++)
				PlayerPrefs.SetString(lookKeys[i], prevLooks[i]);
			// Likewise prevUsing must be at least as long as usingKeys.
			for(int i = 0; i < usingKeys.Length; i++)
				PlayerPrefs.SetInt(usingKeys[i], prevUsing[i]);
			// prevToggles needs at least seven entries, read in this order: chest, sleeves, long
			// sleeves, pants, shorts, boots, ankles. Any code that fills it must use the same
			// order, or the flags end up on the wrong toggles.
			useChest = prevToggles[0]; useSleeves = prevToggles[1]; useSleevesLong = prevToggles[2]; usePants = prevToggles[3];
			useShorts = prevToggles[4]; useBoots = prevToggles[5]; toAnkles = prevToggles[6];

			// Flushing after the restore makes the reverted values persist, the same way Save
			// persists the edits.
			PlayerPrefs.Save();
			playerWindow = false;
		}
	}
}
