/*
 * Shows the linked object while the pointer hovers over this one, and hides it again when the
 * pointer leaves or on click.
 */
using UnityEngine;

public class hover2 : MonoBehaviour {
	public GameObject thing;

	void OnClick() {
		thing.SetActive(false);
		TweenAlpha.Begin(thing.gameObject, 1f, 0f);
	}

	void OnHover (bool isOver)
	{
		if (isOver) {
			thing.SetActive(true);
			TweenAlpha.Begin(thing.gameObject, 0f, 1f);
		} else {
			thing.SetActive(false);
			TweenAlpha.Begin(thing.gameObject, 1f, 0f);
		}
	}
}
