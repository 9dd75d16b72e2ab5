/*
 * Sets the visible caption, label or tooltip of this ribbon form's controls, one property per
 * statement, all inside a single try block. Each statement builds two keys from
 * ConfigSettings.DetachCommand and StreamInvoker.DetachCommand and assigns whatever Main.LT.T
 * returns. Statements run top to bottom, so a property assigned twice keeps the later value. The
 * first exception stops all later assignments and shows a message box instead, leaving the
 * remaining controls with their earlier text. The controls are fields of this partial form, so the
 * method only gives a useful result once those fields hold created controls.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1Ribbon;

namespace RoutePro3000
{
	public partial class GlobalMachineSettings : C1RibbonForm
	{
		/// <summary>
		/// Puts a translated caption, label or tooltip on every control of this form, with one
		/// lookup per property. Each lookup passes two strings taken from
		/// ConfigSettings.DetachCommand and StreamInvoker.DetachCommand to Main.LT.T. The
		/// ConfigSettings offsets run from 0 to 560 in steps of 4, and the error box takes 564, so
		/// every call has its own offset. The StreamInvoker offsets can repeat, and here several
		/// controls share one.
		/// </summary>
		public void SetTranslation()
		{
			// One try block covers all 141 lookups, so a failure on any one of them skips every
			// statement after it rather than only that control. If a control field is still null
			// when this runs, the NullReferenceException lands in the catch below.
			try
			{
				// The first ConfigSettings offset is 0 and each following statement adds 4, so the
				// last lookup below uses 560, which makes (560 / 4) + 1 = 141 lookups. A new
				// statement that keeps the pattern would take 564, which the error box already
				// uses.
				appMenuButton1.Text = Main.LT.T(ConfigSettings.DetachCommand(0), StreamInvoker.DetachCommand(1));
				appMenuButton2.Text = Main.LT.T(ConfigSettings.DetachCommand(4), StreamInvoker.DetachCommand(1));
				// Tabs and groups get their caption through Text, while input boxes such as
				// Xtable_6910 further down get theirs through Label. The property written decides
				// which part of the control shows the translation.
				tableTab.Text = Main.LT.T(ConfigSettings.DetachCommand(8), StreamInvoker.DetachCommand(18));
				tableGroup.Text = Main.LT.T(ConfigSettings.DetachCommand(12), StreamInvoker.DetachCommand(29));
				Xtable_6910.Label = Main.LT.T(ConfigSettings.DetachCommand(16), StreamInvoker.DetachCommand(62));
				Ytable_6910.Label = Main.LT.T(ConfigSettings.DetachCommand(20), StreamInvoker.DetachCommand(75));
				StrokeLimit_6910.Label = Main.LT.T(ConfigSettings.DetachCommand(24), StreamInvoker.DetachCommand(88));
				strokefree_6910.Label = Main.LT.T(ConfigSettings.DetachCommand(28), StreamInvoker.DetachCommand(99));
				// sessionSet and RTxyMotor_6904 come between table and motor entries only because
				// of statement order. Their ConfigSettings offsets (32, 36) follow from that
				// position, so reordering statements breaks the step-of-4 sequence.
				sessionSet.Text = Main.LT.T(ConfigSettings.DetachCommand(32), StreamInvoker.DetachCommand(112));
				RTxyMotor_6904.Text = Main.LT.T(ConfigSettings.DetachCommand(36), StreamInvoker.DetachCommand(143));
				motorZTab.Text = Main.LT.T(ConfigSettings.DetachCommand(40), StreamInvoker.DetachCommand(160));
				pathPosition.Text = Main.LT.T(ConfigSettings.DetachCommand(44), StreamInvoker.DetachCommand(175));
				spindleGroup.Text = Main.LT.T(ConfigSettings.DetachCommand(48), StreamInvoker.DetachCommand(190));
				SpindleMinSpeed_6916.Label = Main.LT.T(ConfigSettings.DetachCommand(52), StreamInvoker.DetachCommand(225));
				SpindleMaxSpeed_6916.Label = Main.LT.T(ConfigSettings.DetachCommand(56), StreamInvoker.DetachCommand(252));
				filterCache.Text = Main.LT.T(ConfigSettings.DetachCommand(60), StreamInvoker.DetachCommand(279));
				SpindleDelay_6917.Label = Main.LT.T(ConfigSettings.DetachCommand(64), StreamInvoker.DetachCommand(308));
				toolTestTab.Text = Main.LT.T(ConfigSettings.DetachCommand(68), StreamInvoker.DetachCommand(319));
				optionsPosition.Text = Main.LT.T(ConfigSettings.DetachCommand(72), StreamInvoker.DetachCommand(342));
				ToolTestXPos_6920.Label = Main.LT.T(ConfigSettings.DetachCommand(76), StreamInvoker.DetachCommand(383));
				ToolTestYPos_6920.Label = Main.LT.T(ConfigSettings.DetachCommand(80), StreamInvoker.DetachCommand(404));
				ToolTestZPos_6920.Label = Main.LT.T(ConfigSettings.DetachCommand(84), StreamInvoker.DetachCommand(425));
				// ToolTestZPos_6920 receives both a Label and a ToolTip, each from its own pair of
				// keys. It is the only tool-test position here with a ToolTip.
				ToolTestZPos_6920.ToolTip = Main.LT.T(ConfigSettings.DetachCommand(88), StreamInvoker.DetachCommand(448));
				// optionsTab uses StreamInvoker offset 1080, and RTMiscellaneous reuses it further
				// down with ConfigSettings offset 360.
				optionsTab.Text = Main.LT.T(ConfigSettings.DetachCommand(92), StreamInvoker.DetachCommand(1080));
				namesToken.Text = Main.LT.T(ConfigSettings.DetachCommand(96), StreamInvoker.DetachCommand(1107));
				AutomaticToolChange_7004.Text = Main.LT.T(ConfigSettings.DetachCommand(100), StreamInvoker.DetachCommand(1142));
				// This uses the same StreamInvoker offset as toolTestTab above but a different
				// ConfigSettings offset. Changing one lookup does not change the other.
				ToolTester_7003.Text = Main.LT.T(ConfigSettings.DetachCommand(104), StreamInvoker.DetachCommand(319));
				RTatc_6907.Text = Main.LT.T(ConfigSettings.DetachCommand(108), StreamInvoker.DetachCommand(1149));
				lineAvailable.Text = Main.LT.T(ConfigSettings.DetachCommand(112), StreamInvoker.DetachCommand(1192));
				NrATCslots_6913.Label = Main.LT.T(ConfigSettings.DetachCommand(116), StreamInvoker.DetachCommand(1209));
				variableInstance.Text = Main.LT.T(ConfigSettings.DetachCommand(120), StreamInvoker.DetachCommand(1230));
				logLevelGroup.Text = Main.LT.T(ConfigSettings.DetachCommand(124), StreamInvoker.DetachCommand(1259));
				LogLevel_7009.Label = Main.LT.T(ConfigSettings.DetachCommand(128), StreamInvoker.DetachCommand(1274));
				machineNameLabel.Text = Main.LT.T(ConfigSettings.DetachCommand(132), StreamInvoker.DetachCommand(1291));
				c1Button1.Text = Main.LT.T(ConfigSettings.DetachCommand(136), StreamInvoker.DetachCommand(1394));
				// Assigning this.Text sets the form's own title bar caption, not a child control.
				this.Text = Main.LT.T(ConfigSettings.DetachCommand(140), StreamInvoker.DetachCommand(1399));
				LogLevel_7009.ToolTip = Main.LT.T(ConfigSettings.DetachCommand(144), StreamInvoker.DetachCommand(1446));
				// MaxLengthCorrection_6921.ToolTip is assigned here and again with offset 232
				// further down. Both use StreamInvoker offset 2168, and the later assignment is
				// the one left on the control.
				MaxLengthCorrection_6921.ToolTip = Main.LT.T(ConfigSettings.DetachCommand(148), StreamInvoker.DetachCommand(2168));
				c1Button2.Text = Main.LT.T(ConfigSettings.DetachCommand(152), StreamInvoker.DetachCommand(3038));
				// label2_6901 gets its tooltip through the superTooltip component's SetToolTip,
				// keyed by the label. Every other tooltip in this method goes through a ToolTip
				// property.
				superTooltip.SetToolTip(label2_6901, Main.LT.T(ConfigSettings.DetachCommand(156), StreamInvoker.DetachCommand(3051)));
				Xtable_6910.ToolTip = Main.LT.T(ConfigSettings.DetachCommand(160), StreamInvoker.DetachCommand(3108));
				Ytable_6910.ToolTip = Main.LT.T(ConfigSettings.DetachCommand(164), StreamInvoker.DetachCommand(3171));
				StrokeLimit_6910.ToolTip = Main.LT.T(ConfigSettings.DetachCommand(168), StreamInvoker.DetachCommand(3234));
				strokefree_6910.ToolTip = Main.LT.T(ConfigSettings.DetachCommand(172), StreamInvoker.DetachCommand(3297));
				BoXOffset_6911.ToolTip = Main.LT.T(ConfigSettings.DetachCommand(176), StreamInvoker.DetachCommand(3364));
				BoYOffset_6911.ToolTip = Main.LT.T(ConfigSettings.DetachCommand(180), StreamInvoker.DetachCommand(3421));
				SpindleMinSpeed_6916.ToolTip = Main.LT.T(ConfigSettings.DetachCommand(184), StreamInvoker.DetachCommand(3478));
				SpindleMaxSpeed_6916.ToolTip = Main.LT.T(ConfigSettings.DetachCommand(188), StreamInvoker.DetachCommand(3561));
				SpindleDelay_6917.ToolTip = Main.LT.T(ConfigSettings.DetachCommand(192), StreamInvoker.DetachCommand(3644));
				ReversalPlay.Text = Main.LT.T(ConfigSettings.DetachCommand(196), StreamInvoker.DetachCommand(3729));
				ribbonGroup2.Text = Main.LT.T(ConfigSettings.DetachCommand(200), StreamInvoker.DetachCommand(3750));
				ToolTestCalibrationGroup.Text = Main.LT.T(ConfigSettings.DetachCommand(204), StreamInvoker.DetachCommand(3763));
				calibrationComboBox.Label = Main.LT.T(ConfigSettings.DetachCommand(208), StreamInvoker.DetachCommand(3798));
				// This uses the same StreamInvoker offset as calibrationComboBox but its own ConfigSettings
				// offset, so the two info labels are looked up separately.
				atcComboBox.Label = Main.LT.T(ConfigSettings.DetachCommand(212), StreamInvoker.DetachCommand(3798));
				namesMap.Text = Main.LT.T(ConfigSettings.DetachCommand(216), StreamInvoker.DetachCommand(3817));
				namesMap.ToolTip = Main.LT.T(ConfigSettings.DetachCommand(220), StreamInvoker.DetachCommand(3838));
				calibrationCheckBox.Text = Main.LT.T(ConfigSettings.DetachCommand(224), StreamInvoker.DetachCommand(4486));
				MaxLengthCorrection_6921.Label = Main.LT.T(ConfigSettings.DetachCommand(228), StreamInvoker.DetachCommand(4527));
				// This second ToolTip assignment overwrites the one made with ConfigSettings
				// offset 148. Both calls pass StreamInvoker offset 2168, so they differ only in
				// the first key.
				MaxLengthCorrection_6921.ToolTip = Main.LT.T(ConfigSettings.DetachCommand(232), StreamInvoker.DetachCommand(2168));
				maxLengthGroup.Text = Main.LT.T(ConfigSettings.DetachCommand(236), StreamInvoker.DetachCommand(4544));
				atcCheckBox1.Text = Main.LT.T(ConfigSettings.DetachCommand(240), StreamInvoker.DetachCommand(4579));
				atcCheckBox2.Text = Main.LT.T(ConfigSettings.DetachCommand(244), StreamInvoker.DetachCommand(4614));
				atcNumericBox1.Label = Main.LT.T(ConfigSettings.DetachCommand(248), StreamInvoker.DetachCommand(4639));
				atcNumericBox2.Label = Main.LT.T(ConfigSettings.DetachCommand(252), StreamInvoker.DetachCommand(4660));
				atcNumericBox3.Label = Main.LT.T(ConfigSettings.DetachCommand(256), StreamInvoker.DetachCommand(4681));
				atcGroup.Text = Main.LT.T(ConfigSettings.DetachCommand(260), StreamInvoker.DetachCommand(4696));
				AutomaticToolChange_7004.ToolTip = Main.LT.T(ConfigSettings.DetachCommand(264), StreamInvoker.DetachCommand(4731));
				nextSyncObject.Text = Main.LT.T(ConfigSettings.DetachCommand(268), StreamInvoker.DetachCommand(4774));
				laserHeightGroup.Text = Main.LT.T(ConfigSettings.DetachCommand(272), StreamInvoker.DetachCommand(4785));
				LaserMinHeight.Label = Main.LT.T(ConfigSettings.DetachCommand(276), StreamInvoker.DetachCommand(4798));
				LaserMinWidth.Label = Main.LT.T(ConfigSettings.DetachCommand(280), StreamInvoker.DetachCommand(4815));
				LaserMaxWidth.Label = Main.LT.T(ConfigSettings.DetachCommand(284), StreamInvoker.DetachCommand(4830));
				// LaserMaxHeight shares StreamInvoker offset 4830 with LaserMaxWidth on the line
				// above. Only the ConfigSettings offsets, 284 and 288, differ.
				LaserMaxHeight.Label = Main.LT.T(ConfigSettings.DetachCommand(288), StreamInvoker.DetachCommand(4830));
				SerialNr.Label = Main.LT.T(ConfigSettings.DetachCommand(292), StreamInvoker.DetachCommand(4845));
				SerialNrGroup.Text = Main.LT.T(ConfigSettings.DetachCommand(296), StreamInvoker.DetachCommand(4866));
				CalibrateToolTest.Text = Main.LT.T(ConfigSettings.DetachCommand(300), StreamInvoker.DetachCommand(4893));
				NrATCslots_6913.ToolTip = Main.LT.T(ConfigSettings.DetachCommand(304), StreamInvoker.DetachCommand(4912));
				atcStartButton.ToolTip = Main.LT.T(ConfigSettings.DetachCommand(308), StreamInvoker.DetachCommand(5023));
				laserOffsetGroup.Text = Main.LT.T(ConfigSettings.DetachCommand(312), StreamInvoker.DetachCommand(5070));
				DealerGroup.Text = Main.LT.T(ConfigSettings.DetachCommand(316), StreamInvoker.DetachCommand(5083));
				DealerName.Label = Main.LT.T(ConfigSettings.DetachCommand(320), StreamInvoker.DetachCommand(5120));
				DealerEmailAddress.Label = Main.LT.T(ConfigSettings.DetachCommand(324), StreamInvoker.DetachCommand(5133));
				// dispenseOffsetGroup reuses StreamInvoker offset 5070 from laserOffsetGroup, with
				// its own ConfigSettings offset 328.
				dispenseOffsetGroup.Text = Main.LT.T(ConfigSettings.DetachCommand(328), StreamInvoker.DetachCommand(5070));
				PlusValueATCslot.ToolTip = Main.LT.T(ConfigSettings.DetachCommand(332), StreamInvoker.DetachCommand(5144));
				PlusValueATCslot.Label = Main.LT.T(ConfigSettings.DetachCommand(336), StreamInvoker.DetachCommand(5408));
				// The chained assignment makes one lookup and stores the same result in both
				// CBXdist.ToolTip and CBYdist.ToolTip. The two controls cannot get different
				// tooltips from this statement.
				CBYdist.ToolTip = CBXdist.ToolTip = Main.LT.T(ConfigSettings.DetachCommand(340), StreamInvoker.DetachCommand(5423));
				CBXdist.Label = Main.LT.T(ConfigSettings.DetachCommand(344), StreamInvoker.DetachCommand(5484));
				CBYdist.Label = Main.LT.T(ConfigSettings.DetachCommand(348), StreamInvoker.DetachCommand(5497));
				// RTdealer reuses StreamInvoker offset 5120 from DealerName.Label.
				RTdealer.Text = Main.LT.T(ConfigSettings.DetachCommand(352), StreamInvoker.DetachCommand(5120));
				RTActiveLicenses.Text = Main.LT.T(ConfigSettings.DetachCommand(356), StreamInvoker.DetachCommand(5510));
				RTMiscellaneous.Text = Main.LT.T(ConfigSettings.DetachCommand(360), StreamInvoker.DetachCommand(1080));
				RCBrouteProExtra.Text = Main.LT.T(ConfigSettings.DetachCommand(364), StreamInvoker.DetachCommand(5541));
				RCBdocumentation.Text = Main.LT.T(ConfigSettings.DetachCommand(368), StreamInvoker.DetachCommand(5560));
				RCBinspection.Text = Main.LT.T(ConfigSettings.DetachCommand(372), StreamInvoker.DetachCommand(5587));
				RCBcalibration.Text = Main.LT.T(ConfigSettings.DetachCommand(376), StreamInvoker.DetachCommand(5612));
				// One lookup feeds both the RTlaser tab and the RCBlaser check box through the
				// chained assignment. The same holds for the dispense pair on the next line and
				// the manufacturer pair below.
				RTlaser.Text = RCBlaser.Text = Main.LT.T(ConfigSettings.DetachCommand(380), StreamInvoker.DetachCommand(5641));
				RTDispense.Text = RCBdispense.Text = Main.LT.T(ConfigSettings.DetachCommand(384), StreamInvoker.DetachCommand(5668));
				RCBapi.Text = Main.LT.T(ConfigSettings.DetachCommand(388), StreamInvoker.DetachCommand(5693));
				RCBqrCode.Text = Main.LT.T(ConfigSettings.DetachCommand(392), StreamInvoker.DetachCommand(5710));
				RCBwifi.Text = Main.LT.T(ConfigSettings.DetachCommand(396), StreamInvoker.DetachCommand(5733));
				RCBlanguage.Text = Main.LT.T(ConfigSettings.DetachCommand(400), StreamInvoker.DetachCommand(5752));
				RCBscript.Text = Main.LT.T(ConfigSettings.DetachCommand(404), StreamInvoker.DetachCommand(5779));
				// The chain assigns from right to left: RTmanufacturer.Text is set first, then
				// RCBmanufacturer.Text gets the same value.
				RCBmanufacturer.Text = RTmanufacturer.Text = Main.LT.T(ConfigSettings.DetachCommand(408), StreamInvoker.DetachCommand(5802));
				RCBrepeatDemo.Text = Main.LT.T(ConfigSettings.DetachCommand(412), StreamInvoker.DetachCommand(5827));
				Sgap.Label = Main.LT.T(ConfigSettings.DetachCommand(416), StreamInvoker.DetachCommand(5850));
				Sgap.ToolTip = Main.LT.T(ConfigSettings.DetachCommand(420), StreamInvoker.DetachCommand(5861));
				RTQRcode.Text = Main.LT.T(ConfigSettings.DetachCommand(424), StreamInvoker.DetachCommand(6559));
				qrCodeGroup.Text = Main.LT.T(ConfigSettings.DetachCommand(428), StreamInvoker.DetachCommand(6574));
				CBqrCodeActive.Text = Main.LT.T(ConfigSettings.DetachCommand(432), StreamInvoker.DetachCommand(6607));
				CBqrCodeActive.ToolTip = Main.LT.T(ConfigSettings.DetachCommand(436), StreamInvoker.DetachCommand(6636));
				NewCCDMSXCORRFACT_7001.ToolTip = Main.LT.T(ConfigSettings.DetachCommand(440), StreamInvoker.DetachCommand(7244));
				NewCCDMSZCORRFACT_7001.ToolTip = Main.LT.T(ConfigSettings.DetachCommand(444), StreamInvoker.DetachCommand(7309));
				scannerComboBox1.Label = Main.LT.T(ConfigSettings.DetachCommand(448), StreamInvoker.DetachCommand(7370));
				scannerComboBox2.Label = Main.LT.T(ConfigSettings.DetachCommand(452), StreamInvoker.DetachCommand(7389));
				scannerComboBox3.Label = Main.LT.T(ConfigSettings.DetachCommand(456), StreamInvoker.DetachCommand(7410));
				scannerCheckBox1.Text = Main.LT.T(ConfigSettings.DetachCommand(460), StreamInvoker.DetachCommand(7427));
				scannerCheckBox2.Text = Main.LT.T(ConfigSettings.DetachCommand(464), StreamInvoker.DetachCommand(7442));
				scannerTab.Text = Main.LT.T(ConfigSettings.DetachCommand(468), StreamInvoker.DetachCommand(7457));
				scannerGroup.Text = Main.LT.T(ConfigSettings.DetachCommand(472), StreamInvoker.DetachCommand(7470));
				appMenuSeparator1.Text = Main.LT.T(ConfigSettings.DetachCommand(476), StreamInvoker.DetachCommand(7501));
				// appMenuButton2.Text was already set near the top of this method. This later
				// assignment is the text that remains shown, so moving or deleting either line
				// changes the check box caption.
				appMenuButton2.Text = Main.LT.T(ConfigSettings.DetachCommand(480), StreamInvoker.DetachCommand(1));
				appMenuButton2.ToolTip = Main.LT.T(ConfigSettings.DetachCommand(484), StreamInvoker.DetachCommand(7528));
				// appMenuSeparator2 reuses StreamInvoker offset 7457, the same one scannerTab uses
				// with ConfigSettings offset 468.
				appMenuSeparator2.Text = Main.LT.T(ConfigSettings.DetachCommand(488), StreamInvoker.DetachCommand(7457));
				childLine.Label = Main.LT.T(ConfigSettings.DetachCommand(492), StreamInvoker.DetachCommand(7573));
				// childLine gets Label, Text and, near the end of the method, ToolTip, each from a
				// separate lookup. Those three calls use ConfigSettings offsets 492, 496 and 548.
				childLine.Text = Main.LT.T(ConfigSettings.DetachCommand(496), StreamInvoker.DetachCommand(7622));
				appMenuSeparator3.Text = Main.LT.T(ConfigSettings.DetachCommand(500), StreamInvoker.DetachCommand(7641));
				appMenuButton3.Label = Main.LT.T(ConfigSettings.DetachCommand(504), StreamInvoker.DetachCommand(7654));
				// appMenuButton3.Text shares StreamInvoker offset 7711 with optionsCache.Text
				// below. Their ConfigSettings offsets, 508 and 524, keep the two lookups apart.
				appMenuButton3.Text = Main.LT.T(ConfigSettings.DetachCommand(508), StreamInvoker.DetachCommand(7711));
				colorEnabled.Text = Main.LT.T(ConfigSettings.DetachCommand(512), StreamInvoker.DetachCommand(7720));
				appMenuSeparator4.Text = Main.LT.T(ConfigSettings.DetachCommand(516), StreamInvoker.DetachCommand(7729));
				optionsCache.Label = Main.LT.T(ConfigSettings.DetachCommand(520), StreamInvoker.DetachCommand(7744));
				// The Label and Text pattern of appMenuButton3 repeats here for optionsCache and
				// next for ParamWriteDefault.
				optionsCache.Text = Main.LT.T(ConfigSettings.DetachCommand(524), StreamInvoker.DetachCommand(7711));
				ParamWriteDefault.Label = Main.LT.T(ConfigSettings.DetachCommand(528), StreamInvoker.DetachCommand(7787));
				// ParamWriteDefault.Text shares StreamInvoker offset 7720 with colorEnabled.Text,
				// but with ConfigSettings offset 532 instead of 512.
				ParamWriteDefault.Text = Main.LT.T(ConfigSettings.DetachCommand(532), StreamInvoker.DetachCommand(7720));
				ParamWriteDefault.ToolTip = Main.LT.T(ConfigSettings.DetachCommand(536), StreamInvoker.DetachCommand(7854));
				// The tooltips from here to the end are for controls whose Text or Label was
				// already set above. Because they are separate properties, this late order changes
				// no earlier result.
				scannerCheckBox1.ToolTip = Main.LT.T(ConfigSettings.DetachCommand(540), StreamInvoker.DetachCommand(8452));
				scannerCheckBox2.ToolTip = Main.LT.T(ConfigSettings.DetachCommand(544), StreamInvoker.DetachCommand(8990));
				childLine.ToolTip = Main.LT.T(ConfigSettings.DetachCommand(548), StreamInvoker.DetachCommand(9702));
				appMenuButton3.ToolTip = Main.LT.T(ConfigSettings.DetachCommand(552), StreamInvoker.DetachCommand(10482));
				colorEnabled.ToolTip = Main.LT.T(ConfigSettings.DetachCommand(556), StreamInvoker.DetachCommand(11080));
				// This is the last lookup, with ConfigSettings offset 560. If it throws, every
				// earlier control keeps the translation it just received.
				optionsCache.ToolTip = Main.LT.T(ConfigSettings.DetachCommand(560), StreamInvoker.DetachCommand(11708));
			}
			catch (Exception ex)
			{
				// The message box text is the StreamInvoker.DetachCommand(12420) value followed
				// directly by the exception message, and the caption is
				// ConfigSettings.DetachCommand(564) turned into a string with ToString. Unlike the
				// lookups above, neither value goes through Main.LT.T. These two calls sit outside
				// the try block, so an exception thrown by either of them leaves this method.
				MessageBox.Show(StreamInvoker.DetachCommand(12420) + ex.Message, ConfigSettings.DetachCommand(564).ToString());
			}
		}
	}
}
