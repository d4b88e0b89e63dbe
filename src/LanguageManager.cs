/*
 * Holds the active language code in a static field, read from player preferences in Awake.
 * Translate turns a phrase code into text by choosing the static table that matches that code and
 * indexing it.
 */
using System;
using UnityEngine;

[System.Serializable]
public class LanguageManager : MonoBehaviour
{
    [System.NonSerialized]
	public static string currentLang;
	
	public virtual void Awake()
	{
		// Falls back to "EN" when no GAME_LANGUAGE key is saved. Any code outside the nine switch
		// cases leaves Translate with no table to read.
		currentLang = PlayerPrefs.GetString("GAME_LANGUAGE", "EN");
	}
	
	//this function accepts phrase code that may return different strings sets
	public static string Translate(string _phrase)
	{
		// Stays null for an unlisted language or for a key the chosen table lacks, because the
		// Hashtable indexer returns null there. The table's Awake must already have run, or its
		// static field is still null.
		string returnString = null;
		
		//check the current languae and extract string table
		switch (currentLang)
		{
		case "EN":
			returnString = (string)stringTable_EN.hashtable_EN[_phrase];
			break;

		case "DE":
			returnString = (string)stringTable_DE.hashtable_DE[_phrase];
			break;

		case "TH":
			returnString = (string)stringTable_TH.hashtable_TH[_phrase];
			break;

		case "FR":
			returnString = (string)stringTable_FR.hashtable_FR[_phrase];
			break;

		case "HI":
			returnString = (string)stringTable_HI.hashtable_HI[_phrase];
			break;

		case "IN":
			returnString = (string)stringTable_IN.hashtable_IN[_phrase];
			break;

		case "IT":
			returnString = (string)stringTable_IT.hashtable_IT[_phrase];
			break;

		case "RU":
			returnString = (string)stringTable_RU.hashtable_RU[_phrase];
			break;
			
		case "SP":
			returnString = (string)stringTable_SP.hashtable_SP[_phrase];
			break;
						
		}
		
		return returnString;
	}

	public virtual void Start()
	{
	}
}
