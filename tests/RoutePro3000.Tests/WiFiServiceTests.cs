using System.Windows.Forms;
using RoutePro3000;
using Xunit;

namespace RoutePro3000.Tests
{
	/// <summary>
	/// The Wi-Fi service of the main window (Form1.MyService), which mirrors each message box to
	/// the remote.
	/// </summary>
	public class WiFiServiceTests
	{
		[Fact]
		public void A_message_box_goes_to_the_remote_with_its_buttons_and_icon_as_numbers()
		{
			Form1.MyService service = new Form1.MyService();
			// With no remote listening nothing is sent, and nothing fails.
			service.Dialog_message("Close the chuck?", "Chuck", MessageBoxButtons.YesNo, MessageBoxExIcon.Question, 5, true, false);

			Form1.Message_EventArgs sent = null;
			service.Build_message_Notified += (sender, message) => sent = message;
			// NewMsgBox offsets the button set by 1000.
			service.Dialog_message("Close the chuck?", "Chuck", MessageBoxButtons.YesNo + 1000, MessageBoxExIcon.Question, 5, true, false);

			Assert.Equal("Close the chuck?", sent.text);
			Assert.Equal("Chuck", sent.caption);
			Assert.Equal(1000 + (int)MessageBoxButtons.YesNo, sent.buttons);
			Assert.Equal((int)MessageBoxExIcon.Question, sent.msg_icon);
			Assert.Equal(5, sent.msg_time);
			Assert.True(sent.msg_chuck);
		}
	}
}
