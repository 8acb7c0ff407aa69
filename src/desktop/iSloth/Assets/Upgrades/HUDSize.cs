/*
 * Sizes and fades on-screen HUD objects to match the pause menu's size level (1 to 5) and opacity.
 * Start finds the PauseMenu by tag, takes the Joystick on this same object, builds the five rects
 * used for the object named UseButton, and calls UpdateHUD once. Update re-reads size and opacity
 * every frame and reapplies the UseButton rect. It calls UpdateHUD only while Time.timeScale is 0,
 * so menu changes show while the game is frozen. UpdateHUD chooses a layout by gameObject.name, so
 * one component serves every HUD object, and an unmatched name gets only the alpha change.
 */
using UnityEngine;

public class HUDSize : MonoBehaviour
{
    /// <summary>
    /// Found by tag in Start; its guiSize and guiOpacity are the only source of size and opacity.
    /// </summary>
    public PauseMenu menu;
    /// <summary>
    /// Size level copied from the menu; 1 to 5 select mini through huge, and any other value leaves
    /// insets, touch zones and fonts as they were.
    /// </summary>
    public int size;
    public float opacity;
    /// <summary>
    /// The Joystick on this same object; its touchZone is given the same rect as the texture inset,
    /// so the touch area matches the drawn button.
    /// </summary>
    public Joystick joystick;

    /// <summary>
    /// UseButton rects, built once in Start from Screen.width at that moment. Each has x =
    /// Screen.width minus twice its width, with y 0. For example, useNormal spans Screen.width-200
    /// to Screen.width-100, just left of the RightJoystick rect of the same level.
    /// </summary>
    public Rect useMini;
    public Rect useSmall;
    public Rect useNormal;
    public Rect useBig;
    public Rect useHuge;

    public bool updating = true;

    /// <summary>
    /// Fonts for the AmmoText and Score labels, one per size level; this class does not assign
    /// them.
    /// </summary>
    public Font fontHuge;
    public Font fontBig;
    public Font fontMedium;
    public Font fontSmall;
    public Font fontMini;

    void Start()
    {
        menu = (PauseMenu)GameObject.FindWithTag("PauseMenu").GetComponent(typeof(PauseMenu));
        joystick = (Joystick)GetComponent(typeof(Joystick));

        size = menu.guiSize;
        opacity = menu.guiOpacity;

        useMini = new Rect(Screen.width - 100, 0, 50, 25);
        useSmall = new Rect(Screen.width - 150, 0, 75, 38.5f);
        useNormal = new Rect(Screen.width - 200, 0, 100, 50);
        useBig = new Rect(Screen.width - 250, 0, 125, 68.5f);
        useHuge = new Rect(Screen.width - 300, 0, 150, 75);

        // Applies the layout once at startup even when the game is running, since Update calls
        // UpdateHUD only while timeScale is 0.
        UpdateHUD();
    }
    void Update()
    {
        size = menu.guiSize;
        opacity = menu.guiOpacity;

        // The full relayout runs only while time is frozen, and then on every frame, so a size
        // picked in the menu shows at once.
        if (Time.timeScale == 0)
            UpdateHUD();

        // UseButton uses the rects from Start rather than a block in UpdateHUD, and its inset is
        // reapplied every frame; an opacity of 1 gives an alpha of 0.5.
        if(gameObject.name == "UseButton")
        {
            float alpha = opacity / 2;
            Color color = guiTexture.color;
            color.a = alpha;
            guiTexture.color = color;
            // These are independent ifs, but only one can match because size holds a single value.
            if (size == 5)
            {
                guiTexture.pixelInset = useHuge;
                joystick.touchZone = useHuge;
            }

            if (size == 4)
            {
                guiTexture.pixelInset = useBig;
                joystick.touchZone = useBig;
            }

            if (size == 3)
            {
                guiTexture.pixelInset = useNormal;
                joystick.touchZone = (useNormal);
            }

            if (size == 2)
            {
                guiTexture.pixelInset = useSmall;
                joystick.touchZone = (useSmall);
            }

            if (size == 1)
            {
                guiTexture.pixelInset = useMini;
                joystick.touchZone = (useMini);
            }
        }
    }

    /// <summary>
    /// Re-reads size and opacity, halves the opacity into the texture alpha, then applies the
    /// layout for the matching object name. Each name block declares local rects that shadow the
    /// use* fields of the same names.
    /// </summary>
    public virtual void UpdateHUD()
    {
        size = menu.guiSize;
        opacity = menu.guiOpacity;

        // A missing GUITexture converts to false, so an object without one skips the alpha change.
        // Later blocks use guiTexture and guiText directly, so each named object must carry the
        // component its block touches.
        if ((GUITexture)gameObject.GetComponent(typeof(GUITexture)))
        {
            float alpha = opacity / 2;
            Color color = ((GUITexture)gameObject.GetComponent(typeof(GUITexture))).color;
            color.a = alpha;
            ((GUITexture)gameObject.GetComponent(typeof(GUITexture))).color = color;
        }

        if (gameObject.name == "PauseButton")
        {
            // Squares of side 25 to 75 at x 0, with y = Screen.height minus the side, so the top
            // edge stays at Screen.height; for example, normal is 50x50 at y Screen.height-50.
            Rect useMini = new Rect(0, Screen.height - 25, 25, 25);
            Rect useSmall = new Rect(0, Screen.height - 38.5f, 38.5f, 38.5f);
            Rect useNormal = new Rect(0, Screen.height - 50, 50, 50);
            Rect useBig = new Rect(0, Screen.height - 68.5f, 68.5f, 68.5f);
            Rect useHuge = new Rect(0, Screen.height - 75, 75, 75);

            if (size == 5)
            {
                ((GUITexture)gameObject.GetComponent(typeof(GUITexture))).pixelInset = useHuge;
                joystick.touchZone = useHuge;
            }

            if (size == 4)
            {
                ((GUITexture)gameObject.GetComponent(typeof(GUITexture))).pixelInset = useBig;
                joystick.touchZone = useBig;
            }

            if (size == 3)
            {
                ((GUITexture)gameObject.GetComponent(typeof(GUITexture))).pixelInset = useNormal;
                joystick.touchZone = (useNormal);
            }

            if (size == 2)
            {
                guiTexture.pixelInset = useSmall;
                joystick.touchZone = (useSmall);
            }

            if (size == 1)
            {
                guiTexture.pixelInset = useMini;
                joystick.touchZone = (useMini);
            }
        }
        if (gameObject.name == "WeaponButton")
        {
            // Right edge fixed at Screen.width and top edge at Screen.height: x = Screen.width
            // minus the width, so normal spans Screen.width-100 to Screen.width.
            Rect useMini = new Rect(Screen.width - 50, Screen.height - 25, 50, 25);
            Rect useSmall = new Rect(Screen.width - 75, Screen.height - 38.5f, 75, 38.5f);
            Rect useNormal = new Rect(Screen.width - 100, Screen.height - 50, 100, 50);
            Rect useBig = new Rect(Screen.width - 125, Screen.height - 68.5f, 125, 68.5f);
            Rect useHuge = new Rect(Screen.width - 150, Screen.height - 75, 150, 75);

            if (size == 5)
            {
                guiTexture.pixelInset = useHuge;
                joystick.touchZone = useHuge;
            }

            if (size == 4)
            {
                guiTexture.pixelInset = useBig;
                joystick.touchZone = useBig;
            }

            if (size == 3)
            {
                guiTexture.pixelInset = useNormal;
                joystick.touchZone = useNormal;
            }

            if (size == 2)
            {
                guiTexture.pixelInset = useSmall;
                joystick.touchZone = useSmall;
            }

            if (size == 1)
            {
                guiTexture.pixelInset = useMini;
                joystick.touchZone = useMini;
            }
        }
        if (gameObject.name == "AmmoButton")
        {
            // Same heights as WeaponButton, but x is Screen.width minus twice the width, so at
            // each level it sits directly left of WeaponButton; normal spans Screen.width-200 to
            // Screen.width-100.
            Rect useMini = new Rect(Screen.width - 100, Screen.height - 25, 50, 25);
            Rect useSmall = new Rect(Screen.width - 150, Screen.height - 38.5f, 75, 38.5f);
            Rect useNormal = new Rect(Screen.width - 200, Screen.height - 50, 100, 50);
            Rect useBig = new Rect(Screen.width - 250, Screen.height - 68.5f, 125, 68.5f);
            Rect useHuge = new Rect(Screen.width - 300, Screen.height - 75, 150, 75);

            if (size == 5)
            {
                guiTexture.pixelInset = useHuge;
                joystick.touchZone = useHuge;
            }

            if (size == 4)
            {
                guiTexture.pixelInset = useBig;
                joystick.touchZone = useBig;
            }

            if (size == 3)
            {
                guiTexture.pixelInset = useNormal;
                joystick.touchZone = useNormal;
            }

            if (size == 2)
            {
                guiTexture.pixelInset = useSmall;
                joystick.touchZone = useSmall;
            }

            if (size == 1)
            {
                guiTexture.pixelInset = useMini;
                joystick.touchZone = useMini;
            }
        }
        // Text label: only pixelOffset and font change, and the x offset grows more negative with
        // size, from -75 for mini to -225 for huge.
        if(gameObject.name == "AmmoText")
        {
            if (size == 5)
            {
                guiText.pixelOffset = new Vector2(-225, -12.5f);
                guiText.font = fontHuge;
            }

            if (size == 4)
            {
                guiText.pixelOffset = new Vector2(-188.5f, -12);
                guiText.font = fontBig;
            }

            if (size == 3)
            {
                guiText.pixelOffset = new Vector2(-150, -6);
                guiText.font = fontMedium;
            }

            if (size == 2)
            {
                guiText.pixelOffset = new Vector2(-113, -6);
                guiText.font = fontSmall;
            }

            if (size == 1)
            {
                guiText.pixelOffset = new Vector2(-75, -4);
                guiText.font = fontMini;
            }

        }
        if (gameObject.name == "LeftJoystick")
        {

            // Fixed x offsets from the left edge with y 0; unlike the other buttons, these rects
            // do not depend on screen size.
            Rect useMini = new Rect(50, 0, 50, 25);
            Rect useSmall = new Rect(68.5f, 0, 68.5f, 38.5f);
            Rect useNormal = new Rect(75, 0, 88.5f, 50);
            Rect useBig = new Rect(88.5f, 0, 125, 68.5f);
            Rect useHuge = new Rect(100, 0, 138.5f, 75);

            if (size == 5)
            {
                guiTexture.pixelInset = useHuge;
                joystick.touchZone = useHuge;
            }

            if (size == 4)
            {
                guiTexture.pixelInset = useBig;
                joystick.touchZone = useBig;
            }

            if (size == 3)
            {
                guiTexture.pixelInset = useNormal;
                joystick.touchZone = useNormal;
            }

            if (size == 2)
            {
                guiTexture.pixelInset = useSmall;
                joystick.touchZone = useSmall;
            }

            if (size == 1)
            {
                guiTexture.pixelInset = useMini;
                joystick.touchZone = useMini;
            }
        }

        if (gameObject.name == "RightJoystick")
        {
            // Bottom-row counterpart of WeaponButton: right edge at Screen.width and y 0.
            Rect useMini = new Rect(Screen.width - 50, 0, 50, 25);
            Rect useSmall = new Rect(Screen.width - 75, 0, 75, 38.5f);
            Rect useNormal = new Rect(Screen.width - 100, 0, 100, 50);
            Rect useBig = new Rect(Screen.width - 125, 0, 125, 68.5f);
            Rect useHuge = new Rect(Screen.width - 150, 0, 150, 75);

            if (size == 5)
            {
                guiTexture.pixelInset = useHuge;
                joystick.touchZone = useHuge;
            }

            if (size == 4)
            {
                guiTexture.pixelInset = useBig;
                joystick.touchZone = useBig;
            }

            if (size == 3)
            {
                guiTexture.pixelInset = useNormal;
                joystick.touchZone = useNormal;
            }

            if (size == 2)
            {
                guiTexture.pixelInset = useSmall;
                joystick.touchZone = useSmall;
            }

            if (size == 1)
            {
                guiTexture.pixelInset = useMini;
                joystick.touchZone = useMini;
            }
        }

        if (gameObject.name == "MoveSlider")
        {
            // Only the texture inset changes here; no touch zone is set for the slider.
            Rect mini = new Rect(37, 6.25f, 75, 12.5f);
            Rect small = new Rect(47, 9.325f, 112.5f, 19.25f);
            Rect normal = new Rect(44.125f, 12.5f, 150, 25);
            Rect big = new Rect(44, 18.75f, 212.5f, 34.25f);
            Rect huge = new Rect(43, 18.75f, 250, 37.5f);

            if (size == 5)
                guiTexture.pixelInset = huge;
            if (size == 4)
                guiTexture.pixelInset = big;
            if (size == 3)
                guiTexture.pixelInset = normal;
            if (size == 2)
                guiTexture.pixelInset = small;
            if (size == 1)
                guiTexture.pixelInset = mini;
        }

        if(gameObject.name == "Score")
        {
            // Centred bar: x = Screen.width/2 minus half the width. Screen.width/2 is integer
            // division, so on a 1025-pixel screen normal starts at 512-100 = 412.
            Rect mini = new Rect(Screen.width / 2 - 50, Screen.height - 25, 100, 25);
            Rect small = new Rect(Screen.width / 2 - 75, Screen.height - 38.5f, 150, 38.5f);
            Rect normal = new Rect(Screen.width / 2 - 100, Screen.height - 50, 200, 50);
            Rect big = new Rect(Screen.width / 2 - 125, Screen.height - 68.5f, 250, 68.5f);
            Rect huge = new Rect(Screen.width / 2 - 150, Screen.height - 75, 300, 75);

            if(size == 5)
            {
                guiTexture.pixelInset = huge;
                // The text sits at the horizontal centre and halfway down the bar; for huge, with
                // height 75, y is Screen.height - 37.5.
                guiText.pixelOffset = new Vector2(Screen.width / 2, Screen.height - huge.height / 2);
                guiText.font = fontHuge;
            }

            if (size == 4)
            {
                guiTexture.pixelInset = big;
                guiText.pixelOffset = new Vector2(Screen.width / 2, Screen.height - big.height / 2);
                guiText.font = fontBig;
            }

            if (size == 3)
            {
                guiTexture.pixelInset = normal;
                guiText.pixelOffset = new Vector2(Screen.width / 2, Screen.height - normal.height / 2);
                guiText.font = fontMedium;
            }

            if (size == 2)
            {
                guiTexture.pixelInset = small;
                guiText.pixelOffset = new Vector2(Screen.width / 2, Screen.height - small.height / 2);
                guiText.font = fontSmall;
            }

            if (size == 1)
            {
                guiTexture.pixelInset = mini;
                guiText.pixelOffset = new Vector2(Screen.width / 2, Screen.height - mini.height / 2);
                guiText.font = fontMini;
            }
        }
    }
}
