using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

// Builds the scene that Unity would load for GameManager: one object per field, named after it
// (arrays as name[i]), with the component its type names; panels and popups start closed.
public class Scene
{
	static readonly Dictionary<string, int> arraySizes = new Dictionary<string, int> {
		{ "restartGameActive", 36 }, { "customizeShowAdObjects", 21 }, { "animationPlayClick", 9 },
		{ "PrestigepriceObjects", 7 }, { "labels", 1 }, { "storeTransperntBox", 12 }, { "fbicards", 5 }
	};
	const int ranks = 29;
	static readonly HashSet<string> shownAtStart = new HashSet<string> {
		"tutorialHand", "myobjectpos1", "magicballiconSprite", "magicballSprite", "farmindicator", "animationPlayClick"
	};

	public GameManager game;
	public GameObject packet;
	// Every object the scene was built with, by name, in the order made.
	public readonly Dictionary<string, GameObject> objects = new Dictionary<string, GameObject> ();

	public static Scene Build ()
	{
		Scene scene = new Scene ();
		scene.Add ("Main Camera", true).AddComponent<Camera> ();
		scene.packet = scene.Add ("WeedPacket", true);
		scene.packet.AddComponent<Collider> ();
		GameObject host = scene.Add ("GameManager", true);
		host.AddComponent<AudioSource> ();
		GameManager game = host.AddComponent<GameManager> ();
		foreach (FieldInfo field in typeof(GameManager).GetFields (BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)) {
			System.Type type = field.FieldType;
			if (type.IsArray) {
				int size;
				if (!arraySizes.TryGetValue (field.Name, out size))
					size = ranks;
				System.Array array = System.Array.CreateInstance (type.GetElementType (), size);
				for (int i = 0; i < size; i++)
					array.SetValue (scene.Part (field.Name, field.Name + "[" + i + "]", type.GetElementType ()), i);
				field.SetValue (game, array);
			} else if (type == typeof(AudioClip)) {
				field.SetValue (game, new AudioClip { name = field.Name });
			} else if (type != typeof(string) && field.Name != "target") {
				field.SetValue (game, scene.Part (field.Name, field.Name, type));
			}
		}
		game.magicBallIcon.AddComponent<UISprite> ();
		game.magicballiconSprite.AddComponent<UI2DSpriteAnimation> ();
		game.magicballSprite.AddComponent<UI2DSpriteAnimation> ();
		foreach (GameObject animation in game.animationPlayClick)
			animation.AddComponent<UI2DSpriteAnimation> ();
		game.cdt3.finishKey = "magicballshow";
		game.cdt3.finishValue = 0;
		game.cdt4.finishKey = "customizeShowAdBtn";
		game.cdt4.finishValue = 1;
		scene.game = game;
		return scene;
	}

	GameObject Add (string name, bool active)
	{
		GameObject go = new GameObject (name);
		go.SetActive (active);
		objects [name] = go;
		return go;
	}

	// The object for one field or array element, or the component on it that the field's type names.
	object Part (string field, string name, System.Type type)
	{
		if (type == typeof(GameObject))
			return Add (name, shownAtStart.Contains (field));
		GameObject go = Add (name, !field.EndsWith ("TransperntBox"));
		MethodInfo add = typeof(GameObject).GetMethod ("AddComponent").MakeGenericMethod (type);
		return add.Invoke (go, null);
	}
}
