using UnityEngine;
using UnityEngine.UI;

public class NativePopUp : MonoBehaviour 
{
	public static NativePopUp myScript;
	public string GameName;
	
	string Text_RateCaption;
	string Text_ShareCaption;
	
	void Start()
	{
		myScript = this;
		Text_RateCaption= ""+GameConfigs2015.Rate_text;
		Text_ShareCaption=""+GameConfigs2015.Share_text;
	}
	
	
	public void Show_Rate1()
	{
		Text_RateCaption= ""+GameConfigs2015.Rate_text;
		if(Text_RateCaption==string.Empty)
		{
			Text_RateCaption="Love "+GameName+" ?"+"\n"+"Please Rate Us!, It will help us a lot!";
		}
		
		Debug.Log("SHOW ___ RATE ___ :"+Text_RateCaption);
		
		MNUseExample.myScript.ShowRatePopUp(""+GameName,Text_RateCaption);
	}
	
	
	public void Show_Share()
	{
		Text_ShareCaption=""+GameConfigs2015.Share_text;
		if(Text_ShareCaption==string.Empty)
		{	
			Text_ShareCaption="Love "+GameName+" ?"+"\n"+"Please Share with your friends..!";
		}
		Debug.Log("SHOW ___ SHARE ___ :"+Text_ShareCaption);
		
		MNUseExample.myScript.ShowShare(""+GameName,Text_ShareCaption);
	}
	
	public void Share_Click()
	{
		PlayerPrefs.SetInt(StaticVariables._sTotalCoins,PlayerPrefs.GetInt(StaticVariables._sTotalCoins)+GameConfigs2015.Share_Coins);
		PlayerPrefs.SetString(GameEnums.Shareme,"true");
		#if UNITY_ANDROID
		FBMainMenu.Instance.ShareLevelComplete();
		#endif		
	}
	
	public void Yes_Show_Rate()
	{
		#if UNITY_ANDROID
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.pelvivik.dogsimulator3d");
		PlayerPrefs.SetInt(StaticVariables._sTotalCoins,PlayerPrefs.GetInt(StaticVariables._sTotalCoins)+GameConfigs2015.Rate_Coins);
		PlayerPrefs.SetString(GameEnums.Rateme,"true");
		
		
		#elif UNITY_IPHONE
		Application.OpenURL(IOSNativeHandler.myScript.NativePopUpLink);
		PlayerPrefs.SetInt(StaticVariables._sTotalCoins,PlayerPrefs.GetInt(StaticVariables._sTotalCoins)+GameConfigs2015.Rate_Coins);
		PlayerPrefs.SetString(GameEnums.Rateme,"true");
		#endif
	}
	
	
	
}
