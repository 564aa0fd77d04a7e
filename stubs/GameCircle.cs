// Stand-in for the GameCircle plugin and service: it logs what reaches it.
using System;
using UnityEngine;

public static class AGSClient
{
	public static event Action ServiceReadyEvent;
	public static event Action<string> ServiceNotReadyEvent;
	// Set only by a test: the error Init then reports.
	public static string error;
	private static bool ready;

	public static void Init(bool leaderboards, bool achievements, bool whispersync)
	{
		ready = error == null;
		if(ready) ServiceReadyEvent?.Invoke();
		else ServiceNotReadyEvent?.Invoke(error);
	}

	public static bool IsServiceReady() => ready;
}

public static class AGSLeaderboardsClient
{
	public static void SubmitScore(string leaderboardId, long score, int userData) =>
		Debug.Log("GameCircle: score " + score + " for " + leaderboardId);
}

public static class AGSAchievementsClient
{
	public static void UpdateAchievementProgress(string achievementId, float progress, int userData) =>
		Debug.Log("GameCircle: progress " + progress + " for " + achievementId);
}
