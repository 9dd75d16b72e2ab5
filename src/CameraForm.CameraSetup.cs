/*
 * Handles the camera part of CameraForm. It lets the user pick a TouchlessLib camera from a combo
 * box and rewires that camera's frame handler and the overlay's DrawHandler. It applies the
 * frame-rate limit, resolution and flip settings to the camera. It computes the crosshair and arc
 * records drawn over the picture, and it floats or docks the camera view. Selecting a camera first
 * releases whatever camera bku currently holds and only then attaches the new one, so the old
 * camera's frame handler is removed before another is added. AllocateDirectory rebuilds the shared
 * drawing records bjw, bjs, bjt, bju, bjv, bjx and bjy from the form's numeric controls; the
 * resolution, colour and paint handlers all call it. GetInterfaces and CloseInterfaces acquire and
 * release the DirectShow graph interfaces kept in blf, blg, bld, blc and ble. Every handler's
 * outer catch passes the exception and its locals to a BitmapSet method and then rethrows it.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Resources;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Collections.Generic;
using DevComponents.DotNetBar;
using System.Drawing.Drawing2D;
using TouchlessLib;
using DirectShowLib;
using AMS.Profile;
namespace RoutePro3000
{
    public partial class CameraForm : DockFloat.Docking.DockContent
    {
        /// <summary>
        /// Switches the active camera to the combo box selection. Teardown of the previous camera
        /// comes before the index check, so choosing an index below the configured minimum leaves
        /// no camera attached at all. After a successful attach the method records the index in
        /// Globals.CurrentCameraIndex and calls TestPage and ReplaceBuilder. Those three steps also
        /// run when opening the new camera fails, because that failure is caught and shown rather
        /// than rethrown.
        /// </summary>
        public void comboBoxCameras_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            // cam and ex are declared outside the try blocks so that the outer catch can hand them
            // to BitmapSet.SortXmlFile along with the sender and event args.
            TouchlessLib.Camera cam = null;
            Exception ex = null;

            try
            {
                GetStartWaardes();
                // Teardown runs only when bku reports a current camera. The same lookup feeds both
                // the frame-handler removal and the call after it, so both act on the old camera.
                if (MemoryFactoryDiskLayout.DetachCommand(bku) != null)
                {
                    //remove handler for previous camera's new frame event
                    ComponentStackDiskLayout.DetachCommand(MemoryFactoryDiskLayout.DetachCommand(bku), new EventHandler<TouchlessLib.CameraEventArgs>(DetachCommand));
                    ImageDiskLayout.DetachCommand(MemoryFactoryDiskLayout.DetachCommand(bku));
                    // bku's camera slot gets null here, and the new camera is passed to this same
                    // call once it is attached. If attaching then throws, bku is left empty rather
                    // than still pointing at the camera that was just released.
                    StreamEditorDiskLayout.DetachCommand(bku, null);
                    Method.DetachCommand(comboBoxCameras_4918,ProjectInfo.DetachCommand(Main.LT,ConfigSettings.DetachCommand(118720),StreamInvoker.DetachCommand(167431)));
                    StubSettings.DetachCommand(groupBoxView,ConfigSettings.DetachCommand(118724)!= 0);
                    Method.DetachCommand(groupBoxView,ProjectInfo.DetachCommand(Main.LT,ConfigSettings.DetachCommand(118728),StreamInvoker.DetachCommand(167124)));
                    // The overlay handler is removed as part of teardown. It is only added again
                    // further down, after a new camera is attached successfully.
                    PathResolverDiskLayout.DetachCommand(pictureBoxOverlay, DrawHandler);

                }

                // An index below the configured minimum means no usable camera is chosen. The
                // overlay handler is removed, the combo box gets a string looked up through
                // Main.LT, and the method returns early, leaving Globals.CurrentCameraIndex
                // unchanged.
                if (AssistantDesigner.DetachCommand(comboBoxCameras_4918) < ConfigSettings.DetachCommand(118732))
                {
                    PathResolverDiskLayout.DetachCommand(pictureBoxOverlay, DrawHandler);
                    Method.DetachCommand(comboBoxCameras_4918,ProjectInfo.DetachCommand(Main.LT,ConfigSettings.DetachCommand(118736),StreamInvoker.DetachCommand(167431)));
                    return;
                }
                try
                {
                    // The selected item is cast straight to TouchlessLib.Camera.
                    // comboBoxCameras_4918_DropDown fills the list with Camera objects, and any
                    // other kind of item would make this cast throw into the inner catch.
                    cam = (TouchlessLib.Camera)ConfigLayoutDiskLayout.DetachCommand(comboBoxCameras_4918);

                    //set handler for new camera's new frame event
                    SolutionManagerDiskLayout.DetachCommand(cam, new EventHandler<TouchlessLib.CameraEventArgs>(DetachCommand));

                    StreamEditorDiskLayout.DetachCommand(bku, cam);

                    Method.DetachCommand(groupBoxView, DiskQueue.DetachCommand(cam));

                    // DrawHandler is removed right before it is added. Selecting cameras
                    // repeatedly therefore does not leave pictureBoxOverlay with several copies of
                    // the handler.
                    PathResolverDiskLayout.DetachCommand(pictureBoxOverlay, DrawHandler);
                  NodeTable.SplitDisk(pictureBoxOverlay, DrawHandler);

                }
                catch (Exception sys_e)
                {
                    // A failure while opening the new camera is not rethrown. The combo box gets a
                    // looked-up string and a message box on Main.MainForm shows the exception
                    // text, using button, icon and option values from ConfigSettings.
                    ex = sys_e;
                    Method.DetachCommand(comboBoxCameras_4918,ProjectInfo.DetachCommand(Main.LT,ConfigSettings.DetachCommand(118740),StreamInvoker.DetachCommand(167431)));
                    string res = ClientService.DetachCommand(Main.MainForm, FormAdapter.DetachCommand(ex), StreamInvoker.DetachCommand(28001), (MessageBoxButtons)ConfigSettings.DetachCommand(118744),  (MessageBoxExIcon)ConfigSettings.DetachCommand(118748), ConfigSettings.DetachCommand(118752), ConfigSettings.DetachCommand(118756) != 0, ConfigSettings.DetachCommand(118760) != 0);
                }
                // This value comes from the combo box selection, not from whether the camera
                // opened, so it is stored even after the inner catch has run.
                Globals.CurrentCameraIndex = AssistantDesigner.DetachCommand(comboBoxCameras_4918);
                TestPage();
                ReplaceBuilder();
            }
            catch (Exception __ex)
            {
                BitmapSet.SortXmlFile(__ex, this, sender, e, cam, ex);
                throw;
            }
        }
        /// <summary>
        /// Refills the combo box every time its list drops down. Each camera enumerated from bku's
        /// camera collection is added as an object, which is what lets
        /// comboBoxCameras_SelectedIndexChanged and numericUpDownCameraFPSLimit_ValueChanged cast
        /// the selected item back to TouchlessLib.Camera.
        /// </summary>
        private void comboBoxCameras_4918_DropDown(object sender, System.EventArgs e)
        {
            TouchlessLib.Camera cam = null;
            IEnumerator<TouchlessLib.Camera> enumerator = default(IEnumerator<TouchlessLib.Camera>);

            try
            {
                // The items collection is handed to FormLayout.DetachCommand before enumeration
                // starts, so each drop-down works on the collection as that call leaves it before
                // cameras are added.
                FormLayout.DetachCommand(OptionsDictionary.DetachCommand(comboBoxCameras_4918));
                enumerator = ActivityQueueDiskLayout.DetachCommand(ClientQueueDiskLayout.DetachCommand(bku));
                try
                {
                    while (SelectionStack.DetachCommand(enumerator))
                    {
                        cam = ConnectionFactoryDiskLayout.DetachCommand(enumerator);
                        int i = AddinType.DetachCommand(OptionsDictionary.DetachCommand(comboBoxCameras_4918), cam);
                    }
                }
                finally
                {
                    // The enumerator is passed to DomainSet.DetachCommand in finally, as a foreach
                    // loop would dispose it, so it is released even if adding an item throws
                    // partway through.
                    if(enumerator != null)
                    {
                        DomainSet.DetachCommand(enumerator);
                    }
                }
            }
            catch (Exception __ex)
            {
                BitmapSet.SortXmlFile(__ex, this, sender, e, cam, enumerator);
                throw;
            }
        }
        private void checkBoxCameraFPSLimit_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
            }
            catch (Exception ____ex)
            {
                BitmapSet.SplitDisk(____ex, this, sender, e);
                throw;
            }
        }
        /// <summary>
        /// Sets bku's current camera to one of four RotateFlipType values, chosen from the two flip
        /// check boxes: X and Y both checked, only X, only Y, or neither. Each case passes its own
        /// configured value.
        /// </summary>
        private void HideToolbox(object sender, System.EventArgs e)
        {
            Exception ex = null;

            try
            {
                try
                {
                    if (MethodType.DetachCommand(CBcameraFlipX_4921))
                    {
                        if (MethodType.DetachCommand(CBcameraFlipY_4920))
                        {
                            ResourceTokenDiskLayout.DetachCommand(MemoryFactoryDiskLayout.DetachCommand(bku), (RotateFlipType)ConfigSettings.DetachCommand(118764));
                        }
                        else
                        {
                            ResourceTokenDiskLayout.DetachCommand(MemoryFactoryDiskLayout.DetachCommand(bku), (RotateFlipType)ConfigSettings.DetachCommand(118768));
                        }
                    }
                    else
                    {
                        if (MethodType.DetachCommand(CBcameraFlipY_4920))
                        {
                            ResourceTokenDiskLayout.DetachCommand(MemoryFactoryDiskLayout.DetachCommand(bku), (RotateFlipType)ConfigSettings.DetachCommand(118772));
                        }
                        else
                        {
                            ResourceTokenDiskLayout.DetachCommand(MemoryFactoryDiskLayout.DetachCommand(bku), (RotateFlipType)ConfigSettings.DetachCommand(118776));
                        }
                    }
                }
                catch (Exception sys_e)
                {
                    ex = sys_e;
                    // Errors are shown through FunctionInvoker, using a looked-up text combined
                    // with the exception's text. They are not rethrown, so the outer catch only
                    // fires if the reporting itself fails.
                    FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(ex)), ConfigSettings.DetachCommand(118780));
                }
            }
            catch (Exception __ex)
            {
                BitmapSet.ReplaceBuilder(__ex, this, sender, e, ex);
                throw;
            }
        }

        /// <summary>
        /// Pushes the numeric up-down value to the camera selected in the combo box, and only when
        /// the index is at or above a configured minimum; otherwise a change does nothing. The
        /// camera is taken from the combo box, not from bku, so after a failed attach it can be a
        /// different object than the one bku holds.
        /// </summary>
        private void numericUpDownCameraFPSLimit_ValueChanged(object sender, EventArgs e)
        {

            TouchlessLib.Camera cam = null;
            Exception ex = null;
            try
            {
                try
                {
                    if (AssistantDesigner.DetachCommand(comboBoxCameras_4918) >= ConfigSettings.DetachCommand(118784))
                    {
                        cam = (TouchlessLib.Camera)ConfigLayoutDiskLayout.DetachCommand(comboBoxCameras_4918);
                        // The control's value is converted through ComponentInfo before being set
                        // on the camera. A conversion or camera error lands in the inner catch and
                        // is reported, not rethrown.
                        ConditionTableDiskLayout.DetachCommand(cam, ComponentInfo.DetachCommand(TextFileContext.DetachCommand(numericUpDownCameraFPSLimit)));
                    }
                }
                catch (Exception sys_e)
                {
                    ex = sys_e;
                    FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(ex)), ConfigSettings.DetachCommand(118788));
                }
            }
            catch (Exception __ex)
            {
                BitmapSet.SortXmlFile(__ex, this, sender, e, cam, ex);
                throw;
            }
        }
        /// <summary>
        /// Reads the resolution text from CBresolution, splits it on a one-character delimiter and
        /// parses two of the parts as width x and height y. Both go to bku's current camera, and
        /// then the overlay geometry is rebuilt. Text that does not split into enough parts makes
        /// the index access or parse throw, and that error is reported by the inner catch.
        /// </summary>
        private void CBresolution_SelectedIndexChanged(object sender, EventArgs e)
        {
            int x = 0, y = 0;
            string[] xy = null;
            Exception ex = null;
            char[] delimiter = null;

            try
            {
                try
                {
                    string s = VectorStack.DetachCommand(CBresolution);
                    // The array length, the slot and the delimiter character all come from
                    // ConfigSettings. AllocateDirectory builds its delimiter the same way, so the
                    // two methods must stay in step to read the same width and height.
                    delimiter = new char[ConfigSettings.DetachCommand(118792)];
                    delimiter[ConfigSettings.DetachCommand(118796)] = (char)ConfigSettings.DetachCommand(118800);
                    xy = FormCollectionAdapter.DetachCommand(s, delimiter);
                    x = BitmapScope.DetachCommand(xy[ConfigSettings.DetachCommand(118804)]);
                    y = BitmapScope.DetachCommand(xy[ConfigSettings.DetachCommand(118808)]);
                    EditorServiceDiskLayout.DetachCommand(MemoryFactoryDiskLayout.DetachCommand(bku), x);
                    PathInfoDiskLayout.DetachCommand(MemoryFactoryDiskLayout.DetachCommand(bku), y);
                    // Geometry is recomputed only after the new size has been applied to the
                    // camera. AllocateDirectory re-reads and re-splits the same CBresolution text
                    // on its own.
                    AllocateDirectory(sender, e);
                    BitmapSetDiskLayout.DetachCommand(this);
                }
                catch (Exception sys_e)
                {
                    ex = sys_e;
                    FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(ex)), ConfigSettings.DetachCommand(118812));
                }
            }
            catch (Exception __ex)
            {
                BitmapSet.Check(__ex, this, sender, e, x, y, xy, ex, delimiter);
                throw;
            }
        }
        /// <summary>
        /// Casts two newly created objects to IGraphBuilder and ICaptureGraphBuilder2. It then gets
        /// IMediaControl, IVideoWindow and IMediaEventEx by casting the same blf object, so bld,
        /// blc and ble are views of blf rather than separate objects. The HRESULT from the last ble
        /// call is passed to ContextOptionsDiskLayout.DetachCommand.
        /// </summary>
        public void GetInterfaces()
        {
            int hr = 0;

            try
            {
                // Get the graph building interfaces
                hr = ConfigSettings.DetachCommand(118816);
                blf = (DirectShowLib.IGraphBuilder)ReferenceTreeDiskLayout.DetachCommand();
                blg = (DirectShowLib.ICaptureGraphBuilder2)SelectionDesignerDiskLayout.DetachCommand();
                // MediaControl used to Run, Pause, etc. the graph
                bld = (DirectShowLib.IMediaControl)blf;
                blc = (DirectShowLib.IVideoWindow)blf;
                // This interface used to receive events from the video
                ble = (DirectShowLib.IMediaEventEx)blf;
                // ble is given a window handle from DeviceHelper.SplitDisk(this), a configured
                // value and a zero pointer. CloseInterfaces makes the same call with a zero handle
                // before releasing ble.
                hr = EditorTableDiskLayout.DetachCommand(ble, DeviceHelper.SplitDisk(this), ConfigSettings.DetachCommand(118820), IntPtr.Zero);
                ContextOptionsDiskLayout.DetachCommand(hr);
            }
            catch (Exception ex)
            {
                BitmapSet.RemoveDrive(ex, this, hr);
                throw;
            }
        }
        /// <summary>
        /// Tears down in a fixed order. It stops through bld, clears ble's window handle, hides blc
        /// and clears its owner, and releases blh. Only then are the five graph interfaces released
        /// and set to null. The hr values from these calls are overwritten step by step and not
        /// checked.
        /// </summary>
        public void CloseInterfaces()
        {
            int hr;

            try
            {
                if (bld != null)
                {
                    // Stop the graph
                    hr = GroupOptionsDiskLayout.DetachCommand(bld);
                }

                if (ble != null)
                {
                    hr = EditorTableDiskLayout.DetachCommand(ble, IntPtr.Zero, ConfigSettings.DetachCommand(118824), IntPtr.Zero);
                }

                if (blc != null)
                {
                    // The video window is hidden first, using a configured OABool, and its owner
                    // is cleared right after, as the existing note requires.
                    hr = StubListDiskLayout.DetachCommand(blc, (DirectShowLib.OABool)ConfigSettings.DetachCommand(118828));

                    // Relinquish ownership (IMPORTANT!) after hiding video window
                    hr = ReferenceSiteDiskLayout.DetachCommand(blc, IntPtr.Zero);
                }

                if (blh != null)
                {
                    XmlFileFactoryDiskLayout.DetachCommand(blh);
                    blh = null;
                }
                // Release and zero DirectShow interfaces
                hr = DiskHelperDiskLayout.DetachCommand(bld);
                bld = null;
                hr = DiskHelperDiskLayout.DetachCommand(ble);
                ble = null;
                hr = DiskHelperDiskLayout.DetachCommand(blc);
                blc = null;
                hr = DiskHelperDiskLayout.DetachCommand(blf);
                blf = null;
                hr = DiskHelperDiskLayout.DetachCommand(blg);
                blg = null;
            }
            catch (Exception ex)
            {
                BitmapSet.DetachCommand(ex, this);
                throw;
            }
        }
        /// <summary>
        /// Applies a configured true or false value to groupBoxCamera through ComponentContext.
        /// pictureBox2_Click reads groupBoxCamera back through EmulatorStack to choose which of its
        /// two layouts to apply.
        /// </summary>
        private void TestPage(object sender, EventArgs e)
        {
            try
            {
                ComponentContext.DetachCommand(groupBoxCamera, ConfigSettings.DetachCommand(118832) != 0);
            }
            catch (Exception __ex)
            {
                BitmapSet.SplitDisk(__ex, this, sender, e);
                throw;
            }
        }
        /// <summary>
        /// Switches between two layouts depending on EmulatorStack.DetachCommand(groupBoxCamera).
        /// Each branch swaps pictureBox2's image, sets groupBoxCamera with a configured flag, then
        /// repositions Main.cam1. If the main dock panel check passes, cam1 is floated at a fixed
        /// configured rectangle; otherwise the dock panel gets a ratio. If that step throws, cam1
        /// is floated over Main.GMachineSettings.dockPanel1 instead, and a second failure is only
        /// kept in ex1 or ex2 for the outer report.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            float ar = 0;
            Exception ex1 = null;
            float ar1 = 0;
            Exception ex2 = null;

            try
            {

                if (EmulatorStack.DetachCommand(groupBoxCamera))
                {
                    DomainType.DetachCommand(pictureBox2, StubDesigner.DetachCommand());
                    ComponentContext.DetachCommand(groupBoxCamera, ConfigSettings.DetachCommand(118836) != 0);
                    try
                    {
                        if (PackageAttributeDiskLayout.DetachCommand(MethodDiskLayout.DetachCommand(Main.MainForm.dockPanel)))
                        {
                            EditorStack.DetachCommand(Main.cam1);
                            ImageCollection.DetachCommand(Main.cam1, Main.MainForm.dockPanel, new Rectangle(ConfigSettings.DetachCommand(118840), ConfigSettings.DetachCommand(118844), ConfigSettings.DetachCommand(118848), ConfigSettings.DetachCommand(118852)));
                        }
                        else
                        {
                            // The ratio is a configured float divided by a value read from
                            // Main.MainForm, and it is passed to the dock panel.
                            ar = ConfigSettings.btr(118856) / StubStream.DetachCommand(Main.MainForm);
                            QueueStream.DetachCommand(Main.MainForm.dockPanel, ar);
                        }
                    }
                    catch (Exception)
                    {
                        try
                        {
                            EditorStack.DetachCommand(Main.cam1);
                            ImageCollection.DetachCommand(Main.cam1, Main.GMachineSettings.dockPanel1, new Rectangle(ConfigSettings.DetachCommand(118860), ConfigSettings.DetachCommand(118864), ConfigSettings.DetachCommand(118868), ConfigSettings.DetachCommand(118872)));
                        }
                        catch (Exception ex)
                        {
                            ex1 = ex;
                        }
                    }
                    // Only this first branch changes GBcalibratie and the two MO groups on
                    // Main.MainForm. The second branch leaves them as they are.
                    ComponentContext.DetachCommand(GBcalibratie, ConfigSettings.DetachCommand(118876) != 0);
                    StubSettings.DetachCommand(Main.MainForm.MOgroup11, ConfigSettings.DetachCommand(118880) != 0);
                    StubSettings.DetachCommand(Main.MainForm.MOgroup1_4903, ConfigSettings.DetachCommand(118884) != 0);
                    Group.DetachCommand(Main.MainForm.dockPanel);
                }
                else
                {
                    DomainType.DetachCommand(pictureBox2, TextFileType.DetachCommand());
                    ComponentContext.DetachCommand(groupBoxCamera, ConfigSettings.DetachCommand(118888) != 0);
                    try
                    {
                        if (PackageAttributeDiskLayout.DetachCommand(MethodDiskLayout.DetachCommand(Main.MainForm.dockPanel)))
                        {
                            EditorStack.DetachCommand(Main.cam1);
                            ImageCollection.DetachCommand(Main.cam1, Main.MainForm.dockPanel, new Rectangle(ConfigSettings.DetachCommand(118892), ConfigSettings.DetachCommand(118896), ConfigSettings.DetachCommand(118900), ConfigSettings.DetachCommand(118904)));
                        }
                        else
                        {
                            ar1 = ConfigSettings.btr(118908) / StubStream.DetachCommand(Main.MainForm);
                            QueueStream.DetachCommand(Main.MainForm.dockPanel, ar1);
                        }
                    }
                    catch (Exception)
                    {
                        try
                        {
                            EditorStack.DetachCommand(Main.cam1);

                            ImageCollection.DetachCommand(Main.cam1, Main.GMachineSettings.dockPanel1, new Rectangle(ConfigSettings.DetachCommand(118912), ConfigSettings.DetachCommand(118916), ConfigSettings.DetachCommand(118920), ConfigSettings.DetachCommand(118924)));
                        }
                        catch (Exception ex)
                        {
                            ex2 = ex;
                        }
                    }
                    bool _bool = DeviceCollection.DetachCommand(comboBoxCameras_4918);
                    if (Globals.MouseMovInCam)
                    {
                        // The ribbon lookup by key and the ribbon's current item are compared as
                        // objects, so this is a reference check. buttonX3 is updated only when
                        // both are the very same instance and Globals.MouseMovInCam is set.
                        if ((object)ReferenceHelper.DetachCommand(ViewConverter.DetachCommand(Main.MainForm.ribbonControl1), StreamInvoker.DetachCommand(89277)) == (object)ProcessOptions.DetachCommand(Main.MainForm.ribbonControl1))
                        {
                            StubSettings.DetachCommand(buttonX3, Globals.MouseMovInCam);
                        }
                    }
                    Group.DetachCommand(Main.MainForm.dockPanel);
                }
                // Runs after either branch, once the dock panel has been handled.
                ActionAdapter.DetachCommand(Main.m_viewer);
            }
            catch (Exception __ex)
            {
                BitmapSet.HideToolbox(__ex, this, sender, e, ar, ex1, ar1, ex2);
                throw;
            }
        }

        /// <summary>
        /// Shows the camera view floating over the given dock panel at the given bounds, the way
        /// pictureBox2_Click places it; the machine settings use it for the tool-test calibration.
        /// </summary>
        public void GetVert(DockFloat.Docking.DockPanel panel, Rectangle bounds)
        {
            try
            {
                EditorStack.DetachCommand(this);
                ImageCollection.DetachCommand(this, panel, bounds);
            }
            catch (Exception __ex)
            {
                BitmapSet.DetachCommand(__ex, this, panel, bounds);
                throw;
            }
        }

        /// <summary>
        /// Ends the camera view that GetVert opened for the tool-test calibration.
        /// </summary>
        public void GeefWaarde()
        {
            try
            {
                EditorStack.DetachCommand(this);
            }
            catch (Exception __ex)
            {
                BitmapSet.DetachCommand(__ex, this);
                throw;
            }
        }

        private void CameraForm_KeyDown(object sender, KeyEventArgs e)
        {
            Exception ex = null;
            try
            {
                // bli stores the key-event flag on every key press, before any other check. The
                // same flag is read again to decide whether to compare the key code.
                bli = NetworkType.DetachCommand(e);
                if (NetworkType.DetachCommand(e))
                {
                    // The key code is cast to int and compared with a configured value. Only on a
                    // match does the event get a configured true or false setting.
                    if ((int)ServerService.DetachCommand(e) == ConfigSettings.DetachCommand(118928))
                    {
                        DomainToken.DetachCommand(e, ConfigSettings.DetachCommand(118932) != 0);
                    }
                }
                try
                {
                    // The key event is forwarded to Main.MainForm only when the dock panel check
                    // passes. A failure in that forwarding is stored in ex and not rethrown.
                    if (PackageAttributeDiskLayout.DetachCommand(MethodDiskLayout.DetachCommand(Main.MainForm.dockPanel)))
                    {
                        DriveSet.DetachCommand(Main.MainForm, sender, e);
                    }
                }
                catch (Exception __ex)
                {
                    ex = __ex;
                }
            }
            catch (Exception __ex)
            {
                BitmapSet.ReplaceBuilder(__ex, this, sender, e, ex);
                throw;
            }
        }

        /// <summary>
        /// Opens a ColorDialog set with two configured options and preset to the colour of bjw.p.
        /// Only when the dialog result equals a configured value are PnlColor_4936 and bjw.p given
        /// the chosen colour. AllocateDirectory later copies PnlColor_4936's colour into bjn, which
        /// every drawing record shares, so the change reaches all the overlay shapes on the next
        /// recompute.
        /// </summary>
        private void PnlColor_4936_Click(object sender, System.EventArgs e)
        {
            ColorDialog dialog = null;
            try
            {
                dialog = PathQueueDiskLayout.DetachCommand();
                FunctionInvokerDiskLayout.DetachCommand(dialog, ConfigSettings.DetachCommand(118936) != 0);
                ViewStreamDiskLayout.DetachCommand(dialog, ConfigSettings.DetachCommand(118940) != 0);

                ComponentContextDiskLayout.DetachCommand(dialog, MenuSettingsDiskLayout.DetachCommand(bjw.p));
                if ((int)AssemblySet.DetachCommand(dialog) == ConfigSettings.DetachCommand(118944))
                {
                    DomainType.DetachCommand(PnlColor_4936, VectorStackDiskLayout.DetachCommand(dialog));
                    ProjectCollection.DetachCommand(bjw.p, VectorStackDiskLayout.DetachCommand(dialog));
                }
            }
            catch (Exception __ex)
            {
                BitmapSet.ReplaceBuilder(__ex, this, sender, e, dialog);
                throw;
            }
        }
        /// <summary>
        /// Rebuilds the overlay records around the centre (bjj, bjk). bjn gets two LineCap values,
        /// a width from cmWidth and PnlColor_4936's colour, and becomes p for every record. bjs,
        /// bju, bjt and bjv are crosshair arms going left, right, up and down. Each arm starts
        /// cmEye from the centre and ends cmEye + cmLength from it. For example, with a centre of
        /// (320, 240), cmEye 10 and cmLength 30, bjs runs from x 310 to 280, bju from 330 to 350,
        /// bjt from y 230 to 200, and bjv from 250 to 270.
        /// </summary>
        private void AllocateDirectory(object sender,System.EventArgs e)
        {
            string[] xy = null;
            char[] delimiter = null;
            try
            {
                string s = VectorStack.DetachCommand(CBresolution);
                delimiter = new char[ConfigSettings.DetachCommand(118948)];
                delimiter[ConfigSettings.DetachCommand(118952)] = (char)ConfigSettings.DetachCommand(118956);
                xy = FormCollectionAdapter.DetachCommand(s, delimiter);
                int x = BitmapScope.DetachCommand(xy[ConfigSettings.DetachCommand(118960)]);
                int y = BitmapScope.DetachCommand(xy[ConfigSettings.DetachCommand(118964)]);
                ProjectInfoDiskLayout.DetachCommand(bjn, (LineCap)ConfigSettings.DetachCommand(118968));
                ConnectionInfoDiskLayout.DetachCommand(bjn, (LineCap)ConfigSettings.DetachCommand(118972));
                DiskQueueDiskLayout.DetachCommand(bjn, ComponentInfo.DetachCommand(TextFileContext.DetachCommand(cmWidth)));
                ProjectCollection.DetachCommand(bjn, ReferenceSet.DetachCommand(PnlColor_4936));
                // bjw starts at the centre, but its end point uses configured constants instead of
                // offsets from bjj and bjk, so its end does not move with the centre.
                bjw.p = bjn;
                bjw.xs = bjj;
                bjw.ys = bjk;
                bjw.xe = ConfigSettings.DetachCommand(118976);
                bjw.ye = ConfigSettings.DetachCommand(118980);

                bjs.p = bjn;
                bjs.xs = bjj - ComponentInfo.DetachCommand(TextFileContext.DetachCommand(cmEye));
                bjs.ys = bjk;
                bjs.xe = bjj - (ComponentInfo.DetachCommand(TextFileContext.DetachCommand(cmLength)) + ComponentInfo.DetachCommand(TextFileContext.DetachCommand(cmEye)));
                bjs.ye = bjk;

                bjt.p = bjn;
                bjt.xs = bjj;
                bjt.ys = bjk - ComponentInfo.DetachCommand(TextFileContext.DetachCommand(cmEye));
                bjt.xe = bjj;
                bjt.ye = bjk - (ComponentInfo.DetachCommand(TextFileContext.DetachCommand(cmLength)) + ComponentInfo.DetachCommand(TextFileContext.DetachCommand(cmEye)));

                bju.p = bjn;
                bju.xs = bjj + ComponentInfo.DetachCommand(TextFileContext.DetachCommand(cmEye));
                bju.ys = bjk;
                bju.xe = bjj + (ComponentInfo.DetachCommand(TextFileContext.DetachCommand(cmLength)) + ComponentInfo.DetachCommand(TextFileContext.DetachCommand(cmEye)));
                bju.ye = bjk;

                bjv.p = bjn;
                bjv.xs = bjj;
                bjv.ys = bjk + ComponentInfo.DetachCommand(TextFileContext.DetachCommand(cmEye));
                bjv.xe = bjj;
                bjv.ye = bjk + (ComponentInfo.DetachCommand(TextFileContext.DetachCommand(cmLength)) + ComponentInfo.DetachCommand(TextFileContext.DetachCommand(cmEye)));

                
                bjx.p = bjn;
                // bjx's corner is the centre minus ceArc1 on both axes, and its size is ceArc1
                // times a configured factor. With centre (320, 240) and ceArc1 50, the corner is
                // (270, 190). bjy is built the same way from ceArc2_4932.
                bjx.xs = bjj - ComponentInfo.DetachCommand(TextFileContext.DetachCommand(ceArc1));
                bjx.ys = bjk - ComponentInfo.DetachCommand(TextFileContext.DetachCommand(ceArc1));
                bjx.xe = ComponentInfo.DetachCommand(TextFileContext.DetachCommand(ceArc1)) * ConfigSettings.DetachCommand(118984);
                bjx.ye = ComponentInfo.DetachCommand(TextFileContext.DetachCommand(ceArc1)) * ConfigSettings.DetachCommand(118988);

                bjy.p = bjn;
                bjy.xs = bjj - ComponentInfo.DetachCommand(TextFileContext.DetachCommand(ceArc2_4932));
                bjy.ys = bjk - ComponentInfo.DetachCommand(TextFileContext.DetachCommand(ceArc2_4932));
                bjy.xe = ComponentInfo.DetachCommand(TextFileContext.DetachCommand(ceArc2_4932)) * ConfigSettings.DetachCommand(118992);
                bjy.ye = ComponentInfo.DetachCommand(TextFileContext.DetachCommand(ceArc2_4932)) * ConfigSettings.DetachCommand(118996);
                // This runs after bjy has already been computed, so bjy still uses ceArc2_4932's
                // earlier value. A value copied here from cmEye only enters the geometry on the
                // next call, for example from DrawHandler.
                if (MethodType.DetachCommand(CBarc2Sync_4934))
                {
                    StubSettings.DetachCommand(ceArc2_4932,ConfigSettings.DetachCommand(119000)!= 0);
                    OutlineConverter.DetachCommand(ceArc2_4932,TextFileContext.DetachCommand(cmEye));
                }
                else
                {
                    StubSettings.DetachCommand(ceArc2_4932,ConfigSettings.DetachCommand(119004)!= 0);
                }
                // When synced, ceArc1 is set to cmLength + cmEye, which is where the crosshair
                // arms end: 40 when cmEye is 10 and cmLength is 30. As with arc 2, bjx only picks
                // this value up on the next call.
                if (MethodType.DetachCommand(CBarc1Sync_4930))
                {
                    StubSettings.DetachCommand(ceArc1, ConfigSettings.DetachCommand(119008) != 0);
                    OutlineConverter.DetachCommand(ceArc1, PackageInvoker.DetachCommand(ComponentInfo.DetachCommand(TextFileContext.DetachCommand(cmLength)) + ComponentInfo.DetachCommand(TextFileContext.DetachCommand(cmEye))));
                }
                else
                {
                    StubSettings.DetachCommand(ceArc1, ConfigSettings.DetachCommand(119012) != 0);
                }
            }
            catch (Exception __ex)
            {
                BitmapSet.SortXmlFile(__ex, this, sender, e, xy, delimiter);
                throw;
            }
        }
        /// <summary>
        /// Attached to pictureBoxOverlay when a camera is selected. On each paint it only
        /// recomputes the overlay records, passing the sender and null event args, and leaves the
        /// PaintEventArgs unused.
        /// </summary>
        private void DrawHandler(object sender, PaintEventArgs e)
        {
            try
            {
                AllocateDirectory(sender,null);
            }
            catch (Exception __ex)
            {
                BitmapSet.SplitDisk(__ex, this, sender, e);
                throw;
            }
        }
        private void checkBoxCameraPrev_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Gives pictureBox2 the same TextFileType image that pictureBox2_Click's second
                // branch uses, then passes the same sender and args to CleanFile.
                DomainType.DetachCommand(pictureBox2, TextFileType.DetachCommand());
                CleanFile(sender, e);
            }
            catch (Exception __ex)
            {
                BitmapSet.SplitDisk(__ex, this, sender, e);
                throw;
            }
        }
        /// <summary>
        /// Does nothing while EmulatorStack reports true for groupBoxCamera. Otherwise it gives
        /// pictureBox2 the StubDesigner image, which is the one pictureBox2_Click's first branch
        /// sets.
        /// </summary>
        private void CameraTouchButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (EmulatorStack.DetachCommand(groupBoxCamera))
                {
                    return;
                }
                DomainType.DetachCommand(pictureBox2, StubDesigner.DetachCommand());
            }
            catch (Exception __ex)
            {
                BitmapSet.SplitDisk(__ex, this, sender, e);
                throw;
            }
        }
    }
}
