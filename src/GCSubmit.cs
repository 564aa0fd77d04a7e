using UnityEngine;
using System.Collections;

public class GCSubmit : MonoBehaviour
{
	private string leaderboardName = "quanerioproductionsalienviolatorleaderboard";
	private int myHighScore = 10; //can be any integer
	
	/// <summary>
	/// Unity runs a coroutine Start automatically; the yield delays submission without blocking the
	/// frame loop.
	/// </summary>
	IEnumerator Start ()
	{
        // wait 5 seconds after the scene loads then submit leaderboard score
		yield return new WaitForSeconds (5);
		
		// Requires GCManager.instance to exist by now, otherwise this throws.
		GCManager.instance.SubmitScoreToLeaderboard (leaderboardName, myHighScore);
        Debug.Log("Submitting a high score of " + myHighScore.ToString() + " to leaderboard named : " + leaderboardName);
	}
}
