// Stand-in for the Unity engine's object model: Object, GameObject, Component, Behaviour,
// MonoBehaviour and Transform. Engine.cs runs them.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		/// <summary>Destroy was called: the object gets no more calls.</summary>
		internal bool destroying;
		/// <summary>Gone, at the end of the frame in which Destroy was called.</summary>
		internal bool destroyed;

		public virtual string name { get; set; }

		public static implicit operator bool(Object o) => o is not null && !o.destroyed;

		public static void Destroy(Object obj) => Engine.Destroy(obj);
		public static void DontDestroyOnLoad(Object target) => Engine.Keep(target);
		public static T FindObjectOfType<T>() where T : Object => Engine.Find<T>();
		public override string ToString() => name + " (" + GetType().FullName + ")";
	}

	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	public class GameObject : Object
	{
		public string tag = "Untagged";
		internal bool active = true;
		internal bool kept;
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			transform.gameObject = this;
			components.Add(transform);
			Engine.objects.Add(this);
		}

		public Transform transform { get; }
		public bool activeSelf => active;
		public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
		internal IEnumerable<Component> Live => components.Where(c => !c.destroyed);

		public void SetActive(bool value) => active = value;

		public T GetComponent<T>() where T : class => Live.OfType<T>().FirstOrDefault();
		public T[] GetComponents<T>() where T : class => Live.OfType<T>().ToArray();

		public Component AddComponent(Type type)
		{
			foreach (RequireComponent required in type.GetCustomAttributes(typeof(RequireComponent), true))
			{
				if (!Live.Any(required.requiredComponent.IsInstanceOfType))
					AddComponent(required.requiredComponent);
			}
			var component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			Engine.Added(component);
			return component;
		}

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		/// <summary>Calls the method on every script of this object; one that returns IEnumerator runs as a coroutine.</summary>
		public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			Engine.Send(this, methodName, value, options == SendMessageOptions.RequireReceiver);
		}

		/// <summary>Only active objects of the loaded scene and the kept ones are found.</summary>
		public static GameObject Find(string name) => Engine.objects.FirstOrDefault(o => o.name == name && !o.destroyed && o.activeInHierarchy);
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;

		public override string name
		{
			get => gameObject.name;
			set => gameObject.name = value;
		}

		public string tag
		{
			get => gameObject.tag;
			set => gameObject.tag = value;
		}

		public T GetComponent<T>() where T : class => gameObject.GetComponent<T>();
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		/// <summary>Starts the named method of this script, private ones too, as a coroutine.</summary>
		public void StartCoroutine(string methodName)
		{
			if (!Engine.Call(this, methodName, null))
				Engine.Print("error: coroutine '" + methodName + "' couldn't be started on " + name);
		}
	}

	/// <summary>Rotation is turned about z alone when placing children; the other angles are kept as given.</summary>
	public class Transform : Component
	{
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();

		public Vector3 localPosition { get; set; }
		public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);
		public Vector3 localEulerAngles { get; set; }

		public Vector3 eulerAngles
		{
			get => parent == null ? localEulerAngles : parent.eulerAngles + localEulerAngles;
			set => localEulerAngles = parent == null ? value : value - parent.eulerAngles;
		}

		public Quaternion rotation
		{
			get => new Quaternion { eulerAngles = eulerAngles };
			set => eulerAngles = value.eulerAngles;
		}

		public Vector3 lossyScale => parent == null ? localScale : Vector3.Scale(parent.lossyScale, localScale);

		public Vector3 position
		{
			get => parent == null ? localPosition : parent.position + Turn(Vector3.Scale(parent.lossyScale, localPosition), parent.eulerAngles.z);
			set => localPosition = parent == null ? value : Divide(Turn(value - parent.position, -parent.eulerAngles.z), parent.lossyScale);
		}

		/// <summary>Setting the parent keeps the world position, rotation and scale.</summary>
		public Transform parent
		{
			get => parentTransform;
			set
			{
				Vector3 worldPosition = position, worldAngles = eulerAngles, worldScale = lossyScale;
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
				position = worldPosition;
				eulerAngles = worldAngles;
				localScale = value == null ? worldScale : Divide(worldScale, value.lossyScale);
			}
		}

		/// <summary>Axis by axis; a zero scale gives zero.</summary>
		static Vector3 Divide(Vector3 a, Vector3 b) => new Vector3(Divide(a.x, b.x), Divide(a.y, b.y), Divide(a.z, b.z));

		static float Divide(float a, float b) => b == 0 ? 0 : a / b;

		static Vector3 Turn(Vector3 v, float degrees)
		{
			double r = degrees * Math.PI / 180, cos = Math.Cos(r), sin = Math.Sin(r);
			return new Vector3((float)(v.x * cos - v.y * sin), (float)(v.x * sin + v.y * cos), v.z);
		}
	}
}
