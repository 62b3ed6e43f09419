/*
 * Builds a small scene and drives the player's VolumeMeter through 1000 scripted frames, moving
 * the ghost closer at frame 400 and hiding it at frame 700, and printing music volume and light
 * intensity every 100 frames.
 */
using System;
using UnityEngine;

// Does the engine's part.
public static class Scene {
    public static VolumeMeter Load() {
        // The object list is static, and Find returns the first active match, so objects left from
        // an earlier Load would shadow the new ones.
        GameObject.all.Clear();
        new GameObject("Light").AddComponent<Light>();
        new GameObject("Ghost Capsule").transform.position = new Vector3(100, 0, 0);
        GameObject camera = new GameObject("Main Camera");
        camera.AddComponent<AudioSource>();
        Camera.main = camera.AddComponent<Camera>();
        GameObject player = new GameObject("Player");
        player.AddComponent<AudioSource>();
        return player.AddComponent<VolumeMeter>();
    }

    public static void Main() {
        VolumeMeter meter = Load();
        GameObject ghost = GameObject.Find("Ghost Capsule");
        new GuiTextZombie().OnGUI();
        meter.Start();
        for (int frame = 1; frame <= 1000; frame++) {
            if (frame == 400) {
                ghost.transform.position = new Vector3(30, 0, 0);
            }
            if (frame == 700) {
                ghost.activeSelf = false;
            }
            meter.Update();
            if (frame % 100 == 0) {
                Console.WriteLine(frame + " " + Camera.main.GetComponent<AudioSource>().volume
                    + " " + GameObject.Find("Light").transform.GetComponent<Light>().intensity);
            }
        }
    }
}
