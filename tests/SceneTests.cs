/*
 * Checks the help labels and VolumeMeter's responses: Start mutes the listener and plays the
 * player's source, a near ghost lowers music and light, and a hidden ghost raises both. xUnit
 * makes a new instance per test, so the initializers below reload the scene each time.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class SceneTests {
    VolumeMeter meter = Scene.Load();
    AudioSource music = Camera.main.GetComponent<AudioSource>();
    Light light = GameObject.Find("Light").transform.GetComponent<Light>();

    [Fact]
    public void OnGUIDrawsTheControlHelp() {
        StringWriter output = new();
        Console.SetOut(output);
        new GuiTextZombie().OnGUI();
        Assert.Equal("10,10 300x20 Use the WASD keys  to move\n10,30 300x20 Hold 'Shift' to run\n"
            + "10,50 300x20 Press the keys 1-5 to test extra animations\n", output.ToString());
    }

    [Fact]
    public void StartMutesListenerAndPlaysPlayer() {
        // The listener volume is static and Load does not reset it, so it is set to 1 first.
        AudioListener.volume = 1;
        meter.Start();
        Assert.Equal(0, AudioListener.volume);
        Assert.True(meter.GetComponent<AudioSource>().isPlaying);
    }

    [Fact]
    public void NearGhostFadesMusicAndDimsLight() {
        meter.Start();
        GameObject.Find("Ghost Capsule").transform.position = new Vector3(40, 0, 0);
        light.intensity = 3;
        meter.Update();
        Assert.Equal(40, meter.dist, 3);
        Assert.Equal(0.995f, music.volume, 3);
        Assert.Equal(2, light.intensity, 3);
        // Expects 0, not 0.002 − 0.005, so the volume stops at zero.
        music.volume = 0.002f;
        meter.Update();
        Assert.Equal(0, music.volume);
    }

    [Fact]
    public void HiddenGhostRaisesMusicAndLight() {
        meter.Start();
        GameObject.Find("Ghost Capsule").activeSelf = false;
        music.volume = 0.5f;
        meter.Update();
        Assert.Equal(0.505f, music.volume, 3);
        Assert.Equal(1.005f, light.intensity, 3);
    }
}
