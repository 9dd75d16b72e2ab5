using System;

namespace RoutePro3000
{
    internal class OutlineType : RegistryType
    {
        internal readonly DockingPaneAttribute generatorList;

        internal readonly DockingPaneAttribute sessionSet;

        internal OutlineType(bool generatorList, DockingPaneAttribute sessionSet, DockingPaneAttribute pathPosition)
            : base(generatorList)
        {
            this.generatorList = sessionSet;
            this.sessionSet = pathPosition;
        }

        internal DockingPaneAttribute BasePart
        {
            get
            {
                // The catch only hands the exception and this object to BitmapSet.DetachCommand.
                // throw; then rethrows it with its stack trace unchanged.
                try
                {
                    return generatorList;
                }
                catch (Exception ex)
                {
                    BitmapSet.DetachCommand(ex, this);
                    throw;
                }
            }
        }

        internal DockingPaneAttribute SplitDisk
        {
            get
            {
                try
                {
                    return sessionSet;
                }
                catch (Exception ex)
                {
                    BitmapSet.DetachCommand(ex, this);
                    throw;
                }
            }
        }

        /// <summary>
        /// Writes generatorList into sessionSet at pathPosition as a short length prefix followed
        /// by the bytes. Returns the offset just after them, ready for the next part. The target
        /// must have room for both.
        /// </summary>
        internal static int DetachCommand(byte[] generatorList, byte[] sessionSet, int pathPosition)
        {
            byte[] lengthBytes = null;
            try
            {
                lengthBytes = new byte[ConfigSettings.DetachCommand(154800)];
                lengthBytes = PluginHelper.DetachCommand((short)generatorList.Length);
                SymbolOptions.DetachCommand(lengthBytes, sessionSet, pathPosition);
                pathPosition += ConfigSettings.DetachCommand(154804);
                // The data follows the prefix. The prefix width added above must equal the width
                // the reader skips, or every later part is misread.
                SymbolOptions.DetachCommand(generatorList, sessionSet, pathPosition);
                pathPosition += generatorList.Length;
                return pathPosition;
            }
            catch (Exception ex)
            {
                BitmapSet.ReplaceBuilder(ex, generatorList, sessionSet, pathPosition, lengthBytes);
                throw;
            }
        }

        /// <summary>
        /// Reads one length-prefixed part starting at sessionSet and leaves sessionSet just past
        /// it, so repeated calls read parts in stored order.
        /// </summary>
        internal static byte[] DetachCommand(byte[] generatorList, ref int sessionSet)
        {
            int length = 0;
            byte[] data = null;
            byte[] result;
            try
            {
                length = AspectDictionary.DetachCommand(generatorList, sessionSet);
                // The ref offset moves as each step succeeds. After a failure, the caller's offset
                // may already point past the prefix.
                sessionSet += ConfigSettings.DetachCommand(154808);
                // A negative length read from the prefix makes this allocation throw
                // OverflowException.
                data = new byte[length];
                ReferenceToken.DetachCommand(generatorList, sessionSet, data, ConfigSettings.DetachCommand(154812), length);
                sessionSet += length;
                result = data;
            }
            catch (Exception ex)
            {
                BitmapSet.ReplaceBuilder(ex, generatorList, sessionSet, length, data);
                throw;
            }
            return result;
        }

        /// <summary>
        /// Reads the two base parts in stored order from a fixed start offset. The flag passed to
        /// the base comes from a fixed setting, not from the data.
        /// </summary>
        internal static OutlineType DetachCommand(byte[] generatorList)
        {
            int position = 0;
            byte[] first = null;
            byte[] second = null;
            OutlineType result;
            try
            {
                position = ConfigSettings.DetachCommand(154816);
                first = OutlineType.DetachCommand(generatorList, ref position);
                second = OutlineType.DetachCommand(generatorList, ref position);
                result = new OutlineType(ConfigSettings.DetachCommand(154820) != 0, new DockingPaneAttribute(ConfigSettings.DetachCommand(154824), first), new DockingPaneAttribute(ConfigSettings.DetachCommand(154828), second));
            }
            catch (Exception ex)
            {
                BitmapSet.ReplaceBuilder(ex, generatorList, position, first, second);
                throw;
            }
            return result;
        }
    }

    internal sealed class PcitureSettings : OutlineType
    {
        /// <summary>
        /// These fields hide the inherited fields of the same names. Code in this class reaches the
        /// inherited pair only through base.
        /// </summary>
        private readonly DockingPaneAttribute generatorList;

        private readonly DockingPaneAttribute sessionSet;

        private readonly DockingPaneAttribute pathPosition;

        private readonly DockingPaneAttribute filterCache;

        private readonly DockingPaneAttribute optionsPosition;

        private readonly DockingPaneAttribute namesToken;
        
        /// <summary>
        /// Arguments one and three go to the base type. The other six fill this class's fields in
        /// order, so this.generatorList holds the second argument and namesToken the eighth.
        /// </summary>
        internal PcitureSettings(DockingPaneAttribute generatorList, DockingPaneAttribute sessionSet, DockingPaneAttribute pathPosition, DockingPaneAttribute filterCache, DockingPaneAttribute optionsPosition, DockingPaneAttribute namesToken, DockingPaneAttribute lineAvailable, DockingPaneAttribute nextSyncObject)
            : base(ConfigSettings.DetachCommand(155208) != 0, generatorList, pathPosition)
        {
            this.generatorList = sessionSet;
            this.sessionSet = filterCache;
            this.pathPosition = optionsPosition;
            this.filterCache = namesToken;
            this.optionsPosition = lineAvailable;
            this.namesToken = nextSyncObject;
        }
        
        /// <summary>
        /// Writes all eight parts in this order: a header byte, the short form of
        /// this.pathPosition.a_, the two base parts, and then this class's six fields in
        /// declaration order. Each part carries a length prefix.
        /// </summary>
        internal byte[] DetachCommand()
        {
            byte[] basePart1 = null;
            byte[] basePart2 = null;
            byte[] part1 = null;
            byte[] part2 = null;
            byte[] part3 = null;
            byte[] part4 = null;
            byte[] part5 = null;
            byte[] part6 = null;
            byte[] buffer = null;
            byte[] sizeBytes = null;
            int position = 0;
            byte[] result;
            try
            {
                basePart1 = base.generatorList.bsf();
                basePart2 = base.sessionSet.bsf();
                part1 = this.generatorList.bsf();
                part2 = this.sessionSet.bsf();
                part3 = this.pathPosition.bsf();
                part4 = this.filterCache.bsf();
                part5 = this.optionsPosition.bsf();
                part6 = this.namesToken.bsf();
                // The fixed size must cover the header and one length prefix per part. Eight parts
                // of 64 bytes each add 512 bytes on top of it.
                buffer = new byte[ConfigSettings.DetachCommand(154832) + basePart1.Length + basePart2.Length + part1.Length + part2.Length + part3.Length + part4.Length + part5.Length + part6.Length];
                buffer[ConfigSettings.DetachCommand(154836)] = (byte)ConfigSettings.DetachCommand(154840);
                sizeBytes = PluginHelper.DetachCommand((short)this.pathPosition.a_);
                SymbolOptions.DetachCommand(sizeBytes, buffer, ConfigSettings.DetachCommand(154844));
                position = ConfigSettings.DetachCommand(154848);
                position = OutlineType.DetachCommand(basePart1, buffer, position);
                position = OutlineType.DetachCommand(basePart2, buffer, position);
                position = OutlineType.DetachCommand(part1, buffer, position);
                position = OutlineType.DetachCommand(part2, buffer, position);
                position = OutlineType.DetachCommand(part3, buffer, position);
                position = OutlineType.DetachCommand(part4, buffer, position);
                position = OutlineType.DetachCommand(part5, buffer, position);
                position = OutlineType.DetachCommand(part6, buffer, position);
                result = buffer;
            }
            catch (Exception ex)
            {
                BitmapSet.DetachCommand(ex, new object[]
                {
                    this, 
                    basePart1, 
                    basePart2, 
                    part1, 
                    part2, 
                    part3, 
                    part4, 
                    part5, 
                    part6, 
                    buffer, 
                    sizeBytes, 
                    position
                });
                throw;
            }
            return result;
        }

        /// <summary>
        /// Uses the same header layout as the full writer but carries only the two base parts. The
        /// fixed size therefore only needs room for two prefixes.
        /// </summary>
        internal byte[] SplitDisk()
        {
            byte[] basePart1 = null;
            byte[] basePart2 = null;
            byte[] buffer = null;
            byte[] sizeBytes = null;
            int position = 0;
            byte[] result;
            try
            {
                basePart1 = base.generatorList.bsf();
                basePart2 = base.sessionSet.bsf();
                buffer = new byte[basePart1.Length + basePart2.Length + ConfigSettings.DetachCommand(154904)];
                buffer[ConfigSettings.DetachCommand(154908)] = (byte)ConfigSettings.DetachCommand(154912);
                sizeBytes = PluginHelper.DetachCommand((short)this.pathPosition.a_);
                SymbolOptions.DetachCommand(sizeBytes, buffer, ConfigSettings.DetachCommand(154916));
                position = ConfigSettings.DetachCommand(154920);
                position = OutlineType.DetachCommand(basePart1, buffer, position);
                position = OutlineType.DetachCommand(basePart2, buffer, position);
                result = buffer;
            }
            catch (Exception ex)
            {
                BitmapSet.TestPage(ex, this, basePart1, basePart2, buffer, sizeBytes, position);
                throw;
            }
            return result;
        }

        /// <summary>
        /// Reads eight length-prefixed parts in stored order and passes them to the constructor by
        /// position. The first and third therefore become the base pair.
        /// </summary>
        internal static PcitureSettings DetachCommand(byte[] generatorList)
        {
            int position = 0;
            byte[] part1 = null;
            byte[] part2 = null;
            byte[] part3 = null;
            byte[] part4 = null;
            byte[] part5 = null;
            byte[] part6 = null;
            byte[] part7 = null;
            byte[] part8 = null;
            PcitureSettings result;
            try
            {
                position = ConfigSettings.DetachCommand(154924);
                part1 = OutlineType.DetachCommand(generatorList, ref position);
                part2 = OutlineType.DetachCommand(generatorList, ref position);
                part3 = OutlineType.DetachCommand(generatorList, ref position);
                part4 = OutlineType.DetachCommand(generatorList, ref position);
                part5 = OutlineType.DetachCommand(generatorList, ref position);
                part6 = OutlineType.DetachCommand(generatorList, ref position);
                part7 = OutlineType.DetachCommand(generatorList, ref position);
                part8 = OutlineType.DetachCommand(generatorList, ref position);
                result = new PcitureSettings(new DockingPaneAttribute(ConfigSettings.DetachCommand(154928), part1), new DockingPaneAttribute(ConfigSettings.DetachCommand(154932), part2), new DockingPaneAttribute(ConfigSettings.DetachCommand(154936), part3), new DockingPaneAttribute(ConfigSettings.DetachCommand(154940), part4), new DockingPaneAttribute(ConfigSettings.DetachCommand(154944), part5), new DockingPaneAttribute(ConfigSettings.DetachCommand(154948), part6), new DockingPaneAttribute(ConfigSettings.DetachCommand(154952), part7), new DockingPaneAttribute(ConfigSettings.DetachCommand(154956), part8));
            }
            catch (Exception ex)
            {
                BitmapSet.ListWindow(ex, new object[]
                {
                    generatorList, 
                    position, 
                    part1, 
                    part2, 
                    part3, 
                    part4, 
                    part5, 
                    part6, 
                    part7, 
                    part8
                });
                throw;
            }
            return result;
        }
        
        /// <summary>
        /// Combines four bytes starting at the offset; the byte at the offset itself goes in
        /// unshifted. Reading past the array end throws IndexOutOfRangeException, which is rethrown
        /// after logging.
        /// </summary>
        private static int SortXmlFile(byte[] generatorList, int sessionSet)
        {
            int result;
            try
            {
                result = ((int)generatorList[sessionSet + ConfigSettings.DetachCommand(154960)] << ConfigSettings.DetachCommand(154964) | (int)generatorList[sessionSet + ConfigSettings.DetachCommand(154968)] << ConfigSettings.DetachCommand(154972) | (int)generatorList[sessionSet + ConfigSettings.DetachCommand(154976)] << ConfigSettings.DetachCommand(154980) | (int)generatorList[sessionSet]);
            }
            catch (Exception ex)
            {
                BitmapSet.RemoveDrive(ex, generatorList, sessionSet);
                throw;
            }
            return result;
        }

        /// <summary>
        /// Builds a uint from four bytes in the same way as SortXmlFile. ParseBlob uses it for the
        /// header check value.
        /// </summary>
        private static uint DetachCommand(byte[] generatorList, int sessionSet)
        {
            uint result;
            try
            {
                result = ((uint)generatorList[sessionSet + ConfigSettings.DetachCommand(154984)] << ConfigSettings.DetachCommand(154988) | (uint)generatorList[sessionSet + ConfigSettings.DetachCommand(154992)] << ConfigSettings.DetachCommand(154996) | (uint)generatorList[sessionSet + ConfigSettings.DetachCommand(155000)] << ConfigSettings.DetachCommand(155004) | (uint)generatorList[sessionSet]);
            }
            catch (Exception ex)
            {
                BitmapSet.RemoveDrive(ex, generatorList, sessionSet);
                throw;
            }
            return result;
        }
        
        /// <summary>
        /// Returns a copy that starts at the first non-zero byte at or after the start offset.
        /// Returns null when no non-zero byte remains, including for an empty array.
        /// </summary>
        private static byte[] TrimLeading(byte[] generatorList)
        {
            int position = 0;
            byte[] trimmed = null;
            byte[] result;
            try
            {
                position = ConfigSettings.DetachCommand(155008);
                while (position < generatorList.Length)
                {
                    if (generatorList[position] != 0)
                    {
                        trimmed = new byte[generatorList.Length - position];
                        NodeEditor.DetachCommand(generatorList, position, trimmed, ConfigSettings.DetachCommand(155012), trimmed.Length);
                        result = trimmed;
                        return result;
                    }
                    position += ConfigSettings.DetachCommand(155016);
                }
                result = null;
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk(ex, generatorList, position, trimmed);
                throw;
            }
            return result;
        }

        internal static PcitureSettings ParseBlob(byte[] generatorList, int sessionSet)
        {
            int header = 0;
            byte[] digest = null;
            int position = 0;
            int fullLength = 0;
            byte[] first = null;
            int halfLength = 0;
            byte[] half1 = null;
            byte[] half2 = null;
            byte[] half3 = null;
            byte[] half4 = null;
            byte[] half5 = null;
            byte[] last = null;
            Exception inner = null;
            PcitureSettings result = null;
            try
            {
                if (generatorList == null)
                {
                    throw EditorSetDiskLayout.DetachCommand(StreamInvoker.DetachCommand(196635));
                }
                // Only an offset at or past the end is rejected here. A negative offset passes
                // this check and fails on the first read below, inside the wrapping catch.
                if (sessionSet >= generatorList.Length)
                {
                    throw BuilderEventArgs.DetachCommand(StreamInvoker.DetachCommand(196644));
                }
                try
                {
                    // The blob is rejected unless two fixed marker bytes, two zero bytes and the
                    // 32-bit value at a fixed offset all match. The inner catch below also wraps
                    // this exception.
                    if (generatorList[sessionSet] != ConfigSettings.DetachCommand(155020) || generatorList[sessionSet + ConfigSettings.DetachCommand(155024)] != ConfigSettings.DetachCommand(155028) || generatorList[sessionSet + ConfigSettings.DetachCommand(155032)] != 0 || generatorList[sessionSet + ConfigSettings.DetachCommand(155036)] != 0 || (int)PcitureSettings.DetachCommand(generatorList, sessionSet + ConfigSettings.DetachCommand(155040)) != ConfigSettings.DetachCommand(155044))
                    {
                        throw PackageSettingsDiskLayout.DetachCommand(StreamInvoker.DetachCommand(196681));
                    }
                    header = PcitureSettings.SortXmlFile(generatorList, sessionSet + ConfigSettings.DetachCommand(155048));
                    digest = new byte[ConfigSettings.DetachCommand(155052)];
                    NodeEditor.DetachCommand(generatorList, sessionSet + ConfigSettings.DetachCommand(155056), digest, ConfigSettings.DetachCommand(155060), ConfigSettings.DetachCommand(155064));
                    // Each part goes through DeviceProviderDiskLayout.DetachCommand straight after
                    // it is copied. The optional last part below gets the same call, so all parts
                    // are handled alike.
                    DeviceProviderDiskLayout.DetachCommand(digest);
                    position = sessionSet + ConfigSettings.DetachCommand(155068);
                    // Every part size comes only from the header value. Nothing before the last
                    // part is compared with the blob length here.
                    fullLength = header >> ConfigSettings.DetachCommand(155072);
                    first = new byte[fullLength];
                    NodeEditor.DetachCommand(generatorList, position, first, ConfigSettings.DetachCommand(155076), fullLength);
                    DeviceProviderDiskLayout.DetachCommand(first);
                    position += fullLength;
                    // Five halves follow the first part. The reads before last therefore consume
                    // fullLength + 5 × halfLength bytes past the header, e.g. 128 + 5 × 64 = 448.
                    halfLength = fullLength >> ConfigSettings.DetachCommand(155080);
                    half1 = new byte[halfLength];
                    NodeEditor.DetachCommand(generatorList, position, half1, ConfigSettings.DetachCommand(155084), halfLength);
                    DeviceProviderDiskLayout.DetachCommand(half1);
                    position += halfLength;
                    half2 = new byte[halfLength];
                    NodeEditor.DetachCommand(generatorList, position, half2, ConfigSettings.DetachCommand(155088), halfLength);
                    DeviceProviderDiskLayout.DetachCommand(half2);
                    position += halfLength;
                    half3 = new byte[halfLength];
                    NodeEditor.DetachCommand(generatorList, position, half3, ConfigSettings.DetachCommand(155092), halfLength);
                    DeviceProviderDiskLayout.DetachCommand(half3);
                    position += halfLength;
                    half4 = new byte[halfLength];
                    NodeEditor.DetachCommand(generatorList, position, half4, ConfigSettings.DetachCommand(155096), halfLength);
                    DeviceProviderDiskLayout.DetachCommand(half4);
                    position += halfLength;
                    half5 = new byte[halfLength];
                    NodeEditor.DetachCommand(generatorList, position, half5, ConfigSettings.DetachCommand(155100), halfLength);
                    DeviceProviderDiskLayout.DetachCommand(half5);
                    position += halfLength;
                    last = new byte[fullLength];
                    // When this check fails, last stays a zero-filled array of fullLength bytes
                    // and is still passed to the constructor. A blob that ends early is then
                    // accepted without its final part.
                    if (position + fullLength + sessionSet <= generatorList.Length)
                    {
                        NodeEditor.DetachCommand(generatorList, position, last, ConfigSettings.DetachCommand(155104), fullLength);
                        DeviceProviderDiskLayout.DetachCommand(last);
                    }
                    // The constructor positions decide where each part ends up. first and last
                    // become the base pair, read back through BasePart and SplitDisk. digest
                    // becomes Part1, and half1 through half5 become Part2, Part3, HideToolbox,
                    // RemoveDrive and ReplaceBuilder.
                    result = new PcitureSettings(new DockingPaneAttribute(ConfigSettings.DetachCommand(155108), first), new DockingPaneAttribute(ConfigSettings.DetachCommand(155112), digest), new DockingPaneAttribute(ConfigSettings.DetachCommand(155116), last), new DockingPaneAttribute(ConfigSettings.DetachCommand(155120), half1), new DockingPaneAttribute(ConfigSettings.DetachCommand(155124), half2), new DockingPaneAttribute(ConfigSettings.DetachCommand(155128), half3), new DockingPaneAttribute(ConfigSettings.DetachCommand(155132), half4), new DockingPaneAttribute(ConfigSettings.DetachCommand(155136), half5));
                }
                catch (Exception innerEx)
                {
                    // Every failure in the inner block, the header check included, is rethrown as
                    // one wrapping exception with the original kept as its inner exception.
                    // Callers therefore see a single exception type for malformed data.
                    inner = innerEx;
                    throw OutlineProviderDiskLayout.DetachCommand(StreamInvoker.DetachCommand(196720), inner);
                }
                return result;
            }
            catch (Exception ex)
            {
                // Every local, including partly read parts and the wrapped cause, goes to
                // BitmapSet before the rethrow. result is returned only on success.
                BitmapSet.DetachCommand(ex, new object[]
                {
                    generatorList, 
                    sessionSet, 
                    header, 
                    digest, 
                    position, 
                    fullLength, 
                    first, 
                    halfLength, 
                    half1, 
                    half2, 
                    half3, 
                    half4, 
                    half5, 
                    last, 
                    inner, 
                    result
                });
                throw;
            }
        }
        
        internal DockingPaneAttribute Part1
        {
            get
            {
                try
                {
                    return this.generatorList;
                }
                catch (Exception ex)
                {
                    BitmapSet.DetachCommand(ex, this);
                    throw;
                }
            }
        }

        internal DockingPaneAttribute Part2
        {
            get
            {
                try
                {
                    return this.sessionSet;
                }
                catch (Exception ex)
                {
                    BitmapSet.DetachCommand(ex, this);
                    throw;
                }
            }
        }

        internal DockingPaneAttribute Part3
        {
            get
            {
                try
                {
                    return this.pathPosition;
                }
                catch (Exception ex)
                {
                    BitmapSet.DetachCommand(ex, this);
                    throw;
                }
            }
        }

        internal DockingPaneAttribute HideToolbox
        {
            get
            {
                try
                {
                    return this.filterCache;
                }
                catch (Exception ex)
                {
                    BitmapSet.DetachCommand(ex, this);
                    throw;
                }
            }
        }

        internal DockingPaneAttribute RemoveDrive
        {
            get
            {
                try
                {
                    return this.optionsPosition;
                }
                catch (Exception ex)
                {
                    BitmapSet.DetachCommand(ex, this);
                    throw;
                }
            }
        }

        internal DockingPaneAttribute ReplaceBuilder
        {
            get
            {
                try
                {
                    return this.namesToken;
                }
                catch (Exception ex)
                {
                    BitmapSet.DetachCommand(ex, this);
                    throw;
                }
            }
        }
    }
}
