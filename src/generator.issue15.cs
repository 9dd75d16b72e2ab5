#pragma warning disable 1591

namespace RoutePro3000
{

    internal sealed class AddinFactory {

        internal static void DetachCommand(Vector generatorList, float sessionSet) { generatorList.X = sessionSet; }
    }
    internal sealed class AssistantType {

        internal static void DetachCommand(Vector generatorList, float sessionSet) { generatorList.Z = sessionSet; }
    }
    internal sealed class BookmarkEventArgs {

        internal static System.Drawing.Point DetachCommand(RP_Arc generatorList) { return generatorList.AccessCenterPoint; }
    }
    internal sealed class ClientInvoker {

        internal static Vector DetachCommand(Vector generatorList) { return Vector.Negate(generatorList); }
    }
    internal sealed class ClientSite {

        internal static bool DetachCommand(Vector generatorList, Vector sessionSet) { return generatorList == sessionSet; }
    }
    internal sealed class CommandHelper {

        internal static void DetachCommand(System.Drawing.Graphics generatorList, System.Drawing.Pen sessionSet, float pathPosition, float filterCache, float optionsPosition, float namesToken, float lineAvailable, float nextSyncObject) { generatorList.DrawArc(sessionSet, pathPosition, filterCache, optionsPosition, namesToken, lineAvailable, nextSyncObject); }
    }
    internal sealed class DirectorySerializer {

        internal static float DetachCommand(Vector generatorList) { return generatorList.X; }
        internal static float SplitDisk(Vector generatorList) { return generatorList.X; }
    }
    internal sealed class DriveResolver {

        internal static Vector DetachCommand(Vector generatorList, float sessionSet) { return Vector.Contract(generatorList, sessionSet); }
    }
    internal sealed class EditorEventArgs {

        internal static bool DetachCommand(RP_Line generatorList, System.Drawing.Pen sessionSet, System.Drawing.Graphics pathPosition, System.Drawing.Point filterCache, double optionsPosition) { return generatorList.Highlight(sessionSet, pathPosition, filterCache, optionsPosition); }
    }
    internal sealed class FileCollection {

        internal static void DetachCommand(RP_Line generatorList, System.Drawing.Pen sessionSet, System.Drawing.Graphics pathPosition, double filterCache) { generatorList.Draw(sessionSet, pathPosition, filterCache); }
    }
    internal sealed class FileOptions {

        internal static int DetachCommand(ref float generatorList) { return generatorList.GetHashCode(); }
    }
    internal sealed class FileScope {

        internal static object DetachCommand(Vector generatorList) { return new Vector(generatorList); }
    }
    internal sealed class ImageInfo {

        internal static float DetachCommand(Vector generatorList) { return generatorList.Z; }
        internal static float SplitDisk(Vector generatorList) { return generatorList.Z; }
    }
    internal sealed class LineLoader {

        internal static float DetachCommand(Vector generatorList) { return generatorList.Length; }
    }
    internal sealed class LineTable {

        internal static Vector DetachCommand(float generatorList, float sessionSet, float pathPosition) { return new Vector(generatorList, sessionSet, pathPosition); }
    }
    internal sealed class OptionsOptions {

        internal static Vector DetachCommand(Vector generatorList, float sessionSet) { return Vector.Multiply(generatorList, sessionSet); }
    }
    internal sealed class OutlineQueue {

        internal static Vector DetachCommand(Vector generatorList, float sessionSet) { return Vector.Expand(generatorList, sessionSet); }
    }
    internal sealed class PartitionSettings {

        internal static double DetachCommand(RP_Arc generatorList) { return generatorList.AccessRadius; }
    }
    internal sealed class PcitureService {

        internal static float DetachCommand(Vector generatorList) { return generatorList.Y; }
        internal static float SplitDisk(Vector generatorList) { return generatorList.Y; }
    }
    internal sealed class PluginSerializer {

        internal static Vector DetachCommand(Vector generatorList, Vector sessionSet) { return Vector.Add(generatorList, sessionSet); }
    }
    internal sealed class ServerDesigner {

        internal static string DetachCommand(System.IFormatProvider generatorList, string sessionSet, object[] pathPosition) { return string.Format(generatorList, sessionSet, pathPosition); }
    }
    internal sealed class SolutionSerializer {

        internal static double DetachCommand(double generatorList, double sessionSet) { return System.Math.Atan2(generatorList, sessionSet); }
    }
    internal sealed class ToolbarAttribute {

        internal static bool DetachCommand(RP_Line generatorList, System.Drawing.Pen sessionSet, System.Drawing.Graphics pathPosition, System.Drawing.Point filterCache) { return generatorList.Highlight(sessionSet, pathPosition, filterCache); }
    }
    internal sealed class ToolbarStack {

        internal static Vector DetachCommand(Vector generatorList, Vector sessionSet) { return Vector.Subtract(generatorList, sessionSet); }
    }
    internal sealed class WindowType {

        internal static void DetachCommand(Vector generatorList, float sessionSet) { generatorList.Y = sessionSet; }
    }
}
