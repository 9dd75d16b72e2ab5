namespace RoutePro3000
{
	/// <summary>
	/// Helper class DrawingObject
	/// </summary>
	public class DrawingObject
	{
		public int shapeType;

		public int indexNo;

		public DrawingObject(int shapeID, int ix)
		{
			this.shapeType = shapeID;
			this.indexNo = ix;
		}
	}
}
