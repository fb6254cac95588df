/*
 * Draws the main menu with immediate-mode GUI at a fixed 2048x1536 design size scaled to the
 * screen. On start it resets two PlayerPrefs values, starts the Heyzap and Chartboost ad SDKs,
 * caches a Chartboost interstitial and shows one ad. The play button loads scene index 1, the
 * other button shows an ad, and both play a click sound when sound is true.
 */
using System;
using UnityEngine;
public class MainMenu : MonoBehaviour
{
    public Texture2D BGtexture;
    public Texture2D titletexture;
    public GUIStyle plybtnstyle;
    public GUIStyle MoreGamebtnstyle;
    public GUIStyle SoundBtnstyle;
    public GUIStyle SoundBtnstyle2;
    public AudioClip Buttonclicksound;
    public bool sound;
    public float originalWid = 2048f;
    public float originalHeig = 1536f;
    private Vector3 scale;
    public int x1;
    public int y1;
    public int x2;
    public int y2;
    public int x3;
    public int y3;
    public int x4;
    public int y4;
    public int x5;
    public int y5;
    public int x6;
    public int y6;
    public int x7;
    public int y7;
    public int x8;
    public int y8;
	
    void Awake()
	
    {
        Application.targetFrameRate = 60;
        // Awake runs each time this scene loads, so both keys return to 0 on every visit to the
        // menu.
        PlayerPrefs.SetInt("Outoftime",0);
        PlayerPrefs.SetInt("Outoftime2",0);
    }
    void Start()
	
    {
        HeyzapAds.start("HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
        
        Chartboost.init("CHARTBOOST_APP_ID", "CHARTBOOST_APP_SIGNATURE", "CHARTBOOST_APP_ID", "CHARTBOOST_APP_SIGNATURE", true);
        if(!Chartboost.hasCachedInterstitial(CBLocation.Default))
            Chartboost.cacheInterstitial(CBLocation.Default);
        
        showAds();

    }
    void OnGUI()
    {
        // The scale is non-uniform: 1024x768 gives 0.5 on both axes, but 1920x1080 gives 0.9375 by
        // about 0.703, stretching the layout.
        scale.x = Screen.width/originalWid; // calculate hor scale
        scale.y = Screen.height/originalHeig; // calculate vert scale
        scale.z = 1;
        var svMat = GUI.matrix; // save current matrix
        // From here on, Rects are in design units, and this matrix maps them to screen pixels.
        GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
        // Background
        GUI.DrawTexture(new Rect(0,0,originalWid,originalHeig),BGtexture);

        //Title
        GUI.DrawTexture(new Rect(originalWid-1855,originalHeig-1545,1645,260),titletexture);

        //Play Button
        if(GUI.Button(new Rect(originalWid-658,originalHeig-595,541,238),string.Empty,plybtnstyle))
        {
            if(sound)
            {
                AudioSource.PlayClipAtPoint(Buttonclicksound,transform.position);
            }

            Application.LoadLevel(1);
        }
        if(GUI.Button(new Rect(originalWid-846,originalHeig-347,859,330),string.Empty,MoreGamebtnstyle))
        {
            showAds();

            if(sound)
            {
                AudioSource.PlayClipAtPoint(Buttonclicksound,transform.position);
            }
        }
        // Restoring the matrix keeps this scale off any GUI drawn after this call.
        GUI.matrix = svMat; // restore matrix
       

     
    }
    void showAds(){
         // Integer Random.Range excludes its max and returns 0 or 1, so each network is picked
         // about half the time.
         if (UnityEngine.Random.Range(0, 2) == 0){
            Chartboost.showInterstitial(CBLocation.Default);
        }
        else{
            HZInterstitialAd.show(string.Empty);
        }
    }
}
