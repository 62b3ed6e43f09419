// Stand-in for the Unity engine: only what src/ and example/ call.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public class Component {
    public GameObject gameObject;
    public Transform transform { get { return gameObject.transform; } }

    public T GetComponent<T>() where T : Component {
        return (T)gameObject.components.Find(c => c is T);
    }
}

public class MonoBehaviour : Component { }

public class Transform : Component {
    public Vector3 position;
}

public class GameObject {
    public static List<GameObject> all = new();
    public string name;
    public bool activeSelf = true;
    public Transform transform;
    public List<Component> components = new();

    public GameObject(string name) {
        this.name = name;
        transform = AddComponent<Transform>();
        all.Add(this);
    }

    public T AddComponent<T>() where T : Component, new() {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public static GameObject Find(string name) {
        return all.Find(o => o.name == name && o.activeSelf);
    }
}

public record struct Vector3(float x, float y, float z) {
    public static float Distance(Vector3 a, Vector3 b) {
        return System.Numerics.Vector3.Distance(new(a.x, a.y, a.z), new(b.x, b.y, b.z));
    }
}

public record struct Rect(float x, float y, float width, float height);

public static class GUI {
    public static void Label(Rect r, string text) {
        // Prints to the console, where Unity draws the label on screen.
        Console.WriteLine(r.x + "," + r.y + " " + r.width + "x" + r.height + " " + text);
    }
}

public static class AudioListener {
    public static float volume = 1;
}

public class AudioSource : Component {
    public float volume = 1;
    public bool isPlaying;

    public void Play() {
        isPlaying = true;
    }
}

public class Camera : Component {
    /// <summary>
    /// A settable field here; Unity's Camera.main is a read-only property that finds the enabled
    /// camera tagged MainCamera.
    /// </summary>
    public static Camera main;
}

public class Light : Component {
    public float intensity = 1;
}
