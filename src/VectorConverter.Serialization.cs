/*
 * Turns the license state held in VectorConverter fields into a byte array, exposes parts of that
 * state as properties, and moves state from one instance to another. GetBytes runs in two passes:
 * it first tests bits of the flag word jp, sets a presence bit for each section it will emit, and
 * adds up the total size. It then writes the sections into one array in a fixed order, gated by
 * the same flag word. The setters, CopyFrom and GenerateConnection all rewrite jp or the fields
 * GetBytes reads, so they decide what the next GetBytes call emits. Every member passes its
 * exception and local state to BitmapSet before rethrowing it.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RoutePro3000 {
	public partial class VectorConverter {
		/// <summary>
		/// Builds the serialized form. Besides returning the array it changes the instance: bits
		/// are ORed into jp, jo may be built and cached, and kt is recomputed, so calling it twice
		/// can give a different flag word the second time.
		/// </summary>
		internal byte[] GetBytes() {
			byte[] rootMember = null;
			// Running total of the output length. It starts at a fixed header size, and each
			// section that is present adds its own size, so it must equal the final value of pos
			// in the write pass.
			int partitionTable = 0;
			// Holds a copy of jp so it can be put back after the nested GetBytes call below.
			ControlProvider provider = default(ControlProvider);
			byte[] inner = null, pid = null, pidLen = null, armSettings = null;
			MemoryStream stream = null;
			BinaryWriter writer = null;
			byte[] keyBytes = null, menuItemInfo = null, id = null, idLen = null, menuInfo = null, nameId = null, nameIdLen = null, retVal = null;
			int pos = 0;
			byte[] chunk = null;
			try {
				rootMember = null;
				partitionTable = ConfigSettings.DetachCommand(150000);
				// Sizing pattern used by most blocks here: jp is tested against a mask, and if the
				// section applies, a presence bit is ORed into jp and the section's fixed size is
				// added to partitionTable.
				if (((int)jp & ConfigSettings.DetachCommand(150004)) != ConfigSettings.DetachCommand(150008)) {
					jp = (ControlProvider)((int)jp | ConfigSettings.DetachCommand(150012));
					partitionTable += ConfigSettings.DetachCommand(150016);
				}
				// This section is emitted only when one bit test passes and another fails. Its
				// size depends on jo, which is itself built from a nested serialization of this
				// object.
				if (((int)jp & ConfigSettings.DetachCommand(150020)) != ConfigSettings.DetachCommand(150024) &&
					((int)jp & ConfigSettings.DetachCommand(150028)) == ConfigSettings.DetachCommand(150032)) {
					provider = jp;
					// jp is rewritten here before the nested call, so that call serializes with
					// these changed flags rather than the caller's.
					jp = (ControlProvider)((int)jp & ConfigSettings.DetachCommand(150036));
					jp = (ControlProvider)((int)jp & ConfigSettings.DetachCommand(150040));
					jp = (ControlProvider)((int)jp | ConfigSettings.DetachCommand(150044));
					// jo is built only when it is null and is then reused by later calls.
					// CopyFrom passes the same array on to the copy.
					if (jo == null) {
						// Re-entrant call: the inner GetBytes sees the flags rewritten above, and
						// its output is passed with jn to XmlFileProvider.bvk to produce jo.
						inner = GetBytes();
						jo = XmlFileProvider.bvk(jn, inner);
					}
					// Puts back the flags saved before the nested call and adds one more bit,
					// which drops the temporary changes made above.
					jp = (ControlProvider)((int)provider | ConfigSettings.DetachCommand(150048));
					partitionTable += jo.Length;
				}
				if (((int)jp & ConfigSettings.DetachCommand(150052)) != ConfigSettings.DetachCommand(150056)) {
					jp = (ControlProvider)((int)jp | ConfigSettings.DetachCommand(150060));
					partitionTable += ConfigSettings.DetachCommand(150064);
				}
				if (((int)jp & ConfigSettings.DetachCommand(150068)) != ConfigSettings.DetachCommand(150072)) {
					jp = (ControlProvider)((int)jp | ConfigSettings.DetachCommand(150076));
					partitionTable += ConfigSettings.DetachCommand(150080);
				}
				if (((int)jp & ConfigSettings.DetachCommand(150084)) != ConfigSettings.DetachCommand(150088)) {
					jp = (ControlProvider)((int)jp | ConfigSettings.DetachCommand(150092));
					// The kd section carries a length prefix, so its size is kd.Length plus the
					// prefix size. The write pass emits a short with the length followed by kd's
					// bytes.
					partitionTable += kd.Length + ConfigSettings.DetachCommand(150096);
				}
				if (((int)jp & ConfigSettings.DetachCommand(150100)) != ConfigSettings.DetachCommand(150104)) {
					jp = (ControlProvider)((int)jp | ConfigSettings.DetachCommand(150108));
					// kc is encoded to bytes and stored behind a ushort length prefix in
					// rootMember. The buffer is built now so that its exact length is known for
					// the sizing pass and it can be copied unchanged in the write pass.
					pid = AddinDictionary.DetachCommand(ToolbarSettingsDiskLayout.DetachCommand(), kc);
					pidLen = SelectionTreeDiskLayout.DetachCommand((ushort)pid.Length);
					rootMember = new byte[pid.Length + ConfigSettings.DetachCommand(150112)];
					SymbolOptions.DetachCommand(pidLen, rootMember, ConfigSettings.DetachCommand(150116));
					SymbolOptions.DetachCommand(pid, rootMember, ConfigSettings.DetachCommand(150120));
					partitionTable += rootMember.Length;
				}
				if (((int)jp & ConfigSettings.DetachCommand(150124)) != ConfigSettings.DetachCommand(150128)) {
					jp = (ControlProvider)((int)jp | ConfigSettings.DetachCommand(150132));
					partitionTable += ConfigSettings.DetachCommand(150136);
				}
				if (((int)jp & ConfigSettings.DetachCommand(150140)) != ConfigSettings.DetachCommand(150144)) {
					jp = (ControlProvider)((int)jp | ConfigSettings.DetachCommand(150148));
					partitionTable += ConfigSettings.DetachCommand(150152);
				}
				if (((int)jp & ConfigSettings.DetachCommand(150156)) != ConfigSettings.DetachCommand(150160)) {
					jp = (ControlProvider)((int)jp | ConfigSettings.DetachCommand(150164));
					partitionTable += ConfigSettings.DetachCommand(150168);
				}
				if (((int)jp & ConfigSettings.DetachCommand(150172)) != ConfigSettings.DetachCommand(150176)) {
					jp = (ControlProvider)((int)jp | ConfigSettings.DetachCommand(150180));
					partitionTable += ConfigSettings.DetachCommand(150184);
				}
				if (((int)jp & ConfigSettings.DetachCommand(150188)) != ConfigSettings.DetachCommand(150192)) {
					jp = (ControlProvider)((int)jp | ConfigSettings.DetachCommand(150196));
					partitionTable += ConfigSettings.DetachCommand(150200);
				}
				if (((int)jp & ConfigSettings.DetachCommand(150204)) != ConfigSettings.DetachCommand(150208)) {
					jp = (ControlProvider)((int)jp | ConfigSettings.DetachCommand(150212));
					partitionTable += ConfigSettings.DetachCommand(150216);
				}
				if (((int)jp & ConfigSettings.DetachCommand(150220)) != ConfigSettings.DetachCommand(150224)) {
					jp = (ControlProvider)((int)jp | ConfigSettings.DetachCommand(150228));
					partitionTable += ConfigSettings.DetachCommand(150232);
				}
				if (((int)jp & ConfigSettings.DetachCommand(150236)) != ConfigSettings.DetachCommand(150240)) {
					jp = (ControlProvider)((int)jp | ConfigSettings.DetachCommand(150244));
					partitionTable += ConfigSettings.DetachCommand(150248);
				}
				armSettings = null;
				// Builds a variable-length section through a BinaryWriter. The first byte is the
				// kt mask, and it records which parts of ku follow.
				if (((int)jp & ConfigSettings.DetachCommand(150252)) != ConfigSettings.DetachCommand(150256)) {
					jp = (ControlProvider)((int)jp | ConfigSettings.DetachCommand(150260));
					// kt starts from a base value. If ku is null none of the bits below are added,
					// so only the kt byte is written.
					kt = (SelectionFactory)ConfigSettings.DetachCommand(150264);
					if (ku != null) {
						// One kt bit is added when the value OptionsSettings reads from ku passes
						// the MethodSettings.buz check.
						if (!MethodSettings.buz(OptionsSettings.DetachCommand(ku))) {
							kt = (SelectionFactory)((int)kt | ConfigSettings.DetachCommand(150268));
						}
						// Each of the four values read from the ToolboxFactory result of ku is
						// written only when it falls in a half-open range (at least the lower
						// bound and below the upper one). Out-of-range values leave their kt bit
						// clear and are skipped.
						if (VectorInvokerDiskLayout.DetachCommand(ToolboxFactory.DetachCommand(ku)) < ConfigSettings.DetachCommand(150272)) {
							if (VectorInvokerDiskLayout.DetachCommand(ToolboxFactory.DetachCommand(ku)) >= ConfigSettings.DetachCommand(150276)) {
								kt = (SelectionFactory)((int)kt | ConfigSettings.DetachCommand(150280));
							}
						}
						if (LineTypeDiskLayout.DetachCommand(ToolboxFactory.DetachCommand(ku)) < ConfigSettings.DetachCommand(150284)) {
							if (LineTypeDiskLayout.DetachCommand(ToolboxFactory.DetachCommand(ku)) >= ConfigSettings.DetachCommand(150288)) {
								kt = (SelectionFactory)((int)kt | ConfigSettings.DetachCommand(150292));
							}
						}
						if (MenuItemInvokerDiskLayout.DetachCommand(ToolboxFactory.DetachCommand(ku)) < ConfigSettings.DetachCommand(150296)) {
							if (MenuItemInvokerDiskLayout.DetachCommand(ToolboxFactory.DetachCommand(ku)) >= ConfigSettings.DetachCommand(150300)) {
								kt = (SelectionFactory)((int)kt | ConfigSettings.DetachCommand(150304));
							}
						}
						if (SymbolDesignerDiskLayout.DetachCommand(ToolboxFactory.DetachCommand(ku)) < ConfigSettings.DetachCommand(150308)) {
							if (SymbolDesignerDiskLayout.DetachCommand(ToolboxFactory.DetachCommand(ku)) >= ConfigSettings.DetachCommand(150312)) {
								kt = (SelectionFactory)((int)kt | ConfigSettings.DetachCommand(150316));
							}
						}
						// The array taken from ku gets a kt bit when MethodSettings.DetachCommand
						// returns false for it.
						if (!MethodSettings.DetachCommand((Array)VectorAttributeDiskLayout.DetachCommand(ku))) {
							kt = (SelectionFactory)((int)kt | ConfigSettings.DetachCommand(150320));
						}
					}
					stream = ProcessResolver.DetachCommand();
					writer = SolutionEventArgsDiskLayout.DetachCommand(stream, ToolbarSettingsDiskLayout.DetachCommand());
					// kt is written first and the optional parts follow in the same order as the
					// bit tests, so a reader can walk the section by testing the same bits.
					PageScopeDiskLayout.DetachCommand(writer, (byte)kt);
					if (((int)kt & ConfigSettings.DetachCommand(150324)) != 0) {
						OptionsEditorDiskLayout.DetachCommand(writer, OptionsSettings.DetachCommand(ku));
					}
					if (((int)kt & ConfigSettings.DetachCommand(150328)) != 0) {
						ConnectionAttributeDiskLayout.DetachCommand(writer, VectorInvokerDiskLayout.DetachCommand(ToolboxFactory.DetachCommand(ku)));
					}
					if (((int)kt & ConfigSettings.DetachCommand(150332)) != 0) {
						ConnectionAttributeDiskLayout.DetachCommand(writer, LineTypeDiskLayout.DetachCommand(ToolboxFactory.DetachCommand(ku)));
					}
					if (((int)kt & ConfigSettings.DetachCommand(150336)) != 0) {
						ConnectionAttributeDiskLayout.DetachCommand(writer, MenuItemInvokerDiskLayout.DetachCommand(ToolboxFactory.DetachCommand(ku)));
					}
					if (((int)kt & ConfigSettings.DetachCommand(150340)) != 0) {
						ConnectionAttributeDiskLayout.DetachCommand(writer, SymbolDesignerDiskLayout.DetachCommand(ToolboxFactory.DetachCommand(ku)));
					}
					if (((int)kt & ConfigSettings.DetachCommand(150344)) != 0) {
						keyBytes = VectorAttributeDiskLayout.DetachCommand(ku);
						if (keyBytes == null) {
							// A null array is replaced by a new array of fixed length, so the
							// section still has the size its kt bit promises.
							keyBytes = new byte[ConfigSettings.DetachCommand(150348)];
						}
						ProcessFactory.DetachCommand(writer, keyBytes);
					}
					// The bytes are taken from the stream before the writer is closed on the next
					// line. Their length is what the sizing pass adds.
					armSettings = PaneTree.DetachCommand(stream);
					partitionTable += armSettings.Length;
					BuilderAttribute.DetachCommand(writer);
				}
				menuItemInfo = null;
				if (((int)jp & ConfigSettings.DetachCommand(150352)) != ConfigSettings.DetachCommand(150356)) {
					jp = (ControlProvider)((int)jp | ConfigSettings.DetachCommand(150360));
					// Same length-prefix scheme as rootMember above, applied to rootLock.
					id = AddinDictionary.DetachCommand(ToolbarSettingsDiskLayout.DetachCommand(), rootLock);
					idLen = SelectionTreeDiskLayout.DetachCommand((ushort)id.Length);
					menuItemInfo = new byte[id.Length + ConfigSettings.DetachCommand(150364)];
					SymbolOptions.DetachCommand(idLen, menuItemInfo, ConfigSettings.DetachCommand(150368));
					SymbolOptions.DetachCommand(id, menuItemInfo, ConfigSettings.DetachCommand(150372));
					partitionTable += menuItemInfo.Length;
				}
				if (((int)jp & ConfigSettings.DetachCommand(150376)) != ConfigSettings.DetachCommand(150380)) {
					jp = (ControlProvider)((int)jp | ConfigSettings.DetachCommand(150384));
					// The size here is jx.Length plus its prefix. The write pass uses a one-byte
					// prefix, so jx must be shorter than 256 bytes for the prefix to hold its
					// length.
					partitionTable += jx.Length + ConfigSettings.DetachCommand(150388);
				}
				if (((int)jp & ConfigSettings.DetachCommand(150392)) != ConfigSettings.DetachCommand(150396)) {
					jp = (ControlProvider)((int)jp | ConfigSettings.DetachCommand(150400));
					partitionTable += ConfigSettings.DetachCommand(150404);
				}
				menuInfo = null;
				if (((int)jp & ConfigSettings.DetachCommand(150408)) != ConfigSettings.DetachCommand(150412)) {
					jp = (ControlProvider)((int)jp | ConfigSettings.DetachCommand(150416));
					// Same length-prefix scheme, applied to ks.
					nameId = AddinDictionary.DetachCommand(ToolbarSettingsDiskLayout.DetachCommand(), ks);
					nameIdLen = SelectionTreeDiskLayout.DetachCommand((ushort)nameId.Length);
					menuInfo = new byte[nameId.Length + ConfigSettings.DetachCommand(150420)];
					SymbolOptions.DetachCommand(nameIdLen, menuInfo, ConfigSettings.DetachCommand(150424));
					SymbolOptions.DetachCommand(nameId, menuInfo, ConfigSettings.DetachCommand(150428));
					partitionTable += menuInfo.Length;
				}
				if (((int)jp & ConfigSettings.DetachCommand(150432)) != ConfigSettings.DetachCommand(150436)) {
					jp = (ControlProvider)((int)jp | ConfigSettings.DetachCommand(150440));
					partitionTable += ConfigSettings.DetachCommand(150444);
				}
				// Unlike the blocks above, jq and jr both set and clear their presence bits. A
				// zero value removes the bit left by an earlier call, and the section is then left
				// out.
				if (jq != 0) {
					jp = (ControlProvider)((int)jp | ConfigSettings.DetachCommand(150448));
					partitionTable += ConfigSettings.DetachCommand(150452);
				} else {
					jp = (ControlProvider)((int)jp & ConfigSettings.DetachCommand(150456));
				}
				if (jr != 0) {
					jp = (ControlProvider)((int)jp | ConfigSettings.DetachCommand(150460));
					partitionTable += ConfigSettings.DetachCommand(150464);
				} else {
					jp = (ControlProvider)((int)jp & ConfigSettings.DetachCommand(150468));
				}
				// These two sections are gated by bits of jr itself rather than jp, and the write
				// pass tests the same jr bits, so the size and the writes stay in step.
				if (((int)jr & ConfigSettings.DetachCommand(150472)) != 0) {
					partitionTable += ConfigSettings.DetachCommand(150476);
				}
				if (((int)jr & ConfigSettings.DetachCommand(150480)) != 0) {
					partitionTable += li.Length + ConfigSettings.DetachCommand(150484);
				}
				// The array is allocated only once every flag is final, because jp itself is the
				// first thing written.
				retVal = new byte[partitionTable];
				pos = ConfigSettings.DetachCommand(150488);
				// The header holds the completed jp value, so a reader learns which sections
				// follow before it reads any of them.
				chunk = PluginStreamDiskLayout.DetachCommand((uint)jp);
				SymbolOptions.DetachCommand(chunk, retVal, pos);
				pos += ConfigSettings.DetachCommand(150492);
				// Write pass: each section is copied at pos, and pos is advanced by exactly what
				// the sizing pass counted for it. Reordering or resizing any block breaks the
				// layout for every block after it.
				if (((int)jp & ConfigSettings.DetachCommand(150496)) != ConfigSettings.DetachCommand(150500)) {
					chunk = QueueResolver.DetachCommand((int)jy);
					SymbolOptions.DetachCommand(chunk, retVal, pos);
					pos += ConfigSettings.DetachCommand(150504);
				}
				if (((int)jp & ConfigSettings.DetachCommand(150508)) != ConfigSettings.DetachCommand(150512)) {
					// jz is passed by ref to the converter, and the result is turned into bytes by
					// ComponentResolver.
					chunk = ComponentResolver.DetachCommand(QueueCollectionDiskLayout.DetachCommand(ref jz));
					SymbolOptions.DetachCommand(chunk, retVal, pos);
					pos += ConfigSettings.DetachCommand(150516);
				}
				if (((int)jp & ConfigSettings.DetachCommand(150520)) != ConfigSettings.DetachCommand(150524)) {
					chunk = ComponentResolver.DetachCommand(QueueCollectionDiskLayout.DetachCommand(ref ka));
					SymbolOptions.DetachCommand(chunk, retVal, pos);
					pos += ConfigSettings.DetachCommand(150528);
				}
				if (((int)jp & ConfigSettings.DetachCommand(150532)) != ConfigSettings.DetachCommand(150536)) {
					// Short length prefix, then the raw bytes of kd, matching the kd.Length plus
					// prefix counted earlier.
					chunk = PluginHelper.DetachCommand((short)kd.Length);
					SymbolOptions.DetachCommand(chunk, retVal, pos);
					pos += ConfigSettings.DetachCommand(150540);
					SymbolOptions.DetachCommand(kd, retVal, pos);
					pos += kd.Length;
				}
				if (((int)jp & ConfigSettings.DetachCommand(150544)) != ConfigSettings.DetachCommand(150548)) {
					chunk = PluginHelper.DetachCommand(optionsPosition);
					SymbolOptions.DetachCommand(chunk, retVal, pos);
					pos += ConfigSettings.DetachCommand(150552);
				}
				if (((int)jp & ConfigSettings.DetachCommand(150556)) != ConfigSettings.DetachCommand(150560)) {
					chunk = PluginHelper.DetachCommand(namesToken);
					SymbolOptions.DetachCommand(chunk, retVal, pos);
					pos += ConfigSettings.DetachCommand(150564);
				}
				if (((int)jp & ConfigSettings.DetachCommand(150568)) != ConfigSettings.DetachCommand(150572)) {
					chunk = PluginHelper.DetachCommand(lineAvailable);
					SymbolOptions.DetachCommand(chunk, retVal, pos);
					pos += ConfigSettings.DetachCommand(150576);
				}
				if (((int)jp & ConfigSettings.DetachCommand(150580)) != ConfigSettings.DetachCommand(150584)) {
					chunk = PluginHelper.DetachCommand(nextSyncObject);
					SymbolOptions.DetachCommand(chunk, retVal, pos);
					pos += ConfigSettings.DetachCommand(150588);
				}
				if (((int)jp & ConfigSettings.DetachCommand(150592)) != ConfigSettings.DetachCommand(150596)) {
					// A single byte. Only the low eight bits of jv are kept.
					retVal[pos] = (byte)jv;
					pos += ConfigSettings.DetachCommand(150600);
				}
				if (((int)jp & ConfigSettings.DetachCommand(150604)) != ConfigSettings.DetachCommand(150608)) {
					chunk = PluginHelper.DetachCommand(jw);
					SymbolOptions.DetachCommand(chunk, retVal, pos);
					pos += ConfigSettings.DetachCommand(150612);
				}
				if (((int)jp & ConfigSettings.DetachCommand(150616)) != ConfigSettings.DetachCommand(150620)) {
					chunk = PluginHelper.DetachCommand(filterCache);
					SymbolOptions.DetachCommand(chunk, retVal, pos);
					pos += ConfigSettings.DetachCommand(150624);
				}
				if (((int)jp & ConfigSettings.DetachCommand(150628)) != ConfigSettings.DetachCommand(150632)) {
					chunk = PluginHelper.DetachCommand(IsDebuggerAttached);
					SymbolOptions.DetachCommand(chunk, retVal, pos);
					pos += ConfigSettings.DetachCommand(150636);
				}
				if (((int)jp & ConfigSettings.DetachCommand(150640)) != ConfigSettings.DetachCommand(150644)) {
					// rootMember was built in the sizing pass. Here it is only copied, and its
					// length already includes its prefix.
					SymbolOptions.DetachCommand(rootMember, retVal, pos);
					pos += rootMember.Length;
				}
				// jo is copied only when it is non-null and longer than a threshold. A short jo
				// counted in the sizing pass but skipped here would leave that many bytes
				// unwritten.
				if (((int)jp & ConfigSettings.DetachCommand(150648)) != ConfigSettings.DetachCommand(150652) &&
					jo != null && jo.Length > ConfigSettings.DetachCommand(150656)) {
					SymbolOptions.DetachCommand(jo, retVal, pos);
					pos += jo.Length;
				}
				if (((int)jp & ConfigSettings.DetachCommand(150660)) != ConfigSettings.DetachCommand(150664)) {
					// armSettings is the stream output from the sizing pass, so it is copied as
					// is.
					SymbolOptions.DetachCommand(armSettings, retVal, pos);
					pos += armSettings.Length;
				}
				if (((int)jp & ConfigSettings.DetachCommand(150668)) != ConfigSettings.DetachCommand(150672)) {
					SymbolOptions.DetachCommand(menuItemInfo, retVal, pos);
					pos += menuItemInfo.Length;
				}
				if (((int)jp & ConfigSettings.DetachCommand(150676)) != ConfigSettings.DetachCommand(150680)) {
					// One-byte length prefix for jx, followed by its bytes.
					retVal[pos] = (byte)jx.Length;
					pos += ConfigSettings.DetachCommand(150684);
					SymbolOptions.DetachCommand(jx, retVal, pos);
					pos += jx.Length;
				}
				if (((int)jp & ConfigSettings.DetachCommand(150688)) != ConfigSettings.DetachCommand(150692)) {
					chunk = ComponentResolver.DetachCommand(ClientTokenDiskLayout.DetachCommand(ref kb));
					SymbolOptions.DetachCommand(chunk, retVal, pos);
					pos += ConfigSettings.DetachCommand(150696);
				}
				if (((int)jp & ConfigSettings.DetachCommand(150700)) != ConfigSettings.DetachCommand(150704)) {
					SymbolOptions.DetachCommand(menuInfo, retVal, pos);
					pos += menuInfo.Length;
				}
				if (((int)jp & ConfigSettings.DetachCommand(150708)) != ConfigSettings.DetachCommand(150712)) {
					chunk = QueueResolver.DetachCommand(lb);
					SymbolOptions.DetachCommand(chunk, retVal, pos);
					pos += ConfigSettings.DetachCommand(150716);
				}
				if (((int)jp & ConfigSettings.DetachCommand(150720)) != ConfigSettings.DetachCommand(150724)) {
					// jq and jr are each stored as one byte, truncated to their low eight bits.
					retVal[pos] = (byte)jq;
					pos += ConfigSettings.DetachCommand(150728);
				}
				if (((int)jp & ConfigSettings.DetachCommand(150732)) != ConfigSettings.DetachCommand(150736)) {
					retVal[pos] = (byte)jr;
					pos += ConfigSettings.DetachCommand(150740);
				}
				// Trailing sections that depend on jr bits. le is passed by ref to the converter,
				// the same way as jz and ka above.
				if (((int)jr & ConfigSettings.DetachCommand(150744)) != 0) {
					chunk = ComponentResolver.DetachCommand(QueueCollectionDiskLayout.DetachCommand(ref le));
					SymbolOptions.DetachCommand(chunk, retVal, pos);
					pos += ConfigSettings.DetachCommand(150748);
				}
				if (((int)jr & ConfigSettings.DetachCommand(150752)) != 0) {
					chunk = PluginHelper.DetachCommand((short)li.Length);
					SymbolOptions.DetachCommand(chunk, retVal, pos);
					pos += ConfigSettings.DetachCommand(150756);
					SymbolOptions.DetachCommand(li, retVal, pos);
					pos += li.Length;
				}
				// On success pos should equal retVal.Length.
				return retVal;
			} catch (Exception exc) {
				// Packs this and the local state of both passes into an array for
				// BitmapSet.DetachCommand. The bare throw then rethrows the original exception
				// with its stack trace intact.
				object[] d0 = new object[ConfigSettings.DetachCommand(150760)];
				d0[ConfigSettings.DetachCommand(150764)] = this;
				d0[ConfigSettings.DetachCommand(150768)] = rootMember;
				d0[ConfigSettings.DetachCommand(150772)] = partitionTable;
				d0[ConfigSettings.DetachCommand(150776)] = provider;
				d0[ConfigSettings.DetachCommand(150780)] = inner;
				d0[ConfigSettings.DetachCommand(150784)] = pid;
				d0[ConfigSettings.DetachCommand(150788)] = pidLen;
				d0[ConfigSettings.DetachCommand(150792)] = armSettings;
				d0[ConfigSettings.DetachCommand(150796)] = stream;
				d0[ConfigSettings.DetachCommand(150800)] = writer;
				d0[ConfigSettings.DetachCommand(150804)] = keyBytes;
				d0[ConfigSettings.DetachCommand(150808)] = menuItemInfo;
				d0[ConfigSettings.DetachCommand(150812)] = id;
				d0[ConfigSettings.DetachCommand(150816)] = idLen;
				d0[ConfigSettings.DetachCommand(150820)] = menuInfo;
				d0[ConfigSettings.DetachCommand(150824)] = nameId;
				d0[ConfigSettings.DetachCommand(150828)] = nameIdLen;
				d0[ConfigSettings.DetachCommand(150832)] = retVal;
				d0[ConfigSettings.DetachCommand(150836)] = pos;
				d0[ConfigSettings.DetachCommand(150840)] = chunk;
				BitmapSet.DetachCommand(exc, d0);
				throw;
			}
		}
		/// <summary>
		/// Exposes ku. The setter also keeps a presence bit in jp in step with whether ku is null,
		/// and GetBytes relies on that bit.
		/// </summary>
		[ComVisible(false)]
		public AssemblyName LicensedAssemblyName {
			get {
				try {
					// bsr() runs before the field is read.
					bool AllocateInstance = bsr();
					return ku;
				} catch (Exception exc) {
					BitmapSet.DetachCommand(exc, this);
					throw;
				}
			}
			set {
				try {
					// Changes are refused unless jt is true. The exception message comes from
					// StreamInvoker.DetachCommand.
					if (!jt)
						throw TreeNodeQueueDiskLayout.DetachCommand(StreamInvoker.DetachCommand(192009));
					ku = value;
					// A null value clears the bit and a non-null value sets it, so a later
					// GetBytes sees the current state.
					if (value == null) {
						jp = (ControlProvider)((int)jp & ConfigSettings.DetachCommand(150844));
					} else {
						jp = (ControlProvider)((int)jp | ConfigSettings.DetachCommand(150848));
					}
				} catch (Exception error) {
					BitmapSet.RemoveDrive(error, this, value);
					throw;
				}
			}
		}
		[ComVisible(false)]
		public bool InsertNode {
			get {
				try {
					bool AllocateInstance = bsr();
					// The masked jp bits are compared to one value, the result is turned into 1 or
					// 0, and that is compared to a constant, giving a bool read from the flag
					// word.
					return (((int)jp & ConfigSettings.DetachCommand(150852)) == ConfigSettings.DetachCommand(150856) ? 1 : 0) == ConfigSettings.DetachCommand(150860);
				} catch (Exception exc) {
					BitmapSet.DetachCommand(exc, this);
					throw;
				}
			}
		}
		[ComVisible(false)]
		public bool CopyStub {
			get {
				try {
					bool AllocateInstance = bsr();
					// The getter reads a flag from jp using the same comparison pattern as
					// InsertNode.
					return (((int)jp & ConfigSettings.DetachCommand(150864)) == ConfigSettings.DetachCommand(150868) ? 1 : 0) == ConfigSettings.DetachCommand(150872);
				} catch (Exception exc) {
					BitmapSet.DetachCommand(exc, this);
					throw;
				}
			}
			set {
				try {
					if (!jt)
						throw TreeNodeQueueDiskLayout.DetachCommand(StreamInvoker.DetachCommand(192009));
					// false clears the bit in jp and true sets it, after the same jt guard as
					// LicensedAssemblyName.
					if (!value) {
						jp = (ControlProvider)((int)jp & ConfigSettings.DetachCommand(150876));
					} else {
						jp = (ControlProvider)((int)jp | ConfigSettings.DetachCommand(150880));
					}
				} catch (Exception error) {
					BitmapSet.RemoveDrive(error, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// Plain accessor for kv. Unlike the other setters in this file, it has no jt guard and
		/// does not touch jp.
		/// </summary>
		public Assembly LicensedAssembly {
			get {
				try {
					return kv;
				} catch (Exception exc) {
					BitmapSet.DetachCommand(exc, this);
					throw;
				}
			}
			set {
				try {
					kv = value;
				} catch (Exception error) {
					BitmapSet.RemoveDrive(error, this, value);
					throw;
				}
			}
		}
		/// <summary>
		/// Takes over another instance. The order is: copy the serialized fields, share the session
		/// and its helpers, re-point back-references, then move the resources.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		public virtual void GenerateConnection(VectorConverter generatorList) {
			try {
				// A null argument throws inside CopyFrom, and the exception is reported and
				// rethrown from there and here.
				CopyFrom(generatorList);
				sessionSet = generatorList.sessionSet;
				kn = generatorList.kn;
				// kn and ko are shared objects with back-references. Pointing those at this
				// instance means they no longer refer to the source.
				if (kn != null) {
					kn.license = this;
				}
				ko = generatorList.ko;
				if (ko != null) {
					ko.generatorList = this;
				}
				km = generatorList.km;
				// This must come after CopyFrom. The source loses kl, ki, kk, lc and ld here.
				TakeResources(generatorList);
			} catch (Exception error) {
				BitmapSet.RemoveDrive(error, this, generatorList);
				throw;
			}
		}
		/// <summary>
		/// Moves rather than copies. Each field is cleared on the source, so only one instance
		/// holds it afterwards. Call this after CopyFrom, which does not touch these fields.
		/// </summary>
		private void TakeResources(VectorConverter generatorList) {
			try {
				kl = generatorList.kl;
				generatorList.kl = null;
				ki = generatorList.ki;
				generatorList.ki = null;
				kk = generatorList.kk;
				generatorList.kk = null;
				// lc and ld are both read before either is cleared, so the pair moves together.
				lc = generatorList.lc;
				ld = generatorList.ld;
				generatorList.lc = null;
				generatorList.ld = null;
			} catch (Exception error) {
				BitmapSet.RemoveDrive(error, this, generatorList);
				throw;
			}
		}
		/// <summary>
		/// Copies every field that GetBytes reads, so the copy serializes like the source. It
		/// leaves sessionSet, kn, ko, km and the fields moved by TakeResources alone.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void CopyFrom(VectorConverter generatorList) {
			try {
				jp = generatorList.jp;
				jq = generatorList.jq;
				jr = generatorList.jr;
				jy = generatorList.jy;
				// jx is passed through MethodSettings.SortXmlFile instead of being assigned
				// directly like the fields around it.
				jx = MethodSettings.SortXmlFile(generatorList.jx);
				jz = generatorList.jz;
				ka = generatorList.ka;
				// kd, li and kc are assigned as is, so both instances refer to the same objects.
				kd = generatorList.kd;
				li = generatorList.li;
				optionsPosition = generatorList.optionsPosition;
				kc = generatorList.kc;
				jo = generatorList.jo;
				namesToken = generatorList.namesToken;
				lineAvailable = generatorList.lineAvailable;
				nextSyncObject = generatorList.nextSyncObject;
				jv = generatorList.jv;
				jw = generatorList.jw;
				filterCache = generatorList.filterCache;
				IsDebuggerAttached = generatorList.IsDebuggerAttached;
				rootLock = generatorList.rootLock;
				kb = generatorList.kb;
				lb = generatorList.lb;
				le = generatorList.le;
				VectorConverter vectorConverter = this;
				AssemblyName generator;
				// A null ku stays null. Otherwise the result of
				// DeviceAttributeDiskLayout.DetachCommand is used only if it is an AssemblyName,
				// and any other result leaves ku null.
				if (generatorList.ku == null) {
					generator = null;
				} else {
					generator = DeviceAttributeDiskLayout.DetachCommand(generatorList.ku) as AssemblyName;
				}
				vectorConverter.ku = generator;
				// Ends with a call to this class's DetachCommand overload that takes a bool,
				// passing a flag computed from a constant.
				DetachCommand(ConfigSettings.DetachCommand(150884) != 0);
			} catch (Exception error) {
				BitmapSet.RemoveDrive(error, this, generatorList);
				throw;
			}
		}
		/// <summary>
		/// Setting Symbols resets state derived from it. km and js go back to fixed values before
		/// DetachCommand() runs, and kf is then passed to AssemblyTableDiskLayout.
		/// </summary>
		public SymbolHelper Symbols {
			get {
				try {
					return kw;
				} catch (Exception exc) {
					BitmapSet.DetachCommand(exc, this);
					throw;
				}
			}
			set {
				try {
					kw = value;
					// Both resets come before the DetachCommand() call, so that call sees km and
					// js at their fixed values.
					km = (PartitionInvoker)ConfigSettings.DetachCommand(150888);
					js = (TreeNodeDesigner)ConfigSettings.DetachCommand(150892);
					DetachCommand();
					AssemblyTableDiskLayout.DetachCommand(kf);
				} catch (Exception error) {
					BitmapSet.RemoveDrive(error, this, value);
					throw;
				}
			}
		}
	}
}
