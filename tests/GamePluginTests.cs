/*
 * Checks that each GamePlugin wrapper calls its native function only when Application.platform is
 * the iOS player. The native side records the last call as a string, and TakeLastCall reads it
 * back, so each check compares that string with the one it expects.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine;
using Xunit;

public class GamePluginTests {

	[DllImport("__Internal")]
	private static extern IntPtr _takeLastCall ();
	[DllImport("__Internal")]
	private static extern void _setPaid (bool isPaid);

	private static string TakeLastCall() {
		return Marshal.PtrToStringAnsi(_takeLastCall());
	}

	/// <summary>
	/// Each entry pairs the expected recorded string with the call that should produce it: the
	/// function name, then any argument, with true written as 1 and false as 0.
	/// </summary>
	public static TheoryData<string, Action> Jobs = new TheoryData<string, Action> {
		{ "_removeAdds", GamePlugin.RemoveAdds },
		{ "_onAddsPositionChange 1", () => GamePlugin.OnAddsPositionChange(true) },
		{ "_showAdds 0", () => GamePlugin.ShowAdds(false) },
		{ "_postScore 1200", () => GamePlugin.PostScore(1200) },
		{ "_showLeaderBoard", GamePlugin.ShowLeaderBoard },
		{ "_showChartBoost", GamePlugin.ShowChartBoost },
		{ "_checkAddsInAppPurchase", () => GamePlugin.CheckAddsInAppPurchase() },
		{ "_purchasePowerUp", GamePlugin.PurchasePowerUp },
	};

	[Theory, MemberData(nameof(Jobs))]
	public void JobReachesItsNativeFunctionOnlyOnTheIPhonePlayer(string nativeCall, Action job) {
		// Takes any call left by an earlier run, so the Android check below starts from an empty
		// record.
		TakeLastCall();
		Application.platform = RuntimePlatform.Android;
		job();
		Assert.Equal("", TakeLastCall());
		Application.platform = RuntimePlatform.IPhonePlayer;
		job();
		Assert.Equal(nativeCall, TakeLastCall());
	}

	[Fact]
	public void CheckAddsInAppPurchaseGivesThePurchaseOnlyOnTheIPhonePlayer() {
		// Marks the purchase as paid on the native side; the finally block resets it so later
		// tests see it unpaid.
		_setPaid(true);
		try {
			Application.platform = RuntimePlatform.IPhonePlayer;
			Assert.True(GamePlugin.CheckAddsInAppPurchase());
			Application.platform = RuntimePlatform.Android;
			Assert.False(GamePlugin.CheckAddsInAppPurchase());
		} finally {
			_setPaid(false);
		}
	}
}
