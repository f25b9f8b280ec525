// Stand-in for the Unity engine's Debug log, Application and ScriptableObject.
using System;

namespace UnityEngine
{
	public enum LogType { Error, Log }

	public static partial class Debug
	{
		public static void Log(object message) => Write(LogType.Log, message);
		public static void LogError(object message) => Write(LogType.Error, message);

		private static void Write(LogType type, object message)
		{
			var text = message?.ToString() ?? "Null";
			if (Application.writeToConsole) Console.WriteLine(type == LogType.Log ? text : $"{type}: {text}");
			Application.Raise(text, type);
		}
	}

	public static partial class Application
	{
		public delegate void LogCallback(string condition, string stackTrace, LogType type);
		/// <summary>Every Debug message, as the engine reports them.</summary>
		public static event LogCallback logMessageReceived;
		/// <summary>
		/// The stack trace is always empty here, while Unity passes the stack trace of the logging
		/// call.
		/// </summary>
		internal static void Raise(string text, LogType type) => logMessageReceived?.Invoke(text, "", type);
		/// <summary>Host setting: whether Debug messages are also printed.</summary>
		public static bool writeToConsole { get; set; } = true;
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
	public partial struct Scene { }
}
