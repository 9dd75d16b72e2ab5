/*
 * Defines the event argument types that carry message-box, user-interface status, run-progress and
 * camera data, and the handler storage and two events of MyService. Each argument class is a plain
 * holder of private fields behind get/set properties. Every accessor wraps its single read or
 * write in a try block, and the catch passes the exception, the instance and, for setters, the
 * incoming value to BitmapSet before rethrowing. MyService keeps one handler field per argument
 * type, and its event add and remove accessors update those fields with a compare-and-swap retry
 * loop, so subscriptions made at the same moment on different threads don't overwrite each other.
 * Properties can be set in any order, and an instance starts with every field at its default:
 * zero, false or null.
 */
namespace RoutePro3000
{
    public partial class Form1 : DevComponents.DotNetBar.RibbonForm
    {
        public partial class Message_EventArgs : System.EventArgs
        {
            /// <summary>
            /// Backing store for msg_icon, read and written only through that property; it stays 0
            /// until a sender assigns it.
            /// </summary>
            private int aue;

            /// <summary>
            /// Despite its name, this field backs msg_time and nothing else; no path or position
            /// logic touches it.
            /// </summary>
            private int pathPosition;

            /// <summary>
            /// Backing store for msg_chuck; defaults to false, so a sender that never sets it
            /// reports false.
            /// </summary>
            private bool auf;

            /// <summary>
            /// Backing store for caption; null until assigned, and it is stored exactly as given,
            /// with no trimming or null replacement.
            /// </summary>
            private string captionText;

            /// <summary>
            /// Backing store for the text property; like the caption, it may legitimately stay
            /// null.
            /// </summary>
            private string messageText;

            /// <summary>
            /// Backing store for buttons; holds the raw number, offset included, exactly as the
            /// sender wrote it.
            /// </summary>
            private int buttonsValue;

            /// <summary>
            /// Accepts any int with no range check, so a receiver mapping it to an icon must cope
            /// with values it does not know.
            /// </summary>
            public int msg_icon
            {
                get
                {
                    // The try covers only a field read, so the catch exists to report through
                    // BitmapSet and then let the same exception continue upward.
                    try
                    {
                        return aue;
                    }
                    catch (System.Exception e)
                    {
                        // BitmapSet.DetachCommand receives the caught exception and this instance,
                        // then the bare throw rethrows the original exception object with its
                        // stack trace intact, so callers see the failure unchanged.
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        // Plain assignment; no validation, event raising or side effect happens
                        // when the value changes.
                        aue = value;
                    }
                    catch (System.Exception c)
                    {
                        // The setter's handler also receives the value that was being stored, so
                        // whatever BitmapSet.RemoveDrive does with it can see the attempted
                        // assignment as well as the exception.
                        BitmapSet.RemoveDrive(c, this, value);
                        // Rethrowing with a bare throw instead of throw c keeps the original stack
                        // trace; changing it would make failures appear to start here.
                        throw;
                    }
                }
            }

            /// <summary>
            /// Stored as a plain int without checks; zero and negative numbers pass through
            /// unchanged, and any unit is up to the sender and receiver.
            /// </summary>
            public int msg_time
            {
                get
                {
                    try
                    {
                        return pathPosition;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        pathPosition = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }

            /// <summary>
            /// A simple flag; since the default is false, a receiver can't tell "explicitly false"
            /// from "never set".
            /// </summary>
            public bool msg_chuck
            {
                get
                {
                    try
                    {
                        return auf;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        auf = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }

            /// <summary>
            /// Null is accepted and returned as null, so code that shows the caption must handle a
            /// missing value itself.
            /// </summary>
            public string caption
            {
                get
                {
                    try
                    {
                        return captionText;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        captionText = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }

            /// <summary>
            /// Same contract as caption: stored and returned by reference, no copy and no null
            /// check.
            /// </summary>
            public string text
            {
                get
                {
                    try
                    {
                        return messageText;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        messageText = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }

            /// <summary>
            /// The button set as its number, offset by 1000 by the sender.
            /// </summary>
            public int buttons
            {
                // Returns the stored number unchanged, so the sender's offset is still in it; a
                // reader who needs the plain button set must remove the offset itself.
                get
                {
                    try
                    {
                        return buttonsValue;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        // No check that the value carries the offset, so a sender that forgets it
                        // passes an un-offset number that looks like any other int.
                        buttonsValue = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Carries one snapshot of positions, axis limits, panel, slider, button and tab states in
        /// a single object. Because every field starts at its default, a sender that fills only
        /// some properties also sends every other flag as false, every number as 0 and every string
        /// as null. A receiver that applies all of them would therefore hide tabs and disable
        /// buttons it was never asked to change.
        /// </summary>
        public class Update_EventArgs : System.EventArgs
        {
            /// <summary>
            /// Backing store for cmd; the number is passed through untouched and its meaning is
            /// decided by whoever reads it.
            /// </summary>
            private int cmdValue;

            /// <summary>
            /// Current X value behind Xpos; together with yPos and zPos it forms one position
            /// triple set independently per axis.
            /// </summary>
            private double xPos;

            private double yPos;

            private double zPos;

            /// <summary>
            /// Upper value for X behind XposMax; nothing here ties it to xPos, so a position larger
            /// than its max is stored without complaint.
            /// </summary>
            private double xPosMax;

            private double yPosMax;

            private double zPosMax;

            /// <summary>
            /// Flag behind Panel1, default false.
            /// </summary>
            private bool panel1;

            /// <summary>
            /// Flag behind RunInfoPanel, default false.
            /// </summary>
            private bool runInfoPanel;

            /// <summary>
            /// Integer behind Pbar1; any int is kept, including values outside whatever range a
            /// progress display might use.
            /// </summary>
            private int pbar1;

            /// <summary>
            /// Integer behind SliderValue; default 0.
            /// </summary>
            private int sliderValue;

            /// <summary>
            /// Integer behind SliderCameraValue, kept separate from sliderValue so the two can
            /// differ in the same snapshot.
            /// </summary>
            private int sliderCameraValue;

            /// <summary>
            /// Text behind SliderText; null unless the sender sets it.
            /// </summary>
            private string sliderText;

            /// <summary>
            /// Index behind StepsizeChildIndex; default 0, so an unset value points at the first
            /// entry rather than at none.
            /// </summary>
            private int stepsizeChildIndex;

            /// <summary>
            /// Enabled and checked flags come in pairs for several controls; each pair is stored
            /// independently, so a control can be reported as checked while disabled.
            /// </summary>
            private bool chuckEnabled;

            private bool chuckChecked;

            /// <summary>
            /// Flag behind StartEnabled.
            /// </summary>
            private bool startEnabled;

            /// <summary>
            /// Flag behind PauzeEnabled; start and pause flags are independent and may both be true
            /// or both false.
            /// </summary>
            private bool pauzeEnabled;

            private bool maxYEnabled;

            private bool maxYChecked;

            private bool spindleStartEnabled;

            private bool spindleStartChecked;

            private bool atcParmEnabled;

            private bool atcParmChecked;

            /// <summary>
            /// The tab visibility flags from here down each back one *_Visible property and default
            /// to false, meaning "not visible" when unset.
            /// </summary>
            private bool runCncTabVisible;

            private bool projectTabGeneralVisible;

            private bool projectTabMaterialVisible;

            private bool projectTabImportVisible;

            private bool projectTabViewsVisible;

            private bool manualTabVisible;

            private bool optionsTabVisible;

            private bool calibrateTabVisible;

            private bool helpTabVisible;

            /// <summary>
            /// Flag behind the Enabled property, separate from every per-control enabled flag
            /// above.
            /// </summary>
            private bool enabled;

            /// <summary>
            /// Integer behind tabSelect; default 0.
            /// </summary>
            private int tabSelectValue;

            /// <summary>
            /// Leaves every field at its default; callers fill the properties they need after
            /// construction.
            /// </summary>
            public Update_EventArgs()
            {
            }

            /// <summary>
            /// Any int is accepted; no list of valid command numbers is checked here.
            /// </summary>
            public int cmd
            {
                get
                {
                    try
                    {
                        return cmdValue;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        // Plain assignment; setting cmd does not reset or change any other field
                        // in the snapshot.
                        cmdValue = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }

            /// <summary>
            /// Stores any double, including NaN and infinities, without rounding or bounds
            /// checking.
            /// </summary>
            public double Xpos
            {
                get
                {
                    try
                    {
                        return xPos;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        xPos = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }

            /// <summary>
            /// Same plain storage as Xpos, for the Y axis.
            /// </summary>
            public double Ypos
            {
                get
                {
                    try
                    {
                        return yPos;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        yPos = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }

            /// <summary>
            /// Same plain storage as Xpos, for the Z axis.
            /// </summary>
            public double Zpos
            {
                get
                {
                    try
                    {
                        return zPos;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        zPos = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }

            /// <summary>
            /// Not compared with Xpos; ordering between current and maximum values is left to the
            /// code that produces or consumes them.
            /// </summary>
            public double XposMax
            {
                get
                {
                    try
                    {
                        return xPosMax;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        xPosMax = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }

            /// <summary>
            /// Maximum for Y, stored as given.
            /// </summary>
            public double YposMax
            {
                get
                {
                    try
                    {
                        return yPosMax;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        yPosMax = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }

            /// <summary>
            /// Maximum for Z, stored as given.
            /// </summary>
            public double ZposMax
            {
                get
                {
                    try
                    {
                        return zPosMax;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        zPosMax = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }

            /// <summary>
            /// Flag read back exactly as written; default false.
            /// </summary>
            public bool Panel1
            {
                get
                {
                    try
                    {
                        return panel1;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        panel1 = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }

            /// <summary>
            /// Flag read back exactly as written; default false.
            /// </summary>
            public bool RunInfoPanel
            {
                get
                {
                    try
                    {
                        return runInfoPanel;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        runInfoPanel = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }

            /// <summary>
            /// No clamping; for example, setting 150 stores 150 and a receiver gets 150 back.
            /// </summary>
            public int Pbar1
            {
                get
                {
                    try
                    {
                        return pbar1;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        pbar1 = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }

            /// <summary>
            /// Plain int slider value; negative numbers are kept.
            /// </summary>
            public int SliderValue
            {
                get
                {
                    try
                    {
                        return sliderValue;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        sliderValue = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }

            /// <summary>
            /// Independent of SliderValue; setting one leaves the other at its previous value.
            /// </summary>
            public int SliderCameraValue
            {
                get
                {
                    try
                    {
                        return sliderCameraValue;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        sliderCameraValue = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }

            /// <summary>
            /// May return null when the sender never set it, so display code should not assume a
            /// string is present.
            /// </summary>
            public string SliderText
            {
                get
                {
                    try
                    {
                        return sliderText;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        sliderText = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }

            /// <summary>
            /// Stored as given; an index of -1 or one beyond the available entries is not rejected
            /// here.
            /// </summary>
            public int StepsizeChildIndex
            {
                get
                {
                    try
                    {
                        return stepsizeChildIndex;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        stepsizeChildIndex = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }

            /// <summary>
            /// Only describes availability; ChuckChecked has to be set separately to report the
            /// state.
            /// </summary>
            public bool ChuckEnabled
            {
                get
                {
                    try
                    {
                        return chuckEnabled;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        chuckEnabled = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }

            /// <summary>
            /// Independent of ChuckEnabled; true here with ChuckEnabled false is a valid
            /// combination.
            /// </summary>
            public bool ChuckChecked
            {
                get
                {
                    try
                    {
                        return chuckChecked;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        chuckChecked = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }

            /// <summary>
            /// Start availability flag; no link to PauzeEnabled is enforced.
            /// </summary>
            public bool StartEnabled
            {
                get
                {
                    try
                    {
                        return startEnabled;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        startEnabled = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }

            /// <summary>
            /// Pause availability flag; the spelling is part of the public name and must match at
            /// every use.
            /// </summary>
            public bool PauzeEnabled
            {
                get
                {
                    try
                    {
                        return pauzeEnabled;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        pauzeEnabled = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }

            /// <summary>
            /// Availability of the max-Y control; MaxYChecked carries its state.
            /// </summary>
            public bool MaxYEnabled
            {
                get
                {
                    try
                    {
                        return maxYEnabled;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        maxYEnabled = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }

            /// <summary>
            /// State of the max-Y control, stored separately from its availability.
            /// </summary>
            public bool MaxYChecked
            {
                get
                {
                    try
                    {
                        return maxYChecked;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        maxYChecked = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }

            /// <summary>
            /// Availability of the spindle start control.
            /// </summary>
            public bool SpindleStartEnabled
            {
                get
                {
                    try
                    {
                        return spindleStartEnabled;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        spindleStartEnabled = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }

            /// <summary>
            /// State of the spindle start control; it does not depend on SpindleStartEnabled.
            /// </summary>
            public bool SpindleStartChecked
            {
                get
                {
                    try
                    {
                        return spindleStartChecked;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        spindleStartChecked = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }

            /// <summary>
            /// Availability of the ATCparm control.
            /// </summary>
            public bool ATCparmEnabled
            {
                get
                {
                    try
                    {
                        return atcParmEnabled;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        atcParmEnabled = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }

            /// <summary>
            /// State of the ATCparm control.
            /// </summary>
            public bool ATCparmChecked
            {
                get
                {
                    try
                    {
                        return atcParmChecked;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        atcParmChecked = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }

            /// <summary>
            /// The number in this and the following tab names is part of the identifier only; this
            /// property stores a plain flag.
            /// </summary>
            public bool RunCNCtab_5300_Visible
            {
                get
                {
                    try
                    {
                        return runCncTabVisible;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        runCncTabVisible = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }

            /// <summary>
            /// Visibility flag for the general project tab; false unless the sender sets it.
            /// </summary>
            public bool ProjectTabGeneral_4300_Visible
            {
                get
                {
                    try
                    {
                        return projectTabGeneralVisible;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        projectTabGeneralVisible = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }

            /// <summary>
            /// Visibility flag for the material project tab.
            /// </summary>
            public bool ProjectTabMaterial_4800_Visible
            {
                get
                {
                    try
                    {
                        return projectTabMaterialVisible;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        projectTabMaterialVisible = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }

            /// <summary>
            /// Visibility flag for the import project tab.
            /// </summary>
            public bool ProjectTabImport_4600_Visible
            {
                get
                {
                    try
                    {
                        return projectTabImportVisible;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        projectTabImportVisible = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }

            /// <summary>
            /// Visibility flag for the views project tab.
            /// </summary>
            public bool ProjectTabViews_5500_Visible
            {
                get
                {
                    try
                    {
                        return projectTabViewsVisible;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        projectTabViewsVisible = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }

            /// <summary>
            /// Visibility flag for the manual tab.
            /// </summary>
            public bool ManualTab_4900_Visible
            {
                get
                {
                    try
                    {
                        return manualTabVisible;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        manualTabVisible = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }

            /// <summary>
            /// Visibility flag for the options tab.
            /// </summary>
            public bool OptionsTab_5100_Visible
            {
                get
                {
                    try
                    {
                        return optionsTabVisible;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        optionsTabVisible = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }

            /// <summary>
            /// Visibility flag for the calibrate tab.
            /// </summary>
            public bool CalibrateTab_7700_Visible
            {
                get
                {
                    try
                    {
                        return calibrateTabVisible;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        calibrateTabVisible = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }

            /// <summary>
            /// Visibility flag for the help tab; unlike its neighbours, its name carries no number.
            /// </summary>
            public bool HelpTab_Visible
            {
                get
                {
                    try
                    {
                        return helpTabVisible;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        helpTabVisible = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }

            /// <summary>
            /// Overall flag, unrelated in code to the per-control and per-tab flags; setting it
            /// changes nothing else.
            /// </summary>
            public bool Enabled
            {
                get
                {
                    try
                    {
                        return enabled;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        enabled = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }

            /// <summary>
            /// Tab selector as an int; values are not checked against the number of tabs.
            /// </summary>
            public int tabSelect
            {
                get
                {
                    try
                    {
                        return tabSelectValue;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        tabSelectValue = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Small progress record: an X/Y pair, a running total and a pen flag, all defaulting to
        /// zero or false.
        /// </summary>
        public class RunInfo_EventArgs : System.EventArgs
        {
            private double xPos;

            private double yPos;

            /// <summary>
            /// Backing store for Total; nothing here derives it from xPos and yPos, so the sender
            /// must supply it.
            /// </summary>
            private double total;

            /// <summary>
            /// Backing store for PenDown; default false.
            /// </summary>
            private bool penDown;

            /// <summary>
            /// Leaves all four fields at their defaults until the properties are set.
            /// </summary>
            public RunInfo_EventArgs()
            {
            }

            /// <summary>
            /// Accepts any double, NaN included.
            /// </summary>
            public double Xpos
            {
                get
                {
                    try
                    {
                        return xPos;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        xPos = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }

            /// <summary>
            /// Same plain storage as Xpos, for Y.
            /// </summary>
            public double Ypos
            {
                get
                {
                    try
                    {
                        return yPos;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        yPos = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }

            /// <summary>
            /// Not recalculated when Xpos or Ypos change; it is whatever value the sender last
            /// assigned.
            /// </summary>
            public double Total
            {
                get
                {
                    try
                    {
                        return total;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        total = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }

            /// <summary>
            /// Plain flag; read back exactly as written.
            /// </summary>
            public bool PenDown
            {
                get
                {
                    try
                    {
                        return penDown;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        penDown = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Carries one image as a raw byte array, null until set.
        /// </summary>
        public class Camera_EventArgs : System.EventArgs
        {
            /// <summary>
            /// Holds a reference to the caller's array, not a copy of its bytes.
            /// </summary>
            private byte[] image;

            public Camera_EventArgs()
            {
            }

            /// <summary>
            /// Getter and setter pass the array reference through, so changes the sender makes to
            /// the array after assigning it are visible to every handler holding these arguments.
            /// </summary>
            public byte[] Image
            {
                get
                {
                    try
                    {
                        return image;
                    }
                    catch (System.Exception e)
                    {
                        BitmapSet.DetachCommand(e, this);
                        throw;
                    }
                }

                set
                {
                    try
                    {
                        image = value;
                    }
                    catch (System.Exception c)
                    {
                        BitmapSet.RemoveDrive(c, this, value);
                        throw;
                    }
                }
            }
        }

        public partial class MyService : global::RoutePro3000.Form1.IMyService
        {
            /// <summary>
            /// Handler list behind Update_Message_Notified; null until the first subscription and
            /// replaced as a whole on each add or remove, never changed in place.
            /// </summary>
            private System.EventHandler<global::RoutePro3000.Form1.Update_EventArgs> updateMessageNotified;

            /// <summary>
            /// Handler list behind Build_message_Notified, managed the same way as
            /// updateMessageNotified.
            /// </summary>
            private System.EventHandler<global::RoutePro3000.Form1.Message_EventArgs> buildMessageNotified;

            /// <summary>
            /// Handler field for run-progress notifications typed on RunInfo_EventArgs; no accessor
            /// shown here touches it.
            /// </summary>
            private System.EventHandler<global::RoutePro3000.Form1.RunInfo_EventArgs> runInfoNotified;

            /// <summary>
            /// Handler field for camera notifications typed on Camera_EventArgs; no accessor shown
            /// here touches it.
            /// </summary>
            private System.EventHandler<global::RoutePro3000.Form1.Camera_EventArgs> cameraNotified;

            /// <summary>
            /// Declared without an initializer, so it is null until something assigns it.
            /// </summary>
            private System.Windows.Forms.TextBox outputTextBox;

            /// <summary>
            /// Created together with each MyService instance, so every service object owns its own
            /// TextBox.
            /// </summary>
            private System.Windows.Forms.TextBox bufferTextBox = new System.Windows.Forms.TextBox();

            /// <summary>
            /// Does no work; the only initialization is the bufferTextBox field initializer.
            /// </summary>
            public MyService()
            {
            }

            /// <summary>
            /// Custom add/remove accessors replace the compiler's default so the handler field can
            /// be updated with the retry loop below and failures reported through BitmapSet.
            /// </summary>
            public event System.EventHandler<global::RoutePro3000.Form1.Update_EventArgs> Update_Message_Notified
            {
                add
                {
                    // Declared outside the try so the catch can hand all three delegates to
                    // BitmapSet and show how far the loop got.
                    System.EventHandler<global::RoutePro3000.Form1.Update_EventArgs> c = null, e = null, g = null;
                    try
                    {
                        // Takes one snapshot of the field; the loop then works only from
                        // snapshots, never from a second direct read.
                        c = updateMessageNotified;

                        do
                        {
                            // e is the value this attempt expects the field to still hold when it
                            // writes.
                            e = c;
                            // The new handler list g is built from the snapshot and the subscriber
                            // by ProcessTable.DetachCommand, without touching the field itself.
                            g = (System.EventHandler<global::RoutePro3000.Form1.Update_EventArgs>)ProcessTable.DetachCommand(e, value);
                            // CompareExchange writes g only if the field still equals e, and
                            // returns what it actually found. If another thread swapped in a new
                            // list after the snapshot, c differs from e, nothing is written, and
                            // the loop repeats with c as the new snapshot.
                            c = System.Threading.Interlocked.CompareExchange(ref updateMessageNotified, g, e);
                        }
                        while ((object)c != e);
                    }
                    catch (System.Exception p)
                    {
                        // Receives the exception, this service, the subscriber and the loop's
                        // three delegates, then the bare throw passes the original exception on.
                        BitmapSet.SortXmlFile(p, this, value, c, e, g);
                        throw;
                    }
                }

                // Mirrors add, but builds the new list with PaneDictionary.DetachCommand instead
                // of ProcessTable.DetachCommand.
                remove
                {
                    // As in add, kept outside the try so the catch can report them.
                    System.EventHandler<global::RoutePro3000.Form1.Update_EventArgs> c = null, e = null, g = null;
                    try
                    {
                        // Single snapshot taken before the retry loop begins.
                        c = updateMessageNotified;

                        do
                        {
                            // Expected value for this attempt's compare-and-swap.
                            e = c;
                            // Computes the list that should remain once value is taken out,
                            // working only on the snapshot.
                            g = (System.EventHandler<global::RoutePro3000.Form1.Update_EventArgs>)PaneDictionary.DetachCommand(e, value);
                            // Stores g only if no other thread changed the field since e was
                            // taken. The loop condition casts to object so the comparison is by
                            // reference; delegate equality would compare invocation lists and
                            // could match a different list that merely holds the same handlers.
                            c = System.Threading.Interlocked.CompareExchange(ref updateMessageNotified, g, e);
                        }
                        while ((object)c != e);
                    }
                    catch (System.Exception p)
                    {
                        // Same reporting as in add: state handed to BitmapSet, original exception
                        // rethrown.
                        BitmapSet.SortXmlFile(p, this, value, c, e, g);
                        throw;
                    }
                }
            }

            /// <summary>
            /// Same accessor pattern as Update_Message_Notified, but it works on
            /// buildMessageNotified and Message_EventArgs handlers.
            /// </summary>
            public event System.EventHandler<global::RoutePro3000.Form1.Message_EventArgs> Build_message_Notified
            {
                add
                {
                    // Kept outside the try so the catch can report the delegates at the point of
                    // failure.
                    System.EventHandler<global::RoutePro3000.Form1.Message_EventArgs> c = null, e = null, g = null;
                    try
                    {
                        // Snapshot of buildMessageNotified for the first attempt.
                        c = buildMessageNotified;

                        do
                        {
                            // Expected field value for this attempt.
                            e = c;
                            // New list from the snapshot plus the subscriber, built by the same
                            // helper that Update_Message_Notified uses for add.
                            g = (System.EventHandler<global::RoutePro3000.Form1.Message_EventArgs>)ProcessTable.DetachCommand(e, value);
                            // Written only if buildMessageNotified still equals e; otherwise c
                            // holds the newer value and the loop tries again from it.
                            c = System.Threading.Interlocked.CompareExchange(ref buildMessageNotified, g, e);
                        }
                        while ((object)c != e);
                    }
                    catch (System.Exception p)
                    {
                        // Reports the exception and loop state, then rethrows the original
                        // exception.
                        BitmapSet.SortXmlFile(p, this, value, c, e, g);
                        throw;
                    }
                }

                // Removal counterpart; same loop, using PaneDictionary.DetachCommand.
                remove
                {
                    System.EventHandler<global::RoutePro3000.Form1.Message_EventArgs> c = null, e = null, g = null;
                    try
                    {
                        // Snapshot of buildMessageNotified taken before the loop.
                        c = buildMessageNotified;

                        do
                        {
                            // Expected value for the compare-and-swap.
                            e = c;
                            // Builds the remaining list from the snapshot and the handler to
                            // remove.
                            g = (System.EventHandler<global::RoutePro3000.Form1.Message_EventArgs>)PaneDictionary.DetachCommand(e, value);
                            // Succeeds only when no concurrent add or remove changed the field
                            // since e; for example, if another handler was added meanwhile, c is
                            // that newer list and the loop recomputes from it, so that addition is
                            // kept.
                            c = System.Threading.Interlocked.CompareExchange(ref buildMessageNotified, g, e);
                        }
                        while ((object)c != e);
                    }
                    catch (System.Exception p)
                    {
                        // Reports the exception with the service, the handler and the three
                        // delegates, then rethrows it unchanged.
                        BitmapSet.SortXmlFile(p, this, value, c, e, g);
                        throw;
                    }
                }
            }
        }
    }
}
