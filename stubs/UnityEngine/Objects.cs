// Stand-in for the Unity 4 engine (UnityEngine), which can't run on these machines: scene objects
// and the components the game's scripts use. Art and sound are not drawn or played; what a phone
// would play is printed.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public class Object {
		public virtual string name { get; set; }
		internal bool destroyed;

		internal virtual bool alive {
			get { return !destroyed; }
		}

		// True while the object exists.
		public static implicit operator bool(Object obj) {
			return obj != null && obj.alive;
		}

		public static void Destroy(Object obj) {
			Engine.Remove((GameObject)obj);
		}

		// Copies the object and its components, with their field values, into the scene.
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
			GameObject from = (GameObject)original;
			GameObject copy = new GameObject(from.name + "(Clone)");
			copy.tag = from.tag;
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (Component c in from.components) {
				Component part = (Component)c.MemberwiseClone();
				part.gameObject = copy;
				copy.Add(part);
			}
			return copy;
		}
	}

	public class GameObject : Object {
		public Transform transform = new Transform();
		public string tag = "Untagged";
		public bool activeSelf = true;
		internal bool prefab;
		internal List<Component> components = new List<Component>();

		public GameObject(string name) {
			this.name = name;
			transform.gameObject = this;
			Engine.objects.Add(this);
		}

		// A prefab is kept out of the scene: it gets no messages and Find does not see it.
		public static GameObject Prefab(string name) {
			GameObject o = new GameObject(name);
			Engine.objects.Remove(o);
			o.prefab = true;
			return o;
		}

		public T AddComponent<T>() where T : Component, new() {
			T c = new T();
			c.gameObject = this;
			Add(c);
			return c;
		}

		internal void Add(Component c) {
			components.Add(c);
			if (!prefab && c is MonoBehaviour) Engine.Added(c);
		}

		public T GetComponent<T>() where T : Component {
			return (T)components.Find(c => c is T);
		}

		public Component GetComponent(string type) {
			return components.Find(c => c.GetType().Name == type);
		}

		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public GUIText guiText { get { return GetComponent<GUIText>(); } }
		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }
		public Rigidbody2D rigidbody2D { get { return GetComponent<Rigidbody2D>(); } }

		public bool CompareTag(string tag) {
			return this.tag == tag;
		}

		public void SetActive(bool value) {
			activeSelf = value;
		}

		public static GameObject Find(string name) {
			return Engine.objects.Find(o => o.activeSelf && o.name == name);
		}

		// Delivers a message to each script of this object that declares it, starting the script
		// first if it has not started yet.
		public void SendMessage(string message, object value = null) {
			foreach (Component c in components.ToArray()) {
				if (!activeSelf || !c || !(c is MonoBehaviour)) continue;
				Engine.Start(c);
				Engine.Send(c, message, value);
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject;

		public override string name {
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		internal override bool alive {
			get { return !gameObject.destroyed; }
		}

		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public AudioSource audio { get { return gameObject.audio; } }
		public GUIText guiText { get { return gameObject.guiText; } }
		public GUITexture guiTexture { get { return gameObject.guiTexture; } }
		public Rigidbody2D rigidbody2D { get { return gameObject.rigidbody2D; } }
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		public static void print(object message) {
			Console.WriteLine(message);
		}
	}

	// No parents: position and localPosition are one value.
	public class Transform : Component {
		public Vector3 localPosition;
		public Vector3 localEulerAngles;

		public Vector3 position {
			get { return localPosition; }
			set { localPosition = value; }
		}

		public Quaternion rotation {
			get { return new Quaternion(localEulerAngles); }
			set { localEulerAngles = value.eulerAngles; }
		}

		public void Rotate(float x, float y, float z) {
			Vector3 e = localEulerAngles;
			localEulerAngles = new Vector3(Wrap(e.x + x), Wrap(e.y + y), Wrap(e.z + z));
		}

		static float Wrap(float angle) {
			angle %= 360;
			if (angle < 0) angle += 360;
			return angle >= 360 ? 0 : angle;
		}
	}

	public class Renderer : Component {
		public bool enabled = true;
	}

	public class GUIText : Behaviour {
		public string text = "";
		public Color color = new Color(1, 1, 1);
		public int fontSize;
	}

	public class GUITexture : Behaviour {
		public Color color = new Color(0.5f, 0.5f, 0.5f);
		public Rect pixelInset;
	}

	public class AudioClip : Object {
	}

	public class AudioSource : Behaviour {
		public float volume = 1;
		public float pitch = 1;

		public void PlayOneShot(AudioClip clip) {
			Console.WriteLine("play " + clip.name);
		}
	}

	// Mass 1: a force adds to the velocity over one physics step, as gravity does.
	public class Rigidbody2D : Component {
		public Vector2 velocity;
		Vector2 force;

		public void AddForce(Vector2 added) {
			force = new Vector2(force.x + added.x, force.y + added.y);
		}

		internal void Step(float seconds) {
			velocity = new Vector2(velocity.x + force.x * seconds, velocity.y + (force.y - 9.81f) * seconds);
			force = new Vector2();
			Vector3 p = transform.position;
			transform.position = new Vector3(p.x + velocity.x * seconds, p.y + velocity.y * seconds, p.z);
		}
	}

	public class Collision2D {
		public GameObject gameObject;
	}

	// A perspective camera at its transform, looking along +z, with a 60° vertical field of view.
	public class Camera : Behaviour {
		public static Camera main {
			get {
				GameObject o = Engine.objects.Find(g => g.activeSelf && g.CompareTag("MainCamera") && g.GetComponent<Camera>());
				return o == null ? null : o.GetComponent<Camera>();
			}
		}

		// p.z is the distance in front of the camera.
		public Vector3 ScreenToWorldPoint(Vector3 p) {
			float halfHeight = p.z * (float)Math.Tan(Math.PI / 6);
			float halfWidth = halfHeight * Screen.width / Screen.height;
			Vector3 c = transform.position;
			return new Vector3(c.x + (p.x / Screen.width * 2 - 1) * halfWidth, c.y + (p.y / Screen.height * 2 - 1) * halfHeight, c.z + p.z);
		}
	}
}
