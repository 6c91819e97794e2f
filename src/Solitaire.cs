/*
 * Runs one round of a card game in which face-up field cards are played onto a hand pile one step
 * above or below the top hand card. LoadLevel builds a layout from an XML level, deals cards from
 * a 52-card deck into it, and starts staggered coroutine animations. The hand, deck and field
 * lists hold all cards. The player acts through ClickCard, NewHandCard and the Add methods, which
 * Card objects and other UI code call. Every move first pushes a snapshot onto a stack that
 * RestoreState pops for undo. Update polls for an empty field to end the round.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using Random = UnityEngine.Random;

public class Solitaire : MonoBehaviour
{
	/// <summary>
	/// Points at the last started instance so other objects can reach the game without a reference.
	/// </summary>
	public static Solitaire instance;
	public List<TextAsset> levels;
	public Image background;
	public List<Sprite> backgrounds;
	public List<Sprite> cards;
	public List<Sprite> backs;
	public Card cardTemplate;
	public GameObject container;
	[HideInInspector]
	public List<Card> field;
	/// <summary>
	/// Played cards; the last entry is the top card that CanPlay compares against.
	/// </summary>
	List<Card> hand;
	[HideInInspector]
	public List<Card> deck;
	/// <summary>
	/// Undo stack of snapshots, one pushed per move.
	/// </summary>
	List<SolitaireGameState> states;
	int levelId;
	/// <summary>
	/// Both counters are raised per played card and zeroed on each draw; ResetCombo clears only
	/// combo, and maxCombo is what field cards receive through SetCombo.
	/// </summary>
	int combo;
	int maxCombo;
	/// <summary>
	/// Set on each played card for the caller of IsLastComboBlack.
	/// </summary>
	bool black;
	Card hiddenCard;
	Card hitCard;

	public Transform uiHand;
	public Transform uiDeck;
	public GraphicRaycaster raycaster;
	PointerEventData m_PointerEventData;
	EventSystem m_EventSystem;

	float animateTool;
	public Button endhand;
	public Button newcard;

	[HideInInspector]
	public bool gameFinished;

	int backId;

	void Start ()
	{
		if (MusicManager.manager!=null) {
			MusicManager.manager.PlayMusic ("oktoberfest");
		}

		// Index into backs for every card back; UpdateBacks keeps it in sync with the same
		// preference afterwards.
		backId = PlayerPrefs.GetInt ("back");
		
		instance = this;
		
		// The template is only a source for Instantiate, so it is hidden and each copy is
		// activated separately.
		cardTemplate.gameObject.SetActive (false);
		
		// Random.Range with ints excludes the upper bound, so this picks a valid index into
		// levels.
		LoadLevel (Random.Range (0, levels.Count));

		m_EventSystem = GetComponent<EventSystem> ();

		newcard.onClick.AddListener (() =>
		                             
			{
				AudioManager.Sfx ("card");
				NewHandCard ();
			});

		endhand.onClick.AddListener (() =>
		                             
			{
				AudioManager.Sfx ("btn");
				// Leaving asks for confirmation first, then fades out and loads the map scene one
				// second later.
				MessageBox.wnd.Show	("quitlevel", true, () =>
				                     
					{
						Fader.fader.fadein = true;
						StartCoroutine (waitThenCallback (1, () =>
						                                  
							{
								SceneManager.LoadScene ("map");
							}));
					}, null);
			});

	}
	
	void LoadLevel (int id)
	{
		if (id < 0) {
			id = 0;
		}
		if (id > levels.Count) {
			id = Random.Range (0, levels.Count);
		}

		gameFinished = false;

		// Cancels deal and reveal callbacks still pending from a previous load, so they cannot act
		// on destroyed cards.
		StopAllCoroutines ();
		states = new List<SolitaireGameState> ();

		// Two consecutive levels share a background; for example, id 5 with 3 backgrounds gives 5
		// / 2 = 2, then 2 % 3 = 2.
		background.sprite = backgrounds [id / 2 % backgrounds.Count];

		if (hand != null) {
			foreach (var c in hand)
				Destroy (c.gameObject);
		}
		if (deck != null) {
			foreach (var c in deck)
				Destroy (c.gameObject);
		}
		if (field != null) {
			foreach (var c in field)
				Destroy (c.gameObject);
		}

		XmlDocument doc = new XmlDocument ();
		doc.LoadXml (levels [id].text);
		XmlNodeList nodes = doc.GetElementsByTagName ("card");
		
		hand = new List<Card> ();
		deck = new List<Card> ();
		field = new List<Card> ();
		
		for (int i = 0; i < 52; i++) {
			Card card = Instantiate<Card> (cardTemplate);
			card.gameObject.SetActive (true);
			card.GenerateCard (i);
			card.back.sprite = backs [backId];
			// Value is the rank within a row of 13; for example, id 27 gives val 1.
			card.val = i % 13;
			card.cardId = i;
			deck.Add (card);
		}
		
		//shuffle
		int shuffle_percentage = (id + 1) * 20;
		if (id == 0)
			shuffle_percentage = 0;
		if (shuffle_percentage > 100)
			shuffle_percentage = 100;

		shuffle_percentage = 100;
		// One hundred random swaps, drawn here from the whole deck, since the percentage is 100.
		for (int i = 0; i < 100; i++) {
			int id1 = Random.Range (0, deck.Count * shuffle_percentage / 100);
			int id2 = Random.Range (0, deck.Count * shuffle_percentage / 100);
			Card swap = deck [id1];
			deck [id1] = deck [id2];
			deck [id2] = swap;
		}

		float minX = 100000;
		float maxX = -100000;
		float minY = 100000;
		float maxY = -100000;
		// The loop stops once the deck is empty, so a layout uses at most 52 field cards.
		foreach (XmlNode node in nodes) {
			if (deck.Count == 0)
				break;
			int cardId = -1;
			if (node.Attributes ["id"] != null)
				cardId = int.Parse (node.Attributes ["id"].Value);
			// Layout coordinates are scaled by 1.6 and y is negated, because the XML y grows
			// downward while local y grows upward.
			float x = int.Parse (node.Attributes ["x"].Value) * 1.6f;
			float y = -int.Parse (node.Attributes ["y"].Value) * 1.6f;
			int rotation = int.Parse (node.Attributes ["rotation"].Value);
			// Folds the angle into range; for example, 370 becomes 10 and -30 becomes 330, while
			// 360 stays 360.
			while (rotation > 360)
				rotation -= 360;
			while (rotation < 0)
				rotation += 360;
			// These attributes have no null check, so a node missing any of them makes the load
			// throw.
			int overlap1 = int.Parse (node.Attributes ["overlap"].Value);
			int overlap2 = int.Parse (node.Attributes ["overlap2"].Value);
			int overlap3 = int.Parse (node.Attributes ["overlap3"].Value);
			int overlap4 = int.Parse (node.Attributes ["overlap4"].Value);
			int comboValue = int.Parse (node.Attributes ["combo"].Value);
			bool show = int.Parse (node.Attributes ["show"].Value) > 0;
			bool chains = int.Parse (node.Attributes ["chains"].Value) > 0;
			bool locked = node.Attributes ["locked"] != null && int.Parse (node.Attributes ["locked"].Value) > 0;
			bool ice = node.Attributes ["ice"] != null && int.Parse (node.Attributes ["ice"].Value) > 0;

			// The id and flags parsed above are replaced by fixed values here. Every field card is
			// therefore taken from the deck face down, and only position, rotation and overlaps
			// come from the file.
			cardId = -1;

			locked = false;
			chains = false;
			show = false;
			ice = false;
			comboValue = 0;

			Card card = null;

			if (cardId == 52)
				cardId = -1;
			if (cardId == 57)
				cardId = -1;

			show = false;

			if (cardId == -1) {
				// Takes the top of the deck, the last element, which is also the next card
				// NewHandCard would draw.
				card = deck [deck.Count - 1];
				deck.Remove (card);
			} else {
				show = true;
				if (cardId == 57)
					cardId = -1;
				card = Instantiate<Card> (cardTemplate);
				card.GenerateCard (cardId);
				card.cardId = cardId;
				card.val = cardId;
			}

			card.gameObject.SetActive (true);
			card.transform.SetParent (container.transform);
			card.transform.SetAsLastSibling ();
			card.transform.localPosition = new Vector2 (x, y);
			card.transform.localEulerAngles = new Vector3 (0, 0, rotation);

			// A value of -1 marks an unused overlap slot.
			if (overlap1 != -1)
				card.overlapId.Add (overlap1);
			if (overlap2 != -1)
				card.overlapId.Add (overlap2);
			if (overlap3 != -1)
				card.overlapId.Add (overlap3);
			if (overlap4 != -1)
				card.overlapId.Add (overlap4);

			card.SetGrass (ice);
			card.SetLock (comboValue);
			card.SetStone (locked);
			card.SetChains (chains);

			if (show)
				card.Show (true);

			// Tracks the bounding box of the raw positions so the layout can be centred
			// afterwards.
			if (x > maxX)
				maxX = x;
			if (y > maxY)
				maxY = y;
			if (x < minX)
				minX = x;
			if (y < minY)
				minY = y;
				
			field.Add (card);
		}

		// For example, x from -100 to 300 gives centerX 100, so the cards span -200 to 200 after
		// the shift.
		float centerX = (maxX + minX) / 2;
		float centerY = (maxY + minY) / 2;

		List<Card> extraCards = new List<Card> ();
		foreach (var c in field) {
			foreach (int id1 in c.overlapId) {
				// Indices outside the current field are ignored; clones appended later cannot be
				// targeted.
				if (id1 >= 0 && id1 < field.Count)
					c.overlap.Add (field [id1]);
			}

			// Centres the layout and raises it by 130 units.
			c.transform.localPosition += new Vector3 (-centerX, -centerY + 130, 0);
			c.transform.localScale = Vector3.one;

			// The visible card is replaced by a chained clone one sibling above it. The original
			// is hidden, lists the clone as an overlap, and is recorded in the clone's
			// cardToEnable.
			if (c.defaultChains) {
				Card ch = Instantiate<Card> (c);
				ch.transform.SetParent (container.transform);
				ch.transform.SetSiblingIndex (c.transform.GetSiblingIndex () + 1);
				ch.transform.localScale = Vector3.one;
				ch.transform.localPosition = c.transform.localPosition;
				ch.transform.localEulerAngles = c.transform.localEulerAngles;
				c.overlap.Add (ch);
				c.SetChains (false);
				ch.SetChains (true);
				c.gameObject.SetActive (false);
				ch.cardToEnable = c;
				extraCards.Add (ch);
			}

		}

		// Clones are appended after the loop, because adding to field while iterating it with
		// foreach would throw.
		foreach (var c in extraCards) {
			field.Add (c);
		}

		foreach (var c in deck) {
			c.transform.SetParent (uiDeck);
			c.transform.SetAsLastSibling ();
		}

		// Scales the table against a 4:3 reference. On 4:3 the scale is 1.3; on 16:9 it is (1.333
		// / 1.778) × 1.3 ≈ 0.975.
		float ratio = (float)Camera.main.pixelWidth / Camera.main.pixelHeight;
		float ratioTarget = 4.0f / 3.0f;
		float sc = (ratioTarget / ratio) * 1.3f;
		container.transform.localScale = new Vector3 (sc, sc, sc);

		float t = 0;

		StartCoroutine (waitThenCallback (1, () => {
			AudioManager.Sfx ("shuffle");
		}));

		foreach (var card in field) {
			Vector3 targetPos = card.transform.localPosition;
			// Each card starts 800 units above its slot and is sent back with a delay 0.05 s
			// longer than the previous card, so the deal cascades.
			card.transform.localPosition = new Vector3 (0, targetPos.y + 800, 0);
			
			StartCoroutine (waitThenCallback (t, () => {
				card.MoveTo (targetPos, card.transform.localEulerAngles.z, card.IsVisible (), false);
			}));
			t += 0.05f;
		}
		
		// Lays the deck out in the UI strip before its positions are captured as animation targets
		// below.
		RearrangeHand ();
		
		foreach (var card in deck) {
			Vector3 targetPos = card.transform.localPosition;
			card.transform.localPosition = new Vector3 (0, targetPos.y - 300, 0);
			
			StartCoroutine (waitThenCallback (t, () => {
				card.MoveTo (targetPos, card.transform.localEulerAngles.z, card.IsVisible (), false);
			}));
			t += 0.05f;
		}

		t += 1;
		
		// One second after the last card starts, uncovered cards are revealed; one more second
		// later the first hand card is forced out, even if cards are still moving.
		StartCoroutine (waitThenCallback (t, () => {
			ShowTopCards ();
		}));

		t += 1;
		
		StartCoroutine (waitThenCallback (t, () => {
			NewHandCard (true);
		}));



	}
	
	/// <summary>
	/// Delays any callback by a number of seconds; every timed step in this class goes through it.
	/// </summary>
	IEnumerator waitThenCallback (float time, UnityAction callback)
	{
		yield return new WaitForSeconds (time);
		callback ();
	}
	
	/// <summary>
	/// A snapshot records every field card, plus hand and deck cards with ids below 52, together
	/// with a pile code (0 hand, 1 deck, 2 field) that RestoreState uses to rebuild the lists.
	/// </summary>
	void SaveState ()
	{
		
		SolitaireGameState state = new SolitaireGameState ();
		state.combo = combo;
		state.maxCombo = maxCombo;
		state.cards = new List<CardState> ();
		foreach (var c in hand) {
			if (c.cardId < 52)
				state.cards.Add (c.Save (0));
		}
		foreach (var c in deck) {
			if (c.cardId < 52)
				state.cards.Add (c.Save (1));
		}
		foreach (var c in field) {
			state.cards.Add (c.Save (2));
		}
		states.Add (state);
		
	}

	public bool CanUndo ()
	{
		return states.Count > 0;
	}

	public int GetLeftCards ()
	{
		int count = 0;
		foreach (var card in field) {
			if (card.gameObject.activeSelf == true)
				count++;
		}
		return count;
	}

	public bool RestoreState ()
	{
		// Undo is refused while any card animates, so a snapshot is never applied mid-move.
		if (states.Count == 0 || HasMovingCard ())
			return false;
		
		// The newest snapshot is applied and then removed, making the list behave as a stack.
		SolitaireGameState state = states [states.Count - 1];
		combo = state.combo;
		maxCombo = state.maxCombo;
		deck.Clear ();
		hand.Clear ();
		field.Clear ();
		foreach (var c in state.cards) {
			c.self.Restore (c);
			switch (c.pile) {
				case 0:
					hand.Add (c.self);
					// Hand and deck siblings are reordered in snapshot order so the drawing order
					// matches the lists; field cards keep their sibling order.
					c.self.transform.SetAsLastSibling ();
					break;
				case 1:
					deck.Add (c.self);
					c.self.transform.SetAsLastSibling ();
					break;
				case 2:
					field.Add (c.self);
					break;
			}
		}
		states.Remove (state);
		RearrangeHand ();
		ShowTopCards ();
		
		return true;
	}
	
	void RearrangeHand ()
	{
		float interval = 7f;
		// The deck fans out in steps of 7, starting no further left than -105. For example, 3
		// cards sit at -14, -7 and 0; with 20 cards, the 15th reaches 0 and the rest stack there.
		float x = -deck.Count * interval;
		if (x < -15 * interval) {
			x = -15 * interval;
		}
		
		foreach (var c in deck) {
			// Moving cards are skipped so their animation is not overwritten; they still occupy no
			// slot.
			if (c.moving)
				continue;
			x += interval;
			if (x > 0)
				x = 0;
			c.transform.SetParent (uiDeck);
			c.btn.enabled = false;
			c.transform.localScale = Vector3.one;
			c.transform.localPosition = new Vector3 (x, 0, 0);
			c.gameObject.SetActive (true);
		}
		foreach (var c in hand) {
			if (c.moving)
				continue;
			c.transform.SetParent (uiDeck);
			c.transform.SetAsLastSibling ();
			c.transform.localScale = Vector3.one;
			c.transform.localEulerAngles = Vector3.zero;
			// All hand cards share one spot, the hand marker's x offset from the deck, so they
			// form a single pile.
			c.transform.localPosition = new Vector3 (uiHand.transform.localPosition.x - uiDeck.localPosition.x, 0, 0);
		}
		
		if (hand.Count > 0) {
			HandCard ().gameObject.SetActive (true);
			HandCard ().Show (true);
		}
	}
	
	public int GetDeckCount ()
	{
		return deck.Count;
	}
	
	public bool Add5Cards ()
	{
		if (HasMovingCard ())
			return false;
		for (int i = 0; i < 5; i++) {
			int  cardId = Random.Range (0, 52);
			Card card = Instantiate<Card> (cardTemplate);
			card.gameObject.SetActive (true);
			card.back.sprite = backs [backId];
			card.GenerateCard (cardId);
			card.val = cardId % 13;
			card.cardId = cardId;
			deck.Add (card);
		}
		foreach (var c in deck) {
			c.transform.SetParent (uiDeck);
			c.transform.SetAsLastSibling ();
		}
		RearrangeHand ();
		
		// The five new cards are inserted into every earlier snapshot as deck cards, so undoing
		// past this point does not lose them.
		foreach (var c in deck.GetRange (deck.Count - 5, 5)) {
			foreach (var s in states) {
				s.cards.Insert (0, c.Save (1));
			}
		}
		
		float t = 0.5f;
		
		// Replays the rise-in animation for the whole deck, not only the new cards.
		foreach (var card in deck) {
			Vector3 targetPos = card.transform.localPosition;
			card.transform.localPosition = new Vector3 (0, targetPos.y - 300, 0);
			
			StartCoroutine (waitThenCallback (t, () => {
				card.MoveTo (targetPos, card.transform.localEulerAngles.z, card.IsVisible (), false);
			}));
			t += 0.05f;
		}
		
		return true;
	}

	public bool Add1Card (Vector3 pos)
	{
		int cardId = Random.Range (0, 52);
		Card card = Instantiate<Card> (cardTemplate);
		card.gameObject.SetActive (true);
		card.GenerateCard (cardId);
		card.val = cardId % 13;
		card.cardId = cardId;
		card.back.sprite = backs [backId];
		
		int index = 0;
		
		// Inserting at index 0 puts the card at the bottom of the draw pile and beneath the others
		// visually.
		deck.Insert (index, card);
		card.transform.SetParent (uiDeck);
		card.transform.SetSiblingIndex (index);
		
		RearrangeHand ();
		
		foreach (var s in states) {
			s.cards.Insert (index, card.Save (1));
		}
		
		// Its slot is read after RearrangeHand, and then the card flies there from the given world
		// position.
		Vector3 targetPos = card.transform.localPosition;
		card.transform.position = pos;
		
		card.MoveTo (targetPos, card.transform.localEulerAngles.z, card.IsVisible (), false);
		
		return true;
	}
	
	public bool AddJoker (Vector3 pos)
	{
		if (HasMovingCard ())
			return false;
		Card card = Instantiate<Card> (cardTemplate);
		card.gameObject.SetActive (true);
		card.GenerateCard (52);
		card.val = 0;
		card.Show (true);
		card.back.sprite = backs [backId];
		// Id 52 is the joker. SaveState skips hand cards with ids of 52 or more, so it is left out
		// of snapshots.
		card.cardId = 52;
		card.btn.enabled = false;
		card.transform.position = pos;
		card.transform.SetParent (uiDeck);
		card.transform.localScale = Vector3.one;
		card.MoveTo (HandCard ().transform.localPosition, 0, true, false);
		hand.Add (card);
		
		return true;
	}
	
	public void ResetCombo ()
	{
		combo = 0;
	}
	
	public bool IsLastComboBlack ()
	{
		return black;
	}
	
	public int GetCombo ()
	{
		return combo;
	}
	
	public bool CanPlay (Card cardToRemove)
	{
		if (gameFinished || hand.Count == 0)
			return false;
		int val = cardToRemove.val;
		int valHand = HandCard ().val;
		// These ids pass regardless of the hand card; ClickCard then refuses ids 55 and 60.
		if (cardToRemove.cardId == 60 || cardToRemove.cardId == 65 || cardToRemove.cardId == 55)
			return true;
		if (HandCard ().cardId == 52)
			return true; // this is a joker
		// Ranks must differ by one, and 0 and 12 wrap; for example, val 0 is playable on a hand
		// val of 12.
		if (val - valHand == -1 || val - valHand == 1 || (val == 0 && valHand == 12) || (val == 12 && valHand == 0)) {
			return true;
		}
		return false;
	}
	
	public List<Card> GetPlayableCards ()
	{
		List<Card> list = new List<Card> ();
		foreach (var c in field) {
			if (c.cardId < 52 && c.CanPlay ())
				list.Add (c);
		}
		return list;
	}
	
	public Card HandCard ()
	{
		if (hand.Count == 0)
			return null;
		return hand [hand.Count - 1];
	}
	
	public bool HasMovingCard ()
	{
		// Each of the three lists is searched for a card with its moving flag set.
		return deck.Find ((Card c) => {
			return c.moving;
		}) != null ||
                field.Find ((Card c) => {
			return c.moving;
		}) != null ||
		hand.Find ((Card c) => {
			return c.moving;
		}) != null;
	}
	
	public void NewHandCard (bool enforce = false)
	{
		
		// The enforce flag lets the first deal draw while the dealing animations are still
		// running.
		if (deck.Count == 0 || (!enforce && HasMovingCard ()))
			return;
		// The snapshot is taken before anything changes, so undo returns the drawn card to the
		// deck.
		SaveState ();
		
		// Drawing while a playable field card exists marks that card as missed; the first draw,
		// with an empty hand, does not.
		if (hand.Count > 0) {
			foreach (var c in field) {
				if (c.CanPlay ()) {
					c.Missed ();
				}
			}
		}
		
		Card newHandCard = deck [deck.Count - 1];
		// The deck position is read before RearrangeHand moves the card, so the card animates from
		// its old deck slot to the hand.
		Vector3 pos = newHandCard.transform.localPosition;
		deck.Remove (newHandCard);
		hand.Add (newHandCard);
		
		RearrangeHand ();
		newHandCard.Hide (true);

		Vector3 targetPos = newHandCard.transform.localPosition;
		newHandCard.transform.localPosition = pos;
		
		newHandCard.MoveTo (targetPos, 0, true, false);
		newHandCard.transform.SetAsLastSibling ();
		combo = 0;
		maxCombo = 0;
	}
	
	public void CardFinishedMoving (Card card)
	{
		if (hand.Contains (card)) {
			// After a hand card lands, every resting hand card is hidden and then the top one is
			// shown again, so only the top is visible.
			foreach (var c in hand) {
				if (c.moving == false)
					c.gameObject.SetActive (false);
			}
			HandCard ().gameObject.SetActive (true);
		}
	}
	
	public void ShowTopCards ()
	{
		foreach (var c in field) {
			// Only cards no longer covered by any overlap are turned face up.
			if (c.overlap.Count == 0)
				c.Show (false);
			c.SetCombo (maxCombo);
		}
	}
	
	public bool ClickCard (Card cardToRemove)
	{
		if (!CanPlay (cardToRemove))
			return false;

		if (cardToRemove.cardId == 55) {
			return false;
		}
		
		if (cardToRemove.cardId == 60) {
			return false;
		}
		
		// Nothing is saved or moved for refused cards; state is pushed only for a real play.
		SaveState ();

		AudioManager.Sfx ("card");

		HOInterface.gui.AddBonus (cardToRemove.gameObject, 10, string.Empty);
		
		// Removing the card from all overlap lists is what uncovers the cards beneath it.
		foreach (var a in field) {
			a.overlap.Remove (cardToRemove);
		}
		cardToRemove.SetChains (false);
		// Reparenting first puts both positions compared below in the hand's local space.
		cardToRemove.transform.SetParent (HandCard ().transform.parent);
		
		float angle = cardToRemove.transform.localEulerAngles.z;
		// Chooses a spin target from the angle and side. For example, a card at 30° left of the
		// hand goes to -360, at 30° right goes to 360, and at 200° on either side goes to 0.
		float targetAngle = 0;
		if (angle < 180)
			targetAngle = -360;
		if (hand [0].transform.localPosition.x < cardToRemove.transform.localPosition.x) {
			targetAngle = 360;
			if (angle > 180)
				targetAngle = 0;
		}
		
		cardToRemove.MoveTo (hand [0].transform.localPosition, targetAngle, true, false);
		hand.Add (cardToRemove);
		field.Remove (cardToRemove);
		// Rows 1 and 3 of the 13-card blocks count as black; for example, id 20 gives 20 / 13 = 1.
		black = (cardToRemove.cardId / 13 == 1 || cardToRemove.cardId / 13 == 3);
		combo++;
		maxCombo++;
		
		ShowTopCards ();
		
		return true;
	}

	public void FinishGame (float additionalDelay = 0f)
	{
		gameFinished = true;
		int i = 1;
		float t = 0;
		// The remaining deck cards fly up from the top down, 0.2 s apart. i2 copies the counter
		// because the lambdas would otherwise all share the final value of i.
		for (int index = deck.Count - 1; index >= 0; index--) {
			var card = deck [index];
			var i2 = i;
			StartCoroutine (waitThenCallback (t, () => {
				card.MoveTo (card.transform.localPosition + Vector3.up * 200, card.transform.localEulerAngles.z, false, false, i2, true);
			}));
			i++;
			t += 0.2f;
		}
		// For example, with 3 deck cards the win window opens at 0.6 + additionalDelay seconds.
		t += additionalDelay;
		StartCoroutine (waitThenCallback (t, () => {
			Win.wnd.Show ();
		}));
	}
	
	void UpdateBacks ()
	{
		// Polled every frame, but the sprites are rewritten only when the stored back changes.
		if (backId == PlayerPrefs.GetInt ("back"))
			return;
		backId = PlayerPrefs.GetInt ("back");
		foreach (var c in hand) {
			c.back.sprite = backs [backId];
		}
		foreach (var c in deck) {
			c.back.sprite = backs [backId];
		}
		foreach (var c in field) {
			c.back.sprite = backs [backId];
		}
	}
	
	void Update ()
	{
		UpdateBacks ();
		
		// The quit button is offered only once the deck is empty.
		endhand.gameObject.SetActive (deck.Count == 0);
		
		if (!gameFinished) {
			// The round ends once no card is animating and no field card is active. gameFinished
			// stops FinishGame from being called again on later frames.
			if (!HasMovingCard ()) {
				Card leftCard = field.Find ((Card c) => {
					return c.gameObject.activeSelf;
				});
				if (leftCard == null) {
					FinishGame (1f);
				}
			}
		}

	} // Update
}
