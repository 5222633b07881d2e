/*
 * Removes its own GameObject five seconds after Start through a delayed Invoke.
 */
using UnityEngine;

public class twoSecondHeaders : MonoBehaviour 
{
	void Start() 
	{
		Invoke("DestroyTitle", 5.0f);
	}
		
	void Update () 
	{
	}
	
	/// <summary>
	/// Invoke calls this by its string name, so renaming the method means changing that string too.
	/// </summary>
	void DestroyTitle()
	{
        Destroy(gameObject);
	}
}
