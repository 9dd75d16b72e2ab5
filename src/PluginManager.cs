/*
 * Copies the layout of a source directory tree into a target tree. DetachCommand turns both path
 * strings into DirectoryInfo objects and hands them to SplitDisk. SplitDisk prepares the target,
 * passes each file to PluginDesignerDiskLayout with a path under the target, and then recurses
 * into every subdirectory. On failure, each method passes its arguments and locals to a BitmapSet
 * routine and rethrows.
 */
using System;
using System.IO;

namespace RoutePro3000
{
	internal sealed class PluginManager
	{
		public static void DetachCommand(string sourcePath, string targetPath)
		{
			DirectoryInfo source = null;
			DirectoryInfo target = null;
			try
			{
				source = ToolboxSetDiskLayout.DetachCommand(sourcePath);
				target = ToolboxSetDiskLayout.DetachCommand(targetPath);
				SplitDisk(source, target);
			}
			catch (Exception ex)
			{
				// source or target is still null if converting it is what failed, so the report
				// shows how far setup got; the bare throw keeps the original stack trace.
				BitmapSet.ReplaceBuilder(ex, sourcePath, targetPath, source, target);
				throw;
			}
		}

		public static void SplitDisk(DirectoryInfo source, DirectoryInfo target)
		{
			FileInfo file = null;
			Exception copyError = null;
			DirectoryInfo subDirectory = null;
			DirectoryInfo targetSubDirectory = null;
			FileInfo[] files = null;
			int fileIndex = 0;
			DirectoryInfo[] subDirectories = null;
			int directoryIndex = 0;
			try
			{
				// Runs before the file loop, so the target has been handled before anything is
				// placed beneath it.
				if (!SolutionCollection.DetachCommand(ProjectSerializer.DetachCommand(target)))
				{
					PathService.DetachCommand(ProjectSerializer.DetachCommand(target));
				}
				files = MenuItemCollectionDiskLayout.DetachCommand(source);
				for (fileIndex = ConfigSettings.DetachCommand(121352); fileIndex < files.Length; fileIndex += ConfigSettings.DetachCommand(121364))
				{
					file = files[fileIndex];
					TextFileManagerDiskLayout.DetachCommand(StreamInvoker.DetachCommand(171467), ProjectSerializer.DetachCommand(target), WindowLayout.DetachCommand(file));
					// A failing file is only reported and stored in copyError, and the loop goes
					// on with the next file; copyError keeps the last such failure for the outer
					// report.
					try
					{
						PluginDesignerDiskLayout.DetachCommand(file, SelectionSettings.DetachCommand(ProjectSerializer.DetachCommand(target), WindowLayout.DetachCommand(file)), ConfigSettings.DetachCommand(121356) != 0);
					}
					catch (Exception ex)
					{
						copyError = ex;
						FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(FormAdapter.DetachCommand(copyError))), ConfigSettings.DetachCommand(121360));
					}
				}
				subDirectories = ContextDiskLayout.DetachCommand(source);
				for (directoryIndex = ConfigSettings.DetachCommand(121368); directoryIndex < subDirectories.Length; directoryIndex += ConfigSettings.DetachCommand(121372))
				{
					subDirectory = subDirectories[directoryIndex];
					// Recursion depth follows directory depth, and an exception from a deeper call
					// also passes through this level's catch, so each level adds its own state to
					// the report.
					targetSubDirectory = PaneHelperDiskLayout.DetachCommand(target, WindowLayout.DetachCommand(subDirectory));
					SplitDisk(subDirectory, targetSubDirectory);
				}
			}
			catch (Exception ex2)
			{
				BitmapSet.ListWindow(ex2, source, target, file, copyError, subDirectory, targetSubDirectory, files, fileIndex, subDirectories, directoryIndex);
				throw;
			}
		}
	}
}
