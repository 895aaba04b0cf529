/*
 * Animates a label from "Saving" to "Saving..." one dot every 0.2 seconds each time the object is
 * enabled, then deactivates the object 0.8 seconds after enabling.
 */
using System.Collections;
using UnityEngine;

public class savedtext : MonoBehaviour
{
	private void OnEnable()
	{
		this.gamesavedx.text = "Saving";
		base.StartCoroutine("showfast");
	}

	public IEnumerator showfast()
	{
		yield return new WaitForSeconds(0.2f);
		this.gamesavedx.text = "Saving.";
		yield return new WaitForSeconds(0.2f);
		this.gamesavedx.text = "Saving..";
		yield return new WaitForSeconds(0.2f);
		this.gamesavedx.text = "Saving...";
		yield return new WaitForSeconds(0.2f);
		base.StopCoroutine("showfast");
		// Deactivating also halts the coroutine, and the next enable starts the sequence over.
		base.gameObject.SetActive(false);
		yield break;
	}

	public UILabel gamesavedx;
}
