/*
 * A level-select button that opens only for level 1 or when the saved flag for its level is 1.
 * Start loads that flag through Main before choosing the open or locked image. Every mouse event
 * repeats the same check, and a click on an open button loads the scene named by levSel.
 */
using UnityEngine;

[System.Serializable]
public class tombol : MonoBehaviour
{
    public Texture2D image_up;
    public Texture2D image_down;
    public Texture2D image_lock;
    public int lev;
    public string levSel = string.Empty;
    public int selesai;

    // Use this for initialization
    public virtual void Start()
    {
        Main();
        if (((lev == 1) || (selesai == 1)))
        {
            guiTexture.texture = image_up;
        }
        else
        {
            guiTexture.texture = image_lock;
        }
    }

    // Update is called once per frame
    public virtual void Update()
    {
    }

    public virtual void OnMouseDown()
    {
        if (((selesai == 1) || (lev == 1)))
        {
            guiTexture.texture = image_down;
            Application.LoadLevel(levSel);
        }
        else
        {
            guiTexture.texture = image_lock;
        }
    }

    public virtual void OnMouseEnter()
    {
        if (((selesai == 1) || (lev == 1)))
        {
            guiTexture.texture = image_up;
        }
        else
        {
            guiTexture.texture = image_lock;
        }
    }

    public virtual void OnMouseUp()
    {
        if (((selesai == 1) || (lev == 1)))
        {
            guiTexture.texture = image_up;
        }
        else
        {
            guiTexture.texture = image_lock;
        }
    }

    public virtual void Main()
    {
        // For lev 3 the key is savedlevel3; a missing key yields 0, so the button stays locked
        // unless lev is 1.
        selesai = PlayerPrefs.GetInt($"savedlevel{lev}");
    }
}
