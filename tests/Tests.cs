/*
 * xUnit tests drive each game script through the Engine frame loop: they build GameObjects, fake
 * button presses or collisions, step frames, then check positions, scene membership, PlayerPrefs
 * or the loaded level. Engine, Application, PlayerPrefs and AudioListener are static and shared,
 * so tests run one at a time and the constructor resets the level list and loads "1", which
 * empties the scene. Frames advances the shared clock, so delays passed to Invoke or Destroy are
 * measured in these steps: two default frames make one second.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Tests {
	public Tests()
	{
		Application.levels = new[] { "splash", "Menu" }.Concat(Enumerable.Range(1, 20).Select(n => n.ToString())).ToArray();
		// Loading a level clears Engine.objects, so objects left by an earlier test get no more
		// frames.
		Application.LoadLevel("1");
	}

	static void Frames(int count, float deltaTime = 0.5f)
	{
		for (int i = 0; i < count; i++) Engine.Frame(deltaTime);
	}

	static void Hit(GameObject target, string tag)
	{
		// The throwaway object carries only the tag the script checks; it also joins
		// Engine.objects.
		target.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = new GameObject("other") { tag = tag } });
	}

	[Fact]
	public void SplashDropsThenLoadsMenu()
	{
		Application.LoadLevel("splash");
		var screen = new GameObject("splash");
		var body = screen.AddComponent<Rigidbody2D>();
		screen.AddComponent<splash>();
		// With one-second frames, gravity is still 1 after 5 s, becomes 50 in the sixth frame, and
		// the level switches to "Menu" only in the ninth.
		Frames(5, 1);
		Assert.Equal(1, body.gravityScale);
		Frames(1, 1);
		Assert.Equal(50, body.gravityScale);
		Frames(2, 1);
		Assert.Equal("splash", Application.loadedLevelName);
		Frames(1, 1);
		Assert.Equal("Menu", Application.loadedLevelName);
	}

	[Fact]
	public void PlayerContactUnlocksNextLevelOnly()
	{
		// Winning level "7" unlocks "Level8"; a non-Player hit on "3" leaves "Level4" at the
		// missing-key default 0.
		Application.LoadLevel("7");
		Hit(new GameObject("finish").AddComponent<Kazandin>().gameObject, "Player");
		Assert.Equal(1, PlayerPrefs.GetInt("Level8"));
		Application.LoadLevel("3");
		Hit(new GameObject("finish").AddComponent<Kazandin>().gameObject, "Enemy");
		Assert.Equal(0, PlayerPrefs.GetInt("Level4"));
	}

	[Fact]
	public void ButtonsLoadTheirLevels()
	{
		Application.LoadLevel("7");
		new GameObject("finish").AddComponent<Kazandin>().gameObject.SendMessage("DoReplay");
		Assert.Equal("7", Application.loadedLevelName);
		new GameObject("finish").AddComponent<Kazandin>().gameObject.SendMessage("DoNextLevel");
		Assert.Equal("8", Application.loadedLevelName);
		new GameObject("finish").AddComponent<Kazandin>().gameObject.SendMessage("DoChooseLevels");
		Assert.Equal("Menu", Application.loadedLevelName);
		Application.LoadLevel("7");
		new GameObject("buttons").AddComponent<buttonsc>().Menu();
		Assert.Equal("Menu", Application.loadedLevelName);
		Application.LoadLevel("7");
		new GameObject("buttons").AddComponent<buttonsc>().List();
		Assert.Equal("Menu", Application.loadedLevelName);
	}

	[Fact]
	public void MuteTogglesVolumeAndSprite()
	{
		var sound = new GameObject("sound").AddComponent<Sound3>();
		sound.newsprite = new Sprite();
		var image = sound.GetComponent<Button>().image;
		// A frame before the toggle runs Start, and a frame after each toggle runs Update before
		// the volume and sprite are checked.
		Frames(1);
		sound.seskapat();
		Frames(1);
		Assert.Equal(0, AudioListener.volume);
		Assert.Same(sound.newsprite, image.overrideSprite);
		sound.seskapat();
		Frames(1);
		Assert.Equal(1, AudioListener.volume);
		Assert.Null(image.overrideSprite);
	}

	[Fact]
	public void OnlyFire1ShootsAlongSpawnerRight()
	{
		var spawner = new GameObject("spawner").AddComponent<bullet>();
		spawner.projectile = Engine.Prefab("projectile").AddComponent<Rigidbody2D>();
		spawner.transform.position = new Vector3(2, 3, 0);
		// At 90° TransformDirection turns right (1,0) into (cos 90°, sin 90°) = (0,1), so a shot
		// fired along the spawner's right has its speed of 20 in velocity.y.
		spawner.transform.Rotate(0, 0, 90);
		Input.Press("Fire2");
		Frames(1);
		// The spawner is the only object, because the projectile prefab is kept out of the scene,
		// so Fire2 spawned nothing.
		Assert.Single(Engine.objects);
		Input.Press("Fire1");
		Frames(1);
		var shot = Engine.objects.Single(o => o.name == "projectile");
		Assert.Equal(new Vector3(2, 3, 0), shot.transform.position);
		Assert.Equal(20, shot.GetComponent<Rigidbody2D>().velocity.y, 4);
	}

	[Fact]
	public void StarButtonThrowsOneStarPerPress()
	{
		var button = new GameObject("star button").AddComponent<butonstar>();
		button.NinjaMovScript = button.gameObject.AddComponent<NinjaMovementScript>();
		button.NinjaMovScript.Star = Engine.Prefab("star").AddComponent<Rigidbody2D>();
		button.ButtonEnabledSprite = button.gameObject.AddComponent<SpriteRenderer>();
		button.ColorON = new Color(1, 1, 1, 1);
		button.OnPress_IE();
		// The second press is ignored because starThrown stays set until OnRelease_IE calls
		// Star_release; after release the next press makes a second star.
		button.OnPress_IE();
		Assert.Equal(button.ColorON, button.ButtonEnabledSprite.color);
		// The star is unrotated, so StarSpeed 20 lands entirely in velocity.x.
		Assert.Equal(20, Engine.objects.Single(o => o.name == "star").GetComponent<Rigidbody2D>().velocity.x);
		button.OnRelease_IE();
		Assert.Equal(button.ColorOFF, button.ButtonEnabledSprite.color);
		button.OnPress_IE();
		Assert.Equal(2, Engine.objects.Count(o => o.name == "star"));
	}

	[Fact]
	public void OnlyStarHitLiftsAndRemovesDoor()
	{
		var doorway = new GameObject("door");
		doorway.AddComponent<door>();
		Hit(doorway, "Player");
		Frames(1);
		Assert.Equal(0, doorway.transform.position.y);
		Hit(doorway, "Star");
		// After the Star hit, four half-second frames lift the door to 0.32 while it is still in
		// the scene; the fifth frame removes it.
		Frames(4);
		Assert.Equal(0.32f, doorway.transform.position.y, 4);
		Assert.Contains(doorway, Engine.objects);
		Frames(1);
		Assert.DoesNotContain(doorway, Engine.objects);
	}

	[Fact]
	public void CollisionTurnsMover()
	{
		var mover = new GameObject("mover");
		mover.AddComponent<collision_move>();
		Frames(2);
		// Two frames move it down 0.08 each, to -0.16; after a Wall hit one frame brings it back
		// to -0.08, so the hit reverses its direction.
		Assert.Equal(-0.16f, mover.transform.position.y, 4);
		Hit(mover, "Wall");
		Frames(1);
		Assert.Equal(-0.08f, mover.transform.position.y, 4);
	}

	[Fact]
	public void DestroyScriptsRemoveAfterTheirDelay()
	{
		var shortLived = new GameObject("short");
		shortLived.AddComponent<destroy>();
		var longLived = new GameObject("long");
		longLived.AddComponent<destroy2>();
		// "short" is still present at 0.5 s and gone at 1 s; "long" is present at 2 s and gone at
		// 2.5 s.
		Frames(1);
		Assert.Contains(shortLived, Engine.objects);
		Frames(1);
		Assert.DoesNotContain(shortLived, Engine.objects);
		Frames(2);
		Assert.Contains(longLived, Engine.objects);
		Frames(1);
		Assert.DoesNotContain(longLived, Engine.objects);
	}

	[Fact]
	public void PlayerContactBreaksPlatform()
	{
		var platform = new GameObject("platform").AddComponent<ezikplatform>();
		platform.parcaplatform = Engine.Prefab("pieces").AddComponent<Rigidbody2D>();
		platform.transform.position = new Vector3(3, 1, 0);
		Hit(platform.gameObject, "Player");
		// The platform survives the first frame after contact and is gone after the second,
		// leaving pieces at its own position (3, 1, 0).
		Frames(1);
		Assert.Contains(platform.gameObject, Engine.objects);
		Frames(1);
		Assert.DoesNotContain(platform.gameObject, Engine.objects);
		Assert.Equal(new Vector3(3, 1, 0), Engine.objects.Single(o => o.name == "pieces").transform.position);
	}

	[Fact]
	public void OnlyWallRemovesOtherdestroy()
	{
		var target = new GameObject("target");
		target.AddComponent<otherdestroy>();
		Hit(target, "Player");
		Frames(1);
		Assert.Contains(target, Engine.objects);
		Hit(target, "Wall");
		Frames(1);
		Assert.DoesNotContain(target, Engine.objects);
	}

	[Fact]
	public void AdShownAtStart()
	{
		var output = new StringWriter();
		var console = Console.Out;
		// Debug.Log writes to Console, so redirecting Console.Out captures the ad message; the old
		// writer is restored before the assert.
		Console.SetOut(output);
		new GameObject("ad").AddComponent<reklam>();
		Frames(1);
		Console.SetOut(console);
		Assert.Contains("interstitial", output.ToString());
	}

	[Fact]
	public void RotatorsTurn()
	{
		var auto = new GameObject("auto").AddComponent<AutoRotator2>();
		auto.RotationSpeed = 90;
		var clockwise = new GameObject("clockwise").AddComponent<rotate2>();
		var anticlockwise = new GameObject("anticlockwise").AddComponent<rotate3>();
		// One second at 90 degrees per second gives 90; rotate2 ends at -1 and rotate3 at +1 after
		// the same two frames.
		Frames(2);
		Assert.Equal(90, auto.transform.rotation.eulerAngles.z, 4);
		Assert.Equal(-1, clockwise.transform.rotation.eulerAngles.z, 4);
		Assert.Equal(1, anticlockwise.transform.rotation.eulerAngles.z, 4);
	}
}
