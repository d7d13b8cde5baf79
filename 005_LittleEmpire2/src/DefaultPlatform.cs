/*
 * Implements every platform hook as a no-op, with no callback message type and no purchase
 * manager.
 */
using System;
using UnityEngine;

public class DefaultPlatform : AbstractPlatform {

	public DefaultPlatform() {
	}

	public override void ChannelInit(string callbackGO) {
	}

	public override void ChannelLogin() {
	}

	public override void ShowChannelCenter() {
	}

	/// <summary>
	/// Because the name is empty, the inherited GetChannel also returns an empty string.
	/// </summary>
	public override string GetChannelName() {
		return string.Empty;
	}

	public override Type GetCallbackMessageType() {
		return null;
	}

	public override AbstractPurchaseManager GetPurchaseManager() {
		return null;
	}
}
