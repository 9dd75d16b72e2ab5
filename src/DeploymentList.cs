/*
 * Sets up and serves a fallback assembly resolver driven by resources embedded in the running
 * assembly. DetachCommand() runs first: it turns a coded table into a flat list of names, writes
 * some listed resources straight to files, stores the remaining name pairs in sessionSet, and then
 * registers the two-argument resolve method as a ResolveEventHandler. On each resolve request that
 * method looks up the requested name in sessionSet (matching through the list comparison in the
 * two-string overload), returns an assembly already held in generatorList, or reads the matching
 * resource and loads it from bytes. When loading from bytes fails, it writes the bytes to a file
 * through the four-argument overload and loads from that path instead. Both static tables are
 * shared by every call, so setup must finish before any request arrives.
 */
using System;

using System.Collections.Generic;

using System.Collections;


using System.Windows.Forms;




using System.Resources;



using System.IO;



using System.Reflection;
namespace RoutePro3000
{
    /// <summary>
    /// Holds only static state and static methods; the public constructor adds nothing, and all
    /// behaviour starts from the parameterless DetachCommand.
    /// </summary>
    internal sealed class DeploymentList
    {
        public DeploymentList()
        {
        }

        /// <summary>
        /// Table of assemblies the resolver has already produced; the resolve handler reads it by
        /// name before touching any resource and hands it new results at the end, so repeat
        /// requests for a name need no second load.
        /// </summary>
        private static readonly Hashtable generatorList = PageCollectionDiskLayout.DetachCommand();

        /// <summary>
        /// Table filled during setup with pairs taken from the decoded list; the resolve handler
        /// walks its keys to find the requested name and reads the paired value as the resource
        /// name to load.
        /// </summary>
        private static readonly Hashtable sessionSet = PageCollectionDiskLayout.DetachCommand();

        /// <summary>
        /// Entry point that must run before any resolve request, because it fills sessionSet,
        /// extracts file entries and only then hooks the resolve handler. Any failure is reported
        /// with every local value and rethrown, so a partly built table is never hidden from the
        /// caller.
        /// </summary>
        internal static void DetachCommand()
        {
            // All locals are declared up front with defaults so the catch block can report each
            // one, even those never reached before the failure.
            string pageCollectionDiskLayout = default(string);
            char[] eventArgsDiskLayout = default(char[]);
            int controlDiskLayout = default(int);
            string[] renderingEventArgsDiskLayout = default(string[]);
            int bitmapSet = default(int);
            System.Reflection.Assembly componentDiskLayout = default(System.Reflection.Assembly);
            string compressionFormDiskLayout = default(string), conditionQueueDiskLayout = default(string);
            System.IO.Stream selectionSettings = default(System.IO.Stream);
            byte[] pressEventArgsDiskLayout = default(byte[]);
            System.IO.FileStream deploymentListDiskLayout = default(System.IO.FileStream);
            char[] formDiskLayout = default(char[]);
            string[] formScope = default(string[]);
            int dnsDiskLayout = default(int);
            try
            {
                pageCollectionDiskLayout = "ﾻﾚﾉﾼﾐﾒﾏﾐﾑﾚﾑﾋﾌ\uFFD1ﾻﾐﾋﾱﾚﾋﾽﾞﾍￍￓ\uFFDFﾩﾚﾍﾌﾖﾐﾑￂￎￎￏ\uFFD1ￆ\uFFD1ￏ\uFFD1ￎￏￓ\uFFDFﾼﾊﾓﾋﾊﾍﾚￂﾑﾚﾊﾋﾍﾞﾓￓ\uFFDFﾯﾊﾝﾓﾖﾜﾴﾚﾆﾫﾐﾔﾚﾑￂﾙﾜￇ\uFFC8ￏﾜﾛﾝﾛￌ\uFFC8ￎￍￎￌￎﾟￇﾈﾈﾼￏﾳﾈﾐﾞﾏﾇﾒﾝﾝﾚﾦﾲ\uFFC8ﾆﾳﾈﾘￂￂﾟﾼￎ\uFFD1ﾨﾖﾑ\uFFD1ﾼￎﾼﾐﾒﾒﾞﾑﾛ\uFFD1ￋￓ\uFFDFﾩﾚﾍﾌﾖﾐﾑￂￋ\uFFD1ￏ\uFFD1ￍￏￎￍￍ\uFFD1ￎￆￊￌￎￓ\uFFDFﾼﾊﾓﾋﾊﾍﾚￂﾑﾚﾊﾋﾍﾞﾓￓ\uFFDFﾯﾊﾝﾓﾖﾜﾴﾚﾆﾫﾐﾔﾚﾑￂﾚￇￏￇￊ\uFFC9\uFFC9ﾙￌￊￇ\uFFC8\uFFC9\uFFC9ﾛￇﾟﾙﾴﾳﾸﾔﾞﾱￍﾝￍ\uFFC8ﾛﾛﾽﾥﾅￍﾜﾈﾹﾸﾈￂￂﾟﾼￎ\uFFD1ﾨﾖﾑ\uFFD1ﾼￎﾹﾓﾚﾇﾸﾍﾖﾛ\uFFD1ￋￓ\uFFDFﾩﾚﾍﾌﾖﾐﾑￂￋ\uFFD1\uFFC9\uFFD1ￍￏￎￍￍ\uFFD1\uFFC8ￍ\uFFC9ￓ\uFFDFﾼﾊﾓﾋﾊﾍﾚￂﾑﾚﾊﾋﾍﾞﾓￓ\uFFDFﾯﾊﾝﾓﾖﾜﾴﾚﾆﾫﾐﾔﾚﾑￂ\uFFC8ￆￇￇￍﾛￊ\uFFC8\uFFC9ﾜ\uFFC9ￌￌ\uFFC9ﾛﾞﾟﾥﾉﾈﾲﾻￌﾑﾻﾇﾑﾰﾨﾮﾒﾅￇﾍ\uFFD0ﾎﾔﾰﾘￂￂﾟﾼￎ\uFFD1ﾨﾖﾑ\uFFD1ﾼￎﾶﾑﾏﾊﾋ\uFFD1ￋￓ\uFFDFﾩﾚﾍﾌﾖﾐﾑￂￋ\uFFD1ￏ\uFFD1ￍￏￎￍￍ\uFFD1ￌￌￍￇ\uFFC8ￓ\uFFDFﾼﾊﾓﾋﾊﾍﾚￂﾑﾚﾊﾋﾍﾞﾓￓ\uFFDFﾯﾊﾝﾓﾖﾜﾴﾚﾆﾫﾐﾔﾚﾑￂ\uFFC8ﾚ\uFFC8ﾙﾙ\uFFC9ￏﾙￏﾜￍￎￋﾙￆﾞﾟﾺﾻﾗﾏﾶﾴﾖﾖﾈﾘﾷﾼￇﾮﾓﾪﾽﾽﾐﾾﾭﾮￂￂﾟﾼￎ\uFFD1ﾨﾖﾑ\uFFD1ﾼￎﾳﾖﾌﾋ\uFFD1ￋￓ\uFFDFﾩﾚﾍﾌﾖﾐﾑￂￋ\uFFD1ￎ\uFFD1ￍￏￎￍￍ\uFFD1ￍￏￆￓ\uFFDFﾼﾊﾓﾋﾊﾍﾚￂﾑﾚﾊﾋﾍﾞﾓￓ\uFFDFﾯﾊﾝﾓﾖﾜﾴﾚﾆﾫﾐﾔﾚﾑￂ\uFFC9ﾝￍￋﾙￇﾙￆￇￎﾛﾝﾛ\uFFC8ﾝﾜﾟﾒﾳﾻﾕﾕﾷﾹﾹﾴﾜￌﾓﾞﾜﾮￊﾉﾊﾝﾚﾑﾈￂￂﾟﾼￎ\uFFD1ﾨﾖﾑ\uFFD1ﾼￎﾭﾖﾝﾝﾐﾑ\uFFD1ￋￓ\uFFDFﾩﾚﾍﾌﾖﾐﾑￂￋ\uFFD1ￏ\uFFD1ￍￏￎￍￍ\uFFD1ￋￎￎￓ\uFFDFﾼﾊﾓﾋﾊﾍﾚￂﾑﾚﾊﾋﾍﾞﾓￓ\uFFDFﾯﾊﾝﾓﾖﾜﾴﾚﾆﾫﾐﾔﾚﾑￂ\uFFC8ￆￇￇￍﾛￊ\uFFC8\uFFC9ﾜ\uFFC9ￌￌ\uFFC9ﾛﾞﾟﾯﾶﾽ\uFFC8ﾼￌﾒￆﾷﾥﾴﾓￇﾴﾓﾥﾓﾛﾳﾦￔﾈￂￂﾟﾼￎ\uFFD1ﾨﾖﾑ\uFFD1ﾼￎﾬﾊﾏﾚﾍﾫﾐﾐﾓﾋﾖﾏ\uFFD1ￋￓ\uFFDFﾩﾚﾍﾌﾖﾐﾑￂￋ\uFFD1ￏ\uFFD1ￍￏￎￍￍ\uFFD1ￎￎￌￓ\uFFDFﾼﾊﾓﾋﾊﾍﾚￂﾑﾚﾊﾋﾍﾞﾓￓ\uFFDFﾯﾊﾝﾓﾖﾜﾴﾚﾆﾫﾐﾔﾚﾑￂ\uFFC8ￆￇￇￍﾛￊ\uFFC8\uFFC9ﾜ\uFFC9ￌￌ\uFFC9ﾛﾞﾟ\uFFD0ￇ\uFFC9ﾹ\uFFC9ￎﾫﾏﾷﾖﾸﾾﾕￎﾱﾗﾹﾑﾭﾇﾏﾈￂￂﾟﾾﾲﾬ\uFFD1ﾯﾍﾐﾙﾖﾓﾚￓ\uFFDFﾩﾚﾍﾌﾖﾐﾑￂￍ\uFFD1ￏ\uFFD1ￊￊￋￋ\uFFD1ￌￋￋￎￌￓ\uFFDFﾼﾊﾓﾋﾊﾍﾚￂﾑﾚﾊﾋﾍﾞﾓￓ\uFFDFﾯﾊﾝﾓﾖﾜﾴﾚﾆﾫﾐﾔﾚﾑￂﾑﾊﾓﾓﾟﾦﾩﾼﾰﾈﾵﾵﾼﾖﾳﾝﾬﾑﾎﾧﾇￇﾻﾰﾭﾩﾮￂￂﾟﾻﾐﾜﾔﾖﾑﾘￓ\uFFDFﾩﾚﾍﾌﾖﾐﾑￂￍ\uFFD1ￊ\uFFD1ￏ\uFFD1ￎￇ\uFFC8ￆ\uFFC8ￓ\uFFDFﾼﾊﾓﾋﾊﾍﾚￂﾑﾚﾊﾋﾍﾞﾓￓ\uFFDFﾯﾊﾝﾓﾖﾜﾴﾚﾆﾫﾐﾔﾚﾑￂﾑﾊﾓﾓﾟﾬﾜﾇﾩﾎﾽￎﾪﾴￊﾖﾊﾯﾦﾶﾔﾎﾥￍﾥￊﾮￂￂﾟﾶﾼﾬﾗﾞﾍﾏﾼﾐﾛﾚ\uFFD1ﾬﾗﾞﾍﾏﾥﾖﾏﾳﾖﾝￓ\uFFDFﾩﾚﾍﾌﾖﾐﾑￂￏ\uFFD1ￇￊ\uFFD1ￎ\uFFD1ￍ\uFFC8ￎￓ\uFFDFﾼﾊﾓﾋﾊﾍﾚￂﾑﾚﾊﾋﾍﾞﾓￓ\uFFDFﾯﾊﾝﾓﾖﾜﾴﾚﾆﾫﾐﾔﾚﾑￂￎﾝￏￌﾚ\uFFC9ﾞﾜﾙￎￎ\uFFC9ￋﾙ\uFFC8ￌﾟﾵﾔﾦﾶﾸﾙﾻﾺﾓﾵﾽﾵﾮﾜﾉﾏﾒﾻﾬﾨﾴﾮￂￂﾟﾯﾐﾏﾊﾏﾼﾐﾑﾋﾍﾐﾓￓ\uFFDFﾩﾚﾍﾌﾖﾐﾑￂￏ\uFFD1ￏ\uFFD1ￏ\uFFD1ￏￓ\uFFDFﾼﾊﾓﾋﾊﾍﾚￂﾑﾚﾊﾋﾍﾞﾓￓ\uFFDFﾯﾊﾝﾓﾖﾜﾴﾚﾆﾫﾐﾔﾚﾑￂￏￋﾜￎￏￌￋￋﾛ\uFFC9ￋￆￊﾝￎￇﾟﾩﾪﾌﾩﾼﾾﾳﾇￇﾵﾺﾗﾫﾬ\uFFC8ￋﾫￔﾦﾍﾥﾾￂￂﾟﾫﾐﾊﾜﾗﾓﾚﾌﾌﾳﾖﾝￓ\uFFDFﾩﾚﾍﾌﾖﾐﾑￂￎ\uFFD1ￏ\uFFD1ￏ\uFFD1ￏￓ\uFFDFﾼﾊﾓﾋﾊﾍﾚￂﾑﾚﾊﾋﾍﾞﾓￓ\uFFDFﾯﾊﾝﾓﾖﾜﾴﾚﾆﾫﾐﾔﾚﾑￂﾑﾊﾓﾓﾟﾅ\uFFD0ﾈﾜￏﾧﾗﾼﾋﾥﾙﾞﾚﾖﾔￊﾼﾵﾊﾰﾔﾈￂￂﾟﾨﾚﾝﾼﾞﾒﾳﾖﾝￓ\uFFDFﾩﾚﾍﾌﾖﾐﾑￂￏ\uFFD1ￏ\uFFD1ￏ\uFFD1ￏￓ\uFFDFﾼﾊﾓﾋﾊﾍﾚￂﾑﾚﾊﾋﾍﾞﾓￓ\uFFDFﾯﾊﾝﾓﾖﾜﾴﾚﾆﾫﾐﾔﾚﾑￂﾑﾊﾓﾓﾟￏﾈﾪￏﾜﾷﾱﾮﾶﾏﾯﾻￔﾺﾒﾫﾭﾪﾺﾙﾋﾮￂￂﾟﾼￎ\uFFD1ﾼￎﾯﾛﾙ\uFFD1ￋￓ\uFFDFﾩﾚﾍﾌﾖﾐﾑￂￋ\uFFD1ￎ\uFFD1ￍￏￎￍￍ\uFFD1ￍￎￏￓ\uFFDFﾼﾊﾓﾋﾊﾍﾚￂﾑﾚﾊﾋﾍﾞﾓￓ\uFFDFﾯﾊﾝﾓﾖﾜﾴﾚﾆﾫﾐﾔﾚﾑￂ\uFFC8ￆￇￇￍﾛￊ\uFFC8\uFFC9ﾜ\uFFC9ￌￌ\uFFC9ﾛﾞﾟﾨﾒﾜﾺﾹￌﾽﾶﾰﾴﾱﾖﾍ\uFFC9ﾬﾝﾺﾵﾨﾫﾹﾮￂￂﾟﾻﾖﾍﾚﾜﾋﾬﾗﾐﾈﾳﾖﾝￒￍￏￏￇￓ\uFFDFﾩﾚﾍﾌﾖﾐﾑￂￍ\uFFD1ￎ\uFFD1ￏ\uFFD1ￌￋￌￌ\uFFC9ￓ\uFFDFﾼﾊﾓﾋﾊﾍﾚￂﾑﾚﾊﾋﾍﾞﾓￓ\uFFDFﾯﾊﾝﾓﾖﾜﾴﾚﾆﾫﾐﾔﾚﾑￂ\uFFC9\uFFC8ﾚ\uFFC8ﾝ\uFFC8ￋￏﾜﾛﾙﾜￍﾛￌﾙﾟￏￇﾅﾒﾼﾓﾾﾞ\uFFC8ￌﾪﾗﾱￇﾷﾎﾷﾴﾗￇﾳﾮￂￂﾟﾪﾌﾝﾷﾖﾛￓ\uFFDFﾩﾚﾍﾌﾖﾐﾑￂￎ\uFFD1ￏ\uFFD1ￏ\uFFD1ￏￓ\uFFDFﾼﾊﾓﾋﾊﾍﾚￂﾑﾚﾊﾋﾍﾞﾓￓ\uFFDFﾯﾊﾝﾓﾖﾜﾴﾚﾆﾫﾐﾔﾚﾑￂﾑﾊﾓﾓﾟￍﾈﾸﾈﾆￍﾰﾙﾜﾕﾷﾑﾐﾍﾉﾪﾒﾺﾊﾑﾓﾘￂￂﾟﾺﾑﾚﾋﾚﾍ\uFFD1ﾲﾚﾌﾌﾞﾘﾖﾑﾘ\uFFD1ﾹﾍﾞﾒﾚﾈﾐﾍﾔￓ\uFFDFﾩﾚﾍﾌﾖﾐﾑￂ\uFFC9\uFFD1ￏ\uFFD1ￏ\uFFD1ￏￓ\uFFDFﾼﾊﾓﾋﾊﾍﾚￂﾑﾚﾊﾋﾍﾞﾓￓ\uFFDFﾯﾊﾝﾓﾖﾜﾴﾚﾆﾫﾐﾔﾚﾑￂﾝￇￊￇￊￍﾞ\uFFC9ﾛ\uFFC8ﾝￊﾜﾛￏ\uFFC8ﾟ\uFFC8ﾑﾐﾴﾍﾛﾜﾹﾻﾛﾾﾎﾜﾦ\uFFC9ﾇﾻﾗﾴﾉﾆﾾￂￂ";
                // Turns the coded text into a char array so each element can be changed in place
                // before it is rebuilt as a string.
                eventArgsDiskLayout = DockingPaneProvider.DetachCommand(pageCollectionDiskLayout);
                controlDiskLayout = ConfigSettings.DetachCommand(157348);
                // Inverts the bits of every element from the start index onward at the given step;
                // complementing twice restores a char, so this reverses the coding applied to the
                // stored text.
                for (; controlDiskLayout < eventArgsDiskLayout.Length; controlDiskLayout += ConfigSettings.DetachCommand(157352))
                {
                    eventArgsDiskLayout[controlDiskLayout] = (char)~eventArgsDiskLayout[controlDiskLayout];
                }

                // Rebuilds the text from the changed array; the result replaces the coded string,
                // so the catch block reports the decoded form if a later step fails.
                pageCollectionDiskLayout = FileInfoDiskLayout.DetachCommand(eventArgsDiskLayout);
                string command = pageCollectionDiskLayout;
                // Builds a separator array whose size and single char come from ConfigSettings
                // values, then splits the decoded text on it into the flat entry list.
                formDiskLayout = new char[ConfigSettings.DetachCommand(157356)];
                formDiskLayout[ConfigSettings.DetachCommand(157360)] = (char)ConfigSettings.DetachCommand(157364);
                renderingEventArgsDiskLayout = FormCollectionAdapter.DetachCommand(command, formDiskLayout);
                // Processing only begins when the split produced an array at least as long as the
                // required minimum; a null or short result skips straight to registering the
                // handler.
                if (renderingEventArgsDiskLayout != null && renderingEventArgsDiskLayout.Length >= ConfigSettings.DetachCommand(157368))
                {
                    bitmapSet = ConfigSettings.DetachCommand(157372);
                    // Entries are read in fixed-size groups: the loop index points at the first
                    // entry of a group and advances by the group stride each pass.
                    for (; bitmapSet < renderingEventArgsDiskLayout.Length; bitmapSet += ConfigSettings.DetachCommand(157412))
                    {
                        // Compares one entry of the group, at a fixed offset, against a value from
                        // StreamInvoker; a match marks the group as one whose resource is written
                        // to a file now rather than resolved later.
                        if (ToolbarDiskLayout.DetachCommand(renderingEventArgsDiskLayout[bitmapSet + ConfigSettings.DetachCommand(157376)], StreamInvoker.DetachCommand(202223)))
                        {

                            try
                            {
                                // Gets the assembly whose resources are searched and joins a path
                                // from its reported location with the group's first entry, giving
                                // the target file path.
                                componentDiskLayout = SolutionOptions.DetachCommand();
                                compressionFormDiskLayout = SelectionSettings.DetachCommand(ConditionQueue.DetachCommand(EmulatorOptionsDiskLayout.DetachCommand(componentDiskLayout)), renderingEventArgsDiskLayout[bitmapSet]);
                                // Writing happens only when DeploymentStack rejects the target
                                // path, so a path it accepts is left as it is and nothing is
                                // overwritten.
                                if (!DeploymentStack.DetachCommand(compressionFormDiskLayout))
                                {
                                    // Walks every resource name of that assembly and writes each
                                    // one that LineQueue matches against the group's resource
                                    // entry.
                                    formScope = ContextQueueDiskLayout.DetachCommand(componentDiskLayout);
                                    dnsDiskLayout = ConfigSettings.DetachCommand(157380);
                                    for (; dnsDiskLayout < formScope.Length; dnsDiskLayout += ConfigSettings.DetachCommand(157404))
                                    {
                                        conditionQueueDiskLayout = formScope[dnsDiskLayout];
                                        if (LineQueue.DetachCommand(conditionQueueDiskLayout, renderingEventArgsDiskLayout[bitmapSet + ConfigSettings.DetachCommand(157384)]))
                                        {
                                            // Opens the resource, reads it fully into a byte
                                            // array, then creates the target file with the mode
                                            // and access taken from ConfigSettings.
                                            selectionSettings = ToolbarInfo.DetachCommand(componentDiskLayout, conditionQueueDiskLayout);
                                            pressEventArgsDiskLayout = PageStack.DetachCommand((long)ConfigSettings.DetachCommand(157388), selectionSettings);
                                            deploymentListDiskLayout = FormScope.DetachCommand(compressionFormDiskLayout, (System.IO.FileMode)ConfigSettings.DetachCommand(157392), (System.IO.FileAccess)ConfigSettings.DetachCommand(157396));
                                            try
                                            {
                                                // Writes the whole buffer from the given offset; the
                                                // finally block below releases the file stream even
                                                // if the write throws, so no handle is left open.
                                                FileContextDiskLayout.DetachCommand(deploymentListDiskLayout, pressEventArgsDiskLayout, ConfigSettings.DetachCommand(157400), pressEventArgsDiskLayout.Length);
                                            }
                                            finally
                                            {
                                                if (deploymentListDiskLayout != null)
                                                {
                                                    DomainSet.DetachCommand(deploymentListDiskLayout);
                                                }

                                            }

                                            // The resource stream is released only after the file
                                            // has been written and closed.
                                            StoreScope.DetachCommand(selectionSettings);
                                        }
                                    }
                                }
                            }
                            catch

                            {
                            }

                            // Any error in extracting this group is swallowed, and continue skips
                            // the sessionSet entry, so file-extracted groups never reach the
                            // resolve handler's table.
                            continue;
                        }

                        // Groups that are not written to a file are recorded as a pair in
                        // sessionSet: the group's first entry with the entry at the given offset,
                        // which the resolve handler later reads back as the resource name.
                        ConditionConverterDiskLayout.DetachCommand(sessionSet, renderingEventArgsDiskLayout[bitmapSet], renderingEventArgsDiskLayout[bitmapSet + ConfigSettings.DetachCommand(157408)]);
                    }
                }

                // Registers the two-argument DetachCommand as a ResolveEventHandler only after
                // sessionSet is filled, so the handler never sees a half-built table.
                FormLoaderDiskLayout.DetachCommand(DockingPaneResolverDiskLayout.DetachCommand(), new ResolveEventHandler(DetachCommand));
            }
            catch (Exception exception)
            {
                // Copies every local into an array, in declaration order, and passes it with the
                // exception to BitmapSet before rethrowing with the original stack trace.
                object[] objectArray = new object[ConfigSettings.DetachCommand(157416)];
                objectArray[ConfigSettings.DetachCommand(157420)] = pageCollectionDiskLayout;
                objectArray[ConfigSettings.DetachCommand(157424)] = eventArgsDiskLayout;
                objectArray[ConfigSettings.DetachCommand(157428)] = controlDiskLayout;
                objectArray[ConfigSettings.DetachCommand(157432)] = renderingEventArgsDiskLayout;
                objectArray[ConfigSettings.DetachCommand(157436)] = bitmapSet;
                objectArray[ConfigSettings.DetachCommand(157440)] = componentDiskLayout;
                objectArray[ConfigSettings.DetachCommand(157444)] = compressionFormDiskLayout;
                objectArray[ConfigSettings.DetachCommand(157448)] = conditionQueueDiskLayout;
                objectArray[ConfigSettings.DetachCommand(157452)] = selectionSettings;
                objectArray[ConfigSettings.DetachCommand(157456)] = pressEventArgsDiskLayout;
                objectArray[ConfigSettings.DetachCommand(157460)] = deploymentListDiskLayout;
                objectArray[ConfigSettings.DetachCommand(157464)] = formDiskLayout;
                objectArray[ConfigSettings.DetachCommand(157468)] = formScope;
                objectArray[ConfigSettings.DetachCommand(157472)] = dnsDiskLayout;
                BitmapSet.DetachCommand(exception, objectArray);
                throw;
            }
        }

        /// <summary>
        /// Writes the bytes to a file and returns its path. The folder is joined from the
        /// AddinConverterDiskLayout result and sessionSet, and the file name from pathPosition plus
        /// filterCache. The path is returned whether or not a write took place, so the caller can
        /// load from it either way.
        /// </summary>
        private static string DetachCommand(byte[] generatorList, string sessionSet, string pathPosition, string filterCache)
        {
            string cacheStore = default(string);
            System.IO.FileStream deploymentListDiskLayout = default(System.IO.FileStream);
            try
            {
                // The incoming folder name is replaced by the full folder path, so the catch
                // report shows the joined value and not the caller's argument.
                sessionSet = SelectionSettings.DetachCommand(AddinConverterDiskLayout.DetachCommand(), sessionSet);
                cacheStore = SelectionSettings.DetachCommand(sessionSet, PathQueue.DetachCommand(pathPosition, filterCache));
                // As in setup, writing happens only when DeploymentStack rejects the path, so a
                // path it accepts is reused and the existing file is left as it is.
                if (!DeploymentStack.DetachCommand(cacheStore))
                {
                    // The directory call runs before the file is created, so the folder is in
                    // place when FormScope opens the file path inside it.
                    System.IO.DirectoryInfo pathService = PathService.DetachCommand(sessionSet);
                    deploymentListDiskLayout = FormScope.DetachCommand(cacheStore, (System.IO.FileMode)ConfigSettings.DetachCommand(157476), (System.IO.FileAccess)ConfigSettings.DetachCommand(157480));
                    // Writes the full buffer from the start offset, then StoreScope releases the
                    // stream; an exception in between skips the release and goes to the catch.
                    FileContextDiskLayout.DetachCommand(deploymentListDiskLayout, generatorList, ConfigSettings.DetachCommand(157484), generatorList.Length);
                    StoreScope.DetachCommand(deploymentListDiskLayout);
                }

                return cacheStore;
            }
            catch (Exception exception)
            {
                // Reports the arguments, the path and the stream to BitmapSet.TestPage and
                // rethrows, so the resolve handler's own catch sees the failure.
                BitmapSet.TestPage(exception, generatorList, sessionSet, pathPosition, filterCache, cacheStore, deploymentListDiskLayout);
                throw;
            }
        }

        /// <summary>
        /// Decides whether the two strings, each split into parts on a one-char separator,
        /// correspond. Every part of the first string must match some part of the second under the
        /// comparison mode from ConfigSettings; the first part with no match ends the check with
        /// the mismatch value. The outer catch reports the locals; the inner catch turns any error
        /// into a third fixed result.
        /// </summary>
        private static bool DetachCommand(string generatorList, string sessionSet)
        {
            string[] panePositionDiskLayout = default(string[]), logManagerDiskLayout = default(string[]);
            int metafileDiskLayout = default(int), paneDescriptorDiskLayout = default(int);
            string tabbedMdiTabProviderDiskLayout = default(string);
            bool descriptorSet = default(bool);
            int graphicsProviderDiskLayout = default(int);
            bool graphicsStackDiskLayout = default(bool);
            char[] richTextBoxDiskLayout = default(char[]), tabbedMdiEventArgsDiskLayout = default(char[]);
            string[] bitmapDiskLayout = default(string[]);
            int configFileDiskLayout = default(int);
            try
            {
                try
                {
                    string command = generatorList;
                    // Each string is split on its own single-char separator array, sized and
                    // filled from ConfigSettings values.
                    richTextBoxDiskLayout = new char[ConfigSettings.DetachCommand(157488)];
                    richTextBoxDiskLayout[ConfigSettings.DetachCommand(157492)] = (char)ConfigSettings.DetachCommand(157496);
                    panePositionDiskLayout = FormCollectionAdapter.DetachCommand(command, richTextBoxDiskLayout);
                    string command1 = sessionSet;
                    tabbedMdiEventArgsDiskLayout = new char[ConfigSettings.DetachCommand(157500)];
                    tabbedMdiEventArgsDiskLayout[ConfigSettings.DetachCommand(157504)] = (char)ConfigSettings.DetachCommand(157508);
                    logManagerDiskLayout = FormCollectionAdapter.DetachCommand(command1, tabbedMdiEventArgsDiskLayout);
                    paneDescriptorDiskLayout = ConfigSettings.DetachCommand(157512);
                    // Normalises every part of both lists in place through PaneEditor before any
                    // comparison, so both sides go through the same change.
                    for (; paneDescriptorDiskLayout < panePositionDiskLayout.Length; paneDescriptorDiskLayout += ConfigSettings.DetachCommand(157516))
                    {
                        panePositionDiskLayout[paneDescriptorDiskLayout] = PaneEditor.DetachCommand(panePositionDiskLayout[paneDescriptorDiskLayout]);
                    }

                    metafileDiskLayout = ConfigSettings.DetachCommand(157520);
                    for (; metafileDiskLayout < logManagerDiskLayout.Length; metafileDiskLayout += ConfigSettings.DetachCommand(157524))
                    {
                        logManagerDiskLayout[metafileDiskLayout] = PaneEditor.DetachCommand(logManagerDiskLayout[metafileDiskLayout]);
                    }

                    bitmapDiskLayout = panePositionDiskLayout;
                    configFileDiskLayout = ConfigSettings.DetachCommand(157528);
                    // Outer loop over the first list's parts. Each part starts with the not-found
                    // flag and searches the whole second list.
                    for (; configFileDiskLayout < bitmapDiskLayout.Length; configFileDiskLayout += ConfigSettings.DetachCommand(157556))
                    {
                        tabbedMdiTabProviderDiskLayout = bitmapDiskLayout[configFileDiskLayout];
                        descriptorSet = ConfigSettings.DetachCommand(157532) != 0;
                        graphicsProviderDiskLayout = ConfigSettings.DetachCommand(157536);
                        // Stops scanning the second list at the first part that
                        // CommandEventArgsDiskLayout reports as matching, setting the found flag.
                        for (; graphicsProviderDiskLayout < logManagerDiskLayout.Length; graphicsProviderDiskLayout += ConfigSettings.DetachCommand(157548))
                        {
                            if (CommandEventArgsDiskLayout.DetachCommand(tabbedMdiTabProviderDiskLayout, logManagerDiskLayout[graphicsProviderDiskLayout], (StringComparison)ConfigSettings.DetachCommand(157540)))
                            {
                                descriptorSet = ConfigSettings.DetachCommand(157544) != 0;
                                break;
                            }
                        }

                        // A single part of the first list with no partner decides the result at
                        // once; the remaining parts are not checked.
                        if (!descriptorSet)
                        {
                            graphicsStackDiskLayout = ConfigSettings.DetachCommand(157552) != 0;
                            return graphicsStackDiskLayout;
                        }
                    }

                    // Reached only when every part of the first list found a partner, including
                    // the case where the first list has no parts.
                    graphicsStackDiskLayout = ConfigSettings.DetachCommand(157560) != 0;
                    return graphicsStackDiskLayout;
                }
                catch
                {
                }

                // Reached only when the inner try throws, for example on a null input; the error
                // is swallowed and a fixed result is returned instead of reaching the outer catch.
                return ConfigSettings.DetachCommand(157564) != 0;
            }
            catch (Exception exception)
            {
                object[] objectArray = new object[ConfigSettings.DetachCommand(157568)];
                objectArray[ConfigSettings.DetachCommand(157572)] = generatorList;
                objectArray[ConfigSettings.DetachCommand(157576)] = sessionSet;
                objectArray[ConfigSettings.DetachCommand(157580)] = panePositionDiskLayout;
                objectArray[ConfigSettings.DetachCommand(157584)] = logManagerDiskLayout;
                objectArray[ConfigSettings.DetachCommand(157588)] = paneDescriptorDiskLayout;
                objectArray[ConfigSettings.DetachCommand(157592)] = metafileDiskLayout;
                objectArray[ConfigSettings.DetachCommand(157596)] = tabbedMdiTabProviderDiskLayout;
                objectArray[ConfigSettings.DetachCommand(157600)] = descriptorSet;
                objectArray[ConfigSettings.DetachCommand(157604)] = graphicsProviderDiskLayout;
                objectArray[ConfigSettings.DetachCommand(157608)] = graphicsStackDiskLayout;
                objectArray[ConfigSettings.DetachCommand(157612)] = richTextBoxDiskLayout;
                objectArray[ConfigSettings.DetachCommand(157616)] = tabbedMdiEventArgsDiskLayout;
                objectArray[ConfigSettings.DetachCommand(157620)] = bitmapDiskLayout;
                objectArray[ConfigSettings.DetachCommand(157624)] = configFileDiskLayout;
                BitmapSet.DetachCommand(exception, objectArray);
                throw;
            }
        }

        /// <summary>
        /// Resolve handler registered at setup. It finds the requested name's entry in sessionSet,
        /// returns an assembly already held in generatorList, or otherwise loads the paired
        /// resource. Both loaded and fallback results are handed back to generatorList before
        /// returning. Returns null when no entry matches or no resource carries the paired name.
        /// </summary>
        private static Assembly DetachCommand(object generatorList, ResolveEventArgs sessionSet)
        {
            Assembly deploymentListDiskLayout = default(Assembly);
            string generatorSet = default(string), addinManagerDiskLayout = default(string);
            string dockPositionDiskLayout = default(string);
            Assembly cacheStack = default(Assembly);
            string amsEventArgsDiskLayout = default(string);
            System.IO.Stream componentsDiskLayout = default(System.IO.Stream);
            byte[] bindingEventArgsDiskLayout = default(byte[]);
            byte[] generatorCollectionDiskLayout = default(byte[]);
            string dockingEventArgsDiskLayout = default(string);
            System.IO.Stream deploymentCacheDiskLayout = default(System.IO.Stream);
            bool optionsGeneratorDiskLayout = default(bool);
            string paneLayoutCollection = default(string), optionsDiskLayout = default(string);
            Assembly cacheProvider = default(Assembly);
            System.Collections.Hashtable addinDiskLayout = default(System.Collections.Hashtable);
            IEnumerator generatorDiskLayout = default(IEnumerator);
            IDisposable deploymentListDiskLayout1 = default(IDisposable);
            string[] bindingContextDiskLayout = default(string[]);
            int valueEventArgsDiskLayout = default(int);
            string[] propertyValueSetDiskLayout = default(string[]);
            int paneLayoutDiskLayout = default(int);
            try
            {
                // The call before the try and the call in the outer finally both receive the same
                // generatorList table, so whatever the first begins the second ends on every exit,
                // including early returns and thrown errors.
                AspectEditorDiskLayout.DetachCommand(addinDiskLayout = DeploymentList.generatorList);
                try
                {
                    deploymentListDiskLayout = null;
                    // Takes the requested name from the event arguments; it is compared against
                    // every sessionSet key and later labels the result in generatorList.
                    generatorSet = StubResolverDiskLayout.DetachCommand(sessionSet);
                    addinManagerDiskLayout = string.Empty;
                    // Enumerates sessionSet through an enumerator released in the finally block,
                    // just as foreach would release it.
                    generatorDiskLayout = OptionsContextDiskLayout.DetachCommand(StoreDiskLayout.DetachCommand(DeploymentList.sessionSet));
                    try
                    {

                        while (SelectionStack.DetachCommand(generatorDiskLayout))
                        {
                            dockPositionDiskLayout = (string)WindowFactory.DetachCommand(generatorDiskLayout);
                            // Keys are compared with the part-by-part check, not plain equality,
                            // so a key can match a requested name that carries more or fewer
                            // parts.
                            if (DetachCommand(generatorSet, dockPositionDiskLayout))
                            {
                                // A held assembly for the matched key is returned at once and
                                // skips every resource read.
                                deploymentListDiskLayout = BuilderInvokerDiskLayout.DetachCommand(DeploymentList.generatorList, dockPositionDiskLayout) as Assembly;
                                if (deploymentListDiskLayout != null)
                                {
                                    cacheProvider = deploymentListDiskLayout;
                                    return cacheProvider;
                                }

                                // Otherwise the key's paired value becomes the resource name, and
                                // the search stops at this first matching key.
                                addinManagerDiskLayout = BuilderInvokerDiskLayout.DetachCommand(DeploymentList.sessionSet, dockPositionDiskLayout) as string;
                                break;
                            }
                        }
                    }
                    finally
                    {
                        deploymentListDiskLayout1 = generatorDiskLayout as IDisposable;
                        if (deploymentListDiskLayout1 != null)
                        {
                            DomainSet.DetachCommand(deploymentListDiskLayout1);
                        }
                    }

                    // When the ActivatorProvider check on the resource name gives zero, as it does
                    // when no key matched, the handler returns null so normal resolution can go
                    // on.
                    if (ActivatorProvider.DetachCommand(addinManagerDiskLayout) == 0)
                    {
                        cacheProvider = null;
                        return cacheProvider;
                    }

                    cacheStack = SolutionOptions.DetachCommand();
                    bindingContextDiskLayout = ContextQueueDiskLayout.DetachCommand(cacheStack);
                    valueEventArgsDiskLayout = ConfigSettings.DetachCommand(157628);
                    // Searches the resource names of the assembly from SolutionOptions for the one
                    // matching the resource name and reads it fully into bytes.
                    for (; valueEventArgsDiskLayout < bindingContextDiskLayout.Length; valueEventArgsDiskLayout += ConfigSettings.DetachCommand(157660))
                    {
                        amsEventArgsDiskLayout = bindingContextDiskLayout[valueEventArgsDiskLayout];
                        if (LineQueue.DetachCommand(amsEventArgsDiskLayout, addinManagerDiskLayout))
                        {
                            componentsDiskLayout = ToolbarInfo.DetachCommand(cacheStack, amsEventArgsDiskLayout);
                            bindingEventArgsDiskLayout = PageStack.DetachCommand((long)ConfigSettings.DetachCommand(157632), componentsDiskLayout);
                            generatorCollectionDiskLayout = null;
                            try
                            {
                                // Appends a suffix from StreamInvoker to the resource name and
                                // looks for a second resource under that name; when several match,
                                // the last one read wins.
                                addinManagerDiskLayout = PathQueue.DetachCommand(addinManagerDiskLayout, StreamInvoker.DetachCommand(173891));
                                propertyValueSetDiskLayout = ContextQueueDiskLayout.DetachCommand(cacheStack);
                                paneLayoutDiskLayout = ConfigSettings.DetachCommand(157636);
                                for (; paneLayoutDiskLayout < propertyValueSetDiskLayout.Length; paneLayoutDiskLayout += ConfigSettings.DetachCommand(157644))
                                {
                                    dockingEventArgsDiskLayout = propertyValueSetDiskLayout[paneLayoutDiskLayout];
                                    if (LineQueue.DetachCommand(dockingEventArgsDiskLayout, addinManagerDiskLayout))
                                    {
                                        deploymentCacheDiskLayout = ToolbarInfo.DetachCommand(cacheStack, dockingEventArgsDiskLayout);
                                        generatorCollectionDiskLayout = PageStack.DetachCommand((long)ConfigSettings.DetachCommand(157640), deploymentCacheDiskLayout);
                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }

                            // Starts the write-to-disk flag at its default; only the two load
                            // exceptions below set it to the fallback value.
                            optionsGeneratorDiskLayout = ConfigSettings.DetachCommand(157648) != 0;

                            try
                            {
                                // With no second array, loads from the main bytes alone; with one,
                                // tries loading both together and falls back to the main bytes
                                // alone if that throws.
                                if (generatorCollectionDiskLayout == null)
                                {
                                    deploymentListDiskLayout = ActivatorFactoryDiskLayout.DetachCommand(bindingEventArgsDiskLayout);
                                }
                                else
                                {
                                    try
                                    {
                                        deploymentListDiskLayout = ProcessDictionaryDiskLayout.DetachCommand(bindingEventArgsDiskLayout, generatorCollectionDiskLayout);
                                    }
                                    catch (Exception)
                                    {
                                        deploymentListDiskLayout = ActivatorFactoryDiskLayout.DetachCommand(bindingEventArgsDiskLayout);
                                    }
                                }
                            }
                            catch (System.IO.FileLoadException)
                            {
                                optionsGeneratorDiskLayout = ConfigSettings.DetachCommand(157652) != 0;
                            }
                            catch (BadImageFormatException)
                            {
                                optionsGeneratorDiskLayout = ConfigSettings.DetachCommand(157656) != 0;
                            }

                            if (optionsGeneratorDiskLayout)
                            {
                                // The file name comes from the requested name cut at a separator
                                // char, and the folder from the resource name; the main bytes are
                                // written with one name part.
                                paneLayoutCollection = DetachCommand(generatorSet);
                                optionsDiskLayout = DetachCommand(bindingEventArgsDiskLayout, addinManagerDiskLayout, paneLayoutCollection, StreamInvoker.DetachCommand(202226));
                                // When a second array was found it goes under the same name and
                                // folder with a different name part, next to the main file; its
                                // returned path is not used.
                                if (generatorCollectionDiskLayout != null)
                                {
                                    string amsEventArgsDiskLayout1 = DetachCommand(bindingEventArgsDiskLayout, addinManagerDiskLayout, paneLayoutCollection, StreamInvoker.DetachCommand(202235));
                                }

                                // Loads from the written path, replacing the null left by the
                                // failed in-memory load.
                                deploymentListDiskLayout = CommandTypeDiskLayout.DetachCommand(optionsDiskLayout);

                            }

                            // Passes the table, the requested name and the result to the same
                            // helper that fills sessionSet at setup; the result may still be null
                            // if loading from the file gave none.
                            ConditionConverterDiskLayout.DetachCommand(DeploymentList.generatorList, generatorSet, deploymentListDiskLayout);
                            cacheProvider = deploymentListDiskLayout;
                            return cacheProvider;
                        }
                    }

                    // Reached when no resource name matched the paired value, so the handler
                    // returns null without loading anything.
                    cacheProvider = null;
                }
                finally
                {
                    ConfigSettingsDiskLayout.DetachCommand(addinDiskLayout);
                }
                return cacheProvider;
            }
            catch (Exception exception)
            {
                // Records the arguments and every local, including the released enumerator, and
                // rethrows after BitmapSet receives them.
                object[] objectArray = new object[ConfigSettings.DetachCommand(157664)];
                objectArray[ConfigSettings.DetachCommand(157668)] = generatorList;
                objectArray[ConfigSettings.DetachCommand(157672)] = sessionSet;
                objectArray[ConfigSettings.DetachCommand(157676)] = deploymentListDiskLayout;
                objectArray[ConfigSettings.DetachCommand(157680)] = generatorSet;
                objectArray[ConfigSettings.DetachCommand(157684)] = addinManagerDiskLayout;
                objectArray[ConfigSettings.DetachCommand(157688)] = dockPositionDiskLayout;
                objectArray[ConfigSettings.DetachCommand(157692)] = cacheStack;
                objectArray[ConfigSettings.DetachCommand(157696)] = amsEventArgsDiskLayout;
                objectArray[ConfigSettings.DetachCommand(157700)] = componentsDiskLayout;
                objectArray[ConfigSettings.DetachCommand(157704)] = bindingEventArgsDiskLayout;
                objectArray[ConfigSettings.DetachCommand(157708)] = generatorCollectionDiskLayout;
                objectArray[ConfigSettings.DetachCommand(157712)] = dockingEventArgsDiskLayout;
                objectArray[ConfigSettings.DetachCommand(157716)] = deploymentCacheDiskLayout;
                objectArray[ConfigSettings.DetachCommand(157720)] = optionsGeneratorDiskLayout;
                objectArray[ConfigSettings.DetachCommand(157724)] = paneLayoutCollection;
                objectArray[ConfigSettings.DetachCommand(157728)] = optionsDiskLayout;
                objectArray[ConfigSettings.DetachCommand(157732)] = cacheProvider;
                objectArray[ConfigSettings.DetachCommand(157736)] = addinDiskLayout;
                objectArray[ConfigSettings.DetachCommand(157740)] = generatorDiskLayout;
                objectArray[ConfigSettings.DetachCommand(157744)] = deploymentListDiskLayout1;
                objectArray[ConfigSettings.DetachCommand(157748)] = bindingContextDiskLayout;
                objectArray[ConfigSettings.DetachCommand(157752)] = valueEventArgsDiskLayout;
                objectArray[ConfigSettings.DetachCommand(157756)] = propertyValueSetDiskLayout;
                objectArray[ConfigSettings.DetachCommand(157760)] = paneLayoutDiskLayout;
                BitmapSet.DetachCommand(exception, objectArray);
                throw;
            }
        }

        /// <summary>
        /// Cuts the requested name down to the part before a separator char, giving a file-name
        /// base for the disk fallback.
        /// </summary>
        private static string DetachCommand(string generatorList)
        {
            int generatorSet = default(int);
            try
            {
                // Finds the position of the separator char; a name without it yields a position
                // below the threshold and is returned unchanged.
                generatorSet = ActivityLayout.DetachCommand(generatorList, (char)ConfigSettings.DetachCommand(157764));
                if (generatorSet >= ConfigSettings.DetachCommand(157768))
                {
                    // Keeps the text from the start offset up to but not including the separator;
                    // for a name whose separator sits at index 6, the first six chars are kept.
                    generatorList = FunctionResolver.DetachCommand(generatorList, ConfigSettings.DetachCommand(157772), generatorSet);
                }

                return generatorList;
            }
            catch (Exception exception)
            {
                // Reports the input and the found position to BitmapSet.RemoveDrive before
                // rethrowing.
                BitmapSet.RemoveDrive(exception, generatorList, generatorSet);
                throw;
            }
        }
    }
}
