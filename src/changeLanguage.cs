/*
 * Localizes one TextMesh label at startup. Awake loads a font and material for each script family
 * from Resources. Start reads LanguageManager.currentLang and passes that language's font, layout
 * slot and direction to setLanguageSpecificAttributes, then sets the label text from
 * LanguageManager.Translate(langEntry). Start relies on the Awake of LanguageManager and of the
 * string tables having run first, which Unity's Awake-before-Start order gives for objects in the
 * loaded scene.
 */
using System;
using UnityEngine;

[System.Serializable]
public partial class changeLanguage : MonoBehaviour
{
	public bool is3dText = true;
	public bool needsFontChange = true;
	public string langEntry;
	/// <summary>
	/// Needs at least nine entries once any non-English language runs, since Start reads slots up
	/// to 8. Slot 0 is passed for English, but English sets layoutChanges to false, so that slot is
	/// never read.
	/// </summary>
	public Vector2[] requiredOffsetAndSizeChange;
	public float rtlHorizontalOffset;
	/// <summary>
	/// justTranslation skips all font and position work, while justChangeFont skips setting the
	/// text.
	/// </summary>
	public bool justTranslation;
	public bool justChangeFont;

	//Defining Fonts
	private Font enFont;
	private Material enFontMat;
	private Font thFont;
	private Material thFontMat;
	private Font ruFont;
	private Material ruFontMat;
	private Font hiFont;
	private Material hiFontMat;
	private Font deFont;
	private Material deFontMat;
	public string customFontPath = string.Empty;

	private string newPath;
	
	public virtual void Awake()
	{
		if (customFontPath == string.Empty) {
			enFont = (Font)Resources.Load("Fonts/special/BigBottom_1", typeof(Font));
			enFontMat = (Material)Resources.Load("Fonts/special/BigBottom_1", typeof(Material));
		} else {
			// Only the material follows customFontPath; both branches load the font from the
			// default path.
			newPath = "Fonts/special/" + customFontPath;
			enFont = (Font)Resources.Load("Fonts/special/BigBottom_1", typeof(Font));
			enFontMat = (Material)Resources.Load(newPath, typeof(Material));
		}
		
		thFont = (Font)Resources.Load("Fonts/Farsi/FarsiBig_copy", typeof(Font));
		thFontMat = (Material)Resources.Load("Fonts/Farsi/FarsiBig_copy", typeof(Material));

		ruFont = (Font)Resources.Load("Fonts/russian/russian_copy", typeof(Font));
		ruFontMat = (Material)Resources.Load("Fonts/russian/russian_copy", typeof(Material));

		hiFont = (Font)Resources.Load("Fonts/hindi/hindi_copy", typeof(Font));
		hiFontMat = (Material)Resources.Load("Fonts/hindi/hindi_copy", typeof(Material));

		deFont = (Font)Resources.Load("Fonts/standard/standard_copy", typeof(Font));
		deFontMat = (Material)Resources.Load("Fonts/standard/standard_copy", typeof(Material));
	}
	
	public virtual void Start()
	{
		// With is3dText false, nothing happens. An unknown language code matches no branch, so
		// only the text is set, and Translate returns null for it.
		if (is3dText == true) {
			if (LanguageManager.currentLang == "EN")
				setLanguageSpecificAttributes("ENGLISH", 0, "LTR", enFont, enFontMat, false);
			
			if (LanguageManager.currentLang == "DE")
				setLanguageSpecificAttributes("GERMAN", 1, "LTR", deFont, deFontMat, true);
			
			if (LanguageManager.currentLang == "TH")
				setLanguageSpecificAttributes("THAI", 7, "RTL", thFont, thFontMat, true);
				
			if (LanguageManager.currentLang == "FR")
				setLanguageSpecificAttributes("FRENCH", 3, "LTR", enFont, enFontMat, true);

			if (LanguageManager.currentLang == "HI")
				setLanguageSpecificAttributes("HINDI", 6, "LTR", hiFont, hiFontMat, true);

			if (LanguageManager.currentLang == "IN")
				setLanguageSpecificAttributes("INDON", 8, "LTR", enFont, enFontMat, true);

			if (LanguageManager.currentLang == "IT")
				setLanguageSpecificAttributes("ITALIAN", 2, "LTR", enFont, enFontMat, true);

			if (LanguageManager.currentLang == "RU")
				setLanguageSpecificAttributes("RUSSIAN", 5, "LTR", ruFont, ruFontMat, true);

			if (LanguageManager.currentLang == "SP")
				setLanguageSpecificAttributes("SPANISH", 4, "LTR", enFont, enFontMat, true);

			if (!justChangeFont)
				(GetComponent(typeof(TextMesh)) as TextMesh).text = LanguageManager.Translate(langEntry);
		}
	}

	// Puts the language's font and material on the label and moves it for that language's layout.
	public virtual void setLanguageSpecificAttributes(string language, int index, string direction, Font font, Material fontMat, bool layoutChanges)
	{
		if (justTranslation)
			return;
		TextMesh label = GetComponent(typeof(TextMesh)) as TextMesh;
		if (needsFontChange) {
			label.font = font;
			renderer.material = fontMat;
		}
		Vector3 pos = transform.localPosition;
		if (layoutChanges) {
			// x is the horizontal offset, y the character size.
			pos.x += requiredOffsetAndSizeChange[index].x;
			label.characterSize = requiredOffsetAndSizeChange[index].y;
		}
		// Example: Thai with slot 7 = (0.2, 0.08), rtlHorizontalOffset 0.5 and local x 1.0 ends at
		// x 1.7 with character size 0.08.
		if (direction == "RTL")
			pos.x += rtlHorizontalOffset;
		transform.localPosition = pos;
	}
}
