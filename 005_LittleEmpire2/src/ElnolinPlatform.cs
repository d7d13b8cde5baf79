// Stand-in for the distribution channel's SDK (sign-in, payment and analytics), which is not part of this program.
using System;
using UnityEngine;

/// <summary>
/// The channel ChannelDockingManager uses, a plain stand-in: the native channel and analytics SDKs
/// are not part of this program. Its init succeeds and its sign-in signs the device's player in
/// at once, each answering as the SDK does, with a message to the callback object; its payment
/// hands the order back as the receipt for the game server to verify; every other call does nothing.
/// </summary>
public class ElnolinPlatform : AbstractPlatform {

	private string callbackObject;

	public ElnolinPlatform() {
	}

	public override void ChannelInit(string callbackGO) {
		callbackObject = callbackGO;
		LitJson.JsonData result = new LitJson.JsonData();
		result["act"] = 1;
		result["re"] = true;
		GameObject.Find(callbackObject).SendMessage("ElnolinCallback", result.ToJson());
	}

	public override void ChannelLogin() {
		LitJson.JsonData result = new LitJson.JsonData();
		result["act"] = 2;
		result["re"] = true;
		result["ext"] = string.Empty;
		result["ext1"] = SystemInfo.deviceUniqueIdentifier;
		GameObject.Find(callbackObject).SendMessage("ElnolinCallback", result.ToJson());
	}

	public override void ShowChannelCenter() {
	}

	public override string GetChannelName() {
		return string.Empty;
	}

	public override Type GetCallbackMessageType() {
		return typeof(ElnolinCallbackMessage);
	}

	public override AbstractPurchaseManager GetPurchaseManager() {
		return new ElnolinPurchaseManager();
	}

	public static void quit() {
	}

	public static void pause(bool isPause) {
	}

	public static void initTalkingData() {
	}

	public static void onTalkingDataRegister(string accountName) {
	}

	public static void onTalkingDataLogin(string accountName) {
	}

	public static void onTalkingDataPay(string accountName, string orderID, int payAmount, string currency) {
	}

	public static void onTalkingDataCustomEvent(int eventID) {
	}
}

/// <summary>
/// The channel's payment: its store takes the order and hands back a receipt (here the order id),
/// which the game server verifies; whether it was paid is the server's answer alone.
/// </summary>
public class ElnolinPurchaseManager : AbstractPurchaseManager {
	public override int Purchase() {
		LittleEmpire2.GameLogic.HttpMsgSender.HttpShopSender.VerifyAppStoreReceipt(Identifier);
		return 0;
	}
}
