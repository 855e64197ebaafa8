/*
 * Displays a clickable promotional icon over a background strip using immediate-mode GUI. It
 * rotates through paired textures and links, using a counter stored in PlayerPrefs so the rotation
 * carries across sessions. Clicking opens the current link and advances to the next pair.
 */
using UnityEngine;
using UnityEngine.UI;

public class CrossMarket : MonoBehaviour 
{
	static CrossMarket instance;
	
	public Texture2D[] tex;
	public string[] links;
	public int num;
	
	public Rect iconRect;
	public Rect iconRectBackground;
	
	public Texture2D currTex;
	public Texture2D backgroundTex;
	
	/// <summary>
	/// Static, so Hide can be called without an instance.
	/// </summary>
	static bool show = true;
	
	string link;
	
	public GUIStyle crossMarketStyle;
	
	
	
	public static CrossMarket Instance
	{
		get { return instance; }
	}
	
	void Awake() 
	{
		instance = this;
	}
	
	void Start () 
	{
		float width = Screen.width;
		float height = Screen.height;
		
		iconRect = new Rect(width * 0.004f, height * 0.004f, width * 0.2f, width * 0.2f);
		
		iconRectBackground = new Rect(width * 0.004f, height * 0.07f + width * 0.1f, width * 0.2f, width * 0.0675f);

		ShowAd();
	}
	
	public void ShowAd()
	{
		num = PlayerPrefs.GetInt("crossmarketNum", 0);
		
		// Wraps the stored counter into range, e.g. 5 with 3 textures gives index 2; links must be
		// at least as long as tex.
		num = num % tex.Length;
		
		currTex = tex[num];
		link = links[num];
		
		num++;
		PlayerPrefs.SetInt("crossmarketNum", num);
		
		show = true;
	}
	
	public static void Hide()
	{
		show = false;
	}
	
	void Update () 
	{

	}
	
	void OnGUI()
	{
		if(show)
		{
			GUI.DrawTexture(iconRectBackground, backgroundTex);
		
			crossMarketStyle.normal.background = currTex;
			
			if (GUI.Button(iconRect, string.Empty, crossMarketStyle)) 
			{
				Application.OpenURL(link);
				ShowAd();
			}
		}
	} 
}
