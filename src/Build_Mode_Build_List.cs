/*
 * Serializable class whose only member is a static field, currentBuild, typed as the class itself.
 */
using UnityEngine;
using System;

[Serializable]
public class Build_Mode_Build_List {
	public static Build_Mode_Build_List currentBuild;
}
