/*
 * Drives the store, ad, bypass, debug, reset and level-navigation components on hand-built scenes.
 * It checks the labels, saved prefs, static totals and loaded level they leave behind. Store tests
 * call StartGame first, so WinLevel's static coin and shift totals are set before the store reads
 * them. The ad tests share ResetAds because the AdMobUnityPlugin fields are static and keep their
 * values between tests.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Jobs 17 to 20: the store, ads, resetting saved data and navigation.</summary>
public class MenuTests : Scene
{
	GS3dStore Store(WinLevel winLevel)
	{
		Add<UILabel>("DEBUG");
		var store = Add<GS3dStore>("Store");
		store.winLevel = winLevel;
		store.response = Add<UILabel>("Response");
		store.coinsLabel = Add<UILabel>("CoinsLabel");
		store.gSCountLable = Add<UILabel>("GSCountLabel");
		store.addMaxCountLable = Add<UILabel>("AddMaxLabel");
		store.adsButton = Add<UIButton>("AdsButton");
		store.adsLabel = Add<UILabel>("AdsLabel");
		store.adsLabelSub = Add<UILabel>("AdsLabelSub");
		// One frame runs the store's start-up, which fills the labels the tests read straight
		// after this returns.
		Engine.Frame();
		return store;
	}

	[Fact]
	public void TheStoreTradesCoinsForShifts()
	{
		PlayerPrefs.SetInt("CoinCount", 250);
		// The player has 250 coins and the 8 default shifts. At 60 coins a shift, 250 / 60 rounds
		// down to the 4 shown in the Add Max label.
		var store = Store(StartGame());
		Assert.Equal("You Have 250 Coins", store.coinsLabel.text);
		Assert.Equal("You Have 8 Gravity Shifts", store.gSCountLable.text);
		Assert.Equal("Add Max 4", store.addMaxCountLable.text);
		Assert.Contains("Load", AndroidPurchases.calls);

		// One shift costs 60 coins, so 250 coins become 190 and 8 shifts become 9.
		store.AddOneGS();
		Engine.Frame();
		Assert.Equal("You Have 190 Coins", store.coinsLabel.text);
		Assert.Equal("You Have 9 Gravity Shifts", store.gSCountLable.text);
		// Max buys what the coins allow: 190 / 60 is 3 shifts, leaving 10 coins and 12 shifts, and
		// both totals are written to prefs.
		store.AddMaxGS();
		Assert.Equal(10, WinLevel.totalCoins);
		Assert.Equal(12, WinLevel.myGSCount);
		Assert.Equal(10, PlayerPrefs.GetInt("CoinCount"));
		Assert.Equal(12, PlayerPrefs.GetInt("GSCount"));
		// With 10 coins neither purchase is affordable, so the totals and prefs stay unchanged.
		store.AddOneGS();
		store.AddMaxGS();
		Assert.Equal(10, WinLevel.totalCoins);
		Assert.Equal(12, PlayerPrefs.GetInt("GSCount"));
	}

	[Fact]
	public void PurchasesStayUnpaid()
	{
		var winLevel = StartGame();
		var store = Store(winLevel);
		// Each buy only records a PurchaseItem call with its product id. Nothing completes, so
		// nothing is granted.
		store.BUYUnlimitedGS();
		store.BUY200GS();
		store.BUYAdsOff();
		Assert.Equal(new[] { "PurchaseItem rb_unlimited_gs", "PurchaseItem rb_200_gs", "PurchaseItem rb_adsoff" },
			AndroidPurchases.calls.Where(c => c.StartsWith("PurchaseItem")));
		// With nothing owned, leaving keeps the ads button enabled and ads on. With no stored
		// FBID, the next frame loads Login and billing is stopped.
		store.ExitStore();
		Assert.True(store.adsButton.isEnabled);
		Assert.Equal("On", winLevel.adsStatus);
		Assert.Equal(0, PlayerPrefs.GetInt("Unlimited"));
		Assert.Equal("", PlayerPrefs.GetString("AdStatus"));
		Engine.Frame();
		Assert.Equal("Login", Application.loadedLevelName);
		Assert.Contains("StopInAppBilling", AndroidPurchases.calls);
	}

	[Fact]
	public void OwnedAdsOffTakesTheButtonAwayAndAStoredIdLeadsToTheMenu()
	{
		// Owning the ads-off product before start is what disables the button and turns the label
		// to ads off.
		AndroidPurchases.MarkOwned("rb_adsoff");
		// A stored Facebook id turns the exit destination from Login into Menu.
		PlayerPrefs.SetString("FBID", "42");
		var winLevel = StartGame();
		var store = Store(winLevel);
		Assert.False(store.adsButton.isEnabled);
		Assert.Equal("[000000]Ads OFF", store.adsLabel.text);
		Assert.Equal("Off", winLevel.adsStatus);
		store.ExitStore();
		Engine.Frame();
		Assert.Equal("Menu", Application.loadedLevelName);
	}

	[Theory]
	[InlineData(1, "Menu")]
	[InlineData(0, "Store")]
	public void BypassingTheStoreWithUnlimitedShifts(int unlimited, string level)
	{
		// A value of 1 sends the bypass straight to Menu, and 0 sends the player into the Store.
		PlayerPrefs.SetInt("Unlimited", unlimited);
		var bypass = Add<BypassStore>("Bypass");
		Engine.Frame();
		bypass.CheckforUNL();
		Engine.Frame();
		Assert.Equal(level, Application.loadedLevelName);
	}

	[Fact]
	public void TheDebugLabelListsPrefsAndPurchases()
	{
		PlayerPrefs.SetString("AdStatus", "Off");
		PlayerPrefs.SetInt("GSCount", 3);
		var label = Add<UILabel>("DEBUG");
		Add<DEBUGER>("Debugger");
		Engine.Frame();
		Assert.Contains("AdStatus = Off", label.text);
		Assert.Contains("GravityShifts = 3", label.text);
		Assert.Contains("Unlim Purchased  = False", label.text);
	}

	/// <summary>
	/// Returns the static ad plugin to hidden, with no position or banner and zero refreshes.
	/// </summary>
	static void ResetAds()
	{
		AdMobUnityPlugin.shown = false;
		AdMobUnityPlugin.positionX = AdMobUnityPlugin.positionY = AdMobUnityPlugin.banner = null;
		AdMobUnityPlugin.refreshes = 0;
	}

	[Fact]
	public void AdsShowWhereEachScriptPutsThem()
	{
		ResetAds();
		// Each ad script shows the ad and adds one refresh, so the count climbs 1, 2, 3 as scripts
		// are added. AdmobContol sits middle bottom, AdmobTop middle top, and AdmobFull sets a
		// SMART_BANNER at the bottom.
		Add<AdmobContol>("Ads");
		Engine.Frame();
		Assert.True(AdMobUnityPlugin.shown);
		Assert.Equal(("middle", "bottom", 1), (AdMobUnityPlugin.positionX, AdMobUnityPlugin.positionY, AdMobUnityPlugin.refreshes));
		Add<AdmobTop>("AdsTop");
		Engine.Frame();
		Assert.Equal(("middle", "top", 2), (AdMobUnityPlugin.positionX, AdMobUnityPlugin.positionY, AdMobUnityPlugin.refreshes));
		Assert.Null(AdMobUnityPlugin.banner);
		Add<AdmobFull>("AdsFull");
		Engine.Frame();
		Assert.Equal(("SMART_BANNER", "bottom", 3), (AdMobUnityPlugin.banner, AdMobUnityPlugin.positionY, AdMobUnityPlugin.refreshes));
		Add<AdmobOff>("AdsOff");
		Engine.Frame();
		Assert.False(AdMobUnityPlugin.shown);
	}

	[Fact]
	public void AdsStayHiddenWithAdStatusOff()
	{
		PlayerPrefs.SetString("AdStatus", "Off");
		ResetAds();
		// The ad starts shown, so the check shows the scripts hide it when AdStatus is Off, with
		// no refresh and no banner.
		AdMobUnityPlugin.shown = true;
		Add<AdmobContol>("Ads");
		Add<AdmobFull>("AdsFull");
		Add<AdmobTop>("AdsTop");
		Engine.Frame();
		Assert.False(AdMobUnityPlugin.shown);
		Assert.Equal(0, AdMobUnityPlugin.refreshes);
		Assert.Null(AdMobUnityPlugin.banner);
	}

	[Fact]
	public void ResettingSavedData()
	{
		// The press removes every listed key, GSCount included, while Music, which is not listed,
		// survives.
		foreach (var key in new[] { "Level1Score", "Level20Score", "DiffLevel", "FBName", "AdStatus" })
			PlayerPrefs.SetString(key, "x");
		PlayerPrefs.SetInt("GSCount", 4);
		PlayerPrefs.SetString("Music", "On");
		var reset = Add<ResetPrefs>("Reset");
		Click(reset, "OnPress");
		Assert.DoesNotContain(new[] { "Level1Score", "Level20Score", "DiffLevel", "FBName", "AdStatus", "GSCount" }, PlayerPrefs.HasKey);
		Assert.Equal("On", PlayerPrefs.GetString("Music"));
	}

	[Fact]
	public void Navigation()
	{
		// LevelLock picks up buttons LevelF1BTN to LevelF20BTN by name into static fields, checked
		// here at both ends.
		var buttons = Enumerable.Range(1, 20).Select(n => Add<UIButton>("LevelF" + n + "BTN")).ToArray();
		Add<LevelLock>("LevelLock");
		var menu = Add<GotomenuButton>("GotoMenu");
		Engine.Frame();
		Assert.Same(buttons[0], LevelLock.levelF1Btn);
		Assert.Same(buttons[19], LevelLock.levelF20Btn);
		Click(menu, "OnPress");
		Engine.Frame();
		Assert.Equal("Menu", Application.loadedLevelName);
	}
}
