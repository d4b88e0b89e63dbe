/*
 * Lists three serializable release types: master, free with ads, development.
 */
using UnityEngine;
[System.Serializable]
public enum globalReleaseType
{
	Master,
	FreeWithAds,
	Development
}
