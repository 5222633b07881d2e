using UnityEngine;

/// <summary>
/// Holds no behaviour; it only marks objects carrying it, as both methods are empty.
/// </summary>
public class ESSSFlames : MonoBehaviour
{

	// Start is called before the first frame update
	void Start()
	{

	}

	// Update is called once per frame
	void Update()
	{

	}
}
