using System;
using System.Text;
using System.IO;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;

namespace RoutePro3000
{
    /// <summary>
    /// Collection Of Miscellaneous Static Methods
    /// </summary>
    internal sealed class MethodSettings
    {
       
        internal const string generatorList = "##exception:";
        internal const char ze = '`';
        internal const char sessionSet = '~';
        internal const string zf = "!";
        /// <summary>
        /// Equals the sessionSet character followed by zf's text, but it is written as its own
        /// literal, so it does not follow a change to either of those constants.
        /// </summary>
        internal const string pathPosition = "~!";

        /// <summary>
        /// The set of characters ReplaceBuilder keeps; it is read-only and is filled once from a
        /// StreamInvoker lookup when the class is first initialised.
        /// </summary>
        private static readonly string filterCache = StreamInvoker.DetachCommand(190433);

        /// <summary>
        /// Alphabet shared by bvb and SplitDisk(byte[]): bvb turns each character into its index in
        /// this string, and SplitDisk turns computed values back into characters by indexing it.
        /// The field is assignable, so replacing it changes both directions at once, and text
        /// produced under one value decodes correctly only under that same value.
        /// </summary>
        internal static string optionsPosition = StreamInvoker.DetachCommand(195827);
        /// <summary>
        /// namesToken and lineAvailable form the pair that ListWindow and AllocateDirectory swap:
        /// ListWindow replaces namesToken with lineAvailable and AllocateDirectory does the
        /// reverse.
        /// </summary>
        internal static string namesToken = StreamInvoker.DetachCommand(195892);
        internal static string lineAvailable = StreamInvoker.DetachCommand(195895);

        /// <summary>
        /// Splits A String At The Specified Separator Into Two Components
        /// </summary>
        internal static void DetachCommand(string text, char separator, out string head, out string tail, DeviceFactory mode)
        {
            // Both out parameters are assigned before the try block, so they hold a defined value
            // even when an exception escapes; the mode then picks which side receives the whole
            // text when no split happens.
            Int32 index = default(Int32);
            head = null; tail = null;
            
            try
            {
                // With ByHTMLComponents an unsplit text stays in head; any other mode puts it in
                // tail. For a null text both branches leave head and tail null, because the text
                // itself is null.
                if (mode == DeviceFactory.ByHTMLComponents)
                {
                    head = text; tail = null;
                }
                else
                {
                    head = null; tail = text;
                }

                // The null check comes after the defaults, so a null text returns with both
                // outputs null and the search is never called.
                if (text == null)
                {
                    return;
                }

                // index is the result of searching the text for separator; a split is made only
                // when it reaches the ConfigSettings threshold, otherwise the mode defaults set
                // above are kept.
                index = ActivityLayout.DetachCommand(text, separator);
     
                if (index >= ConfigSettings.DetachCommand(152912))
                {
                    // head comes from FunctionResolver with a start from ConfigSettings and index
                    // as its bound; tail comes from DirectoryEventArgs starting at index plus a
                    // lookup offset, so that offset decides how far past the separator the tail
                    // begins.
                    head = FunctionResolver.DetachCommand(text, ConfigSettings.DetachCommand(152916), index);
                    tail = DirectoryEventArgs.DetachCommand(text, index + ConfigSettings.DetachCommand(152920));
                }
            }
            catch (System.Exception exception)
            {
					// The handler reports every argument and local, including the partly set out
					// values, before rethrowing.
					BitmapSet.TestPage(exception, text, separator, head, tail, mode, index);
					throw;
			}
        }

        /// <summary>
        /// Returns A Managed Bitmap From An Embedded Resource
        /// </summary>
        internal static Bitmap DetachCommand(string resourceName)
        {
            // stream and bitmap are declared outside the try so the handler can report them even
            // when loading fails midway.
            System.IO.Stream stream = default(System.IO.Stream);
            Bitmap bitmap = default(Bitmap);
            
            try
            {
                // The resource stream is opened through ToolbarInfo, using the value
                // SolutionOptions returns together with the given resourceName.
                stream = ToolbarInfo.DetachCommand(SolutionOptions.DetachCommand(), resourceName);

                // The inner finally hands the stream to DomainSet even when building the bitmap
                // throws, so an exception from SolutionEditor does not skip that call; the null
                // check covers a lookup that yields no stream.
                try
                {
                    bitmap = SolutionEditor.DetachCommand(stream);
                }
                finally
                {
                    if (stream != null)
                    {
                        DomainSet.DetachCommand(stream);
                    }
                }

                return bitmap;
            }
            catch (System.Exception exception)
            {
					BitmapSet.SplitDisk(exception, resourceName, stream, bitmap);
					throw;
			}
        }

        /// <summary>
        /// Replaces The Separators In The Specified Path With The Platform's Directory Separator
        /// </summary>
        internal static string buy(string path)
        {
            try
            {
                // Delegates to DirectoryType with a character cast from a ConfigSettings value as
                // the one to replace and Path.DirectorySeparatorChar as its replacement, so the
                // result depends on the platform the program runs on; the path is passed through
                // without its own check.
                return DirectoryType.DetachCommand(path, (char)ConfigSettings.DetachCommand(152924), System.IO.Path.DirectorySeparatorChar);
            }
            catch (System.Exception exception)
            {
					BitmapSet.DetachCommand(exception, path);
					throw;
			}
        }

        /// <summary>
        /// Encodes The Specified String, Substituting Its Special Characters
        /// </summary>
        internal static string SplitDisk(string text)
        {
            // Walks text one character at a time, wrapping the output between an opening and a
            // closing string from StreamInvoker and treating three lookup characters specially:
            // two become fixed strings and the third acts as an escape for the character after it.
            StringBuilder builder = default(StringBuilder);
            Int32 index = default(Int32);
            Char current = default(Char), character = default(Char);
            
            try
            {
                // The builder is sized from the text's measured size plus an extra amount from
                // ConfigSettings, and the opening string is appended before any character is
                // processed.
                builder = EmulatorCollectionDiskLayout.DetachCommand(ActivatorProvider.DetachCommand(text) + ConfigSettings.DetachCommand(152928));
                SelectionInvokerDiskLayout.DetachCommand(builder, StreamInvoker.DetachCommand(195739));
                    
                for (index = ConfigSettings.DetachCommand(152932); index < ActivatorProvider.DetachCommand(text); index += ConfigSettings.DetachCommand(152956))
                {
                    current = WindowList.DetachCommand(text, index);
                    character = current;

                    // Each character is checked against the three lookup values in turn; only the
                    // first match applies, and anything else falls to the final branch.
                    if (character == ConfigSettings.DetachCommand(152936))
                    {
                        SelectionInvokerDiskLayout.DetachCommand(builder, StreamInvoker.DetachCommand(195742));
                    }
                    else if (character == ConfigSettings.DetachCommand(152940))
                    {
                        SelectionInvokerDiskLayout.DetachCommand(builder, StreamInvoker.DetachCommand(32310));
                    }
                    else if (character == ConfigSettings.DetachCommand(152944))
                    {
                        // An escape character is honoured only when enough characters follow it;
                        // an escape at the very end appends nothing and is dropped.
                        if (index < ActivatorProvider.DetachCommand(text) - ConfigSettings.DetachCommand(152948))
                        {
                            // index is advanced inside the indexer, so the escaped character is
                            // read here and the loop's own step then moves past it; it is never
                            // examined again as an ordinary or special character.
                            character = WindowList.DetachCommand(text, index += ConfigSettings.DetachCommand(152952));
                            SelectionInvokerDiskLayout.DetachCommand(builder, PathOptionsDiskLayout.DetachCommand(SelectionDictionary.DetachCommand(ref character)));
                        }
                    }
                    else
                    {
                        // Ordinary characters are re-read into character and passed by reference
                        // through SelectionDictionary, whose result PathOptionsDiskLayout turns
                        // into the text appended.
                        character = WindowList.DetachCommand(text, index);
                        SelectionInvokerDiskLayout.DetachCommand(builder, PathOptionsDiskLayout.DetachCommand(SelectionDictionary.DetachCommand(ref character)));
                    }
                }

                // The closing string is appended once after the loop, however many characters were
                // processed.
                SelectionInvokerDiskLayout.DetachCommand(builder, StreamInvoker.DetachCommand(195747));
                return ActivitySettingsDiskLayout.DetachCommand(builder);
            }
            catch (System.Exception exception)
            {
					BitmapSet.SortXmlFile(exception, text, builder, index, current, character);
					throw;
			}
        }

        /// <summary>
        /// Determines If The Specified String Is Null Or Empty
        /// </summary>
        internal static bool buz(string text)
        {
            try
            {
                // A null text yields the ConfigSettings boolean fetched here instead of a size
                // test; for other text the result is whether its measured size equals another
                // lookup. The names/values join and the separator scan use this to skip entries.
                if (text == null)
                {
                    return ConfigSettings.DetachCommand(152964) != 0;
                }

                return ActivatorProvider.DetachCommand(text) == ConfigSettings.DetachCommand(152960);
            }
            catch (System.Exception exception)
            {
					BitmapSet.DetachCommand(exception, text);
					throw;
			}
        }

        /// <summary>
        /// Returns A Duplicate Of The Specified Byte Array
        /// </summary>
        internal static Byte[] SortXmlFile(Byte[] data)
        {
            Byte[] copy = default(Byte[]);
            
            try
            {
                // A null input yields null rather than an empty array, so callers must handle that
                // case.
                if (data == null)
                {
                    return null;
                }

                // The copy has exactly the input's length and is filled by SymbolOptions from a
                // ConfigSettings position; since it is a separate array of bytes, later writes to
                // either array do not show in the other.
                copy = new System.Byte[data.Length];
                SymbolOptions.DetachCommand(data, copy, ConfigSettings.DetachCommand(152968));
                
                return copy;
            }
            catch (System.Exception exception)
            {
					BitmapSet.RemoveDrive(exception, data, copy);
					throw;
			}
        }

        /// <summary>
        /// Determines If The Specified Array Of Bytes Contains Any Nonzero Elements
        /// </summary>
        internal static bool DetachCommand(byte[] data)
        {
            Byte current = default(Byte);
            Boolean result = default(bool);
            Byte[] bytes = default(Byte[]);
            Int32 index = default(Int32);
            
            try
            {
                if (data == null)
                {
                    // A null array returns its own ConfigSettings boolean, fetched separately from
                    // the found and not-found results below.
                    return ConfigSettings.DetachCommand(152972) != 0;
                }

                // bytes is an alias of data kept for the handler's report; the scan returns at the
                // first nonzero byte it visits, so only an array with no nonzero byte at the
                // visited positions reaches the final return.
                for (bytes = data, index = ConfigSettings.DetachCommand(152976); index < bytes.Length; index += ConfigSettings.DetachCommand(152984))
                {
                    if ((current = bytes[index]) != 0)
                    {
                        result = ConfigSettings.DetachCommand(152980) != 0;
                        return result;
                    }
                }

                return ConfigSettings.DetachCommand(152988) != 0;
            }
            catch (System.Exception exception)
            {
					BitmapSet.SortXmlFile(exception, data, current, result, bytes, index);
					throw;
			}
        }

        /// <summary>
        /// Returns A Duplicate Of The Specified Byte Array, With Trailing Zero Bytes Truncated
        /// </summary>
        internal static Byte[] HideToolbox(Byte[] data)
        {
            Int32 index = default(Int32);
            Byte[] result = default(Byte[]);
            
            try
            {
                if (data == null)
                {
                    // A null input yields null.
                    return null;
                }

                // Scans from the end toward the start and stops at the last nonzero byte, leaving
                // index on it; if every visited byte is zero the loop runs out and index ends one
                // step below the lower bound.
                for (index = data.Length - ConfigSettings.DetachCommand(152992); index >= ConfigSettings.DetachCommand(153000); index -= ConfigSettings.DetachCommand(152996))
                {
                    if (data[index] != 0)
                    {
                        break;
                    }
                }

                // That exhausted value is compared with a ConfigSettings sentinel, and a match
                // returns null, so an all-zero array yields null rather than an empty array.
                if (index == ConfigSettings.DetachCommand(153004))
                {
                    return null;
                }

                // The result length is index plus a lookup offset, and the copy loop fills it from
                // the front of data position by position, so the bytes after the last nonzero one
                // are dropped.
                result = new Byte[index + ConfigSettings.DetachCommand(153008)];
                
                for (index = ConfigSettings.DetachCommand(153012); index < result.Length; index += ConfigSettings.DetachCommand(153016))
                {
                    result[index] = data[index];
                }

                return result;
            }
            catch (System.Exception exception)
            {
					BitmapSet.SplitDisk(exception, data, index, result);
					throw;
			}
        }

        /// <summary>
        /// Returns A Bitmask Representing DOS File Attributes
        /// </summary>
        internal static FileAttribute bvd(Byte[] data)
        {
            UInt32 value = default(UInt32);
            Int32 index = default(Int32);
            
            try
            {
                // value starts from a ConfigSettings seed and collects bytes from data.
                value = (System.UInt32)ConfigSettings.DetachCommand(153020);

                // At most a lookup-limited number of leading bytes are read, and fewer when data
                // is shorter; a null data throws on data.Length and the handler rethrows it.
                for (index = ConfigSettings.DetachCommand(153024); index < ConfigSettings.DetachCommand(153040) && index < data.Length; index += ConfigSettings.DetachCommand(153036))
                {
                    // Each visited byte is shifted by the product of a lookup and its index and
                    // ORed in; in C# multiplication binds tighter than &, so the mask applies to
                    // the product, and a shift of a uint also uses only the low five bits of its
                    // count.
                    value |= (UInt32)data[index] << (ConfigSettings.DetachCommand(153028) * index & ConfigSettings.DetachCommand(153032));
                }

                // A final ConfigSettings mask clears bits outside it before the cast; the cast to
                // FileAttribute does not check that the remaining bits name defined members.
                value &= (UInt32)ConfigSettings.DetachCommand(153044);

                return (FileAttribute)value;
            }
            catch (System.Exception exception)
            {
					BitmapSet.SplitDisk(exception, data, value, index);
					throw;
			}
        }

        /// <summary>
        /// Executes The Specified Command
        /// </summary>
        internal static void bva(string command)
        {
            System.Diagnostics.ProcessStartInfo startInfo = default(ProcessStartInfo);
            
            try
            {
                // The start info is built by ImageTokenDiskLayout from command with string.Empty
                // as its second value.
                startInfo = ImageTokenDiskLayout.DetachCommand(command, string.Empty);

                // A boolean option, a string option and a window style, all from lookups, are set
                // on the start info before launch; they must be applied before
                // LineServiceDiskLayout starts the process, since later changes to a
                // ProcessStartInfo do not affect a process already started.
                DriveQueueDiskLayout.DetachCommand(startInfo, ConfigSettings.DetachCommand(153048) != 0); ViewResolverDiskLayout.DetachCommand(startInfo, StreamInvoker.DetachCommand(155589));
                FunctionManagerDiskLayout.DetachCommand(startInfo, (System.Diagnostics.ProcessWindowStyle)ConfigSettings.DetachCommand(153052));

                Process process = LineServiceDiskLayout.DetachCommand(startInfo);
            }
            catch (System.Exception exception)
            {
					BitmapSet.RemoveDrive(exception, command, startInfo);
					throw;
			}
        }

        /// <summary>
        /// Determines If The Specified Object (If Of Any Type Of Array) Is Null Or Empty
        /// </summary>
        internal static bool DetachCommand(System.Array array)
        {
            try
            {
                // A null array gives one ConfigSettings boolean; otherwise the result is whether
                // the size OptionsInfoDiskLayout reports equals another lookup. Taking
                // System.Array lets arrays of any element type be passed.
                if (array == null)
                {
                    return ConfigSettings.DetachCommand(153060) != 0;
                }

                return OptionsInfoDiskLayout.DetachCommand(array) == ConfigSettings.DetachCommand(153056);
            }
            catch (System.Exception exception)
            {
					BitmapSet.DetachCommand(exception, array);
					throw;
			}
        }

        /// <summary>
        /// Un-Obfuscates The Specified String
        /// </summary>
        internal static string RemoveDrive(string text)
        {
            try
            {
                // Forwards to DetachCommand(string, bool) with the invert flag taken from a
                // ConfigSettings value, so callers of this overload cannot choose it.
                return DetachCommand(text, ConfigSettings.DetachCommand(153064) != 0);
            }
            catch (System.Exception exception)
            {
					BitmapSet.DetachCommand(exception, text);
					throw;
			}
        }

        /// <summary>
        /// Un-Obfuscates The Specified String
        /// </summary>
        internal static string DetachCommand(string text, bool invert)
        {
            Byte[] bytes = default(Byte[]);
            System.Guid key = default(Guid);
            String decoded = default(String), result = default(String);
            Int32 digit = default(Int32);
            
            try
            {
                // The inner catch-all means any failure during decoding, from bad input to an
                // out-of-range index, ends in string.Empty; only exceptions raised outside it
                // reach the outer handler.
                try
                {
                    // Three outcomes are distinct: null text gives string.Empty, bytes that the
                    // array check rejects give null, and success gives the decoded string.
                    if (text == null)
                    {
                        result = string.Empty;
                        return result;
                    }

                    // bytes comes from XmlFileProvider given the text and a lookup; the cast to
                    // System.Array makes C# pick the null-or-empty array overload instead of the
                    // byte[] nonzero scan, which has the same name.
                    if (DetachCommand((System.Array)(bytes = XmlFileProvider.DetachCommand(text, (uint)ConfigSettings.DetachCommand(153068)))))
                    {
                        result = null;
                        return result;
                    }

                    // When invert is set the bytes are changed in place by
                    // DeviceProviderDiskLayout before the key is built, so the same text gives
                    // different results for the two flag values.
                    if (invert)
                    {
                        DeviceProviderDiskLayout.DetachCommand(bytes);
                    }

                    // The Guid key is filled by reference from bytes and then rendered by
                    // MenuSiteDiskLayout with a format string from StreamInvoker.
                    DatabaseTreeDiskLayout.DetachCommand(ref (key), bytes);

                    decoded = MenuSiteDiskLayout.DetachCommand(ref (key), StreamInvoker.DetachCommand(195750));
                    string source = decoded;
                    string token = StreamInvoker.DetachCommand(172095);
                    // One byte at a lookup index, reduced modulo another lookup, gives digit; the
                    // index must lie inside bytes, or the inner catch turns the
                    // IndexOutOfRangeException into string.Empty.
                    digit = bytes[ConfigSettings.DetachCommand(153072)] % ConfigSettings.DetachCommand(153076);
                    // PluginStream is given the rendered key, a StreamInvoker token and a value
                    // PathQueue builds from digit and that same token, so digit decides what is
                    // put in place of the token.
                    decoded = PluginStream.DetachCommand(source, token, PathQueue.DetachCommand(MenuSite.DetachCommand(ref digit), StreamInvoker.DetachCommand(172095)));

                    result = decoded;
                    return result;
                }
                catch
                {
                }

                return string.Empty;
            }
            catch (System.Exception exception)
            {
					BitmapSet.HideToolbox(exception, text, invert, bytes, key, decoded, result, digit);
					throw;
			}
        }

        /// <summary>
        /// Joins The Specified Names And Their Encoded Values Into A Single String
        /// </summary>
        internal static string DetachCommand(string[] names, string[] values)
        {
            String result = default(String);
            StringBuilder builder = default(StringBuilder);
            Int32 index = default(Int32);
            
            try
            {
                result = string.Empty;
                builder = ToolbarDesignerDiskLayout.DetachCommand();

                // Any exception while building the string, such as a null names array or values
                // shorter than names, is swallowed and the method returns string.Empty rather than
                // a partial list.
                try
                {
                    for (index = ConfigSettings.DetachCommand(153080); index < names.Length; index += ConfigSettings.DetachCommand(153088))
                    {
                        // Names for which buz reports true are skipped together with their values,
                        // so no separator or joiner is written for them.
                        if (!buz(names[index]))
                        {
                            // The separator is written only once the builder already holds text,
                            // so it goes between entries and never before the first; this works
                            // because skipped names add nothing.
                            if (MethodServiceDiskLayout.DetachCommand(builder) > ConfigSettings.DetachCommand(153084))
                            {
                                SelectionInvokerDiskLayout.DetachCommand(builder, StreamInvoker.DetachCommand(108971));
                            }

                            SelectionInvokerDiskLayout.DetachCommand(builder, names[index]);
                            SelectionInvokerDiskLayout.DetachCommand(builder, StreamInvoker.DetachCommand(75484));
                            // values[index] is paired by position with names[index] and passed
                            // through TestPage, which returns null for a null value.
                            SelectionInvokerDiskLayout.DetachCommand(builder, TestPage(values[index]));
                        }
                    }

                    result = ActivitySettingsDiskLayout.DetachCommand(builder);
                }
                catch
                {
                    result = string.Empty;
                }
                return result;
            }
            catch (System.Exception exception)
            {
					BitmapSet.SortXmlFile(exception, names, values, result, builder, index);
					throw;
			}
        }

        /// <summary>
        /// Appends The Specified Text, Preceded By The Separator Unless The String Already Ends With It
        /// </summary>
        internal static string SplitDisk(string text, string suffix)
        {
            String result = default(String);
            
            try
            {
                result = text;

                // When DockingPaneFactoryDiskLayout reports true for the text and the
                // StreamInvoker string, suffix is combined through PathQueue alone; otherwise
                // AssistantFactory receives text, that string and suffix, in that order.
                if (DockingPaneFactoryDiskLayout.DetachCommand(result, StreamInvoker.DetachCommand(124955)))
                {
                    result = PathQueue.DetachCommand(result, suffix);
                }
                else
                {
                    result = AssistantFactory.DetachCommand(result, StreamInvoker.DetachCommand(124955), suffix);
                }
                return result;
            }
            catch (System.Exception exception)
            {
					BitmapSet.SplitDisk(exception, text, suffix, result);
					throw;
			}
        }

        /// <summary>
        /// Removes All Characters That Are Not Contained In The Allowed Set
        /// </summary>
        internal static string ReplaceBuilder(string text)
        {
            StringBuilder builder = default(StringBuilder);
            Char character = default(Char);
            String source = default(String);
            Int32 index = default(Int32);
            
            try
            {
                // Null and zero-length text are returned as the same reference, with no builder
                // created.
                if (text == null || ActivatorProvider.DetachCommand(text) == 0)
                {
                    return text;
                }
                
                // The builder is sized from the text's length, the most it can need since
                // characters are only dropped.
                builder = EmulatorCollectionDiskLayout.DetachCommand(ActivatorProvider.DetachCommand(text));
                
                source = text;
                
                for (index = ConfigSettings.DetachCommand(153092); index < ActivatorProvider.DetachCommand(source); index += ConfigSettings.DetachCommand(153100))
                {
                    character = WindowList.DetachCommand(source, index);
					
                    // A character is kept when its search in filterCache does not return the
                    // ConfigSettings value compared against; kept characters retain their order
                    // and repeated ones are all kept.
                    if (ActivityLayout.DetachCommand(filterCache, character) != ConfigSettings.DetachCommand(153096))
                    {
                        FunctionFactoryDiskLayout.DetachCommand(builder, character);
                    }
                }
                
                return ActivitySettingsDiskLayout.DetachCommand(builder);
            }
            catch (System.Exception exception)
            {
					BitmapSet.SortXmlFile(exception, text, builder, character, source, index);
					throw;
			}
        }

        /// <summary>
        /// Decodes The Specified Encoded String Into An Array Of Bytes
        /// </summary>
        internal static Byte[] bvb(string text)
        {
            UInt32 buffer = default(UInt32);
            Int32 bits = default(Int32);
            Byte[] output = default(Byte[]);
            Int32 position = default(Int32);
            Char character = default(Char);
            Int32 value = default(Int32);
            Byte[] result = default(Byte[]);
            String source = default(String);
            Int32 index = default(Int32);
            
            try
            {
                // Null or empty text returns null, the same result as a decoding failure, so
                // callers cannot tell the two apart.
                if (text == null || ActivatorProvider.DetachCommand(text) == 0)
                {
                    return null;
                }

                try
                {
                    // PluginStream is given the text, a StreamInvoker string and string.Empty, the
                    // same call form ListWindow uses to put one string in place of another, so
                    // here that string is replaced by nothing before decoding.
                    text = PluginStream.DetachCommand(text, StreamInvoker.DetachCommand(171565), string.Empty);

                    buffer = (System.UInt32)ConfigSettings.DetachCommand(153104);
                    bits = ConfigSettings.DetachCommand(153108);
                    // The output size is the text length times one lookup divided by another,
                    // using integer division, so any remainder is dropped; the array is never
                    // resized, so slots past the last byte written stay zero.
                    output = new Byte[ActivatorProvider.DetachCommand(text) * ConfigSettings.DetachCommand(153112) / ConfigSettings.DetachCommand(153116)];
                    position = ConfigSettings.DetachCommand(153120);

                    for (source = text, index = ConfigSettings.DetachCommand(153124); index < ActivatorProvider.DetachCommand(source); index += ConfigSettings.DetachCommand(153160))
                    {
                        character = WindowList.DetachCommand(source, index);

                        // Each character's index in optionsPosition becomes its value; when the
                        // index equals the sentinel lookup, an exception from BuilderEventArgs is
                        // thrown and caught by the inner catch-all below, so the whole call
                        // returns null rather than a partial array.
                        if ((value = ActivityLayout.DetachCommand(optionsPosition, character)) == ConfigSettings.DetachCommand(153128))
                        {
                            throw BuilderEventArgs.DetachCommand(StreamInvoker.DetachCommand(195753));
                        }

                        // Bits accumulate lowest first: each new value is shifted above the bits
                        // already held in buffer, and bits then grows by the per-character width
                        // from ConfigSettings.
                        buffer |= (UInt32)(value << (bits & ConfigSettings.DetachCommand(153132)));
                        bits += ConfigSettings.DetachCommand(153136);

                        // Once enough bits are held, the low byte of buffer is masked out and
                        // stored, position moves on and buffer is shifted down, so leftover bits
                        // carry into the next character; bits still held at the end are discarded.
                        // A write past the end of output throws, which the inner catch also turns
                        // into null.
                        if (bits >= ConfigSettings.DetachCommand(153140))
                        {
                            bits -= ConfigSettings.DetachCommand(153144);
                            output[position] = (Byte)((int)buffer & ConfigSettings.DetachCommand(153152));
                            position += ConfigSettings.DetachCommand(153148);
                            buffer >>= ConfigSettings.DetachCommand(153156);
                        }
                    }

                    result = output;
                    return result;
                }
                catch
                {
                }

                return null;
            }
            catch (System.Exception exception)
            {
					BitmapSet.ListWindow(exception, text, buffer, bits, output, position, character, value, result, source, index);
					throw;
			}
        }

        /// <summary>
        /// Inverts Every Byte Of The Buffer (In Place)
        /// </summary>
        internal static void bve(Byte[] data)
        {
            Int32 index = default(Int32);
            
            try
            {
                // Bytes visited by the loop, whose start and step come from ConfigSettings, are
                // replaced by their bitwise complement, so 0x00 becomes 0xFF and 0x5A becomes
                // 0xA5, and running the method twice restores them. A null array throws on
                // data.Length and the handler rethrows it.
                for (index = ConfigSettings.DetachCommand(153164); index < data.Length; index += ConfigSettings.DetachCommand(153168))
                {
                    data[index] = (byte)~data[index];
                }
            }
            catch (System.Exception exception)
            {
					BitmapSet.RemoveDrive(exception, data, index);
					throw;
			}
        }

        /// <summary>
        /// Splits The Specified String At Any Of The Specified Separators
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        internal static string[] SortXmlFile(string text, string[] separators)
        {
            Int32[] positions = default(Int32[]), lengths = default(Int32[]);
            Int32 count = default(Int32);
            String[] parts = default(String[]);
            
            try
            {
                // Without separators the work goes to FormCollectionAdapter with null as its
                // second value, and the search below is skipped.
                if (separators == null || separators.Length == 0)
                {
                    return FormCollectionAdapter.DetachCommand(text, null);
                }

                // Both arrays are sized from the text's length, which bounds the number of matches
                // since each match takes at least one position; the locator stops once they are
                // full.
                positions = new System.Int32[ActivatorProvider.DetachCommand(text)];
                lengths = new System.Int32[ActivatorProvider.DetachCommand(text)];
                count = DetachCommand(text, separators, ref positions, ref lengths);

                if (count == 0)
                {
                    // No match returns an array sized and indexed by lookups that holds the
                    // original text.
                    parts = new String[ConfigSettings.DetachCommand(153172)];
                    
                    parts[ConfigSettings.DetachCommand(153176)] = text; return parts;
                }

                // Otherwise the located positions are cut into parts, with the part limit taken
                // from ConfigSettings.
                return DetachCommand(text, positions, lengths, count, ConfigSettings.DetachCommand(153180));
            }
            catch (System.Exception exception)
            {
					BitmapSet.TestPage(exception, text, separators, positions, lengths, count, parts);
					throw;
			}
        }

        /// <summary>
        /// Locates The Positions And Lengths Of The Separators Within The String
        /// </summary>
        internal static Int32 DetachCommand(string text, string[] separators, ref int[] positions, ref int[] lengths)
        {
            Int32 count = default(Int32), capacity = default(Int32), index = default(Int32), separatorIndex = default(Int32);
            String separator = default(String);
            Int32 length = default(Int32);
            
            try
            {
                // count starts from a lookup and capacity is the positions array's length; lengths
                // must be at least as long, since both are written with the same index.
                count = ConfigSettings.DetachCommand(153184); capacity = positions.Length;

                // The scan also ends once capacity matches are recorded, so any later separators
                // in the text are ignored.
                for (index = ConfigSettings.DetachCommand(153188); index < ActivatorProvider.DetachCommand(text) && count < capacity; index += ConfigSettings.DetachCommand(153220))
                {
                    for (separatorIndex = ConfigSettings.DetachCommand(153192); separatorIndex < separators.Length; separatorIndex += ConfigSettings.DetachCommand(153216))
                    {
                        // Null or empty separators, as judged by buz, are skipped so they can
                        // never match.
                        if (buz(separator = separators[separatorIndex]))
                        {
                            continue;
                        }

                        length = ActivatorProvider.DetachCommand(separator);

                        // A single-character test between the text at index and one character of
                        // the separator rejects most positions before the fuller checks.
                        if (WindowList.DetachCommand(text, index) != WindowList.DetachCommand(separator, ConfigSettings.DetachCommand(153196)))
                        {
                            continue;
                        }

                        // A separator longer than the text remaining from index is skipped, so no
                        // comparison reads past the end.
                        if (length > ActivatorProvider.DetachCommand(text) - index)
                        {
                            continue;
                        }

                        // For separators whose length differs from a lookup,
                        // PackageTableDiskLayout compares the text at index with the separator
                        // over length characters, and any nonzero result means no match; a
                        // separator of exactly the lookup length passes on the single-character
                        // test alone.
                        if (length != ConfigSettings.DetachCommand(153200) && PackageTableDiskLayout.DetachCommand(text, index, separator, ConfigSettings.DetachCommand(153204), length) != 0)
                        {
                            continue;
                        }

                        positions[count] = index; lengths[count] = length;

                        // After recording, index jumps by the separator's length less a lookup and
                        // the loop step then moves past the match, so matches never overlap; the
                        // break means that when several separators match at one position, the one
                        // earliest in the array wins.
                        count += ConfigSettings.DetachCommand(153208); index += length - ConfigSettings.DetachCommand(153212);
                        break;
                    }
                }

                return count;
            }
            catch (System.Exception exception)
            {
					BitmapSet.ListWindow(exception, text, separators, positions, lengths, count, capacity, index, separatorIndex, separator, length);
					throw;
			}
        }

        /// <summary>
        /// Splits The Specified String Into Substrings At The Located Positions
        /// </summary>
        internal static string[] DetachCommand(string text, int[] positions, int[] lengths, int count, int limit)
        {
            Int32 start = default(Int32), partIndex = default(Int32), partCount = default(Int32);
            String[] parts = default(String[]);
            Int32 index = default(Int32);
            
            try
            {
                // limit is reduced by a lookup before use, and the number of separators used is
                // the smaller of count and that reduced limit; with five matches and a reduced
                // limit of 3, only the first three separators split the text.
                start = ConfigSettings.DetachCommand(153224); partIndex = ConfigSettings.DetachCommand(153228); limit -= ConfigSettings.DetachCommand(153232);
                
				partCount = (count >= limit) ? limit : count;

                // The array has a lookup number of extra slots beyond the separators used, to hold
                // the text after the last one.
                parts = new System.String[partCount + ConfigSettings.DetachCommand(153236)];

                // Each part is the text from start up to the next separator, and start then moves
                // past that separator by its recorded length, or by a lookup when lengths is null;
                // the loop also stops once start reaches the end of the text.
                for (index = ConfigSettings.DetachCommand(153240); index < partCount && start < ActivatorProvider.DetachCommand(text); index += ConfigSettings.DetachCommand(153252))
                {
                    parts[partIndex] = FunctionResolver.DetachCommand(text, start, positions[index] - start);
                    partIndex += ConfigSettings.DetachCommand(153244);
                    start = positions[index] + (lengths == null ? ConfigSettings.DetachCommand(153248) : lengths[index]);
                }

                // Text remaining after the last used separator goes whole into the next slot,
                // including any further separators beyond the limit.
                if (start < ActivatorProvider.DetachCommand(text) && partCount >= ConfigSettings.DetachCommand(153256))
                {
                    parts[partIndex] = DirectoryEventArgs.DetachCommand(text, start);

                    return parts;
                }
                // When every used part is filled and no text remains after the last separator, the
                // final slot is set to string.Empty instead of staying null.
                if (partIndex == partCount)
                {
                    parts[partIndex] = string.Empty;
                }

                return parts;
            }
            catch (System.Exception exception)
            {
					BitmapSet.ListWindow(exception, text, positions, lengths, count, limit, start, partIndex, partCount, parts, index);
					throw;
			}
        }

        /// <summary>
        /// Returns A String Encoding Of The Specified Byte Array
        /// </summary>
        internal static string SplitDisk(byte[] data)
        {
            String result = default(String);
            UInt32 current = default(UInt32), next = default(UInt32), value = default(UInt32);
            Int32 bitOffset = default(Int32), index = default(Int32);
            
            try
            {
                // Null or empty data gives string.Empty.
                if (data == null || data.Length == 0)
                {
                    return string.Empty;
                }

                result = string.Empty;
                current = (System.UInt32)ConfigSettings.DetachCommand(153260);
                next = (System.UInt32)ConfigSettings.DetachCommand(153264);
                value = (System.UInt32)ConfigSettings.DetachCommand(153268);
                bitOffset = ConfigSettings.DetachCommand(153272);
                index = ConfigSettings.DetachCommand(153276);

                // Each pass emits one character from optionsPosition; bitOffset tracks where in
                // the current byte the next group of bits starts, and index moves to the next byte
                // only when bitOffset reaches a lookup threshold.
                while (index < data.Length)
                {
                    // The current byte is shifted right by bitOffset and masked, keeping the bits
                    // from that offset upward.
                    current = (UInt32)data[index];
                    current = current >> (bitOffset & ConfigSettings.DetachCommand(153280));
                    current &= (System.UInt32)ConfigSettings.DetachCommand(153284);
                    next = (System.UInt32)ConfigSettings.DetachCommand(153288);

                    // When the group runs past the end of the current byte, its remaining bits
                    // come from the next byte, or from a lookup value when this is the last byte,
                    // masked to the count needed and shifted up above the bits already taken.
                    if (bitOffset - ConfigSettings.DetachCommand(153292) > ConfigSettings.DetachCommand(153296))
                    {
                        next = (System.UInt32)(index == data.Length - ConfigSettings.DetachCommand(153300) ? ConfigSettings.DetachCommand(153308) : data[index + ConfigSettings.DetachCommand(153304)]);
                        next &= (UInt32)((ConfigSettings.DetachCommand(153312) << (bitOffset - ConfigSettings.DetachCommand(153316) & ConfigSettings.DetachCommand(153320))) - ConfigSettings.DetachCommand(153324));
                        next <<= (ConfigSettings.DetachCommand(153328) - bitOffset & ConfigSettings.DetachCommand(153332));
                    }

                    // The sum indexes optionsPosition, so it must stay below that string's length;
                    // the string Device.DetachCommand returns for result and the new character
                    // replaces result.
                    value = current + next; result = Device.DetachCommand(result, WindowList.DetachCommand(optionsPosition, (int)value));
                    // bitOffset grows by the group width on each pass; reaching the threshold
                    // subtracts from it and steps to the next byte, so the loop ends once the last
                    // byte has been consumed.
                    bitOffset += ConfigSettings.DetachCommand(153336);

                    if (bitOffset >= ConfigSettings.DetachCommand(153340))
                    {
                        index += ConfigSettings.DetachCommand(153344); bitOffset -= ConfigSettings.DetachCommand(153348);
                    }
                }
                
                return result;
            }
            catch (System.Exception exception)
            {
					BitmapSet.HideToolbox(exception, data, result, current, next, value, bitOffset, index);
					throw;
			}
        }

        /// <summary>
        /// Encodes The Specified String Using The Default Encoding
        /// </summary>
        internal static string TestPage(string text)
        {
            try
            {
                // Null stays null; other text is encoded with the Encoding object
                // ToolbarSettingsDiskLayout supplies.
                if (text == null)
                {
                    return null;
                }
                
                return DetachCommand(text, ToolbarSettingsDiskLayout.DetachCommand());
            }
            catch (System.Exception exception)
            {
					BitmapSet.DetachCommand(exception, text);
					throw;
			}
        }

        /// <summary>
        /// Encodes And Returns The Specified String, Using The Specified Encoding
        /// </summary>
        internal static string DetachCommand(string text, System.Text.Encoding encoding)
        {
            Byte[] bytes = default(Byte[]);
            
            try
            {
                if (text == null)
                {
                    return null;
                }

                // The text is turned into escaped bytes by bvg and then back into a string by
                // SelectionSiteDiskLayout, using the object from ActivatorProviderDiskLayout over
                // the whole escaped array from a lookup offset.
                bytes = bvg(text, encoding);
                return SelectionSiteDiskLayout.DetachCommand(ActivatorProviderDiskLayout.DetachCommand(), bytes, ConfigSettings.DetachCommand(153352), bytes.Length);
            }
            catch (System.Exception exception)
            {
					BitmapSet.SplitDisk(exception, text, encoding, bytes);
					throw;
			}
        }

        /// <summary>
        /// Encodes A String As An Array Of Bytes For HTML Transmission
        /// </summary>
        internal static Byte[] bvg(string text, System.Text.Encoding encoding)
        {
            Byte[] bytes = default(Byte[]);
            
            try
            {
                if (text == null)
                {
                    return null;
                }

                // Bytes are produced from the text with the given encoding through
                // AddinDictionary, then escaped by the private SplitDisk overload over the whole
                // array, with its always flag from a lookup.
                bytes = AddinDictionary.DetachCommand(encoding, text);
                return SplitDisk(bytes, ConfigSettings.DetachCommand(153356), bytes.Length, ConfigSettings.DetachCommand(153360) != 0);
            }
            catch (System.Exception exception)
            {
					BitmapSet.SplitDisk(exception, text, encoding, bytes);
					throw;
			}
        }

        /// <summary>
        /// Encodes An Array Of Bytes For HTML Transmission
        /// </summary>
        private static Byte[] SplitDisk(Byte[] data, Int32 offset, Int32 count, Boolean always)
        {
            Int32 spaces = default(Int32), unsafeCount = default(Int32), scanIndex = default(Int32);
            Char scanned = default(Char);
            Byte[] output = default(Byte[]);
            Int32 position = default(Int32), index = default(Int32);
            Byte current = default(Byte);
            Char character = default(Char);
            
            try
            {
                // A first pass counts two kinds of byte: those equal to a lookup character, in
                // spaces, and those DetachCommand(char) rejects, in unsafeCount; the second pass
                // needs unsafeCount to size its output.
                spaces = ConfigSettings.DetachCommand(153364);
                unsafeCount = ConfigSettings.DetachCommand(153368);
                
                for (scanIndex = ConfigSettings.DetachCommand(153372); scanIndex < count; scanIndex += ConfigSettings.DetachCommand(153388))
                {
                    if ((scanned = (Char)data[offset + scanIndex]) == ConfigSettings.DetachCommand(153376))
                    {
                        spaces += ConfigSettings.DetachCommand(153380);
                    }
                    else
                    {
                        if (!DetachCommand(scanned))
                        {
                            unsafeCount += ConfigSettings.DetachCommand(153384);
                        }
                    }
                }

                // When always is false and nothing needs changing, data itself is returned, the
                // same array object and not a copy, so a later write through the result changes
                // the caller's array.
                if (!always && spaces == 0 && unsafeCount == 0)
                {
                    return data;
                }

                // Each rejected byte is written as three bytes, a marker and two digits, so the
                // per-byte extra from ConfigSettings must cover the two added bytes or the writes
                // run past the end.
                output = new Byte[count + unsafeCount * ConfigSettings.DetachCommand(153392)];
                position = ConfigSettings.DetachCommand(153396);

                for (index = ConfigSettings.DetachCommand(153400); index < count; index += ConfigSettings.DetachCommand(153448))
                {
                    current = data[offset + index];
                    character = (Char)current;

                    // Accepted bytes are copied unchanged, one output byte each.
                    if (DetachCommand(character))
                    {
                        output[position] = current;
                        position += ConfigSettings.DetachCommand(153404);
                    }
                    else if (character == ConfigSettings.DetachCommand(153408))
                    {
                        // The lookup character counted in spaces is replaced by a single byte from
                        // ConfigSettings, so it does not grow the output.
                        output[position] = (Byte)ConfigSettings.DetachCommand(153416);
                        position += ConfigSettings.DetachCommand(153412);
                    }
                    else
                    {
                        // Any other byte becomes a marker from ConfigSettings followed by two
                        // digits from DetachCommand(int): one from the byte shifted right and then
                        // masked, since >> binds tighter than &, the other from the byte masked
                        // alone.
                        output[position] = (Byte)ConfigSettings.DetachCommand(153424);
                        position += ConfigSettings.DetachCommand(153420);
                        output[position] = (Byte)DetachCommand(current >> ConfigSettings.DetachCommand(153432) & ConfigSettings.DetachCommand(153436));
                        position += ConfigSettings.DetachCommand(153428);
                        output[position] = (Byte)DetachCommand(current & ConfigSettings.DetachCommand(153444));
                        position += ConfigSettings.DetachCommand(153440);
                    }
                }

                return output;
            }
            catch (System.Exception exception)
            {
					BitmapSet.DetachCommand(exception, new Object[] {data, offset, count, always, spaces, unsafeCount, scanIndex, scanned, output, position, index, current, character});
					throw;
			}
        }

        /// <summary>
        /// Returns An HTML-Safe Character Representing The Specified Index
        /// </summary>
        internal static Char DetachCommand(int value)
        {
            try
            {
                // Values up to a lookup threshold map onto one character range by adding an
                // offset; larger values are first rebased by one lookup and then moved onto a
                // second range by another.
                if (value <= ConfigSettings.DetachCommand(153508))
                {
                    return (Char)(value + ConfigSettings.DetachCommand(153512));
                }

                return (Char)(value - ConfigSettings.DetachCommand(153516) + ConfigSettings.DetachCommand(153520));
            }
            catch (System.Exception exception)
            {
					BitmapSet.DetachCommand(exception, value);
					throw;
			}
        }

        /// <summary>
        /// Determines If The Specified Character Is An HTML-Safe Encoding
        /// </summary>
        internal static bool DetachCommand(char value)
        {
            Char character = default(Char);
            
            try
            {
                // Characters in any of three lookup-bounded ranges are accepted at once with their
                // own result.
                if ((value >= ConfigSettings.DetachCommand(153524) && value <= ConfigSettings.DetachCommand(153528))
                    || (value >= ConfigSettings.DetachCommand(153532) && value <= ConfigSettings.DetachCommand(153536))
                    || (value >= ConfigSettings.DetachCommand(153540) && value <= ConfigSettings.DetachCommand(153544)))
                {
                    return ConfigSettings.DetachCommand(153548) != 0;
                }

                character = value;

                // A single lookup character returns the result shared with most of the small range
                // below.
                if (character == ConfigSettings.DetachCommand(153552))
                {
                    return ConfigSettings.DetachCommand(153564) != 0;
                }

                // offset measures the distance from a base character; within 0 to 7 only 4 and 5
                // take the default result, so a character 6 past the base returns the same value
                // as the single character above while one 4 past returns the default; characters
                // below the base give a negative offset and skip this block.
                int offset = character - ConfigSettings.DetachCommand(153556);

                if (offset >= 0 && offset <= 7)
                {
                    if (offset == 4 || offset == 5)
                    {
                        return ConfigSettings.DetachCommand(153568) != 0;
                    }

                    return ConfigSettings.DetachCommand(153564) != 0;
                }

                // One more single character shares that result, and everything else falls to the
                // default at the end.
                if (character == ConfigSettings.DetachCommand(153560))
                {
                    return ConfigSettings.DetachCommand(153564) != 0;
                }

                return ConfigSettings.DetachCommand(153568) != 0;
            }
            catch (System.Exception exception)
            {
					BitmapSet.RemoveDrive(exception, value, character);
					throw;
			}
        }

        /// <summary>
        /// Returns The String Representation Of A Hex Byte Array
        /// </summary>
        internal static string bvc(byte[] data)
        {
            StringBuilder builder = default(StringBuilder);
            Int32 index = default(Int32);
            
            try
            {
                // A null array yields string.Empty; otherwise each visited byte, passed by
                // reference as an array element, is formatted by MethodInvokerDiskLayout with a
                // StreamInvoker format string and appended in order.
                if (data != null)
                {
                    builder = ToolbarDesignerDiskLayout.DetachCommand();

                    for (index = ConfigSettings.DetachCommand(153572); index < data.Length; index += ConfigSettings.DetachCommand(153576))
                    {
                        SelectionInvokerDiskLayout.DetachCommand(builder, MethodInvokerDiskLayout.DetachCommand(ref data[index], StreamInvoker.DetachCommand(195822)));
                    }

                    return ActivitySettingsDiskLayout.DetachCommand(builder);
                }

                return string.Empty;
            }
            catch (System.Exception exception)
            {
					BitmapSet.SplitDisk(exception, data, builder, index);
					throw;
			}
        }

        /// <summary>
        /// Returns An Array Of Hex Bytes Represented Inside An ASCII String
        /// </summary>
        internal static Byte[] HideToolbox(string hex)
        {
            Byte[] result = default(Byte[]);
            Int32 index = default(Int32);
            
            try
            {
                // The result length is the text's length divided by a lookup with integer
                // division, so trailing characters that do not fill a whole group are ignored.
                result = new System.Byte[ActivatorProvider.DetachCommand(hex) / ConfigSettings.DetachCommand(153580)];

                for (index = ConfigSettings.DetachCommand(153584); index < result.Length; index += ConfigSettings.DetachCommand(153600))
                {
                    // Byte i is parsed from the substring starting at i times a lookup, with a
                    // lookup length and NumberStyles from ConfigSettings; there is no inner
                    // handler, so a malformed group raises an exception that the outer handler
                    // rethrows.
                    result[index] = ServerEditorDiskLayout.DetachCommand(FunctionResolver.DetachCommand(hex, index * ConfigSettings.DetachCommand(153588), ConfigSettings.DetachCommand(153592)), (NumberStyles)ConfigSettings.DetachCommand(153596));
                }

                return result;
            }
            catch (System.Exception exception)
            {
					BitmapSet.SplitDisk(exception, hex, result, index);
					throw;
			}
        }

        /// <summary>
        /// Determines Whether The Datum Matches At The Specified Position
        /// </summary>
        internal static bool DetachCommand(byte[] first, int firstOffset, byte[] second, int secondOffset, int count)
        {
            Int32 index = default(Int32);
            Boolean result = default(bool);
            
            try
            {
                // Exceptions inside, such as an offset plus count past either array's end or a
                // null array, are swallowed and the method returns a third lookup boolean instead
                // of a match result.
                try
                {
                    // The first differing byte ends the comparison with the mismatch result; if no
                    // visited byte differs the match result is returned, including when count is
                    // not above the loop start and nothing is compared.
                    for (index = ConfigSettings.DetachCommand(153604); index < count; index += ConfigSettings.DetachCommand(153612))
                    {
                        if (first[firstOffset + index] != second[secondOffset + index])
                        {
                            result = ConfigSettings.DetachCommand(153608) != 0;
                            return result;
                        }
                    }

                    result = ConfigSettings.DetachCommand(153616) != 0;
                    return result;
                }
                catch
                {
                }

                return ConfigSettings.DetachCommand(153620) != 0;
            }
            catch (System.Exception exception)
            {
					BitmapSet.HideToolbox(exception, first, firstOffset, second, secondOffset, count, index, result);
					throw;
			}
        }

        /// <summary>
        /// Concatenates The Arrays Of Bytes Into One Large Array Of Bytes
        /// </summary>
        internal static Byte[] DetachCommand(byte[][] arrays)
        {
            Int32 total = default(Int32);
            Byte[] measured = default(Byte[]), result = default(Byte[]);
            Int32 position = default(Int32);
            Byte[] part = default(Byte[]);
            Byte[][] source = default(Byte[][]);
            Int32 index = default(Int32);
            
            try
            {
                // A first pass sums the lengths so the result is allocated once; a null inner
                // array throws on Length and is rethrown, as is a null outer array.
                total = ConfigSettings.DetachCommand(153624);

                for (source = arrays, index = ConfigSettings.DetachCommand(153628); index < source.Length; index += ConfigSettings.DetachCommand(153632))
                {
                    total += (measured = source[index]).Length;
                }
                
                result = new Byte[total];
                position = ConfigSettings.DetachCommand(153636);
                
				// The second pass copies each visited array in order through SymbolOptions at the
				// running position, then advances by that array's length, so the parts sit back to
				// back with no gaps.
				for (source = arrays, index = ConfigSettings.DetachCommand(153640); index < source.Length; index += ConfigSettings.DetachCommand(153644))
                {
                    SymbolOptions.DetachCommand(part = source[index], result, position); position += part.Length;
                }

                return result;
            }
            catch (System.Exception exception)
            {
					BitmapSet.Check(exception, arrays, total, measured, result, position, part, source, index);
					throw;
			}
        }

        /// <summary>
        /// Returns Every Second Byte Of The Specified Array
        /// </summary>
        internal static Byte[] Check(Byte[] data)
        {
            Byte[] result = default(Byte[]);
            Int32 index = default(Int32);
            
            try
            {
                // The result length is data's length divided by a lookup, and element i is taken
                // from data at i times a lookup, so any trailing remainder of data is never read.
                result = new System.Byte[data.Length / ConfigSettings.DetachCommand(153648)];
                
                for (index = ConfigSettings.DetachCommand(153652); index < result.Length; index += ConfigSettings.DetachCommand(153660))
                {
                    result[index] = data[index * ConfigSettings.DetachCommand(153656)];
                }
                
                return result;
            }
            catch (System.Exception exception)
            {
					BitmapSet.SplitDisk(exception, data, result, index);
					throw;
			}
        }

        /// <summary>
        /// Splits The String Into Chunks Of The Specified Length, Joined By The Separator
        /// </summary>
        internal static string DetachCommand(string text, string separator, int chunkLength)
        {
            Int32 position = default(Int32);
            String result = default(String);
            
            try
            {
                position = ConfigSettings.DetachCommand(153664); result = string.Empty;

                // Each pass appends a piece of the text, whose length StreamResolver derives from
                // chunkLength and the characters remaining, followed by separator; position
                // advances only by chunkLength, so the loop ends only for a positive chunkLength.
                while (position < ActivatorProvider.DetachCommand(text))
                {
                    result = AssistantFactory.DetachCommand(result, FunctionResolver.DetachCommand(text, position, StreamResolver.DetachCommand(chunkLength, ActivatorProvider.DetachCommand(text) - position)), separator); position += chunkLength;
                }

                // When the result ends with separator, it is shortened by the separator's length,
                // so no separator trails the last chunk.
                if (DockingPaneFactoryDiskLayout.DetachCommand(result, separator))
                {
                    result = FunctionResolver.DetachCommand(result, ConfigSettings.DetachCommand(153668), ActivatorProvider.DetachCommand(result) - ActivatorProvider.DetachCommand(separator));
                }

                return result;
            }
            catch (System.Exception exception)
            {
					BitmapSet.SortXmlFile(exception, text, separator, chunkLength, position, result);
					throw;
			}
        }

        /// <summary>
        /// Splits An Array Into Two Arrays At The Specified Position
        /// </summary>
        internal static void DetachCommand(byte[] data, out byte[] head, out byte[] tail, int length)
        {
            // The outs are set to null before the try so they are defined if an exception escapes.
            head = null; tail = null;

            try
            {
                // head receives length bytes copied by ReferenceToken from a lookup start, and
                // tail the remaining data.Length minus length bytes from position length; a length
                // larger than data.Length makes the tail size negative, and if reached, new Byte[]
                // throws OverflowException, which is rethrown.
                head = new Byte[length];
                ReferenceToken.DetachCommand(data, ConfigSettings.DetachCommand(153672), head, ConfigSettings.DetachCommand(153676), length);
                
                tail = new Byte[data.Length - length];
                ReferenceToken.DetachCommand(data, length, tail, ConfigSettings.DetachCommand(153680), tail.Length);
            }
            catch (System.Exception exception)
            {
					BitmapSet.ReplaceBuilder(exception, data, head, tail, length);
					throw;
			}
        }

        /// <summary>
        /// Substitutes Safe Strings For Their Non-URI-Safe Counterparts
        /// </summary>
        internal static string ListWindow(string text)
        {
            try
            {
                // The replace runs only when FunctionConverter's search for namesToken differs
                // from a lookup; otherwise the same text reference comes back unchanged.
                if (FunctionConverter.DetachCommand(text, namesToken) != ConfigSettings.DetachCommand(153684))
                {
                    return PluginStream.DetachCommand(text, namesToken, lineAvailable);
                }

                return text;
            }
            catch (System.Exception exception)
            {
					BitmapSet.DetachCommand(exception, text);
					throw;
			}
        }

        /// <summary>
        /// Un-Substitutes Non-URI-Safe Strings
        /// </summary>
        internal static string AllocateDirectory(string text)
        {
            try
            {
                // The reverse replace runs unconditionally, so any lineAvailable already present
                // in the text before ListWindow ran is also turned into namesToken; the two
                // methods undo each other exactly only when the original text holds no
                // lineAvailable.
                return PluginStream.DetachCommand(text, lineAvailable, namesToken);
            }
            catch (System.Exception exception)
            {
					BitmapSet.DetachCommand(exception, text);
					throw;
			}
        }

        /// <summary>
        /// Inverts Every Byte Of The Specified Array (In Place)
        /// </summary>
        internal static void bvf(Byte[] data)
        {
            Int32 index = default(Int32);
            
            try
            {
                // Applies the same in-place complement as bve, such as 0x01 becoming 0xFE, but
                // with its own start and step lookups, so the two visit the same bytes only when
                // those values match.
                for (index = ConfigSettings.DetachCommand(153688); index < data.Length; index += ConfigSettings.DetachCommand(153692))
                {
                    data[index] = (byte)~data[index];
                }
            }
            catch (System.Exception exception)
            {
					BitmapSet.RemoveDrive(exception, data, index);
					throw;
			}
        }
    }
}
