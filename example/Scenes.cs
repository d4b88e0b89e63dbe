/*
 * Builds every scene from code: each builder creates named objects with placeholder materials and
 * textures and hands them to the game's scripts through those scripts' public fields.
 * Engine.FinishLoad removes every object of the old scene and then calls Load through the
 * sceneLoader that Host.Start sets, so each build starts from an empty scene. Load adds the camera
 * and then picks a builder by the scene name. The helpers at the end stack on one another: each
 * starts from Obj's positioned, scaled object and adds a collider for taps, a rigidbody for blasts
 * or a text mesh, while Prefab takes an object out of the live scene so it only serves as a
 * template.
 */
using System;
using System.Text.RegularExpressions;
using UnityEngine;

/// <summary>
/// Builds each scene as the engine would load it: the objects that its scripts look up, by field,
/// tag or name, with blank placeholder art. The camera looks down y; the screen shows x from
/// -10.5 to 10.5 and z from -7 to 7.
/// </summary>
public static class Scenes
{
	public static void Load(string name)
	{
		// The camera comes first, so even a name that matches no scene leaves a camera and nothing
		// else.
		Camera();
		// The tests run in order and the first match wins: "level_07" builds a level, "level_7"
		// falls through to the log line, and for "level_Selection_ep3" the last character minus
		// '0' gives episode 3.
		if (Regex.IsMatch(name, @"^level_\d\d$"))
			Level(false);
		else if (name == "tutorial")
			Level(true);
		else if (name == "__start")
			Menu();
		else if (name == "world_Selection")
			Worlds();
		else if (Regex.IsMatch(name, @"^level_Selection_ep[1-6]$"))
			LevelSelection(name[name.Length - 1] - '0');
		else if (Regex.IsMatch(name, @"^introVid_(ep[0-6]|final)$"))
			Intro();
		else if (name == "logo")
			Logo();
		else if (name == "credits")
			Credits();
		else if (name == "achievements")
			Achievements();
		else
			Debug.Log("no scene named " + name);
	}

	/// <summary>
	/// Numbered levels and the tutorial share everything up to the tutorial branch, which returns
	/// before the win screen is made.
	/// </summary>
	static void Level(bool tutorial)
	{
		Languages();
		Empty("achievements").AddComponent<GlobalAchievementManager>();
		// The enemy and the friend both get this death effect and this splash, and the water gets
		// the same splash.
		GameObject deathSfx = Effect("deathSfx");
		GameObject splash = Prefab("waterSplash");
		var splashScript = splash.AddComponent<waterSplash>();
		splashScript.uvAnimationTileX = 4;
		splashScript.uvAnimationTileY = 2;

		GameObject bombButton = Button("_bomb", 8.5f, 5, -5.5f, 1.5f);
		Button("_tnt", -8.5f, 5, -5.5f, 1.5f);
		Label("bombCounter", 8.5f, 5, -4.3f, "").gameObject.tag = "bombCounterText";
		GameObject checkerBoard = Obj("checkerBoard", 0, 6, 0, 4);

		GameObject enemy = Body("badguy", "enemyTag", 2, 0);
		var badguy = enemy.AddComponent<badguyAI>();
		badguy.deathSfxObj = deathSfx;
		badguy.waterSplash = splash;
		GameObject friend = Body("goodguy", "goodguy", -5, 3);
		var goodguy = friend.AddComponent<goodguyAI>();
		goodguy.attitudeTextures = new Texture2D[] { Tex("calm"), Tex("scared") };
		goodguy.deathSfxObj = deathSfx;
		goodguy.waterSplash = splash;
		GameObject crate = Body("crate", "dropable", 6, 3);
		crate.AddComponent<sleepingCube>();
		crate.AddComponent<outOfLevelBoundsDestroyer>();
		GameObject tnt = Body("tntCrate", "dropable", -7, -2);
		tnt.AddComponent<sleepingCube>();
		tnt.AddComponent<tntCrate>().explosionFX = Effect("tntExplosion");
		Body("stand", "Untagged", 0, -3).AddComponent<rotatorStand>();
		GameObject water = Obj("water", 0, 0, -5.25f, 20, 1.5f);
		// badguyAI.OnTriggerEnter tests for exactly this tag before it knocks an enemy out with
		// the splash, so the trigger and the tag must stay together.
		water.tag = "waterLevel";
		water.AddComponent<Collider>().isTrigger = true;
		water.AddComponent<waterLevel>().waterSplash = splash;

		GameObject hud = Obj("hudMenu", -8.35f, 5, 3);
		var hudScript = hud.AddComponent<hudManagaer>();
		// The HUD buttons are children, so their z values are offsets from the HUD at z 3: _replay
		// ends up at z 4.5, _menu at 3 and _sound at 1.5.
		Button("_replay", 0, 0, 1.5f, 1, hud);
		Button("_menu", 0, 0, 0, 1, hud);
		hudScript.soundButton = Button("_sound", 0, 0, -1.5f, 1, hud);
		hudScript.soundBtnTextures = new Texture2D[] { Tex("soundOn"), Tex("soundOff") };
		// At 21 by 14 the pause plane matches the view's width and depth.
		hudScript.pausePlane = Obj("pausePlane", 0, 7, 0, 21, 14);
		Button("_pauseHUD", 9, 5, 6, 1);
		Label("levelTitle", -3.5f, 5, 6.3f, "", "LANG_INGAME_LEVEL");
		Label("levelNumber", -2, 5, 6.3f, "").gameObject.AddComponent<HUDlevelObjectives>().iconIndex = 1;
		Label("medalTitle", 0.5f, 5, 6.3f, "", "LANG_INGAME_MEDAL");
		Label("medalBombs", 2, 5, 6.3f, "").gameObject.AddComponent<HUDlevelObjectives>().iconIndex = 2;

		GameObject lose = Empty("loseScreen");
		lose.transform.position = new Vector3(0, 8, 0);
		var loseScript = lose.AddComponent<threeDtext>();
		loseScript.backTrail = Obj("backTrail", 0, 0, 0, 21, 2, lose);
		loseScript.loseText = Label("loseText", 0, 0.1f, 0, "", null, lose).gameObject;

		GameObject manager = Empty("gameManager");
		manager.transform.position = new Vector3(0, 3, 5);
		var game = manager.AddComponent<gameManager>();
		// The bomb stays off the engine's object list, so its bombScript gets no Update; tag,
		// collider and script are set on the template so that copies made from it carry them.
		game.bombObject = Prefab("bomb");
		game.bombObject.tag = "bomb";
		game.bombObject.AddComponent<Collider>();
		game.bombObject.AddComponent<bombScript>().explosionFX = Effect("bombExplosion");
		game.checkerBoard = checkerBoard;
		game.bombBtnObject = bombButton;
		game.pauseManager = hud;
		game.npc = new GameObject[] { Npc("crow"), Npc("mosquito"), Npc("alien"), Npc("candy") };
		game.explosionFx = new GameObject[] { Effect("crowFx"), Effect("mosquitoFx"), Effect("candyFx"), Effect("alienFx") };

		if (tutorial)
		{
			// The tutorial names no level, so it spawns no creature and has no win screen.
			game.canCreateNPC = false;
			GameObject bubble = Obj("bubble", 0, 5, 0, 6, 3);
			var steps = bubble.AddComponent<tutorialManager>();
			steps.arrowPlane = Obj("arrowPlane", 7, 6, -4);
			steps.nextTutButton = Button("nextTutBtn", 8, 9, 6, 1.5f);
			// At 22 by 15 the blocker is a little larger than the 21 by 14 view, and at y 8 it
			// sits nearer the camera than everything except the next button at y 9, so a ray from
			// the camera reaches the next button before the blocker.
			steps.touchBlockerPlane = Button("touchBlocker", 0, 8, 0, 22, null, 15);
			steps.textMesh = Label("tutText", 0, 5.1f, 0, "").gameObject;
			steps.enemyTarget = enemy;
			steps.goodguy = friend;
			// Materials named bubble_0 to bubble_14.
			steps.bubbleMaterial = new Material[15];
			for (int i = 0; i < 15; i++)
				steps.bubbleMaterial[i] = Mat("bubble_" + i);
			return;
		}
		// x 0 is where winLevelPlane's slide ends, as it moves the local x from -24 to 0; its
		// Awake hides the plane, the medal and the buttons until the win.
		GameObject win = Obj("winPlane", 0, 9, 0, 12, 8);
		var winScript = win.AddComponent<winLevelPlane>();
		win.AddComponent<nextLevelBtn>();
		winScript.medal = Obj("medal", 0, 0.1f, 2, 2, 2, win);
		// The order next, choose, reload is the one winLevelPlane's buttons field lists.
		winScript.buttons = new GameObject[] { Button("nextLevelBtn", 3, 0.1f, -2, 1.5f, win), Button("chooseLevelBtn", 0, 0.1f, -2, 1.5f, win), Button("reloadBtn", -3, 0.1f, -2, 1.5f, win) };
	}

	static void Menu()
	{
		Languages();
		Empty("achievements").AddComponent<GlobalAchievementManager>();
		// medalCounter saves playerMedal in its Start, before medalsOnMenu reads it.
		Label("medalCounter", -3, 1, 4, "").gameObject.AddComponent<medalCounter>();
		Label("medalsTitle", -6, 1, 4, "", "LANG_MENU_MEDALS");
		Label("medalsOnMenu", -3, 1, 3, "").gameObject.AddComponent<medalsOnMenu>();
		Label("keysTitle", 2, 1, 4, "", "LANG_MENU_KEYS");
		Label("keysOnMenu", 5, 1, 4, "").gameObject.AddComponent<keysOnMenu>();
		Label("gameTimePassed", 0, 1, 2, "").gameObject.AddComponent<gameTimePassed>();
		Empty("stateManager").AddComponent<stateManager>().__levels = new GameObject[] {
			Button("playButton", 0, 1, 0, 3), Button("creditsButton", 0, 1, -2, 3), Button("achievementsButton", 0, 1, -4, 3) };
		Empty("icons").AddComponent<iconClass>();
		Button("AlroliaLogo", -8, 1, -5.5f, 2);
		Button("AlroliaButton", 8, 1, 5.5f, 2);
		Button("BrirevoLogo", 8, 1, -5.5f, 2);
	}

	static void Worlds()
	{
		Languages();
		GameObject mother = Obj("mother", 0, 0, 0);
		var mover = mother.AddComponent<motherMover>();
		mover.bulb = Obj("bulb", 0, 2, -6, 0.5f);
		mover.levelTitle = Label("worldTitle", 0, 2, 6, "").gameObject;
		// Seven bulb positions, one for each world button.
		mover.bulbPositions = new float[] { -3, -2, -1, 0, 1, 2, 3 };
		var manager = Empty("worldManager").AddComponent<worldManager>();
		// worldLocks and worldButtons hold worlds 2 to 7 only, while medalTextLable has a slot for
		// all seven.
		manager.worldLocks = new GameObject[6];
		manager.worldButtons = new GameObject[6];
		manager.medalTextLable = new GameObject[7];
		manager.soonToBeReleasedMat = Mat("soonToBeReleased");
		manager.fullVersionBadge = Prefab("fullVersionBadge");
		for (int i = 1; i <= 7; i++)
		{
			// Buttons sit 9 apart along x under mother, from x 0 for world 1 to x 54 for world 7;
			// each medal label is a child 3.5 below its button.
			GameObject button = Button("ep_" + i + "_button", 9 * (i - 1), 1, 0, 6, mother);
			manager.medalTextLable[i - 1] = Label("medals_" + i, 0, 0.2f, -3.5f, "", null, button).gameObject;
			// World 1 gets no lock and no worldButtons slot because continue skips those lines, so
			// world i fills slot i - 2: world 3 goes to worldButtons[1] with lock_3.
			if (i == 1)
			{
				// One script handles the taps on every world button.
				var buttons = button.AddComponent<worldSelectionButtons>();
				buttons.btnIndex = i;
				buttons.clickOpen = new AudioClip { name = "clickOpen" };
				button.AddComponent<AudioSource>();
				continue;
			}
			manager.worldButtons[i - 2] = button;
			manager.worldLocks[i - 2] = Button("lock_" + i, 0, 0.5f, 0, 6, button);
		}
		Button("startingVideo", 0, 1, -5, 1.5f, mother);
	}

	static void LevelSelection(int episode)
	{
		Languages();
		Empty("lvl_buttonManager").AddComponent<lvl_buttonManager>();
		var indicator = Obj("pageIndicator", 0, 1, -6, 3, 0.5f).AddComponent<lvlSlctIndicator>();
		indicator.textures = new Texture2D[6];
		for (int i = 0; i < 6; i++)
			indicator.textures[i] = Tex("page_" + (i + 1));
		Material on = Mat("medalOn"), off = Mat("medalOff");
		for (int k = 0; k < 10; k++)
		{
			// For episode 3, k from 0 to 9 names level_21 to level_30; buttonIndex gets the same
			// number, which lvl_buttonManager turns back into the level name it loads.
			string level = "level_" + (10 * (episode - 1) + k + 1).ToString("00");
			// Two rows of five: x runs -8, -4, 0, 4, 8, and z is 2 for k below 5 and -3 after.
			GameObject button = Obj(level + "_button", -8 + 4 * (k % 5), 1, 2 - 5 * (k / 5), 3);
			var state = button.AddComponent<buttonStateSelector>();
			state.buttonIndex = 10 * (episode - 1) + k + 1;
			// Substring(6) drops "level_", so the text reads "21".
			state.buttonTextObject = Label(level + "_text", 0, 0.1f, 0, level.Substring(6), null, button).gameObject;
			state.buttonTextObject.renderer.enabled = false;
			// The tap object must be a child of the button, because lvl_buttonManager only loads a
			// level when the hit object's parent holds the buttonStateSelector and that selector's
			// buttonTapObject is the object hit.
			state.buttonTapObject = Button(level + "_tap", 0, 0.2f, 0, 3, button);
			state.buttonTapObject.collider.enabled = false;
			state.lockOverlay = Obj(level + "_lock", 0, 0.3f, 0, 3, 3, button);
			state.medalTrophy = Obj(level + "_medal", 0, 0.3f, -1, 1, 1, button);
			state.medalOnMat = on;
			state.medalOffMat = off;
		}
	}

	static void Intro()
	{
		var intro = Empty("introController").AddComponent<videoIntroController>();
		// The images start outside the view, which shows x from -10.5 to 10.5 and z from -7 to 7:
		// the first four at x -20 or 20, the next three at z -12 or 12.
		intro.fadeObjectsArray = new GameObject[] { Obj("image_1", -20, 1, 2.13f, 6, 4), Obj("image_2", 20, 1, 2.13f, 6, 4),
			Obj("image_3", -20, 1, -1.95f, 6, 4), Obj("image_4", 20, 1, -1.95f, 6, 4) };
		intro.secondSetObjectsArray = new GameObject[] { Obj("image_5", -5, 2, 12, 5, 5), Obj("image_6", 0, 2, -12, 5, 5), Obj("image_7", 5, 2, 12, 5, 5) };
		var artistIntro = Obj("introTitle", 0, 3, 5, 8, 2).AddComponent<introFadeAnimation>();
		artistIntro.artistObject = Obj("artist", 3, 0.5f, 0, 3, 3);
		artistIntro.artistObject.AddComponent<AnimatedTextureUV>();
		artistIntro.background = Obj("background", 0, 0, 0, 21, 14);
	}

	static void Logo()
	{
		var logos = Obj("logo", 0, 1, 0, 6, 4).AddComponent<logoFader>();
		// logoMaterialArray and scaleArray have two entries each, one for each logo.
		logos.logoMaterialArray = new Material[] { Mat("publisherLogo"), Mat("developerLogo") };
		logos.scaleArray = new float[] { 4, 3 };
		// At 21 by 14 the fader plane matches the view's width and depth.
		Obj("faderPlane", 0, 0, 0, 21, 14).AddComponent<startFaderPlane>();
	}

	static void Credits()
	{
		Languages();
		GameObject credits = Obj("credits", 0, 1, 0);
		credits.AddComponent<creaditMover>();
		// Nineteen labels 3 apart going down, from z -3 to z -57, keyed LANG_CREDIT_01 to
		// LANG_CREDIT_19 and parented to credits, so they move with that object.
		for (int i = 1; i <= 19; i++)
			Label("credit_" + i, 0, 0, -3 * i, "", "LANG_CREDIT_" + i.ToString("00"), credits);
		GameObject back = Empty("backButton");
		// A GUI texture instead of a collider, so Host.ScreenPoint taps the centre of pixelInset,
		// here (60, 40) in screen pixels.
		back.AddComponent<GUITexture>().pixelInset = new Rect(10, 10, 100, 60);
		back.AddComponent<touchBackToMenu>().index = 1;
	}

	static void Achievements()
	{
		Languages();
		GameObject holder = Obj("achievementHolder", 0, 1, 0);
		holder.AddComponent<AchievementHolderMover>();
		// Eleven labels from z 0 down to z -30, keyed LANG_ACH_LABEL_01 to LANG_ACH_LABEL_11.
		for (int i = 1; i <= 11; i++)
			Label("achievement_" + i, 0, 0, 3 * (1 - i), "", "LANG_ACH_LABEL_" + i.ToString("00"), holder);
	}

	static void Camera()
	{
		GameObject camera = Empty("Main Camera");
		// Unity's Camera.main finds the camera by this tag, and Host.ScreenPoint and the scripts
		// go through Camera.main.
		camera.tag = "MainCamera";
		// y 20 is above every object the builders place, the highest of which are at y 9.
		camera.transform.position = new Vector3(0, 20, 0);
		camera.AddComponent<UnityEngine.Camera>();
	}

	// The language manager and every string table, as each scene with labels holds them.
	static void Languages()
	{
		// Nine string tables on one object; Label gives each changeLanguage the same count of
		// layout entries.
		GameObject o = Empty("LanguageManager");
		o.AddComponent<LanguageManager>();
		o.AddComponent<stringTable_EN>();
		o.AddComponent<stringTable_DE>();
		o.AddComponent<stringTable_FR>();
		o.AddComponent<stringTable_IT>();
		o.AddComponent<stringTable_SP>();
		o.AddComponent<stringTable_RU>();
		o.AddComponent<stringTable_HI>();
		o.AddComponent<stringTable_TH>();
		o.AddComponent<stringTable_IN>();
	}

	static GameObject Empty(string name) { return new GameObject(name); }

	/// <summary>
	/// A negative sz, the default -1, makes the footprint square: Obj("checkerBoard", 0, 6, 0, 4)
	/// gets scale (4, 1, 4), and the y scale is 1 in every case.
	/// </summary>
	static GameObject Obj(string name, float x, float y, float z, float sx = 1, float sz = -1, GameObject parent = null)
	{
		GameObject o = new GameObject(name);
		if (parent != null)
			o.transform.parent = parent.transform;
		// Set after the parent, so x, y and z are offsets from the parent when there is one.
		o.transform.localPosition = new Vector3(x, y, z);
		o.transform.localScale = new Vector3(sx, 1, sz < 0 ? sx : sz);
		// Each object gets its own material named after itself, which is the material name
		// Host.Show prints.
		o.AddComponent<Renderer>().material = Mat(name);
		return o;
	}

	/// <summary>
	/// The collider is what lets taps and bomb blasts find the object; sz comes last, so most calls
	/// give one size for both sides.
	/// </summary>
	static GameObject Button(string name, float x, float y, float z, float size, GameObject parent = null, float sz = -1)
	{
		GameObject o = Obj(name, x, y, z, size, sz, parent);
		o.AddComponent<Collider>();
		return o;
	}

	static GameObject Body(string name, string tag, float x, float z)
	{
		// Bodies rest at y 0 with a collider and a rigidbody, since bombScript's blast only pushes
		// colliders that have a rigidbody.
		GameObject o = Button(name, x, 0, z, 1);
		o.tag = tag;
		o.AddComponent<Rigidbody>();
		return o;
	}

	// A label, and with a langEntry its translation, font and layout for every language.
	static TextMesh Label(string name, float x, float y, float z, string text, string langEntry = null, GameObject parent = null)
	{
		GameObject o = Obj(name, x, y, z, 1, 1, parent);
		var label = o.AddComponent<TextMesh>();
		label.text = text;
		if (langEntry != null)
		{
			var language = o.AddComponent<changeLanguage>();
			language.langEntry = langEntry;
			// Nine layout entries, one for each string table that Languages adds, all (0, 1).
			language.requiredOffsetAndSizeChange = new Vector2[9];
			for (int i = 0; i < 9; i++)
				language.requiredOffsetAndSizeChange[i] = new Vector2(0, 1);
			language.rtlHorizontalOffset = 1;
		}
		return label;
	}

	static GameObject Prefab(string name)
	{
		GameObject o = Obj(name, 0, 0, 0);
		// KeepAsPrefab takes the object off the engine's list, so Engine.Find and the frame loop's
		// Update calls pass it by.
		return Engine.KeepAsPrefab(o);
	}

	static GameObject Effect(string name)
	{
		GameObject o = Prefab(name);
		o.AddComponent<SM_destroyThisTimed>().destroyTime = 1;
		return o;
	}

	static GameObject Npc(string name)
	{
		GameObject o = Prefab(name);
		o.AddComponent<Collider>();
		// Set after Prefab, so it replaces Obj's scale of 1 with 1.5 on x and z.
		o.transform.localScale = new Vector3(1.5f, 1, 1.5f);
		return o;
	}

	static Material Mat(string name) { return new Material { name = name }; }

	static Texture2D Tex(string name) { return new Texture2D(1, 1) { name = name }; }
}
