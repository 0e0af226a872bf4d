/*
 * Forwards the game's requests for ads, scores, the leaderboard and purchases to native functions
 * linked into the iOS player. On any other platform each call does nothing, so the same game code
 * runs in the editor and on other targets without those native symbols.
 */
using UnityEngine;

public class GamePlugin {

	/// <summary>
	/// "__Internal" looks these entry points up in the player binary itself rather than in a
	/// separate library, and every wrapper below calls them only on the iPhone player.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("__Internal")]
	private static extern void _removeAdds ();
	[System.Runtime.InteropServices.DllImport("__Internal")]
	private static extern void _onAddsPositionChange (bool isBottom);
	[System.Runtime.InteropServices.DllImport("__Internal")]
	private static extern void _showAdds (bool showAdds);
	[System.Runtime.InteropServices.DllImport("__Internal")]
	private static extern void _postScore (int score);
	[System.Runtime.InteropServices.DllImport("__Internal")]
	private static extern void _showLeaderBoard ();
	[System.Runtime.InteropServices.DllImport("__Internal")]
	private static extern void _showChartBoost ();

	[System.Runtime.InteropServices.DllImport("__Internal")]
	private static extern bool _checkAddsInAppPurchase ();

	[System.Runtime.InteropServices.DllImport("__Internal")]
	private static extern void _purchasePowerUp ();
	
	public static void RemoveAdds() {
		if (Application.platform == RuntimePlatform.IPhonePlayer)
			_removeAdds ();
	}

	public static void OnAddsPositionChange(bool isBottom) {
		if (Application.platform == RuntimePlatform.IPhonePlayer)
			_onAddsPositionChange (isBottom);
	}

	public static void ShowAdds(bool showAdds) {
		if (Application.platform == RuntimePlatform.IPhonePlayer)
			_showAdds (showAdds);
	}
	
	public static void PostScore(int score) {
		if (Application.platform == RuntimePlatform.IPhonePlayer)
			_postScore(score);
	}

	public static void ShowLeaderBoard() {
		if (Application.platform == RuntimePlatform.IPhonePlayer)
			_showLeaderBoard();
	}
	
	public static void ShowChartBoost() {
		if (Application.platform == RuntimePlatform.IPhonePlayer)
			_showChartBoost();
	}
	
		/// <summary>
		/// Outside iOS this reports false, the same answer as when no purchase is found, so callers
		/// cannot tell the two cases apart.
		/// </summary>
		public static bool CheckAddsInAppPurchase() {
		if (Application.platform == RuntimePlatform.IPhonePlayer)
			return _checkAddsInAppPurchase();
		return false;
	}

	public static void PurchasePowerUp() {
		if (Application.platform == RuntimePlatform.IPhonePlayer)
			_purchasePowerUp ();
	}

}
