/* Stand-in for the native iOS plugin, built as __Internal.so: the ad, Game Center, ChartBoost and
   store services are not rebuilt; each call prints a line naming it and its argument, and keeps it. */
#include <stdio.h>
#include <string.h>

static char last[64];
static int paid;

static void call(const char *format, int arg) {
	snprintf(last, sizeof last, format, arg);
	puts(last);
	fflush(stdout);
}

void _removeAdds(void) { call("_removeAdds", 0); }
void _onAddsPositionChange(int isBottom) { call("_onAddsPositionChange %d", isBottom); }
void _showAdds(int showAdds) { call("_showAdds %d", showAdds); }
void _postScore(int score) { call("_postScore %d", score); }
void _showLeaderBoard(void) { call("_showLeaderBoard", 0); }
void _showChartBoost(void) { call("_showChartBoost", 0); }
int _checkAddsInAppPurchase(void) { call("_checkAddsInAppPurchase", 0); return paid; }
void _purchasePowerUp(void) { call("_purchasePowerUp", 0); }

/* For tests only: the store flag, and the last call since the previous take. */
void _setPaid(int isPaid) { paid = isPaid; }
const char *_takeLastCall(void) {
	static char taken[64];
	strcpy(taken, last);
	last[0] = 0;
	return taken;
}
