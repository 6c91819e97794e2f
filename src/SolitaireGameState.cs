using System.Collections.Generic;

/// <summary>
/// One undo snapshot of the solitaire: the combo counters and every saved card.
/// </summary>
public class SolitaireGameState
{
	public int combo;
	public int maxCombo;
	public List<CardState> cards;
}
