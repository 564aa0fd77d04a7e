using UnityEngine;

public class GCManager : MonoBehaviour
{

	public static GCManager instance;

	public GCManager() 
	{ }


	void Awake() 
	{
		if(instance != null)
		{
			Destroy(gameObject);
			return;
		}
		instance = this;
		// Keeps this object, and so instance, alive across scene loads.
		DontDestroyOnLoad(this);
	}

	// Use this for initialization
	void Start () 
	{
		if(instance == this)
			InitializeGameCircle();
	}

	private void InitializeGameCircle()
	{
		// Subscribe to the service ready and not ready events and register handler methods
		AGSClient.ServiceReadyEvent += serviceReadyHandler;
		// Subscribing before Init means a ready or not-ready event raised during initialization is
		// not missed.
		AGSClient.ServiceNotReadyEvent += serviceNotReadyHandler;
		// Initialize the GameCircle client
		AGSClient.Init(true, // Enable leaderboard service
					   true, // Enable achievement service
					   false); // Enable default "Whispersync for Games" service
	}



	private void serviceReadyHandler()
	{
		// The service is ready and can be used.
		Debug.Log("Service is ready");
	}
	
	private void serviceNotReadyHandler(string error)
	{
		// The service is not ready. Log the error.
		Debug.Log("Service is not ready.  Error is : " + error);
	}

	public void SubmitScoreToLeaderboard(string leaderboard, int score)
	{
		// While the service is not ready, the score is dropped, not queued or retried.
		if(AGSClient.IsServiceReady())
		{
			AGSLeaderboardsClient.SubmitScore(leaderboard, score, 0);
		}
	}

	public void SubmitAchievement(string achievement, float progress)
	{
		if(AGSClient.IsServiceReady())
		{
			AGSAchievementsClient.UpdateAchievementProgress(achievement, progress, 0);
		}
	}
}
