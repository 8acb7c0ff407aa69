/*
 * Floating score popup. It shows thisScore in red at zomPos, rises for 1.25 seconds and then flies
 * toward the top centre of the screen. When it crosses the top edge it adds its value to Score and
 * destroys itself. The Start coroutine sets the phase flags and FixedUpdate moves the text; zomPos
 * and thisScore are read in Start, so they must be set before it runs.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class AddingScore : MonoBehaviour
{
    public Vector2 zomPos;

    public Vector2 scorePos;

    public GUIText text;

    public Score score;

    public bool goingUp;

    public bool goToScore;

    public float xDist;

    public float yDist;

    public float xMultiplayer;

    public float yMultiplayer;

    public int thisScore;

    public AddingScore()
    {
    }

    public virtual IEnumerator Start()
    {
        scorePos = new Vector2(Screen.width / 2, Screen.height);
        text = (GUIText) gameObject.GetComponent(typeof(GUIText));
        text.material.color = new Color(255, 0, 0);
        text.text = string.Empty + thisScore;
        text.pixelOffset = new Vector2(zomPos.x, zomPos.y + 25);
        score = (Score) GameObject.FindWithTag("Score").GetComponent(typeof(Score));
        goingUp = true;
        yield return new WaitForSeconds(1.25f);
        goingUp = false;
        goToScore = true;
    }

    public virtual void FixedUpdate()
    {
        if (goingUp)
        {
            Vector2 pixelOffset = text.pixelOffset;
            // Rises at 45 pixels per second.
            pixelOffset.y = text.pixelOffset.y + Time.deltaTime * 45;
            text.pixelOffset = pixelOffset;
        }
        if (goToScore && !goingUp)
        {
            this.xDist = Mathf.Abs(text.pixelOffset.x - scorePos.x);
            this.yDist = Mathf.Abs(text.pixelOffset.y - scorePos.y);
            // The axis with the larger distance gets a ratio and the other gets 1; an xDist of 100
            // and a yDist of 300 give a yMultiplayer of 3.
            if (!(this.xDist > this.yDist))
            {
                this.xMultiplayer = 1;
                this.yMultiplayer = this.yDist / this.xDist;
            }
            else
            {
                this.xMultiplayer = this.xDist / this.yDist;
                this.yMultiplayer = 1;
            }
            Vector2 pixelOffset1 = text.pixelOffset;
            // Each step closes a 2*dt*multiplier fraction of the remaining x gap.
            pixelOffset1.x = text.pixelOffset.x - (text.pixelOffset.x - scorePos.x) * Time.deltaTime * 2 * this.xMultiplayer;
            text.pixelOffset = pixelOffset1;
            Vector2 pixelOffset2 = text.pixelOffset;
            // y climbs by the screen height times that factor each step, whatever the gap, so the
            // check below ends the flight.
            pixelOffset2.y = text.pixelOffset.y + scorePos.y * Time.deltaTime * 2 * this.yMultiplayer;
            text.pixelOffset = pixelOffset2;
            if (text.pixelOffset.y >= Screen.height)
            {
                this.EndAdding();
            }
        }
    }

    public virtual void EndAdding()
    {
        goToScore = false;
        // Adds the points and sets add so that Score reacts.
        score.curScore = score.curScore + thisScore;
        score.add = true;
        UnityEngine.Object.Destroy(gameObject);
    }
}
