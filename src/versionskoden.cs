/*
 * Writes a fixed version and credits line into the label on each enable.
 */
using System;
using UnityEngine;

public class versionskoden : MonoBehaviour
{
	private void OnEnable()
	{
		this.versiontext.text = "Version 1.2 ( build 149 )\nBy Sample Studio";
	}

	public UILabel versiontext;
}
