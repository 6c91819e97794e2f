using DataTypes;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// A window with a SheetLang text and either yes and no buttons or one OK button. Any button closes
/// it and then calls its action.
/// </summary>
public class MessageBox : MonoBehaviour
{
	public static MessageBox wnd;
	public Text text;
	public Button yes, no, ok;
	UnityAction onYes, onNo;
	SheetLang lang;

	void Awake ()
	{
		wnd = this;
		lang = new SheetLang ();
		lang.Init ();
		yes.onClick.AddListener (() => Close (onYes));
		ok.onClick.AddListener (() => Close (onYes));
		no.onClick.AddListener (() => Close (onNo));
		gameObject.SetActive (false);
	}

	public void Show (string key, bool yesNo, UnityAction onYes, UnityAction onNo)
	{
		this.onYes = onYes;
		this.onNo = onNo;
		text.text = lang [key].en;
		yes.gameObject.SetActive (yesNo);
		no.gameObject.SetActive (yesNo);
		ok.gameObject.SetActive (!yesNo);
		gameObject.SetActive (true);
	}

	void Close (UnityAction action)
	{
		gameObject.SetActive (false);
		if (action != null)
			action ();
	}
}
