// Stand-in for Unity's engine (UnityEngine, Unity 4 API): the object model and the frame loop, with only
// the members that the game's scripts call. Host is not Unity's: it is the part that the Unity player
// plays, and the example and the tests drive it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
#pragma warning disable 660, 661
	public class Object
	{
		public string name;
		internal bool blnDestroyed;

		public static implicit operator bool (Object obj)
		{
			return !ReferenceEquals(obj, null) && !obj.blnDestroyed;
		}

		// As in Unity, a destroyed object equals null.
		public static bool operator == (Object a, Object b)
		{
			return ReferenceEquals(a, b) || (!a && !b);
		}

		public static bool operator != (Object a, Object b)
		{
			return !(a == b);
		}

		/// <summary>
		/// The cast means a component passed here throws InvalidCastException; Unity instead keeps
		/// the whole GameObject that the component is on.
		/// </summary>
		public static void DontDestroyOnLoad (Object target)
		{
			((GameObject)target).blnKept = true;
		}
	}
#pragma warning restore 660, 661

	public sealed class GameObject : Object
	{
		internal bool blnActive = true;
		internal bool blnKept;
		internal List<Component> lstComponents = new List<Component>();
		public Transform transform;

		public GameObject (string strName)
		{
			name = strName;
			transform = AddComponent<Transform>();
			Host.lstObjects.Add(this);
		}

		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }

		public static GameObject Find (string strName)
		{
			foreach (GameObject obj in Host.lstObjects)
				if (obj.blnActive && obj.name == strName)
					return obj;
			return null;
		}

		/// <summary>
		/// Only sets the flag. Unlike Unity, activating runs no Awake or OnEnable. Coroutines of an
		/// inactive object are held by Frame and resume on reactivation, where Unity stops them.
		/// </summary>
		public void SetActive (bool blnValue)
		{
			blnActive = blnValue;
		}

		public T AddComponent<T> () where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			lstComponents.Add(component);
			if (blnActive && component is MonoBehaviour)
				Host.Send((MonoBehaviour)(object)component, "Awake");
			return component;
		}

		public T GetComponent<T> () where T : Component
		{
			foreach (Component component in lstComponents)
				if (component is T)
					return (T)component;
			return null;
		}

		/// <summary>
		/// A message that no component receives is silently dropped here; Unity's default logs an
		/// error.
		/// </summary>
		public void SendMessage (string strMethodName)
		{
			if (blnActive)
				foreach (Component component in lstComponents.ToArray())
					if (component is MonoBehaviour)
						Host.Send((MonoBehaviour)component, strMethodName);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform { get { return gameObject.transform; } }
		public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
		public AudioSource audio { get { return gameObject.audio; } }
		public Renderer renderer { get { return gameObject.GetComponent<Renderer>(); } }
	}

	public class MonoBehaviour : Component
	{
		internal bool blnStarted;

		public void StartCoroutine (IEnumerator routine)
		{
			Host.Step(new Host.Coroutine { owner = this, routine = routine });
		}

		public void StartCoroutine_Auto (IEnumerator routine)
		{
			StartCoroutine(routine);
		}
	}

	public class WaitForSeconds
	{
		internal float fltSeconds;

		public WaitForSeconds (float seconds)
		{
			fltSeconds = seconds;
		}
	}

	public static class Host
	{
		// Simulated time: every frame is one fixed step, with no real waiting.
		public const float fltStep = 0.02f;
		public static Dictionary<int, Action> dicLevels = new Dictionary<int, Action>();
		public static bool blnQuit;
		public static string strURL;
		internal static double dblTime;
		internal static int intFrame, intLoadedLevel = -1, intNextLevel = -1;
		internal static List<GameObject> lstObjects = new List<GameObject>();
		internal static List<Coroutine> lstCoroutines = new List<Coroutine>();
		internal static HashSet<KeyCode> setKeys = new HashSet<KeyCode>();
		static Dictionary<string, MethodInfo> dicMethods = new Dictionary<string, MethodInfo>();

		internal class Coroutine
		{
			internal MonoBehaviour owner;
			internal IEnumerator routine;
			internal double dblResumeAt;
			internal int intLastFrame;
		}

		// True when no coroutine runs, no component waits for its Start and no level is to load.
		public static bool blnIdle {
			get { return lstCoroutines.Count == 0 && intNextLevel < 0 && Behaviours(false).Count == 0; }
		}

		// A new world: every object goes, kept or not, and the level is built at once.
		public static void Start (int intLevel)
		{
			foreach (GameObject obj in lstObjects)
				obj.blnKept = false;
			setKeys.Clear();
			blnQuit = false;
			strURL = null;
			Load(intLevel);
		}

		// The key counts as pressed down during the next frame.
		public static void Press (KeyCode key)
		{
			setKeys.Add(key);
		}

		/// <summary>
		/// Exactly one FixedUpdate runs per frame, with a fixed step; Unity may run none or several
		/// between two Updates.
		/// </summary>
		public static void Frame ()
		{
			intFrame++;
			dblTime += fltStep;
			foreach (MonoBehaviour behaviour in Behaviours(false)) {
				behaviour.blnStarted = true;
				Send(behaviour, "Start");
			}
			foreach (MonoBehaviour behaviour in Behaviours(true))
				Send(behaviour, "FixedUpdate");
			foreach (GameObject obj in lstObjects.ToArray())
				if (obj.blnActive && obj.rigidbody)
					obj.rigidbody.Step();
			foreach (MonoBehaviour behaviour in Behaviours(true))
				Send(behaviour, "Update");
			foreach (Coroutine coroutine in lstCoroutines.ToArray())
				if (coroutine.intLastFrame < intFrame && coroutine.owner.gameObject.blnActive && dblTime >= coroutine.dblResumeAt - 1e-6)
					Step(coroutine);
			setKeys.Clear();
			if (intNextLevel >= 0)
				Load(intNextLevel);
		}

		/// <summary>
		/// Objects are dropped without OnDisable or OnDestroy, which Unity sends when a level
		/// unloads.
		/// </summary>
		static void Load (int intLevel)
		{
			intNextLevel = -1;
			foreach (GameObject obj in lstObjects.ToArray())
				if (!obj.blnKept) {
					obj.blnDestroyed = true;
					foreach (Component component in obj.lstComponents)
						component.blnDestroyed = true;
					lstObjects.Remove(obj);
				}
			lstCoroutines.RemoveAll(coroutine => coroutine.owner.gameObject.blnDestroyed);
			intLoadedLevel = intLevel;
			dicLevels[intLevel]();
		}

		static List<MonoBehaviour> Behaviours (bool blnStarted)
		{
			List<MonoBehaviour> lstBehaviours = new List<MonoBehaviour>();
			foreach (GameObject obj in lstObjects.ToArray())
				if (obj.blnActive)
					foreach (Component component in obj.lstComponents)
						if (component is MonoBehaviour && ((MonoBehaviour)component).blnStarted == blnStarted)
							lstBehaviours.Add((MonoBehaviour)component);
			return lstBehaviours;
		}

		// Messages are found by name whatever their access; one that returns IEnumerator runs as a coroutine.
		internal static void Send (MonoBehaviour behaviour, string strMessage)
		{
			Type type = behaviour.GetType();
			string strKey = type.FullName + "." + strMessage;
			MethodInfo method;
			if (!dicMethods.TryGetValue(strKey, out method))
				dicMethods[strKey] = method = type.GetMethod(strMessage, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (method == null)
				return;
			object result = null;
			try {
				result = method.Invoke(behaviour, null);
			}
			catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
			if (result is IEnumerator)
				behaviour.StartCoroutine((IEnumerator)result);
		}

		// Runs a coroutine to its next yield; WaitForSeconds delays it, anything else waits one frame.
		internal static void Step (Coroutine coroutine)
		{
			coroutine.intLastFrame = intFrame;
			if (!coroutine.routine.MoveNext()) {
				lstCoroutines.Remove(coroutine);
				return;
			}
			if (!lstCoroutines.Contains(coroutine))
				lstCoroutines.Add(coroutine);
			WaitForSeconds wait = coroutine.routine.Current as WaitForSeconds;
			coroutine.dblResumeAt = dblTime + (wait != null ? wait.fltSeconds : 0);
		}
	}
}
