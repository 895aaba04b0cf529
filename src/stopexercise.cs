using UnityEngine;

public class stopexercise : MonoBehaviour
{
	void Start () 
	{
	}

	// Update is called once per frame
	void Update () 
	{
	}
}
