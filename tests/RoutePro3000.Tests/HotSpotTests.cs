using System.Drawing;
using System.Windows.Forms;
using HotSpotLib;
using Xunit;

namespace RoutePro3000.Tests
{
	/// <summary>
	/// The states of a hot-spot element (the machine picture of the settings window): each state
	/// has a picture whose top-left colour is its background, and a click hits the element only
	/// on a pixel of another colour in the current state's picture.
	/// </summary>
	public class HotSpotTests
	{
		/// <summary>
		/// An 8 x 8 white picture with one red pixel.
		/// </summary>
		private static Bitmap Picture(int x, int y)
		{
			Bitmap picture = new Bitmap(8, 8);
			using (Graphics g = Graphics.FromImage(picture))
			{
				g.Clear(Color.White);
			}
			picture.SetPixel(x, y, Color.Red);
			return picture;
		}

		private static MouseEventArgs Click(int x, int y)
		{
			return new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
		}

		[Fact]
		public void A_click_hits_the_visible_pixels_of_the_current_state_only()
		{
			VisualElement spindle = new VisualElement("Spindle", new Point(100, 50));
			spindle.AddState("Off", Picture(2, 2));
			spindle.AddState("On", Picture(5, 5));

			Assert.True(spindle.HitTest(Click(102, 52)));
			Assert.False(spindle.HitTest(Click(105, 55)));

			spindle.CurrentState = 1;
			Assert.Equal("On", spindle.CurrentStateObject.Name);
			Assert.Same(spindle[1], spindle["On"]);
			Assert.True(spindle.HitTest(Click(105, 55)));
			Assert.False(spindle.HitTest(Click(102, 52)));
		}

		[Fact]
		public void The_background_is_drawn_transparent_and_nothing_outside_the_picture_is_hit()
		{
			VisualElement vacuum = new VisualElement("Vacuum", new Point(10, 10));
			Assert.False(vacuum.HitTest(Click(10, 10)));

			vacuum.AddState("Off", Picture(0, 7));

			Assert.Equal(0, vacuum.Picture.GetPixel(1, 1).A);
			Assert.True(vacuum.HitTest(Click(10, 17)));
			Assert.False(vacuum.HitTest(Click(10, 18)));
			Assert.False(vacuum.HitTest(Click(9, 17)));
		}
	}
}
