/*
 * Tests the solitaire level through the host. Deal seeds the random generator, wipes PlayerPrefs,
 * loads "solitaire" and runs 5 s so the deal is over. Tests then send "click N" (N an index into
 * game.field), "draw", "quit", "yes", "no" and "wait", and run time forward so that cards finish
 * moving before the next check. The piles are game.field on the table, game.deck as the stock with
 * its top as the last element, and the hand card. A field card is playable when nothing overlaps
 * it and its rank is one away from the hand's, with 0 and 12 adjacent, or when the hand holds a
 * joker.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class SolitaireTests
{
	static Solitaire game { get { return Host.solitaire; } }

	/// <summary>Builds the scene as the example does and waits out the deal.</summary>
	static void Deal(int seed = 7)
	{
		Random.InitState(seed);
		PlayerPrefs.DeleteAll();
		Assert.Null(Host.Load("solitaire", "easy", "tester"));
		// Five seconds covers the deal; the first test sees the first hand card appear between 4.4
		// s and 4.7 s.
		Engine.Run(5);
	}

	static int Score()
	{
		return Host.gui.score.text == string.Empty ? 0 : int.Parse(Host.gui.score.text);
	}

	static List<string> Sounds()
	{
		// Names of the clips played through Host.sfx, oldest first.
		return Host.sfx.played.Select(c => c.name).ToList();
	}

	/// <summary>Plays one uncovered card, putting a joker on the hand when none fits.</summary>
	static Card PlayAny()
	{
		// When nothing fits the hand, a joker goes on it, and any uncovered card then fits.
		if (game.GetPlayableCards().Count == 0)
		{
			Assert.True(game.AddJoker(Vector3.zero));
			Engine.Run(1);
		}
		Card card = game.GetPlayableCards()[0];
		Assert.Equal(string.Empty, Host.Command("click " + game.field.IndexOf(card)));
		Engine.Run(1);
		return card;
	}

	static void DrawUntilPlayable()
	{
		while (game.GetPlayableCards().Count == 0)
		{
			// The assertion ends the loop with a failure if the stock runs out before anything
			// fits.
			Assert.NotEqual(0, game.GetDeckCount());
			Host.Command("draw");
			// 0.7 s lets the drawn card finish turning, as the draw test checks.
			Engine.Run(0.7f);
		}
	}

	static void DrawAll()
	{
		while (game.GetDeckCount() > 0)
		{
			Host.Command("draw");
			Engine.Run(0.7f);
		}
	}

	[Fact]
	public void DealLaysOutTheLevelAndDrawsTheFirstHandCard()
	{
		Random.InitState(1);
		Assert.Null(Host.Load("solitaire", "easy", "tester"));
		Assert.Equal("oktoberfest", Host.music.played[0].name);
		// 10 on the field and 42 in the stock, with no hand card yet: 52 cards in all.
		Assert.Equal(10, game.field.Count);
		Assert.Equal(42, game.GetDeckCount());
		Engine.Run(4.4f);
		Assert.Null(game.HandCard());
		Engine.Run(0.3f);
		Assert.NotNull(game.HandCard());
		Assert.Equal(41, game.GetDeckCount());
		// After the first draw, 10 field cards, 41 stock cards and the hand card hold each id from
		// 0 to 51 once.
		List<int> ids = game.field.Concat(game.deck).Select(c => c.cardId).ToList();
		ids.Add(game.HandCard().cardId);
		Assert.Equal(Enumerable.Range(0, 52), ids.OrderBy(i => i));
		foreach (Card c in game.field)
		{
			// A field card is face up exactly when nothing overlaps it.
			Assert.Equal(c.overlap.Count == 0, c.IsVisible());
			Assert.Equal(4, c.face.GetChild(0).childCount);
		}
		Assert.Contains("shuffle", Sounds());
	}

	[Fact]
	public void DrawMovesTheTopStockCardShakesMissedCardsAndResetsTheCombo()
	{
		Deal();
		DrawUntilPlayable();
		// Drawing while these cards could have been played sets each of them moving.
		List<Card> missed = game.GetPlayableCards();
		Card top = game.deck[game.deck.Count - 1];
		int count = game.GetDeckCount();
		Host.Command("draw");
		Assert.Same(top, game.HandCard());
		Assert.Equal(count - 1, game.GetDeckCount());
		Assert.All(missed, c => Assert.True(c.moving));
		Engine.Run(0.7f);
		Assert.True(top.IsVisible());
		DrawUntilPlayable();
		Host.Command("click " + game.field.IndexOf(game.GetPlayableCards()[0]));
		// A play makes the combo 1, and a draw then sets it back to 0.
		Assert.Equal(1, game.GetCombo());
		Engine.Run(1);
		Host.Command("draw");
		Assert.Equal(0, game.GetCombo());
	}

	[Fact]
	public void PlayingAnAdjacentCardScoresAndUncoversTheCardsBelow()
	{
		Deal();
		Card bottom = game.field[3];
		DrawUntilPlayable();
		Card card = game.GetPlayableCards()[0];
		int rank = card.val, hand = game.HandCard().val;
		// && binds before ||, so the ranks are one apart, or they are 0 and 12 (sum 12, product
		// 0). For example, hand 12 and card 0 give 12 + 0 == 12 and 12 * 0 == 0.
		Assert.True(System.Math.Abs(rank - hand) == 1 || rank + hand == 12 && rank * hand == 0);
		Host.Command("click " + game.field.IndexOf(card));
		Assert.Same(card, game.HandCard());
		Assert.DoesNotContain(card, game.field);
		// A single play scores 10.
		Assert.Equal(10, Score());
		Engine.Run(1);
		Assert.False(bottom.IsVisible());
		// The bottom card turns face up once every card lying on it has been played.
		while (bottom.overlap.Count > 0)
			PlayAny();
		Assert.True(bottom.IsVisible());
	}

	[Fact]
	public void ClearingTheFieldRaisesTheStockAndShowsTheWinWindow()
	{
		Deal();
		int played = 0;
		while (game.GetLeftCards() > 0)
		{
			PlayAny();
			played++;
		}
		int stock = game.GetDeckCount();
		Assert.False(Host.win.gameObject.activeSelf);
		// The stock cards are raised at 0.2 s each, then the win window shows within 2 s more. The
		// score is 10 per played card plus 10 per stock card left: 20 played and 12 left give 320.
		Engine.Run(stock * 0.2f + 2f);
		Assert.True(Host.win.gameObject.activeSelf);
		Assert.Equal(10 * played + 10 * stock, Score());
	}

	[Fact]
	public void QuitAsksAndLeavesForTheMapOnYesOnly()
	{
		Deal();
		// Right after the deal quit is refused; after DrawAll the same command opens the question
		// box.
		Assert.Equal("the quit button is not shown", Host.Command("quit"));
		DrawAll();
		// With an empty stock a draw does nothing.
		Card hand = game.HandCard();
		Host.Command("draw");
		Assert.Same(hand, game.HandCard());
		Host.Command("quit");
		Assert.Equal("Are you sure you want to quit to the map?", Host.box.text.text);
		Host.Command("no");
		Assert.False(Host.box.gameObject.activeSelf);
		// After "no" nothing fades; after "yes" the fade starts, and about a second later the host
		// tries to open the map.
		Assert.Equal(string.Empty, Host.Command("wait 2"));
		Assert.False(Fader.fader.fadein);
		Host.Command("quit");
		Host.Command("yes");
		Assert.True(Fader.fader.fadein);
		Assert.Equal(string.Empty, Host.Command("wait 0.9"));
		Assert.Equal("scene 'map' is not in this project; the run ends", Host.Command("wait 0.2"));
		// Host.ended is shared static state, so it is cleared here for the tests that follow.
		Host.ended = false;
	}

	[Fact]
	public void UndoPutsPilesPosesFacingAndComboBack()
	{
		Deal();
		int deck = game.GetDeckCount();
		Card hand = game.HandCard();
		Host.Command("draw");
		Engine.Run(1);
		// Undoing a draw puts the hand card back and the stock count back up.
		Assert.True(game.RestoreState());
		Assert.Equal(deck, game.GetDeckCount());
		Assert.Same(hand, game.HandCard());
		Engine.Run(1);

		DrawUntilPlayable();
		Card card = game.GetPlayableCards()[0];
		int index = game.field.IndexOf(card);
		Vector3 pos = card.transform.localPosition;
		// The cards that list this card in their overlap lie under it, so playing it uncovers
		// them.
		List<Card> covered = game.field.Where(c => c.overlap.Contains(card)).ToList();
		Assert.NotEmpty(covered);
		hand = game.HandCard();
		deck = game.GetDeckCount();
		Host.Command("click " + index);
		Engine.Run(1);
		Assert.True(game.RestoreState());
		Engine.Run(1);
		// After undo the card is back at its old index, parent and position, face up, with combo 0
		// and again on the cards it covered.
		Assert.Same(card, game.field[index]);
		Assert.Same(hand, game.HandCard());
		Assert.Equal(deck, game.GetDeckCount());
		Assert.Same(game.container.transform, card.transform.parent);
		Assert.True((card.transform.localPosition - pos).magnitude < 0.01f);
		Assert.True(card.IsVisible());
		Assert.Equal(0, game.GetCombo());
		Assert.All(covered, c => Assert.Contains(card, c.overlap));
	}

	[Fact]
	public void BoostersAddStockCardsAndAJokerAndUndoKeepsEachCardOnce()
	{
		Deal();
		int deck = game.GetDeckCount();
		Host.Command("draw");
		Engine.Run(1);
		// The earlier draw took one card, so five added cards show as deck + 4.
		Assert.True(game.Add5Cards());
		Assert.Equal(deck + 4, game.GetDeckCount());
		Engine.Run(4);
		Assert.True(game.RestoreState());
		// The test expects one more than deck + 4 after undo, with the five added cards still
		// there, and no card held twice in the stock.
		Assert.Equal(deck + 5, game.GetDeckCount());
		Assert.Equal(game.deck.Count, game.deck.Distinct().Count());
		Engine.Run(4);

		Assert.True(game.Add1Card(Vector3.zero));
		Assert.Equal(deck + 6, game.GetDeckCount());
		Engine.Run(1);
		Assert.True(game.AddJoker(Vector3.zero));
		// A joker on the hand has card id 52.
		Assert.Equal(52, game.HandCard().cardId);
		Engine.Run(1);
		// With a joker in hand, every uncovered field card is playable.
		Assert.Equal(game.field.Count(c => c.overlap.Count == 0), game.GetPlayableCards().Count);
	}

	[Fact]
	public void QueriesAnswerFromTheLivePiles()
	{
		Deal();
		Assert.Equal(10, game.GetLeftCards());
		Assert.Equal(41, game.GetDeckCount());
		Assert.False(game.HasMovingCard());
		DrawUntilPlayable();
		List<Card> playable = game.GetPlayableCards();
		// GetPlayableCards and CanPlay agree on every field card.
		Assert.All(game.field, c => Assert.Equal(playable.Contains(c), c.CanPlay()));
		Card card = playable[0];
		Host.Command("click " + game.field.IndexOf(card));
		Assert.True(game.HasMovingCard());
		Assert.Same(card, game.HandCard());
		Assert.Equal(9, game.GetLeftCards());
		Assert.Equal(1, game.GetCombo());
		// Ids in 13–25 and 39–51 count as black: 25 / 13 is 1, which is odd, and 27 / 13 is 2,
		// which is even. This matches the clubs and diamonds faces checked below.
		Assert.Equal(card.cardId / 13 % 2 == 1, game.IsLastComboBlack());
		game.ResetCombo();
		Assert.Equal(0, game.GetCombo());
		Engine.Run(1);
		Assert.False(game.HasMovingCard());
	}

	[Fact]
	public void ChangingTheBackSettingReskinsEveryCardOnTheNextFrame()
	{
		Deal();
		Assert.Equal("back0", game.HandCard().back.sprite.name);
		// A new "back" value shows on every card in every pile after one frame.
		PlayerPrefs.SetInt("back", 2);
		Engine.Frame();
		Assert.All(game.field.Concat(game.deck).Append(game.HandCard()), c => Assert.Equal("back2", c.back.sprite.name));
	}

	[Fact]
	public void PadlockGrassAndStoneBlockPlayUntilRemoved()
	{
		Deal();
		Assert.True(game.AddJoker(Vector3.zero));
		Engine.Run(1);
		Card card = game.field.First(c => c.overlap.Count == 0);
		Assert.True(card.CanPlay());

		// A lock of 2 stays on at combo 1, showing "1". Combo 2 plays "unlock" and hides the
		// padlock within a second.
		card.SetLock(2);
		Assert.False(card.CanPlay());
		card.SetCombo(1);
		Assert.Equal("1", card.count.text);
		Engine.Run(1);
		Assert.False(card.CanPlay());
		card.SetCombo(2);
		Assert.Contains("unlock", Sounds());
		Engine.Run(1);
		Assert.False(card.padlock.activeSelf);
		Assert.True(card.CanPlay());

		// Grass blocks play until a second after RemoveGrass, while stone frees the card at once
		// and chains never block it.
		card.SetGrass(true);
		Assert.False(card.CanPlay());
		card.RemoveGrass();
		Engine.Run(1);
		Assert.True(card.CanPlay());

		card.SetStone(true);
		Assert.False(card.CanPlay());
		card.RemoveStone();
		Assert.True(card.CanPlay());

		card.SetChains(true);
		Assert.True(card.chains.activeSelf);
		Assert.True(card.CanPlay());
		card.RemoveChains();
		Assert.False(card.chains.activeSelf);
	}

	/// <summary>
	/// Names of the face's direct children in order.
	/// </summary>
	static List<string> Pieces(GameObject face)
	{
		List<string> names = new List<string>();
		foreach (Transform t in face.transform)
			names.Add(t.name);
		return names;
	}

	[Fact]
	public void CardFacesAreBuiltFromTheTemplatesByCardId()
	{
		Deal();
		CardsConstructor cc = CardsConstructor.instance;
		// Ids below 52 give back, suit, rank and small rank pieces. Ids 52, 55, 60 and 65 give
		// back plus "!sp" and id − 52, and 53 gives the back alone.
		Assert.Equal(new[] { "back(Clone)", "diamonds(Clone)", "r2(Clone)", "sm_r2(Clone)" }, Pieces(cc.CreateCard(27)));
		Assert.Equal(new[] { "back(Clone)", "clubs(Clone)", "bk(Clone)", "sm_bk(Clone)" }, Pieces(cc.CreateCard(25)));
		Assert.Equal(new[] { "back(Clone)", "!sp0(Clone)" }, Pieces(cc.CreateCard(52)));
		Assert.Equal(new[] { "back(Clone)", "!sp3(Clone)" }, Pieces(cc.CreateCard(55)));
		Assert.Equal(new[] { "back(Clone)", "!sp8(Clone)" }, Pieces(cc.CreateCard(60)));
		Assert.Equal(new[] { "back(Clone)", "!sp13(Clone)" }, Pieces(cc.CreateCard(65)));
		Assert.Equal(new[] { "back(Clone)" }, Pieces(cc.CreateCard(53)));

		Card card = game.field[0];
		// Regenerating a field card as id 65 leaves two face children, the second holding the
		// !sp13 piece.
		card.GenerateCard(65);
		Assert.Equal(2, card.face.childCount);
		Assert.Contains("!sp13(Clone)", Pieces(card.face.GetChild(1).gameObject));
		card.Activate(false);
		Assert.False(card.face.GetComponent<UnityEngine.UI.Button>().enabled);
		card.Activate(true);
		Assert.True(card.face.GetComponent<UnityEngine.UI.Button>().enabled);
		// Shrink hides the card within a second.
		card.Shrink();
		Engine.Run(1);
		Assert.False(card.gameObject.activeSelf);
	}

	[Fact]
	public void CanPlayTakesAdjacentRanksWithKingAndAceAdjacentAndAnyCardOnAJoker()
	{
		Deal();
		Card hand = game.HandCard();
		Card card = game.field.First(c => c.overlap.Count == 0);
		// Each row is hand rank, card rank and 1 if the play is allowed: 12/0 and 0/12 wrap, 5/4
		// and 5/6 are one apart, while 5/7, 0/11 and 4/4 are refused.
		int[,] cases = { { 12, 0, 1 }, { 0, 12, 1 }, { 5, 4, 1 }, { 5, 6, 1 }, { 5, 7, 0 }, { 0, 11, 0 }, { 4, 4, 0 } };
		for (int i = 0; i < cases.GetLength(0); i++)
		{
			hand.val = cases[i, 0];
			card.val = cases[i, 1];
			Assert.Equal(cases[i, 2] == 1, game.CanPlay(card));
		}
		Assert.True(game.AddJoker(Vector3.zero));
		Assert.True(game.CanPlay(card));
	}

	[Fact]
	public void ACoveredCardOrOneOfAnotherRankIsRefused()
	{
		Deal();
		Card covered = game.field[0];
		Card other = game.field.First(c => c.overlap.Count == 0);
		// (hand + 6) % 13 is always 6 or 7 ranks away, never adjacent: hand 9 gives 2, hand 7
		// gives 0.
		other.val = (game.HandCard().val + 6) % 13;
		Host.Command("click " + game.field.IndexOf(other));
		Assert.Contains(other, game.field);
		Assert.True(game.AddJoker(Vector3.zero));
		Engine.Run(1);
		// field[0] is covered, so even a joker lets no click take it and the score stays 0.
		Host.Command("click 0");
		Assert.Same(covered, game.field[0]);
		Assert.Equal(0, Score());
	}

	[Fact]
	public void RestoreStateIsRefusedWhileACardMovesOrWithNothingToUndo()
	{
		Deal();
		Host.Command("draw");
		// Undo is refused while the drawn card still moves, and again once CanUndo reports nothing
		// left.
		Assert.False(game.RestoreState());
		Engine.Run(1);
		while (game.CanUndo())
		{
			Assert.True(game.RestoreState());
			Engine.Run(1);
		}
		Assert.False(game.RestoreState());
	}
}
