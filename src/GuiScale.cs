/*
 * On start, scales the GUITexture insets and the GUIText offsets and font sizes on this object and
 * its children from an 800x480 layout to the screen.
 */
using UnityEngine;

public class GuiScale : MonoBehaviour {
	
	private int idx = 0;
	private int fsize= 0;
	// Use this for initialization
	void Start () {
		
		// Each axis scales on its own: on a 1600x480 screen, x values double and y values stay the
		// same.
		float ratiow = (float)Screen.width/800;
		float ratioh = (float)Screen.height/480;
		
		GUITexture[] guiTextures = gameObject.GetComponentsInChildren<GUITexture>();
		foreach(GUITexture GUIT in guiTextures)
		{
			float px = GUIT.pixelInset.x * ratiow;
			float py = GUIT.pixelInset.y * ratioh;
			float sw = GUIT.pixelInset.width * ratiow;
			float sh = GUIT.pixelInset.height * ratioh;
			GUIT.pixelInset = new Rect(px, py, sw, sh);
		}
		
		GUIText[] guiTexts = gameObject.GetComponentsInChildren<GUIText>();
		foreach(GUIText GUIT in guiTexts)
		{
			float px = GUIT.pixelOffset.x * ratiow;
			float py = GUIT.pixelOffset.y * ratioh;
			GUIT.pixelOffset = new Vector2(px, py);
			
			// Font size follows the width ratio only and is floored, so size 15 at ratio 1.5
			// becomes 22.
			fsize = Mathf.FloorToInt(GUIT.fontSize * ratiow);
			GUIT.fontSize = fsize;
		}
	}
}
