// Stand-in for the Unity engine, not Unity itself: the UI controls and events that the game's
// scripts use. The host clicks buttons and flips toggles.
using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.Events {
	public delegate void UnityAction ();

	public class UnityEvent {
		readonly List<UnityAction> listeners = new List<UnityAction> ();
		public void AddListener (UnityAction call) { listeners.Add (call); }
		public void Invoke () {
			foreach (UnityAction call in listeners.ToArray ()) {
				try {
					call ();
				} catch (Exception e) {
					Engine.Log (e);
				}
			}
		}
	}
}

namespace UnityEngine.UI {
	public class Button : Behaviour {
		public readonly UnityEvent onClick = new UnityEvent ();
	}

	public class Text : Behaviour {
		public string text = "";
	}

	public class Toggle : Behaviour {
		public bool isOn;
	}

	public class Image : Behaviour {
		public Color color = new Color (1, 1, 1, 1);
	}
}
