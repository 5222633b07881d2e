/*
 * MonoBehaviour with empty Start and Update, so it does nothing per frame.
 */
using UnityEngine;

public class EnemyXenonSecondary1 : MonoBehaviour 
{

	void Start () 
	{
	}
	
	void Update () 
	{
	}
}
