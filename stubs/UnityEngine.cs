// Stand-in for Unity's engine, which no registry serves: only what the scripts call.
namespace UnityEngine
{
	public class MonoBehaviour
	{
		// No scenes here: nothing to keep or remove.
		public static void DontDestroyOnLoad(object target) { }
		public static void Destroy(object target) { }
		public object gameObject => this;
	}

	public static class Debug
	{
		public static void Log(object message) => System.Console.WriteLine(message);
	}

	public class WaitForSeconds
	{
		public readonly float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
}
