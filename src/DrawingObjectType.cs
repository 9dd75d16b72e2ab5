namespace RoutePro3000
{
	/// <summary>
	/// Shape types of a DrawingObject: the viewer draws an entry of type Dot as the RP_Dot its
	/// indexNo points at (lines are type 3, as the layer table's panel copy writes them).
	/// </summary>
	public class DrawingObjectType
	{
		public const int Dot = 4;
	}
}
