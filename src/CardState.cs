using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One card in an undo snapshot: its pile (0 hand, 1 deck, 2 field), pose, facing and obstacles.
/// </summary>
public class CardState
{
	public int pile;
	public bool enabledCard;
	public Card self;
	public bool active;
	public Transform parent;
	public Vector3 position;
	public float rotation;
	public int siblingIndex;
	public bool visible;
	public bool chains, grass, stone;
	public int padlock;
	public List<Card> overlap;
}
