// Stand-in for QFramework UIKit's panel prefabs: builds a panel's GameObject tree from its plain text layout (`<PanelClass>.layout`, format in the README) and binds its [SerializeField] fields.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace QFramework
{
	public static class PanelLayout
	{
		static readonly Dictionary<(Assembly, string), Type> types = new Dictionary<(Assembly, string), Type>();

		// The layout text embedded as a resource named `<PanelClass>.layout` in the panel's assembly.
		public static string Read(Type panelType)
		{
			string resource = panelType.Name + ".layout";
			using (Stream stream = panelType.Assembly.GetManifestResourceStream(resource))
			{
				if (stream == null)
				{
					throw new InvalidOperationException("No layout for panel " + panelType.Name + ": resource '" + resource + "' is not embedded in " + panelType.Assembly.GetName().Name + ".");
				}
				using (StreamReader reader = new StreamReader(stream))
				{
					return reader.ReadToEnd();
				}
			}
		}

		public static GameObject Build(Type panelType) => Build(Read(panelType), panelType);

		// Builds the tree as a scene root, sets the panel's [SerializeField] fields, then activates it (Awake runs after binding, as for a prefab).
		public static GameObject Build(string layoutText, Type panelType)
		{
			GameObject root = null;
			List<GameObject> path = new List<GameObject>();
			string[] lines = layoutText.Replace("\r", "").Split('\n');
			for (int n = 0; n < lines.Length; n++)
			{
				string line = lines[n];
				string body = line.TrimStart(' ');
				if (body.Trim().Length == 0 || body.StartsWith("#"))
				{
					continue;
				}
				string where = panelType.Name + " layout line " + (n + 1) + " '" + line.Trim() + "'";
				int spaces = line.Length - body.Length;
				int depth = spaces / 2;
				if (spaces % 2 != 0 || body.StartsWith("\t") || depth > path.Count || (root == null) != (depth == 0))
				{
					throw new FormatException(where + ": bad indent (two spaces a level, one root on the first line).");
				}
				int colon = body.IndexOf(':');
				string name = (colon < 0 ? body : body.Substring(0, colon)).Trim();
				string[] components = colon < 0 ? new string[0] : body.Substring(colon + 1).Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
				GameObject node = new GameObject(name, typeof(RectTransform));
				if (root == null)
				{
					root = node;
					root.SetActive(false);
				}
				else
				{
					node.transform.SetParent(path[depth - 1].transform, false);
				}
				path.RemoveRange(depth, path.Count - depth);
				path.Add(node);
				foreach (string component in components)
				{
					if (component.StartsWith("@"))
					{
						// `@x,y`: the node's local position
						float[] xy = component.Substring(1).Split(',').Select(v => float.Parse(v, CultureInfo.InvariantCulture)).ToArray();
						node.transform.localPosition = new Vector3(xy[0], xy[1], 0);
						continue;
					}
					Type type = Resolve(component, panelType, where);
					if (!typeof(Transform).IsAssignableFrom(type))
					{
						node.AddComponent(type);
					}
				}
			}
			if (root == null)
			{
				throw new FormatException(panelType.Name + " layout is empty.");
			}
			Component panel = root.GetComponent(panelType);
			if (panel == null)
			{
				throw new FormatException(panelType.Name + " layout: the root node does not name the panel class " + panelType.Name + ".");
			}
			Bind(panel, root);
			root.SetActive(true);
			return root;
		}

		static Type Resolve(string name, Type panelType, string where)
		{
			if (types.TryGetValue((panelType.Assembly, name), out Type found))
			{
				return found;
			}
			IEnumerable<Assembly> assemblies = new[] { panelType.Assembly, typeof(PanelLayout).Assembly }.Concat(AppDomain.CurrentDomain.GetAssemblies()).Distinct();
			foreach (Assembly assembly in assemblies)
			{
				Type[] candidates = Loadable(assembly).Where(t => t.Name == name && typeof(Component).IsAssignableFrom(t) && !t.IsAbstract).ToArray();
				if (candidates.Length > 0)
				{
					found = candidates.FirstOrDefault(t => t.Namespace == panelType.Namespace) ?? candidates[0];
					types[(panelType.Assembly, name)] = found;
					return found;
				}
			}
			throw new FormatException(where + ": no component type named " + name + ".");
		}

		static IEnumerable<Type> Loadable(Assembly assembly)
		{
			try
			{
				return assembly.GetTypes();
			}
			catch (ReflectionTypeLoadException e)
			{
				return e.Types.Where(t => t != null);
			}
		}

		// Each [SerializeField] field gets the node of its name (breadth-first, root excluded): the GameObject, the transform, or the node's component of the field's type.
		static void Bind(Component panel, GameObject root)
		{
			for (Type t = panel.GetType(); t != null && t != typeof(MonoBehaviour); t = t.BaseType)
			{
				foreach (FieldInfo field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (!field.IsDefined(typeof(SerializeField), false))
					{
						continue;
					}
					// Fields are matched to nodes by name, taking the first match in breadth-first
					// order, where a Unity prefab stores each serialized reference directly. A
					// field whose name matches no node keeps its value.
					GameObject node = FindNode(root, field.Name);
					if (node == null)
					{
						continue;
					}
					if (field.FieldType == typeof(GameObject))
					{
						field.SetValue(panel, node);
					}
					else if (typeof(Component).IsAssignableFrom(field.FieldType))
					{
						Component c = node.GetComponent(field.FieldType);
						field.SetValue(panel, c == null ? null : c);
					}
				}
			}
		}

		static GameObject FindNode(GameObject root, string name)
		{
			Queue<Transform> queue = new Queue<Transform>(Enumerable.Range(0, root.transform.childCount).Select(root.transform.GetChild));
			while (queue.Count > 0)
			{
				Transform at = queue.Dequeue();
				if (at.name == name)
				{
					return at.gameObject;
				}
				for (int i = 0; i < at.childCount; i++)
				{
					queue.Enqueue(at.GetChild(i));
				}
			}
			return null;
		}
	}
}
