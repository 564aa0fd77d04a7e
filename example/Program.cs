// Does Unity's part: sends Awake then Start and runs a returned coroutine.
using System.Collections;
using System.Reflection;
using System.Threading;
using UnityEngine;

public static class Program
{
	public static void Main() => Play(new GCManager(), new GCSubmit());

	public static void Play(params MonoBehaviour[] scripts)
	{
		// The outer loop runs over messages, so every script gets Awake before any gets Start. A
		// returned coroutine runs to its end before the next script; WaitForSeconds(0.5f) sleeps
		// 500 ms, and any other yield resumes at once.
		foreach(var message in new[] { "Awake", "Start" })
			foreach(var script in scripts)
				if(script.GetType().GetMethod(message, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(script, null) is IEnumerator routine)
					while(routine.MoveNext())
						if(routine.Current is WaitForSeconds wait)
							Thread.Sleep((int)(wait.seconds * 1000));
	}
}
