// Stand-in for the Unity engine's Debug log, Application and ScriptableObject.
using System;

namespace UnityEngine
{
	public enum LogType { Error, Assert, Warning, Log, Exception }

	public static partial class Debug
	{
		public static bool isDebugBuild => true;
		public static void Log(object message) => Write(LogType.Log, message);
		public static void Log(object message, Object context) => Write(LogType.Log, message);
		public static void LogFormat(string format, params object[] args) => Write(LogType.Log, string.Format(format, args));
		public static void LogWarning(object message) => Write(LogType.Warning, message);
		public static void LogWarning(object message, Object context) => Write(LogType.Warning, message);
		public static void LogWarningFormat(string format, params object[] args) => Write(LogType.Warning, string.Format(format, args));
		public static void LogError(object message) => Write(LogType.Error, message);
		public static void LogError(object message, Object context) => Write(LogType.Error, message);
		public static void LogErrorFormat(string format, params object[] args) => Write(LogType.Error, string.Format(format, args));
		public static void LogException(Exception exception) => Write(LogType.Exception, exception);
		public static void LogException(Exception exception, Object context) => Write(LogType.Exception, exception);
		public static void Assert(bool condition) { if (!condition) Write(LogType.Assert, "Assertion failed"); }
		public static void Assert(bool condition, object message) { if (!condition) Write(LogType.Assert, message); }
		public static void DrawLine(Vector3 start, Vector3 end, Color color = default, float duration = 0f, bool depthTest = true) { }
		public static void DrawRay(Vector3 start, Vector3 dir, Color color = default, float duration = 0f, bool depthTest = true) { }
		public static void Break() { }

		private static void Write(LogType type, object message)
		{
			var text = message?.ToString() ?? "Null";
			if (Application.writeToConsole) Console.WriteLine(type == LogType.Log ? text : $"{type}: {text}");
			Application.Raise(text, type);
		}
	}

	public enum RuntimePlatform { WindowsPlayer, Android, LinuxPlayer, OSXPlayer, WindowsEditor }

	public static partial class Application
	{
		public delegate void LogCallback(string condition, string stackTrace, LogType type);
		/// <summary>Every Debug message, as the engine reports them.</summary>
		public static event LogCallback logMessageReceived;
		internal static void Raise(string text, LogType type) => logMessageReceived?.Invoke(text, "", type);
		/// <summary>Host setting: whether Debug messages are also printed.</summary>
		public static bool writeToConsole { get; set; } = true;
		public static bool isPlaying => true;
		public static bool isEditor => false;
		public static bool isMobilePlatform => false;
		public static RuntimePlatform platform => RuntimePlatform.LinuxPlayer;
		public static string version => "1.0";
		public static string unityVersion => "2019.4";
		public static string dataPath => AppContext.BaseDirectory;
		public static string persistentDataPath => AppContext.BaseDirectory;
		public static string temporaryCachePath => System.IO.Path.GetTempPath();
		public static int targetFrameRate { get; set; } = -1;
		public static bool runInBackground { get; set; }
		public static void Quit() { }
		public static void OpenURL(string url) { }
	}

	public partial class ScriptableObject : Object
	{
		public static T CreateInstance<T>() where T : ScriptableObject => (T)CreateInstance(typeof(T));
		public static ScriptableObject CreateInstance(Type type)
		{
			var so = (ScriptableObject)Activator.CreateInstance(type, true);
			var awake = type.GetMethod("Awake", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			awake?.Invoke(so, null);
			var onEnable = type.GetMethod("OnEnable", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			onEnable?.Invoke(so, null);
			return so;
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public partial struct Scene
	{
		public string name => "";
		public bool IsValid() => false;
	}
}
