using System;
using System.Collections.Generic;
using System.IO.MemoryMappedFiles;
using System.Runtime.InteropServices;

namespace RoutePro3000
{
	/// <summary>
	/// Verbindung zum externen Betrachter: sein Fenster wird in das Panel des Betrachterfensters
	/// eingebettet (SplitDisk verschiebt es, DetachCommand setzt das Elternfenster), und der
	/// Befehlspuffer ist eine benannte Speicherzuordnung, die über Handles wie in der Windows-API
	/// geöffnet, eingeblendet, ausgeblendet und geschlossen wird.
	/// </summary>
	internal static class FileMappingNative
	{
		private static readonly Dictionary<IntPtr, MemoryMappedFile> maps = new Dictionary<IntPtr, MemoryMappedFile>();

		private static readonly Dictionary<IntPtr, MemoryMappedViewAccessor> views = new Dictionary<IntPtr, MemoryMappedViewAccessor>();

		[DllImport("user32.dll", EntryPoint = "MoveWindow")]
		internal static extern bool SplitDisk(IntPtr hWnd, int X, int Y, int nWidth, int nHeight, bool bRepaint);

		[DllImport("user32.dll", EntryPoint = "SetParent")]
		internal static extern IntPtr DetachCommand(IntPtr hWndChild, IntPtr hWndNewParent);

		/// <summary>
		/// Öffnet die Zuordnung mit diesem Namen; IntPtr.Zero, wenn es sie nicht gibt.
		/// </summary>
		internal static IntPtr OpenFileMapping(FileMapAccess dwDesiredAccess, bool bInheritHandle, string lpName)
		{
			MemoryMappedFile map;
			try
			{
				map = MemoryMappedFile.OpenExisting(lpName, (dwDesiredAccess & FileMapAccess.FileMapWrite) != 0 ? MemoryMappedFileRights.ReadWrite : MemoryMappedFileRights.Read);
			}
			catch (Exception)
			{
				return IntPtr.Zero;
			}
			IntPtr handle = map.SafeMemoryMappedFileHandle.DangerousGetHandle();
			maps[handle] = map;
			return handle;
		}

		/// <summary>
		/// Blendet dwNumberOfBytesToMap Bytes ab dem Versatz ein und gibt ihre Adresse zurück;
		/// IntPtr.Zero für ein unbekanntes Handle.
		/// </summary>
		internal static IntPtr MapViewOfFile(IntPtr hFileMappingObject, FileMapAccess dwDesiredAccess, uint dwFileOffsetHigh, uint dwFileOffsetLow, uint dwNumberOfBytesToMap)
		{
			MemoryMappedFile map;
			if (!maps.TryGetValue(hFileMappingObject, out map))
			{
				return IntPtr.Zero;
			}
			MemoryMappedViewAccessor view = map.CreateViewAccessor(((long)dwFileOffsetHigh << 32) | dwFileOffsetLow, dwNumberOfBytesToMap, (dwDesiredAccess & FileMapAccess.FileMapWrite) != 0 ? MemoryMappedFileAccess.ReadWrite : MemoryMappedFileAccess.Read);
			IntPtr address = new IntPtr(view.SafeMemoryMappedViewHandle.DangerousGetHandle().ToInt64() + view.PointerOffset);
			views[address] = view;
			return address;
		}

		internal static bool UnmapViewOfFile(IntPtr lpBaseAddress)
		{
			MemoryMappedViewAccessor view;
			if (!views.TryGetValue(lpBaseAddress, out view))
			{
				return false;
			}
			views.Remove(lpBaseAddress);
			view.Dispose();
			return true;
		}

		internal static bool CloseHandle(IntPtr hObject)
		{
			MemoryMappedFile map;
			if (!maps.TryGetValue(hObject, out map))
			{
				return false;
			}
			maps.Remove(hObject);
			map.Dispose();
			return true;
		}
	}
}
