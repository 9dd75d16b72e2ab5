/*
 * Turns a licence record held by VectorConverter into bytes and back, and talks to a remote
 * licence service over HTTP. BatchBuildAssistant builds a URL from the instance's pathPosition
 * field, posts an encoded body and returns the reply text, unwrapping it from XML when it is long
 * enough. ConnectDockingPane reads a flag word from the start of a byte array, then reads each
 * optional field only when its bit is set, so the byte layout depends on the flags. The
 * AllocatePage and Notes setters change the same flag word jp, and GenerateKey briefly edits it
 * while it encodes the record. Each member catches any exception, passes its state to BitmapSet,
 * and rethrows.
 */
namespace RoutePro3000
{
    using System;
    using System.IO;
    using System.Net;
    using System.Runtime.CompilerServices;
    using System.Xml;

    public partial class VectorConverter
    {
        /// <summary>
        /// Posts to the licence service and returns the reply text. The URL is built from the
        /// instance field this.pathPosition, while the request body is built from the parameter
        /// pathPosition, which has the same name. The two are separate values.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        public string BatchBuildAssistant(string generatorList, string[] sessionSet, string[] pathPosition)
        {
            // Every local is declared and nulled before the try, so the catch block can report how
            // far the call got. Any step that was not reached shows up there as null.
            string url = null;
            HttpWebRequest request = null;
            string body = null;
            byte[] data = null;
            Stream requestStream = null;
            WebResponse response = null;
            StreamReader reader = null;
            string result = null;
            XmlDocument document = null;
            try
            {
                // The instance field must be non-null and non-empty before any network work
                // starts. Otherwise an exception is thrown before a request exists.
                if ((this.pathPosition == null) || (ActivatorProvider.DetachCommand(this.pathPosition) == 0))
                {
                    throw TreeNodeQueueDiskLayout.DetachCommand(StreamInvoker.DetachCommand(193862));
                }
                url = MethodSettings.SplitDisk(this.pathPosition, generatorList);
                request = (HttpWebRequest)ProcessProviderDiskLayout.DetachCommand(url);
                // Proxy credentials have to be set on the request before it is sent. After the
                // response has been asked for, they would have no effect.
                this.ToggleTreeNode(request);
                // Two request settings come from StreamInvoker strings. Both must be applied
                // before the body is written, because the request can no longer be changed once
                // its stream is opened.
                MenuItemManagerDiskLayout.DetachCommand(request, StreamInvoker.DetachCommand(194064));
                TextFileSetDiskLayout.DetachCommand(request, StreamInvoker.DetachCommand(194073));
                // The body is built from the sessionSet array and the pathPosition parameter, then
                // encoded with the encoding object that ActivatorProviderDiskLayout returns.
                body = MethodSettings.DetachCommand(sessionSet, pathPosition);
                data = AddinDictionary.DetachCommand(ActivatorProviderDiskLayout.DetachCommand(), body);
                FunctionResolverDiskLayout.DetachCommand(request, data.Length);
                // A request stream is opened and written only when the payload is longer than a
                // ConfigSettings threshold. A shorter body sends no stream, although its length
                // was already set.
                if (data.Length > ConfigSettings.DetachCommand(149360))
                {
                    requestStream = PaneEditorDiskLayout.DetachCommand(request);
                    // The whole array is written in one call, from a ConfigSettings start offset
                    // through data.Length, and then the stream is closed via StoreScope.
                    FileContextDiskLayout.DetachCommand(requestStream, data, ConfigSettings.DetachCommand(149364), data.Length);
                    StoreScope.DetachCommand(requestStream);
                }
                // Getting the response is what sends the request. Any network or HTTP failure
                // surfaces here and reaches the outer catch.
                response = ConditionManagerDiskLayout.DetachCommand(request);
                reader = MenuDesignerDiskLayout.DetachCommand(StubFactoryDiskLayout.DetachCommand(response));
                // The whole response body is read into one string. The reader is not closed on
                // this path.
                result = ComponentManager.DetachCommand(reader);
                // Only a reply longer than a ConfigSettings threshold is parsed as XML. Shorter
                // text is returned or checked as it is.
                if (ActivatorProvider.DetachCommand(result) > ConfigSettings.DetachCommand(149368))
                {
                    try
                    {
                        // The reply is loaded into a new XmlDocument, and result is replaced by a
                        // value taken from that document. If any step fails, the inner catch
                        // throws a different exception built from a StreamInvoker message, and the
                        // parser's own exception is not carried along.
                        document = FileProvider.DetachCommand();
                        ConfigStackDiskLayout.DetachCommand(document, result);
                        result = ActivatorSettings.DetachCommand(PartitionStack.DetachCommand(document));
                    }
                    catch
                    {
                        throw DriveTree.DetachCommand(StreamInvoker.DetachCommand(194140));
                    }
                }
                // A reply that matches a StreamInvoker marker is treated as a service-reported
                // error. The thrown message comes from result and the marker's length, so the text
                // after the marker becomes the message.
                if (ToolbarDiskLayout.DetachCommand(result, StreamInvoker.DetachCommand(194173)))
                {
                    throw DriveTree.DetachCommand(DirectoryEventArgs.DetachCommand(result, ActivatorProvider.DetachCommand(StreamInvoker.DetachCommand(194173))));
                }
                return result;
            }
            catch (Exception exception)
            {
                // The array holds one slot for the instance, one per argument and one per local.
                // Each slot index comes from ConfigSettings, so the order here must agree with
                // what BitmapSet expects.
                object[] values = new object[ConfigSettings.DetachCommand(149372)];
                values[ConfigSettings.DetachCommand(149376)] = this;
                values[ConfigSettings.DetachCommand(149380)] = generatorList;
                values[ConfigSettings.DetachCommand(149384)] = sessionSet;
                values[ConfigSettings.DetachCommand(149388)] = pathPosition;
                values[ConfigSettings.DetachCommand(149392)] = url;
                values[ConfigSettings.DetachCommand(149396)] = request;
                values[ConfigSettings.DetachCommand(149400)] = body;
                values[ConfigSettings.DetachCommand(149404)] = data;
                values[ConfigSettings.DetachCommand(149408)] = requestStream;
                values[ConfigSettings.DetachCommand(149412)] = response;
                values[ConfigSettings.DetachCommand(149416)] = reader;
                values[ConfigSettings.DetachCommand(149420)] = result;
                values[ConfigSettings.DetachCommand(149424)] = document;
                BitmapSet.DetachCommand(exception, values);
                // A bare throw rethrows the original exception with its stack intact once
                // BitmapSet has recorded the values.
                throw;
            }
        }

        /// <summary>
        /// Lets a licence service request pass a proxy that asks for the user's Windows
        /// credentials.
        /// </summary>
        private void ToggleTreeNode(HttpWebRequest generatorList)
        {
            // The try wraps only the proxy assignment, so a failure here is reported together with
            // the request before being rethrown.
            try
            {
                // A request with no proxy is left unchanged. The credentials are only needed when
                // a proxy sits in the path.
                if (generatorList.Proxy != null)
                {
                    generatorList.Proxy.Credentials = CredentialCache.DefaultCredentials;
                }
            }
            catch (Exception exception)
            {
                BitmapSet.RemoveDrive(exception, this, generatorList);
                throw;
            }
        }

        /// <summary>
        /// Exposes a single bit of the flag word jp as a bool. The setter works only while jt is
        /// true.
        /// </summary>
        public bool AllocatePage
        {
            get
            {
                try
                {
                    // bsr() runs before the flags are read, on every get.
                    this.bsr();
                    // jp is masked with one ConfigSettings constant and compared with another, the
                    // result is turned into 1 or 0, and that is compared with a third constant.
                    // The getter therefore reports true only for one outcome of the bit test.
                    return ((((int)this.jp & ConfigSettings.DetachCommand(149428)) == ConfigSettings.DetachCommand(149432)) ? 1 : 0) == ConfigSettings.DetachCommand(149436);
                }
                catch (Exception exception)
                {
                    BitmapSet.DetachCommand(exception, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // When jt is false, every set throws, before jp is touched.
                    if (!this.jt)
                    {
                        throw TreeNodeQueueDiskLayout.DetachCommand(StreamInvoker.DetachCommand(192009));
                    }
                    if (value)
                    {
                        // True ORs a ConfigSettings mask into jp, and false ANDs jp with another
                        // mask. Other bits are left alone.
                        this.jp = (ControlProvider)((int)this.jp | ConfigSettings.DetachCommand(149440));
                    }
                    else
                    {
                        this.jp = (ControlProvider)((int)this.jp & ConfigSettings.DetachCommand(149444));
                    }
                }
                catch (Exception exception)
                {
                    BitmapSet.RemoveDrive(exception, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Fills the record's fields from a serialized byte array. The flag word at the start
        /// decides which fields follow. Fields are read in a fixed order, and offset moves past
        /// each one, so reading them in any other order would misalign every later field.
        /// </summary>
        internal void ConnectDockingPane(byte[] generatorList)
        {
            // These locals sit outside the try so the catch can report the offset and the lengths
            // read at the point of failure.
            int offset = 0;
            long issuedTime = 0L;
            long expiryTime = 0L;
            int blockLength = 0;
            int textLength = 0;
            int keyBits = 0;
            MemoryStream stream = null;
            BinaryReader reader = null;
            int major = 0;
            int minor = 0;
            int build = 0;
            int revision = 0;
            byte[] publicKey = null;
            int ownerLength = 0;
            int hashLength = 0;
            int noteLength = 0;
            long lastUseTime = 0L;
            int extraLength = 0;
            try
            {
                offset = ConfigSettings.DetachCommand(149448);
                // The flag word is read first, at a ConfigSettings start offset. Every later
                // presence test depends on it, so nothing can be read before it.
                this.jp = (ControlProvider)NodeTokenDiskLayout.DetachCommand(generatorList, offset);
                offset += ConfigSettings.DetachCommand(149452);
                // Each field is reset to a default before its bit is tested. A field missing from
                // the bytes therefore does not keep a value from an earlier load.
                this.jy = (FileAttribute)ConfigSettings.DetachCommand(149456);
                if (((int)this.jp & ConfigSettings.DetachCommand(149460)) != ConfigSettings.DetachCommand(149464))
                {
                    this.jy = (FileAttribute)NodeTokenDiskLayout.DetachCommand(generatorList, offset);
                    offset += ConfigSettings.DetachCommand(149468);
                }
                // When the bit is clear, jz stays DateTime.MinValue and ka stays
                // DateTime.MaxValue. When the bit is set, a long read from the bytes goes through
                // TemplateStreamDiskLayout to become the date.
                this.jz = DateTime.MinValue;
                if (((int)this.jp & ConfigSettings.DetachCommand(149472)) != ConfigSettings.DetachCommand(149476))
                {
                    issuedTime = ActivatorFactory.DetachCommand(generatorList, offset);
                    this.jz = TemplateStreamDiskLayout.DetachCommand(issuedTime);
                    offset += ConfigSettings.DetachCommand(149480);
                }
                this.ka = DateTime.MaxValue;
                if (((int)this.jp & ConfigSettings.DetachCommand(149484)) != ConfigSettings.DetachCommand(149488))
                {
                    expiryTime = ActivatorFactory.DetachCommand(generatorList, offset);
                    this.ka = TemplateStreamDiskLayout.DetachCommand(expiryTime);
                    offset += ConfigSettings.DetachCommand(149492);
                }
                this.kd = null;
                if (((int)this.jp & ConfigSettings.DetachCommand(149496)) != ConfigSettings.DetachCommand(149500))
                {
                    // A length-prefixed block: a length is read, offset moves past the prefix,
                    // that many bytes are copied into a new kd array, and offset moves past them.
                    // A length of zero gives an empty array, not null.
                    blockLength = AspectDictionary.DetachCommand(generatorList, offset);
                    offset += ConfigSettings.DetachCommand(149504);
                    this.kd = new byte[blockLength];
                    NodeEditor.DetachCommand(generatorList, offset, this.kd, ConfigSettings.DetachCommand(149508), blockLength);
                    offset += blockLength;
                }
                // Each short field below follows the same rule: a ConfigSettings default, then a
                // value from AspectDictionary when its flag bit is set.
                this.optionsPosition = (short)ConfigSettings.DetachCommand(149512);
                if (((int)this.jp & ConfigSettings.DetachCommand(149516)) != ConfigSettings.DetachCommand(149520))
                {
                    this.optionsPosition = AspectDictionary.DetachCommand(generatorList, offset);
                    offset += ConfigSettings.DetachCommand(149524);
                }
                this.namesToken = (short)ConfigSettings.DetachCommand(149528);
                if (((int)this.jp & ConfigSettings.DetachCommand(149532)) != ConfigSettings.DetachCommand(149536))
                {
                    this.namesToken = AspectDictionary.DetachCommand(generatorList, offset);
                    offset += ConfigSettings.DetachCommand(149540);
                }
                this.lineAvailable = (short)ConfigSettings.DetachCommand(149544);
                if (((int)this.jp & ConfigSettings.DetachCommand(149548)) != ConfigSettings.DetachCommand(149552))
                {
                    this.lineAvailable = AspectDictionary.DetachCommand(generatorList, offset);
                    offset += ConfigSettings.DetachCommand(149556);
                }
                this.nextSyncObject = (short)ConfigSettings.DetachCommand(149560);
                if (((int)this.jp & ConfigSettings.DetachCommand(149564)) != ConfigSettings.DetachCommand(149568))
                {
                    this.nextSyncObject = AspectDictionary.DetachCommand(generatorList, offset);
                    offset += ConfigSettings.DetachCommand(149572);
                }
                this.jv = (short)ConfigSettings.DetachCommand(149576);
                if (((int)this.jp & ConfigSettings.DetachCommand(149580)) != ConfigSettings.DetachCommand(149584))
                {
                    // jv is read as a single byte, not through AspectDictionary, so its value is
                    // limited to 0 through 255.
                    this.jv = generatorList[offset];
                    offset += ConfigSettings.DetachCommand(149588);
                }
                this.jw = (short)ConfigSettings.DetachCommand(149592);
                if (((int)this.jp & ConfigSettings.DetachCommand(149596)) != ConfigSettings.DetachCommand(149600))
                {
                    this.jw = AspectDictionary.DetachCommand(generatorList, offset);
                    offset += ConfigSettings.DetachCommand(149604);
                }
                this.filterCache = (short)ConfigSettings.DetachCommand(149608);
                if (((int)this.jp & ConfigSettings.DetachCommand(149612)) != ConfigSettings.DetachCommand(149616))
                {
                    this.filterCache = AspectDictionary.DetachCommand(generatorList, offset);
                    offset += ConfigSettings.DetachCommand(149620);
                }
                this.IsDebuggerAttached = (short)ConfigSettings.DetachCommand(149624);
                if (((int)this.jp & ConfigSettings.DetachCommand(149628)) != ConfigSettings.DetachCommand(149632))
                {
                    this.IsDebuggerAttached = AspectDictionary.DetachCommand(generatorList, offset);
                    offset += ConfigSettings.DetachCommand(149636);
                }
                this.kc = string.Empty;
                if (((int)this.jp & ConfigSettings.DetachCommand(149640)) != ConfigSettings.DetachCommand(149644))
                {
                    // Text fields have a length prefix and are decoded with the encoding from
                    // ToolbarSettingsDiskLayout. When the length is not above the threshold, kc
                    // stays string.Empty and only the prefix is skipped.
                    textLength = WindowListDiskLayout.DetachCommand(generatorList, offset);
                    offset += ConfigSettings.DetachCommand(149648);
                    if (textLength > ConfigSettings.DetachCommand(149652))
                    {
                        this.kc = SelectionSiteDiskLayout.DetachCommand(ToolbarSettingsDiskLayout.DetachCommand(), generatorList, offset, textLength);
                        offset += textLength;
                    }
                }
                this.jo = null;
                // jo is read only when one flag bit is set and another is clear. Its byte length
                // is keyBits divided by a ConfigSettings constant, with keyBits taken from jn. For
                // example, if keyBits were 1024 and the divisor 8, 128 bytes would be copied.
                if ((((int)this.jp & ConfigSettings.DetachCommand(149656)) != ConfigSettings.DetachCommand(149660)) && (((int)this.jp & ConfigSettings.DetachCommand(149664)) == ConfigSettings.DetachCommand(149668)))
                {
                    keyBits = XmlFileProvider.SplitDisk(this.jn);
                    this.jo = new byte[keyBits / ConfigSettings.DetachCommand(149672)];
                    NodeEditor.DetachCommand(generatorList, offset, this.jo, ConfigSettings.DetachCommand(149676), keyBits / ConfigSettings.DetachCommand(149680));
                    offset += keyBits / ConfigSettings.DetachCommand(149684);
                }
                this.ku = null;
                if (((int)this.jp & ConfigSettings.DetachCommand(149688)) != ConfigSettings.DetachCommand(149692))
                {
                    this.ku = PathContextDiskLayout.DetachCommand();
                    // A stream and a BinaryReader are opened over the rest of the array. The flags
                    // read into kt then decide which optional parts the reader takes.
                    stream = DomainConverterDiskLayout.DetachCommand(generatorList, offset, generatorList.Length - offset, ConfigSettings.DetachCommand(149696) != 0);
                    reader = NetworkProviderDiskLayout.DetachCommand(stream, ToolbarSettingsDiskLayout.DetachCommand());
                    this.kt = (SelectionFactory)StoreHelperDiskLayout.DetachCommand(reader);
                    if (((int)this.kt & ConfigSettings.DetachCommand(149700)) != 0)
                    {
                        FileQueueDiskLayout.DetachCommand(this.ku, RegistryDictionaryDiskLayout.DetachCommand(reader));
                    }
                    major = ConfigSettings.DetachCommand(149704);
                    minor = ConfigSettings.DetachCommand(149708);
                    build = ConfigSettings.DetachCommand(149712);
                    revision = ConfigSettings.DetachCommand(149716);
                    if (((int)this.kt & ConfigSettings.DetachCommand(149720)) != 0)
                    {
                        major = GroupSetDiskLayout.DetachCommand(reader);
                    }
                    if (((int)this.kt & ConfigSettings.DetachCommand(149724)) != 0)
                    {
                        minor = GroupSetDiskLayout.DetachCommand(reader);
                    }
                    if (((int)this.kt & ConfigSettings.DetachCommand(149728)) != 0)
                    {
                        build = GroupSetDiskLayout.DetachCommand(reader);
                    }
                    if (((int)this.kt & ConfigSettings.DetachCommand(149732)) != 0)
                    {
                        revision = GroupSetDiskLayout.DetachCommand(reader);
                    }
                    OptionsDesignerDiskLayout.DetachCommand(this.ku, ToolbarTokenDiskLayout.DetachCommand(major, minor, build, revision));
                    if (((int)this.kt & ConfigSettings.DetachCommand(149736)) != 0)
                    {
                        // The public-key bytes are applied to ku only when the read returns
                        // non-null.
                        publicKey = MemoryResolver.DetachCommand(reader, ConfigSettings.DetachCommand(149740));
                        if (publicKey != null)
                        {
                            AssemblyTypeDiskLayout.DetachCommand(this.ku, publicKey);
                        }
                    }
                    // After the reader is done, offset moves by the stream's position, which is
                    // the number of bytes the reader used. That keeps the fields that follow
                    // aligned.
                    offset += (int)IconScopeDiskLayout.DetachCommand(stream);
                }
                this.rootLock = null;
                if (((int)this.jp & ConfigSettings.DetachCommand(149744)) != ConfigSettings.DetachCommand(149748))
                {
                    ownerLength = WindowListDiskLayout.DetachCommand(generatorList, offset);
                    offset += ConfigSettings.DetachCommand(149752);
                    if (ownerLength > ConfigSettings.DetachCommand(149756))
                    {
                        this.rootLock = SelectionSiteDiskLayout.DetachCommand(ToolbarSettingsDiskLayout.DetachCommand(), generatorList, offset, ownerLength);
                        offset += ownerLength;
                    }
                }
                this.jx = null;
                if (((int)this.jp & ConfigSettings.DetachCommand(149760)) != ConfigSettings.DetachCommand(149764))
                {
                    // The hash length is one byte, so this block is at most 255 bytes long.
                    hashLength = generatorList[offset];
                    offset += ConfigSettings.DetachCommand(149768);
                    this.jx = new byte[hashLength];
                    ReferenceToken.DetachCommand(generatorList, offset, this.jx, ConfigSettings.DetachCommand(149772), hashLength);
                    offset += hashLength;
                    if (((int)this.jp & ConfigSettings.DetachCommand(149776)) == ConfigSettings.DetachCommand(149780))
                    {
                        this.jy = MethodSettings.bvd(this.jx);
                    }
                }
                else if ((int)this.jy != 0)
                {
                    // With no hash in the bytes but a non-zero jy, jx is rebuilt from jy. Data can
                    // therefore flow between jx and jy in either direction.
                    this.jx = PluginStreamDiskLayout.DetachCommand((uint)this.jy);
                }
                // kb is reset to zero and then filled by reference from a long at the current
                // offset.
                this.kb = new TimeSpan(0L);
                if (((int)this.jp & ConfigSettings.DetachCommand(149784)) != ConfigSettings.DetachCommand(149788))
                {
                    BitmapScopeDiskLayout.DetachCommand(ref this.kb, ActivatorFactory.DetachCommand(generatorList, offset));
                    offset += ConfigSettings.DetachCommand(149792);
                }
                this.ks = null;
                if (((int)this.jp & ConfigSettings.DetachCommand(149796)) != ConfigSettings.DetachCommand(149800))
                {
                    noteLength = WindowListDiskLayout.DetachCommand(generatorList, offset);
                    offset += ConfigSettings.DetachCommand(149804);
                    if (noteLength > ConfigSettings.DetachCommand(149808))
                    {
                        this.ks = SelectionSiteDiskLayout.DetachCommand(ToolbarSettingsDiskLayout.DetachCommand(), generatorList, offset, noteLength);
                        offset += noteLength;
                    }
                }
                this.lb = ConfigSettings.DetachCommand(149812);
                if (((int)this.jp & ConfigSettings.DetachCommand(149816)) != ConfigSettings.DetachCommand(149820))
                {
                    this.lb = ProcessDictionary.DetachCommand(generatorList, offset);
                    offset += ConfigSettings.DetachCommand(149824);
                }
                this.jq = (ConditionAttribute)ConfigSettings.DetachCommand(149828);
                if (((int)this.jp & ConfigSettings.DetachCommand(149832)) != ConfigSettings.DetachCommand(149836))
                {
                    this.jq = (ConditionAttribute)generatorList[offset];
                    offset += ConfigSettings.DetachCommand(149840);
                }
                // jr is a second flag byte. Its bits, tested against zero and not against a
                // constant, control the two last fields.
                this.jr = (ServerQueue)ConfigSettings.DetachCommand(149844);
                if (((int)this.jp & ConfigSettings.DetachCommand(149848)) != ConfigSettings.DetachCommand(149852))
                {
                    this.jr = (ServerQueue)generatorList[offset];
                    offset += ConfigSettings.DetachCommand(149856);
                }
                // When the bit is clear, le stays DateTime.MaxValue.
                this.le = DateTime.MaxValue;
                if (((int)this.jr & ConfigSettings.DetachCommand(149860)) != 0)
                {
                    lastUseTime = ActivatorFactory.DetachCommand(generatorList, offset);
                    this.le = TemplateStreamDiskLayout.DetachCommand(lastUseTime);
                    offset += ConfigSettings.DetachCommand(149864);
                }
                this.li = null;
                if (((int)this.jr & ConfigSettings.DetachCommand(149868)) != 0)
                {
                    // A length-prefixed block read the same way as kd into li. It is the last
                    // field, so offset is not used after it.
                    extraLength = AspectDictionary.DetachCommand(generatorList, offset);
                    offset += ConfigSettings.DetachCommand(149872);
                    this.li = new byte[extraLength];
                    NodeEditor.DetachCommand(generatorList, offset, this.li, ConfigSettings.DetachCommand(149876), extraLength);
                    offset += extraLength;
                }
                // kr is set only after every field has been read. A failure part-way leaves the
                // earlier fields changed but kr unchanged.
                this.kr = generatorList;
            }
            catch (Exception exception)
            {
                object[] values = new object[ConfigSettings.DetachCommand(149880)];
                values[ConfigSettings.DetachCommand(149884)] = this;
                values[ConfigSettings.DetachCommand(149888)] = generatorList;
                values[ConfigSettings.DetachCommand(149892)] = offset;
                values[ConfigSettings.DetachCommand(149896)] = issuedTime;
                values[ConfigSettings.DetachCommand(149900)] = expiryTime;
                values[ConfigSettings.DetachCommand(149904)] = blockLength;
                values[ConfigSettings.DetachCommand(149908)] = textLength;
                values[ConfigSettings.DetachCommand(149912)] = keyBits;
                values[ConfigSettings.DetachCommand(149916)] = stream;
                values[ConfigSettings.DetachCommand(149920)] = reader;
                values[ConfigSettings.DetachCommand(149924)] = major;
                values[ConfigSettings.DetachCommand(149928)] = minor;
                values[ConfigSettings.DetachCommand(149932)] = build;
                values[ConfigSettings.DetachCommand(149936)] = revision;
                values[ConfigSettings.DetachCommand(149940)] = publicKey;
                values[ConfigSettings.DetachCommand(149944)] = ownerLength;
                values[ConfigSettings.DetachCommand(149948)] = hashLength;
                values[ConfigSettings.DetachCommand(149952)] = noteLength;
                values[ConfigSettings.DetachCommand(149956)] = lastUseTime;
                values[ConfigSettings.DetachCommand(149960)] = extraLength;
                BitmapSet.DetachCommand(exception, values);
                throw;
            }
        }

        /// <summary>
        /// A text field whose presence is also recorded as a bit in jp. ConnectDockingPane fills ks
        /// from the bytes when that bit is set.
        /// </summary>
        public string Notes
        {
            get
            {
                try
                {
                    // bsr() runs before the text is returned, as in the other getters.
                    this.bsr();
                    return this.ks;
                }
                catch (Exception exception)
                {
                    BitmapSet.DetachCommand(exception, this);
                    throw;
                }
            }
            set
            {
                try
                {
                    // Writes are refused while jt is false, and ks is not changed.
                    if (!this.jt)
                    {
                        throw TreeNodeQueueDiskLayout.DetachCommand(StreamInvoker.DetachCommand(192009));
                    }
                    this.ks = value;
                    // The bit is set only when the new text is non-null and longer than a
                    // ConfigSettings threshold. Null or short text clears it, so the bit always
                    // follows the current value.
                    if ((this.ks != null) && (ActivatorProvider.DetachCommand(this.ks) > ConfigSettings.DetachCommand(149964)))
                    {
                        this.jp = (ControlProvider)((int)this.jp | ConfigSettings.DetachCommand(149968));
                    }
                    else
                    {
                        this.jp = (ControlProvider)((int)this.jp & ConfigSettings.DetachCommand(149972));
                    }
                }
                catch (Exception exception)
                {
                    BitmapSet.RemoveDrive(exception, this, value);
                    throw;
                }
            }
        }

        /// <summary>
        /// Produces the key text. If a jp bit is set, ks is returned as it is. Otherwise the record
        /// is encoded with jo. Any failure after bsr() ends in string.Empty.
        /// </summary>
        public string GenerateKey()
        {
            ControlProvider savedFlags = default(ControlProvider);
            byte[] keyData = null;
            byte[] flagBytes = null;
            string result = null;
            try
            {
                // bsr() sits outside the inner catch. A failure there is passed to BitmapSet and
                // rethrown, and does not become an empty string.
                this.bsr();
                try
                {
                    // When this bit is set, ks is returned and nothing is encoded.
                    if (((int)this.jp & ConfigSettings.DetachCommand(149976)) != ConfigSettings.DetachCommand(149980))
                    {
                        result = this.ks;
                        return result;
                    }
                    // jp is changed only for the moment GetBytes() runs, and the finally block puts it
                    // back on every path, including exceptions.
                    savedFlags = this.jp;
                    try
                    {
                        // Without jo, nothing is encoded, so control falls through to string.Empty
                        // after jp is restored.
                        if (this.jo != null)
                        {
                            // One mask clears bits and the next sets bits, so GetBytes() sees a
                            // flag word that differs from the stored one only in those bits.
                            this.jp = (ControlProvider)((int)this.jp & ConfigSettings.DetachCommand(149984));
                            this.jp = (ControlProvider)((int)this.jp | ConfigSettings.DetachCommand(149988));
                            keyData = this.GetBytes();
                            // The changed flag word is turned into bytes and written over keyData
                            // at a ConfigSettings offset. This happens before the finally block
                            // restores jp, so the encoded flags differ from the record's flags.
                            flagBytes = QueueResolver.DetachCommand((int)this.jp);
                            SymbolOptions.DetachCommand(flagBytes, keyData, ConfigSettings.DetachCommand(149992));
                            // XmlFileProvider.SplitDisk(jn) is compared with a ConfigSettings
                            // constant to choose which XmlFileProvider routine encodes keyData
                            // with jo.
                            result = (XmlFileProvider.SplitDisk(this.jn) == ConfigSettings.DetachCommand(149996)) ? XmlFileProvider.SplitDisk(keyData, this.jo) : XmlFileProvider.DetachCommand(keyData, this.jo);
                            return result;
                        }
                    }
                    finally
                    {
                        this.jp = savedFlags;
                    }
                }
                catch
                {
                }
                // The empty string is reached either when jo is null or when the inner catch has
                // swallowed an exception, so callers cannot tell these two cases apart.
                return string.Empty;
            }
            catch (Exception exception)
            {
                // This outer catch reports the saved flags and the partial buffers. The inner
                // catch stops most failures earlier, so in practice only failures from bsr() or
                // the flag test reach it.
                BitmapSet.SortXmlFile(exception, this, savedFlags, keyData, flagBytes, result);
                throw;
            }
        }
    }
}
