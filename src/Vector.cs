using System;

namespace RoutePro3000
{

	/// <summary>
	/// Mutable three-component float vector. The static helpers and operators return null when an
	/// operand is null, rather than throwing.
	/// </summary>
	public class Vector : ICloneable
	{
		private float x;
		private float y;
		private float z;

		// Default constructor
		public Vector()
		{}

		// Constructor to set components
		public Vector(float inX, float inY)
		{
			x = inX;
			y = inY;
			z = ConfigSettings.btr(47752);
		} // Vector

		public Vector(float inX, float inY, float inZ)
		{
			x = inX;
			y = inY;
			z = inZ;
		} // Vector

		// Constructor with another x,y,z structure
		public Vector(float[] coordination)
		{
			x = coordination[ConfigSettings.DetachCommand(47756)];
			y = coordination[ConfigSettings.DetachCommand(47760)];
			z = coordination[ConfigSettings.DetachCommand(47764)];
		} // Vector

		// Copy constructor
		public Vector(Vector vector)
		{
			x = DirectorySerializer.DetachCommand(vector);
			y = PcitureService.DetachCommand(vector);
			z = ImageInfo.DetachCommand(vector);
		} // Vector

		#region Methods & Functions

		public float X
		{
			get
			{
				try
				{
					return x;
				}
				catch(Exception ex)
				{
					BitmapSet.DetachCommand(ex, this);
					throw;
				}
			}
			set
			{
				try
				{
					x = value;
				}
				catch(Exception ex)
				{
					BitmapSet.RemoveDrive(ex, this, value);
					throw;
				}
			}
		} // X

		public float Y
		{
			get
			{
				try
				{
					return y;
				}
				catch(Exception ex)
				{
					BitmapSet.DetachCommand(ex, this);
					throw;
				}
			}
			set
			{
				try
				{
					y = value;
				}
				catch(Exception ex)
				{
					BitmapSet.RemoveDrive(ex, this, value);
					throw;
				}
			}
		} // Y

		public float Z
		{
			get
			{
				try
				{
					return z;
				}
				catch(Exception ex)
				{
					BitmapSet.DetachCommand(ex, this);
					throw;
				}
			}
			set
			{
				try
				{
					z = value;
				}
				catch(Exception ex)
				{
					BitmapSet.RemoveDrive(ex, this, value);
					throw;
				}
			}
		} // Z

		/// <summary>
		/// Squares each component and sums them in float before the outer call and the cast.
		/// </summary>
		public float Length
		{
			get
			{
				try
				{
					return (float) ClientEventArgs.DetachCommand(DirectorySerializer.SplitDisk(this)*DirectorySerializer.SplitDisk(this) +
					                                             PcitureService.SplitDisk(this)*PcitureService.SplitDisk(this) +
					                                             ImageInfo.SplitDisk(this)*ImageInfo.SplitDisk(this));
				}
				catch(Exception ex)
				{
					BitmapSet.DetachCommand(ex, this);
					throw;
				}
			}
		} // Length

		/// <summary>
		/// y is passed before x. Swapping the arguments changes the result.
		/// </summary>
		public float Alpha
		{
			get
			{
				try
				{
					return (float) SolutionSerializer.DetachCommand(PcitureService.SplitDisk(this), DirectorySerializer.SplitDisk(this));
				}
				catch(Exception ex)
				{
					BitmapSet.DetachCommand(ex, this);
					throw;
				}
			}
		} // Alpha


		// Add Function
		public static Vector Add(Vector vector1, Vector vector2)
		{
			try
			{
				// calculate
				if((object) vector1 == null || (object) vector2 == null)
				{
					return null;
				}
				
				return LineTable.DetachCommand(DirectorySerializer.DetachCommand(vector1) +
				                               DirectorySerializer.DetachCommand(vector2),
					PcitureService.DetachCommand(vector1) + PcitureService.DetachCommand(vector2),
					ImageInfo.DetachCommand(vector1) + ImageInfo.DetachCommand(vector2));
			}
			catch(Exception ex)
			{
				BitmapSet.RemoveDrive(ex, vector1, vector2);
				throw;
			}
		} // Add

		// Minus function
		public static Vector Subtract(Vector vector1, Vector vector2)
		{
			try
			{
				// Calculate
				if((object) vector1 == null || (object) vector2 == null)
				{
					return null;
				}
				
				return LineTable.DetachCommand(DirectorySerializer.DetachCommand(vector1) -
				                               DirectorySerializer.DetachCommand(vector2),
					PcitureService.DetachCommand(vector1) - PcitureService.DetachCommand(vector2),
					ImageInfo.DetachCommand(vector1) - ImageInfo.DetachCommand(vector2));
			}
			catch(Exception ex)
			{
				BitmapSet.RemoveDrive(ex, vector1, vector2);
				throw;
			}
		} // Subtract

		// Reverse function
		public static Vector Negate(Vector vector)
		{
			try
			{
				if((object) vector == null)
				{
					return null;
				}
				
				return LineTable.DetachCommand(-DirectorySerializer.DetachCommand(vector),
					-PcitureService.DetachCommand(vector), -ImageInfo.DetachCommand(vector));
			}
			catch(Exception ex)
			{
				BitmapSet.DetachCommand(ex, vector);
				throw;
			}
		} // Negate

		// Multiply function
		public static Vector Multiply(Vector vector, float val)
		{
			try
			{
				if((object) vector == null)
				{
					return null;
				}
				
				// Result vector
				return LineTable.DetachCommand(DirectorySerializer.DetachCommand(vector)*val,
					PcitureService.DetachCommand(vector)*val, ImageInfo.DetachCommand(vector)*val);
			}
			catch(Exception ex)
			{
				BitmapSet.RemoveDrive(ex, vector, val);
				throw;
			}
		} // Multiply

		// DotProduct
		public static float DotProduct(params Vector[] vectors)
		{
			float xProduct = 0, yProduct = 0, zProduct = 0;

			int position = 0;

			try
			{
				// Validate that we have enough inputs
				if(vectors.Length < ConfigSettings.DetachCommand(47604))
				{
					throw BuilderEventArgs.DetachCommand(StreamInvoker.DetachCommand(73819));
				}
				
				// The first value
				xProduct = DirectorySerializer.DetachCommand(vectors[ConfigSettings.DetachCommand(47608)]);
				yProduct = PcitureService.DetachCommand(vectors[ConfigSettings.DetachCommand(47612)]);
				zProduct = ImageInfo.DetachCommand(vectors[ConfigSettings.DetachCommand(47616)]);
				
				// Cycle through the input vectors in order to construct
				// the result
				position = ConfigSettings.DetachCommand(47620);
				while(position < vectors.Length)
				{
					xProduct *= DirectorySerializer.DetachCommand(vectors[ConfigSettings.DetachCommand(47624)]);
					yProduct *= PcitureService.DetachCommand(vectors[ConfigSettings.DetachCommand(47628)]);
					zProduct *= ImageInfo.DetachCommand(vectors[ConfigSettings.DetachCommand(47632)]);
					position += ConfigSettings.DetachCommand(47636);
				} // while
				
				return xProduct + yProduct + zProduct;
			}
			catch(Exception ex)
			{
				BitmapSet.SortXmlFile(ex, vectors, xProduct, yProduct,
					zProduct, position);
				throw;
			}
		} // DotProduct

		// Contract
		public static Vector Contract(Vector vect, float dLength)
		{
			float length = 0;
			try
			{
				// check for zero vector
				length = LineLoader.DetachCommand(vect);
				// Throws before the division so a zero length cannot produce infinities or NaN.
				if(length == ConfigSettings.btr(47640))
				{
					throw BuilderEventArgs.DetachCommand(StreamInvoker.DetachCommand(73930));
				}
				
				return LineTable.DetachCommand(DirectorySerializer.DetachCommand(vect) -
				                               DirectorySerializer.DetachCommand(vect)*dLength/length,
					PcitureService.DetachCommand(vect) - PcitureService.DetachCommand(vect)*dLength/length,
					ImageInfo.DetachCommand(vect) - ImageInfo.DetachCommand(vect)*dLength/length);
			}
			catch(Exception ex)
			{
				BitmapSet.SplitDisk(ex, vect, dLength, length);
				throw;
			}
		} // Contract

		// Expand
		public static Vector Expand(Vector vect, float dLength)
		{
			try
			{
				return DriveResolver.DetachCommand(vect, ConfigSettings.btr(47644)*dLength);
			}
			catch(Exception ex)
			{
				BitmapSet.RemoveDrive(ex, vect, dLength);
				throw;
			}
		} // Expand

			#endregion

		#region Operators & Overloading

		/// <summary>
		/// Changes this instance in place, unlike the operators.
		/// </summary>
		public void TranslateIt(float dx, float dy, float dz)
		{
			try
			{
				AddinFactory.DetachCommand(this, DirectorySerializer.SplitDisk(this) + dx);
				WindowType.DetachCommand(this, PcitureService.SplitDisk(this) + dy);
				AssistantType.DetachCommand(this, ImageInfo.SplitDisk(this) + dz);
			}
			catch(Exception ex)
			{
				BitmapSet.ReplaceBuilder(ex, this, dx, dy, dz);
				throw;
			}
		} // TranslateIt

		/// <summary>
		/// If either side is null, the result is a configured value, even when both are null. Later
		/// components are compared only when the earlier ones match.
		/// </summary>
		public static bool operator==(Vector vector1, Vector vector2)
		{
			float xValue = 0, yValue = 0, zValue = 0;
			try
			{
				if((object) vector1 == null || (object) vector2 == null)
				{
					return ConfigSettings.DetachCommand(47648) != 0;
				}
				
				xValue = DirectorySerializer.DetachCommand(vector1);
				if(DeploymentResolver.DetachCommand(ref xValue, DirectorySerializer.DetachCommand(vector2)))
				{
					yValue = PcitureService.DetachCommand(vector1);
					if(DeploymentResolver.DetachCommand(ref yValue, PcitureService.DetachCommand(vector2)))
					{
						zValue = ImageInfo.DetachCommand(vector1);
						return DeploymentResolver.DetachCommand(ref zValue, ImageInfo.DetachCommand(vector2));
					}
				}
				
				return ConfigSettings.DetachCommand(47652) != 0;
			}
			catch(Exception ex)
			{
				BitmapSet.SortXmlFile(ex, vector1, vector2, xValue, yValue, zValue);
				throw;
			}
		} // ==

		/// <summary>
		/// Null handling is separate from ==, so with a null operand the two results need not be
		/// opposites.
		/// </summary>
		public static bool operator!=(Vector vector1, Vector vector2)
		{
			try
			{
				if((object) vector1 == null || (object) vector2 == null)
				{
					return ConfigSettings.DetachCommand(47656) != 0;
				}
				
				return (ClientSite.DetachCommand(vector1, vector2) ? 1 : 0) == ConfigSettings.DetachCommand(47660);
			}
			catch(Exception ex)
			{
				BitmapSet.RemoveDrive(ex, vector1, vector2);
				throw;
			}
		} // !=

		public static Vector operator+(Vector vector1, Vector vector2)
		{
			try
			{
				// Calculate
				if((object) vector1 == null || (object) vector2 == null)
				{
					return null;
				}
				
				//create a new vector
				return PluginSerializer.DetachCommand(vector1, vector2);
			}
			catch(Exception ex)
			{
				BitmapSet.RemoveDrive(ex, vector1, vector2);
				throw;
			}
		} // +

		public static Vector operator-(Vector vector1, Vector vector2)
		{
			try
			{
				// Calculate
				if((object) vector1 == null || (object) vector2 == null)
				{
					return null;
				}
				//create a new vector
				return ToolbarStack.DetachCommand(vector1, vector2);
			}
			catch(Exception ex)
			{
				BitmapSet.RemoveDrive(ex, vector1, vector2);
				throw;
			}
		} // -

		/// <summary>
		/// A null vector yields null. Otherwise the contract helper is used.
		/// </summary>
		public static Vector operator-(Vector vector1, float dLength)
		{
			try
			{
				if((object) vector1 == null)
				{
					return null;
				}
				
				return DriveResolver.DetachCommand(vector1, dLength);
			}
			catch(Exception ex)
			{
				BitmapSet.RemoveDrive(ex, vector1, dLength);
				throw;
			}
		} // Contract

		// Defines overloading plus operator to expand
		public static Vector operator+(Vector vector1, float dLength)
		{
			try
			{
				if((object) vector1 == null)
				{
					return null;
				}
				
				return OutlineQueue.DetachCommand(vector1, dLength);
			}
			catch(Exception ex)
			{
				BitmapSet.RemoveDrive(ex, vector1, dLength);
				throw;
			}
		} // Expand

		// unitary negative
		public static Vector operator-(Vector vector)
		{
			try
			{
				if((object) vector == null)
				{
					return null;
				}
				
				return ClientInvoker.DetachCommand(vector);
			}
			catch(Exception ex)
			{
				BitmapSet.DetachCommand(ex, vector);
				throw;
			}
		} // unitary -

		// Scalar multiplication,this*d
		public static Vector operator*(Vector vector, float val)
		{
			try
			{
				if((object) vector == null)
				{
					return null;
				}
				
				return OptionsOptions.DetachCommand(vector, val);
			}
			catch(Exception ex)
			{
				BitmapSet.RemoveDrive(ex, vector, val);
				throw;
			}
		} // *

		/// <summary>
		/// Forwards to the same helper as vector*val, so the operand order does not matter.
		/// </summary>
		public static Vector operator*(float val, Vector vector)
		{
			try
			{
				if((object) vector == null)
				{
					return null;
				}
				
				return OptionsOptions.DetachCommand(vector, val);
			}
			catch(Exception ex)
			{
				BitmapSet.RemoveDrive(ex, val, vector);
				throw;
			}
		} // *

		// vector[0]=x,vector[1]=y,vector[2]=z
		public float this[byte index]
		{
			get
			{
				byte component = 0;

				try
				{
					if(index < ConfigSettings.DetachCommand(47664) || index > ConfigSettings.DetachCommand(47668))
					{
						throw BuilderEventArgs.DetachCommand(StreamInvoker.DetachCommand(74035));
					}
					
					component = index;
					switch(component)
					{
						case 0:
							return DirectorySerializer.SplitDisk(this);
						case 1:
							return PcitureService.SplitDisk(this);
						case 2:
							return ImageInfo.SplitDisk(this);
					}
					return ConfigSettings.btr(47672);
				}
				catch(Exception ex)
				{
					BitmapSet.SplitDisk(ex, this, index, component);
					throw;
				}
			}
			set
			{
				byte component = 0;

				try
				{
					if(index < ConfigSettings.DetachCommand(47676) || index > ConfigSettings.DetachCommand(47680))
					{
						throw BuilderEventArgs.DetachCommand(StreamInvoker.DetachCommand(74035));
					}
					
					component = index;
					switch(component)
					{
						case 0:
							AddinFactory.DetachCommand(this, value);
							break;
						case 1:
							WindowType.DetachCommand(this, value);
							break;
						case 2:
							AssistantType.DetachCommand(this, value);
							break;
					}
				}
				catch(Exception ex)
				{
					BitmapSet.ReplaceBuilder(ex, this, index, value, component);
					throw;
				}
			}
		} // this[]

		#endregion

		#region Predefined vectors

		/// <summary>
		/// Return a zero vector
		/// </summary>
		public static Vector Zero
		{
			get
			{
				try
				{
					return LineTable.DetachCommand(ConfigSettings.btr(47684), ConfigSettings.btr(47688), ConfigSettings.btr(47692));
				}
				catch(Exception ex)
				{
					BitmapSet.HideToolbox(ex);
					throw;
				}
			}
		} // Zero

		/// <summary>
		/// Return a X-axis vector (1,0,0)
		/// </summary>
		public static Vector XAxis
		{
			get
			{
				try
				{
					return LineTable.DetachCommand(ConfigSettings.btr(47696), ConfigSettings.btr(47700), ConfigSettings.btr(47704));
				}
				catch(Exception ex)
				{
					BitmapSet.HideToolbox(ex);
					throw;
				}
			}
		} // XAxis

		/// <summary>
		/// Return a Y-axis vector (0,1,0)
		/// </summary>
		public static Vector YAxis
		{
			get
			{
				try
				{
					return LineTable.DetachCommand(ConfigSettings.btr(47708), ConfigSettings.btr(47712), ConfigSettings.btr(47716));
				}
				catch(Exception ex)
				{
					BitmapSet.HideToolbox(ex);
					throw;
				}
			}
		} // YAxis

		/// <summary>
		/// Return a Z-axis vector (0,0,1)
		/// </summary>
		public static Vector ZAxis
		{
			get
			{
				try
				{
					return LineTable.DetachCommand(ConfigSettings.btr(47720), ConfigSettings.btr(47724), ConfigSettings.btr(47728));
				}
				catch(Exception ex)
				{
					BitmapSet.HideToolbox(ex);
					throw;
				}
			}
		} // ZAxis

		#endregion

			#region Overriding default methods

		/// <summary>
		/// Non-vectors, including null, return a configured value. A vector argument is compared
		/// with itself passed first.
		/// </summary>
		public override bool Equals(object obj)
		{
			try
			{
				if(obj is Vector)
				{
					return ClientSite.DetachCommand((Vector) obj, this);
				}
				return ConfigSettings.DetachCommand(47732) != 0;
			}
			catch(Exception ex)
			{
				BitmapSet.RemoveDrive(ex, this, obj);
				throw;
			}
		} // Equals

		/// <summary>
		/// Culture and format are looked up on each call. The arguments are always x, y and z in
		/// that order.
		/// </summary>
		public override string ToString()
		{
			object[] args = null;
			try
			{
				var culture = ClientTree.DetachCommand();
				var format = StreamInvoker.DetachCommand(74124);
				args = new object[ConfigSettings.DetachCommand(47736)];
				args[ConfigSettings.DetachCommand(47740)] = x;
				args[ConfigSettings.DetachCommand(47744)] = y;
				args[ConfigSettings.DetachCommand(47748)] = z;
				return ServerDesigner.DetachCommand(culture, format, args);
			}
			catch(Exception ex)
			{
				BitmapSet.RemoveDrive(ex, this, args);
				throw;
			}
		} // ToString

		/// <summary>
		/// XOR of the same per-component hash, so permuted vectors such as (1,2,3) and (3,2,1)
		/// collide.
		/// </summary>
		public override int GetHashCode()
		{
			try
			{
				return FileOptions.DetachCommand(ref x) ^ FileOptions.DetachCommand(ref y) ^ FileOptions.DetachCommand(ref z);
			}
			catch(Exception ex)
			{
				BitmapSet.DetachCommand(ex, this);
				throw;
			}
		} // GetHashCode

		public object Clone()
		{
			try
			{
				return FileScope.DetachCommand(this);
			}
			catch(Exception ex)
			{
				BitmapSet.DetachCommand(ex, this);
				throw;
			}
		} // Clone

		#endregion
	} // Vector
} // RoutePro3000
