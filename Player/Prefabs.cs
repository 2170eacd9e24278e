using System.Collections.Generic;
using UnityEngine;

namespace Player
{
	/// <summary>
	/// The prefab table: each prefab field that the game instantiates, by field name, gives the
	/// scripts, tag and sprite clips that the prefab carries. A prefab stays outside the live
	/// scene; Instantiate copies it in.
	/// </summary>
	public static class Prefabs
	{
		static readonly Dictionary<string, GameObject> made = new Dictionary<string, GameObject>();

		/// <summary>The prefab for a field name, or null when the field is no prefab.</summary>
		public static GameObject Get(string field)
		{
			if (!made.TryGetValue(field, out GameObject prefab))
			{
				prefab = made[field] = Build(field);
			}
			return prefab;
		}

		static GameObject Build(string field)
		{
			switch (field)
			{
				case "MakeScore":
					GameObject popup = Host.Make(field, "Untagged");
					popup.AddComponent<Renderer>();
					popup.AddComponent(typeof(move_score));
					return popup;
				default:
					return null;
			}
		}
	}
}
