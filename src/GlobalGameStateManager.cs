using UnityEngine;

/// <summary>
/// Play time bookkeeping: gameManager adds Time.time less lastSaveTime to the saved
/// "totalGameTimePassed".
/// </summary>
public class GlobalGameStateManager : MonoBehaviour
{
	[System.NonSerialized]
	public static float totalGameTimePassed;
	[System.NonSerialized]
	public static float lastSaveTime;
}
