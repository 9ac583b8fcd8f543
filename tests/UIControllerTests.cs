/*
 * xUnit tests of UIController: each test instance calls Load to build the objects anew and notes
 * the ad count, then sets the static timer, counts or player fields, plays whole seconds of frames
 * or calls a UI method directly, and checks the texts, panels, scene and ad count that follow.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using static Program;

public class UIControllerTests
{
    UIController ui = Load();
    /// <summary>
    /// The ad count is static, so it is noted here and ad checks measure only this test's ads.
    /// </summary>
    int ads = WhiteSDK.ads;

    [Fact]
    public void Clock()
    {
        Timer.timer = 66;
        Play(1);
        // 66 minus one second leaves 65, shown as 1:05.
        Assert.Equal("1:05", ui.text.text);
    }

    [Fact]
    public void EndGame()
    {
        Player player = GameObject.Find("Player").GetComponent<Player>();
        player.number = 10;
        player.cn = 7;
        Timer.timer = 1;
        Play(2);
        Assert.Equal("0:00 10 7 12 12", $"{ui.text.text} {ui.copySlime.text} {ui.copyDonuts.text} {ui.result.text} {ui.record.text}");
        player.number = 1;
        ui.EndGame();
        // A second EndGame with a smaller slime count must leave the record at 12.
        Assert.Equal("12", ui.record.text);
    }

    [Fact]
    public void Restart()
    {
        Timer.timer = 5;
        SlimeCount.count = 3;
        ui.Restart();
        Assert.Equal("180 0 Scene", $"{Timer.timer} {SlimeCount.count} {SceneManager.scene}");
    }

    [Fact]
    public void PauseAndContinue()
    {
        Timer.timer = 130;
        ui.Pause();
        Play(2);
        Assert.True(ui.pausePanel.activeSelf && ui.text.text == "2:10");
        ui.dead.SetActive(true);
        ui.Continue();
        Play(130);
        ui.Pause();
        Assert.True(ui.panel.activeSelf && !ui.pausePanel.activeSelf && !ui.dead.activeSelf && WhiteSDK.ads == ads + 2);
    }

    [Fact]
    public void ToMenu()
    {
        ui.toMenu();
        Assert.Equal($"1 {ads + 1}", $"{SceneManager.scene} {WhiteSDK.ads}");
    }

    [Fact]
    public void Help()
    {
        ui.openHelp();
        Assert.True(!ui.commonPanel.activeSelf && ui.helpPanel.activeSelf);
        ui.closeHelp();
        Assert.True(ui.commonPanel.activeSelf && !ui.helpPanel.activeSelf);
    }
}
