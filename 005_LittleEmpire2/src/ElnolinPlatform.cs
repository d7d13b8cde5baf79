using System;
using UnityEngine;

/// <summary>
/// The channel ChannelDockingManager uses. Written as DefaultPlatform is: the native channel and
/// analytics SDKs are not part of this program, so every call does nothing.
/// </summary>
public class ElnolinPlatform : AbstractPlatform {

	public ElnolinPlatform() {
	}

	public override void ChannelInit(string callbackGO) {
	}

	public override void ChannelLogin() {
	}

	public override void ShowChannelCenter() {
	}

	public override string GetChannelName() {
		return string.Empty;
	}

	public override Type GetCallbackMessageType() {
		return null;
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
