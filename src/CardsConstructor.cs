using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds card faces by cloning child templates; ids below 52 are 13 ranks in each of four suits.
/// </summary>
public class CardsConstructor : MonoBehaviour
{
	public static CardsConstructor instance;
	GameObject back;
	GameObject joker;
	GameObject hammer;
	GameObject sword;
	GameObject scarab;
	List<GameObject> black = new List<GameObject>();
	List<GameObject> smblack = new List<GameObject>();
	List<GameObject> red = new List<GameObject>();
	List<GameObject> smred = new List<GameObject>();
	List<GameObject> suit = new List<GameObject>();

	/// <summary>
	/// Each list index is a rank: 0 is the ace, 1 to 9 are 2 to 10, 10 to 12 are jack, queen and
	/// king.
	/// </summary>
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

		// The templates are hidden; only clones are shown.
		gameObject.SetActive(false);
	}

	public GameObject CreateCard(int id)
	{
		// The empty root lets the caller place all pieces at once.
		GameObject obj = new GameObject();
		GameObject card = Instantiate(back);
		card.transform.SetParent(obj.transform);
		card.transform.localScale = back.transform.localScale;
		card.transform.localPosition = back.transform.localPosition;
		card.transform.localEulerAngles = back.transform.localEulerAngles;
		if (id < 52)
		{
			// Example: id 27 gives rank index 1, a 2, in suit index 2.
			int num = id % 13;
			int s = id / 13;
			// Odd suit indexes, 1 and 3 in the suit list order, use the black rank pieces.
			bool colour = (s % 2) > 0;
			card = Instantiate(suit[s]);
			card.transform.SetParent(obj.transform);
			card.transform.localScale = suit[s].transform.localScale;
			card.transform.localPosition = suit[s].transform.localPosition;
			card.transform.localEulerAngles = suit[s].transform.localEulerAngles;
			if (colour)
			{
				card = Instantiate(black[num]);
				card.transform.SetParent(obj.transform);
				card.transform.localScale = black[num].transform.localScale;
				card.transform.localPosition = black[num].transform.localPosition;
				card.transform.localEulerAngles = black[num].transform.localEulerAngles;
				card = Instantiate(smblack[num]);
				card.transform.SetParent(obj.transform);
				card.transform.localScale = smblack[num].transform.localScale;
				card.transform.localPosition = smblack[num].transform.localPosition;
				card.transform.localEulerAngles = smblack[num].transform.localEulerAngles;
			}
			else
			{
				card = Instantiate(red[num]);
				card.transform.SetParent(obj.transform);
				card.transform.localScale = red[num].transform.localScale;
				card.transform.localPosition = red[num].transform.localPosition;
				card.transform.localEulerAngles = red[num].transform.localEulerAngles;
				card = Instantiate(smred[num]);
				card.transform.SetParent(obj.transform);
				card.transform.localScale = smred[num].transform.localScale;
				card.transform.localPosition = smred[num].transform.localPosition;
				card.transform.localEulerAngles = smred[num].transform.localEulerAngles;
			}
		}
		// Each special id gets a single extra piece over the back; any other id of 52 or above
		// gets only the back.
		if (id == 52)
		{
			card = Instantiate(joker);
			card.transform.SetParent(obj.transform);
			card.transform.localScale = joker.transform.localScale;
			card.transform.localPosition = joker.transform.localPosition;
			card.transform.localEulerAngles = joker.transform.localEulerAngles;
		}
		if (id == 65)
		{
			card = Instantiate(scarab);
			card.transform.SetParent(obj.transform);
			card.transform.localScale = scarab.transform.localScale;
			card.transform.localPosition = scarab.transform.localPosition;
			card.transform.localEulerAngles = scarab.transform.localEulerAngles;
		}
		if (id == 60)
		{
			card = Instantiate(sword);
			card.transform.SetParent(obj.transform);
			card.transform.localScale = sword.transform.localScale;
			card.transform.localPosition = sword.transform.localPosition;
			card.transform.localEulerAngles = sword.transform.localEulerAngles;
		}
		if (id == 55)
		{
			card = Instantiate(hammer);
			card.transform.SetParent(obj.transform);
			card.transform.localScale = hammer.transform.localScale;
			card.transform.localPosition = hammer.transform.localPosition;
			card.transform.localEulerAngles = hammer.transform.localEulerAngles;
		}
		return obj;
	}
}
