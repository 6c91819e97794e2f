/*
 * Builds card artwork by cloning template children that Awake looks up by name. Awake fills the
 * lookup lists, then deactivates this object, so the templates stay hidden while clones are used
 * elsewhere; CreateCard depends on these lookups being done first. CreateCard starts each card
 * with a back piece, then adds suit, large rank and small rank pieces for ids below 52. Ids 52,
 * 55, 60 and 65 add one special piece instead, and any other id gets only the back. Each clone
 * copies its template's local scale, position and rotation under a new empty GameObject.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class CardsConstructor : MonoBehaviour
{
	public static CardsConstructor instance;
	GameObject back;
	GameObject joker;
	GameObject hammer;
	GameObject sword;
	GameObject scarab;
	/// <summary>
	/// Each rank list holds 13 entries: ace at index 0, ranks 2 to 10 at indices 1 to 9, and jack,
	/// queen and king at 10 to 12.
	/// </summary>
	List<GameObject> black = new List<GameObject>();
	List<GameObject> smblack = new List<GameObject>();
	List<GameObject> red = new List<GameObject>();
	List<GameObject> smred = new List<GameObject>();
	/// <summary>
	/// The order is hearts, clubs, diamonds, spades, so odd indices (clubs and spades) use the
	/// black lists.
	/// </summary>
	List<GameObject> suit = new List<GameObject>();

	void Awake()
	{
		instance = this;
		back = transform.Find("back").gameObject;
		joker = transform.Find("!sp0").gameObject;
		hammer = transform.Find("!sp3").gameObject;
		sword = transform.Find("!sp8").gameObject;
		scarab = transform.Find("!sp13").gameObject;

		black.Add(transform.Find("ba").gameObject);
		for (int i = 2; i <= 10; i++) black.Add(transform.Find("b" + i).gameObject);
		black.Add(transform.Find("bj").gameObject);
		black.Add(transform.Find("bq").gameObject);
		black.Add(transform.Find("bk").gameObject);

		smblack.Add(transform.Find("sm_ba").gameObject);
		for (int i = 2; i <= 10; i++) smblack.Add(transform.Find("sm_b" + i).gameObject);
		smblack.Add(transform.Find("sm_bj").gameObject);
		smblack.Add(transform.Find("sm_bq").gameObject);
		smblack.Add(transform.Find("sm_bk").gameObject);     

		red.Add(transform.Find("ra").gameObject);
		for (int i = 2; i <= 10; i++) red.Add(transform.Find("r" + i).gameObject);
		red.Add(transform.Find("rj").gameObject);
		red.Add(transform.Find("rq").gameObject);
		red.Add(transform.Find("rk").gameObject);

		smred.Add(transform.Find("sm_ra").gameObject);
		for (int i = 2; i <= 10; i++) smred.Add(transform.Find("sm_r" + i).gameObject);
		smred.Add(transform.Find("sm_rj").gameObject);
		smred.Add(transform.Find("sm_rq").gameObject);
		smred.Add(transform.Find("sm_rk").gameObject);     

		suit.Add(transform.Find("hearts").gameObject);
		suit.Add(transform.Find("clubs").gameObject);
		suit.Add(transform.Find("diamonds").gameObject);
		suit.Add(transform.Find("spades").gameObject);

		gameObject.SetActive(false);
	}

	/// <summary>
	/// The back piece is cloned first, so later pieces sit above it in sibling order.
	/// </summary>
	public GameObject CreateCard(int id)
	{
		GameObject obj = new GameObject();
		GameObject piece = Instantiate(back);
		piece.transform.SetParent(obj.transform);
		piece.transform.localScale = back.transform.localScale;
		piece.transform.localPosition = back.transform.localPosition;
		piece.transform.localEulerAngles = back.transform.localEulerAngles;
		if (id < 52)
		{
			// Example: id 27 gives s = 2 (diamonds, red) and num = 1, so it clones "r2" and
			// "sm_r2". Id 40 gives s = 3 (spades, black) and num = 1.
			int num = id % 13;
			int s = id / 13;
			bool isBlack = (s % 2) > 0;
			piece = Instantiate(suit[s]);
			piece.transform.SetParent(obj.transform);
			piece.transform.localScale = suit[s].transform.localScale;
			piece.transform.localPosition = suit[s].transform.localPosition;
			piece.transform.localEulerAngles = suit[s].transform.localEulerAngles;
			if (isBlack)
			{
				piece = Instantiate(black[num]);
				piece.transform.SetParent(obj.transform);
				piece.transform.localScale = black[num].transform.localScale;
				piece.transform.localPosition = black[num].transform.localPosition;
				piece.transform.localEulerAngles = black[num].transform.localEulerAngles;
				piece = Instantiate(smblack[num]);
				piece.transform.SetParent(obj.transform);
				piece.transform.localScale = smblack[num].transform.localScale;
				piece.transform.localPosition = smblack[num].transform.localPosition;
				piece.transform.localEulerAngles = smblack[num].transform.localEulerAngles;
			}
			else
			{
				piece = Instantiate(red[num]);
				piece.transform.SetParent(obj.transform);
				piece.transform.localScale = red[num].transform.localScale;
				piece.transform.localPosition = red[num].transform.localPosition;
				piece.transform.localEulerAngles = red[num].transform.localEulerAngles;
				piece = Instantiate(smred[num]);
				piece.transform.SetParent(obj.transform);
				piece.transform.localScale = smred[num].transform.localScale;
				piece.transform.localPosition = smred[num].transform.localPosition;
				piece.transform.localEulerAngles = smred[num].transform.localEulerAngles;
			}
		}
		if (id == 52)
		{
			piece = Instantiate(joker);
			piece.transform.SetParent(obj.transform);
			piece.transform.localScale = joker.transform.localScale;
			piece.transform.localPosition = joker.transform.localPosition;
			piece.transform.localEulerAngles = joker.transform.localEulerAngles;
		}
		if (id == 65)
		{
			piece = Instantiate(scarab);
			piece.transform.SetParent(obj.transform);
			piece.transform.localScale = scarab.transform.localScale;
			piece.transform.localPosition = scarab.transform.localPosition;
			piece.transform.localEulerAngles = scarab.transform.localEulerAngles;
		}
		if (id == 60)
		{
			piece = Instantiate(sword);
			piece.transform.SetParent(obj.transform);
			piece.transform.localScale = sword.transform.localScale;
			piece.transform.localPosition = sword.transform.localPosition;
			piece.transform.localEulerAngles = sword.transform.localEulerAngles;
		}
		if (id == 55)
		{
			piece = Instantiate(hammer);
			piece.transform.SetParent(obj.transform);
			piece.transform.localScale = hammer.transform.localScale;
			piece.transform.localPosition = hammer.transform.localPosition;
			piece.transform.localEulerAngles = hammer.transform.localEulerAngles;
		}
		return obj;
	}
}
