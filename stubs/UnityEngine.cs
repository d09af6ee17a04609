// Stand-in for the Unity engine: what src/ calls, and the host's part (Host).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
public class Object {
  public string name;
  internal bool dead, kept;
  public static implicit operator bool(Object o) => o != null && !o.dead;
  /// <summary>
  /// Marks the object dead and drops it from the scene at once; Unity delays the actual destruction
  /// until after the current Update loop.
  /// </summary>
  public static void Destroy(Object o) {
    o.dead = true;
    if (o is GameObject g) { Host.objects.Remove(g); g.comps.ForEach(c => c.dead = true); }
  }
  public static void DontDestroyOnLoad(Object o) => o.kept = true;
  // The rotation is not kept.
  public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object {
    var n = new GameObject(original.name + "(Clone)");
    n.comps = (original as GameObject).comps.Select(c => { var k = (Component)c.MemberwiseClone(); k.gameObject = n; return k; }).ToList();
    n.transform = n.GetComponent<Transform>(); n.transform.position = position;
    n.comps.OfType<MonoBehaviour>().ToList().ForEach(b => b.started = false);
    return n as T;
  }
}
public class Component : Object {
  public GameObject gameObject;
  public Transform transform => gameObject.transform;
}
public class MonoBehaviour : Component {
  public bool enabled = true;
  internal bool started;
  public void InvokeRepeating(string m, float delay, float rate) {
    Host.timers.Add(new Host.Timer { b = this, m = m, due = Time.time + delay, rate = rate });
  }
  public void CancelInvoke(string m) { Host.timers.RemoveAll(t => t.b == this && t.m == m); }
  public static void print(object m) => Console.WriteLine(m);
}
public class GameObject : Object {
  public Transform transform;
  internal List<Component> comps = new();
  public GameObject(string name) { this.name = name; Host.objects.Add(this); transform = AddComponent<Transform>(); }
  public T AddComponent<T>() where T : Component, new() {
    var c = new T { gameObject = this }; comps.Add(c); Host.Call(c, "Awake"); return c;
  }
  public T GetComponent<T>() => comps.OfType<T>().FirstOrDefault();
  public static GameObject Find(string name) => Host.objects.FirstOrDefault(o => o.name == name);
  // Disabled ones too; an IEnumerator runs as a coroutine.
  public void SendMessage(string m, object arg = null) {
    foreach (var c in comps.ToList())
      if (Host.Call(c, m, arg) is IEnumerator e) Host.Resume(new Host.Timer { b = (MonoBehaviour)c, co = e });
  }
}
public class Transform : Component {
  public Vector3 position, eulerAngles;
  public void LookAt(Transform target) {
    var d = target.position - position;
    eulerAngles = new Vector3(-MathF.Atan2(d.y, MathF.Sqrt(d.x * d.x + d.z * d.z)), MathF.Atan2(d.x, d.z), 0) * (1 / Mathf.Deg2Rad);
  }
}
public class Collider { }
public class Collision { }
public class Sprite { }
public class SpriteRenderer : Component { public Sprite sprite; }
public class TextMesh : Component { public string text; }
public class WaitForSeconds(float seconds) { public float seconds = seconds; }
public class AddComponentMenu(string menu) : Attribute { }
public enum KeyCode { Escape }
public struct Vector3(float x, float y, float z) {
  public float x = x, y = y, z = z;
  public static Vector3 forward => new(0, 0, 1);
  public static Vector3 operator * (Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
  public static Vector3 operator - (Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
}
public struct Quaternion {
  float x, y, z;
  public static Quaternion identity => default;
  public static Quaternion Euler(float x, float y, float z) => new() { x = x, y = y, z = z };
  // About z, then x, then y.
  public static Vector3 operator * (Quaternion q, Vector3 v) {
    Turn(ref v.x, ref v.y, q.z); Turn(ref v.y, ref v.z, q.x); Turn(ref v.z, ref v.x, q.y); return v;
  }
  static void Turn(ref float a, ref float b, float deg) {
    float c = MathF.Cos(deg * Mathf.Deg2Rad), s = MathF.Sin(deg * Mathf.Deg2Rad);
    (a, b) = (a * c - b * s, a * s + b * c);
  }
}
public static class Mathf {
  internal const float Deg2Rad = MathF.PI / 180;
  public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0, 1);
  public static float LerpAngle(float a, float b, float t) => Lerp(a, a + (float)Math.IEEERemainder(b - a, 360), t);
}
public static class Time { public static float time, deltaTime; }
public static class GL { public static bool wireframe; }
public static class Random {
  static System.Random r = new();
  /// <summary>
  /// Never returns max, while Unity's float Range can; with min equal to max both give min.
  /// </summary>
  public static float Range(float min, float max) => min + (float)r.NextDouble() * (max - min);
}
public static class Input {
  public static float horizontal;
  public static KeyCode? keyDown;
  /// <summary>
  /// Returns the set value without smoothing and gives 0 for any other axis name, where Unity
  /// smooths keyboard input and throws on an axis that is not set up.
  /// </summary>
  public static float GetAxis(string axis) => axis == "Horizontal" ? horizontal : 0;
  public static bool GetKeyDown(KeyCode k) => k == keyDown;
}
public static class Application {
  public static string loadedLevelName;
  public static bool quitting;
  public static void LoadLevel(string n) {
    loadedLevelName = n;
    foreach (var g in Host.objects.ToList()) if (!g.kept) Object.Destroy(g);
  }
  public static void Quit() => quitting = true;
}
public static class Host {
  public class Timer { public MonoBehaviour b; public string m; public IEnumerator co; public float due, rate; }
  public static List<GameObject> objects = new();
  internal static List<Timer> timers = new();
  internal static object Call(object o, string m, object arg = null) {
    var f = o.GetType().GetMethod(m);
    return f?.Invoke(o, f.GetParameters().Length == 0 ? null : new[] { arg });
  }
  internal static void Resume(Timer t) {
    timers.Remove(t);
    if (t.co.MoveNext()) { t.due = Time.time + ((t.co.Current as WaitForSeconds)?.seconds ?? 0); timers.Add(t); }
  }
  static IEnumerable<MonoBehaviour> Live() =>
    objects.SelectMany(o => o.comps).OfType<MonoBehaviour>().ToList().Where(b => b && b.enabled);
  public static void Step(float dt) {
    foreach (var b in Live().Where(b => !b.started)) { b.started = true; Call(b, "Start"); }
    Time.time += dt; Time.deltaTime = dt;
    foreach (var b in Live()) Call(b, "Update");
    foreach (var t in timers.ToList())
      if (!t.b) timers.Remove(t);
      else if (t.co != null) { if (t.due <= Time.time) Resume(t); }
      else while (t.due <= Time.time && timers.Contains(t)) { t.due += t.rate; Call(t.b, t.m); }
    foreach (var b in Live()) Call(b, "LateUpdate");
    Input.keyDown = null;
  }
}
}
