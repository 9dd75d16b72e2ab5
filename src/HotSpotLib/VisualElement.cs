/*
 * Each State holds one bitmap of an on-screen element, with every pixel matching its top-left
 * pixel's color made transparent, and answers whether a mouse point lands on an opaque pixel. A
 * VisualElement owns an ordered list of states, a position and a current-state index. The current
 * state supplies the element's picture, size, hit test and drawing. States are added through
 * AddState, which goes through the overridable StateFactory so derived elements can build their
 * own State type. At least one state must be added before reading Size or calling Draw, since both
 * use the current state without a null check.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace HotSpotLib
{
	//====================================================================
	public class State
	{
		//member variables
		private string		name;			//BMP1, BMP2, etc
		private int			number;			//from 1..., 0 for initial state
		private Color		transpColor;	//pixels of picture with this color will be treated as transparent
		private Rectangle	transpRect;		//bounding box of the picture
		private Bitmap		picture;		//visual rendering of this state 

		/// <summary>
		/// Keeps the colors as loaded, because picture has its key-color pixels turned transparent
		/// and HitTest needs the original colors to compare against transpColor.
		/// </summary>
		private Bitmap		miniInit;		//source picture of the state
		
		//.ctor
		public State (string name, int number)
		{
			this.name=name;
			this.number=number;
		}

		//properties
		public string Name
		{
			get
			{
				return name;
			}
		}
		//----------------------------------------------------------------
		public int Number
		{
			get
			{
				return number;
			}
		}
		//----------------------------------------------------------------
		public Bitmap Picture
		{
			get
			{				
				return picture;				
			}
			set
			{
				picture=value;
			}		
		}			
		//----------------------------------------------------------------
		public Bitmap InitPicture
		{
			set
			{
				// Frees the previous rendering before it is replaced, since each call builds a new
				// Bitmap.
				if(picture!=null)
					picture.Dispose();

				miniInit=value;

				try
				{
					// Works on a copy so that MakeTransparent below leaves miniInit unchanged. If
					// the copy fails, picture becomes null and transpColor and transpRect keep
					// their earlier values.
					picture = new Bitmap(miniInit);
				}
				catch
				{
					picture=null;
				}

				// The top-left pixel sets the key color, so a picture with a magenta corner loses
				// all its magenta pixels. The rectangle spans the whole image in local coordinates
				// starting at 0,0.
				if(picture!=null)
				{
					//Calculate transparent color
					transpColor=picture.GetPixel(0,0);

					//make all pixels of transparency color transparent
					picture.MakeTransparent(transpColor);

					//Calculate transparent rectangle
					transpRect=new Rectangle(0,
											 0,
											 picture.Size.Width,
											 picture.Size.Height);
				}
			}
		}
		//----------------------------------------------------------------
		public Color TranspColor
		{
			get
			{				
				return transpColor;				
			}
			set
			{
				transpColor=value;
			}		
		}		
		//----------------------------------------------------------------
		
		//implementation
		public bool HitTest(MouseEventArgs mea,Point position)
		{
			bool ret=false;
			// Converts to element-local coordinates. With the element at (10,20), a click at
			// (15,23) becomes (5,3).
			Point localCoord=new Point(mea.X-position.X,mea.Y-position.Y); 
			// Contains excludes the right and bottom edges, so for a 32x32 picture only 0..31
			// pass, which keeps GetPixel in range. If InitPicture was never set, the rectangle is
			// empty and the result is false.
			if(transpRect.Contains(localCoord))			
				ret=(miniInit.GetPixel(localCoord.X,localCoord.Y)!=transpColor);
			return ret;				
		}
	}	
	
	//====================================================================
	public class VisualElement
	{
		//member variables
		private string		name;			//WINDOW, BUTTON, etc
		private int			id;				//element id inside cnaonical window form, used in Exec
		/// <summary>
		/// An index into states, not a State.Number. The two agree because AddState numbers states
		/// by their list position.
		/// </summary>
		private int			currentState;	//index in states het, { 0 , 1,..}, 0 is initial state				
		private Point		position;		//coordinates of top left corner
		private ArrayList	states;			//collection of States list		

		//.ctor
		public VisualElement(string name, Point position)
		{
			this.name=name;
			this.position=new Point(position.X,position.Y);			
			states=new ArrayList();			
		}


		//properties
		public string Name
		{
			get
			{
				return name;
			}
		}
		//----------------------------------------------------------------
		public int Id
		{
			get
			{
				return id;
			}
		}

		//----------------------------------------------------------------
		public Point Position
		{
			get
			{
				return position;
			}
			set
			{
				position=value;				
			}		
		}
		//----------------------------------------------------------------
		public int X
		{
			get
			{
				return position.X;
			}
			set
			{
				position.X=value;
			}			
		}
		//----------------------------------------------------------------
		public int Y
		{
			get
			{
				return position.Y;
			}
			set
			{
				position.Y=value;
			}			
		}
		//----------------------------------------------------------------
		//size
		public Size Size
		{
			get
			{		
				// Throws if no state has been added.
				return this.CurrentStateObject.Picture.Size;						
			}			
		}
		//----------------------------------------------------------------
		public int CurrentState
		{
			get
			{
				return currentState;				
			}
			set
			{
				// No range check here; CurrentStateObject indexes the list with this value, and
				// the ArrayList throws if it is out of range.
				currentState=value;
			}
		}
		//----------------------------------------------------------------
		public State CurrentStateObject
		{
			get
			{
				State ret=null;
				if(states.Count > 0)
				{
					ret=(State)states[currentState];
				}
				return ret;
			}
		}
		//----------------------------------------------------------------
		public Bitmap Picture
		{					
			get 
			{				
				Bitmap picture=null;
				State ps=this.CurrentStateObject;		
				if(ps!=null)
				{
					picture=ps.Picture;					
				}					
				return picture;
			}
		}
		//----------------------------------------------------------------
		public int StatesNumber
		{
			get
			{
				return states.Count;				
			}
		}
		//----------------------------------------------------------------
		public virtual State this[int id]
		{
			get
			{
				State  ret=null;
				if(states.Count > 0)	//first element is 0
				{
					// Linear search that returns the first state with a matching Number, or null
					// if none matches.
					foreach(Object o in states)
					{		
						State s=(State) o;
						if(id==s.Number)
						{
							ret=s;
							break;
						}
					}
				}
				return ret;				
			}
		}
		//----------------------------------------------------------------
		public virtual State this[string name]
		{
			get
			{
				State ret=null;
				if(states.Count > 0)	//first element is 0
				{
					foreach(Object o in states)
					{		
						State s=(State) o;
						if(name==s.Name)
						{
							ret=s;
							break;
						}
					}
				}
				return ret;					
			}
		}
		//----------------------------------------------------------------	
		protected int StatesCount
		{
			get
			{
				return states.Count;				
			}
		}		
		//----------------------------------------------------------------
		//modification						

		//Factory method, to allow customize new State class per each element (Window, Button,etc)
		protected virtual State StateFactory(string stateName,Bitmap sdb)
		{
			//add state
			State newState=new State(stateName,states.Count);
			// The new state's number is the list count, so states are numbered 0, 1, 2 in the
			// order they are added. Any failure while loading the picture makes the factory return
			// null.
			try
			{
				// Passes a copy so the caller keeps its own bitmap.
				newState.InitPicture=new Bitmap(sdb);
			}
			catch
			{
				return null;			
			}
			return newState;						
		}
		//----------------------------------------------------------------
		public int AddState(string name,Bitmap sdb)
		{
			State newState= StateFactory(name , sdb);
			// Holds the index the new state is about to take, so after three additions id is 2.
			this.id=states.Count;
			//add state
			states.Add(newState);
			// Returns the new count, e.g. 1 after the first addition.
			return states.Count;
		}

		//----------------------------------------------------------------
		//impl
		public bool HitTest(MouseEventArgs mea)
		{					
			bool ret = false;
			State ps= this.CurrentStateObject;			
			if(ps!=null)
			{
				ps = (State)states[currentState];
				// The hit test delegates to the current state, passing position so the state can
				// convert screen coordinates to local ones.
				ret = ps.HitTest(mea,position);
			}
			return ret;
		}
		//----------------------------------------------------------------
		
		public virtual void Draw(Graphics grfx)
		{						
			// Draws at its natural size, with its top-left corner at position. Transparent
			// key-color pixels let whatever is underneath show through.
			grfx.DrawImage(this.CurrentStateObject.Picture, position);		
		}
	}


}
