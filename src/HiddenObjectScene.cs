/*
 * Turns this object's children into a hidden-object level. Start picks up to 12 random children as
 * targets, registers them in Player.player.items and gives each a click button that scores points.
 * It hides the rest except 5 decoys. In Difference mode the first instance clones itself into a
 * mask panel; the clone's later Start reuses the primary's chosen items and makes one copy of each
 * pair nearly invisible. The static ho and differenceHO fields tell each instance its role. Each
 * frame, Update advances the find timer and applies touch pan and pinch-zoom, clamped so the scene
 * keeps covering the screen.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Events;
using System;

public class HiddenObjectScene : MonoBehaviour
{
	/// <summary>
	/// The primary instance: the first one whose Start runs. Only it calls NewLevel, mirrors itself
	/// in Mirror mode and creates the difference clone.
	/// </summary>
	public static HiddenObjectScene ho;
	/// <summary>
	/// The clone made in Difference mode; code compares this field with this to know whether it
	/// runs in the clone.
	/// </summary>
	public static HiddenObjectScene differenceHO;

	[HideInInspector]
	public float differenceOffsetX = 0;

	/// <summary>
	/// Seconds since the last find, advanced in Update and reset on each find. Under 2 gives double
	/// points, under 4 gives 1.5x.
	/// </summary>
	private float lastTimeObjectFound = 0;

	private int panFingerId; // Touch mode only

	private Vector3 lastPanPosition;
	private Vector2[] lastZoomPositions; // Touch mode only
	private bool wasZoomingLastFrame; // Touch mode only

	private static readonly float ZoomSpeedTouch = 0.005f;
	private static readonly float ZoomSpeedMouse = 0.5f;

	[HideInInspector]
	public List<GameObject> items = new List<GameObject>();

	/// <summary>
	/// One finger pans and two fingers pinch-zoom; any other count clears the zoom flag so the next
	/// pinch starts fresh. Nothing is handled while paused.
	/// </summary>
	private void HandleTouch()
	{
		if (Player.player.pause)
			return;
		
		switch (Input.touchCount)
		{

			case 1: // Panning
				// Handle finger movements based on touch phase.
				Touch touch = Input.GetTouch(0);
				// When a pinch ends with one finger still down, that finger gets no Began phase,
				// so the pan anchor is reset here to avoid a jump.
				if (wasZoomingLastFrame)
				{
					lastPanPosition = touch.position;
					panFingerId = touch.fingerId;
				}
				wasZoomingLastFrame = false;

				switch (touch.phase)
				{
					// Record initial touch position.
					case TouchPhase.Began:
						lastPanPosition = touch.position;
						panFingerId = touch.fingerId;
						break;


					// Pan with the finger that started the gesture.
					case TouchPhase.Moved:
						if (touch.fingerId == panFingerId)
						{
							PanCamera(touch.position);
						}
						break;
				}
				break;

			case 2: // Zooming
				Vector2[] newPositions = new Vector2[] { Input.GetTouch(0).position, Input.GetTouch(1).position };
				// The first frame of a pinch only records positions, and later frames zoom by the
				// change in finger distance. For example, 300 to 340 gives an offset of 40, times
				// 0.005 = +0.2 scale.
				if (!wasZoomingLastFrame)
				{
					lastZoomPositions = newPositions;
					wasZoomingLastFrame = true;
				}
				else
				{
					// Zoom based on the distance between the new positions compared to the 
					// distance between the previous positions.
					float newDistance = Vector2.Distance(newPositions[0], newPositions[1]);
					float oldDistance = Vector2.Distance(lastZoomPositions[0], lastZoomPositions[1]);
					float offset = newDistance - oldDistance;
					
					ZoomCamera(offset, ZoomSpeedTouch);

					lastZoomPositions = newPositions;
				}
				break;

			default:
				wasZoomingLastFrame = false;
				break;
		}
	}

	void PanCamera(Vector3 newPos)
	{
		// Moves by the finger's pixel delta, so position is handled in the same pixel units that
		// CheckBounds clamps against.
		gameObject.transform.position += newPos - lastPanPosition;
		lastPanPosition = newPos;
		CheckBounds();
	}

	void ZoomCamera(float offset, float speed)
	{
		// Clamps the scale's magnitude to [1, 1.5] while keeping the sign of x, so a mirrored
		// scene stays mirrored.
		float newScale = Mathf.Abs(gameObject.transform.localScale.x) + (offset * speed);
		if (newScale > 1.5f)
			newScale = 1.5f;
		if (newScale < 1f)
			newScale = 1;
		gameObject.transform.localScale = new Vector2(gameObject.transform.localScale.x < 0 ? -newScale : newScale, newScale);
		
		CheckBounds();
	}

	void CheckBounds()
	{
		// Height also uses the x scale, and the 1080 factors cancel to scale * pixelHeight. At a
		// width of 1920 and scale 1.5 the scaled width is 2880, so x is clamped to [480, 1440]; at
		// scale 1 it is forced to 960.
		float scaledPixelWidth = Mathf.Abs(gameObject.transform.localScale.x) * Camera.main.pixelWidth;
		float scaledPixelHeight = Mathf.Abs(gameObject.transform.localScale.x) * 1080f * Camera.main.pixelHeight / 1080f;

		float x = gameObject.transform.position.x;
		float y = gameObject.transform.position.y;

		if (x + scaledPixelWidth / 2f < Camera.main.pixelWidth)
			x = Camera.main.pixelWidth - scaledPixelWidth / 2f;

		if (x - scaledPixelWidth / 2f > 0)
			x = scaledPixelWidth / 2f;

		if (y + scaledPixelHeight / 2f < Camera.main.pixelHeight)
			y = Camera.main.pixelHeight - scaledPixelHeight / 2f;

		if (y - scaledPixelHeight / 2f > 0)
			y = scaledPixelHeight / 2f;

		gameObject.transform.position = new Vector2(x, y);
	}

	void OnDestroy()
	{

	}

	void Start()
	{
		// The clone starts after this is set, so it never becomes primary.
		if (ho == null)
			ho = this;

		lastTimeObjectFound = 0;

		string sceneName = SceneManager.GetActiveScene().name;
		if (ho == this)
			Player.player.NewLevel(sceneName);

		List<GameObject> restItems = new List<GameObject>();

		// A particular player name raises the cap to 100 and forces Easy mode.
		int maxItems = 12;
		if (Player.player.name == "C H E A T S")
		{
			maxItems = 100;
			Player.player.playmode = Player.Mode.Easy;
		}

		if (Player.player.playmode == Player.Mode.Difference && transform.Find("turtle") != null)
		{
            Destroy(transform.Find("turtle").gameObject);
            if (transform.Find("turtle_shadow") != null)
                Destroy(transform.Find("turtle_shadow").gameObject);
        }

		// Children containing "shadow" pair with the child of the same name minus "_shadow", and
		// orphan shadows are disabled. Every other child becomes a candidate.
		foreach (Transform item in transform)
		{
			if (item.name.Contains("shadow"))
			{
				if (transform.Find(item.name.Replace("_shadow", string.Empty)) == null)
				{
					Debug.Log("shadow object without object " + item.name);
					item.gameObject.SetActive(false);
				}
			}
			else
				restItems.Add(item.gameObject);
		}

		float widthInPixels = 0;
		// Instantiate runs before any Button is added, so the clone copies untouched children. Its
		// Start runs later and sees differenceHO == this, which is set just below.
		if (Player.player.playmode == Player.Mode.Difference && ho == this && differenceHO == null)
		{
			differenceOffsetX = UnityEngine.Random.Range(-200, 200);

			GameObject differenceHOClone = Instantiate(gameObject);
			differenceHOClone.transform.SetParent(HOInterface.gui.differenceHOMask.transform);
			differenceHOClone.transform.localPosition = Vector3.zero;
			differenceHOClone.transform.localScale = Vector3.one;

			// Converts screen width into units of a 1080-tall screen: 1920x1080 gives 1920, and
			// 2560x1440 gives 2560 * 0.75 = 1920. The primary then shifts left by a quarter of
			// that plus the offset.
			float pixelRatio = 1080f / Camera.main.pixelHeight;
			widthInPixels = Camera.main.pixelWidth * pixelRatio;

			gameObject.transform.localPosition += Vector3.left * widthInPixels / 4f;
			gameObject.transform.localPosition += Vector3.left * differenceOffsetX;

			HOInterface.gui.differenceHOMask.SetActive(true);
			HOInterface.gui.differenceHO.SetActive(true);

			// With widthInPixels 1920 the middle shift is zero, leaving +15 minus the shared
			// offset.
			differenceHOClone.transform.localPosition += Vector3.right * 15;
			differenceHOClone.transform.localPosition += Vector3.left * (960f - widthInPixels / 2) / 2;
			differenceHOClone.transform.localPosition += Vector3.left * differenceOffsetX;

			differenceHO = differenceHOClone.GetComponent<HiddenObjectScene>();
			differenceHO.differenceOffsetX = differenceOffsetX;
		}

		if (Player.player.playmode == Player.Mode.Mirror && ho == this)
		{
			gameObject.transform.localScale = new Vector2(-gameObject.transform.localScale.x, gameObject.transform.localScale.y);
		}

		int itemCount = 0;
		int sceneItemIndex = 0;
		// sceneItemIndex only advances in the clone, which walks through the primary's chosen
		// items in order and so stops at the end of that list.
		while (restItems.Count > 0 && itemCount < maxItems && (differenceHO != this || sceneItemIndex < Player.player.items.Count))
		{
			GameObject item = restItems[UnityEngine.Random.Range(0, restItems.Count)];

            // While the turtle is still a candidate it overrides the random pick, so it is handled
            // before any random item.
            GameObject turtle = restItems.Find(o => o.name == "turtle");
            if (turtle != null)
            {
                item = turtle;
            }

            // Items anchored below -360 are destroyed with their shadow. Destroy is deferred, so
            // removing them from the lists is what excludes them now.
            if (item.GetComponent<RectTransform>().anchoredPosition.y < -360)
            {
                Destroy(item);

                if (transform.Find(item.name + "_shadow") != null)
                    Destroy(transform.Find(item.name + "_shadow").gameObject);

                restItems.Remove(item);
                items.Remove(item);

                continue;
            }

			if (Player.player.playmode == Player.Mode.Difference && ho == this)
			{
                // The primary keeps only items whose x, minus the offset, lies within
                // ±widthInPixels/5. With 1920 and an offset of 100, x must be in [-284, 484].
                if (item.transform.localPosition.x - differenceOffsetX < -widthInPixels / 5 || item.transform.localPosition.x - differenceOffsetX > widthInPixels / 5)
                {
                    Destroy(item);

                    if (transform.Find(item.name + "_shadow") != null)
                        Destroy(transform.Find(item.name + "_shadow").gameObject);

                    restItems.Remove(item);
                    items.Remove(item);
                    continue;
                }
            }

			if (differenceHO == this)
			{
                // The clone ignores the random pick and takes the next name from
                // Player.player.items. Range(0,100) > 50 holds for 49 of 100 values; in those
                // cases the primary's copy is faded and its shadow hidden, otherwise the clone's
                // copy is.
                item = restItems.Find(o => o.name == Player.player.items[sceneItemIndex].name);

                GameObject otherItem = ho.items.Find(o => o.name == item.name);

				if (UnityEngine.Random.Range(0, 100) > 50)
				{
                    otherItem.GetComponent<Image>().color = new Color(0, 0, 0, 0.01f);
                    if (ho.transform.Find(item.name + "_shadow") != null)
						ho.transform.Find(item.name + "_shadow").gameObject.SetActive(false);
				}
				else
				{
                    item.GetComponent<Image>().color = new Color(0, 0, 0, 0.01f);
                    if (transform.Find(item.name + "_shadow") != null)
						transform.Find(item.name + "_shadow").gameObject.SetActive(false);
				}

				sceneItemIndex++;
			}

			restItems.Remove(item);

			Transform shadow = transform.Find(item.name + "_shadow");
			if (shadow != null)
			{
				// The shadow stops blocking raycasts so clicks reach the item.
				CanvasGroup cg = shadow.gameObject.AddComponent<CanvasGroup>();
				cg.blocksRaycasts = false;
			}

			// A turtle already found in this scene, as recorded in settings, is destroyed with its
			// shadow.
			if (item == turtle && turtle != null && Player.player.settings.Contains(sceneName + "_turtle"))
            {
                Destroy(item);

                if (shadow != null)
                    Destroy(shadow.gameObject);
            }

			Button b = item.AddComponent<Button>();
			b.transition = Selectable.Transition.None;
			b.onClick.AddListener(delegate
			{
				// The loop only repeats the same test and breaks on the first match. If
				// Player.player.items is empty its body never runs, so even the turtle is not
				// accepted.
				for (int i = 0; i < Player.player.items.Count; i++)
				{
					// An item is accepted if it is one of the first six entries, is the turtle, or
					// in Difference mode shares a name with any entry.
					if ((i < 6 && Player.player.items[i] == item) || item.name == "turtle" || (Player.player.playmode == Player.Mode.Difference && Player.player.items.Find(o => o.name == item.name) != null))
					{
						// A click on either copy shows hints on both and removes the pair's entry,
						// which is the primary's object, from the shared lists.
						if (differenceHO == this)
						{
							GameObject otherObject = ho.items.Find(o => o.name == item.name);
							HOInterface.gui.ShowHint(otherObject, true);
							HOInterface.gui.ShowHint(item, true);

							GameObject removeItem = Player.player.items.Find(o => o.name == otherObject.name);

							items.Remove(removeItem);
							Player.player.items.Remove(removeItem);
							Player.player.foundobjects.Remove(removeItem);
						}

						if (differenceHO != this && differenceHO != null)
						{
							GameObject otherObject = differenceHO.items.Find(o => o.name == item.name);
							HOInterface.gui.ShowHint(otherObject, true);
							HOInterface.gui.ShowHint(item, true);

							GameObject removeItem = Player.player.items.Find(o => o.name == otherObject.name);

							items.Remove(removeItem);
							Player.player.items.Remove(removeItem);
							Player.player.foundobjects.Remove(removeItem);
						}

						AudioManager.Sfx("found");
						// In Difference mode the item stays in place and keeps its shadow.
						if (Player.player.playmode != Player.Mode.Difference)
						{
							if (shadow != null)
								Destroy(shadow.gameObject);
							item.AddComponent<FoundObject>();
						}


						// The item can score only once.
						b.enabled = false;
						b.onClick.RemoveAllListeners();

						float clickMultiplier = 1;
						string multiplierText = string.Empty;

						float points = 100;

						if (item.name == "turtle")
						{
							points = 500;
							Player.player.settings.Add(sceneName + "_turtle");
							Player.player.Save();
						}

						// The later check overrides the earlier one. A find 1.2 s after the last
						// gives 100 * 2 = 200; the turtle at 3 s gives 500 * 1.5 = 750.
						if (lastTimeObjectFound < 4)
                        {
                            clickMultiplier = 1.5f;
                            multiplierText = "1.5X ";
                        }

						if (lastTimeObjectFound < 2)
                        {
                            clickMultiplier = 2;
                            multiplierText = "2 X ";
                        }

						HOInterface.gui.AddBonus(item, (int)(points * clickMultiplier), multiplierText);

						lastTimeObjectFound = 0;

						break;
					}
				}
			});
			// The turtle is neither registered nor counted toward maxItems. The clone skips the
			// shared list because the primary has already filled it.
			if (item.name != "turtle")
            {
                if (differenceHO != this)
                    Player.player.items.Add(item);
                items.Add(item);
                itemCount++;
            }
		}

		// Outside difference mode, 5 leftover objects stay as decoys and the rest are hidden; in
		// difference mode every leftover is hidden.
		int decoyCount = Player.player.playmode == Player.Mode.Difference ? 0 : 5;

		while (restItems.Count > decoyCount)
		{
			// Surplus candidates are deactivated at random, together with their shadows.
			GameObject item = restItems[UnityEngine.Random.Range(0, restItems.Count)];
            items.Remove(item);
            restItems.Remove(item);

            item.SetActive(false);

			Transform shadow = transform.Find(item.name + "_shadow");
			if (shadow != null)
				shadow.gameObject.SetActive(false);
		}

		foreach (GameObject item in restItems)
		{
			// Decoys stay visible but have no button and let clicks pass through.
			item.gameObject.AddComponent<CanvasGroup>().blocksRaycasts = false;

			Transform shadow = transform.Find(item.name + "_shadow");
			if (shadow != null)
				shadow.gameObject.AddComponent<CanvasGroup>().blocksRaycasts = false;
		}
	}

	void Update()
	{
		// The timer keeps running while paused, because only HandleTouch checks pause.
		lastTimeObjectFound += Time.deltaTime;
		HandleTouch();
    }
}
