/*
 * Turns touches on three on-screen buttons into the shared inputs Constant_Init.inputxacceleration
 * and Constant_Init.inputYacceleration. Each touch is checked against reverse, then left, then
 * right, so a touch over overlapping buttons drives only the first. Reverse sets x to -1, and a
 * coroutine restores it to 1 half a second later. Left and right nudge y by 0.1 toward -1 or 1,
 * rate-limited by a flag that a short coroutine re-arms. With no touches, y is zeroed after a
 * short delay unless a new left or right press cancels that through changeToZero.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class controlbuttons : MonoBehaviour
{
    private GUITexture reversebutton;
    private GUITexture leftbutton;
    private GUITexture rightbutton;
    public Texture2D leftbuttonnormal;
    public Texture2D leftbuttonglow;
    public Texture2D rightbuttonnormal;
    public Texture2D rightbuttonglow;
    public Texture2D reversebuttonnormal;
    public Texture2D reversebuttonglow;
    private bool notExecuted;
    /// <summary>
    /// Cleared when a reverse starts and set again by waitAndAccelerate, so a held finger triggers
    /// at most one reverse per half second.
    /// </summary>
    public bool checkOnceAgain;
    /// <summary>
    /// Set while no finger is down and cleared by any left or right press; waitBeforeChangingToZero
    /// reads it after its delay.
    /// </summary>
    public bool changeToZero;
    /// <summary>
    /// Stays false between a y step and allowToChangeYEnable firing, so y changes at most about
    /// once per 0.025 seconds, however many frames pass.
    /// </summary>
    private bool allowToChangeY;
    public controlbuttons()
    {
        notExecuted = true;
        checkOnceAgain = true;
        allowToChangeY = true;
    }
  
    public virtual void Start()
    {
        reversebutton = (GUITexture)GameObject.Find("reversebutton").GetComponent(typeof(GUITexture));
        leftbutton = (GUITexture)GameObject.Find("leftbutton").GetComponent(typeof(GUITexture));
        rightbutton = (GUITexture)GameObject.Find("rightbutton").GetComponent(typeof(GUITexture));
    }
    /// <summary>
    /// changeToZero is checked after the wait, so a left or right press within 0.05 seconds keeps
    /// the steering value. One of these starts on every frame with no touches.
    /// </summary>
    public virtual IEnumerator waitBeforeChangingToZero()
    {
        yield return new WaitForSeconds(0.05f);
        if (changeToZero)
        {
            Constant_Init.inputYacceleration = 0;
        }
    }
    /// <summary>
    /// Ends a reverse after 0.5 seconds, even if the finger is still down: x returns to 1 and the
    /// button is re-armed and un-highlighted.
    /// </summary>
    public virtual IEnumerator waitAndAccelerate()
    {
        yield return new WaitForSeconds(0.5f);
        Constant_Init.inputxacceleration = 1;
        checkOnceAgain = true;
		reversebutton.texture = reversebuttonnormal;
    }
    public virtual IEnumerator allowToChangeYEnable()
    {
        yield return new WaitForSeconds(0.025f);
        allowToChangeY = true;
    }
    /// <summary>
    /// Ramps x toward zero by 0.1 every 0.01 seconds for at most 15 steps, stopping once it reaches
    /// or passes zero. From 1 this takes about ten steps, and float rounding can leave x slightly
    /// off zero.
    /// </summary>
    public virtual IEnumerator decrementToZero()
    {
        if (Constant_Init.inputxacceleration > 0)
        {
            int i = 0;
			while (i < 15)
			{
                Constant_Init.inputxacceleration -= 0.1f;
                yield return new WaitForSeconds(0.01f);
                if (Constant_Init.inputxacceleration <= 0)
                {
                    break;
                }
                i++;
			}
        }
    }
    /// <summary>
    /// Mirror of decrementToZero for negative x, adding 0.1 per step.
    /// </summary>
    public virtual IEnumerator incrementToZero()
    {
        if (Constant_Init.inputxacceleration < 0)
        {
            int i = 0;
            while (i < 15)
            {
                Constant_Init.inputxacceleration += 0.1f;
                yield return new WaitForSeconds(0.01f);
                if (Constant_Init.inputxacceleration >= 0)
                {
                    break;
                }
                i++;
            }
        }
    }
    public virtual void Update()
    {
        if (Input.touchCount > 0)
        {
            // Every touch is handled, so reverse and steering can be held together with two
            // fingers.
            for (int i = 0; i < Input.touchCount; i++)
            {
                Touch touch = Input.GetTouch(i);
                // A disabled button fails this test, so the touch falls through to the next
                // button.
                if (reversebutton.HitTest(touch.position) && reversebutton.enabled)
                {
                    if (touch.phase == TouchPhase.Began && checkOnceAgain)
                    {
                        reversebutton.texture = reversebuttonglow;
                        checkOnceAgain = false;
                        Constant_Init.inputxacceleration = -1;
                        StartCoroutine_Auto(waitAndAccelerate());
                    }
                    else if (touch.phase == TouchPhase.Ended)
                    {
                        reversebutton.texture = reversebuttonnormal;
                        // Lifting restores forward drive at once, but checkOnceAgain stays false
                        // until the running coroutine re-arms it.
                        Constant_Init.inputxacceleration = 1;
                    }
                    else if (touch.phase == TouchPhase.Canceled)
                    {
                        reversebutton.texture = reversebuttonnormal;
                        Constant_Init.inputxacceleration = 1;
                    }
                    else if (checkOnceAgain)
                    {
                        checkOnceAgain = false;
                        Constant_Init.inputxacceleration = -1;
                        StartCoroutine_Auto(waitAndAccelerate());
                    }
                }
                else
                {
                    if (leftbutton.HitTest(touch.position) && leftbutton.enabled)
                    {
                        if (touch.phase == TouchPhase.Began)
                        {
                            leftbutton.texture = leftbuttonglow;
                            changeToZero = false;
                            // The bound is checked before the step, so from 0 it takes ten 0.1
                            // steps to reach about -1. Float rounding can carry y one step past
                            // -1.
                            if (!(Constant_Init.inputYacceleration <= -1) && allowToChangeY)
                            {
                                allowToChangeY = false;
                                StartCoroutine_Auto(allowToChangeYEnable());
                                Constant_Init.inputYacceleration -= 0.1f;
                            }
                        }
                        else if (touch.phase == TouchPhase.Ended)
                        {
                            leftbutton.texture = leftbuttonnormal;
                            // Lifting or cancelling zeroes y immediately, unlike the delayed reset
                            // used when no finger is down.
                            Constant_Init.inputYacceleration = 0;
                        }
                        else if (touch.phase == TouchPhase.Canceled)
                        {
                            leftbutton.texture = leftbuttonnormal;
                            Constant_Init.inputYacceleration = 0;
                        }
                        else if (touch.phase == TouchPhase.Stationary)
                        {
                            leftbutton.texture = leftbuttonglow;
                            changeToZero = false;
                            if (!(Constant_Init.inputYacceleration <= -1) && allowToChangeY)
                            {
                                allowToChangeY = false;
                                StartCoroutine_Auto(allowToChangeYEnable());
                                Constant_Init.inputYacceleration -= 0.1f;
                            }
                        }
                    }
                    else
                    {
                        if (rightbutton.HitTest(touch.position) && rightbutton.enabled)
                        {
                            if (touch.phase == TouchPhase.Began)
                            {
                                rightbutton.texture = rightbuttonglow;
                                changeToZero = false;
                                // Same stepping as the left button, in the positive direction, up
                                // to about 1.
                                if (!(Constant_Init.inputYacceleration >= 1) && allowToChangeY)
                                {
                                    allowToChangeY = false;
                                    StartCoroutine_Auto(allowToChangeYEnable());
                                    Constant_Init.inputYacceleration += 0.1f;
                                }
                            }
                            else if (touch.phase == TouchPhase.Ended)
                            {
                                rightbutton.texture = rightbuttonnormal;
                                Constant_Init.inputYacceleration = 0;
                            }
                            else if (touch.phase == TouchPhase.Canceled)
                            {
                                rightbutton.texture = rightbuttonnormal;
                                Constant_Init.inputYacceleration = 0;
                            }
                            else if (touch.phase == TouchPhase.Stationary)
                            {
                                rightbutton.texture = rightbuttonglow;
                                changeToZero = false;
                                if (!(Constant_Init.inputYacceleration >= 1) && allowToChangeY)
                                {
                                    allowToChangeY = false;
                                    StartCoroutine_Auto(allowToChangeYEnable());
                                    Constant_Init.inputYacceleration += 0.1f;
                                }
                            }
                        }
                    }
                }
            }
        }
        else
        {
            // Reached only when no finger is down; the reverse button's texture is restored by
            // waitAndAccelerate, not here.
            changeToZero = true;
            StartCoroutine_Auto(waitBeforeChangingToZero());
            leftbutton.texture = leftbuttonnormal;
            rightbutton.texture = rightbuttonnormal;
        }
    }
}
