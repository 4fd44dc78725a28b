/*
 * Drives stage 1 through the example's text commands and checks both the scripts' statics and the
 * screen that Scene.Run returns. The tests cover which stages a new save shows, the switch from
 * playmode 1 to 2 when remiliamade runs out, how the stick moves the player, how clearing a stage
 * unlocks and saves the next one, and how remiliaz and huranhp respond during the escape. Each
 * test begins with Game.Start or Game.StartChase, which reset the statics, the scene and the save,
 * so no test depends on another having run.
 */
using UnityEngine;
using Xunit;

public class ChaseTests
{
    [Fact]
    public void NewSaveShowsOnlyStage1AndItsButtonStartsTheChase()
    {
        Game.Start();
        var title = Game.Run("frames 1");
        Assert.Contains("stage1", Game.Listed(title, "shown"));
        Assert.Contains("titlehyouji", Game.Listed(title, "shown"));
        Assert.DoesNotContain("stage2", Game.Listed(title, "shown"));

        // stage2 isn't shown on a new save, so SyncTransforms finds no hit and the click leaves
        // playmode at 0.
        Game.Run("click stage2");
        Assert.Equal(0, huranScript.playmode);
        // The teisiPush-and-click pair runs twice; the test expects playmode to stay 0 after the
        // first and to reach 1 by the frame after the second.
        Game.Run("press teisi teisiPush", "click stage1");
        Assert.Equal(0, huranScript.playmode);

        Game.Run("press teisi teisiPush", "click stage1");
        var chase = Game.Run("frames 1");

        Assert.Equal(1, remiliaPapa.stagelevel);
        Assert.Equal(1, huranScript.playmode);
        Assert.Equal(3980, huranScript.remiliamade);
        Assert.Equal(new[] { "gyarari1" }, Game.Listed(chase, "sounds"));
        Assert.DoesNotContain("titlehyouji", Game.Listed(chase, "shown"));
    }

    [Fact]
    public void RunningRightReachesRemiliaAndStartsTheEscape()
    {
        Game.StartChase();

        // Starting from 3980, the tests' numbers imply 3 a frame at stick 40, so 1327 frames end
        // at 3980 − 3981 = −1.
        var chase = Game.Run("stick 40 0", "frames 1327");
        Assert.Contains("remiliamade: レミリアまでの距離:-1m", chase);
        Assert.Equal(1, huranScript.playmode);

        // The stick command runs no frame, so playmode 2 shows only after frames 1.
        var escape = Game.Run("stick 0 0", "frames 1");
        Assert.Equal(2, huranScript.playmode);
        Assert.Contains("remiliamade: ゴールまでの距離:3980m", escape);
        Assert.Equal(new[] { "gyarari2" }, Game.Listed(escape, "sounds"));
    }

    [Fact]
    public void TheStickSetsFacingAndMovesWithinTheCorridor()
    {
        Game.StartChase();

        // From 3980: ten frames at 20 take off 1 a frame (3970), ten at a clamped 50 take off 3 a
        // frame (3940), and ten at −20 add 1 a frame back (3950).
        Game.Run("stick 20 0", "frames 10");
        Assert.Equal(1, huranScript.huranmuki);
        Assert.Equal(3970, huranScript.remiliamade);
        Game.Run("stick 500 0", "frames 10");
        Assert.Equal(50f, Joystick.joystickX);
        Assert.Equal(3940, huranScript.remiliamade);
        Game.Run("stick -20 0", "frames 10");
        Assert.Equal(3950, huranScript.remiliamade);

        // A straight down or up push moves huranx and sets huranmuki to 0 but leaves remiliamade
        // at 3950.
        Game.Run("stick 0 -50", "frames 100");
        Assert.Equal(0, huranScript.huranmuki);
        Assert.InRange(huranScript.huranx, 1.07f, 1.11f);
        Game.Run("stick 0 50", "frames 100");
        Assert.InRange(huranScript.huranx, -0.84f, -0.8f);
        Assert.Equal(3950, huranScript.remiliamade);
    }

    [Fact]
    public void ReachingTheGoalUnlocksTheNextStageAndSavesIt()
    {
        Game.StartChase();
        Game.Run("stick 40 0", "frames 1327", "stick -40 0", "frames 1");
        Assert.Equal(2, huranScript.playmode);

        var clear = Game.Run("frames 1400");

        Assert.Equal(0, huranScript.playmode);
        Assert.Equal(1, remiliaScript.remiliaarukiflg);
        Assert.Equal(2, huranScript.genkaistage);
        Assert.Equal(2, pointnokoriScript.pointnokori);
        Assert.Contains("meirei:     1STAGE CLEAR!2Pを獲得!", clear);
        Assert.Contains("stage2", Game.Listed(clear, "shown"));

        // Game.Start restores the statics to their first-loaded values, so genkaistage and
        // pointnokori at 2 can only come from the kept prefs file.
        Game.Start(keepSave: true);
        var restart = Game.Run("frames 1");
        Assert.Equal(2, huranScript.genkaistage);
        Assert.Equal(2, pointnokoriScript.pointnokori);
        Assert.Contains("stage2", Game.Listed(restart, "shown"));
    }

    [Fact]
    public void ReplayingAnOlderStageGivesPointsButNoUnlock()
    {
        Game.Start();
        // This is saved before the first frame so that Start reads it; setting remiliamade to 0
        // before each of the next two frames then carries the run back to playmode 0.
        PlayerPrefs.SetInt("genkaistage", 3);
        Game.Run("frames 1", "click stage1");
        huranScript.remiliamade = 0;
        Game.Run("frames 1");
        huranScript.remiliamade = 0;
        Game.Run("frames 1");

        Assert.Equal(0, huranScript.playmode);
        Assert.Equal(3, huranScript.genkaistage);
        Assert.Equal(3, PlayerPrefs.GetInt("genkaistage"));
        Assert.Equal(2, pointnokoriScript.pointnokori);
    }

    [Fact]
    public void RemiliaClosesInFasterWhenThePlayerStepsRightAndDrainsHpOnceAhead()
    {
        Game.StartChase();
        huranScript.remiliamade = 0;
        Game.Run("frames 2");
        Assert.Equal(2, huranScript.playmode);

        float start = remiliaScript.remiliaz;
        Game.Run("stick -20 0", "frames 50");
        float left = remiliaScript.remiliaz;
        Game.Run("stick 20 0", "frames 50");
        float right = remiliaScript.remiliaz;
        // Over 50 frames each, remiliaz falls further with the stick to the right than with it to
        // the left.
        Assert.True(left - right > start - left);
        Assert.Equal(1f, huranhpScript.huranhp);

        var overtaken = Game.Run("frames 50");
        Assert.True(remiliaScript.remiliaz < -7);
        Assert.True(huranhpScript.huranhp < 1);
        Assert.Contains("レミリアに追い抜かされている", overtaken);

        // Her stop-walking animation event holds her where she is.
        Game.Run("stick 0 0");
        float stopped = remiliaScript.remiliaz;
        Scene.Find("remiliaPapa").transform.Find("RemiliaScarletVer1.1b").gameObject.SendMessage("arukiowari");
        Game.Run("frames 10");
        Assert.Equal(stopped, remiliaScript.remiliaz);
    }
}
