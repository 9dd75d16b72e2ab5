using System;
using System.Collections;

namespace RoutePro3000
{
    /// <summary>
    /// Public members only read the fields, except Properties, which hands out the dictionary
    /// itself for callers to change.
    /// </summary>
    public sealed class StoreInvoker
    {
        internal string name;
        internal DateTime startTime;
        internal DateTime endTime;
        internal string title;
        internal Hashtable properties;

        internal StoreInvoker(string title, DateTime startTime, DateTime endTime)
        {
            this.title = title;
            this.startTime = startTime;
            this.endTime = endTime;
        }

        public string Name
        {
            get
            {
                // Each accessor passes any exception to BitmapSet.DetachCommand with this
                // instance, then rethrows with a bare throw, so the original stack trace is kept.
                try
                {
                    return this.name;
                }
                catch (Exception exception)
                {
                    BitmapSet.DetachCommand(exception, this);
                    throw;
                }
            }
        }

        public DateTime StartTime
        {
            get
            {
                try
                {
                    return this.startTime;
                }
                catch (Exception exception)
                {
                    BitmapSet.DetachCommand(exception, this);
                    throw;
                }
            }
        }

        public DateTime EndTime
        {
            get
            {
                try
                {
                    return this.endTime;
                }
                catch (Exception exception)
                {
                    BitmapSet.DetachCommand(exception, this);
                    throw;
                }
            }
        }

        public string Title
        {
            get
            {
                try
                {
                    return this.title;
                }
                catch (Exception exception)
                {
                    BitmapSet.DetachCommand(exception, this);
                    throw;
                }
            }
        }

        public IDictionary Properties
        {
            get
            {
                try
                {
                    // The dictionary is created on first read, so callers always get a non-null
                    // dictionary and later writes land in the same instance.
                    if (this.properties == null)
                    {
                        this.properties = PageCollectionDiskLayout.DetachCommand();
                    }
                    return this.properties;
                }
                catch (Exception exception)
                {
                    BitmapSet.DetachCommand(exception, this);
                    throw;
                }
            }
        }

        internal bool HasProperties
        {
            get
            {
                try
                {
                    // This reads the field rather than Properties, so asking whether entries exist
                    // never creates the dictionary.
                    if (this.properties != null)
                    {
                        return (DirectoryQueueDiskLayout.DetachCommand(this.properties) > ConfigSettings.DetachCommand(0x26344));
                    }
                    return (ConfigSettings.DetachCommand(0x26348) != 0);
                }
                catch (Exception exception)
                {
                    BitmapSet.DetachCommand(exception, this);
                    throw;
                }
            }
        }
    }
}
