/*
 * A plain GUI texture button with no lock: pressing it shows the pressed image and loads the scene
 * named by levSel, while hovering or releasing shows the normal image.
 */
using UnityEngine;

[System.Serializable]
public class tombol_biasa : MonoBehaviour
{
    public Texture2D image_up;
    public Texture2D image_down;
    public string levSel = string.Empty;

    // Use this for initialization
    public virtual void Start()
    {
        
    }

    // Update is called once per frame
    public virtual void Update()
    {
    }

    public virtual void OnMouseDown()
    {
        guiTexture.texture = image_down;
        Application.LoadLevel(levSel);
    }

    public virtual void OnMouseEnter()
    {
        guiTexture.texture = image_up;
    }

    public virtual void OnMouseUp()
    {
        guiTexture.texture = image_up;
    }

    public virtual void Main()
    {

    }
}
