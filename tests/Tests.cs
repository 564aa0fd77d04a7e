/*
 * Runs the GameCircle scripts through Program.Play and checks what they print. Console output goes
 * to a StringWriter and GCManager.instance is cleared, so each test starts without a manager left
 * by another.
 */
using System;
using System.IO;
using Xunit;

public class Tests
{
	private readonly StringWriter log = new StringWriter();
	private string Printed => log.ToString();

	public Tests() { Console.SetOut(log); GCManager.instance = null; }

	[Fact]
	public void StartSubmitsTheHighScore()
	{
		Program.Play(new GCManager(), new GCSubmit());
		Assert.Contains("Service is ready", Printed);
		Assert.Contains("GameCircle: score 10 for quanerioproductionsalienviolatorleaderboard", Printed);
		Assert.Contains("Submitting a high score of 10 to leaderboard named : quanerioproductionsalienviolatorleaderboard", Printed);
		// Emptying the log lets the second Play be judged alone, and a second manager must print
		// nothing.
		log.GetStringBuilder().Clear();
		Program.Play(new GCManager());
		Assert.Empty(Printed);
	}

	[Fact]
	public void ReadyServiceTakesAchievementProgress()
	{
		Program.Play(new GCManager());
		GCManager.instance.SubmitAchievement("first", 50);
		Assert.Contains("GameCircle: progress 50 for first", Printed);
	}

	[Fact]
	public void NotReadyServiceGetsNothing()
	{
		AGSClient.error = "offline";
		// The finally restores the static error even if Play throws, so later tests don't inherit
		// it.
		try { Program.Play(new GCManager()); } finally { AGSClient.error = null; }
		GCManager.instance.SubmitScoreToLeaderboard("board", 1);
		GCManager.instance.SubmitAchievement("first", 50);
		Assert.Contains("Service is not ready.  Error is : offline", Printed);
		Assert.DoesNotContain("GameCircle:", Printed);
	}
}
