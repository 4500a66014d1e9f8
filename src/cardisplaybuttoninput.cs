/*
 * Runs a car color picker. On start it switches the car and its shadow to a Diffuse shader, paints
 * both with the texture for the index stored in Constant_Init.selectedColor, and marks the
 * matching swatch as selected. Each frame it reads the first touch as it begins and hit-tests the
 * four swatches, then the back button. A swatch hit repaints the car and shadow, resets every
 * swatch image, and writes the new index back to Constant_Init.selectedColor. FixedUpdate keeps
 * the screen orientation on whichever landscape side the device is held.
 */
using System;
using UnityEngine;

[Serializable]
public class cardisplaybuttoninput : MonoBehaviour
{
    /// <summary>
    /// Swatches for color indices 0 to 3, in order, matching both texture arrays and selectedColor.
    /// </summary>
    private GUITexture Color1;
    private GUITexture Color2;
    private GUITexture Color3;
    private GUITexture Color4;
    private GUITexture RaceButton;
    private GUITexture BackButton;
    private Transform carshadow;
    public Texture whiteTex;
    public Texture redTex;
    public Texture blueTex;
    public Texture blackTex;
    /// <summary>
    /// Normal and highlighted swatch images indexed by color; both arrays need at least four
    /// entries or the lookups below throw.
    /// </summary>
    public Texture2D[] color_Textures;
    public Texture2D[] colorSelected_Textures;
    public virtual void Start()
    {
        // Lookups are by scene object name; a missing object makes Find return null and this line
        // throw.
        Color1 = (GUITexture)GameObject.Find("Color1").GetComponent(typeof(GUITexture));
        Color2 = (GUITexture)GameObject.Find("Color2").GetComponent(typeof(GUITexture));
        Color3 = (GUITexture)GameObject.Find("Color3").GetComponent(typeof(GUITexture));
        Color4 = (GUITexture)GameObject.Find("Color4").GetComponent(typeof(GUITexture));
        RaceButton = (GUITexture)GameObject.Find("RaceButton").GetComponent(typeof(GUITexture));
        BackButton = (GUITexture)GameObject.Find("BackButton").GetComponent(typeof(GUITexture));
		// Forcing Diffuse on car and shadow lets the _MainTex assignments below decide their look.
		renderer.material.shader = Shader.Find("Diffuse");
        carshadow = (Transform)GameObject.Find("car-1_shadow").GetComponent(typeof(Transform));
		carshadow.renderer.material.shader = Shader.Find("Diffuse");
        // White is applied first, so a selectedColor outside 0 to 3 leaves car and shadow white
        // with no swatch highlighted.
        renderer.material.SetTexture("_MainTex", whiteTex);
        carshadow.renderer.material.SetTexture("_MainTex", whiteTex);
        if (Constant_Init.selectedColor == 0)
        {
            renderer.material.SetTexture("_MainTex", whiteTex);
            carshadow.renderer.material.SetTexture("_MainTex", whiteTex);
            // Only the chosen swatch gets its selected image here; the others keep whatever
            // texture they have in the scene.
            Color1.texture = colorSelected_Textures[0];
        }
        else
        {
            if (Constant_Init.selectedColor == 1)
            {
                renderer.material.SetTexture("_MainTex", redTex);
                carshadow.renderer.material.SetTexture("_MainTex", redTex);
                Color2.texture = colorSelected_Textures[1];
            }
            else
            {
                if (Constant_Init.selectedColor == 2)
                {
                    renderer.material.SetTexture("_MainTex", blueTex);
                    carshadow.renderer.material.SetTexture("_MainTex", blueTex);
                    Color3.texture = colorSelected_Textures[2];
                }
                else
                {
                    if (Constant_Init.selectedColor == 3)
                    {
                        renderer.material.SetTexture("_MainTex", blackTex);
                        carshadow.renderer.material.SetTexture("_MainTex", blackTex);
                        Color4.texture = colorSelected_Textures[3];
                    }
                }
            }
        }
        if (iPhoneSettings.model == "iPad")
        {
            setButtonPositionsForIpad();
        }
    }
    public virtual void setButtonPositionsForIpad()
    {
        // Swatches form a column of 64-pixel squares at x 20, 84 to 86 pixels apart, with Color1
        // on top.
        Color1.pixelInset = new Rect(20, 274, 64, 64);
        Color2.pixelInset = new Rect(20, 188, 64, 64);
        Color3.pixelInset = new Rect(20, 104, 64, 64);
        Color4.pixelInset = new Rect(20, 20, 64, 64);
        RaceButton.pixelInset = new Rect(530, 550, 500, 200);
        BackButton.pixelInset = new Rect(0, 668, 100, 100);
    }
    public virtual void Update()
    {
        // Only the first touch is read, and only in its Began phase, so holding or dragging does
        // nothing and a second finger is ignored.
        if (Input.touchCount > 0)
        {
        Touch touch = Input.GetTouch(0);
            if (touch.phase == TouchPhase.Began)
            {
                // Tests run Color1 to Color4, then BackButton, so one touch acts on at most one of
                // them.
                if (Color1.HitTest(touch.position))
                {
                    audio.Play();
                    renderer.material.SetTexture("_MainTex", whiteTex);
                    carshadow.renderer.material.SetTexture("_MainTex", whiteTex);
                    MonoBehaviour.print("Color set to whilte  ");
                    // Every swatch is reset so exactly one shows its selected image; each color
                    // branch below repeats this pattern.
                    Color1.texture = colorSelected_Textures[0];
                    Color2.texture = color_Textures[1];
                    Color3.texture = color_Textures[2];
                    Color4.texture = color_Textures[3];
                    // Kept in the shared field so Start shows this color the next time the screen
                    // loads.
                    Constant_Init.selectedColor = 0;
                }
                else
                {
                    if (Color2.HitTest(touch.position))
                    {
                        audio.Play();
                        renderer.material.SetTexture("_MainTex", redTex);
                        carshadow.renderer.material.SetTexture("_MainTex", redTex);
                        Color1.texture = color_Textures[0];
                        Color2.texture = colorSelected_Textures[1];
                        Color3.texture = color_Textures[2];
                        Color4.texture = color_Textures[3];
                        Constant_Init.selectedColor = 1;
                    }
                    else
                    {
                        if (Color3.HitTest(touch.position))
                        {
                            audio.Play();
                            renderer.material.SetTexture("_MainTex", blueTex);
                            carshadow.renderer.material.SetTexture("_MainTex", blueTex);
                            Color1.texture = color_Textures[0];
                            Color2.texture = color_Textures[1];
                            Color3.texture = colorSelected_Textures[2];
                            Color4.texture = color_Textures[3];
                            Constant_Init.selectedColor = 2;
                        }
                        else
                        {
                            if (Color4.HitTest(touch.position))
                            {
                                audio.Play();
                                renderer.material.SetTexture("_MainTex", blackTex);
                                carshadow.renderer.material.SetTexture("_MainTex", blackTex);
                                Color1.texture = color_Textures[0];
                                Color2.texture = color_Textures[1];
                                Color3.texture = color_Textures[2];
                                Color4.texture = colorSelected_Textures[3];
                                Constant_Init.selectedColor = 3;
                            }
                            else
                            {
                                if (BackButton.HitTest(touch.position))
                                {
                                    audio.Play();
                                    // Loads the scene at build index 0.
                                    Application.LoadLevel(0);
                                }
                            }
                        }
                    }
                }
            }
        }
    }

    public virtual void FixedUpdate()
    {
        // Only the two landscape device orientations are followed, so portrait or face up or down
        // leaves the screen as it is. The inequality check avoids reassigning the orientation on
        // every physics step.
        if ((Input.deviceOrientation == DeviceOrientation.LandscapeRight) && (Screen.orientation != ScreenOrientation.LandscapeRight))
        {
            Screen.orientation = ScreenOrientation.LandscapeRight;
        }
        if ((Input.deviceOrientation == DeviceOrientation.LandscapeLeft) && (Screen.orientation != ScreenOrientation.LandscapeLeft))
        {
            Screen.orientation = ScreenOrientation.LandscapeLeft;
        }
    }
}
