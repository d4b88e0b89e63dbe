/*
 * Names two serializable page states, play and pause.
 */
using UnityEngine;
[System.Serializable]
public enum Page
{
	PLAY,
	PAUSE}
