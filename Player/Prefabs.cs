using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Player
{
	/// <summary>
	/// The prefab table: each prefab field that the game instantiates, by field name, gives the
	/// scripts, tag and sprite clips that the prefab carries. A prefab stays outside the live
	/// scene; Instantiate copies it in. A prefab's empty GameObject fields are its own parts (a
	/// child with a renderer, copied along), or the prefab of that name; its other engine-type
	/// fields get blank assets, as in a scene.
	/// </summary>
	public static class Prefabs
	{
		static readonly Dictionary<string, GameObject> made = new Dictionary<string, GameObject>();
		static Scene assets = new Scene();

		/// <summary>The unit clips, by the index the unit scripts play them at.</summary>
		static readonly (string name, int loops)[] unitClips =
		{
			("Idle_loop", -1), ("Fight_loop", -1), ("die", 0), ("encaixar", 0), ("shoot", 0), ("transform_in", 0), ("transform_out", 0),
		};

		static readonly (string name, int loops)[] orcClips =
		{
			("idle", -1), ("fight", -1), ("walk", -1), ("attack", 0), ("die", 0), ("burn", 0),
		};

		/// <summary>The archer orcs idle on clip 3 and fight once on clip 1.</summary>
		static readonly (string name, int loops)[] archerOrcClips =
		{
			("stand", -1), ("fight", 0), ("walk", -1), ("idle", -1), ("die", 0), ("burn", 0),
		};

		/// <summary>Forgets the prefabs made so far: a new run builds them afresh.</summary>
		public static void Clear()
		{
			made.Clear();
			assets = new Scene();
		}

		/// <summary>The prefab for a field name, or null when the field is no prefab.</summary>
		public static GameObject Get(string field)
		{
			if (!made.TryGetValue(field, out GameObject prefab))
			{
				made[field] = null;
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

				// Units: the unit's own script with its starting Health, its weapon scripts.
				case "knight": return Melee(field, typeof(Knight), 2300);
				case "knight_axe": return Melee(field, typeof(Knight), 2300);
				case "knight_golden_sword": return Melee(field, typeof(KnightG), 3700);
				case "knight_golden_axe": return Melee(field, typeof(KnightG), 3700);
				case "knight_golden_hammer": return Melee(field, typeof(KnightGH), 5000);
				case "machado": return Melee(field, typeof(machado), 4000);
				case "machado_hammer": return Melee(field, typeof(machado), 4500);
				case "machado_shield": return Melee(field, typeof(machadoShield), 4500);
				case "machado_hammer_shield": return Melee(field, typeof(machadoShield), 6000);
				case "machado_helmet_shield": return Melee(field, typeof(machadoShield_Helmet), 7000);
				case "arqueiro": return Shooter(field, typeof(arqueiro), 1500, 1, typeof(arqueiro_Shooting), "arqueiro_shot");
				case "arqueiro_golden": return Shooter(field, typeof(arqueiroGolden), 2800, 1, typeof(arqueiro_ShootingHeavy), "arqueiro_shotHeavy");
				case "arqueiro_golden_helmet": return Shooter(field, typeof(arqueiroGoldenHelmet), 3200, 1, typeof(arqueiro_ShootingHeavy), "arqueiro_shotHeavy");
				case "longbow": return Shooter(field, typeof(longbow), 1000, 1, typeof(longbow_Shooting), "longbow_shot");
				case "longbow_chainmail": return Shooter(field, typeof(longbow_half_mail), 1500, 1, typeof(longbow_Shooting), "longbow_shot");
				case "longbow_chainmailfull": return Shooter(field, typeof(longbow_full_mail), 2000, 1, typeof(longbow_Shooting), "longbow_shot");
				case "humano_bacamarte": return Shooter(field, typeof(Bacamarte), 1800, 2, typeof(Bacamarte_Shooting), "Shotgun");
				case "humano_shotgun_bacamarte": return Shooter(field, typeof(Bacamarte), 2000, 2, typeof(Bacamarte_Shooting), "Shotgun");
				case "humano_helmet_bacamarte": return Shooter(field, typeof(BacamarteHelmet), 2500, 2, typeof(Bacamarte_Shooting), "Shotgun");
				case "humano_shotgun_helmet_bacamarte": return Shooter(field, typeof(BacamarteHelmet), 2500, 2, typeof(Bacamarte_Shooting), "Shotgun");
				case "gajo_das_bolas": return Shooter(field, typeof(Bolas), 3000, 3, typeof(arqueiro_Shooting), "arqueiro_shot");
				case "gajo_das_bolas_horns": return Shooter(field, typeof(Bolas), 3000, 3, typeof(arqueiro_ShootingHeavy), "arqueiro_shotHeavy");
				case "gajo_das_bolas_helmet": return Shooter(field, typeof(BolasHelmet), 3400, 3, typeof(arqueiro_ShootingHeavy), "arqueiro_shotHeavy");
				case "gajo_das_bolas_helmet_horns": return Shooter(field, typeof(BolasHelmet), 3400, 3, typeof(arqueiro_ShootingHeavy), "arqueiro_shotHeavy");

				// Shots: each flies from its shooter and hurts the first orc it reaches; the shotguns' blast
				// is a flash of four frames.
				case "arqueiro_shot": return Shot(field, 100, typeof(arqueiro_shot));
				case "arqueiro_shotHeavy": return Shot(field, 150, typeof(arqueiro_shotHeavy));
				case "longbow_shot": return Shot(field, 200, typeof(longbow_shot));
				case "Shotgun": return Make(field, "Untagged", null, typeof(Shotgun));

				// Tools placed on the grid.
				case "bomb": return Make(field, "Untagged", null, typeof(Bomb));
				case "superBomb": return Make(field, "Untagged", null, typeof(superBomb));
				case "the_rock": return Make(field, "Humano", null, typeof(colisions_rock));
				case "waterFull":
				case "waterFull_special":
				case "TornoShadow":
					return Make(field, "Untagged", null);
				case "Catapulta": return Make(field, "Humano", null, typeof(catapulta));

				// Orcs: the orc's own script with its Health and blows, and its move script.
				case "orcSoldier": return Orc(field, typeof(OrcSoldier), typeof(moveOrcSoldier), 1000, 100);
				case "orcSoldierElite": return Orc(field, typeof(OrcSoldierElite), typeof(moveOrcSoldier), 1200, 150);
				case "ArmoredOrc": return Orc(field, typeof(ArmorOrc), typeof(moveArmorOrc), 3600, 150);
				case "ArmoredOrcElite": return Orc(field, typeof(ArmorOrcElite), typeof(moveArmorOrc), 4200, 200);
				case "HeavyOrc": return Orc(field, typeof(HeavyOrc), typeof(moveShieldOrc), 800, 200);
				case "HeavyOrcElite": return Orc(field, typeof(HeavyOrcElite), typeof(moveShieldOrc), 1000, 250);
				case "Ogre": return Orc(field, typeof(Ogre), typeof(moveOgre), 5000, 300);
				case "OgreBlack": return Orc(field, typeof(OgreBlack), typeof(moveOgre), 6000, 350);
				case "Dragon": return Orc(field, typeof(DragonOrc), typeof(moveDragon), 8000, 300);
				case "DragonElite1": return Orc(field, typeof(DragonOrcElite1), typeof(moveDragon), 8200, 350);
				case "DragonElite2": return Orc(field, typeof(DragonOrcElite2), typeof(moveDragon), 8400, 400);
				case "OrcDaVinci": return Orc(field, typeof(DaVinciOrc), typeof(moveDaVinci), 800, 150);
				case "OrcDaVinciElite": return Orc(field, typeof(DaVinciOrc), typeof(moveDaVinci), 1000, 200);
				case "OrcArcher": return Orc(field, typeof(OrcArcher), typeof(moveArcher), 800, 100);
				case "OrcArcherElite": return Orc(field, typeof(OrcArcherElite), typeof(moveArcher), 1000, 150);

				// Mini-game pieces, whose own scripts are not in the tree: the tower shooting's archers
				// (what its shot hits), the mole game's orc and knight (its click scores on the orc),
				// the lanes' runners (cleared as the lanes' enemies); the shot's fire and splash are
				// effects that no shot stops at.
				case "orc_archer_minigame": return Make(field, Tags.enemy1, null);
				case "orc_wack_mole": return Make(field, Tags.bomba, null);
				case "knight_wack_mole": return Make(field, "Untagged", null);
				case "orc_left1":
				case "orc_left2":
				case "orc_right1":
				case "orc_right2":
					return Make(field, "GrabTarget", null);
				case "instantiate_fire":
				case "morreu":
					GameObject effect = Host.Make(field, "Untagged");
					effect.AddComponent<Renderer>();
					return effect;

				default:
					return null;
			}
		}

		static GameObject Unit(string field, Type kind, int health, Type weapon)
		{
			GameObject prefab = Make(field, "Humano", unitClips, kind, weapon);
			Set(prefab.GetComponent(kind), "Health", health);
			return prefab;
		}

		/// <summary>A melee unit: 100 a blow, with the sword's sound (unit kind 4).</summary>
		static GameObject Melee(string field, Type kind, int health)
		{
			GameObject prefab = Unit(field, kind, health, typeof(colisions_closeCombat));
			var weapon = prefab.GetComponent<colisions_closeCombat>();
			weapon.CloseCombat = 100;
			weapon.myUnit = 4;
			return prefab;
		}

		/// <summary>
		/// A shooting unit: its shots, and 50 a blow at close range with the arrow's sound (unit
		/// kind 3); tipo counts it against its cap (1 archers, 2 shotguns, 3 bolas).
		/// </summary>
		static GameObject Shooter(string field, Type kind, int health, int tipo, Type shooting, string shot)
		{
			GameObject prefab = Unit(field, kind, health, typeof(colisions));
			var weapon = prefab.GetComponent<colisions>();
			weapon.CloseCombat = 50;
			weapon.myUnit = 3;
			weapon.tipoUnidade = tipo;
			Component gun = prefab.AddComponent(shooting);
			Set(gun, "Shoot", Get(shot));
			Fill(prefab);
			return prefab;
		}

		static GameObject Shot(string field, int damage, params Type[] scripts)
		{
			GameObject prefab = Make(field, "SimpleArrow", null, scripts);
			Set(prefab.GetComponent(scripts[0]), "HitDamage", damage);
			return prefab;
		}

		static GameObject Orc(string field, Type kind, Type move, int health, int blow)
		{
			bool archer = kind == typeof(OrcArcher) || kind == typeof(OrcArcherElite);
			GameObject prefab = Make(field, "InimigosMontados", archer ? archerOrcClips : orcClips, kind, move);
			Component orc = prefab.GetComponent(kind);
			Set(orc, "Health", health);
			Set(orc, "closeDamage", blow);
			Set(orc, "longDamage", blow / 2);
			prefab.GetComponent<Sprite>().defaultAnim = archer ? 3 : 0;
			return prefab;
		}

		/// <summary>A prefab with a renderer, an audio source, a box collider, a sprite when it has clips, and its scripts.</summary>
		static GameObject Make(string field, string tag, (string name, int loops)[] clips, params Type[] scripts)
		{
			GameObject prefab = Host.Make(field, tag);
			prefab.AddComponent<Renderer>();
			prefab.AddComponent<AudioSource>();
			prefab.AddComponent<BoxCollider>();
			if (clips != null)
			{
				Sprite sprite = prefab.AddComponent<Sprite>();
				sprite.animations = clips.Select(c => new TextureAnim
				{
					name = c.name,
					loopCycles = c.loops,
					onAnimEnd = c.loops < 0 || c.name == "die" || c.name == "burn" ? UVAnimation.ANIM_END_ACTION.Do_Nothing : UVAnimation.ANIM_END_ACTION.Play_Default_Anim,
					frames = Enumerable.Range(1, 6).Select(i => new Texture2D(64, 64) { name = $"{c.name} {i}" }).ToArray(),
				}).ToArray();
			}
			foreach (Type script in scripts)
			{
				prefab.AddComponent(script);
			}
			Fill(prefab);
			return prefab;
		}

		static void Set(Component script, string field, object value)
			=> script.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(script, value);

		/// <summary>Fills each empty public engine-type field of the prefab's scripts, as a scene's.</summary>
		static void Fill(GameObject prefab)
		{
			foreach (MonoBehaviour script in prefab.GetComponents(typeof(MonoBehaviour)).Cast<MonoBehaviour>())
			{
				assets.FillFields(script, name => Get(name) ?? Part(prefab, name));
			}
		}

		/// <summary>A part of the prefab, one per name: a child with a renderer and an audio source.</summary>
		static GameObject Part(GameObject prefab, string name)
		{
			Transform existing = prefab.transform.Find(name);
			if (existing)
			{
				return existing.gameObject;
			}
			GameObject part = Host.Make(name, "Untagged");
			part.AddComponent<Renderer>();
			part.AddComponent<AudioSource>();
			part.transform.parent = prefab.transform;
			return part;
		}
	}
}
