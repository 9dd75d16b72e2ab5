/*
 * Builds and checks the values VectorConverter exchanges through BatchBuildAssistant, and keeps a
 * registry marker keyed by lastQuery. Most public methods fill two parallel string arrays, names
 * from StreamInvoker and values such as the encoded sessionSet and wrapperInstance, and pass them
 * with a command text to BatchBuildAssistant. They then unwrap the reply with HideOutline and
 * parse it into a bool, int or string. A failure there is logged through
 * ConditionConverterDiskLayout with this.kf and leaves the default set before the call. bst builds
 * a text from kr and jn, and btm checks a text by repeating the same XmlFileProvider and Check
 * steps. Outer catch blocks hand the exception and the method's locals to a BitmapSet method and
 * rethrow with a bare throw, which keeps the original stack trace.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Win32;
namespace RoutePro3000
{
	public partial class VectorConverter
	{
		/// <summary>
		/// Sends generatorList, encoded by ConnectDockingPane, together with wrapperInstance under
		/// the command text from StreamInvoker.DetachCommand(194905), and returns the reply after
		/// HideOutline. A null argument throws. A failure inside the call is logged with this.kf
		/// and yields null.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		public string ProcessBitmap(string generatorList)
		{
			string result = null;
			string[] array = null;
			string[] array2 = null;
			string text = null;
			Exception ex = null;
			string result2 = null;
			string[] array3 = null;
			try
			{
				if (generatorList == null)
				{
					// The null check sits inside the outer try, so this exception also passes
					// through BitmapSet.RemoveDrive before it reaches the caller.
					throw EditorSetDiskLayout.DetachCommand(StreamInvoker.DetachCommand(194839));
				}
				result = null;
				try
				{
					// array holds the names and array2 the values, matched by index, so an entry
					// added to one needs its partner at the same index in the other.
					array3 = new string[ConfigSettings.DetachCommand(151400)];
					array3[ConfigSettings.DetachCommand(151404)] = StreamInvoker.DetachCommand(194839);
					array3[ConfigSettings.DetachCommand(151408)] = StreamInvoker.DetachCommand(193739);
					array = array3;
					array3 = new string[ConfigSettings.DetachCommand(151412)];
					array3[ConfigSettings.DetachCommand(151416)] = this.ConnectDockingPane(generatorList);
					array3[ConfigSettings.DetachCommand(151420)] = this.wrapperInstance;
					array2 = array3;
					text = this.BatchBuildAssistant(StreamInvoker.DetachCommand(194905), array, array2);
					result2 = this.HideOutline(text);
					return result2;
				}
				catch (Exception expr_60tmpVar)
				{
					ex = expr_60tmpVar;
					// The failure is logged and swallowed, and execution falls to the return of
					// result, which is still null.
					ConditionConverterDiskLayout.DetachCommand(this.kf, (PartitionInvoker)ConfigSettings.DetachCommand(151424), ex);
				}
				return result;
			}
			catch (Exception expr_70tmpVar)
			{
				Exception ex2 = expr_70tmpVar;
				// Every local, including arrays that may be only partly built, goes along with the
				// exception; the bare throw rethrows the same exception object.
				BitmapSet.RemoveDrive(ex2, this, generatorList, result, array, array2, text, ex, result2, array3);
				throw;
			}
		}

		/// <summary>
		/// Builds a request like ProcessBitmap's, but a null generatorList is sent as an empty
		/// string rather than rejected. The configured success value is returned only on the path
		/// that stores the reply in LicenseCode.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		public bool btk(string generatorList)
		{
			bool result = false;
			string[] array = null;
			string[] array2 = null;
			string text = null;
			Exception ex = null;
			bool result2 = false;
			string[] array3 = null;
			try
			{
				if (generatorList == null)
				{
					generatorList = string.Empty;
				}
				// This default is what the caller gets when the reply is null, too short, or the
				// call fails.
				result = ConfigSettings.DetachCommand(151428) != 0;
				try
				{
					array3 = new string[ConfigSettings.DetachCommand(151432)];
					array3[ConfigSettings.DetachCommand(151436)] = StreamInvoker.DetachCommand(193681);
					array3[ConfigSettings.DetachCommand(151440)] = StreamInvoker.DetachCommand(193816);
					array3[ConfigSettings.DetachCommand(151444)] = StreamInvoker.DetachCommand(193704);
					array3[ConfigSettings.DetachCommand(151448)] = StreamInvoker.DetachCommand(193739);
					array = array3;
					array3 = new string[ConfigSettings.DetachCommand(151452)];
					// The values line up by index with the four names above: encoded sessionSet,
					// encoded argument, the parameterless ProcessBitmap result, then
					// wrapperInstance.
					array3[ConfigSettings.DetachCommand(151456)] = this.ConnectDockingPane(this.sessionSet);
					array3[ConfigSettings.DetachCommand(151460)] = this.ConnectDockingPane(generatorList);
					array3[ConfigSettings.DetachCommand(151464)] = this.ProcessBitmap();
					array3[ConfigSettings.DetachCommand(151468)] = this.wrapperInstance;
					array2 = array3;
					text = this.BatchBuildAssistant(StreamInvoker.DetachCommand(194946), array, array2);
					text = this.HideOutline(text);
					if (text != null)
					{
						// The reply is stored in LicenseCode only when ActivatorProvider's
						// measure of it is above the threshold. Shorter replies, null replies and
						// failures all return the default computed before the call.
						if (ActivatorProvider.DetachCommand(text) > ConfigSettings.DetachCommand(151472))
						{
							this.LicenseCode = text;
							result2 = ConfigSettings.DetachCommand(151476) != 0;
							return result2;
						}
					}
				}
				catch (Exception expr_107tmpVar)
				{
					ex = expr_107tmpVar;
					ConditionConverterDiskLayout.DetachCommand(this.kf, (PartitionInvoker)ConfigSettings.DetachCommand(151480), ex);
				}
				return result;
			}
			catch (Exception expr_119tmpVar)
			{
				Exception ex2 = expr_119tmpVar;
				BitmapSet.RemoveDrive(ex2, this, generatorList, result, array, array2, text, ex, result2, array3);
				throw;
			}
		}

		/// <summary>
		/// Thin wrapper over ConditionServiceDiskLayout.DetachCommand. CloseClient performs the
		/// same conversion after MethodSettings.bvb but swallows failures instead of rethrowing.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		public string BatchBuildAssistant(byte[] generatorList)
		{
			string result;
			try
			{
				result = ConditionServiceDiskLayout.DetachCommand(generatorList);
			}
			catch (Exception expr_10tmpVar)
			{
				Exception ex = expr_10tmpVar;
				BitmapSet.RemoveDrive(ex, this, generatorList);
				throw;
			}
			return result;
		}

		/// <summary>
		/// Thin wrapper over AssistantProviderDiskLayout.DetachCommand. ListActivity chains this
		/// step with btf's conversion.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		public byte[] bta(string generatorList)
		{
			byte[] result;
			try
			{
				result = AssistantProviderDiskLayout.DetachCommand(generatorList);
			}
			catch (Exception expr_10tmpVar)
			{
				Exception ex = expr_10tmpVar;
				BitmapSet.RemoveDrive(ex, this, generatorList);
				throw;
			}
			return result;
		}

		/// <summary>
		/// Thin wrapper over MethodSettings.SplitDisk, the byte-to-text step also used by
		/// ListActivity and bst.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		public string btf(byte[] generatorList)
		{
			string result;
			try
			{
				result = MethodSettings.SplitDisk(generatorList);
			}
			catch (Exception expr_10tmpVar)
			{
				Exception ex = expr_10tmpVar;
				BitmapSet.RemoveDrive(ex, this, generatorList);
				throw;
			}
			return result;
		}

		/// <summary>
		/// Thin wrapper over MethodSettings.bvb, the text-to-byte step also used by CloseClient and
		/// btm.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		public byte[] btj(string generatorList)
		{
			byte[] result;
			try
			{
				result = MethodSettings.bvb(generatorList);
			}
			catch (Exception expr_10tmpVar)
			{
				Exception ex = expr_10tmpVar;
				BitmapSet.RemoveDrive(ex, this, generatorList);
				throw;
			}
			return result;
		}

		/// <summary>
		/// Runs the bta step and then the btf step on its output. Returns null when the first step
		/// yields null or either step throws, instead of rethrowing like the single-step wrappers.
		/// </summary>
		public string ListActivity(string generatorList)
		{
			string result = null;
			byte[] array = null;
			try
			{
				result = null;
				try
				{
					array = AssistantProviderDiskLayout.DetachCommand(generatorList);
					if (array != null)
					{
						result = MethodSettings.SplitDisk(array);
					}
				}
				catch
				{
				}
			}
			catch (Exception expr_18tmpVar)
			{
				Exception ex = expr_18tmpVar;
				BitmapSet.ReplaceBuilder(ex, this, generatorList, result, array);
				throw;
			}
			return result;
		}

		/// <summary>
		/// Mirror of ListActivity: btj's step, then the step of BatchBuildAssistant(byte[]). A null
		/// intermediate or any exception gives null.
		/// </summary>
		public string CloseClient(string generatorList)
		{
			string result = null;
			byte[] array = null;
			try
			{
				result = null;
				try
				{
					array = MethodSettings.bvb(generatorList);
					if (array != null)
					{
						result = ConditionServiceDiskLayout.DetachCommand(array);
					}
				}
				catch
				{
				}
			}
			catch (Exception expr_18tmpVar)
			{
				Exception ex = expr_18tmpVar;
				BitmapSet.ReplaceBuilder(ex, this, generatorList, result, array);
				throw;
			}
			return result;
		}

		/// <summary>
		/// Calls bsr first, then parses this.kc with bte, using generatorList as the separator. A
		/// null from bte, which signals a failed parse, is passed straight through.
		/// </summary>
		[ComVisible(false)]
		public Hashtable bsx(string generatorList)
		{
			Hashtable result;
			try
			{
				bool expr_05 = this.bsr();
				result = VectorConverter.bte(this.kc, generatorList);
			}
			catch (Exception expr_1DtmpVar)
			{
				Exception ex = expr_1DtmpVar;
				BitmapSet.RemoveDrive(ex, this, generatorList);
				throw;
			}
			return result;
		}

		/// <summary>
		/// Parses generatorList into a table. MethodSettings.SortXmlFile cuts the text into pieces
		/// using sessionSet as the only separator, and each piece is split at the position
		/// ActivityLayout reports for a configured character. The table from
		/// PageCollectionDiskLayout is returned unfilled when generatorList passes the
		/// MethodSettings.buz test. If anything throws, null is returned rather than a partial
		/// table.
		/// </summary>
		public static Hashtable bte(string generatorList, string sessionSet)
		{
			Hashtable hashtable = null;
			string[] array = null;
			string text = null;
			int num2 = 0;
			string text2 = null;
			string text3 = null;
			Hashtable hashtable2 = null;
			string[] array3 = null;
			int num = 0;
			try
			{
				try
				{
					hashtable = PageCollectionDiskLayout.DetachCommand();
					// Nothing is parsed on this branch, and the fresh table is returned as is.
					if (MethodSettings.buz(generatorList))
					{
						hashtable2 = hashtable;
						return hashtable2;
					}
					string arg_2F_0 = generatorList;
					array3 = new string[ConfigSettings.DetachCommand(151484)];
					array3[ConfigSettings.DetachCommand(151488)] = sessionSet;
					array = MethodSettings.SortXmlFile(arg_2F_0, array3);
					array3 = array;
					for (num = ConfigSettings.DetachCommand(151492); num < array3.Length; num += ConfigSettings.DetachCommand(151512))
					{
						text = array3[num];
						// num2 is where the configured character sits in the piece. Pieces whose
						// position is below the configured minimum are skipped and add nothing.
						num2 = ActivityLayout.DetachCommand(text, (char)ConfigSettings.DetachCommand(151496));
						if (num2 >= ConfigSettings.DetachCommand(151500))
						{
							// Example: if the character sits at position 5, FunctionResolver cuts
							// the key with 5 as its third argument, and DirectoryEventArgs cuts
							// the value from 5 plus the configured offset.
							text2 = FunctionResolver.DetachCommand(text, ConfigSettings.DetachCommand(151504), num2);
							text3 = DirectoryEventArgs.DetachCommand(text, num2 + ConfigSettings.DetachCommand(151508));
							ConditionConverterDiskLayout.DetachCommand(hashtable, text2, text3);
						}
					}
					hashtable2 = hashtable;
					return hashtable2;
				}
				catch
				{
				}
				// Reached only when the parse threw; any pairs already added are dropped with the
				// table.
				return null;
			}
			catch (Exception expr_ECtmpVar)
			{
				Exception ex = expr_ECtmpVar;
				// The outer handler records every local, loop counter included, in an object array
				// whose size and slots come from ConfigSettings, then rethrows.
				object[] array4 = new object[ConfigSettings.DetachCommand(151516)];
				array4[ConfigSettings.DetachCommand(151520)] = generatorList;
				array4[ConfigSettings.DetachCommand(151524)] = sessionSet;
				array4[ConfigSettings.DetachCommand(151528)] = hashtable;
				array4[ConfigSettings.DetachCommand(151532)] = array;
				array4[ConfigSettings.DetachCommand(151536)] = text;
				array4[ConfigSettings.DetachCommand(151540)] = num2;
				array4[ConfigSettings.DetachCommand(151544)] = text2;
				array4[ConfigSettings.DetachCommand(151548)] = text3;
				array4[ConfigSettings.DetachCommand(151552)] = hashtable2;
				array4[ConfigSettings.DetachCommand(151556)] = array3;
				array4[ConfigSettings.DetachCommand(151560)] = num;
				BitmapSet.DetachCommand(ex, array4);
				throw;
			}
		}

		/// <summary>
		/// After bsr, UsageTracker.HideToolbox is called only when jp, masked with a configured bit
		/// pattern, differs from a configured value. Otherwise nothing else happens.
		/// </summary>
		public void ResetUsage()
		{
			try
			{
				bool expr_05 = this.bsr();
				if (((int)this.jp & ConfigSettings.DetachCommand(151564)) != ConfigSettings.DetachCommand(151568))
				{
					this.UsageTracker.HideToolbox();
				}
			}
			catch (Exception expr_40tmpVar)
			{
				Exception ex = expr_40tmpVar;
				BitmapSet.DetachCommand(ex, this);
				throw;
			}
		}

		/// <summary>
		/// The value is read from UsageTracker only when the tested bit in jp is set.
		/// Otherwise a constant is returned.
		/// </summary>
		public bool UpdatePackage()
		{
			bool result;
			try
			{
				bool expr_05 = this.bsr();
				if (((int)this.jp & ConfigSettings.DetachCommand(151572)) != ConfigSettings.DetachCommand(151576))
				{
					result = this.UsageTracker.IsInvalid;
				}
				else
				{
					// IsInvalid is not read on this branch, so UsageTracker is not touched at all.
					result = ConfigSettings.DetachCommand(151580) != 0;
				}
			}
			catch (Exception expr_6AtmpVar)
			{
				Exception ex = expr_6AtmpVar;
				BitmapSet.DetachCommand(ex, this);
				throw;
			}
			return result;
		}

		/// <summary>
		/// Sends the encoded sessionSet and wrapperInstance under its own command and parses the
		/// unwrapped reply into a bool with EmulatorHelperDiskLayout. The reply is tested with
		/// MethodSettings.buz both before and after HideOutline. If either test stops it, the
		/// default set at the start is returned.
		/// </summary>
		public bool DeployServer()
		{
			bool result = false;
			string[] array = null;
			string[] array2 = null;
			string text = null;
			Exception ex = null;
			string[] array3 = null;
			try
			{
				result = ConfigSettings.DetachCommand(151584) != 0;
				try
				{
					array3 = new string[ConfigSettings.DetachCommand(151588)];
					array3[ConfigSettings.DetachCommand(151592)] = StreamInvoker.DetachCommand(193681);
					array3[ConfigSettings.DetachCommand(151596)] = StreamInvoker.DetachCommand(193739);
					array = array3;
					array3 = new string[ConfigSettings.DetachCommand(151600)];
					array3[ConfigSettings.DetachCommand(151604)] = this.ConnectDockingPane(this.sessionSet);
					array3[ConfigSettings.DetachCommand(151608)] = this.wrapperInstance;
					array2 = array3;
					text = this.BatchBuildAssistant(StreamInvoker.DetachCommand(194971), array, array2);
					if (!MethodSettings.buz(text))
					{
						text = this.HideOutline(text);
						if (!MethodSettings.buz(text))
						{
							result = EmulatorHelperDiskLayout.DetachCommand(text);
						}
					}
				}
				catch (Exception expr_73tmpVar)
				{
					ex = expr_73tmpVar;
					// The failure is logged with this.kf and a configured PartitionInvoker code,
					// and the default stands.
					ConditionConverterDiskLayout.DetachCommand(this.kf, (PartitionInvoker)ConfigSettings.DetachCommand(151612), ex);
				}
			}
			catch (Exception expr_7DtmpVar)
			{
				Exception ex2 = expr_7DtmpVar;
				BitmapSet.HideToolbox(ex2, this, result, array, array2, text, ex, array3);
				throw;
			}
			return result;
		}

		/// <summary>
		/// Same request shape as DeployServer, but with three values and an int result. The values
		/// are sessionSet merged with this.kp by AssistantFactory and then encoded, a text derived
		/// from this object through ComponentProviderDiskLayout and ConditionServiceDiskLayout, and
		/// wrapperInstance. PackageContext parses the reply. The configured default is kept on an
		/// empty reply or a failure.
		/// </summary>
		public int bss()
		{
			int result = 0;
			string[] array = null;
			string[] array2 = null;
			string text = null;
			Exception ex = null;
			string[] array3 = null;
			try
			{
				result = ConfigSettings.DetachCommand(151616);
				try
				{
					array3 = new string[ConfigSettings.DetachCommand(151620)];
					array3[ConfigSettings.DetachCommand(151624)] = StreamInvoker.DetachCommand(193681);
					array3[ConfigSettings.DetachCommand(151628)] = StreamInvoker.DetachCommand(193704);
					array3[ConfigSettings.DetachCommand(151632)] = StreamInvoker.DetachCommand(193739);
					array = array3;
					array3 = new string[ConfigSettings.DetachCommand(151636)];
					// AssistantFactory merges sessionSet with a StreamInvoker string and this.kp
					// first; only the merged text is encoded by ConnectDockingPane.
					array3[ConfigSettings.DetachCommand(151640)] = this.ConnectDockingPane(AssistantFactory.DetachCommand(this.sessionSet, StreamInvoker.DetachCommand(173891), this.kp));
					array3[ConfigSettings.DetachCommand(151644)] = ConditionServiceDiskLayout.DetachCommand(ComponentProviderDiskLayout.DetachCommand(this));
					array3[ConfigSettings.DetachCommand(151648)] = this.wrapperInstance;
					array2 = array3;
					text = this.BatchBuildAssistant(StreamInvoker.DetachCommand(195006), array, array2);
					if (!MethodSettings.buz(text))
					{
						text = this.HideOutline(text);
						if (!MethodSettings.buz(text))
						{
							result = PackageContext.DetachCommand(text);
						}
					}
				}
				catch (Exception expr_9DtmpVar)
				{
					ex = expr_9DtmpVar;
					ConditionConverterDiskLayout.DetachCommand(this.kf, (PartitionInvoker)ConfigSettings.DetachCommand(151652), ex);
				}
			}
			catch (Exception expr_A7tmpVar)
			{
				Exception ex2 = expr_A7tmpVar;
				BitmapSet.HideToolbox(ex2, this, result, array, array2, text, ex, array3);
				throw;
			}
			return result;
		}

		/// <summary>
		/// Sends the same three values as bss under a different command, but parses the reply into
		/// a bool with EmulatorHelperDiskLayout instead of an int.
		/// </summary>
		public bool CheckIcon()
		{
			bool result = false;
			string[] array = null;
			string[] array2 = null;
			string text = null;
			Exception ex = null;
			string[] array3 = null;
			try
			{
				result = ConfigSettings.DetachCommand(151656) != 0;
				try
				{
					array3 = new string[ConfigSettings.DetachCommand(151660)];
					array3[ConfigSettings.DetachCommand(151664)] = StreamInvoker.DetachCommand(193681);
					array3[ConfigSettings.DetachCommand(151668)] = StreamInvoker.DetachCommand(193704);
					array3[ConfigSettings.DetachCommand(151672)] = StreamInvoker.DetachCommand(193739);
					array = array3;
					array3 = new string[ConfigSettings.DetachCommand(151676)];
					array3[ConfigSettings.DetachCommand(151680)] = this.ConnectDockingPane(AssistantFactory.DetachCommand(this.sessionSet, StreamInvoker.DetachCommand(173891), this.kp));
					array3[ConfigSettings.DetachCommand(151684)] = ConditionServiceDiskLayout.DetachCommand(ComponentProviderDiskLayout.DetachCommand(this));
					array3[ConfigSettings.DetachCommand(151688)] = this.wrapperInstance;
					array2 = array3;
					text = this.BatchBuildAssistant(StreamInvoker.DetachCommand(195057), array, array2);
					if (!MethodSettings.buz(text))
					{
						text = this.HideOutline(text);
						if (!MethodSettings.buz(text))
						{
							result = EmulatorHelperDiskLayout.DetachCommand(text);
						}
					}
				}
				catch (Exception expr_97tmpVar)
				{
					ex = expr_97tmpVar;
					ConditionConverterDiskLayout.DetachCommand(this.kf, (PartitionInvoker)ConfigSettings.DetachCommand(151692), ex);
				}
			}
			catch (Exception expr_A1tmpVar)
			{
				Exception ex2 = expr_A1tmpVar;
				BitmapSet.HideToolbox(ex2, this, result, array, array2, text, ex, array3);
				throw;
			}
			return result;
		}

		/// <summary>
		/// Sends the bss-style request only after bsr runs and AllocateAspect returns true. flag
		/// starts at a configured value and is replaced only by a parsed reply. When flag ends true
		/// the method returns bst's text. When it ends false it calls CleanMethod and returns null,
		/// whether the request was skipped, failed or answered false.
		/// </summary>
		public string AddDialog()
		{
			bool flag = false;
			string[] array = null;
			string[] array2 = null;
			string text = null;
			Exception ex = null;
			string[] array3 = null;
			string result;
			try
			{
				flag = ConfigSettings.DetachCommand(151696) != 0;
				try
				{
					bool expr_06 = this.bsr();
					if (this.AllocateAspect())
					{
						array3 = new string[ConfigSettings.DetachCommand(151700)];
						array3[ConfigSettings.DetachCommand(151704)] = StreamInvoker.DetachCommand(193681);
						array3[ConfigSettings.DetachCommand(151708)] = StreamInvoker.DetachCommand(193704);
						array3[ConfigSettings.DetachCommand(151712)] = StreamInvoker.DetachCommand(193739);
						array = array3;
						array3 = new string[ConfigSettings.DetachCommand(151716)];
						array3[ConfigSettings.DetachCommand(151720)] = this.ConnectDockingPane(AssistantFactory.DetachCommand(this.sessionSet, StreamInvoker.DetachCommand(173891), this.kp));
						array3[ConfigSettings.DetachCommand(151724)] = ConditionServiceDiskLayout.DetachCommand(ComponentProviderDiskLayout.DetachCommand(this));
						array3[ConfigSettings.DetachCommand(151728)] = this.wrapperInstance;
						array2 = array3;
						text = this.BatchBuildAssistant(StreamInvoker.DetachCommand(96267), array, array2);
						if (!MethodSettings.buz(text))
						{
							text = this.HideOutline(text);
							if (!MethodSettings.buz(text))
							{
								flag = EmulatorHelperDiskLayout.DetachCommand(text);
							}
						}
					}
				}
				catch (Exception expr_B7tmpVar)
				{
					ex = expr_B7tmpVar;
					ConditionConverterDiskLayout.DetachCommand(this.kf, (PartitionInvoker)ConfigSettings.DetachCommand(151732), ex);
				}
				if (flag)
				{
					result = this.bst();
				}
				else
				{
					bool expr_C1 = this.CleanMethod();
					result = null;
				}
			}
			catch (Exception expr_C7tmpVar)
			{
				Exception ex2 = expr_C7tmpVar;
				BitmapSet.HideToolbox(ex2, this, flag, array, array2, text, ex, array3);
				throw;
			}
			return result;
		}

		/// <summary>
		/// Returns bst's text when AllocateAspect returns true, without any call through
		/// BatchBuildAssistant. Returns null when AllocateAspect returns false or anything throws.
		/// </summary>
		public string UnregisterContext()
		{
			string result = null;
			try
			{
				try
				{
					bool expr_05 = this.bsr();
					if (this.AllocateAspect())
					{
						result = this.bst();
						return result;
					}
				}
				catch
				{
				}
				return null;
			}
			catch (Exception expr_33tmpVar)
			{
				Exception ex = expr_33tmpVar;
				BitmapSet.RemoveDrive(ex, this, result);
				throw;
			}
		}

		/// <summary>
		/// XmlFileProvider combines this.kr and this.jn under a configured uint, and
		/// MethodSettings.Check transforms the result. MethodSettings.DetachCommand joins that
		/// result with kr again, and SplitDisk turns the bytes into text. A final
		/// MethodSettings.DetachCommand call adjusts the text with a StreamInvoker string and a
		/// configured count. btm repeats the XmlFileProvider and Check steps to verify a text. Any
		/// failure returns null.
		/// </summary>
		internal string bst()
		{
			byte[] array = null;
			byte[] array2 = null;
			string result = null;
			string text = null;
			byte[][] array5 = null;
			try
			{
				try
				{
					array5 = new byte[ConfigSettings.DetachCommand(151736)][];
					array5[ConfigSettings.DetachCommand(151740)] = this.kr;
					array5[ConfigSettings.DetachCommand(151744)] = this.jn;
					array = XmlFileProvider.DetachCommand(array5, (uint)ConfigSettings.DetachCommand(151748));
					array = MethodSettings.Check(array);
					array5 = new byte[ConfigSettings.DetachCommand(151752)][];
					array5[ConfigSettings.DetachCommand(151756)] = array;
					array5[ConfigSettings.DetachCommand(151760)] = this.kr;
					array2 = MethodSettings.DetachCommand(array5);
					result = MethodSettings.SplitDisk(array2);
					result = MethodSettings.DetachCommand(result, StreamInvoker.DetachCommand(171565), ConfigSettings.DetachCommand(151764));
					text = result;
					return text;
				}
				catch
				{
				}
				return null;
			}
			catch (Exception expr_1ECtmpVar)
			{
				Exception ex = expr_1ECtmpVar;
				BitmapSet.TestPage(ex, this, array, array2, result, text, array5);
				throw;
			}
		}

		/// <summary>
		/// Accepts generatorList only when a block copied out of its decoded bytes matches the
		/// XmlFileProvider and Check result recomputed from the remaining bytes and this.jn. On a
		/// match, the remaining bytes go to ConnectDockingPane, sessionSet is cleared, and km and
		/// js are set to configured values before success is returned. A mismatch returns another
		/// configured value and changes nothing.
		/// </summary>
		internal bool btm(string generatorList)
		{
			byte[] array = null;
			byte[] sourceArray = null;
			byte[] array2 = null;
			byte[] array6 = null;
			bool result = false;
			byte[][] array5 = null;
			try
			{
				try
				{
					array = MethodSettings.bvb(generatorList);
					sourceArray = new byte[ConfigSettings.DetachCommand(151768)];
					NodeEditor.DetachCommand(array, ConfigSettings.DetachCommand(151772), sourceArray, ConfigSettings.DetachCommand(151776), ConfigSettings.DetachCommand(151780));
					// The remainder's length is the decoded length minus a configured size. Input
					// too short for that, or a null from bvb, makes this line or a copy throw, and
					// the bare catch returns the fallback.
					array2 = new byte[array.Length - ConfigSettings.DetachCommand(151784)];
					NodeEditor.DetachCommand(array, ConfigSettings.DetachCommand(151788), array2, ConfigSettings.DetachCommand(151792), array2.Length);
					array5 = new byte[ConfigSettings.DetachCommand(151796)][];
					array5[ConfigSettings.DetachCommand(151800)] = array2;
					array5[ConfigSettings.DetachCommand(151804)] = this.jn;
					array6 = XmlFileProvider.DetachCommand(array5, (uint)ConfigSettings.DetachCommand(151808));
					array6 = MethodSettings.Check(array6);
					// The comparison covers sourceArray.Length bytes, starting at configured
					// offsets in both arrays.
					if (!MethodSettings.DetachCommand(sourceArray, ConfigSettings.DetachCommand(151812), array6, ConfigSettings.DetachCommand(151816), sourceArray.Length))
					{
						result = ConfigSettings.DetachCommand(151820) != 0;
						return result;
					}
					this.ConnectDockingPane(array2);
					// sessionSet is emptied, but a lastQuery already computed from it by
					// PrepareRegistryPath keeps its old value.
					this.sessionSet = string.Empty;
					this.km = (PartitionInvoker)ConfigSettings.DetachCommand(151824);
					this.js = (TreeNodeDesigner)ConfigSettings.DetachCommand(151828);
					result = ConfigSettings.DetachCommand(151832) != 0;
					return result;
				}
				catch
				{
				}
				return ConfigSettings.DetachCommand(151836) != 0;
			}
			catch (Exception expr_1C0tmpVar)
			{
				Exception ex = expr_1C0tmpVar;
				BitmapSet.Check(ex, this, generatorList, array, sourceArray, array2, array6, result, array5);
				throw;
			}
		}

		/// <summary>
		/// Joins sessionSet with generatorList through PathQueue and passes the result to
		/// MethodSettings.RemoveDrive. PathQueue also builds the registry paths from a prefix and
		/// lastQuery.
		/// </summary>
		public string GetCodeName(string generatorList)
		{
			string result;
			try
			{
				result = MethodSettings.RemoveDrive(PathQueue.DetachCommand(this.sessionSet, generatorList));
			}
			catch (Exception expr_32tmpVar)
			{
				Exception ex = expr_32tmpVar;
				BitmapSet.RemoveDrive(ex, this, generatorList);
				throw;
			}
			return result;
		}

		/// <summary>
		/// Computes lastQuery from sessionSet and caches it. NavigateDockingPane, AllocateAspect
		/// and CleanMethod call this first. While lastQuery is non-null, later changes to
		/// sessionSet do not refresh it.
		/// </summary>
		private void PrepareRegistryPath()
		{
			try
			{
				if (this.lastQuery == null)
				{
					this.lastQuery = MethodSettings.DetachCommand(this.sessionSet, ConfigSettings.DetachCommand(151840) != 0);
				}
			}
			catch (Exception expr_29tmpVar)
			{
				Exception ex = expr_29tmpVar;
				BitmapSet.DetachCommand(ex, this);
				throw;
			}
		}

		/// <summary>
		/// Runs BuildBitmap on the cached lastQuery. Any failure, including one from
		/// PrepareRegistryPath, returns a configured fallback instead of throwing.
		/// </summary>
		internal bool NavigateDockingPane()
		{
			bool result = false;
			try
			{
				try
				{
					this.PrepareRegistryPath();
					result = this.BuildBitmap(this.lastQuery);
					return result;
				}
				catch
				{
				}
				return ConfigSettings.DetachCommand(151844) != 0;
			}
			catch (Exception expr_3DtmpVar)
			{
				Exception ex = expr_3DtmpVar;
				BitmapSet.RemoveDrive(ex, this, result);
				throw;
			}
		}

		/// <summary>
		/// Looks in ClassesRoot first and CurrentUser second through DockingPaneStackDiskLayout,
		/// each under its own StreamInvoker prefix joined with generatorList. The first hive that
		/// yields a key wins, and that key is passed to TreeNodeLayoutDiskLayout before returning.
		/// Each attempt has its own bare catch, so a throw in the ClassesRoot attempt still lets
		/// the CurrentUser attempt run.
		/// </summary>
		public virtual bool BuildBitmap(string generatorList)
		{
			RegistryKey registryKey = null;
			RegistryKey registryKey2 = null;
			bool result = false;
			try
			{
				try
				{
					registryKey = DockingPaneStackDiskLayout.DetachCommand(Registry.ClassesRoot, PathQueue.DetachCommand(StreamInvoker.DetachCommand(195094), generatorList));
					if (registryKey != null)
					{
						TreeNodeLayoutDiskLayout.DetachCommand(registryKey);
						result = ConfigSettings.DetachCommand(151848) != 0;
						return result;
					}
				}
				catch
				{
				}
				try
				{
					registryKey2 = DockingPaneStackDiskLayout.DetachCommand(Registry.CurrentUser, PathQueue.DetachCommand(StreamInvoker.DetachCommand(195107), generatorList));
					if (registryKey2 != null)
					{
						TreeNodeLayoutDiskLayout.DetachCommand(registryKey2);
						result = ConfigSettings.DetachCommand(151852) != 0;
						return result;
					}
				}
				catch
				{
				}
				// Reached when neither hive yielded a key or both attempts threw.
				return ConfigSettings.DetachCommand(151856) != 0;
			}
			catch (Exception expr_70tmpVar)
			{
				Exception ex = expr_70tmpVar;
				BitmapSet.SortXmlFile(ex, this, generatorList, registryKey, registryKey2, result);
				throw;
			}
		}

		internal bool AllocateAspect()
		{
			bool result = false;
			try
			{
				try
				{
					this.PrepareRegistryPath();
					result = this.TestRegistry(this.lastQuery);
					return result;
				}
				catch
				{
				}
				return ConfigSettings.DetachCommand(151860) != 0;
			}
			catch (Exception expr_3DtmpVar)
			{
				Exception ex = expr_3DtmpVar;
				BitmapSet.RemoveDrive(ex, this, result);
				throw;
			}
		}

		/// <summary>
		/// Same two-hive order, prefixes and fallbacks as BuildBitmap, but the key comes from
		/// RegistryContextDiskLayout. Through AllocateAspect, this result gates AddDialog and
		/// UnregisterContext.
		/// </summary>
		public virtual bool TestRegistry(string generatorList)
		{
			RegistryKey registryKey = null;
			RegistryKey registryKey2 = null;
			bool result = false;
			try
			{
				try
				{
					registryKey = RegistryContextDiskLayout.DetachCommand(Registry.ClassesRoot, PathQueue.DetachCommand(StreamInvoker.DetachCommand(195094), generatorList));
					if (registryKey != null)
					{
						TreeNodeLayoutDiskLayout.DetachCommand(registryKey);
						result = ConfigSettings.DetachCommand(151864) != 0;
						return result;
					}
				}
				catch
				{
				}
				try
				{
					registryKey2 = RegistryContextDiskLayout.DetachCommand(Registry.CurrentUser, PathQueue.DetachCommand(StreamInvoker.DetachCommand(195107), generatorList));
					if (registryKey2 != null)
					{
						TreeNodeLayoutDiskLayout.DetachCommand(registryKey2);
						result = ConfigSettings.DetachCommand(151868) != 0;
						return result;
					}
				}
				catch
				{
				}
				return ConfigSettings.DetachCommand(151872) != 0;
			}
			catch (Exception expr_70tmpVar)
			{
				Exception ex = expr_70tmpVar;
				BitmapSet.SortXmlFile(ex, this, generatorList, registryKey, registryKey2, result);
				throw;
			}
		}

		/// <summary>
		/// Applies CleanMethod(string) to the cached lastQuery. Returns a configured fallback if
		/// preparing the path or the call throws.
		/// </summary>
		public bool CleanMethod()
		{
			bool result = false;
			try
			{
				try
				{
					this.PrepareRegistryPath();
					result = this.CleanMethod(this.lastQuery);
					return result;
				}
				catch
				{
				}
				return ConfigSettings.DetachCommand(151876) != 0;
			}
			catch (Exception expr_35tmpVar)
			{
				Exception ex = expr_35tmpVar;
				BitmapSet.RemoveDrive(ex, this, result);
				throw;
			}
		}

		/// <summary>
		/// Calls ProcessStackDiskLayout on ClassesRoot and then on CurrentUser, with the same
		/// prefixes as BuildBitmap and TestRegistry. Both hives are processed even when the first
		/// call throws.
		/// </summary>
		public virtual bool CleanMethod(string generatorList)
		{
			bool flag = false;
			bool flag2 = false;
			bool result;
			try
			{
				// Each flag starts at one configured value and changes to another only when its
				// hive's call returns without throwing.
				flag = ConfigSettings.DetachCommand(151880) != 0;
				flag2 = ConfigSettings.DetachCommand(151884) != 0;
				try
				{
					ProcessStackDiskLayout.DetachCommand(Registry.ClassesRoot, PathQueue.DetachCommand(StreamInvoker.DetachCommand(195094), generatorList), ConfigSettings.DetachCommand(151888) != 0);
					flag = ConfigSettings.DetachCommand(151892) != 0;
				}
				catch
				{
				}
				try
				{
					ProcessStackDiskLayout.DetachCommand(Registry.CurrentUser, PathQueue.DetachCommand(StreamInvoker.DetachCommand(195107), generatorList), ConfigSettings.DetachCommand(151896) != 0);
					flag2 = ConfigSettings.DetachCommand(151900) != 0;
				}
				catch
				{
				}
				// When flag is false, the CurrentUser outcome in flag2 decides the result;
				// otherwise a configured constant is returned regardless of flag2.
				if (!flag)
				{
					result = flag2;
				}
				else
				{
					result = ConfigSettings.DetachCommand(151904) != 0;
				}
			}
			catch (Exception expr_96tmpVar)
			{
				Exception ex = expr_96tmpVar;
				BitmapSet.ReplaceBuilder(ex, this, generatorList, flag, flag2);
				throw;
			}
			return result;
		}

		/// <summary>
		/// Sends only wrapperInstance under its own command and ignores the reply. Returns the
		/// exception the call threw, or null when it completed. Unlike the other senders, the
		/// exception is handed back to the caller and not logged through this.kf.
		/// </summary>
		public Exception bsq()
		{
			Exception result = null;
			string[] array = null;
			string[] array2 = null;
			Exception ex = null;
			string[] array3 = null;
			try
			{
				result = null;
				try
				{
					array3 = new string[ConfigSettings.DetachCommand(151908)];
					array3[ConfigSettings.DetachCommand(151912)] = StreamInvoker.DetachCommand(193739);
					array = array3;
					array3 = new string[ConfigSettings.DetachCommand(151916)];
					array3[ConfigSettings.DetachCommand(151920)] = this.wrapperInstance;
					array2 = array3;
					string text = this.BatchBuildAssistant(StreamInvoker.DetachCommand(195154), array, array2);
				}
				catch (Exception expr_4FtmpVar)
				{
					ex = expr_4FtmpVar;
					result = ex;
				}
			}
			catch (Exception expr_5AtmpVar)
			{
				Exception ex2 = expr_5AtmpVar;
				BitmapSet.TestPage(ex2, this, result, array, array2, ex, array3);
				throw;
			}
			return result;
		}

		/// <summary>
		/// Sends the encoded sessionSet, the text derived from this object and wrapperInstance, and
		/// returns the bool parsed from the unwrapped reply. Unlike bss and CheckIcon, it encodes
		/// sessionSet without merging it with kp. A reply that MethodSettings.buz stops before or
		/// after HideOutline, or a logged failure, yields the configured fallback.
		/// </summary>
		public bool UpdateMenuItem()
		{
			string[] array = null;
			string[] array2 = null;
			string text = null;
			Exception ex = null;
			bool result = false;
			string[] array3 = null;
			try
			{
				try
				{
					array3 = new string[ConfigSettings.DetachCommand(151924)];
					array3[ConfigSettings.DetachCommand(151928)] = StreamInvoker.DetachCommand(193681);
					array3[ConfigSettings.DetachCommand(151932)] = StreamInvoker.DetachCommand(193704);
					array3[ConfigSettings.DetachCommand(151936)] = StreamInvoker.DetachCommand(193739);
					array = array3;
					array3 = new string[ConfigSettings.DetachCommand(151940)];
					array3[ConfigSettings.DetachCommand(151944)] = this.ConnectDockingPane(this.sessionSet);
					array3[ConfigSettings.DetachCommand(151948)] = ConditionServiceDiskLayout.DetachCommand(ComponentProviderDiskLayout.DetachCommand(this));
					array3[ConfigSettings.DetachCommand(151952)] = this.wrapperInstance;
					array2 = array3;
					text = this.BatchBuildAssistant(StreamInvoker.DetachCommand(195191), array, array2);
					if (!MethodSettings.buz(text))
					{
						text = this.HideOutline(text);
						if (!MethodSettings.buz(text))
						{
							result = EmulatorHelperDiskLayout.DetachCommand(text);
							return result;
						}
					}
				}
				catch (Exception expr_95tmpVar)
				{
					ex = expr_95tmpVar;
					ConditionConverterDiskLayout.DetachCommand(this.kf, (PartitionInvoker)ConfigSettings.DetachCommand(151956), ex);
				}
				return ConfigSettings.DetachCommand(151960) != 0;
			}
			catch (Exception expr_A8tmpVar)
			{
				Exception ex2 = expr_A8tmpVar;
				BitmapSet.HideToolbox(ex2, this, array, array2, text, ex, result, array3);
				throw;
			}
		}

		/// <summary>
		/// Same shape and values as UpdateMenuItem. Only the command text from
		/// StreamInvoker.DetachCommand(195218), the logged PartitionInvoker code and the fallback
		/// constant differ.
		/// </summary>
		public bool ClearTextFile()
		{
			string[] array = null;
			string[] array2 = null;
			string text = null;
			Exception ex = null;
			bool result = false;
			string[] array3 = null;
			try
			{
				try
				{
					array3 = new string[ConfigSettings.DetachCommand(151964)];
					array3[ConfigSettings.DetachCommand(151968)] = StreamInvoker.DetachCommand(193681);
					array3[ConfigSettings.DetachCommand(151972)] = StreamInvoker.DetachCommand(193704);
					array3[ConfigSettings.DetachCommand(151976)] = StreamInvoker.DetachCommand(193739);
					array = array3;
					array3 = new string[ConfigSettings.DetachCommand(151980)];
					array3[ConfigSettings.DetachCommand(151984)] = this.ConnectDockingPane(this.sessionSet);
					array3[ConfigSettings.DetachCommand(151988)] = ConditionServiceDiskLayout.DetachCommand(ComponentProviderDiskLayout.DetachCommand(this));
					array3[ConfigSettings.DetachCommand(151992)] = this.wrapperInstance;
					array2 = array3;
					text = this.BatchBuildAssistant(StreamInvoker.DetachCommand(195218), array, array2);
					if (!MethodSettings.buz(text))
					{
						text = this.HideOutline(text);
						if (!MethodSettings.buz(text))
						{
							result = EmulatorHelperDiskLayout.DetachCommand(text);
							return result;
						}
					}
				}
				catch (Exception expr_94tmpVar)
				{
					ex = expr_94tmpVar;
					ConditionConverterDiskLayout.DetachCommand(this.kf, (PartitionInvoker)ConfigSettings.DetachCommand(151996), ex);
				}
				return ConfigSettings.DetachCommand(152000) != 0;
			}
			catch (Exception expr_A5tmpVar)
			{
				Exception ex2 = expr_A5tmpVar;
				BitmapSet.HideToolbox(ex2, this, array, array2, text, ex, result, array3);
				throw;
			}
		}
	}
}
