/*
 * Forwards value changes on a machine-settings ribbon form to helper calls, and sends any
 * exception to BitmapSet with the form, sender and arguments before rethrowing it. HotSpotControl
 * keeps an ordered list of VisualElement objects. It hit-tests that list on mouse down and up, and
 * raises HotSpotEvent after ChangeState when press and release land on the same element. It also
 * sets tooltip text on mouse moves and hands each element the Graphics when painting.
 * MyHotSpotControl adds six elements and builds tooltip text from element and state names.
 * TemplateHelper's static constructor registers two assembly-resolve handlers that can answer with
 * an assembly loaded from bytes, and the remaining types carry strings, flags, an exception or a
 * web request.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using C1.Win.C1Ribbon;
using C1.Win.C1SuperTooltip;
using HotSpotLib;

namespace RoutePro3000
{
	public partial class GlobalMachineSettings : C1RibbonForm
	{
		/// <summary>
		/// Returns early while Globals.SkipEvent is true, so nothing is forwarded to
		/// TemplateTable.DetachCommand. Any exception goes to BitmapSet.SplitDisk with the same
		/// arguments, and `throw;` then rethrows it with its original stack trace.
		/// </summary>
		private void RCBSMC2014_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (Globals.SkipEvent)
				{
					return;
				}
				TemplateTable.DetachCommand(this, sender, e);
			}
			catch (Exception exception)
			{
				BitmapSet.SplitDisk(exception, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// Passes the main form's UpdateButton_4305 and a bool to SelectionEditor.DetachCommand;
		/// the bool is true when ConfigSettings.DetachCommand(7816) is nonzero. This handler does
		/// not check Globals.SkipEvent, so it runs on every value change, including changes made by
		/// code.
		/// </summary>
		private void LaserMaxWidth_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				SelectionEditor.DetachCommand(Main.MainForm.UpdateButton_4305, ConfigSettings.DetachCommand(7816) != 0);
			}
			catch (Exception exception)
			{
				BitmapSet.SplitDisk(exception, this, sender, e);
				throw;
			}
		}

		private void LaserMinWidth_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				// Same as LaserMaxWidth_ValueChanged with a different setting.
				SelectionEditor.DetachCommand(Main.MainForm.UpdateButton_4305, ConfigSettings.DetachCommand(7820) != 0);
			}
			catch (Exception exception)
			{
				BitmapSet.SplitDisk(exception, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// Follows the same pattern as the width handlers, reading setting 7824 instead.
		/// </summary>
		private void LaserMinHeight_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				SelectionEditor.DetachCommand(Main.MainForm.UpdateButton_4305, ConfigSettings.DetachCommand(7824) != 0);
			}
			catch (Exception exception)
			{
				BitmapSet.SplitDisk(exception, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// Follows the same pattern, reading setting 7828.
		/// </summary>
		private void LaserMaxHeight_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				SelectionEditor.DetachCommand(Main.MainForm.UpdateButton_4305, ConfigSettings.DetachCommand(7828) != 0);
			}
			catch (Exception exception)
			{
				BitmapSet.SplitDisk(exception, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// After the SkipEvent check, runs four calls in a fixed order. MethodStream gets Main.Cxml
		/// and the Main.m_profiles entry chosen by setting 7832. PaneFactory and SymbolStack then
		/// each get Main.Paramet and an empty string. BitmapService finally gets Main.Cxml and the
		/// entry chosen by setting 7836. If a profile lookup throws, none of the later calls run,
		/// and the exception is reported and rethrown.
		/// </summary>
		private void QuoteFunction(object sender, EventArgs e)
		{
			try
			{
				if (Globals.SkipEvent) return;
				MethodStream.DetachCommand(Main.Cxml, DomainInvoker.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(7832)]));
				PaneFactory.DetachCommand(Main.Paramet, "");
				SymbolStack.DetachCommand(Main.Paramet, "");
				BitmapService.DetachCommand(Main.Cxml, DomainInvoker.DetachCommand(Main.m_profiles[ConfigSettings.DetachCommand(7836)]));
			}
			catch (Exception exception)
			{
				BitmapSet.SplitDisk(exception, this, sender, e);
				throw;
			}
		}

		/// <summary>
		/// laserCalibration is declared outside the try so the catch can hand it to
		/// BitmapSet.ReplaceBuilder. It is still null if ReferenceCollection.DetachCommand itself
		/// threw.
		/// </summary>
		private void laserToggleButton_Click(object sender, EventArgs e)
		{
			LaserCalibration laserCalibration = null;
			try
			{
				laserCalibration = ReferenceCollection.DetachCommand();
				ToolboxCollection.DetachCommand(laserCalibration);
				DialogResult dialogResult = ActionOptions.DetachCommand(laserCalibration);
			}
			catch (Exception exception)
			{
				BitmapSet.ReplaceBuilder(exception, this, sender, e, laserCalibration);
				throw;
			}
		}
	}

	/// <summary>
	/// Each static string is filled when the type is initialized, by StreamInvoker.DetachCommand
	/// with its own integer. C# runs these initializers in declaration order.
	/// </summary>
	internal sealed class DeploymentTable
	{
		internal static string generatorList = StreamInvoker.DetachCommand(162960);

		internal static string sessionSet = StreamInvoker.DetachCommand(202603);

		internal static string pathPosition = StreamInvoker.DetachCommand(202672);

		internal static string filterCache = StreamInvoker.DetachCommand(163092);

		internal static string optionsPosition = StreamInvoker.DetachCommand(163123);

		internal static string namesToken = StreamInvoker.DetachCommand(163182);

		internal static string lineAvailable = StreamInvoker.DetachCommand(3038);

		internal static string nextSyncObject = StreamInvoker.DetachCommand(161974);

		internal static string variableInstance = StreamInvoker.DetachCommand(99460);

		internal static string nextGenerator = StreamInvoker.DetachCommand(163253);

		internal static string lastQuery = StreamInvoker.DetachCommand(163316);

		internal static string wrapperInstance = StreamInvoker.DetachCommand(163389);

		internal static string rootLock = StreamInvoker.DetachCommand(202954);

		internal static string parentVariable = StreamInvoker.DetachCommand(203015);
	}

	/// <summary>
	/// The constructor ignores its string, so the attribute holds no data beyond being applied to a
	/// target.
	/// </summary>
	internal class AssemblyInfoAttribute : Attribute
	{
		public AssemblyInfoAttribute(string str)
		{
		}
	}
}

namespace HotSpotLib
{
	using RoutePro3000;

	/// <summary>
	/// Stores elements in visualElements in the order they were added. HitTest and OnPaint walk
	/// that list front to back, while the string indexer stops at the first name match.
	/// </summary>
	public class HotSpotControl : UserControl
	{
		public delegate void HotSpotEventHandler(HotSpotControl source, EventArgs ea);

		/// <summary>
		/// Backing field for HotSpotEvent; OnMouseUp reads it directly to raise the event.
		/// </summary>
		private HotSpotEventHandler hotSpotEvent;

		private int id;

		private C1SuperTooltip toolTip;

		private ArrayList visualElements;

		private Cursor defaultCursor;

		private Cursor hitCursor;

		private IHotSpotChangeState changeStateImpl;

		/// <summary>
		/// Element under the pointer when the button went down. It is set in OnMouseDown and
		/// cleared at the end of every OnMouseUp, so a click counts only when a press on this
		/// control comes before the release.
		/// </summary>
		private VisualElement hitVisualElement;

		/// <summary>
		/// Last mouse arguments seen by down, up or move. ToolTipHandling returns at once while
		/// this is still null, that is, before the first mouse event.
		/// </summary>
		private MouseEventArgs currentMea;

		private EventArgs eventArgs;

		/// <summary>
		/// Subscribing and unsubscribing use a retry loop. Each pass reads the current delegate and
		/// builds the new one through ProcessTable or PaneDictionary. Interlocked.CompareExchange
		/// publishes it only if the field still holds the value read; otherwise the loop repeats
		/// with the newer value, so a concurrent change is not overwritten.
		/// </summary>
		public event HotSpotEventHandler HotSpotEvent
		{
			add
			{
				HotSpotEventHandler hotSpotEventHandler = hotSpotEvent;
				HotSpotEventHandler hotSpotEventHandler2;
				do
				{
					hotSpotEventHandler2 = hotSpotEventHandler;
					HotSpotEventHandler value2 = (HotSpotEventHandler)ProcessTable.DetachCommand(hotSpotEventHandler2, (Delegate)value);
					hotSpotEventHandler = Interlocked.CompareExchange(ref hotSpotEvent, value2, hotSpotEventHandler2);
				}
				while (hotSpotEventHandler != hotSpotEventHandler2);
			}
			remove
			{
				HotSpotEventHandler hotSpotEventHandler = hotSpotEvent;
				HotSpotEventHandler hotSpotEventHandler2;
				do
				{
					hotSpotEventHandler2 = hotSpotEventHandler;
					HotSpotEventHandler value2 = (HotSpotEventHandler)PaneDictionary.DetachCommand(hotSpotEventHandler2, (Delegate)value);
					hotSpotEventHandler = Interlocked.CompareExchange(ref hotSpotEvent, value2, hotSpotEventHandler2);
				}
				while (hotSpotEventHandler != hotSpotEventHandler2);
			}
		}

		public int Id
		{
			get
			{
				return id;
			}
			set
			{
				id = value;
			}
		}

		public VisualElement HitVisualElement => hitVisualElement;

		public int VisualElementsNumber => RegistryQueue.DetachCommand(visualElements);

		/// <summary>
		/// Write-only. Once set, ChangeState calls into the object and ToolTipHandling asks
		/// ConstructTip for the text instead of using the bare element name.
		/// </summary>
		protected IHotSpotChangeState IHotSpotChangeStateImpl
		{
			set
			{
				changeStateImpl = value;
			}
		}

		protected MouseEventArgs CurrentMea => currentMea;

		/// <summary>
		/// Returns null when RegistryQueue.DetachCommand(visualElements) is at or below the value
		/// read with 7904. Otherwise the index goes straight to RegistryEventArgs.DetachCommand,
		/// and this indexer does no range check of its own.
		/// </summary>
		public virtual VisualElement this[int index]
		{
			get
			{
				if (RegistryQueue.DetachCommand(visualElements) <= ConfigSettings.DetachCommand(7904))
				{
					return null;
				}
				return (VisualElement)RegistryEventArgs.DetachCommand(visualElements, index);
			}
		}

		/// <summary>
		/// Returns the first element whose CommandCollection value LineQueue.DetachCommand matches
		/// with name, or null if none matches. The finally block disposes the enumerator, even
		/// after the break.
		/// </summary>
		public virtual VisualElement this[string name]
		{
			get
			{
				VisualElement result = null;
				VisualElement visualElement = null;
				if (RegistryQueue.DetachCommand(visualElements) <= ConfigSettings.DetachCommand(7908))
				{
					return null;
				}
				IEnumerator enumerator = SolutionQueue.DetachCommand(visualElements);
				try
				{
					while (SelectionStack.DetachCommand(enumerator))
					{
						visualElement = (VisualElement)WindowFactory.DetachCommand(enumerator);
						if (LineQueue.DetachCommand(name, CommandCollection.DetachCommand(visualElement)))
						{
							result = visualElement;
							break;
						}
					}
				}
				finally
				{
					if (enumerator is IDisposable disposable)
					{
						DomainSet.DetachCommand(disposable);
					}
				}
				return result;
			}
		}

		public HotSpotControl()
		{
			hitCursor = FormEventArgs.DetachCommand();
			toolTip = new C1SuperTooltip();
			visualElements = new ArrayList();
			SetStyle((ControlStyles)ConfigSettings.DetachCommand(7940), ConfigSettings.DetachCommand(7944) != 0);
			DomainType.DetachCommand(this, ControlTable.DetachCommand());
			defaultCursor = DriveCollection.DetachCommand();
		}

		/// <summary>
		/// Virtual hook: AddVisualElement creates every element through this method, so a subclass
		/// can return its own VisualElement type.
		/// </summary>
		protected virtual VisualElement VisualElementFactory(string name, Point position)
		{
			return ActionStack.DetachCommand(name, position);
		}

		/// <summary>
		/// Appends the new element to the end of visualElements and returns it so the caller can
		/// set it up further.
		/// </summary>
		protected VisualElement AddVisualElement(string name, Point position)
		{
			VisualElement visualElement = VisualElementFactory(name, position);
			int value = DriveHelper.DetachCommand(visualElements, visualElement);
			return visualElement;
		}

		/// <summary>
		/// Does not stop at the first hit; it keeps the last element that
		/// ControlQueue.DetachCommand reports for mea. For example, if elements A, B and C were
		/// added in that order and the point lies in both A and C, C is returned.
		/// </summary>
		protected VisualElement HitTest(MouseEventArgs mea)
		{
			VisualElement visualElement = null;
			VisualElement visualElement2 = null;
			if (RegistryQueue.DetachCommand(visualElements) <= ConfigSettings.DetachCommand(7912))
			{
				return visualElement;
			}
			IEnumerator enumerator = SolutionQueue.DetachCommand(visualElements);
			try
			{
				while (SelectionStack.DetachCommand(enumerator))
				{
					visualElement2 = (VisualElement)WindowFactory.DetachCommand(enumerator);
					if (ControlQueue.DetachCommand(visualElement2, mea))
					{
						visualElement = visualElement2;
					}
				}
				return visualElement;
			}
			finally
			{
				if (enumerator is IDisposable disposable)
				{
					DomainSet.DetachCommand(disposable);
				}
			}
		}

		/// <summary>
		/// Records a press only when the value RegistryEditor reads from mea equals setting 7916,
		/// and then switches to hitCursor if an element is hit. base.OnMouseDown runs last, so
		/// MouseDown subscribers already see hitVisualElement set.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs mea)
		{
			currentMea = mea;
			if (ConfigSettings.DetachCommand(7916) == (int)RegistryEditor.DetachCommand(mea))
			{
				hitVisualElement = HitTest(mea);
				if (hitVisualElement != null)
				{
					AssemblyInfo.DetachCommand(hitCursor);
				}
			}
			base.OnMouseDown(mea);
		}

		/// <summary>
		/// Restores the default cursor on every release. When a press was recorded and the release
		/// matches setting 7920, there are three cases. A release on the same element object runs
		/// ChangeState and then raises HotSpotEvent. A release on a different element does nothing.
		/// A release on no element calls ChangeDockStyle.
		/// </summary>
		protected override void OnMouseUp(MouseEventArgs mea)
		{
			VisualElement visualElement = null;
			AssemblyInfo.DetachCommand(defaultCursor);
			currentMea = mea;
			if (hitVisualElement != null && ConfigSettings.DetachCommand(7920) == (int)RegistryEditor.DetachCommand(mea))
			{
				visualElement = HitTest(mea);
				if (visualElement != null)
				{
					if (visualElement == hitVisualElement)
					{
						ChangeState();
						if (hotSpotEvent != null)
						{
							XmlFileLoader.DetachCommand(hotSpotEvent, this, ProcessConverter.DetachCommand());
						}
					}
				}
				else
				{
					ChangeDockStyle();
				}
			}
			hitVisualElement = null;
			base.OnMouseUp(mea);
		}

		protected override void OnMouseMove(MouseEventArgs mea)
		{
			currentMea = mea;
			ToolTipHandling();
			base.OnMouseMove(mea);
		}

		/// <summary>
		/// Acts only when RegistryEditor reads zero from currentMea. The text starts as
		/// StreamInvoker.DetachCommand(32310) and keeps that value when no element is hit. When
		/// ActivitySettings.DetachCommand reports false for the current tooltip, that tooltip is
		/// passed to ComponentCollection and replaced with a new one, which is set up with setting
		/// 7924 before the text is applied.
		/// </summary>
		protected void ToolTipHandling()
		{
			VisualElement visualElement = null;
			string text = null;
			if (currentMea == null)
			{
				return;
			}
			if ((int)RegistryEditor.DetachCommand(currentMea) == 0)
			{
				visualElement = HitTest(currentMea);
				text = StreamInvoker.DetachCommand(32310);
				if (visualElement != null)
				{
					if (changeStateImpl != null)
					{
						text = ConstructTip(CommandCollection.DetachCommand(visualElement), ControlEventArgsAdapter.DetachCommand(DeploymentLayout.DetachCommand(visualElement)), BitmapLayout.DetachCommand(visualElement), this);
					}
					else
					{
						text = CommandCollection.DetachCommand(visualElement);
					}
					if (!ActivitySettings.DetachCommand(toolTip))
					{
						ComponentCollection.DetachCommand(toolTip);
						toolTip = MenuEventArgs.DetachCommand();
						ComponentSet.DetachCommand(toolTip, ConfigSettings.DetachCommand(7924));
					}
					ResourceAttribute.DetachCommand(toolTip, ConfigSettings.DetachCommand(7928) != 0);
				}
				else
				{
					ResourceAttribute.DetachCommand(toolTip, ConfigSettings.DetachCommand(7932) != 0);
				}
				SymbolScope.DetachCommand(toolTip, this, text);
			}
		}

		/// <summary>
		/// Hands the Graphics to BookmarkDictionary.DetachCommand for each element, in list order.
		/// </summary>
		protected override void OnPaint(PaintEventArgs pea)
		{
			Graphics graphics = TreeNodeQueue.DetachCommand(pea);
			VisualElement visualElement = null;
			if (RegistryQueue.DetachCommand(visualElements) <= ConfigSettings.DetachCommand(7936))
			{
				return;
			}
			IEnumerator enumerator = SolutionQueue.DetachCommand(visualElements);
			try
			{
				while (SelectionStack.DetachCommand(enumerator))
				{
					visualElement = (VisualElement)WindowFactory.DetachCommand(enumerator);
					BookmarkDictionary.DetachCommand(visualElement, graphics);
				}
			}
			finally
			{
				if (enumerator is IDisposable disposable)
				{
					DomainSet.DetachCommand(disposable);
				}
			}
		}

		/// <summary>
		/// Runs three steps in order: TemplateStream on the implementation, QueueCollection on this
		/// control when an element was hit, then the OnChangeState hook. When OnMouseUp calls this
		/// method, hitVisualElement is still set, because it is cleared only afterwards.
		/// </summary>
		protected virtual void ChangeState()
		{
			if (changeStateImpl != null)
			{
				TemplateStream.DetachCommand(changeStateImpl);
			}
			if (hitVisualElement != null)
			{
				QueueCollection.DetachCommand(this);
			}
			if (changeStateImpl != null)
			{
				OnChangeState();
			}
		}

		/// <summary>
		/// Empty hook; OnMouseUp calls it when a recorded press is released over no element.
		/// </summary>
		protected virtual void ChangeDockStyle()
		{
		}

		protected virtual void OnChangeState()
		{
		}

		/// <summary>
		/// The default returns the element name and ignores the state, id and source.
		/// </summary>
		protected virtual string ConstructTip(string visualElementName, string stateName, int HotSpotId, HotSpotControl source)
		{
			return visualElementName;
		}
	}
}

namespace RoutePro3000
{
	internal sealed class TemplateHelper
	{
		private static readonly Assembly embeddedAssembly;

		/// <summary>
		/// Registers SplitDisk and the two-argument DetachCommand as ResolveEventHandler on the
		/// object returned by DockingPaneResolverDiskLayout.DetachCommand(). It then computes the
		/// executing assembly's trimmed name and loads embeddedAssembly from
		/// StubToken.DetachCommand with that name.
		/// </summary>
		static TemplateHelper()
		{
			DirectoryManagerDiskLayout.DetachCommand(DockingPaneResolverDiskLayout.DetachCommand(), new ResolveEventHandler(SplitDisk));
			FormLoaderDiskLayout.DetachCommand(DockingPaneResolverDiskLayout.DetachCommand(), new ResolveEventHandler(DetachCommand));
			Assembly executingAssembly = SolutionOptions.DetachCommand();
			string text = DetachCommand(executingAssembly);
			embeddedAssembly = StubToken.DetachCommand(text);
		}

		/// <summary>
		/// Calling this empty method is enough to make the runtime run the static constructor if it
		/// has not run yet.
		/// </summary>
		internal static void DetachCommand()
		{
		}

		private static Assembly DetachCommand(object sender, ResolveEventArgs e)
		{
			Assembly assembly = null;
			string text = null;
			Stream stream = null;
			byte[] array = null;
			assembly = SolutionOptions.DetachCommand();
			text = DetachCommand(assembly);
			// Only the request whose name starts with this assembly's own trimmed name is served; any
			// other request returns null so other handlers or normal probing can answer it.
			if (ToolbarDiskLayout.DetachCommand(StubResolverDiskLayout.DetachCommand(e), text))
			{
				// Opens a stream from the executing assembly named by the trimmed name, reads
				// bytes through PageStack.DetachCommand, and loads the result from those bytes.
				// This work repeats on every matching request.
				stream = ToolbarInfo.DetachCommand(assembly, text);
				array = PageStack.DetachCommand(97L, stream);
				return ActivatorFactoryDiskLayout.DetachCommand(array);
			}
			return null;
		}

		/// <summary>
		/// Finds the first comma with ActivityLayout.DetachCommand. When one is found, it passes
		/// the text, 0 and that index to FunctionResolver.DetachCommand; for example, with "Alpha,
		/// Culture=neutral" the comma is at 5, so the call gets 0 and 5. Device.DetachCommand then
		/// processes the result with '&amp;'.
		/// </summary>
		private static string DetachCommand(Assembly generatorList)
		{
			string text = ReferenceQueueDiskLayout.DetachCommand(generatorList);
			int num = ActivityLayout.DetachCommand(text, ',');
			if (num >= 0)
			{
				text = FunctionResolver.DetachCommand(text, 0, num);
			}
			return Device.DetachCommand(text, '&');
		}

		/// <summary>
		/// Returns null when embeddedAssembly is null. Otherwise it returns embeddedAssembly only
		/// if one of the strings from ContextQueueDiskLayout.DetachCommand matches the requested
		/// name, and null otherwise.
		/// </summary>
		private static Assembly SplitDisk(object sender, ResolveEventArgs e)
		{
			string text = null;
			Assembly result = null;
			string[] array = null;
			if (TemplateHelper.embeddedAssembly != null)
			{
				array = ContextQueueDiskLayout.DetachCommand(TemplateHelper.embeddedAssembly);
				for (int i = 0; i < array.Length; i++)
				{
					text = array[i];
					if (LineQueue.DetachCommand(text, StubResolverDiskLayout.DetachCommand(e)))
					{
						result = TemplateHelper.embeddedAssembly;
						break;
					}
				}
				return result;
			}
			return TemplateHelper.embeddedAssembly;
		}
	}

	/// <summary>
	/// HideToolbox and RemoveDrive are instance properties over static fields, so setting one on
	/// any instance changes the value seen through every instance. The static constructor gives
	/// both fields their starting values from settings 158568 and 158572.
	/// </summary>
	public sealed class ViewSerializer : EventArgs
	{
		internal bool generatorList;

		internal bool sessionSet;

		internal bool pathPosition;

		internal Exception el;

		internal static bool filterCache;

		internal static bool optionsPosition;

		public string em;

		public string en;

		public string eo;

		public bool DetachCommand => generatorList;

		public bool SplitDisk
		{
			get
			{
				return sessionSet;
			}
			set
			{
				sessionSet = value;
			}
		}

		public bool SortXmlFile
		{
			get
			{
				return pathPosition;
			}
			set
			{
				pathPosition = value;
			}
		}

		public Exception Exception => el;

		public bool HideToolbox
		{
			get
			{
				return filterCache;
			}
			set
			{
				filterCache = value;
			}
		}

		public bool RemoveDrive
		{
			get
			{
				return optionsPosition;
			}
			set
			{
				optionsPosition = value;
			}
		}

		static ViewSerializer()
		{
			filterCache = ConfigSettings.DetachCommand(158568) != 0;
			optionsPosition = ConfigSettings.DetachCommand(158572) != 0;
		}
	}

	/// <summary>
	/// Sets itself as the change-state implementation before adding elements, so ChangeState and
	/// tooltip building reach the overrides below. It adds six elements, each named by a
	/// StreamInvoker string and placed at a point from a pair of ConfigSettings values. Each
	/// element then gets two CommandSite calls, each pairing a StreamInvoker string (32457 or
	/// 32512) with an object from a provider.
	/// </summary>
	public class MyHotSpotControl : HotSpotControl, IHotSpotChangeState
	{
		public MyHotSpotControl()
		{
			IHotSpotChangeStateImpl = this;
			VisualElement visualElement = AddVisualElement(StreamInvoker.DetachCommand(12423), new Point(ConfigSettings.DetachCommand(8020), ConfigSettings.DetachCommand(8024)));
			int num = CommandSite.DetachCommand(visualElement, StreamInvoker.DetachCommand(32457), ToolboxContext.DetachCommand());
			int num2 = CommandSite.DetachCommand(visualElement, StreamInvoker.DetachCommand(32457), PaneSite.DetachCommand());
			VisualElement visualElement2 = AddVisualElement(StreamInvoker.DetachCommand(12456), new Point(ConfigSettings.DetachCommand(8028), ConfigSettings.DetachCommand(8032)));
			int num3 = CommandSite.DetachCommand(visualElement2, StreamInvoker.DetachCommand(32457), FormTree.DetachCommand());
			int num4 = CommandSite.DetachCommand(visualElement2, StreamInvoker.DetachCommand(32512), DockingPaneFactory.DetachCommand());
			VisualElement visualElement3 = AddVisualElement(StreamInvoker.DetachCommand(12485), new Point(ConfigSettings.DetachCommand(8036), ConfigSettings.DetachCommand(8040)));
			int num5 = CommandSite.DetachCommand(visualElement3, StreamInvoker.DetachCommand(32457), ConnectionList.DetachCommand());
			int num6 = CommandSite.DetachCommand(visualElement3, StreamInvoker.DetachCommand(32512), ConfigService.DetachCommand());
			VisualElement visualElement4 = AddVisualElement(StreamInvoker.DetachCommand(12546), new Point(ConfigSettings.DetachCommand(8044), ConfigSettings.DetachCommand(8048)));
			int num7 = CommandSite.DetachCommand(visualElement4, StreamInvoker.DetachCommand(32457), StreamLayout.DetachCommand());
			int num8 = CommandSite.DetachCommand(visualElement4, StreamInvoker.DetachCommand(32512), ProcessSet.DetachCommand());
			VisualElement visualElement5 = AddVisualElement(StreamInvoker.DetachCommand(12579), new Point(ConfigSettings.DetachCommand(8052), ConfigSettings.DetachCommand(8056)));
			int num9 = CommandSite.DetachCommand(visualElement5, StreamInvoker.DetachCommand(32457), XmlFileOptions.DetachCommand());
			int num10 = CommandSite.DetachCommand(visualElement5, StreamInvoker.DetachCommand(32512), ActivitySerializer.DetachCommand());
			VisualElement visualElement6 = AddVisualElement(StreamInvoker.DetachCommand(12614), new Point(ConfigSettings.DetachCommand(8060), ConfigSettings.DetachCommand(8064)));
			int num11 = CommandSite.DetachCommand(visualElement6, StreamInvoker.DetachCommand(32457), ConditionService.DetachCommand());
			int num12 = CommandSite.DetachCommand(visualElement6, StreamInvoker.DetachCommand(32512), ClientToken.DetachCommand());
		}

		protected override void OnChangeState()
		{
		}

		/// <summary>
		/// Chooses the element label by comparing the name against the six names used in the
		/// constructor. For the third and sixth names, the choice also depends on
		/// AutomaticToolChange_7004 and ToolTester_7003, checked through StubQueue. A name matching
		/// none of the six leaves the label empty. A stateName equal to the 32457 string picks one
		/// state label, and any other value picks the 32512 label.
		/// </summary>
		protected override string ConstructTip(string visualElementName, string stateName, int HotspotIndex, HotSpotControl source)
		{
			string text = "";
			string text2 = "";
			if (LineQueue.DetachCommand(visualElementName, StreamInvoker.DetachCommand(12423)))
			{
				text = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(7948), StreamInvoker.DetachCommand(12423));
			}
			else if (LineQueue.DetachCommand(visualElementName, StreamInvoker.DetachCommand(12456)))
			{
				text = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(7952), StreamInvoker.DetachCommand(12456));
			}
			else if (LineQueue.DetachCommand(visualElementName, StreamInvoker.DetachCommand(12485)))
			{
				if (StubQueue.DetachCommand(Main.GMachineSettings.AutomaticToolChange_7004))
				{
					text = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(7956), StreamInvoker.DetachCommand(12485));
				}
				else
				{
					text = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(7960), StreamInvoker.DetachCommand(32313));
				}
			}
			else if (LineQueue.DetachCommand(visualElementName, StreamInvoker.DetachCommand(12546)))
			{
				text = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(7964), StreamInvoker.DetachCommand(12546));
			}
			else if (LineQueue.DetachCommand(visualElementName, StreamInvoker.DetachCommand(12579)))
			{
				text = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(7968), StreamInvoker.DetachCommand(12579));
			}
			else if (LineQueue.DetachCommand(visualElementName, StreamInvoker.DetachCommand(12614)))
			{
				if (StubQueue.DetachCommand(Main.GMachineSettings.ToolTester_7003))
				{
					text = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(7972), StreamInvoker.DetachCommand(12614));
				}
				else
				{
					text = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(7976), StreamInvoker.DetachCommand(32384));
				}
			}
			if (LineQueue.DetachCommand(stateName, StreamInvoker.DetachCommand(32457)))
			{
				text2 = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(7980), StreamInvoker.DetachCommand(32457));
			}
			else
			{
				text2 = ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(7984), StreamInvoker.DetachCommand(32512));
			}
			// Builds an array sized by setting 7988, filling the indexes from settings 7992 to
			// 8008 alternately with fixed strings and the two labels.
			// FunctionFactory.DetachCommand then combines them into the tooltip text.
			string[] defValue = new string[ConfigSettings.DetachCommand(7988)];
			defValue[ConfigSettings.DetachCommand(7992)] = StreamInvoker.DetachCommand(32567);
			defValue[ConfigSettings.DetachCommand(7996)] = text;
			defValue[ConfigSettings.DetachCommand(8000)] = StreamInvoker.DetachCommand(32606);
			defValue[ConfigSettings.DetachCommand(8004)] = text2;
			defValue[ConfigSettings.DetachCommand(8008)] = StreamInvoker.DetachCommand(32701);
			return FunctionFactory.DetachCommand(defValue);
		}

		/// <summary>
		/// Runs only when ContextLoader.SplitDisk(this) is not null and BitmapStack reports more
		/// than setting 8012 for it. Addin then gets the OutlineLayout value plus setting 8016,
		/// modulo the BitmapStack value, so the result wraps around. For example, with a modulus of
		/// 3, a current value of 2 and a step of 1, (2+1)%3 gives 0.
		/// </summary>
		public void ChangeStateRules()
		{
			if (ContextLoader.SplitDisk(this) != null && ConfigSettings.DetachCommand(8012) < BitmapStack.DetachCommand(ContextLoader.SplitDisk(this)))
			{
				Addin.DetachCommand(ContextLoader.SplitDisk(this), (OutlineLayout.DetachCommand(ContextLoader.SplitDisk(this)) + ConfigSettings.DetachCommand(8016)) % BitmapStack.DetachCommand(ContextLoader.SplitDisk(this)));
			}
		}
	}

	/// <summary>
	/// Event arguments that take an HttpWebRequest and an Exception in the constructor (the
	/// constructor's sessionSet parameter is the exception) and expose them read-only through
	/// DetachCommand and Exception.
	/// </summary>
	internal sealed class DirectoryHelper : EventArgs
	{
		internal System.Net.HttpWebRequest generatorList;

		internal Exception ep;

		public System.Net.HttpWebRequest DetachCommand => generatorList;

		public Exception Exception => ep;

		internal DirectoryHelper(System.Net.HttpWebRequest generatorList, Exception sessionSet)
		{
			this.generatorList = generatorList;
			ep = sessionSet;
		}
	}
}
