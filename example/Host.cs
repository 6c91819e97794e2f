/*
 * Builds one of the project's scenes from code and then drives it. Load checks the id against
 * SheetScenes and the mode against Player.Mode, clears the engine, creates the objects every scene
 * shares and then the solitaire, hidden-object or dialog objects, and runs one frame. Command
 * splits a typed line into frames, clicks or touches, and after anything that runs frames
 * SceneChange rebuilds when the game code has switched the active scene. Look reads the built
 * objects back into text and moves the heard-sound counters on, so each sound is printed once. The
 * static fields below carry this state between calls, so a Load must succeed before Command is
 * called.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using Coffee.UIExtensions;
using DataTypes;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The example host: does Unity's part for this project. It builds a scene's objects from the
/// project's classes with blank placeholder art, runs frames through the engine stand-in, passes
/// typed commands to the buttons and touches, and prints what the screen shows.
/// </summary>
public static class Host
{
	public static string scene;
	public static string mode = "easy";
	public static string profile = "player";
	public static bool ended;

	static Transform canvas;
	public static AudioSource sfx, music;
	public static MessageBox box;
	public static Win win;
	public static HOInterface gui;
	public static Solitaire solitaire;
	public static HiddenObjectScene ho;
	public static Demo_UIEffectDialog dialog;
	public static RectMask2D mask;
	public static UIEffectCapturedImage captured;
	public static Button openButton, closeButton, captureButton;
	static int heardSfx, heardMusic;

	static readonly string[] suits = { "hearts", "clubs", "diamonds", "spades" };
	static readonly string[] ranks = { "A", "2", "3", "4", "5", "6", "7", "8", "9", "10", "J", "Q", "K" };

	/// <summary>Builds a scene of this project; returns why not when it can't.</summary>
	public static string Load(string id, string playMode, string profileName)
	{
		SheetScenes sheet = new SheetScenes();
		sheet.Init();
		Scenes row = sheet[id];
		// uieffect passes without a sheet row. Every other id needs a row, and that row's type
		// must be 0 unless the id is solitaire, which still needs a row but may have any type.
		if (id != "uieffect" && (row == null || (row.type != 0 && id != "solitaire")))
			return "scene '" + id + "' is not in this project";
		Player.Mode parsed;
		// Case is ignored, so "MIRROR" and "mirror" both give Player.Mode.Mirror.
		if (!Enum.TryParse(playMode, true, out parsed))
			return "unknown mode '" + playMode + "': easy, difference or mirror";
		// Nothing is changed before both checks pass, so a failed Load keeps the previous scene,
		// its objects, mode and profile.
		scene = id;
		mode = playMode;
		profile = profileName;
		// Clear comes before any building, so the old scene's objects are destroyed (with
		// OnDestroy for those that woke) before the new ones are registered.
		Engine.Clear();
		SceneManager.LoadScene(id);
		// The new Player starts with empty item lists. It must exist before the frame below,
		// because HOInterface.Update reads Player.player.items.
		Player.player = new Player(profileName);
		Player.player.playmode = parsed;
		// The new AudioSources start with empty played lists. Counters left at the old counts
		// would hide the new scene's first sounds from Look.
		heardSfx = heardMusic = 0;
		// These are cleared so that Look and the commands see only the new scene's parts; only the
		// matching Build call sets one again.
		solitaire = null;
		ho = null;
		dialog = null;
		BuildCommon();
		if (id == "solitaire")
			BuildSolitaire();
		else if (id == "uieffect")
			BuildUIEffect();
		else
			BuildHiddenObjects(id);
		// As Unity does, the loaded scene's Awake and Start run before any input reaches it.
		Engine.Frame();
		return null;
	}

	static GameObject Make(string name, Transform parent, float x = 0, float y = 0, bool active = true)
	{
		GameObject go = new GameObject(name);
		go.SetActive(active);
		if (parent != null)
			go.transform.SetParent(parent);
		go.transform.localPosition = new Vector3(x, y, 0);
		go.transform.localScale = Vector3.one;
		return go;
	}

	static Image MakeImage(string name, Transform parent, float x = 0, float y = 0)
	{
		Image image = Make(name, parent, x, y).AddComponent<Image>();
		image.sprite = new Sprite { name = name };
		return image;
	}

	static Button MakeButton(string name, Transform parent, float x = 0, float y = 0)
	{
		GameObject go = MakeImage(name, parent, x, y).gameObject;
		return go.AddComponent<Button>();
	}

	static List<AudioClip> Clips(params string[] names)
	{
		List<AudioClip> clips = new List<AudioClip>();
		foreach (string n in names)
			clips.Add(new AudioClip { name = n });
		return clips;
	}

	/// <summary>What every scene holds: camera, audio, the windows, the interface and the fader.</summary>
	static void BuildCommon()
	{
		Make("Main Camera", null).AddComponent<Camera>();
		// The canvas sits at the centre of the camera's default 1920 by 1080 screen, so children's
		// local positions are offsets from the middle.
		canvas = Make("Canvas", null, 960, 540).transform;

		// The object is made inactive, gets its components and fields, and only then is activated.
		// Awake methods such as MessageBox's read those fields, so activating first would leave
		// them null.
		GameObject go = Make("AudioManager", null, 0, 0, false);
		AudioManager audio = go.AddComponent<AudioManager>();
		audio.source = sfx = go.AddComponent<AudioSource>();
		// AudioManager.Sfx finds clips by these names. A name not in this list plays nothing.
		audio.clips = Clips("card", "btn", "shuffle", "unlock", "found");
		go.SetActive(true);

		go = Make("MusicManager", null, 0, 0, false);
		MusicManager musicManager = go.AddComponent<MusicManager>();
		musicManager.source = music = go.AddComponent<AudioSource>();
		musicManager.clips = Clips("oktoberfest");
		go.SetActive(true);

		go = Make("HOInterface", canvas, 0, 0, false);
		gui = go.AddComponent<HOInterface>();
		gui.score = Make("score", go.transform, 800, 500).AddComponent<Text>();
		gui.bonus = Make("bonus", go.transform).AddComponent<Text>();
		gui.names = new List<Text>();
		// Six labels along the bottom at x = -750 + i * 300, so -750, -450, ... 750.
		// HOInterface.Update fills them from the first six items and blanks the rest.
		for (int i = 0; i < 6; i++)
			gui.names.Add(Make("name" + i, go.transform, -750 + i * 300, -500).AddComponent<Text>());
		gui.hint = MakeImage("hint", go.transform);
		gui.hint.gameObject.AddComponent<Hint>();
		// The hint stays an inactive template. ShowHint instantiates a copy onto the item and
		// activates only that copy.
		gui.hint.gameObject.SetActive(false);
		gui.differenceHOMask = Make("differenceHOMask", canvas, 480, 0, false);
		gui.differenceHO = Make("differenceHO", canvas, 0, 0, false);
		go.SetActive(true);

		go = Make("MessageBox", canvas, 0, 0, false);
		box = go.AddComponent<MessageBox>();
		box.text = Make("text", go.transform, 0, 100).AddComponent<Text>();
		box.yes = MakeButton("yes", go.transform, -150, -100);
		box.no = MakeButton("no", go.transform, 150, -100);
		box.ok = MakeButton("ok", go.transform, 0, -100);
		go.SetActive(true);

		// Created active, so Win.Awake runs and hides the window until Win.Show.
		win = Make("Win", canvas).AddComponent<Win>();

		go = Make("Fader", canvas, 0, 0, false);
		Fader fader = go.AddComponent<Fader>();
		fader.image = go.AddComponent<Image>();
		// The fader starts fully black. With fadein false Fader.Update takes deltaTime (0.02) off
		// alpha each frame, so the screen clears after 50 frames, one second.
		fader.image.color = new Color(0, 0, 0, 1);
		go.SetActive(true);
	}

	static void BuildSolitaire()
	{
		GameObject go = Make("CardsConstructor", canvas, 0, 0, false);
		// Nine fixed pieces plus two colours times thirteen ranks, each in a normal and an "sm_"
		// form, give 9 + 52 = 61 child images. CardsConstructor is added only after they exist.
		List<string> pieces = new List<string> { "back", "!sp0", "!sp3", "!sp8", "!sp13", "hearts", "clubs", "diamonds", "spades" };
		foreach (string colour in new[] { "b", "r" })
		{
			foreach (string rank in new[] { "a", "2", "3", "4", "5", "6", "7", "8", "9", "10", "j", "q", "k" })
			{
				pieces.Add(colour + rank);
				pieces.Add("sm_" + colour + rank);
			}
		}
		foreach (string piece in pieces)
			MakeImage(piece, go.transform);
		go.AddComponent<CardsConstructor>();
		go.SetActive(true);

		// Card's fields point at children of this template. Engine.Clone remaps references inside
		// the copied tree, so each copy's fields point at its own children.
		GameObject template = Make("Card", canvas, 0, 0, false);
		template.AddComponent<Image>();
		template.AddComponent<CanvasGroup>();
		Card card = template.AddComponent<Card>();
		card.btn = template.AddComponent<Button>();
		card.face = MakeImage("face", template.transform).transform;
		card.face.gameObject.AddComponent<Button>();
		card.back = MakeImage("back", template.transform);
		card.shadow = MakeImage("shadow", template.transform);
		card.fader = MakeImage("fader", template.transform);
		card.padlock = MakeImage("padlock", template.transform).gameObject;
		card.count = Make("count", card.padlock.transform).AddComponent<Text>();
		card.grass = MakeImage("grass", template.transform).gameObject;
		card.stone = MakeImage("stone", template.transform).gameObject;
		card.chains = MakeImage("chains", template.transform).gameObject;

		solitaire = Make("Solitaire", canvas).AddComponent<Solitaire>();
		solitaire.levels = new List<TextAsset>();
		// Ordinal sorting gives the same order on every platform, and it puts "level10" before
		// "level2".
		string[] files = Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "Levels"), "*.xml");
		Array.Sort(files, StringComparer.Ordinal);
		foreach (string file in files)
			solitaire.levels.Add(new TextAsset(File.ReadAllText(file)) { name = Path.GetFileNameWithoutExtension(file) });
		solitaire.background = MakeImage("background", canvas);
		// Sibling index 0 makes the background the canvas's first child, so it is drawn behind
		// everything else.
		solitaire.background.transform.SetSiblingIndex(0);
		solitaire.backgrounds = new List<Sprite> { new Sprite { name = "background0" }, new Sprite { name = "background1" } };
		solitaire.cards = new List<Sprite>();
		solitaire.backs = new List<Sprite> { new Sprite { name = "back0" }, new Sprite { name = "back1" }, new Sprite { name = "back2" } };
		solitaire.cardTemplate = card;
		solitaire.container = Make("container", canvas);
		solitaire.uiDeck = Make("uiDeck", canvas, -200, -400).transform;
		solitaire.uiHand = Make("uiHand", canvas, 200, -400).transform;
		solitaire.raycaster = canvas.gameObject.AddComponent<GraphicRaycaster>();
		solitaire.newcard = MakeButton("newcard", canvas, -500, -400);
		solitaire.endhand = MakeButton("quit", canvas, 500, -400);
	}

	/// <summary>
	/// One child per item row of the scene in SheetLang, each with its shadow sibling. The first sixteen sit
	/// near the middle, so that difference mode has enough; the rest spread over the screen, every
	/// fifth of them below y -360.
	/// </summary>
	static void BuildHiddenObjects(string id)
	{
		SheetLang lang = new SheetLang();
		lang.Init();
		GameObject root = Make(id, canvas);
		int k = 0;
		foreach (Lang row in lang)
		{
			// The underscore is part of the prefix, so for "ho1" a row "ho10_key" is not taken.
			if (!row.id.StartsWith(id + "_", StringComparison.Ordinal))
				continue;
			string name = row.id.Substring(id.Length + 1);
			// "<scene>_1" is the text about the place, "ho1_translate" the sheet's sample row.
			if (name == "1" || name == "translate")
				continue;
			// The turtle always sits at 300, 200 and does not move k on, so the other items keep
			// their slots.
			float x = 300, y = 200;
			if (name != "turtle")
			{
				int j = k - 16;
				// For k below 16 the slots form a 4 by 4 grid: k = 5 gives x = -135 + 90 = -45 and
				// y = -270 + 180 = -90. After that, j = k - 16 fills columns of five from x =
				// -840; j = 4 gives y = 480 - 960 = -480, and j / 5 wraps after 15 columns.
				x = k < 16 ? -135 + k % 4 * 90 : -840 + j / 5 % 15 * 120;
				y = k < 16 ? -270 + k / 4 * 180 : 480 - j % 5 * 240;
				k++;
			}
			// The shadow is made first, so it is the earlier sibling and is drawn behind its item,
			// 5 units right and 5 down.
			MakeImage(name + "_shadow", root.transform, x + 5, y - 5);
			MakeImage(name, root.transform, x, y);
		}
		ho = root.AddComponent<HiddenObjectScene>();
	}

	static void BuildUIEffect()
	{
		GameObject go = Make("dialog", canvas, 0, 0, false);
		go.AddComponent<Animator>();
		dialog = go.AddComponent<Demo_UIEffectDialog>();
		captured = Make("captured", go.transform).AddComponent<UIEffectCapturedImage>();
		closeButton = MakeButton("close", go.transform, 200, 200);
		// The listeners are added in code, while the dialog is still inactive.
		closeButton.onClick.AddListener(dialog.Close);
		captureButton = MakeButton("capture", go.transform, 0, -200);
		captureButton.onClick.AddListener(dialog.CaptureBackground);
		openButton = MakeButton("open", canvas, 0, -400);
		openButton.onClick.AddListener(dialog.Open);

		go = Make("demo", canvas, 0, 0, false);
		Demo_UIEffect demo = go.AddComponent<Demo_UIEffect>();
		mask = Make("mask", go.transform).AddComponent<RectMask2D>();
		mask.enabled = false;
		// The scene file's part: the serialized private field.
		typeof(Demo_UIEffect).GetField("mask", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(demo, mask);
		// The demo is activated only after its private field holds the mask.
		go.SetActive(true);
	}

	static void Click(Button b)
	{
		b.OnPointerClick(new PointerEventData(null));
	}

	static float Number(string s)
	{
		// The invariant culture makes "0.5" parse the same under every locale. Bad text throws
		// FormatException, which Command turns into a message.
		return float.Parse(s, CultureInfo.InvariantCulture);
	}

	/// <summary>Runs one typed command and returns what it prints.</summary>
	public static string Command(string line)
	{
		// Runs of spaces and tabs count as one separator, so "  wait   1" gives the two words
		// "wait" and "1".
		string[] w = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0)
			return string.Empty;
		try
		{
			switch (w[0])
			{
				case "wait":
					// Engine.Run rounds to whole frames, so "wait 1" runs 50 frames of 0.02
					// seconds.
					Engine.Run(Number(w[1]));
					return SceneChange();
				case "look":
					return Look();
				case "load":
					// load keeps the current mode and profile. Only the scene changes.
					return Load(w[1], mode, profile) ?? "loaded " + w[1];
				case "click":
				case "click2":
					return ClickNamed(w[0], w[1]);
				case "draw":
					return solitaire == null ? "there is no solitaire here" : ClickIfShown(solitaire.newcard, "draw");
				case "quit":
					return solitaire == null ? "there is no solitaire here" : ClickIfShown(solitaire.endhand, "quit");
				case "yes":
				case "no":
					return box.gameObject.activeSelf ? ClickIfShown(w[0] == "yes" ? box.yes : box.no, w[0]) : "no message box is open";
				case "pan":
					// One finger moves from the screen centre to centre plus (DX, DY): a Began
					// frame, a Moved frame, then a frame with no touches.
					Touches(1, new Vector2(960, 540), new Vector2(960 + Number(w[1]), 540 + Number(w[2])));
					return SceneChange();
				case "pinch":
					// Two fingers start 200 apart and each moves D / 2 outward. "pinch 100" ends
					// at 810 and 1110, 300 apart; a negative D brings them closer.
					Touches(2, new Vector2(860, 540), new Vector2(1060, 540), new Vector2(860 - Number(w[1]) / 2, 540), new Vector2(1060 + Number(w[1]) / 2, 540));
					return SceneChange();
				case "open":
				case "close":
				case "capture":
					if (dialog == null)
						return "there is no dialog here";
					return ClickIfShown(w[0] == "open" ? openButton : w[0] == "close" ? closeButton : captureButton, w[0]);
				case "closed":
					if (dialog == null)
						return "there is no dialog here";
					// Closed is called directly, as if the closing animation had finished, without
					// any button.
					dialog.Closed();
					return string.Empty;
			}
			return "unknown command '" + w[0] + "'";
		}
		catch (IndexOutOfRangeException)
		{
			return "'" + w[0] + "' needs more values";
		}
		catch (FormatException)
		{
			return "'" + line + "': not a number";
		}
	}

	static string ClickIfShown(Button b, string name)
	{
		// activeInHierarchy is false when the button or any of its parents is inactive.
		if (!b.gameObject.activeInHierarchy)
			return "the " + name + " button is not shown";
		Click(b);
		return string.Empty;
	}

	static string ClickNamed(string verb, string target)
	{
		int n;
		// A number means a field card only while a solitaire is built. In other scenes it is
		// looked up as an item name.
		if (solitaire != null && int.TryParse(target, out n))
		{
			if (n < 0 || n >= solitaire.field.Count)
				return "there is no field card " + n;
			Click(solitaire.field[n].btn);
			return string.Empty;
		}
		// click2 aims at the difference copy held in HiddenObjectScene's static field, and click
		// at the scene built here.
		HiddenObjectScene copy = verb == "click2" ? HiddenObjectScene.differenceHO : ho;
		if (copy == null)
			return verb == "click2" ? "there is no difference copy here" : "there are no items here";
		Transform item = copy.transform.Find(target);
		// Shadows and inactive items, such as found ones that FoundObject hid, cannot be clicked.
		if (item == null || !item.gameObject.activeSelf || target.EndsWith("_shadow", StringComparison.Ordinal))
			return "there is no item '" + target + "' here";
		Button b = item.GetComponent<Button>();
		// An item without a Button gives no output and no click.
		if (b != null)
			Click(b);
		return string.Empty;
	}

	/// <summary>One frame per touch step, then a frame with the fingers lifted.</summary>
	static void Touches(int fingers, params Vector2[] steps)
	{
		// steps holds one position per finger per frame. A pinch passes four positions for two
		// fingers, so it makes two frames: the first Began, the second Moved.
		for (int s = 0; s < steps.Length / fingers; s++)
		{
			Touch[] touches = new Touch[fingers];
			for (int f = 0; f < fingers; f++)
				touches[f] = new Touch { fingerId = f, position = steps[s * fingers + f], phase = s == 0 ? TouchPhase.Began : TouchPhase.Moved };
			Input.SetTouches(touches);
			Engine.Frame();
		}
		// Engine.Frame clears the touches at its end, so this last frame runs with no fingers
		// down.
		Engine.Frame();
	}

	/// <summary>Builds the scene that the code loaded, or ends the run when it is not this project's.</summary>
	static string SceneChange()
	{
		// Game code may load another scene during the frames. The active scene's name then differs
		// from the one built here.
		string next = SceneManager.GetActiveScene().name;
		if (next == scene)
			return string.Empty;
		string error = Load(next, mode, profile);
		if (error == null)
			return "loaded " + next;
		// A scene that Load rejects ends the run: Program's read loop stops on ended.
		ended = true;
		return error + "; the run ends";
	}

	static string Face(Card c)
	{
		if (!c.IsVisible())
			return "back";
		// Ids 0 to 51 map rank by id % 13 and suit by id / 13. For example, 14 gives "2 clubs" and
		// 51 gives "K spades". Listed special ids get their names, and any other id prints as
		// "back".
		if (c.cardId >= 0 && c.cardId < 52)
			return ranks[c.cardId % 13] + " " + suits[c.cardId / 13];
		switch (c.cardId)
		{
			case 52: return "joker";
			case 55: return "hammer";
			case 60: return "sword";
			case 65: return "scarab";
		}
		return "back";
	}

	static string Items(HiddenObjectScene copy)
	{
		List<string> names = new List<string>();
		foreach (Transform t in copy.transform)
		{
			Image image = t.GetComponent<Image>();
			// Items faded to alpha 0.1 or less are left out, as are shadows and inactive children.
			if (t.gameObject.activeSelf && !t.name.EndsWith("_shadow", StringComparison.Ordinal) && image.color.a > 0.1f)
				names.Add(t.name);
		}
		return string.Join(", ", names);
	}

	static string Look()
	{
		StringBuilder s = new StringBuilder();
		if (solitaire != null)
		{
			Card hand = solitaire.HandCard();
			s.AppendLine("hand: " + (hand == null ? "none" : Face(hand)));
			s.AppendLine("stock: " + solitaire.GetDeckCount() + " cards");
			for (int i = 0; i < solitaire.field.Count; i++)
			{
				Card c = solitaire.field[i];
				if (c.gameObject.activeSelf)
					s.AppendLine("  " + i + ": " + Face(c) + (c.overlap.Count > 0 ? ", covered" : string.Empty));
			}
			s.AppendLine("quit button: " + (solitaire.endhand.gameObject.activeSelf ? "shown" : "hidden"));
		}
		if (ho != null)
		{
			List<string> listed = new List<string>();
			foreach (Text t in gui.names)
				if (t.text != string.Empty)
					listed.Add(t.text);
			s.AppendLine("find: " + string.Join(", ", listed));
			s.AppendLine("on screen: " + Items(ho));
			if (HiddenObjectScene.differenceHO != null)
				s.AppendLine("copy: " + Items(HiddenObjectScene.differenceHO));
			// Scale is printed with two decimals in the invariant culture. Position uses Vector3's
			// own text.
			s.AppendLine("scene scale " + ho.transform.localScale.x.ToString("0.00", CultureInfo.InvariantCulture) + ", position " + ho.transform.position);
		}
		if (dialog != null)
		{
			List<string> triggers = dialog.GetComponent<Animator>().triggers;
			// Only the newest trigger is shown, so "none" means the Animator was never triggered.
			s.AppendLine("dialog: " + (dialog.gameObject.activeSelf ? "shown" : "hidden") + ", last trigger: " + (triggers.Count > 0 ? triggers[triggers.Count - 1] : "none"));
			s.AppendLine("captures: " + captured.captures);
			s.AppendLine("mask: " + (mask.enabled ? "enabled" : "disabled"));
		}
		if (solitaire != null || ho != null)
			s.AppendLine("score: " + (gui.score.text == string.Empty ? "0" : gui.score.text));
		if (box.gameObject.activeSelf)
			s.AppendLine("message: " + box.text.text + (box.ok.gameObject.activeSelf ? " [ok]" : " [yes] [no]"));
		if (win.gameObject.activeSelf)
			s.AppendLine("win window: shown");
		List<string> sounds = new List<string>();
		// The counters carry over between calls, so each played clip is printed once, music first
		// and then effects.
		for (; heardMusic < music.played.Count; heardMusic++)
			sounds.Add("music " + music.played[heardMusic].name);
		for (; heardSfx < sfx.played.Count; heardSfx++)
			sounds.Add(sfx.played[heardSfx].name);
		s.AppendLine("sounds: " + (sounds.Count == 0 ? "none" : string.Join(", ", sounds)));
		s.Append("scene: " + SceneManager.GetActiveScene().name);
		return s.ToString();
	}
}
