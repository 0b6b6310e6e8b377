// One short test a job of ../shared/JOBS.md, driven through the example's scenes and commands.
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The engine and game state is static, which is why the assembly runs tests one at a time.
/// </summary>
public class JobTests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so each starts a fresh run in main_menu with empty
    /// PlayerPrefs.
    /// </summary>
    public JobTests()
    {
        Program.Begin();
    }

    static void Play(params string[] lines)
    {
        foreach (var line in lines)
            Program.Do(line);
    }

    /// <summary>Play in the main menu, then level n's button in level_select, then one frame of TheCity.</summary>
    static void Choose(int n)
    {
        // Buttons sit at multiples of 128 by 102 pixels (1280/10 and 720/7 in integer division)
        // and are 116 by 90, so the offsets 58 and 45 hit a button's middle: level 15 gives (954,
        // 249). The click's frame sets the pending load, done at its end, and the wait runs
        // TheCity's first frame.
        Play("click 1032 231", $"click {128 * (1 + (n - 1) % 8) + 58} {102 * (1 + (n - 1) / 8) + 45}", "wait 0.02");
    }

    static bool Drew(string text)
    {
        // Sees only what the last frame's OnGUI drew.
        return PlayerLoop.drawn.Any(d => d.text == text);
    }

    static void AssertFacing(string from, string to)
    {
        var d = GameObject.Find(to).transform.position - GameObject.Find(from).transform.position;
        var f = GameObject.Find(from).transform.forward;
        // The cosine between forward and the direction to the target must be 1 to three decimals,
        // so forward points straight at it.
        Assert.Equal(1, (f.x * d.x + f.y * d.y + f.z * d.z) / d.magnitude, 3);
    }

    [Fact]
    public void MainMenuOpensStoreQuitsAndPlays()
    {
        Play("click 1032 391");
        Assert.Contains("play.google.com", PlayerLoop.openedUrl);
        Play("click 1032 551");
        Assert.True(PlayerLoop.quitCalled);
        Play("click 1032 231");
        Assert.Equal("level_select", Application.loadedLevelName);
    }

    [Fact]
    public void FacebookIconOpensPageOnlyWhenHit()
    {
        // 64 pixels right of the icon's centre, outside its 36-pixel half width.
        Play("click 200 612");
        Assert.Null(PlayerLoop.openedUrl);
        Play("click 136 612");
        Assert.Contains("facebook.com", PlayerLoop.openedUrl);
    }

    [Fact]
    public void EscapeStepsBackAndQuitsFromMainMenu()
    {
        Choose(1);
        Play("key Escape");
        Assert.Equal("level_select", Application.loadedLevelName);
        Play("key Escape");
        Assert.Equal("main_menu", Application.loadedLevelName);
        Assert.False(PlayerLoop.quitCalled);
        Play("key Escape");
        Assert.True(PlayerLoop.quitCalled);
    }

    [Fact]
    public void LevelChoiceOpensOnlyUnlockedLevelsAndSetsOneFlag()
    {
        // Set beforehand, so the check below shows that choosing a level clears every other flag.
        level_select.level7 = true;
        // 314 147 is level 2's button (x 256 to 372, y 102 to 192), locked while level2 is not 5;
        // 186 147 is level 1's.
        Play("click 1032 231", "wait 0.02", "click 314 147");
        Assert.Equal("level_select", Application.loadedLevelName);
        Assert.False(level_select.level2);
        Play("click 186 147");
        Assert.Equal("TheCity", Application.loadedLevelName);
        Assert.Equal(new[] { 1 }, Enumerable.Range(1, 40).Where(n => (bool)typeof(level_select).GetField("level" + n).GetValue(null)));
        PlayerPrefs.SetInt("level2", 5);
        // Escape leaves TheCity for level_select, where the same click now opens level 2.
        Play("key Escape", "click 314 147");
        Assert.Equal("TheCity", Application.loadedLevelName);
        Assert.True(level_select.level2);
        Assert.False(level_select.level1);
    }

    [Fact]
    public void LevelSetUpSpawnsPrefabAndPlacesForklift()
    {
        PlayerPrefs.SetInt("level15", 5);
        Choose(15);
        Assert.NotNull(GameObject.Find("lvl15(Clone)"));
        Assert.Null(GameObject.Find("lvl1(Clone)"));
        Assert.Equal("(15.00, 7.00, -235.00)", GameObject.Find("forklift").transform.position.ToString());
    }

    [Fact]
    public void TimerCountsDownAndEndsTheGameAtZero()
    {
        PlayerPrefs.SetInt("level5", 5);
        Choose(5);
        var text = GameObject.Find("timer").GetComponent<GUIText>();
        Assert.Equal("45", text.text);
        Play("wait 1");
        Assert.Equal("44", text.text);
        // With 44.5 s played the count of 45 has not run out; one more second takes it past zero.
        Play("wait 43.5");
        Assert.False(collision_detect.gameOverKontrol);
        Play("wait 1");
        Assert.True(collision_detect.gameOverKontrol);
        Assert.True(collision_detect.gameOverKontrol2);
    }

    [Fact]
    public void CrashStopsTheCarAndShowsPanelHalfASecondLater()
    {
        Choose(1);
        CarMain.gaz = 3;
        CarExternalInput.wheelAngle = 20;
        // palet1 is a body the forklift may touch without ending the game; kamyon is not.
        Play("touch forklift palet1");
        Assert.Equal(3, CarMain.gaz);
        Assert.False(collision_detect.gameOverKontrol);
        Play("touch forklift kamyon");
        Assert.Equal(0, CarMain.gaz);
        Assert.Equal(0, CarExternalInput.wheelAngle);
        Assert.True(collision_detect.gameOverKontrol);
        // The panel flag comes after between 0.4 and 0.6 s of waiting.
        Play("wait 0.4");
        Assert.False(collision_detect.gameOverKontrol2);
        Play("wait 0.2");
        Assert.True(collision_detect.gameOverKontrol2);
    }

    [Fact]
    public void GameOverPanelStopsCountdownRestartsAndGoesToLevels()
    {
        Choose(1);
        Play("touch forklift araba", "wait 1");
        Assert.True(Drew("Game Over"));
        var text = GameObject.Find("timer").GetComponent<GUIText>();
        var shown = text.text;
        Play("wait 2");
        Assert.Equal(shown, text.text);
        // On the panel, 702 378 restarts the level and 574 378 leads to level_select, as the
        // asserts show.
        Play("click 702 378", "wait 0.02");
        Assert.Equal("TheCity", Application.loadedLevelName);
        Assert.Equal("50", GameObject.Find("timer").GetComponent<GUIText>().text);
        Assert.False(Drew("Game Over"));
        Play("touch forklift boden", "wait 1", "click 574 378");
        Assert.Equal("level_select", Application.loadedLevelName);
    }

    [Fact]
    public void ForkStopsAtUpperLimitUntilItLeaves()
    {
        Choose(1);
        var fork = GameObject.Find("catal").transform;
        // Holding k for 50 frames raises the fork from 0.2 to 1.2, one unit a second; while it is
        // inside sol_dis raising does nothing, but l still lowers it.
        Play("hold k 1");
        Assert.Equal(1.2f, fork.position.y, 3);
        Play("enter catal sol_dis", "hold k 1");
        Assert.Equal(1.2f, fork.position.y, 3);
        Play("hold l 0.5");
        Assert.Equal(0.7f, fork.position.y, 3);
        Play("leave catal sol_dis", "hold k 1");
        Assert.Equal(1.7f, fork.position.y, 3);
    }

    [Fact]
    public void ArrowPointsAtPalletThenGreenAtFinish()
    {
        Choose(1);
        AssertFacing("ok", "palet1");
        // One frame lets the arrow turn to the finish once the pallet is taken.
        Play("touch catal palet1", "wait 0.02");
        AssertFacing("ok", "finish");
        Assert.Equal(Color.green, GameObject.Find("ok_mesh").renderer.material.color);
    }

    /// <summary>Level 1: the pallet taken and set down at z beside the finish (20, 0, 10), then contact ends and 3.2 s pass.</summary>
    static void Deliver(float z, params string[] before)
    {
        Choose(1);
        Play("touch catal palet1", $"move palet1 20 1 {z}", "wait 0.02");
        Play(before);
        // The unlock needs more than 2.8 s after contact ends and comes within 3.2 s.
        Play("part catal palet1", "wait 2.8");
        Assert.Equal(0, PlayerPrefs.GetInt("level2"));
        Play("wait 0.4");
    }

    [Fact]
    public void FinishUnlocksNextLevelOnlyWhenStillAndNotOver()
    {
        // Half a unit from the finish counts as near and 0.8 does not; a moving pallet or a crash
        // also blocks the unlock.
        Deliver(10.5f);
        Assert.Equal(5, PlayerPrefs.GetInt("level2"));
        Play("key Escape", "click 314 147");
        Assert.True(level_select.level2);

        // Begin clears PlayerPrefs, so each case starts with level 2 locked.
        Program.Begin();
        Deliver(10, "speed palet1 0.5 0 0");
        Assert.Equal(0, PlayerPrefs.GetInt("level2"));

        Program.Begin();
        Deliver(10, "touch forklift polySurface1");
        Assert.Equal(0, PlayerPrefs.GetInt("level2"));

        Program.Begin();
        Deliver(10.8f);
        Assert.False(EndStateControl.yakinMi);
        Assert.Equal(0, PlayerPrefs.GetInt("level2"));

        // Pushed onto the finish untouched, then touched there: no longer finished.
        Program.Begin();
        Choose(1);
        Play("speed palet1 0.5 0 0", "move palet1 20 1 10", "wait 0.02", "touch catal palet1", "speed palet1 0 0 0", "wait 0.1");
        Assert.Equal(0, PlayerPrefs.GetInt("level2"));
    }
}
