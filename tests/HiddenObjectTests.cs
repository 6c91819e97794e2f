/*
 * Tests the hidden-object scene end to end through the host. Begin seeds the random generator, can
 * wipe PlayerPrefs, and loads a scene with a play mode and a profile. Each test then sends text
 * commands such as click, click2, pan and pinch, and moves time on with Engine.Run or
 * Engine.Frame. Checks read the player's list of items still to find, the GUI's score and name
 * texts, the scene object Host.ho and, in difference mode, its second copy
 * HiddenObjectScene.differenceHO. Player.player, Host and the HiddenObjectScene statics outlive a
 * test, so every test starts with Begin, and the assembly-wide CollectionBehavior setting keeps
 * the tests from running side by side.
 */
using System.Collections.Generic;
using System.Linq;
using DataTypes;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class HiddenObjectTests
{
	/// <summary>
	/// The items still to find, in the order the tests index them; a found item leaves this list.
	/// </summary>
	static List<GameObject> items { get { return Player.player.items; } }

	/// <summary>Builds the scene as the example does, which runs its first frame.</summary>
	static void Begin(string scene, string mode = "easy", string profile = "tester", bool clearPrefs = true)
	{
		// A fixed seed makes the random choices made during the load repeat from run to run.
		Random.InitState(3);
		// Passing false keeps the stored profile data, which the turtle test needs to see the
		// turtle stay found after a reload.
		if (clearPrefs)
			PlayerPrefs.DeleteAll();
		// The test fails unless Load returns null.
		Assert.Null(Host.Load(scene, mode, profile));
	}

	static int Score()
	{
		// An empty score text counts as 0; any other text must parse as an integer or the test
		// throws.
		return Host.gui.score.text == string.Empty ? 0 : int.Parse(Host.gui.score.text);
	}

	/// <summary>
	/// Counts the direct children that are shown: active, not a shadow, and with an Image alpha
	/// above 0.1. Every child checked must therefore carry an Image.
	/// </summary>
	static List<Transform> OnScreen(HiddenObjectScene copy)
	{
		List<Transform> shown = new List<Transform>();
		foreach (Transform t in copy.transform)
			if (t.gameObject.activeSelf && !t.name.EndsWith("_shadow") && t.GetComponent<Image>().color.a > 0.1f)
				shown.Add(t);
		return shown;
	}

	static void Click(GameObject item)
	{
		// Command answers with an empty string when the click went through.
		Assert.Equal(string.Empty, Host.Command("click " + item.name));
	}

	[Fact]
	public void StartListsSixOfTwelveItemsKeepsFiveDecoysAndTheTurtle()
	{
		Begin("ho1");
		SheetLang lang = new SheetLang();
		lang.Init();
		int rows = 0;
		foreach (Lang row in lang)
			if (row.id.StartsWith("ho1_"))
				rows++;

		Assert.Equal(12, items.Count);
		Assert.All(items, i => Assert.True(((RectTransform)i.transform).anchoredPosition.y >= -360));
		// Picked items below -360 are destroyed with their shadows; the sheet's text and sample rows make no item.
		Assert.True(Host.ho.transform.childCount < 2 * (rows - 2));
		Assert.Null(Host.ho.transform.Find("1"));
		Assert.Null(Host.ho.transform.Find("translate"));
		// The first six items are the listed ones, shown by their English sheet text in the same
		// order.
		for (int i = 0; i < 6; i++)
			Assert.Equal(lang["ho1_" + items[i].name].en, Host.gui.names[i].text);
		List<Transform> shown = OnScreen(Host.ho);
		// The twelve items, the five decoys and the turtle make eighteen shown children.
		Assert.Equal(12 + 5 + 1, shown.Count);
		Transform turtle = Host.ho.transform.Find("turtle");
		Assert.Contains(turtle, shown);
		Assert.DoesNotContain(turtle.gameObject, items);
		Assert.NotNull(turtle.GetComponent<Button>());
	}

	[Fact]
	public void FindingAListedItemScoresAndRemovesItButAnUnlistedOneDoesNothing()
	{
		Begin("ho1");
		// Waiting 4.1 s puts the find past both multiplier windows, so it scores the base 100.
		Engine.Run(4.1f);
		GameObject found = items[0];
		string listed = Host.gui.names[0].text;
		Click(found);
		Assert.Equal(100, Score());
		Assert.Equal("found", Host.sfx.played.Last().name);
		Assert.DoesNotContain(found, items);
		Assert.Contains(found, Player.player.foundobjects);
		Assert.False(found.activeSelf);
		Assert.Equal(11, items.Count);
		// One frame lets the list refill: the found name is gone and the six slots still hold
		// names.
		Engine.Frame();
		Assert.DoesNotContain(Host.gui.names, t => t.text == listed);
		Assert.Equal(6, Host.gui.names.Count(t => t.text != string.Empty));

		// items[6] is past the six listed ones, so clicking it changes neither the score nor the
		// list.
		GameObject unlisted = items[6];
		Click(unlisted);
		Assert.Equal(100, Score());
		Assert.Contains(unlisted, items);
		Assert.True(unlisted.activeSelf);
	}

	[Fact]
	public void ScoreMultiplierIsTwoWithinTwoSecondsAndOneAndAHalfWithinFour()
	{
		Begin("ho1");
		// Each click finds items[0], so the next click hits a new item. The scores are 2 × 100 at
		// once, 1.5 × 100 after 3 s and 1 × 100 after 4.1 s more.
		Click(items[0]);
		Assert.Equal(200, Score());
		Engine.Run(3);
		Click(items[0]);
		Assert.Equal(200 + 150, Score());
		Engine.Run(4.1f);
		Click(items[0]);
		Assert.Equal(200 + 150 + 100, Score());
	}

	[Fact]
	public void TheTurtleScoresFiveHundredAndStaysFoundForItsProfile()
	{
		Begin("ho2", "easy", "turtler");
		Engine.Run(4.1f);
		Assert.Equal(12, items.Count);
		Click(Host.ho.transform.Find("turtle").gameObject);
		// The turtle scores 500 but is not one of the items, so the count stays at 12.
		Assert.Equal(500, Score());
		Assert.Equal(12, items.Count);
		Assert.Contains("ho2_turtle", Player.player.settings);

		// Reloading without wiping prefs: the profile that found the turtle no longer gets one,
		// while any other profile still does.
		Begin("ho2", "easy", "turtler", false);
		Assert.Null(Host.ho.transform.Find("turtle"));
		Begin("ho2", "easy", "someone else", false);
		Assert.NotNull(Host.ho.transform.Find("turtle"));
	}

	[Fact]
	public void DifferenceModeHidesEachItemInOneCopyAndAFindMarksBoth()
	{
		Begin("ho1", "difference");
		HiddenObjectScene copy = HiddenObjectScene.differenceHO;
		Assert.NotNull(copy);
		Assert.True(Host.gui.differenceHO.activeSelf);
		Assert.Equal(12, items.Count);
		// Each item is visible (alpha above 0.1) in exactly one of the two copies.
		foreach (GameObject item in items)
		{
			bool here = item.GetComponent<Image>().color.a > 0.1f;
			bool there = copy.transform.Find(item.name).GetComponent<Image>().color.a > 0.1f;
			Assert.NotEqual(here, there);
		}
		// Only the twelve items show across both copies, so decoys and the turtle are expected not
		// to show in this mode.
		Assert.Equal(12, OnScreen(Host.ho).Count + OnScreen(copy).Count);

		string name = items[8].name;
		// click2 finds in the copy, and a Hint child then appears on the item in both copies.
		Assert.Equal(string.Empty, Host.Command("click2 " + name));
		Assert.NotNull(Host.ho.transform.Find(name).GetChild(0).GetComponent<Hint>());
		Assert.NotNull(copy.transform.Find(name).GetChild(0).GetComponent<Hint>());
		Assert.True(Score() > 0);
		Assert.Equal(11, items.Count);
		Assert.DoesNotContain(items, i => i.name == name);

		name = items[0].name;
		Click(items[0]);
		Assert.Equal(10, items.Count);
		Assert.NotNull(copy.transform.Find(name).GetChild(0).GetComponent<Hint>());
	}

	[Fact]
	public void DifferenceModeWithFewerThanTwelveItemsSetsUpBothCopies()
	{
		Begin("ho1", "difference");
		// The scene again with twelve of its items, four of them off to the side, so the original
		// picks only eight.
		List<GameObject> picked = new List<GameObject>(items);
		// The old scene is switched off and the statics cleared, so the new HiddenObjectScene sets
		// itself up as the original; the next frame runs that setup.
		Host.ho.gameObject.SetActive(false);
		HiddenObjectScene.ho = HiddenObjectScene.differenceHO = null;
		GameObject root = new GameObject("ho1");
		root.transform.SetParent(Host.ho.transform.parent);
		for (int i = 0; i < 12; i++)
		{
			GameObject item = new GameObject(picked[i].name);
			item.AddComponent<Image>();
			item.transform.SetParent(root.transform);
			// Items 0 to 7 sit at x 0 to 70, and items 8 to 11 sit at x 900.
			item.transform.localPosition = new Vector3(i < 8 ? i * 10 : 900, 0, 0);
		}
		root.AddComponent<HiddenObjectScene>();
		Engine.Frame();
		Assert.Equal(8, items.Count);
		Assert.Equal(8, HiddenObjectScene.differenceHO.items.Count);
	}

	[Fact]
	public void MirrorModeFlipsTheSceneAndStaysFlippedOnScreenWhenPannedAndZoomed()
	{
		Begin("ho1", "mirror");
		Assert.Equal(-1f, Host.ho.transform.localScale.x);
		Assert.Equal(1f, Host.ho.transform.localScale.y);
		// At zoom 1 a pan leaves the scene centred at 960, 540, even when mirrored.
		Host.Command("pan 10 0");
		Assert.Equal("-1.00 960 540", Position());
		// Pinch changes the zoom by 0.005 per unit: 60 gives 1.00 + 0.30, shown as -1.30 because x
		// stays negative.
		Host.Command("pinch 60");
		Assert.Equal("-1.30 960 540", Position());
		Assert.Equal(1.3f, Host.ho.transform.localScale.y, 0.001f);
		// Mirrored or not, a pan of 100 moves the centre right by 100, to 1060.
		Host.Command("pan 100 0");
		Assert.Equal("-1.30 1060 540", Position());
	}

	[Fact]
	public void TheCheatProfileGetsUpToAHundredItemsInEasyMode()
	{
		// This profile turns difference mode into easy mode with no second copy and more than
		// forty items.
		Begin("ho1", "difference", "C H E A T S");
		Assert.Equal(Player.Mode.Easy, Player.player.playmode);
		Assert.True(HiddenObjectScene.differenceHO == null);
		Assert.True(items.Count > 40);
	}

	static string Position()
	{
		Vector3 p = Host.ho.transform.position;
		// Prints the x scale to two decimals and the position rounded to whole units, such as
		// "1.50 960 540".
		return Host.ho.transform.localScale.x.ToString("0.00") + " " + p.x.ToString("0") + " " + p.y.ToString("0");
	}

	[Fact]
	public void PinchZoomsBetweenOneAndOneAndAHalfAndPanningKeepsTheScreenCovered()
	{
		Begin("ho1");
		// Zoom stops at 1.5 going up and at 1.0 going down.
		Host.Command("pinch 100");
		Assert.Equal("1.50 960 540", Position());
		Host.Command("pinch 100");
		Assert.Equal("1.50 960 540", Position());
		Host.Command("pinch -40");
		Assert.Equal("1.30 960 540", Position());
		Host.Command("pinch -150");
		Assert.Equal("1.00 960 540", Position());
		Host.Command("pan 100 50");
		Assert.Equal("1.00 960 540", Position());

		Host.Command("pinch 100");
		Host.Command("pan 100 50");
		Assert.Equal("1.50 1060 590", Position());
		// At zoom 1.5 the centre may move at most 480 and 270 from 960, 540, which is (1.5 − 1) ×
		// 960 and (1.5 − 1) × 540. So 1060 + 1000 clamps to 1440, and 590 + 1000 clamps to 810.
		Host.Command("pan 1000 1000");
		Assert.Equal("1.50 1440 810", Position());
		Host.Command("pan -3000 -3000");
		Assert.Equal("1.50 480 270", Position());
	}

	[Fact]
	public void TouchDoesNothingWhileThePlayerIsPaused()
	{
		Begin("ho1");
		// While the player is paused, pinch and pan leave zoom and position as they were.
		Player.player.pause = true;
		Host.Command("pinch 100");
		Host.Command("pan 100 50");
		Assert.Equal("1.00 960 540", Position());
	}

	[Fact]
	public void HintFadesInSpinsFadesOutAndIsRemoved()
	{
		Begin("ho1");
		GameObject item = items[0];
		Host.gui.ShowHint(item, true);
		Hint hint = item.transform.GetChild(0).GetComponent<Hint>();
		Image image = hint.GetComponent<Image>();
		// At 0.25 s the hint is half faded in and has turned to about 270 degrees.
		Engine.Run(0.25f);
		Assert.InRange(image.color.a, 0.45f, 0.55f);
		Assert.InRange(hint.transform.eulerAngles.z, 265f, 275f);
		Engine.Run(1.75f);
		Assert.Equal(1f, image.color.a);
		// At 3.5 s it is half faded out. By 4.1 s it is destroyed, so it compares equal to null
		// and the item has no children left.
		Engine.Run(1.5f);
		Assert.InRange(image.color.a, 0.45f, 0.55f);
		Engine.Run(0.6f);
		Assert.True(hint == null);
		Assert.Equal(0, item.transform.childCount);
	}

	[Fact]
	public void WrongPopsInFadesAndIsRemovedAfterTwoThirdsOfASecond()
	{
		Begin("ho1");
		GameObject go = new GameObject("wrong");
		CanvasGroup group = go.AddComponent<CanvasGroup>();
		go.AddComponent<Wrong>();
		// At 0.1 s the popup is mostly opaque but scaled to only 0.1 to 0.2. It still exists at
		// 0.6 s and is destroyed by 0.7 s.
		Engine.Run(0.1f);
		Assert.InRange(group.alpha, 0.5f, 1f);
		Assert.InRange(go.transform.localScale.x, 0.1f, 0.2f);
		Engine.Run(0.5f);
		Assert.True(go != null);
		Assert.True(group.alpha < 0.7f);
		Engine.Run(0.1f);
		Assert.True(go == null);
	}
}
