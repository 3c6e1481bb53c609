/*
 * xUnit tests create the button scripts directly, call their mouse handlers, and check which
 * texture is shown and which scene is loaded or whether the game quits. Application and
 * PlayerPrefs keep static state, so values set in one test remain for the tests that run after it.
 */
using UnityEngine;
using Xunit;

public class LevelSelectTests
{
    static readonly Texture2D up = new(), down = new(), locked = new();

    /// <summary>
    /// The button runs Start before it is returned because the tests read the texture it shows
    /// before any mouse event.
    /// </summary>
    static tombol Level(int lev)
    {
        var button = new tombol { lev = lev, levSel = "level" + lev, image_up = up, image_down = down, image_lock = locked };
        button.Start();
        return button;
    }

    [Fact]
    public void LevelButtonOpensOnLevelOneOrOnceSaved()
    {
        // This clears any scene name left by another test so that the null check below tests only
        // this button.
        Application.loadedLevelName = null;
        var second = Level(2);
        second.OnMouseDown();
        Assert.Same(locked, second.guiTexture.texture);
        Assert.Null(Application.loadedLevelName);
        Assert.Same(up, Level(1).guiTexture.texture);
        // The saved key stays in the static PlayerPrefs for later tests, and a new button is built
        // so that its Start sees the key.
        PlayerPrefs.SetInt("savedlevel2", 1);
        second = Level(2);
        Assert.Same(up, second.guiTexture.texture);
        second.OnMouseDown();
        Assert.Same(down, second.guiTexture.texture);
        Assert.Equal("level2", Application.loadedLevelName);
    }

    [Fact]
    public void PlainButtonLoadsItsScene()
    {
        var button = new tombol_biasa { levSel = "menu", image_down = down };
        button.OnMouseDown();
        Assert.Same(down, button.guiTexture.texture);
        Assert.Equal("menu", Application.loadedLevelName);
    }

    [Fact]
    public void ExitButtonQuitsTheGame()
    {
        var quits = 0;
        // This handler stays on the static event after the test ends, and the count covers only
        // quits made while the test runs.
        Application.quitting += () => quits++;
        var button = new keluar { image_down = down };
        button.OnMouseDown();
        Assert.Same(down, button.guiTexture.texture);
        Assert.Equal(1, quits);
    }
}
