using UnityEngine;
using Xunit;
public class MainMenuTests
{
    readonly System.IO.StringWriter output = new();
    public MainMenuTests() => System.Console.SetOut(output);
    string Run(string args) { Program.Main(args.Split(' ')); return output.ToString(); }

    [Fact]
    public void SceneLoadCapsFrameRateAndClearsFlags()
    {
        Assert.StartsWith("PlayerPrefs Outoftime=0\nPlayerPrefs Outoftime2=0\n", Run("1024 768"));
        Assert.Equal(60, Application.targetFrameRate);
    }

    [Fact]
    public void StartCachesOnceAndShowsAnAd()
    {
        Chartboost.cached = false;
        // The network that shows the ad can vary, hence the \w+ pattern.
        Assert.Matches("Heyzap start\nChartboost init\nChartboost interstitial cached\n\\w+ interstitial shown\nD", Run("1024 768"));
        // Output accumulates over both runs, so a single match shows the second start cached
        // nothing.
        Assert.Single(Run("1024 768").Split('\n'), "Chartboost interstitial cached");
    }

    [Fact]
    public void MenuIsStretchedAndMatrixPutBack()
    {
        GUI.matrix = new(new(3, 3, 1));
        Assert.EndsWith("0,0 512x768\nDrawTexture 48.25,-4.5 411.25x130\nButton 347.5,470.5 135.25x119\nButton 300.5,594.5 214.75x165\n", Run("512 768 10 10"));
        Assert.Equal(3, GUI.matrix.scale.x);
    }

    [Fact]
    public void PlayClicksOnlyWithSoundThenLoadsLevelOne()
    {
        Assert.Contains("x119\nPlayClipAtPoint\nLoadLevel 1\n", Run("1024 768 800 500"));
        // GUI.click still holds the earlier point, so Play is pressed again, this time with no
        // clip.
        new MainMenu().SendMessage("OnGUI");
        Assert.Contains("x119\nLoadLevel 1\n", output.ToString());
    }

    [Fact]
    public void MoreGamesShowsAnAdThenClicks()
    {
        var text = "";
        // Twenty runs, whose output accumulates, give both ad networks a chance to show.
        for (int i = 0; i < 20; i++) text = Run("1024 768 700 700");
        Assert.Matches("x165\n\\w+ interstitial shown\nPlayClipAtPoint\n$", text);
        Assert.DoesNotContain("LoadLevel", text);
        Assert.Contains("Chartboost interstitial shown", text);
        Assert.Contains("Heyzap interstitial shown", text);
    }
}
