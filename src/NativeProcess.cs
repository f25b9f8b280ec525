/*
 * Declares bindings to a native library whose calls report a uint status and pass process and pipe
 * handles through out parameters, so callers thread the handles from StartProcess into the other
 * calls.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal static class NativeProcess
{
	private const string LibraryName = "NativeProcess";

	/// <summary>
	/// The uint status is returned as-is instead of becoming an exception.
	/// </summary>
	[DllImport(LibraryName)]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	public static extern uint StartProcess(string fileName, string arguments, string workingDirectory, bool createNoWindow, uint creationFlags, out nint processHandle, bool redirectInput, out nint inputHandle, bool redirectOutput, out nint outputHandle, bool redirectError, out nint errorHandle);

	[DllImport(LibraryName)]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	public static extern uint CloseHandle(nint handle);

	[DllImport(LibraryName)]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	public static extern uint GetExitStatus(nint processHandle, out bool hasExited, out uint exitCode);

	/// <summary>
	/// bytesRead gives how many bytes were actually placed in buffer.
	/// </summary>
	[DllImport(LibraryName)]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	public static extern uint ReadPipe(nint pipeHandle, uint offset, byte[] buffer, uint count, out uint bytesRead);

	[DllImport(LibraryName)]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	public static extern uint WritePipe(nint pipeHandle, uint count, byte[] buffer, out uint bytesWritten);
}

/// <summary>
/// Stored as a byte, and the value 1 is not defined.
/// </summary>
public enum LobbyType : byte
{
	Default = 0,
	SqlLobby = 2,
	AsyncRandomLobby = 3,
}

public struct IntPair
{
	public int First;
	public int Second;
}

public interface IFloatValue
{
	float Value { get; set; }
}
