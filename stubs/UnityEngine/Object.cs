// Stand-in for the Unity engine, not Unity itself: objects, components and scripts,
// written from what the game's scripts call and what the headless host needs to drive them.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public class Object {
		internal bool destroyed;
		public virtual string name { get; set; }

		static bool Dead (Object o) { return ReferenceEquals (o, null) || o.destroyed; }
		// A destroyed object compares equal to null, as the scripts expect.
		public static bool operator == (Object a, Object b) { return Dead (a) || Dead (b) ? Dead (a) && Dead (b) : ReferenceEquals (a, b); }
		public static bool operator != (Object a, Object b) { return !(a == b); }
		public override bool Equals (object o) { return this == o as Object; }
		public override int GetHashCode () { return base.GetHashCode (); }

		public static void Destroy (Object obj) { Destroy (obj, 0); }
		public static void Destroy (Object obj, float t) {
			if (!Dead (obj)) Engine.DestroyLater (obj, t);
		}
		public static void DontDestroyOnLoad (Object target) {
			GameObject go = target as GameObject ?? ((Component)target).gameObject;
			go.kept = true;
		}
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) {
			return ((GameObject)original).Clone (position, rotation);
		}
	}

	public sealed class GameObject : Object {
		internal readonly List<Component> components = new List<Component> ();
		internal bool kept, prefab;
		public string tag = "Untagged";
		public bool activeSelf { get; private set; }
		public Transform transform { get; private set; }

		public GameObject (string name) : this (name, false) { }
		// A prefab stays out of the scene: Find doesn't see it and its scripts don't run.
		public GameObject (string name, bool prefab) {
			this.name = name;
			this.prefab = prefab;
			activeSelf = true;
			transform = new Transform ();
			Attach (transform, false);
			if (!prefab) Engine.objects.Add (this);
		}
		public bool activeInHierarchy {
			get { return activeSelf && !prefab && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}
		public void SetActive (bool value) { activeSelf = value; }

		public T GetComponent<T> () where T : Component {
			foreach (Component c in components) if (c is T) return (T)c;
			return null;
		}
		public T AddComponent<T> () where T : Component { return (T)AddComponent (typeof (T)); }
		public Component AddComponent (Type type) {
			Component c = (Component)Activator.CreateInstance (type);
			Attach (c, true);
			return c;
		}
		void Attach (Component c, bool awake) {
			c.gameObject = this;
			components.Add (c);
			if (awake && activeInHierarchy) Engine.Awake (c);
		}

		public static GameObject Find (string name) {
			foreach (GameObject go in Engine.objects) if (go.name == name && go.activeInHierarchy) return go;
			return null;
		}
		public static GameObject FindGameObjectWithTag (string tag) {
			foreach (GameObject go in Engine.objects) if (go.tag == tag && go.activeInHierarchy) return go;
			return null;
		}
		public static GameObject[] FindGameObjectsWithTag (string tag) {
			return Engine.objects.FindAll (go => go.tag == tag && go.activeInHierarchy).ToArray ();
		}

		// A live copy with the components and their field values; Awake runs once all are on.
		internal GameObject Clone (Vector3 position, Quaternion rotation) {
			GameObject go = new GameObject (name + "(Clone)");
			go.tag = tag;
			go.activeSelf = activeSelf;
			go.transform.localScale = transform.localScale;
			go.transform.position = position;
			go.transform.rotation = rotation;
			foreach (Component c in components) if (!(c is Transform)) go.Attach (c.Copy (), false);
			foreach (Component c in go.components.ToArray ()) if (go.activeInHierarchy) Engine.Awake (c);
			return go;
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public T GetComponent<T> () where T : Component { return gameObject.GetComponent<T> (); }
		internal Component Copy () {
			Component c = (Component)MemberwiseClone ();
			MonoBehaviour m = c as MonoBehaviour;
			if (m != null) m.awoken = m.started = false;
			return c;
		}
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool awoken, started;
		public void Invoke (string methodName, float time) { Engine.Schedule (this, methodName, time, -1); }
		public void InvokeRepeating (string methodName, float time, float repeatRate) { Engine.Schedule (this, methodName, time, repeatRate); }
		public void CancelInvoke () { Engine.invokes.RemoveAll (t => t.target == this); }
	}

	public enum Space { World, Self }

	public class Transform : Component {
		public Transform parent;
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3 (1, 1, 1);
		public Quaternion rotation = Quaternion.identity;
		public Vector3 position {
			get { return parent == null ? localPosition : parent.position + localPosition; }
			set { localPosition = parent == null ? value : value - parent.position; }
		}
		// Nothing turns here, so an object's own axes are the world's and both forms move alike.
		public void Translate (Vector3 translation) { position += translation; }
		public void Translate (Vector3 translation, Space relativeTo) { position += translation; }
	}
}
