/*
 * Defines the channel platform contract: initialise with a callback GameObject name, log in, show
 * the channel centre, and report a channel name and callback message type. GetChannel defaults to
 * the channel name, and the purchase manager defaults to null.
 */
using System;
using UnityEngine;

public abstract class AbstractPlatform {

	public abstract void ChannelInit(string callbackGO);

	public abstract void ChannelLogin();

	public abstract void ShowChannelCenter();

	public virtual string GetChannel() {
		return GetChannelName();
	}

	public virtual AbstractPurchaseManager GetPurchaseManager() {
		return null;
	}

	public abstract string GetChannelName();

	public abstract Type GetCallbackMessageType();

	/// <summary>
	/// Each call creates a new AndroidJavaClass for the named Java class and disposes of it through
	/// the using block, so no handle is kept between calls.
	/// </summary>
	protected static void ExecutionAndroidApi(string cname, string method, params object[] args) {
		using (AndroidJavaClass ajc = new AndroidJavaClass(cname)) {
			ajc.CallStatic(method, args);
		}
	}

	protected static T ExecutionAndroidApi<T>(string cname, string method, params object[] args) {
		using (AndroidJavaClass ajc = new AndroidJavaClass(cname)) {
			return ajc.CallStatic<T>(method, args);
		}
	}
}
