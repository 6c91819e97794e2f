/*
 * A clickable UI card that flips, flies, pulses and shakes through coroutines, and carries
 * blockers (grass, stone, chains and a padlock with a countdown). A click runs CanPlay, which
 * checks this card's own state and then asks Solitaire.instance, before handing the card to
 * Solitaire.instance.ClickCard. Save and Restore turn the card's pose, side, parent, blockers and
 * overlap list into a CardState and back. The shared `moving` flag is set by each coroutine that
 * runs Move, Scale or WrongCard. While it is set, clicks, combos, misses and new animated moves
 * are refused. Move reports its end through Solitaire.instance.CardFinishedMoving.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Card : MonoBehaviour
{
	[HideInInspector] public int val, cardId;
	public Transform face;
	public Image back, shadow, fader;
	public GameObject padlock;
	public Text count;
	public GameObject grass, stone, chains;
	public Button btn;

	/// <summary>
	/// Ranges from -1 to 1. The sign picks the side shown (positive is the face, negative is the
	/// back), and the absolute value is the horizontal squeeze during a flip.
	/// </summary>
	private float scale;
	private float defaultRotation;
	/// <summary>
	/// Set to the pose the card had when the latest MoveTo began. Save records this instead of the
	/// current pose while a move is running.
	/// </summary>
	private Vector3 defaultPosition;
	/// <summary>
	/// Remember which blockers are set even while their objects are hidden because the back is
	/// showing.
	/// </summary>
	[HideInInspector] public bool defaultGrass, defaultPadlock, defaultChains, defaultStone;
	[HideInInspector] public int comboLock = 0;
	/// <summary>
	/// Activated when this card is clicked and deactivated when a move that re-parents at its end
	/// finishes.
	/// </summary>
	[HideInInspector] public Card cardToEnable = null;
	[HideInInspector] public bool moving = false;
	/// <summary>
	/// Cards lying on top of this one. While the list is non-empty, the card refuses clicks, combos
	/// and misses.
	/// </summary>
	[HideInInspector] public List<Card> overlap = new List<Card>();
	[HideInInspector] public List<int> overlapId = new List<int>();
	/// <summary>
	/// Set only by Restore for pile 2. Move animates the card under defaultParent and attaches it
	/// here on arrival.
	/// </summary>
	private Transform setParentAtEndMove = null;
	private Transform defaultParent = null;
	private CanvasGroup cg;

	void Start()
	{
		defaultPosition = transform.localPosition;
		defaultRotation = transform.localEulerAngles.z;
		cg = GetComponent<CanvasGroup>();
	}

	/// <summary>
	/// Awake runs before Start, so the card begins instantly face-down with every blocker off.
	/// </summary>
	void Awake()
	{
		fader.gameObject.SetActive(false);
		shadow.gameObject.SetActive(false);
		Hide(true);
		SetLock(0);
		SetGrass(false);
		SetStone(false);
		SetChains(false);

		// Disabling btn once ClickCard returns true stops a second click on the same card.
		btn.onClick.AddListener(() =>
		{
			if (CanPlay()&&!Solitaire.instance.HasMovingCard()) 
			{
				if (cardToEnable != null) cardToEnable.gameObject.SetActive(true);
				if (Solitaire.instance.ClickCard(this)) btn.enabled = false;
			} 
		});
	}

	/// <summary>
	/// Padlock, grass and stone block play, but chains do not.
	/// </summary>
	public bool CanPlay()
	{
		if (moving||overlap.Count>0) return false;
		if (defaultPadlock || defaultGrass || defaultStone) return false;
		if (!Solitaire.instance.CanPlay(this)) return false;
		return true;
	}

	/// <summary>
	/// Toggles the Button component on the face object, not btn.
	/// </summary>
	public void Activate(bool b)
	{
		face.gameObject.GetComponent<Button>().enabled = b;
	}

	public void SetGrass(bool b)
	{
		defaultGrass = b;
		grass.SetActive(b);
	}

	/// <summary>
	/// The overlap list is copied into a new list, so later changes to this card's list leave the
	/// snapshot alone. Visibility comes from the sign of scale.
	/// </summary>
	public CardState Save(int pile)
	{
		CardState state = new CardState();
		state.pile = pile;
		state.enabledCard = btn.enabled;
		state.self = this;
		state.active = gameObject.activeSelf;
		state.parent = transform.parent;
		state.position = transform.localPosition;
		state.rotation = transform.localEulerAngles.z;
		if (moving)
		{
			state.position = defaultPosition;
			state.rotation = defaultRotation;
		}
		state.siblingIndex = transform.GetSiblingIndex();
		state.visible = scale > 0;
		state.chains = defaultChains;
		state.grass = defaultGrass;
		state.stone = defaultStone;
		state.padlock = comboLock;
		state.overlap = new List<Card>();
		foreach (Card o in overlap)
		{
			state.overlap.Add(o);
		}
		return state;
	}

	/// <summary>
	/// Stopping coroutines first keeps an in-flight Move from overwriting the restored pose. The
	/// old parent is kept in defaultParent before re-parenting, so a pile 2 move can fly in the old
	/// parent's space.
	/// </summary>
	public void Restore(CardState state)
	{
		StopAllCoroutines();
		moving = false;
		// A card whose cardId is 65 keeps its current active state.
		if (cardId!=65) gameObject.SetActive(state.active);
		btn.enabled = state.enabledCard;
		defaultParent = transform.parent;
		transform.SetParent(state.parent);
		transform.localScale = Vector3.one;
		bool visible = scale > 0;
		bool now = !gameObject.activeSelf;
		if (state.pile == 2) setParentAtEndMove = state.parent;
		// Snaps instead of animating when nothing visibly changes: rotation within 1 degree, same
		// side up, and position within 1 unit.
		if (Mathf.Abs(state.rotation - transform.localEulerAngles.z) < 1f && state.visible == visible) if ((state.position - transform.localPosition).magnitude < 1f) now = true;
		// Coroutines cannot start on an inactive object, so an inactive card always snaps.
		if (!gameObject.activeSelf) now = true;
		MoveTo(state.position, state.rotation, state.visible, now);
		SetChains(state.chains);
		SetGrass(state.grass);
		SetStone(state.stone);
		SetLock(state.padlock);
		overlap = new List<Card>();
		foreach (Card o in state.overlap)
		{
			overlap.Add(o);
		}
	}

	public void RemoveStone()
	{
		SetStone(false);
	}

	public void RemoveGrass()
	{
		SetGrass(false);
		MoveTo(transform.localPosition, transform.localEulerAngles.z, true, false);
	}

	public void RemoveChains()
	{
		SetChains(false);
		MoveTo(transform.localPosition, transform.localEulerAngles.z, true, false);
	}

	/// <summary>
	/// The count shows comboLock minus c. For example, comboLock 3 with c 1 shows "2", and c 3
	/// reaches zero and unlocks. On unlock, a copy of the padlock is placed at the padlock's pose
	/// and then moved under the card's parent, keeping its world position, before the real lock is
	/// removed.
	/// </summary>
	public void SetCombo(int c)
	{
		if (moving||!padlock.activeSelf||!gameObject.activeSelf||overlap.Count>0) return;
		StartCoroutine(Scale(padlock.transform));
		if (comboLock - c > 0) count.text = (comboLock - c).ToString();
		else
		{
			AudioManager.Sfx("unlock");
			count.text = "0";
			GameObject padlockCopy = Instantiate(padlock);
			padlockCopy.transform.SetParent(padlock.transform.parent);
			padlockCopy.transform.localScale = padlock.transform.localScale;
			padlockCopy.transform.localPosition = padlock.transform.localPosition;
			padlockCopy.transform.localEulerAngles = padlock.transform.localEulerAngles;
			padlockCopy.transform.SetParent(transform.parent);
			RemoveLock();
		}
	}
	
	/// <summary>
	/// t grows by 1.5 per second, so the pulse lasts about 0.67 s and peaks at 1.1 times the size
	/// at t = 0.5.
	/// </summary>
	IEnumerator Scale(Transform obj)
	{
		moving = true;
		float t = 0f;
		Vector3 defaultScale = obj.localScale;
		while (t < 1f)
		{
			t += Time.deltaTime * 1.5f;
			obj.localScale = defaultScale * (1f + Mathf.Sin(t* Mathf.PI)*0.1f);
			yield return new WaitForFixedUpdate();
		}
		moving = false;
	}
	
	public void RemoveLock()
	{
		SetLock(0);
		MoveTo(transform.localPosition, transform.localEulerAngles.z, true, false);
	}

	public void SetStone(bool b)
	{
		defaultStone = b;
		stone.SetActive(b);
	}

	public void SetChains(bool b)
	{
		defaultChains = b;
		chains.SetActive(b);
	}

	public bool IsVisible()
	{
		return scale > 0;
	}

	/// <summary>
	/// The count is capped at 5, but visibility uses the raw c. For example, c 7 stores 5 and shows
	/// "5", and c 0 or below hides the padlock.
	/// </summary>
	public void SetLock(int c)
	{
		comboLock = c;
		if (comboLock > 5) comboLock = 5;
		defaultPadlock = c > 0;
		padlock.SetActive(c > 0);
		count.text = comboLock.ToString();
	}

	public void Hide(bool now = true)
	{
		MoveTo(transform.localPosition, transform.localEulerAngles.z, false, now);
	}

	public void Show(bool now = true)
	{
		// Skips the call when the face is already fully shown.
		if (scale == 1f) return;
		MoveTo(transform.localPosition, transform.localEulerAngles.z, true, now);
	}
	
	public void Shrink()
	{
		StartCoroutine(ShrinkNow());
	}
	
	/// <summary>
	/// MoveTowards shrinks the scale vector by 4 units of length per second. From (1,1,1), whose
	/// length is about 1.73, it stops below 0.1 after about 0.41 s, then deactivates the card.
	/// </summary>
	IEnumerator ShrinkNow()
	{
		while (transform.localScale.magnitude > 0.1f)
		{
			transform.localScale = Vector3.MoveTowards(transform.localScale, Vector3.zero, Time.deltaTime * 4f);
			yield return new WaitForFixedUpdate();
		}
		gameObject.SetActive(false);
	}

	/// <summary>
	/// The snap branch also clears setParentAtEndMove, so a restored card stays under the parent
	/// Restore gave it. Without snapping, the call is ignored while another animation runs.
	/// </summary>
	public void MoveTo(Vector3 pos, float angle, bool show, bool now, int score = 0, bool removeAtEnd = false)
	{
		defaultPosition = transform.localPosition;
		defaultRotation = transform.localEulerAngles.z;
		if (now||!gameObject.activeSelf)
		{
			setParentAtEndMove = null;
			transform.localPosition = pos;
			scale = (show? 1:-1);
			back.gameObject.SetActive(!show);
			face.gameObject.SetActive(show);
			chains.SetActive(scale > 0 && defaultChains);
			stone.SetActive(scale > 0 && defaultStone);
			grass.SetActive(scale > 0 && defaultGrass);
			padlock.SetActive(scale > 0 && defaultPadlock);
			return;
		}
		if (moving) return;
		StartCoroutine(Move(pos, angle, show, score, removeAtEnd));
	}

	/// <summary>
	/// When a pile 2 parent is pending, the target is converted through world space into
	/// defaultParent's space, so the card flies there before re-parenting at the end.
	/// </summary>
	IEnumerator Move(Vector3 pos, float angle, bool show, int score = 0, bool removeAtEnd = false)
	{
		if ( setParentAtEndMove != null)
		{
			Vector3 glob = transform.parent.TransformPoint(pos);
			transform.SetParent(defaultParent);
			pos = defaultParent.transform.InverseTransformPoint(glob);
		}
		moving = true;
		float t = 0f;
		float defAngle = transform.localEulerAngles.z;
		Vector3 defPos = transform.localPosition;
		shadow.gameObject.SetActive(true);
		float dist = (pos - defPos).magnitude;
		while (t < 1f)
		{
			// The side flips at 6 units per second, so a full flip from -1 to 1 takes about 0.33
			// s, with zero width at the midpoint.
			scale += Time.deltaTime * (show? 1: -1) * 6f;
			if (scale < -1f) scale = -1f;
			if (scale > 1f) scale = 1f;
			float prevt = t;
			// The step shrinks as t grows (factor 2 - t), so the move starts fast and eases into
			// the end.
			t += Time.deltaTime * (2f - t) * 1.8f;
			if (t > 1f) t = 1f;
			if (removeAtEnd)
			{
				cg.alpha = 1f - t;
				// Fires once, on the frame where t crosses 0.5.
				if (t > 0.5f && prevt <= 0.5f) HOInterface.gui.AddBonus(gameObject, 10, "");
			}
			float sin = Mathf.Sin(t* Mathf.PI);
			back.gameObject.SetActive(scale < 0);
			face.gameObject.SetActive(scale > 0);
			chains.SetActive(scale > 0 && defaultChains);
			stone.SetActive(scale > 0 && defaultStone);
			grass.SetActive(scale > 0 && defaultGrass);
			padlock.SetActive(scale > 0 && defaultPadlock);
			transform.localScale = new Vector2(Mathf.Abs(scale), 1f) * (1f + sin * 0.1f);
			float angley = 0;
			// The card tilts 20 degrees on Y by horizontal direction, but only when it travels
			// more than 10 units sideways.
			if (defPos.x-pos.x>10) angley = 20;
			if (defPos.x-pos.x<-10) angley = -20;
			if (removeAtEnd) angley = 0;
			float anglex = 20f;
			if (removeAtEnd) anglex = 0;
			transform.localEulerAngles = new Vector3(-Mathf.Sin(t* Mathf.PI) * anglex, -Mathf.Sin(t* Mathf.PI) * angley, (angle - defAngle) * t + defAngle);
			// Lifts along a sine arc up to 0.4 times the travel distance at t = 0.5.
			transform.localPosition = (pos - defPos) * t + defPos + Vector3.up * sin * dist * 0.4f;
			shadow.transform.position = transform.position - Vector3.up * sin * dist * 0.001f;
			// c is 1 at scale ±1 and 0.5 at scale 0. The fader darkens the face up to half alpha,
			// and the back is greyed, around the flip midpoint.
			float c = (1f - Mathf.Sin((scale + 1f) / 2f * Mathf.PI))*0.5f + 0.5f;
			float sc = 0.2f;
			// Shadow alpha stays at 0.2, then fades to 0 over the last 20% of t.
			if (t>0.8f) sc *= (1f-t)/0.2f;
			shadow.color = new Color(0, 0, 0, sc);
			if (scale > 0)
			{
				fader.color = new Color(0, 0, 0, 1f - c);
				fader.gameObject.SetActive(c < 1f);
			}
			else
			{
				back.color = new Color(c, c, c);
				fader.gameObject.SetActive(false);
			}
			yield return new WaitForFixedUpdate();
		}
		fader.gameObject.SetActive(false);
		shadow.gameObject.SetActive(false);
		shadow.transform.position = transform.position;
		while (angle < 0) angle += 360f;
		while (angle > 360) angle -= 360f;
		transform.localEulerAngles = new Vector3(0, 0, angle);
		transform.localPosition = pos;
		scale = (show? 1:-1);
		back.gameObject.SetActive(!show);
		face.gameObject.SetActive(show);
		if ( setParentAtEndMove != null)
		{
			transform.SetParent(setParentAtEndMove);
			if (cardToEnable != null) cardToEnable.gameObject.SetActive(false);
		}
		setParentAtEndMove = null;
		defaultParent = null;
		// The callback runs while `moving` is still true.
		Solitaire.instance.CardFinishedMoving(this);
		moving = false;
	}

	/// <summary>
	/// Builds the visuals under face at zero offset, with unit scale and no rotation.
	/// </summary>
	public void GenerateCard(int id)
	{
		GameObject obj = CardsConstructor.instance.CreateCard(id); 
		obj.transform.SetParent(face);
		obj.transform.localPosition = Vector3.zero;
		obj.transform.localScale = Vector3.one;
		obj.transform.localEulerAngles = Vector3.zero;
	}

	/// <summary>
	/// Ignores cards with cardId 52 or higher.
	/// </summary>
	public void Missed()
	{
		if (moving||overlap.Count>0||!gameObject.activeSelf||cardId>=52) return;
		StartCoroutine(WrongCard());
	}

	/// <summary>
	/// One full sine wave of ±10 degrees over 0.5 s, ending at the starting angle because sin(2π)
	/// is 0.
	/// </summary>
	IEnumerator WrongCard()
	{
		moving = true;
		float t = 0f;
		float defAngle = transform.localEulerAngles.z;
		while (t < 1f)
		{
			t += Time.deltaTime * 2f;
			if (t > 1f) t = 1f;
			float sin = Mathf.Sin(t* Mathf.PI* 2f);
			transform.localEulerAngles = new Vector3(0, 0, defAngle + 10f*sin);
			yield return new WaitForFixedUpdate();
		}
		moving = false;
	}
}
