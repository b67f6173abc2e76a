// Stand-ins for Unity and iTween, with only what the project calls.
using System.Reflection;
using UnityEngine;
namespace UnityEngine {
public record Vector3(float x,float y,float z);
public record Bounds(Vector3 size);
public record struct Color(float a);
public class Transform { public Vector3 localScale; }
public static class Time { public static float time; }
public class SpriteRenderer { public Transform transform = new(); public Bounds bounds; public Color color; }
public class BoxCollider { public Vector3 size; }
public class MonoBehaviour { public GameObject gameObject; }
public class GameObject {
	public bool activeSelf = true;
	public List<object> components = new();
	public void SetActive(bool active) => activeSelf = active;
	/// <summary>
	/// Finds only non-public methods and ignores a missing receiver; Unity's SendMessage also calls
	/// public ones and by default logs an error when none exists.
	/// </summary>
	public void SendMessage(string method,params object[] args) { foreach (var c in components.ToArray()) c.GetType().GetMethod(method,BindingFlags.Instance|BindingFlags.NonPublic)?.Invoke(c,args); }
}
}
public class iTween : MonoBehaviour {
	public enum EaseType { easeInSine, easeOutSine }
	object[] args;
	float start;
	dynamic get(string key) => args[Array.IndexOf(args,key)+1];
	public static object[] Hash(params object[] args) => args;
	public static void Stop(GameObject target) => target.components.RemoveAll(c => c is iTween);
	public static void ValueTo(GameObject target,object[] args) => target.components.Add(new iTween { gameObject = target, args = args, start = Time.time });
	void Update() {
		float from = get("from"), p = Math.Min((Time.time-start)/get("time"),1);
		gameObject.SendMessage(get("onupdate"),from+(get("to")-from)*p);
		if (p < 1) return;
		gameObject.components.Remove(this);
		if (args.Contains("oncomplete")) gameObject.SendMessage(get("oncomplete"));
	}
}
