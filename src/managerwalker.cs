using UnityEngine;

public class managerwalker : MonoBehaviour {
    void Start () {
    }
    void Update () {
    }
}
