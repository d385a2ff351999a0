// Does the engine's part: runs the splash scene, then builds level "1" in code and plays it.
using System.Linq;
using UnityEngine;

// Index 0 is "splash", 1 is "Menu" and "1" to "20" sit at indices 2 to 21; LoadLevel by name
// resolves a name to its index here.
Application.levels = new[] { "splash", "Menu" }.Concat(Enumerable.Range(1, 20).Select(n => n.ToString())).ToArray();
Application.LoadLevel("splash");
var splashScreen = new GameObject("splash");
splashScreen.AddComponent<Rigidbody2D>();
splashScreen.AddComponent<splash>();
// Each frame adds half a second to the engine clock; the loop ends only once something has loaded
// "Menu".
while (Application.loadedLevelName != "Menu")
	Engine.Frame(0.5f);
System.Console.WriteLine("loaded " + Application.loadedLevelName);

Application.LoadLevel("1");
var ninja = new GameObject("ninja") { tag = "Player" };
var ninjaMovement = ninja.AddComponent<NinjaMovementScript>();
// The prefab is taken out of Engine.objects, so it never gets frames; only its clones join the
// scene.
var star = Engine.Prefab("star");
star.tag = "Star";
ninjaMovement.Star = star.AddComponent<Rigidbody2D>();
var starButton = new GameObject("star button").AddComponent<butonstar>();
starButton.NinjaMovScript = ninjaMovement;
starButton.ButtonEnabledSprite = starButton.gameObject.AddComponent<SpriteRenderer>();
var doorway = new GameObject("door");
doorway.AddComponent<door>();
var finish = new GameObject("finish");
finish.AddComponent<Kazandin>();

starButton.OnPress_IE();
starButton.OnRelease_IE();
// The first object tagged "Star" is the clone thrown by the press, since the prefab is not in the
// list.
var thrown = Engine.objects.First(o => o.CompareTag("Star"));
// Collisions are faked by sending OnCollisionEnter2D with a Collision2D that names the other
// object.
doorway.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = thrown });
finish.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = ninja });
for (int i = 0; i < 5; i++)
	Engine.Frame(0.5f);
System.Console.WriteLine("loaded " + Application.loadedLevelName + "; door gone: " + !Engine.objects.Contains(doorway) + "; Level2: " + PlayerPrefs.GetInt("Level2"));
