// Stand-in for the Unity 4 player loop: scenes, the frame loop, script messages, coroutines,
// Instantiate's cloning and deferred Destroy. The host drives it; it is not Unity's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		static readonly List<MonoBehaviour> pendingAwake = new List<MonoBehaviour>();
		static readonly List<MonoBehaviour> pendingStart = new List<MonoBehaviour>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<KeyValuePair<Object, float>> destroys = new List<KeyValuePair<Object, float>>();
		static readonly Dictionary<Type, Dictionary<string, Action<MonoBehaviour, object>>> messages = new Dictionary<Type, Dictionary<string, Action<MonoBehaviour, object>>>();
		static int lastId;
		static bool building;
		static string pendingScene;

		static int frameCount;
		public static bool quitRequested { get; set; }
		public static string sceneName { get; private set; }
		public static GameObject[] Objects { get { return objects.FindAll(go => !go.template && !go.destroyed).ToArray(); } }

		internal static int NextId() { return ++lastId; }

		public static void RegisterScene(string name, Action builder) { scenes[name] = builder; }
		internal static void RequestScene(string name) { pendingScene = name; }

		// Unloads every object of the scene, builds the named one and wakes its scripts.
		public static void LoadScene(string name)
		{
			if (!scenes.ContainsKey(name)) { Debug.LogError("Scene '" + name + "' is not registered"); return; }
			// Every object in the list is destroyed, with no exception for objects marked
			// DontDestroyOnLoad, which Unity's level load keeps alive.
			foreach (GameObject go in objects.ToArray()) DestroyNow(go);
			objects.Clear();
			coroutines.Clear();
			destroys.Clear();
			pendingStart.Clear();
			Physics2D.Reset();
			sceneName = name;
			building = true;
			try { scenes[name](); }
			finally { building = false; }
			WakePending();
		}

		// Turns a scene object into a prefab stand-in: no messages, no physics, not found; its clones live.
		public static void MakeTemplate(GameObject go)
		{
			go.template = true;
			foreach (Component c in go.components)
				if (c is Collider2D) Physics2D.Remove((Collider2D)c);
			foreach (Transform child in go.transform.children) MakeTemplate(child.gameObject);
		}

		internal static void Created(Component c)
		{
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb == null) return;
			pendingAwake.Add(mb);
			if (!building) WakePending();
		}

		static void WakePending()
		{
			while (pendingAwake.Count > 0)
			{
				MonoBehaviour mb = pendingAwake[0];
				pendingAwake.RemoveAt(0);
				if (mb.gameObject.template) continue;
				pendingStart.Add(mb);
				Call(mb, "Awake", null);
			}
		}

		// One frame: Start, FixedUpdate with physics, Update, coroutines, LateUpdate, OnGUI,
		// end-of-frame coroutines, trigger messages, destroys, then a pending scene load.
		public static void Step()
		{
			frameCount++;
			Time.BeginFrame();
			RunStarts();
			while (Time.TakeFixedStep())
			{
				Broadcast("FixedUpdate");
				Physics2D.Simulate(Time.fixedDeltaTime);
			}
			Time.EndFixed();
			if (Input.mouseDown) MouseDown();
			RunStarts();
			Broadcast("Update");
			RunCoroutines(false);
			Broadcast("LateUpdate");
			GUI.BeginFrame();
			Broadcast("OnGUI");
			RunCoroutines(true);
			Physics2D.SendTriggers();
			RunDestroys();
			Input.EndFrame();
			if (pendingScene != null)
			{
				string name = pendingScene;
				pendingScene = null;
				LoadScene(name);
			}
		}

		// OnMouseDown to the scripts of the object whose collider holds the mouse's world point.
		static void MouseDown()
		{
			Camera cam = Camera.main;
			if (!cam) return;
			Collider2D hit = Physics2D.OverlapCircle(cam.ScreenToWorldPoint(Input.mousePosition), 0f, ~0);
			if (hit) SendTo(hit.gameObject, "OnMouseDown", null);
		}

		// Start for scripts created since the last call, before their first FixedUpdate or Update.
		static void RunStarts()
		{
			foreach (MonoBehaviour mb in pendingStart.ToArray())
			{
				if (!mb || !mb.enabled || mb.started) continue;
				pendingStart.Remove(mb);
				mb.started = true;
				Call(mb, "Start", null);
			}
		}

		static void Broadcast(string message)
		{
			foreach (GameObject go in objects.ToArray())
			{
				if (go.destroyed || go.template) continue;
				foreach (Component c in go.components.ToArray())
				{
					MonoBehaviour mb = c as MonoBehaviour;
					if (mb != null && mb.started && mb.enabled && !mb.destroyed) Call(mb, message, null);
				}
			}
		}

		static Action<MonoBehaviour, object> Handler(Type type, string message)
		{
			Dictionary<string, Action<MonoBehaviour, object>> table;
			if (!messages.TryGetValue(type, out table)) messages[type] = table = new Dictionary<string, Action<MonoBehaviour, object>>();
			Action<MonoBehaviour, object> handler;
			if (table.TryGetValue(message, out handler)) return handler;
			MethodInfo m = null;
			for (Type t = type; t != null && m == null; t = t.BaseType)
				foreach (MethodInfo candidate in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (candidate.Name == message && candidate.GetParameters().Length <= 1) { m = candidate; break; }
			if (m != null)
			{
				ParameterExpression self = Expression.Parameter(typeof(MonoBehaviour)), arg = Expression.Parameter(typeof(object));
				ParameterInfo[] ps = m.GetParameters();
				Expression call = Expression.Call(Expression.Convert(self, type), m,
					ps.Length == 0 ? new Expression[0] : new Expression[] { Expression.Convert(arg, ps[0].ParameterType) });
				if (m.ReturnType == typeof(IEnumerator))
				{
					Func<MonoBehaviour, object, IEnumerator> f = Expression.Lambda<Func<MonoBehaviour, object, IEnumerator>>(call, self, arg).Compile();
					handler = (mb, a) => mb.StartCoroutine(f(mb, a));
				}
				else if (m.ReturnType == typeof(void))
					handler = Expression.Lambda<Action<MonoBehaviour, object>>(call, self, arg).Compile();
			}
			table[message] = handler;
			return handler;
		}

		internal static void Call(MonoBehaviour mb, string message, object arg)
		{
			Action<MonoBehaviour, object> handler = Handler(mb.GetType(), message);
			if (handler == null) return;
			try { handler(mb, arg); }
			catch (Exception e) { Debug.LogError(e.GetType().Name + " in " + mb.GetType().Name + "." + message + ": " + e.Message + "\n" + e.StackTrace); }
		}

		// Calls the method by name on every live script of the scene that has it, as SendMessage does.
		public static void SendToAll(string message)
		{
			foreach (GameObject go in objects.ToArray())
				if (!go.destroyed && !go.template) SendTo(go, message, null);
		}

		// A message to every enabled script on the object that has the method.
		internal static void SendTo(GameObject go, string message, object arg)
		{
			foreach (Component c in go.components.ToArray())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				// Disabled scripts get no message here, unlike Unity's SendMessage, which also
				// calls the method on disabled scripts.
				if (mb != null && !mb.destroyed && mb.enabled) Call(mb, message, arg);
			}
		}

		internal static List<Object> FindAll(Type type)
		{
			List<Object> found = new List<Object>();
			foreach (GameObject go in objects)
			{
				if (go.destroyed || go.template) continue;
				if (type.IsInstanceOfType(go)) found.Add(go);
				foreach (Component c in go.components)
					if (type.IsInstanceOfType(c) && !c.destroyed) found.Add(c);
			}
			return found;
		}

		// ---- coroutines ----

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			Coroutine co = new Coroutine { owner = owner };
			co.stack.Push(routine);
			coroutines.Add(co);
			Advance(co);
			return co;
		}

		internal static void StopCoroutines(MonoBehaviour owner)
		{
			foreach (Coroutine co in coroutines)
				if (co.owner == (object)owner) co.done = true;
			coroutines.RemoveAll(co => co.done);
		}

		static void RunCoroutines(bool endOfFrame)
		{
			foreach (Coroutine co in coroutines.ToArray())
			{
				if (co.done || co.owner.destroyed) { co.done = true; continue; }
				if (co.endOfFrame != endOfFrame) continue;
				if (co.waitingOn != null && !co.waitingOn.done) continue;
				if (co.resumeFrame > frameCount || !Due(co.resumeTime)) continue;
				Advance(co);
			}
			coroutines.RemoveAll(co => co.done);
		}

		static void Advance(Coroutine co)
		{
			co.waitingOn = null;
			co.endOfFrame = false;
			co.resumeTime = 0;
			co.resumeFrame = frameCount + 1;
			while (co.stack.Count > 0)
			{
				IEnumerator top = co.stack.Peek();
				bool more;
				try { more = top.MoveNext(); }
				catch (Exception e)
				{
					Debug.LogError(e.GetType().Name + " in coroutine of " + co.owner.GetType().Name + ": " + e.Message + "\n" + e.StackTrace);
					co.done = true;
					return;
				}
				if (!more) { co.stack.Pop(); continue; }
				object y = top.Current;
				if (y is WaitForSeconds) { co.resumeTime = Time.time + ((WaitForSeconds)y).seconds; return; }
				if (y is WaitForEndOfFrame) { co.endOfFrame = true; co.resumeFrame = frameCount; return; }
				if (y is Coroutine) { co.waitingOn = (Coroutine)y; if (co.waitingOn.done) continue; return; }
				if (y is IEnumerator) { co.stack.Push((IEnumerator)y); continue; }
				return;
			}
			co.done = true;
		}

		// ---- Instantiate ----

		internal static Object Clone(Object original, Vector3? position)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			GameObject copy = CloneHierarchy(source, null, map);
			foreach (KeyValuePair<Object, Object> pair in map)
				if (pair.Key is Component) CopyFields((Component)pair.Key, (Component)pair.Value, map);
			foreach (KeyValuePair<Object, Object> pair in map)
				if (pair.Value is Transform) Physics2D.Moved((Transform)pair.Value);
			copy.name = source.name + "(Clone)";
			if (position.HasValue) copy.transform.position = position.Value;
			foreach (KeyValuePair<Object, Object> pair in map)
				if (pair.Value is MonoBehaviour) pendingAwake.Add((MonoBehaviour)pair.Value);
			if (!building) WakePending();
			return map[original];
		}

		static GameObject CloneHierarchy(GameObject source, Transform parent, Dictionary<Object, Object> map)
		{
			GameObject copy = new GameObject(source.name) { layer = source.layer };
			map[source] = copy;
			map[source.transform] = copy.transform;
			copy.transform.SetPositionRaw(source.transform.position);
			foreach (Component c in source.components)
				if (!(c is Transform) && !c.destroyed) map[c] = copy.AddComponentNoAwake(c.GetType());
			copy.transform.parent = parent;
			foreach (Transform child in source.transform.children)
				if (!child.destroyed && !child.gameObject.destroyed) CloneHierarchy(child.gameObject, copy.transform, map);
			return copy;
		}

		// Engine components copy their whole state; scripts copy what Unity serialises: public
		// fields and [SerializeField] ones. References into the original's hierarchy are re-pointed.
		static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
		{
			bool engineType = from.GetType().Assembly == typeof(Engine).Assembly;
			for (Type t = from.GetType(); t != typeof(Component) && t != typeof(Behaviour) && t != typeof(MonoBehaviour); t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.IsDefined(typeof(NonSerializedAttribute), false) || f.IsInitOnly) continue;
					if (!engineType && !f.IsPublic && !f.IsDefined(typeof(SerializeField), false)) continue;
					f.SetValue(to, Remap(f.GetValue(from), map));
				}
			}
			if (from is Behaviour) ((Behaviour)to).enabled = ((Behaviour)from).enabled;
		}

		static object Remap(object value, Dictionary<Object, Object> map)
		{
			Object o = value as Object;
			if (!ReferenceEquals(o, null)) { Object mapped; return map.TryGetValue(o, out mapped) ? mapped : o; }
			Array array = value as Array;
			if (array != null)
			{
				Array copy = Array.CreateInstance(array.GetType().GetElementType(), array.Length);
				for (int i = 0; i < array.Length; i++) copy.SetValue(Remap(array.GetValue(i), map), i);
				return copy;
			}
			IList list = value as IList;
			if (list != null && value.GetType().IsGenericType)
			{
				IList copy = (IList)Activator.CreateInstance(value.GetType());
				foreach (object item in list) copy.Add(Remap(item, map));
				return copy;
			}
			// Any other value, such as an instance of a plain class or a Dictionary, ends up
			// shared by reference between the original and the clone. Unity's Instantiate instead
			// gives the clone its own copy of a serialisable class field, and it does not carry
			// Dictionary fields over at all.
			return value;
		}

		// A timed wait ends on the first frame within a millisecond of its time, so the clock's float
		// rounding (which grows with the time run so far) never moves it by a frame.
		static bool Due(float time) { return time <= Time.time + 0.001f; }

		// ---- Destroy ----

		internal static void ScheduleDestroy(Object obj, float t)
		{
			destroys.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
		}

		static void RunDestroys()
		{
			foreach (KeyValuePair<Object, float> d in destroys.ToArray())
			{
				if (!Due(d.Value)) continue;
				destroys.Remove(d);
				if (d.Key) DestroyNow(d.Key);
			}
			objects.RemoveAll(go => go.destroyed);
		}

		static void DestroyNow(Object obj)
		{
			GameObject go = obj as GameObject;
			if (ReferenceEquals(go, null))
			{
				Component c = (Component)obj;
				if (c is Transform) { DestroyNow(c.gameObject); return; }
				if (c is MonoBehaviour) { Call((MonoBehaviour)c, "OnDestroy", null); StopCoroutines((MonoBehaviour)c); }
				c.OnRemoved();
				c.destroyed = true;
				c.gameObject.components.Remove(c);
				return;
			}
			if (go.destroyed) return;
			foreach (Transform child in go.transform.children.ToArray()) DestroyNow(child.gameObject);
			foreach (Component c in go.components.ToArray())
			{
				if (c is MonoBehaviour) { Call((MonoBehaviour)c, "OnDestroy", null); StopCoroutines((MonoBehaviour)c); }
				c.OnRemoved();
				c.destroyed = true;
			}
			go.transform.parent = null;
			go.destroyed = true;
		}
	}
}
