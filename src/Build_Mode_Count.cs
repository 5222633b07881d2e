/*
 * Serializable class with empty Start and Update; it is not a MonoBehaviour, so Unity does not
 * call them as lifecycle messages.
 */
using UnityEngine;
using System;

[Serializable]
public class Build_Mode_Count {
	void Start() {
	}
	void Update() {
	}
}
