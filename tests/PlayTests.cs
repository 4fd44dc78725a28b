/*
 * Drives the game through Game.Start and Game.Run scripts of frames, clicks and button presses,
 * then checks the static fields the game's scripts share, along with the sounds and shown objects
 * that Game.Listed pulls from each run's screen text. Each test starts fresh, and only the save
 * test restarts with keepSave, so PlayerPrefs values set before the first frame are the settings
 * that run reads.
 */
using System;
using UnityEngine;
using Xunit;

public class PlayTests
{
    [Fact]
    public void ShotsHitByPositionAndJumpOrCrouchLetsTheirGroupPass()
    {
        Game.Start();
        PlayerPrefs.SetInt("genkaistage", 2);
        PlayerPrefs.SetInt("point1", 10);
        PlayerPrefs.SetInt("point3", 15);
        Game.Run("frames 1", "click stage2", "frames 1");
        // Every shot is pushed back to -30 so that, in each one-frame step below, only the shot
        // set just before it can reach the hit range.
        tama01.tamaz = tama11.tamaz = tama21.tamaz = tama31.tamaz = tama41.tamaz = tama51.tamaz = -30;
        sutaminaScript.sutamina = 0.5f;

        // With point1 at 10 and point3 at 15, one hit removes exactly 0.1998 hp, sets muteki to 50
        // and raises sutamina by 0.1, from 0.5 to 0.6.
        tama11.tamaz = -21.9f;
        var hit = Game.Run("frames 1");
        Assert.Equal(1 - 0.1998f, huranhpScript.huranhp, 4);
        Assert.Equal(50, huranScript.muteki);
        Assert.Equal(0.6f, sutaminaScript.sutamina, 2);
        Assert.Contains("huran", Game.Listed(hit, "sounds"));
        // A second hit while muteki is still running leaves huranhp unchanged.
        tama21.tamaz = -21.9f;
        Game.Run("frames 1");
        Assert.Equal(1 - 0.1998f, huranhpScript.huranhp, 4);

        float hp = huranhpScript.huranhp;
        // Fifty frames let the muteki from the earlier hit run out. During a jump, a tama11 shot
        // at -21.9 passes, but a tama31 shot at -21.6 still hits.
        Game.Run("frames 50", "press jump jumpPush");
        tama11.tamaz = -21.9f;
        Game.Run("frames 1");
        Assert.Equal(hp, huranhpScript.huranhp);
        tama31.tamaz = -21.6f;
        Game.Run("frames 1");
        Assert.True(huranhpScript.huranhp < hp);

        hp = huranhpScript.huranhp;
        // Fifty frames later the jump is over, so tama11 hits again.
        Game.Run("frames 50");
        tama11.tamaz = -21.9f;
        Game.Run("frames 1");
        Assert.True(huranhpScript.huranhp < hp);

        hp = huranhpScript.huranhp;
        // A crouch is the reverse of a jump: tama31 passes and tama11 hits.
        Game.Run("frames 50", "press syagamu syagamuPush");
        tama31.tamaz = -21.6f;
        Game.Run("frames 1");
        Assert.Equal(hp, huranhpScript.huranhp);
        tama11.tamaz = -21.9f;
        Game.Run("frames 1");
        Assert.True(huranhpScript.huranhp < hp);
    }

    [Fact]
    public void RemiliaPapaFiresShotGroupsOnlyInPlay()
    {
        Game.Start();
        Game.Run("frames 200");
        // On the title the shots stay far back, below -50. One frame into stage1 they are already
        // past -15.
        Assert.True(Nearest() < -50);

        Game.Run("click stage1", "frames 1");
        Assert.True(Nearest() > -15);
    }

    /// <summary>
    /// The largest tamaz of the six shots, which is the one nearest the hit range at about -21.9.
    /// </summary>
    static float Nearest()
    {
        return Math.Max(Math.Max(tama01.tamaz, tama11.tamaz), Math.Max(tama21.tamaz, Math.Max(tama31.tamaz, Math.Max(tama41.tamaz, tama51.tamaz))));
    }

    [Fact]
    public void HpRegeneratesUpToOneAndTheTrailingGaugeFallsToIt()
    {
        Game.Start();
        // With point2 at 15, huranhp regains 0.001 a frame. Ten frames take 0.5 to 0.510, and 100
        // more reach 0.610.
        PlayerPrefs.SetInt("point2", 15);
        Game.Run("frames 1");
        huranhpScript.huranhp = 0.5f;

        var screen = Game.Run("frames 10");
        Assert.Contains("huranhp: 0.510", screen);
        // The trailing kakurehuranhp gauge sits above huranhp and falls until it equals it, which
        // it does by frame 110.
        Assert.Contains("kakurehuranhp: 0.920", screen);
        screen = Game.Run("frames 100");
        Assert.Contains("huranhp: 0.610", screen);
        Assert.Contains("kakurehuranhp: 0.610", screen);

        // 0.9995 plus five frames of 0.001 would be 1.0045, but the value stops at 1.
        huranhpScript.huranhp = 0.9995f;
        Game.Run("frames 5");
        Assert.Equal(1f, huranhpScript.huranhp);
    }

    [Fact]
    public void FullStaminaBuysInvincibilityThatTheStarCountsDown()
    {
        Game.Start();
        Game.Run("frames 1", "click stage1");
        sutaminaScript.sutamina = 0.5f;
        Game.Run("frames 1");
        // Invincibility is refused unless sutamina is full.
        Assert.Equal("muteki can't be pressed now", Game.Run("press muteki mutekiPush"));

        sutaminaScript.sutamina = 1;
        Game.Run("frames 1", "press muteki mutekiPush");
        // After the press and its frame, muteki reads 249. The star's scale then shrinks with it,
        // from 1 to 0.5 after 199 more frames.
        Assert.Equal(249, huranScript.muteki);
        Assert.Equal(1f, Scene.Find("star").transform.localScale.x);
        var screen = Game.Run("frames 199");
        Assert.Equal(0.5f, Scene.Find("star").transform.localScale.x, 3);
        // sutamina drains to 0.153 over those frames, so a second press is refused again.
        Assert.Contains("sutamina: 0.153", screen);
        Assert.Equal("muteki can't be pressed now", Game.Run("press muteki mutekiPush"));
    }

    [Fact]
    public void TheTitlePausesAndMovesSkillPointsThatAreSaved()
    {
        Game.Start();
        // One spare point gives pointnokori 1. The pause sets timeScale to 0.
        PlayerPrefs.SetInt("pointnokorimasu", 1);
        Game.Run("frames 1");
        var paused = Game.Run("press teisi teisiPush");
        Assert.Contains("teisiovj", Game.Listed(paused, "shown"));
        Assert.Contains("pointnokori: 1", paused);
        Assert.Equal(0f, Time.timeScale);

        // Left at point1 0 does nothing. The first right moves the spare point into point1, and
        // the second right has no point left to move.
        Game.Run("press point1 point1hidari", "press point1 point1migi", "press point1 point1migi");
        Assert.Equal(1, point1Script.point1);
        Assert.Equal(0, pointnokoriScript.pointnokori);

        // The restart keeps the save, so the moved point is still there. Two lefts then return it,
        // and the second left stops at 0.
        Game.Start(keepSave: true);
        Game.Run("frames 1");
        Assert.Equal(1, point1Script.point1);
        Assert.Equal(0, pointnokoriScript.pointnokori);
        Game.Run("press teisi teisiPush", "press point1 point1hidari", "press point1 point1hidari");
        Assert.Equal(0, point1Script.point1);
        Assert.Equal(1, pointnokoriScript.pointnokori);

        Game.Run("press teisi teisiPush", "click stage1");
        // Once a stage is running, the pause button is refused.
        Assert.Equal("teisi can't be pressed now", Game.Run("press teisi teisiPush"));
    }

    [Fact]
    public void AtHpZeroTimeStopsUntilARevivalOrGivingUp()
    {
        Game.Start();
        Game.Run("frames 1", "click stage1", "stick 40 0");
        huranhpScript.huranhp = 0;
        var defeat = Game.Run("frames 10");
        Assert.Contains("sibou", Game.Listed(defeat, "shown"));
        // At zero hp the sibou screen shows, teisiflg becomes 3 and time stops.
        Assert.Equal(3, teisiScript.teisiflg);
        Assert.Equal(0f, Time.timeScale);
        int distance = huranScript.remiliamade;

        // Revival restores full hp and muteki 199, and play goes on, since remiliamade keeps
        // shrinking.
        Game.Run("press sibou hukkatuPush");
        Assert.Equal(1f, huranhpScript.huranhp);
        Assert.Equal(199, huranScript.muteki);
        Game.Run("frames 10");
        Assert.True(huranScript.remiliamade < distance);

        huranhpScript.huranhp = 0;
        // Giving up returns to the title on the next frame, with playmode 0 and time running
        // again.
        Game.Run("frames 1", "press sibou akirameruPush");
        var title = Game.Run("frames 1");
        Assert.Equal(0, huranScript.playmode);
        Assert.Equal(1f, Time.timeScale);
        Assert.Contains("stage1", Game.Listed(title, "shown"));
    }

    [Fact]
    public void TheGalleryPagesThroughPicturesThatClearsUnlock()
    {
        Game.Start();
        PlayerPrefs.SetInt("genkaistage", 2);
        Game.Run("frames 1");
        // Left on the first page still shows gyarari1 and its gs line.
        var page = Game.Run("press gyarari GPush", "press gyararimodoru hidariPush");
        Assert.Contains("gs: 遊び方", page);
        Assert.Contains("gyarari1", Game.Listed(page, "shown"));

        page = Game.Run("press gyararimodoru migiPush", "press gyararimodoru migiPush", "press gyararimodoru migiPush");
        Assert.Contains("gs: レミリア「くらえ！レミリアアッパー！」", page);
        Assert.Contains("gyarari4", Game.Listed(page, "shown"));
        page = Game.Run("press gyararimodoru migiPush");
        // Even with genkaistage 2, the fifth page shows only its gs line and not gyarari5.
        Assert.Contains("gs: レミリア「STAGE2をクリアで解禁されるわ」", page);
        Assert.DoesNotContain("gyarari5", Game.Listed(page, "shown"));

        for (int i = 0; i < 7; i++) Game.Run("press gyararimodoru migiPush");
        // After seven more rights the page reads 11, and a serihu press there gives no gs line.
        Assert.Equal(11, gyararimodoruScript.gyararipage);
        Assert.DoesNotContain("gs:", Game.Run("press serihu serihuPush"));
        var closed = Game.Run("press gyararimodoru modoruPush");
        Assert.DoesNotContain("gyararihaikei", Game.Listed(closed, "shown"));

        Game.Run("click stage1");
        Assert.Equal("gyarari can't be pressed now", Game.Run("press gyarari GPush"));
    }

    [Fact]
    public void OnlyTheCurrentMusicPlaysAndAClearSoundsOnce()
    {
        Game.Start();
        Assert.Equal(new[] { "remiliaPapa" }, Game.Listed(Game.Run("frames 1"), "sounds"));
        Game.Run("click stage1");
        // A very large muteki keeps the stage from ending in a defeat while remiliamade is forced
        // to 0.
        huranScript.muteki = 100000;
        Assert.Equal(new[] { "gyarari1" }, Game.Listed(Game.Run("frames 1"), "sounds"));
        huranScript.remiliamade = 0;
        // Each time remiliamade reaches 0, the music moves to the next track. After the third,
        // remiliaPapa and gyarari3 sound in the same frame, and 100 frames later only remiliaPapa
        // is listed.
        Assert.Equal(new[] { "gyarari2" }, Game.Listed(Game.Run("frames 1"), "sounds"));
        huranScript.remiliamade = 0;
        Assert.Equal(new[] { "remiliaPapa", "gyarari3" }, Game.Listed(Game.Run("frames 1"), "sounds"));
        Assert.Equal(new[] { "remiliaPapa" }, Game.Listed(Game.Run("frames 100"), "sounds"));
    }
}
