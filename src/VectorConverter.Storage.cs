using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using AMS.Profile;
using Microsoft.Win32;

namespace RoutePro3000
{
	public partial class VectorConverter
	{
		#region Overrides ======================================================
		/// <summary>Loads vector from the file, registry or resources.</summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		public virtual bool ListLine()
		{
			// Each storage kind is tried only when kw matches its constant, so at most one branch
			// does any work. The branch that runs sets isSuccess only after LicenseCode
			// has been assigned.
			bool isSuccess = false;
			StreamReader xmlReader = null;
			RegistryKey directoryRoot = null;
			string subKeyName = null;
			string keyName = null;
			RegistryKey directory = null;
			object rawData = null;
			byte[] tempHash = null;
			string path = null;
			int slashIndex = 0;
			System.IO.Stream resourceStream = null;
			System.IO.StreamReader resourceReader = null;
			string resourcePath = null;
			string resourceName = null;
			System.Resources.ResourceManager resourceManager = null;

			try
			{
				// isSuccess starts from a fixed value. Any failure inside the inner try leaves it
				// at that value, because the inner catch swallows the exception.
				isSuccess = ConfigSettings.DetachCommand(150896) != 0;

				try
				{
					// xml file path
					if ((int)kw == ConfigSettings.DetachCommand(150900))
					{
						// The reader is handed to DomainSet in the finally block, so that step
						// runs whether or not ComponentManager throws.
						xmlReader = ConditionQueueDiskLayout.DetachCommand(GenerateSolution);
						try
						{
							LicenseCode = ComponentManager.DetachCommand(xmlReader);
							isSuccess = ConfigSettings.DetachCommand(150904) != 0;
						}
						finally
						{
							if (xmlReader != null)
								DomainSet.DetachCommand(xmlReader);
						}
					}

					// registry stream
					if ((int)kw == ConfigSettings.DetachCommand(150908))
					{
						// The lookup state is reset so that nothing from an earlier call or branch
						// carries into the registry search.
						directoryRoot = null;
						subKeyName = null;
						keyName = AddAspect;

						// Each pass tries one key name. If a pass fails or throws, DeviceSet gives
						// the next name to try. The loop ends on the first success or when
						// DeviceSet returns null.
						do
						{
							try
							{
								// read the registry key
								if (ReadCommand(ref directoryRoot, ref subKeyName,
																				 keyName, ConfigSettings.DetachCommand(150912) != 0))
								{
									// directory is assigned only after ReadCommand reports an open
									// key, so the finally block hands over only a key that this
									// pass opened.
									directory = directoryRoot;
									try
									{
										rawData = ConnectionDiskLayout.DetachCommand(directoryRoot, subKeyName);

										if (rawData != null)
										{
											// A byte array value is turned into text with the same
											// converter that HideOutline uses. A string value is
											// taken as it is. Any other value type leaves
											// isSuccess unchanged, so the loop moves on to the
											// next key name.
											if (rawData is byte[])
											{
												tempHash = (byte[])rawData;
												LicenseCode = SelectionSiteDiskLayout.DetachCommand(ToolbarSettingsDiskLayout.DetachCommand(), tempHash, ConfigSettings.DetachCommand(150916), tempHash.Length);
												isSuccess = ConfigSettings.DetachCommand(150920) != 0;
											}
											else if (rawData is string)
											{
												LicenseCode = (string)rawData;
												isSuccess = ConfigSettings.DetachCommand(150924) != 0;
											}
										} //if
									}
									finally
									{
										if (directory != null)
											DomainSet.DetachCommand(directory);
									}
								} //if
							}
							catch
							{
							} //try

							if (isSuccess)
								break;

							// When DeviceSet returns null, the do-while condition fails and the
							// search stops.
							keyName = DeviceSet(keyName);

						} while (keyName != null);

					} //if 

					// embedded resources
					if ((int)kw == ConfigSettings.DetachCommand(150928))
					{
						path = ky;

						ConnectDockingPane();
						// If the separator is not found, the whole path names a single stream in
						// kv. Otherwise the text before it gives the resource base name and the
						// text after it gives the entry name.
						slashIndex = ActivityLayout.DetachCommand(path, (char)ConfigSettings.DetachCommand(150932));

						if (slashIndex == ConfigSettings.DetachCommand(150936))
						{
							resourceStream = ToolbarInfo.DetachCommand(kv, path);

							if (resourceStream != null)
							{
								resourceReader = ResourceScopeDiskLayout.DetachCommand(resourceStream, ActivatorProviderDiskLayout.DetachCommand());
								LicenseCode = ComponentManager.DetachCommand(resourceReader);
								// The reader is handed over before the stream it wraps.
								OptionsDesigner.DetachCommand(resourceReader);
								StoreScope.DetachCommand(resourceStream);
								isSuccess = ConfigSettings.DetachCommand(150940) != 0;
							}
						}
						else
						{
							resourcePath = FunctionResolver.DetachCommand(path, ConfigSettings.DetachCommand(150944), slashIndex);
							resourcePath = PluginStream.DetachCommand(resourcePath, StreamInvoker.DetachCommand(194198), "");
							resourceName = DirectoryEventArgs.DetachCommand(path, slashIndex + ConfigSettings.DetachCommand(150948));

							resourceManager = MenuEditor.DetachCommand(resourcePath, kv);
							// The as cast gives null rather than throwing when the entry is not a
							// string.
							LicenseCode = EmulatorLayout.DetachCommand
														 (resourceManager, resourceName) as string;

							DeviceCollectionDiskLayout.DetachCommand(resourceManager);
							isSuccess = ConfigSettings.DetachCommand(150952) != 0;
						} //if .. else
					} //if

				}
				catch
				{
				}
				// An exception from any branch ends up here as a plain false-or-true result, and
				// the caller never sees it.
				return isSuccess;
			}
			catch (System.Exception ex)
			{
				// Every local is packed into one array for BitmapSet before the exception is
				// rethrown. Add a slot here if you add a local above.
				object[] dynArray = new Object[ConfigSettings.DetachCommand(150956)];

				dynArray[ConfigSettings.DetachCommand(150960)] = this;
				dynArray[ConfigSettings.DetachCommand(150964)] = isSuccess;
				dynArray[ConfigSettings.DetachCommand(150968)] = xmlReader;
				dynArray[ConfigSettings.DetachCommand(150972)] = directoryRoot;
				dynArray[ConfigSettings.DetachCommand(150976)] = subKeyName;
				dynArray[ConfigSettings.DetachCommand(150980)] = keyName;
				dynArray[ConfigSettings.DetachCommand(150984)] = directory;
				dynArray[ConfigSettings.DetachCommand(150988)] = rawData;
				dynArray[ConfigSettings.DetachCommand(150992)] = tempHash;
				dynArray[ConfigSettings.DetachCommand(150996)] = path;
				dynArray[ConfigSettings.DetachCommand(151000)] = slashIndex;
				dynArray[ConfigSettings.DetachCommand(151004)] = resourceStream;
				dynArray[ConfigSettings.DetachCommand(151008)] = resourceReader;
				dynArray[ConfigSettings.DetachCommand(151012)] = resourcePath;
				dynArray[ConfigSettings.DetachCommand(151016)] = resourceName;
				dynArray[ConfigSettings.DetachCommand(151020)] = resourceManager;
				BitmapSet.DetachCommand(ex, dynArray);
				throw; // We rethrow after processing any exceptions.
			} //try
		} // ListLine()

		/// <summary>
		/// Makes sure kv names the assembly whose resources ListLine reads: the program's entry
		/// assembly unless LicensedAssembly was set.
		/// </summary>
		private void ConnectDockingPane()
		{
			try
			{
				if (kv == null)
				{
					kv = System.Reflection.Assembly.GetEntryAssembly();
				}
			}
			catch (System.Exception ex)
			{
				BitmapSet.DetachCommand(ex, this);
				throw; // We rethrow after processing any exceptions.
			}
		} // ConnectDockingPane()

		/// <summary>Get registry directory.</summary>
		private string DeviceSet(string keyName)
		{
			try
			{
				// A next key name exists only when keyName passes the check against the fixed
				// string. In that case it is rebuilt with the second fixed string. Otherwise null
				// is returned, and that null ends the callers' loops.
				if (ToolbarDiskLayout.DetachCommand(keyName, StreamInvoker.DetachCommand(28674)))
				{
					return PluginStream.DetachCommand(keyName, StreamInvoker.DetachCommand(28674), StreamInvoker.DetachCommand(194219));
				}
				return null;
			}
			catch (System.Exception ex)
			{
				BitmapSet.RemoveDrive(ex, this, keyName);
				throw; // We rethrow after processing any exceptions.
			}
		} // DeviceSet()

		/// <summary>Saves vector to the file or registry.</summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		public virtual bool CleanFile()
		{
			// This mirrors ListLine. Each branch is chosen by kw, and failures are swallowed into
			// the returned flag.
			bool isSuccess = false;
			System.IO.StreamWriter writer = null;
			RegistryKey directoryRoot = null;
			string subKeyName = null;
			string keyName = null;
			RegistryKey directory = null;
			byte[] tempHash = null;
			try
			{
				isSuccess = ConfigSettings.DetachCommand(151024) != 0;

				try
				{
					// xml file path
					if ((int)kw == ConfigSettings.DetachCommand(151028))
					{
						writer = AssistantConverterDiskLayout.DetachCommand(GenerateSolution);
						try
						{
							PackageLayout.DetachCommand(writer, sessionSet);
							isSuccess = ConfigSettings.DetachCommand(151032) != 0;
						}
						finally
						{
							if (writer != null)
								DomainSet.DetachCommand(writer);
						}
					}

					// registry storage
					if ((int)kw == ConfigSettings.DetachCommand(151036))
					{
						directoryRoot = null;
						subKeyName = null;
						keyName = AddAspect;

						do
						{
							try
							{
								// open the registry key
								if (ReadCommand(ref directoryRoot, ref subKeyName,
																				keyName, ConfigSettings.DetachCommand(151040) != 0))
								{
									directory = directoryRoot;
									try
									{
										// The text is stored as bytes, so a later ListLine reads
										// it back through its byte-array branch.
										tempHash = AddinDictionary.DetachCommand(ToolbarSettingsDiskLayout.DetachCommand(), sessionSet);
										GroupInvokerDiskLayout.DetachCommand(directoryRoot, subKeyName, tempHash);
										isSuccess = ConfigSettings.DetachCommand(151044) != 0;
									}
									finally
									{
										if (directory != null)
											DomainSet.DetachCommand(directory);
									}
								} //if
							}
							catch
							{
							} //try

							if (isSuccess)
								break;

							keyName = DeviceSet(keyName);

						} while (keyName != null);

					} //if  


					// The resource kind cannot be written. The exception thrown here is caught by
					// the inner catch below, so the caller gets isSuccess back, not an exception.
					if ((int)kw == ConfigSettings.DetachCommand(151048))
					{
						throw TreeNodeQueueDiskLayout.DetachCommand(StreamInvoker.DetachCommand(194274));
					}
				}
				catch
				{
				} //try

				return isSuccess;
			}
			catch (System.Exception ex)
			{
				BitmapSet.Check(ex, this, isSuccess, writer, directoryRoot, subKeyName, keyName, directory, tempHash);
				throw; // We rethrow after processing any exceptions.
			}
		} // CleanFile()


		[MethodImpl(MethodImplOptions.PreserveSig)]
		public virtual bool ProcessStub()
		{
			// This removes the stored value. There is no branch for the resource kind, so for that
			// kind the starting value of isSuccess is returned.
			bool isSuccess = false;
			RegistryKey directoryRoot = null;
			string subKeyName = null;
			string keyName = null;
			RegistryKey directory = null;
			try
			{
				isSuccess = ConfigSettings.DetachCommand(151052) != 0;

				try
				{
					// xml file path
					if ((int)kw == ConfigSettings.DetachCommand(151056))
					{
						try
						{
							// The file is removed only when the check on GenerateSolution passes.
							// Errors here are swallowed even before the outer inner-catch.
							if (DeploymentStack.DetachCommand(GenerateSolution))
							{
								PackageService.DetachCommand(GenerateSolution);
								isSuccess = ConfigSettings.DetachCommand(151060) != 0;
							}
						}
						catch
						{
						}
					}//if

					//registry stream
					if ((int)kw == ConfigSettings.DetachCommand(151064))
					{
						directoryRoot = null;
						subKeyName = null;
						keyName = AddAspect;

						do
						{
							try
							{
								// read the registry key
								if (ReadCommand(ref directoryRoot, ref subKeyName,
																				keyName, ConfigSettings.DetachCommand(151068) != 0))
								{
									directory = directoryRoot;
									try
									{
										// The same key-name fallback as ListLine is used, so
										// deletion searches the same keys that loading reads.
										AssemblyStreamDiskLayout.DetachCommand(directoryRoot, subKeyName, ConfigSettings.DetachCommand(151072) != 0);
										isSuccess = ConfigSettings.DetachCommand(151076) != 0;
									}
									finally
									{
										if (directory != null)
											DomainSet.DetachCommand(directory);
									}
								} //if
							}
							catch
							{
							} //try

							if (isSuccess)
								break;

							keyName = DeviceSet(keyName);

						} while (keyName != null);
					} //if 

				}
				catch
				{
				} //try
				return isSuccess;
			}
			catch (System.Exception ex)
			{
				BitmapSet.TestPage(ex, this, isSuccess, directoryRoot, subKeyName, keyName, directory);
				throw; // We rethrow after processing any exceptions.

			} //try
		} // ProcessStub()
		#endregion // Overrides


		#region Properties  =====================================================
		//Key
		private string GetDefaultKeyPath()
		{
			string xmlFile = null, subFile = null, retReg = null;
			try
			{
				try
				{
					// The default location is built from PackageTree and the parts derived from
					// it. Any failure gives string.Empty, and GenerateSolution treats that as
					// unset and tries again on the next read.
					xmlFile = PackageTree.DetachCommand();
					subFile = AddinSet.DetachCommand(xmlFile);
					xmlFile = ConditionQueue.DetachCommand(xmlFile);
					xmlFile = SelectionSettings.DetachCommand(xmlFile, PathQueue.DetachCommand(subFile, StreamInvoker.DetachCommand(194387)));
					retReg = xmlFile;
				}
				catch
				{
					return string.Empty;
				}
				return retReg;
			}
			catch (System.Exception ex)
			{
				BitmapSet.ReplaceBuilder(ex, this, xmlFile, subFile, retReg);
				throw; // We rethrow after processing any exceptions.
			}
		} // GetDefaultKeyPath()




		//Value
		private string CheckPane()
		{
			string xmlFile = null, retReg = null;
			try
			{
				try
				{
					// The default key name is nextGenerator wrapped between two fixed strings.
					// Changing FreePartition therefore changes this default, but only while
					// variableInstance is still null or empty.
					xmlFile = MethodSettings.RemoveDrive(nextGenerator);
					xmlFile = AssistantFactory.DetachCommand
														(StreamInvoker.DetachCommand(194404)
														 , xmlFile
														 , StreamInvoker.DetachCommand(194427));
					retReg = xmlFile;
				}
				catch
				{
					return string.Empty;
				}
				return retReg;
			}
			catch (System.Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, xmlFile, retReg);
				throw; // We rethrow after processing any exceptions.
			}
		} // CheckPane()




		/// <summary>Get or set the path of the storage location.</summary>
		public string GenerateSolution
		{
			get
			{
				try
				{
					// A null or zero-length kx is replaced on every read. Setting this property to
					// null or "" brings back the default path.
					if (kx == null || ActivatorProvider.DetachCommand(kx) == 0)
						kx = GetDefaultKeyPath();

					return kx;
				}
				catch (System.Exception ex)
				{
					BitmapSet.DetachCommand(ex, this);
					throw; // We rethrow after processing any exceptions.
				} // try
			} // get
			set
			{
				try
				{
					kx = value;
				}
				catch (System.Exception ex)
				{
					BitmapSet.RemoveDrive(ex, this, value);
					throw; // We rethrow after processing any exceptions.
				}
			} // set
		} // GenerateSolution




		/// <summary>Get or set the source of this vector.</summary>
		public string ReduceView
		{
			get
			{
				try
				{
					return ky;
				}
				catch (System.Exception ex)
				{
					BitmapSet.DetachCommand(ex, this);
					throw; // We rethrow after processing any exceptions.
				}
			} // get
			set
			{
				try
				{
					ky = value;
				}
				catch (System.Exception ex)
				{
					BitmapSet.RemoveDrive(ex, this, value);
					throw; // We rethrow after processing any exceptions.
				}
			} // set
		} // ReduceView




		/// <summary>Opens the registry key specified by the keyName.</summary>
		/// <remarks>
		/// <para>The keyName has to start with a valid RegistryRoot name.</para>
		/// </remarks>
		/// <param name="directoryRoot">Returns the opened key.</param>
		/// <param name="subKeyName">Returns the name that follows the last separator, or an empty string.</param>
		/// <param name="keyName">The key to open (including the registry root).</param>
		/// <param name="preservePath">Selects how the key is opened.</param>
		private bool ReadCommand(ref RegistryKey directoryRoot, ref string subKeyName, string keyName, bool preservePath)
		{

			// Strings  separator
			int separator = 0, rootSeparator = 0;

			// Return
			bool result = false;

			try
			{
				try
				{
					// What is our first separator
					separator = PcitureCollectionDiskLayout.DetachCommand(keyName, (char)ConfigSettings.DetachCommand(151080));

					// This is an error
					if (separator == ConfigSettings.DetachCommand(151084))
					{
						result = ConfigSettings.DetachCommand(151088) != 0;
						return result;
					}

					// Another separator
					rootSeparator = PcitureCollectionDiskLayout.DetachCommand(keyName, (char)ConfigSettings.DetachCommand(151092));

					// When the second separator is absent, subKeyName is empty. Otherwise the text
					// after the separator is split off, and keyName keeps only the text before it.
					if (rootSeparator == ConfigSettings.DetachCommand(151096))
						subKeyName = string.Empty;
					else
					{
						subKeyName = DirectoryEventArgs.DetachCommand(keyName, rootSeparator + ConfigSettings.DetachCommand(151100));
						keyName = FunctionResolver.DetachCommand(keyName, ConfigSettings.DetachCommand(151104), rootSeparator);
					}

					// Determine the hive

					// Local Machine
					if (ToolbarDiskLayout.DetachCommand(keyName, StreamInvoker.DetachCommand(194458))
								  || ToolbarDiskLayout.DetachCommand(keyName, StreamInvoker.DetachCommand(194467)))
					{
						directoryRoot = Microsoft.Win32.Registry.LocalMachine;
						keyName = DirectoryEventArgs.DetachCommand(keyName, ConfigSettings.DetachCommand(151108));
					}

					// Classes Root
					else if (ToolbarDiskLayout.DetachCommand(keyName, StreamInvoker.DetachCommand(194504))
										   || ToolbarDiskLayout.DetachCommand(keyName, StreamInvoker.DetachCommand(194513)))
					{
						directoryRoot = Microsoft.Win32.Registry.ClassesRoot;
						keyName = DirectoryEventArgs.DetachCommand(keyName, ConfigSettings.DetachCommand(151112));
					}

					// Current User
					else if (ToolbarDiskLayout.DetachCommand(keyName, StreamInvoker.DetachCommand(194548))
										   || ToolbarDiskLayout.DetachCommand(keyName, StreamInvoker.DetachCommand(194557)))
					{
						directoryRoot = Microsoft.Win32.Registry.CurrentUser;
						keyName = DirectoryEventArgs.DetachCommand(keyName, ConfigSettings.DetachCommand(151116));
					}

					// Users
					else if (ToolbarDiskLayout.DetachCommand(keyName, StreamInvoker.DetachCommand(194592))
										   || ToolbarDiskLayout.DetachCommand(keyName, StreamInvoker.DetachCommand(194599)))
					{
						directoryRoot = Microsoft.Win32.Registry.Users;
						keyName = DirectoryEventArgs.DetachCommand(keyName, ConfigSettings.DetachCommand(151120));
					}

					// This is an error
					else
					{
						result = ConfigSettings.DetachCommand(151124) != 0;
						return result;
					}

					// preservePath chooses between the two ways of opening the key. Callers pass a
					// constant here for each of load, save and delete.
					if (preservePath)
						directoryRoot = RegistryContextDiskLayout.DetachCommand(directoryRoot, keyName);
					else
						directoryRoot = MethodManagerDiskLayout.DetachCommand(directoryRoot, keyName, ConfigSettings.DetachCommand(151128) != 0);

					result = (directoryRoot == null ? 1 : 0) == ConfigSettings.DetachCommand(151132);
					return result;
				}
				catch
				{
				} //try
				// An exception while parsing or opening gives this fixed result instead of
				// propagating.
				return ConfigSettings.DetachCommand(151136) != 0;
			}
			catch (System.Exception ex)
			{
				BitmapSet.Check(ex, this, directoryRoot, subKeyName, keyName, preservePath, separator, rootSeparator, result);
				throw; // We rethrow after processing any exceptions.
			}
		} // ReadCommand()


		/// <summary>Get or set the registry key name of this vector.</summary>
		public string AddAspect
		{
			get
			{
				try
				{
					// This uses the same lazy default rule as GenerateSolution: null or empty is
					// recomputed from CheckPane.
					if (variableInstance == null || ActivatorProvider.DetachCommand(variableInstance) == 0)
						variableInstance = CheckPane();

					return variableInstance;
				}
				catch (System.Exception ex)
				{
					BitmapSet.DetachCommand(ex, this);
					throw; // We rethrow after processing any exceptions.
				} // try
			} // get
			set
			{
				try
				{
					variableInstance = value;
				}
				catch (System.Exception ex)
				{
					BitmapSet.RemoveDrive(ex, this, value);
					throw; // We rethrow after processing any exceptions.
				}
			} // set
		} // AddAspect




		/// <summary>Get or set the original file name of this capture.</summary>
		public string FreePartition
		{
			get
			{
				try
				{
					return nextGenerator;
				}
				catch (System.Exception ex)
				{
					BitmapSet.DetachCommand(ex, this);
					throw; // We rethrow after processing any exceptions.
				}
			} // get
			set
			{
				byte[] kh = null;
				System.Exception error = null;
				try
				{
					// Input is rejected before any state is reset, so a bad value leaves km, js
					// and the data untouched.
					if (MethodSettings.buz(value))
					{
						throw BuilderEventArgs.DetachCommand(StreamInvoker.DetachCommand(194620));
					} //if

					// Both modes are reset before the reload, so a failed load does not keep
					// settings from the previous value.
					km = (PartitionInvoker)ConfigSettings.DetachCommand(151140);
					js = (TreeNodeDesigner)ConfigSettings.DetachCommand(151144);

					DetachCommand();

					AssemblyTableDiskLayout.DetachCommand(kf);

					try
					{
						if (value == null)
						{ value = string.Empty; } //if

						value = PaneEditor.DetachCommand(value);

						// Load the data
						kh = AssistantProviderDiskLayout.DetachCommand(value);

						// jn and nextGenerator are updated together and only when the check on kh
						// returns false, which keeps the key and its name in step.
						if (!MethodSettings.DetachCommand(kh))
						{
							jn = kh;
							nextGenerator = value;
						} //if

						if (!bsr())
						{ BatchBuildAssistant(); } //if

					}
					catch (System.Exception ex)
					{
						// On failure jn is cleared before the wrapped exception is thrown, so no
						// half-loaded key stays in place.
						error = ex;
						jn = null;
						throw DriveScopeDiskLayout.DetachCommand(StreamInvoker.DetachCommand(194697), error);
					} //try

				}
				catch (System.Exception ex)
				{
					BitmapSet.ReplaceBuilder(ex, this, value, kh, error);
					throw; // We rethrow after processing any exceptions.
				}
			} // set
		} // FreePartition
		#endregion // Properties


		#region Read-Only Properties

		[MethodImpl(MethodImplOptions.PreserveSig)]
		public virtual bool ExitGroup(string generatorList, string sessionSet)
		{
			try
			{
				// This forwards with a fixed default for pathPosition.
				return ExitGroup(generatorList, sessionSet, (ActivatorEventArgs)ConfigSettings.DetachCommand(151148));
			}
			catch (System.Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, generatorList, sessionSet);
				throw; // We rethrow after processing any exceptions.
			}
		} // ExitGroup()


		[MethodImpl(MethodImplOptions.PreserveSig)]
		public virtual bool ExitGroup(string generatorList, string sessionSet, ActivatorEventArgs pathPosition)
		{
			MenuSerializer serializer = null;
			try
			{
				serializer = new MenuSerializer(this);
				serializer.Serial = generatorList;
				serializer.UserName = sessionSet;
				serializer.Mode = pathPosition;
				return serializer.bvy();
			}
			catch (System.Exception ex)
			{
				BitmapSet.SortXmlFile(ex, this, generatorList, sessionSet, pathPosition, serializer);
				throw; // We rethrow after processing any exceptions.
			}
		} // ExitGroup()


		[MethodImpl(MethodImplOptions.PreserveSig)]
		public virtual bool ExitGroup(MenuSerializer generatorList)
		{
			try
			{
				return generatorList.bvy();
			}
			catch (System.Exception ex)
			{
				BitmapSet.RemoveDrive(ex, this, generatorList);
				throw; // We rethrow after processing any exceptions.
			} //try
		} // ExitGroup()



		[EditorBrowsable(EditorBrowsableState.Never)]
		public void btg()
		{
			try
			{
				UsageTracker.RevertUsage();
			}
			catch (System.Exception ex)
			{
				BitmapSet.DetachCommand(ex, this);
				throw; // We rethrow after processing any exceptions.
			}
		} // btg()


		[MethodImpl(MethodImplOptions.PreserveSig)]
		public bool CloseStream()
		{
			try
			{
				// bsr() is called for its effect only, and its result is ignored here.
				bsr();
				if ((int)js != ConfigSettings.DetachCommand(151152))
				{
					return ConfigSettings.DetachCommand(151156) != 0;
				}//if

				// The result depends on one masked part of jp, and this test is reached only when
				// js matches the constant.
				return (((int)jp & ConfigSettings.DetachCommand(151160))
						== ConfigSettings.DetachCommand(151164) ? 1 : 0)
						== ConfigSettings.DetachCommand(151168);
			}
			catch (System.Exception ex)
			{
				BitmapSet.DetachCommand(ex, this);
				throw; // We rethrow after processing any exceptions.
			} // try
		} // CloseStream()


		[MethodImpl(MethodImplOptions.PreserveSig)]
		public bool DeployDockingPane()
		{
			try
			{
				// DeployDockingPane can be true only if CloseStream is true first.
				if (!CloseStream())
				{
					return ConfigSettings.DetachCommand(151172) != 0;
				}//if

				return (((int)TestPage & ConfigSettings.DetachCommand(151176))
						== ConfigSettings.DetachCommand(151180) ? 1 : 0)
						== ConfigSettings.DetachCommand(151184);
			}
			catch (System.Exception ex)
			{
				BitmapSet.DetachCommand(ex, this);
				throw; // We rethrow after processing any exceptions.
			} // try
		} // DeployDockingPane()

		public DeviceService EncodingMode
		{
			get
			{
				try
				{
					return kz;
				}
				catch (System.Exception ex)
				{
					BitmapSet.DetachCommand(ex, this);
					throw; // We rethrow after processing any exceptions.
				}
			} // get
			set
			{
				try
				{
					kz = value;
				}
				catch (System.Exception ex)
				{
					BitmapSet.RemoveDrive(ex, this, value);
					throw; // We rethrow after processing any exceptions.
				}
			} // set
		} // EncodingMode
		#endregion // Read-Only Properties


		#region Server Method Overrides ==========================================
		[MethodImpl(MethodImplOptions.PreserveSig)]
		public string ConnectDockingPane(string generatorList)
		{
			byte[] callingType = null, cryptSaltBytes = null, guid = null, cryptedText = null;
			byte[][] toCrypt = null;

			try
			{
				// One kz value turns encoding off, and the text passes through unchanged.
				if ((int)kz == ConfigSettings.DetachCommand(151188))
				{
					return generatorList;
				}//if

				if (MethodSettings.buz(generatorList))
				{ return string.Empty; }//if

				// Get the value as a byte array
				callingType = AddinDictionary.DetachCommand(ToolbarSettingsDiskLayout.DetachCommand(), generatorList);

				// The hash is taken over the plain bytes before they are encrypted with jn. Both
				// parts are joined in the order hash then ciphertext. HideOutline splits them in
				// that same order and must use the same hash constant.
				if (kz == 0)
				{
					cryptSaltBytes = XmlFileProvider.DetachCommand(callingType, (uint)ConfigSettings.DetachCommand(151192));
					guid = DomainSettings.DetachCommand(callingType, jn);
					toCrypt = new byte[ConfigSettings.DetachCommand(151196)][];
					toCrypt[ConfigSettings.DetachCommand(151200)] = cryptSaltBytes;
					toCrypt[ConfigSettings.DetachCommand(151204)] = guid;

					cryptedText = MethodSettings.DetachCommand(toCrypt);
					return ConditionServiceDiskLayout.DetachCommand(cryptedText);
				}//if

				// HideOutline makes this same bvf call on the decoded bytes before turning them
				// back into text.
				MethodSettings.bvf(callingType);
				return ConditionServiceDiskLayout.DetachCommand(callingType);
			}
			catch (System.Exception ex)
			{
				BitmapSet.HideToolbox(ex, this, generatorList, callingType, cryptSaltBytes, guid, cryptedText, toCrypt);
				throw; // We rethrow after processing any exceptions.
			}
		} // ConnectDockingPane()


		[MethodImpl(MethodImplOptions.PreserveSig)]
		public string HideOutline(string generatorList)
		{
			string type = null;
			byte[] callingArray = null;
			byte[] storedHash = null;
			byte[] cryptSaltBytes = null;
			byte[] decrypted = null;
			byte[] computedHash = null;
			try
			{
				if ((int)kz == ConfigSettings.DetachCommand(151208))
				{
					return generatorList;
				}//if

				if (MethodSettings.buz(generatorList))
				{ return string.Empty; }//if

				type = null;
				callingArray = AssistantProviderDiskLayout.DetachCommand(generatorList);

				if (kz == 0)
				{
					// The stored hash is split off from the ciphertext. After decryption with jn,
					// the hash is recomputed over the plain bytes and compared.
					MethodSettings.DetachCommand(callingArray, out storedHash, out cryptSaltBytes, ConfigSettings.DetachCommand(151212));
					decrypted = DomainSettings.SplitDisk(cryptSaltBytes, jn);
					computedHash = XmlFileProvider.DetachCommand(decrypted, (uint)ConfigSettings.DetachCommand(151216));

					if (MethodSettings.DetachCommand(storedHash, ConfigSettings.DetachCommand(151220), computedHash, ConfigSettings.DetachCommand(151224), ConfigSettings.DetachCommand(151228)))
					{
						type = SelectionSiteDiskLayout.DetachCommand(ToolbarSettingsDiskLayout.DetachCommand(), decrypted, ConfigSettings.DetachCommand(151232), decrypted.Length);
					}//if

					// The result is null when the hashes differ, so tampered or wrongly keyed
					// input never becomes text. ShowFunction relies on this null.
					return type;
				}//if

				MethodSettings.bvf(callingArray);
				return SelectionSiteDiskLayout.DetachCommand(ToolbarSettingsDiskLayout.DetachCommand(), callingArray, ConfigSettings.DetachCommand(151236), callingArray.Length);
			}
			catch (System.Exception ex)
			{
				BitmapSet.Check(ex, this, generatorList, type, callingArray, storedHash, cryptSaltBytes, decrypted, computedHash);
				throw; // We rethrow after processing any exceptions.
			}
		} // HideOutline()
		#endregion // Server Method Overrides






		#region Public Static Methods =============================================================
		/// <remarks>This method is safe to pass a <i>null</i> value.</remarks>
		internal static bool bth(string generatorList)
		{
			byte[] retBytes = null;

			try
			{
				// Null, a wrong length and bytes that bvb cannot read each return their own
				// constant without throwing.
				if (generatorList == null)
				{
					return ConfigSettings.DetachCommand(151240) != 0;
				}//if

				if (ActivatorProvider.DetachCommand(generatorList) != ConfigSettings.DetachCommand(151244))
				{
					return ConfigSettings.DetachCommand(151248) != 0;
				}//if

				retBytes = MethodSettings.bvb(generatorList);

				if (retBytes == null)
				{
					return ConfigSettings.DetachCommand(151252) != 0;
				}//if

				return ConfigSettings.DetachCommand(151256) != 0;
			}
			catch (System.Exception ex)
			{
				BitmapSet.RemoveDrive(ex, generatorList, retBytes);
				throw; // We rethrow after processing any exceptions.
			}
		} // bth()

		/// <remarks>This method is safe to pass a <i>null</i> value.</remarks>
		public static bool bti(string generatorList)
		{
			try
			{
				return bth(generatorList);
			}
			catch (System.Exception ex)
			{
				BitmapSet.DetachCommand(ex, generatorList);
				throw; // We rethrow after processing any exceptions.	
			} // try
		} // bti()
		#endregion // Public Static Methods


		#region Public Methods ====================================================================
		/// <summary>Determines if the flag is on the bitmask, or the bitmask is set.</summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		public bool HasFeature(FileAttribute generatorList, bool sessionSet)
		{
			try
			{
				// The mask is loaded on demand the first time. If loading fails, the method
				// returns before jy is read.
				if (!jt)
				{
					if (!bsr())
					{ return ConfigSettings.DetachCommand(151260) != 0; }//if
				} //if

				if (jy == 0)
				{ return ConfigSettings.DetachCommand(151264) != 0; }//if

				// When no requested flag is present and sessionSet is true, any larger mask counts
				// as a match. For example, with jy = 8 and generatorList = 2 there are no common
				// bits, but 8 > 2 gives true.
				if ((jy & generatorList) == 0)
				{
					if (sessionSet)
					{ return (int)jy > (int)generatorList; }//if

					return ConfigSettings.DetachCommand(151268) != 0;
				}//if

				return ConfigSettings.DetachCommand(151272) != 0;
			}
			catch (System.Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, generatorList, sessionSet);
				throw; // We rethrow after processing any exceptions.
			}
		} // HasFeature()


		/// <summary>Determines if the bit is set in the bitmask.</summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		public bool BatchBuildAssistant(int generatorList)
		{
			try
			{
				return BatchBuildAssistant(generatorList, ConfigSettings.DetachCommand(151276) != 0);
			}
			catch (System.Exception ex)
			{
				BitmapSet.RemoveDrive(ex, this, generatorList);
				throw; // We rethrow after processing any exceptions.
			}
		} // BatchBuildAssistant()


		/// <summary>Determines if the bit is set in the bitmask.</summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		public bool BatchBuildAssistant(int generatorList, bool sessionSet)
		{
			int keyIndex = 0, pos = 0;
			bool isSet = false;
			int validMask = 0, i = 0;
			bool retVal = false;

			try
			{
				if (!jt)
				{
					if (!bsr())
					{ return ConfigSettings.DetachCommand(151280) != 0; }//if
				} //if

				if (jx == null)
				{ return ConfigSettings.DetachCommand(151284) != 0; }

				// A position below the base gives a negative keyIndex. The array access then
				// throws, and the catch below turns that into the fallback result.
				try
				{
					// Zero-based index
					generatorList -= ConfigSettings.DetachCommand(151288);

					// Move to correct byte
					keyIndex = generatorList / ConfigSettings.DetachCommand(151292);

					// Move to correct bit
					pos = generatorList % ConfigSettings.DetachCommand(151296);

					// Positions past the loaded bytes return a constant instead of indexing
					// outside jx.
					if (keyIndex >= jx.Length)
					{
						retVal = ConfigSettings.DetachCommand(151300) != 0;
						return retVal;
					} //if

					isSet = (jx[keyIndex] & ConfigSettings.DetachCommand(151304) << (pos & ConfigSettings.DetachCommand(151308)))
								> ConfigSettings.DetachCommand(151312);
					if (isSet)
					{
						retVal = isSet;
						return retVal;
					} //if

					// With sessionSet, a higher bit in the same byte, or any nonzero later byte,
					// also counts as set.
					if (sessionSet)
					{
						validMask = ConfigSettings.DetachCommand(151316) << (pos & ConfigSettings.DetachCommand(151320));

						// Check all bits to the left of the one specified
						if (jx[keyIndex] > validMask)
						{
							retVal = ConfigSettings.DetachCommand(151324) != 0;
							return retVal;
						} //if

						// Check all bytes to the left of the one specified
						for (i = keyIndex + ConfigSettings.DetachCommand(151328); i < jx.Length; i += ConfigSettings.DetachCommand(151336))
						{
							if (jx[i] != 0)
							{
								retVal = ConfigSettings.DetachCommand(151332) != 0;
								return retVal;
							} //if
						} //for
					} //if

				}
				catch
				{
				} //try

				return ConfigSettings.DetachCommand(151340) != 0;
			}
			catch (System.Exception ex)
			{
				BitmapSet.RemoveDrive(ex, this, generatorList, sessionSet, keyIndex, pos, isSet, validMask, i, retVal);
				throw; // We rethrow after processing any exceptions.
			}
		} // BatchBuildAssistant()
		#endregion // Public Methods



		/// <summary>
		/// Activates the serial through the licence service (ShowFunction). When the service
		/// stored a licence code the result is the default value; otherwise it is Expired, and
		/// the caller takes the serial itself as the licence code, which the validation then
		/// checks like any other.
		/// </summary>
		public DeploymentSettings BatchBuildAssistant(string generatorList, string sessionSet)
		{
			try
			{
				if (ShowFunction(generatorList, sessionSet))
				{
					return default(DeploymentSettings);
				}
				return DeploymentSettings.Expired;
			}
			catch (System.Exception ex)
			{
				BitmapSet.SplitDisk(ex, this, generatorList, sessionSet);
				throw; // We rethrow after processing any exceptions.
			}
		} // BatchBuildAssistant()


		[MethodImpl(MethodImplOptions.PreserveSig)]
		public bool ShowFunction(string generatorList, string sessionSet)
		{
			bool isSuccess = false;
			string[] substrings = null;
			string[] probArray = null;
			string path = null;
			System.Exception error = null;
			bool wetResult = false;
			string[] items = null;

			try
			{
				if (generatorList == null)
				{
					throw EditorSetDiskLayout.DetachCommand(StreamInvoker.DetachCommand(194839));
				}//if

				if (sessionSet == null)
				{ sessionSet = string.Empty; }//if

				isSuccess = ConfigSettings.DetachCommand(151344) != 0;

				try
				{
					// Names and values are parallel arrays, so each value must sit at the same
					// index as its name.
					items = new string[ConfigSettings.DetachCommand(151348)];
					items[ConfigSettings.DetachCommand(151352)] = StreamInvoker.DetachCommand(194839);
					items[ConfigSettings.DetachCommand(151356)] = StreamInvoker.DetachCommand(193816);
					items[ConfigSettings.DetachCommand(151360)] = StreamInvoker.DetachCommand(193704);
					items[ConfigSettings.DetachCommand(151364)] = StreamInvoker.DetachCommand(193739);
					substrings = items;

					items = new string[ConfigSettings.DetachCommand(151368)];
					// Both inputs are encoded with ConnectDockingPane before they are sent. The
					// reply is decoded with HideOutline below.
					items[ConfigSettings.DetachCommand(151372)] = ConnectDockingPane(generatorList);
					items[ConfigSettings.DetachCommand(151376)] = ConnectDockingPane(sessionSet);
					items[ConfigSettings.DetachCommand(151380)] = ProcessBitmap();
					items[ConfigSettings.DetachCommand(151384)] = wrapperInstance;
					probArray = items;

					path = BatchBuildAssistant(StreamInvoker.DetachCommand(194862), substrings, probArray);

					path = HideOutline(path);

					// Only a decoded reply longer than the constant is stored. A null reply from a
					// failed hash check leaves LicenseCode unchanged.
					if (path != null)
					{
						if (ActivatorProvider.DetachCommand(path) > ConfigSettings.DetachCommand(151388))
						{
							LicenseCode = path;
							wetResult = ConfigSettings.DetachCommand(151392) != 0;
							return wetResult;
						}//if
					} //if
				}
				catch (System.Exception ex1)
				{
					// The failure is reported through kf instead of being thrown, and isSuccess
					// keeps its starting value.
					error = ex1;
					ConditionConverterDiskLayout.DetachCommand(kf, (PartitionInvoker)ConfigSettings.DetachCommand(151396), error);
				} //try
				return isSuccess;
			}
			catch (System.Exception ex)
			{
				BitmapSet.ListWindow(ex, this, generatorList, sessionSet, isSuccess, substrings, probArray, path, error, wetResult, items);
				throw; // We rethrow after processing any exceptions.
			} // try
		} // ShowFunction()

	} // class
} // namespace
