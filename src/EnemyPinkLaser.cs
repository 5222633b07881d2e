using UnityEngine;

/// <summary>
/// Empty behaviour: nothing in this component acts on its object.
/// </summary>
public class EnemyPinkLaser : MonoBehaviour {

void Start () {
}

// Update is called once per frame
void Update () {

	}
}
