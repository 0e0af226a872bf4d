// Plays the game scripts' part on the stand-in iOS player: every wrapper once, the score from the first argument.
GamePlugin.RemoveAdds();
GamePlugin.OnAddsPositionChange(true);
GamePlugin.ShowAdds(true);
GamePlugin.PostScore(int.Parse(args[0]));
GamePlugin.ShowLeaderBoard();
GamePlugin.ShowChartBoost();
System.Console.WriteLine("CheckAddsInAppPurchase: " + GamePlugin.CheckAddsInAppPurchase());
GamePlugin.PurchasePowerUp();
