/*
 * A GUI texture button that shows its pressed image and quits the application when clicked,
 * restoring the normal image on release.
 */
using UnityEngine;

[System.Serializable]
public class keluar : MonoBehaviour
{
    public Texture2D image_up;
    public Texture2D image_down;

    // Use this for initialization
    public virtual void Start()
    {
        
    }

    public virtual void OnMouseDown()
    {
        guiTexture.texture = image_down;
        Application.Quit();
    }

    public virtual void OnMouseUp()
    {
        guiTexture.texture = image_up;
    }

    public virtual void Main()
    {
    }
}
