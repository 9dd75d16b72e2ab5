/*
 * Serves licenses from two static registries: a Hashtable that maps a Type to its VectorConverter
 * and a list of assemblies to search for saved keys. The DetachCommand overloads add an assembly,
 * register a license for a type and look one up. In one configured context mode, GetLicense
 * publishes the license's key into the context; in every other mode it takes a key saved in the
 * context or searches the registered assemblies' matching resources for one and copies it into
 * LicenseCode. Both paths wrap the license in a PathInvoker, and any exception makes GetLicense
 * return null.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;

namespace RoutePro3000
{
    // ================================================ StoreService ========================================================
    [global::System.Runtime.InteropServices.ComVisible(false)]
    internal sealed class StoreService : System.ComponentModel.LicenseProvider
    {
        /// <summary>
        /// Static and keyed by Type, so each type has at most one registered license, shared by all
        /// callers in the process.
        /// </summary>
        internal static Hashtable licenses = PageCollectionDiskLayout.DetachCommand();
        internal static ArrayList assemblies = QueueInfo.DetachCommand();
        // ------------------------------------------------ StoreService ----------------------------------
        public StoreService() { }
        public static void DetachCommand(Assembly assembly)
        {
            try
            {
                // The index returned for the added assembly is not used.
                int index = DriveHelper.DetachCommand(assemblies, assembly);
            }
            catch (Exception ex) { BitmapSet.DetachCommand(ex, assembly); throw; }
        }
        public static void DetachCommand(Type type, VectorConverter license)
        {
            try
            {
                ConditionConverterDiskLayout.DetachCommand(StoreService.licenses, type, license);
            }
            catch (Exception ex) { BitmapSet.RemoveDrive(ex, type, license); throw; }
        }
        public static VectorConverter DetachCommand(Type type)
        {
            try
            {
                return BuilderInvokerDiskLayout.DetachCommand(StoreService.licenses, type) as VectorConverter;
            }
            catch (Exception ex) { BitmapSet.DetachCommand(ex, type); throw; }
        }
        // ------------------------------------------------ StoreService ----------------------------------
        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            try
            {
                VectorConverter license = null; license = BuilderInvokerDiskLayout.DetachCommand(licenses, type) as VectorConverter;
                // In the configured context mode, a type with no registered license gets no
                // license at all.
                if ((int)NodeManagerDiskLayout.DetachCommand(context) == ConfigSettings.DetachCommand(152480))
                {
                    if (license == null)
                    {
                        return null;
                    }
                    // When LicenseCode is empty by MethodSettings.buz, license.ListLine runs first
                    // so that a code can be created before the key is chosen.
                    if (MethodSettings.buz(license.LicenseCode)) { bool created = license.ListLine(); }
                    // The key saved into the context is freshly generated when AllocatePage is
                    // set; otherwise it is the current LicenseCode.
                    String key = license.AllocatePage ? license.GenerateKey() : license.LicenseCode;
                    PartitionStackDiskLayout.DetachCommand(context, type, key);
                    return new PathInvoker(license);
                }
                // A key already saved in the context takes precedence, and the assembly resources
                // are searched only when none is found.
                String savedKey = ToolboxQueueDiskLayout.DetachCommand(context, type, null);
                // If no license is registered for type, this assignment throws and the catch below
                // returns null.
                if (!MethodSettings.buz(savedKey)) { license.LicenseCode = savedKey; }
                else
                {
                    IEnumerator enumerator = SolutionQueue.DetachCommand(assemblies);
                    try
                    {
                        while (SelectionStack.DetachCommand(enumerator))
                        {
                            Assembly assembly = (Assembly)WindowFactory.DetachCommand(enumerator);
                            string[] resourceNames = ContextQueueDiskLayout.DetachCommand(assembly);
                            for (int i = ConfigSettings.DetachCommand(152484); i < resourceNames.Length; i += ConfigSettings.DetachCommand(152492))
                            {
                                string resourceName = resourceNames[i];
                                // Only resources whose name, passed through GroupInfo, matches the
                                // string from StreamInvoker are opened and deserialized.
                                if (DockingPaneFactoryDiskLayout.DetachCommand(GroupInfo.DetachCommand(resourceName), StreamInvoker.DetachCommand(195712)))
                                {
                                    Stream stream = ToolbarInfo.DetachCommand(assembly, resourceName);
                                    if (stream != null)
                                    {
                                        IFormatter formatter = VectorEventArgsDiskLayout.DetachCommand();
                                        object[] data = PcitureInfoDiskLayout.DetachCommand(formatter, stream) as object[];
                                        // The stream is closed right after deserializing, before
                                        // the result is inspected.
                                        StoreScope.DetachCommand(stream);
                                        if (data != null)
                                        {
                                            // The element at a configured index of the
                                            // deserialized array is taken as a Hashtable of keys,
                                            // looked up by the value ToolbarEditorDiskLayout gives
                                            // for the type.
                                            Hashtable table = (Hashtable)data[ConfigSettings.DetachCommand(152488)];
                                            savedKey = BuilderInvokerDiskLayout.DetachCommand(table, ToolbarEditorDiskLayout.DetachCommand(type)) as string;
                                            if (!MethodSettings.buz(savedKey))
                                            {
                                                // The search does not stop after a match, so a key
                                                // found in a later resource overwrites an earlier
                                                // one.
                                                license.LicenseCode = savedKey;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    finally { IDisposable disposable = enumerator as IDisposable; if (disposable != null) { DomainSet.DetachCommand(disposable); } }
                }
                // A PathInvoker is returned even when no key was found, in which case LicenseCode
                // keeps its earlier value.
                return new PathInvoker(license);
            }
            catch
            {
                // Every failure ends here and gives null; the allowExceptions argument is never
                // consulted.
                return null;
            }
        }
    }
}
