namespace RoutePro3000
{
    partial class CameraForm
    {
        private void comboBoxCalibration_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                ConfigContext.DetachCommand((System.Windows.Forms.HandledMouseEventArgs)e, ConfigSettings.DetachCommand(117820) != 0);
            }
            catch (System.Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }

        private void SplitDisk(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            decimal position = default;
            try
            {
                if (BookmarkTreeDiskLayout.DetachCommand(e) > ConfigSettings.DetachCommand(117824))
                {
                    if (AssistantDesigner.DetachCommand(comboBoxCalibration) != 0)
                    {
                        System.Windows.Forms.ComboBox positionBox = comboBoxCalibration;
                        SymbolTable.DetachCommand(positionBox, AssistantDesigner.DetachCommand(positionBox) - ConfigSettings.DetachCommand(117828));
                    }
                }
                else
                {
                    System.Windows.Forms.ComboBox positionBox = comboBoxCalibration;
                    if (AssistantDesigner.DetachCommand(positionBox) + ConfigSettings.DetachCommand(117832) < positionBox.Items.Count)
                    {
                        SymbolTable.DetachCommand(positionBox, AssistantDesigner.DetachCommand(positionBox) + ConfigSettings.DetachCommand(117832));
                    }
                }
                System.Windows.Forms.NumericUpDown positionY = CmPosY_4941;
                XmlFile.DetachCommand(CmPosX_4941, position = ActionInvoker.DetachCommand(VectorStack.DetachCommand(comboBoxCalibration)));
                XmlFile.DetachCommand(positionY, position);
                ConfigContext.DetachCommand((System.Windows.Forms.HandledMouseEventArgs)e, ConfigSettings.DetachCommand(117836) != 0);
            }
            catch (System.Exception ex)
            {
                BitmapSet.ReplaceBuilder(ex, this, sender, e, position);
                throw;
            }
        }

        private void CameraForm_Load(object sender, System.EventArgs e)
        {
            try
            {
                BuilderDictionary.DetachCommand(CmPosX_4941, new System.Windows.Forms.MouseEventHandler(SplitDisk));
                BuilderDictionary.DetachCommand(CmPosY_4941, new System.Windows.Forms.MouseEventHandler(SplitDisk));
                BuilderDictionary.DetachCommand(comboBoxCalibration, new System.Windows.Forms.MouseEventHandler(comboBoxCalibration_MouseWheel));
            }
            catch (System.Exception ex)
            {
                BitmapSet.SplitDisk(ex, this, sender, e);
                throw;
            }
        }


        private void pictureBoxOverlay_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            decimal zoom = default;
            System.Exception zoomError = default;
            System.Drawing.PointF frameTopLeft = default, frameTopRight = default, frameBottomLeft = default;
            System.Drawing.PointF[] frameCorners = default;
            System.Drawing.RectangleF sourceRect = default, overviewSourceRect = default;
            System.Drawing.GraphicsUnit unit = default;
            System.Drawing.Imaging.ImageAttributes imageAttributes = default;
            System.Drawing.PointF overviewTopLeft = default, overviewTopRight = default, overviewBottomLeft = default;
            System.Drawing.PointF[] overviewCorners = default;
            string stampText = default;
            System.Drawing.Font stampFont = default;
            System.Drawing.SolidBrush stampBrush = default;
            System.Drawing.PointF stampLocation = default;
            int gridStep = default;
            System.Exception markerError = default;
            System.IO.MemoryStream snapshotStream = default;
            System.Drawing.Imaging.EncoderParameter qualityParameter = default;
            System.Drawing.Imaging.ImageCodecInfo snapshotCodec = default;
            System.Drawing.Imaging.EncoderParameters encoderParameters = default;
            System.Drawing.Imaging.Encoder qualityEncoder = default;
            System.Drawing.Graphics snapshotGraphics = default;
            System.Drawing.PointF snapshotOverviewTopLeft = default, snapshotOverviewTopRight = default, snapshotOverviewBottomLeft = default;
            System.Drawing.PointF[] snapshotOverviewCorners = default;
            string snapshotText = default;
            System.Drawing.Font snapshotFont = default;
            System.Drawing.SolidBrush snapshotBrush = default;
            System.Drawing.PointF snapshotTextLocation = default;
            int snapshotGridStep = default;
            System.Exception snapshotError = default;
            bool lockTaken = default;
            System.Drawing.PointF[] frameCornersBuffer = default;
            CameraForm lockTarget = default;
            System.Drawing.PointF[] overviewCornersBuffer = default;
            System.DateTime dateNow = default, timeNow = default;
            System.Drawing.PointF[] snapshotOverviewBuffer = default;
            System.DateTime snapshotDateNow = default, snapshotTimeNow = default;
            try
            {
                if (bkz)
                {
                    bkz = ConfigSettings.DetachCommand(117840) != 0;
                    HideToolbox();
                    return;
                }
                if (bla)
                {
                    bla = ConfigSettings.DetachCommand(117844) != 0;
                    SortXmlFile();
                    Page.DetachCommand(vsw_4922, bji);
                    vsw_4922_ValueChanged(null, null);
                    return;
                }
                if (TriggerAtEveryFrame)
                {
                    return;
                }
                zoom = new decimal(ConfigSettings.DetachCommand(117848));
                try
                {
                    zoom = ContextSet.DetachCommand(new decimal(ConfigSettings.DetachCommand(117852)), NetworkQueue.DetachCommand(PackageInvoker.DetachCommand(ViewSerializerDiskLayout.DetachCommand(vsw_4922)), new decimal(ConfigSettings.DetachCommand(117856), ConfigSettings.DetachCommand(117860), ConfigSettings.DetachCommand(117864), ConfigSettings.DetachCommand(117868) != 0, (byte)ConfigSettings.DetachCommand(117872))));
                }
                catch (System.Exception zoomEx)
                {
                    zoomError = zoomEx;
                    zoom = new decimal(ConfigSettings.DetachCommand(117876));
                }
                PcitureLayoutDiskLayout.DetachCommand(ref frameTopLeft, ConfigSettings.btr(117880), ConfigSettings.btr(117884));
                PcitureLayoutDiskLayout.DetachCommand(ref frameTopRight, ConfigSettings.btr(117888), ConfigSettings.btr(117892));
                PcitureLayoutDiskLayout.DetachCommand(ref frameBottomLeft, ConfigSettings.btr(117896), ConfigSettings.btr(117900));
                frameCornersBuffer = new System.Drawing.PointF[ConfigSettings.DetachCommand(117904)];
                frameCornersBuffer[ConfigSettings.DetachCommand(117908)] = frameTopLeft;
                frameCornersBuffer[ConfigSettings.DetachCommand(117912)] = frameTopRight;
                frameCornersBuffer[ConfigSettings.DetachCommand(117916)] = frameBottomLeft;
                frameCorners = frameCornersBuffer;
                ToolbarProvider.DetachCommand(FormStackDiskLayout.DetachCommand(ViewSerializerDiskLayout.DetachCommand(vsw_4922)), ConfigSettings.bts(117920));
                DeploymentTableDiskLayout.DetachCommand(ref sourceRect, ConfigSettings.DetachCommand(117928) - ViewSerializerDiskLayout.DetachCommand(vsw_4922) * ConfigSettings.DetachCommand(117932), ConfigSettings.btr(117936) - ViewSerializerDiskLayout.DetachCommand(vsw_4922) * ConfigSettings.btr(117940), ViewSerializerDiskLayout.DetachCommand(vsw_4922) * ConfigSettings.DetachCommand(117944), ViewSerializerDiskLayout.DetachCommand(vsw_4922) * ConfigSettings.DetachCommand(117948));
                DeploymentTableDiskLayout.DetachCommand(ref overviewSourceRect, ConfigSettings.btr(117952), ConfigSettings.btr(117956), ConfigSettings.btr(117960), ConfigSettings.btr(117964));
                unit = (System.Drawing.GraphicsUnit)ConfigSettings.DetachCommand(117968);
                imageAttributes = PaneSetDiskLayout.DetachCommand();
                lockTaken = ConfigSettings.DetachCommand(117972) != 0;
                try
                {
                    DeploymentListDiskLayout.DetachCommand(lockTarget = this, ref lockTaken);
                    if (bkv != null)
                    {
                        if (bkw != null)
                        {
                            bkw.Dispose();
                        }
                        bkw = SymbolConverter.DetachCommand(bkv);
                        StreamInvokerDiskLayout.DetachCommand(TreeNodeQueue.DetachCommand(e), bkv, frameCorners, sourceRect, unit);
                        if (PageSet.DetachCommand(Main.MainForm.Start_5303) || (object)ReferenceHelper.DetachCommand(ViewConverter.DetachCommand(Main.MainForm.ribbonControl1), StreamInvoker.DetachCommand(60378)) != (object)ProcessOptions.DetachCommand(Main.MainForm.ribbonControl1))
                        {
                            if (MethodType.DetachCommand(CBoverview_4919))
                            {
                                PcitureLayoutDiskLayout.DetachCommand(ref overviewTopLeft, ConfigSettings.btr(117976), ConfigSettings.btr(117980));
                                PcitureLayoutDiskLayout.DetachCommand(ref overviewTopRight, ConfigSettings.btr(117984), ConfigSettings.btr(117988));
                                PcitureLayoutDiskLayout.DetachCommand(ref overviewBottomLeft, ConfigSettings.btr(117992), ConfigSettings.btr(117996));
                                overviewCornersBuffer = new System.Drawing.PointF[ConfigSettings.DetachCommand(118000)];
                                overviewCornersBuffer[ConfigSettings.DetachCommand(118004)] = overviewTopLeft;
                                overviewCornersBuffer[ConfigSettings.DetachCommand(118008)] = overviewTopRight;
                                overviewCornersBuffer[ConfigSettings.DetachCommand(118012)] = overviewBottomLeft;
                                overviewCorners = overviewCornersBuffer;
                                PageStackDiskLayout.DetachCommand(TreeNodeQueue.DetachCommand(e), bkv, overviewCorners, overviewSourceRect, unit, imageAttributes);
                            }
                        }
                        dateNow = FunctionManager.DetachCommand();
                        string datePart = LineService.DetachCommand(ref dateNow);
                        string separator = StreamInvoker.DetachCommand(28180);
                        timeNow = FunctionManager.DetachCommand();
                        stampText = AssistantFactory.DetachCommand(datePart, separator, ViewSetDiskLayout.DetachCommand(ref timeNow));
                        stampFont = Database.DetachCommand(StreamInvoker.DetachCommand(62190), ConfigSettings.btr(118016));
                        stampBrush = MenuHelper.DetachCommand(StoreList.DetachCommand());
                        PcitureLayoutDiskLayout.DetachCommand(ref stampLocation, ConfigSettings.btr(118020), ConfigSettings.btr(118024));
                        NodeStackDiskLayout.DetachCommand(TreeNodeQueue.DetachCommand(e), stampText, stampFont, stampBrush, stampLocation);
                        if (MethodType.DetachCommand(Grid))
                        {
                            gridStep = ComponentInfo.DetachCommand(NetworkQueue.DetachCommand(TextFileContext.DetachCommand(CalibrationFact), new decimal(ConfigSettings.DetachCommand(118028))));
                            XmlFileConverter.DetachCommand(TreeNodeQueue.DetachCommand(e), bka.p, bjt.xs, ConfigSettings.DetachCommand(118032), bjt.xe, ConfigSettings.DetachCommand(118036));
                            XmlFileConverter.DetachCommand(TreeNodeQueue.DetachCommand(e), bka.p, bjt.xs + gridStep, ConfigSettings.DetachCommand(118040), bjt.xe + gridStep, ConfigSettings.DetachCommand(118044));
                            XmlFileConverter.DetachCommand(TreeNodeQueue.DetachCommand(e), bka.p, bjt.xs + gridStep * ConfigSettings.DetachCommand(118048), ConfigSettings.DetachCommand(118052), bjt.xe + gridStep * ConfigSettings.DetachCommand(118056), ConfigSettings.DetachCommand(118060));
                            XmlFileConverter.DetachCommand(TreeNodeQueue.DetachCommand(e), bka.p, bjt.xs + gridStep * ConfigSettings.DetachCommand(118064), ConfigSettings.DetachCommand(118068), bjt.xe + gridStep * ConfigSettings.DetachCommand(118072), ConfigSettings.DetachCommand(118076));
                            XmlFileConverter.DetachCommand(TreeNodeQueue.DetachCommand(e), bka.p, bjt.xs - gridStep, ConfigSettings.DetachCommand(118080), bjt.xe - gridStep, ConfigSettings.DetachCommand(118084));
                            XmlFileConverter.DetachCommand(TreeNodeQueue.DetachCommand(e), bka.p, bjt.xs - gridStep * ConfigSettings.DetachCommand(118088), ConfigSettings.DetachCommand(118092), bjt.xe - gridStep * ConfigSettings.DetachCommand(118096), ConfigSettings.DetachCommand(118100));
                            XmlFileConverter.DetachCommand(TreeNodeQueue.DetachCommand(e), bka.p, bjt.xs - gridStep * ConfigSettings.DetachCommand(118104), ConfigSettings.DetachCommand(118108), bjt.xe - gridStep * ConfigSettings.DetachCommand(118112), ConfigSettings.DetachCommand(118116));
                            XmlFileConverter.DetachCommand(TreeNodeQueue.DetachCommand(e), bka.p, ConfigSettings.DetachCommand(118120), bju.ys, ConfigSettings.DetachCommand(118124), bju.ye);
                            XmlFileConverter.DetachCommand(TreeNodeQueue.DetachCommand(e), bka.p, ConfigSettings.DetachCommand(118128), bju.ys + gridStep, ConfigSettings.DetachCommand(118132), bju.ye + gridStep);
                            XmlFileConverter.DetachCommand(TreeNodeQueue.DetachCommand(e), bka.p, ConfigSettings.DetachCommand(118136), bju.ys + gridStep * ConfigSettings.DetachCommand(118140), ConfigSettings.DetachCommand(118144), bju.ye + gridStep * ConfigSettings.DetachCommand(118148));
                            XmlFileConverter.DetachCommand(TreeNodeQueue.DetachCommand(e), bka.p, ConfigSettings.DetachCommand(118152), bju.ys + gridStep * ConfigSettings.DetachCommand(118156), ConfigSettings.DetachCommand(118160), bju.ye + gridStep * ConfigSettings.DetachCommand(118164));
                            XmlFileConverter.DetachCommand(TreeNodeQueue.DetachCommand(e), bka.p, ConfigSettings.DetachCommand(118168), bju.ys - gridStep, ConfigSettings.DetachCommand(118172), bju.ye - gridStep);
                            XmlFileConverter.DetachCommand(TreeNodeQueue.DetachCommand(e), bka.p, ConfigSettings.DetachCommand(118176), bju.ys - gridStep * ConfigSettings.DetachCommand(118180), ConfigSettings.DetachCommand(118184), bju.ye - gridStep * ConfigSettings.DetachCommand(118188));
                            XmlFileConverter.DetachCommand(TreeNodeQueue.DetachCommand(e), bka.p, ConfigSettings.DetachCommand(118192), bju.ys - gridStep * ConfigSettings.DetachCommand(118196), ConfigSettings.DetachCommand(118200), bju.ye - gridStep * ConfigSettings.DetachCommand(118204));
                        }
                        if (Globals.MouseMovInCam)
                        {
                            if ((object)ReferenceHelper.DetachCommand(ViewConverter.DetachCommand(Main.MainForm.ribbonControl1), StreamInvoker.DetachCommand(89277)) == (object)ProcessOptions.DetachCommand(Main.MainForm.ribbonControl1))
                            {
                                try
                                {
                                    TemplateHelperDiskLayout.DetachCommand(TreeNodeQueue.DetachCommand(e), bjz.p, bjz.xs - ComponentInfo.DetachCommand(NetworkQueue.DetachCommand(new decimal(ConfigSettings.DetachCommand(118208)), zoom)), bjz.ys - ComponentInfo.DetachCommand(NetworkQueue.DetachCommand(new decimal(ConfigSettings.DetachCommand(118212)), zoom)), ComponentInfo.DetachCommand(NetworkQueue.DetachCommand(new decimal(ConfigSettings.DetachCommand(118216)), zoom)), ComponentInfo.DetachCommand(NetworkQueue.DetachCommand(new decimal(ConfigSettings.DetachCommand(118220)), zoom)));
                                    bjz.p = arc1Pen;
                                    TemplateHelperDiskLayout.DetachCommand(TreeNodeQueue.DetachCommand(e), bjz.p, bjz.xs - ConfigSettings.DetachCommand(118224) - ComponentInfo.DetachCommand(NetworkQueue.DetachCommand(new decimal(ConfigSettings.DetachCommand(118228)), zoom)), bjz.ys - ConfigSettings.DetachCommand(118232) - ComponentInfo.DetachCommand(NetworkQueue.DetachCommand(new decimal(ConfigSettings.DetachCommand(118236)), zoom)), ComponentInfo.DetachCommand(NetworkQueue.DetachCommand(new decimal(ConfigSettings.DetachCommand(118240)), zoom)) + ConfigSettings.DetachCommand(118244), ComponentInfo.DetachCommand(NetworkQueue.DetachCommand(new decimal(ConfigSettings.DetachCommand(118248)), zoom)) + ConfigSettings.DetachCommand(118252));
                                    bjz.p = bjp;
                                }
                                catch (System.Exception markerEx)
                                {
                                    markerError = markerEx;
                                }
                            }
                        }
                        if (MethodType.DetachCommand(CBcrossHair_4928))
                        {
                            ReferenceDictionary.DetachCommand(TreeNodeQueue.DetachCommand(e), bjw.p, bjw.xs, bjw.ys, bjw.xe, bjw.ye);
                            XmlFileConverter.DetachCommand(TreeNodeQueue.DetachCommand(e), bjs.p, bjs.xs, bjs.ys, bjs.xe, bjs.ye);
                            XmlFileConverter.DetachCommand(TreeNodeQueue.DetachCommand(e), bju.p, bju.xs, bju.ys, bju.xe, bju.ye);
                            XmlFileConverter.DetachCommand(TreeNodeQueue.DetachCommand(e), bjt.p, bjt.xs, bjt.ys, bjt.xe, bjt.ye);
                            XmlFileConverter.DetachCommand(TreeNodeQueue.DetachCommand(e), bjv.p, bjv.xs, bjv.ys, bjv.xe, bjv.ye);
                        }
                        if (MethodType.DetachCommand(CBarc1Vis_4929))
                        {
                            ReferenceDictionary.DetachCommand(TreeNodeQueue.DetachCommand(e), bjx.p, bjx.xs, bjx.ys, bjx.xe, bjx.ye);
                        }
                        if (MethodType.DetachCommand(CBarc2Vis_4933))
                        {
                            ReferenceDictionary.DetachCommand(TreeNodeQueue.DetachCommand(e), bjy.p, bjy.xs, bjy.ys, bjy.xe, bjy.ye);
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        ConfigSettingsDiskLayout.DetachCommand(lockTarget);
                    }
                }
                int previousCount = counter;
                counter = previousCount + ConfigSettings.DetachCommand(118256);
                if (previousCount == ConfigSettings.DetachCommand(118260))
                {
                    counter = ConfigSettings.DetachCommand(118264);
                    try
                    {
                        snapshotCodec = DetachCommand(EmulatorLoader.DetachCommand());
                        encoderParameters = MenuItemSite.DetachCommand(ConfigSettings.DetachCommand(118268));
                        qualityEncoder = System.Drawing.Imaging.Encoder.Quality;
                        snapshotGraphics = DriveToken.DetachCommand(bkw);
                        try
                        {
                            StreamInvokerDiskLayout.DetachCommand(snapshotGraphics, bkw, frameCorners, sourceRect, unit);
                            if (PageSet.DetachCommand(Main.MainForm.Start_5303) || (object)ReferenceHelper.DetachCommand(ViewConverter.DetachCommand(Main.MainForm.ribbonControl1), StreamInvoker.DetachCommand(60378)) != (object)ProcessOptions.DetachCommand(Main.MainForm.ribbonControl1))
                            {
                                if (MethodType.DetachCommand(CBoverview_4919))
                                {
                                    PcitureLayoutDiskLayout.DetachCommand(ref snapshotOverviewTopLeft, ConfigSettings.btr(118272), ConfigSettings.btr(118276));
                                    PcitureLayoutDiskLayout.DetachCommand(ref snapshotOverviewTopRight, ConfigSettings.btr(118280), ConfigSettings.btr(118284));
                                    PcitureLayoutDiskLayout.DetachCommand(ref snapshotOverviewBottomLeft, ConfigSettings.btr(118288), ConfigSettings.btr(118292));
                                    snapshotOverviewBuffer = new System.Drawing.PointF[ConfigSettings.DetachCommand(118296)];
                                    snapshotOverviewBuffer[ConfigSettings.DetachCommand(118300)] = snapshotOverviewTopLeft;
                                    snapshotOverviewBuffer[ConfigSettings.DetachCommand(118304)] = snapshotOverviewTopRight;
                                    snapshotOverviewBuffer[ConfigSettings.DetachCommand(118308)] = snapshotOverviewBottomLeft;
                                    snapshotOverviewCorners = snapshotOverviewBuffer;
                                    PageStackDiskLayout.DetachCommand(snapshotGraphics, bkv, snapshotOverviewCorners, overviewSourceRect, unit, imageAttributes);
                                }
                            }
                            snapshotDateNow = FunctionManager.DetachCommand();
                            string snapshotDatePart = LineService.DetachCommand(ref snapshotDateNow);
                            string snapshotSeparator = StreamInvoker.DetachCommand(28180);
                            snapshotTimeNow = FunctionManager.DetachCommand();
                            snapshotText = AssistantFactory.DetachCommand(snapshotDatePart, snapshotSeparator, ViewSetDiskLayout.DetachCommand(ref snapshotTimeNow));
                            snapshotFont = Database.DetachCommand(StreamInvoker.DetachCommand(62190), ConfigSettings.btr(118312));
                            snapshotBrush = MenuHelper.DetachCommand(StoreList.DetachCommand());
                            PcitureLayoutDiskLayout.DetachCommand(ref snapshotTextLocation, ConfigSettings.btr(118316), ConfigSettings.btr(118320));
                            NodeStackDiskLayout.DetachCommand(snapshotGraphics, snapshotText, snapshotFont, snapshotBrush, snapshotTextLocation);
                            if (MethodType.DetachCommand(Grid))
                            {
                                snapshotGridStep = ComponentInfo.DetachCommand(NetworkQueue.DetachCommand(TextFileContext.DetachCommand(CalibrationFact), new decimal(ConfigSettings.DetachCommand(118324))));
                                XmlFileConverter.DetachCommand(snapshotGraphics, bka.p, bjt.xs, ConfigSettings.DetachCommand(118328), bjt.xe, ConfigSettings.DetachCommand(118332));
                                XmlFileConverter.DetachCommand(snapshotGraphics, bka.p, bjt.xs + snapshotGridStep, ConfigSettings.DetachCommand(118336), bjt.xe + snapshotGridStep, ConfigSettings.DetachCommand(118340));
                                XmlFileConverter.DetachCommand(snapshotGraphics, bka.p, bjt.xs + snapshotGridStep * ConfigSettings.DetachCommand(118344), ConfigSettings.DetachCommand(118348), bjt.xe + snapshotGridStep * ConfigSettings.DetachCommand(118352), ConfigSettings.DetachCommand(118356));
                                XmlFileConverter.DetachCommand(snapshotGraphics, bka.p, bjt.xs + snapshotGridStep * ConfigSettings.DetachCommand(118360), ConfigSettings.DetachCommand(118364), bjt.xe + snapshotGridStep * ConfigSettings.DetachCommand(118368), ConfigSettings.DetachCommand(118372));
                                XmlFileConverter.DetachCommand(snapshotGraphics, bka.p, bjt.xs - snapshotGridStep, ConfigSettings.DetachCommand(118376), bjt.xe - snapshotGridStep, ConfigSettings.DetachCommand(118380));
                                XmlFileConverter.DetachCommand(snapshotGraphics, bka.p, bjt.xs - snapshotGridStep * ConfigSettings.DetachCommand(118384), ConfigSettings.DetachCommand(118388), bjt.xe - snapshotGridStep * ConfigSettings.DetachCommand(118392), ConfigSettings.DetachCommand(118396));
                                XmlFileConverter.DetachCommand(snapshotGraphics, bka.p, bjt.xs - snapshotGridStep * ConfigSettings.DetachCommand(118400), ConfigSettings.DetachCommand(118404), bjt.xe - snapshotGridStep * ConfigSettings.DetachCommand(118408), ConfigSettings.DetachCommand(118412));
                                XmlFileConverter.DetachCommand(snapshotGraphics, bka.p, ConfigSettings.DetachCommand(118416), bju.ys, ConfigSettings.DetachCommand(118420), bju.ye);
                                XmlFileConverter.DetachCommand(snapshotGraphics, bka.p, ConfigSettings.DetachCommand(118424), bju.ys + snapshotGridStep, ConfigSettings.DetachCommand(118428), bju.ye + snapshotGridStep);
                                XmlFileConverter.DetachCommand(snapshotGraphics, bka.p, ConfigSettings.DetachCommand(118432), bju.ys + snapshotGridStep * ConfigSettings.DetachCommand(118436), ConfigSettings.DetachCommand(118440), bju.ye + snapshotGridStep * ConfigSettings.DetachCommand(118444));
                                XmlFileConverter.DetachCommand(snapshotGraphics, bka.p, ConfigSettings.DetachCommand(118448), bju.ys + snapshotGridStep * ConfigSettings.DetachCommand(118452), ConfigSettings.DetachCommand(118456), bju.ye + snapshotGridStep * ConfigSettings.DetachCommand(118460));
                                XmlFileConverter.DetachCommand(snapshotGraphics, bka.p, ConfigSettings.DetachCommand(118464), bju.ys - snapshotGridStep, ConfigSettings.DetachCommand(118468), bju.ye - snapshotGridStep);
                                XmlFileConverter.DetachCommand(snapshotGraphics, bka.p, ConfigSettings.DetachCommand(118472), bju.ys - snapshotGridStep * ConfigSettings.DetachCommand(118476), ConfigSettings.DetachCommand(118480), bju.ye - snapshotGridStep * ConfigSettings.DetachCommand(118484));
                                XmlFileConverter.DetachCommand(snapshotGraphics, bka.p, ConfigSettings.DetachCommand(118488), bju.ys - snapshotGridStep * ConfigSettings.DetachCommand(118492), ConfigSettings.DetachCommand(118496), bju.ye - snapshotGridStep * ConfigSettings.DetachCommand(118500));
                            }
                            if (MethodType.DetachCommand(CBcrossHair_4928))
                            {
                                ReferenceDictionary.DetachCommand(snapshotGraphics, bjw.p, bjw.xs, bjw.ys, bjw.xe, bjw.ye);
                                XmlFileConverter.DetachCommand(snapshotGraphics, bjs.p, bjs.xs, bjs.ys, bjs.xe, bjs.ye);
                                XmlFileConverter.DetachCommand(snapshotGraphics, bju.p, bju.xs, bju.ys, bju.xe, bju.ye);
                                XmlFileConverter.DetachCommand(snapshotGraphics, bjt.p, bjt.xs, bjt.ys, bjt.xe, bjt.ye);
                                XmlFileConverter.DetachCommand(snapshotGraphics, bjv.p, bjv.xs, bjv.ys, bjv.xe, bjv.ye);
                            }
                            if (MethodType.DetachCommand(CBarc1Vis_4929))
                            {
                                ReferenceDictionary.DetachCommand(snapshotGraphics, bjx.p, bjx.xs, bjx.ys, bjx.xe, bjx.ye);
                            }
                            if (MethodType.DetachCommand(CBarc2Vis_4933))
                            {
                                ReferenceDictionary.DetachCommand(snapshotGraphics, bjy.p, bjy.xs, bjy.ys, bjy.xe, bjy.ye);
                            }
                            qualityParameter = AssistantEditor.DetachCommand(qualityEncoder, ConfigSettings.DetachCommand(118504));
                            DeploymentTree.DetachCommand(encoderParameters)[ConfigSettings.DetachCommand(118508)] = qualityParameter;
                            snapshotStream = ProcessResolver.DetachCommand();
                            DatabaseConverterDiskLayout.DetachCommand(bkw, snapshotStream, snapshotCodec, encoderParameters);
                        }
                        finally
                        {
                            if (snapshotGraphics != null)
                            {
                                DomainSet.DetachCommand(snapshotGraphics);
                            }
                        }
                    }
                    catch (System.Exception snapshotEx)
                    {
                        snapshotError = snapshotEx;
                    }
                }
            }
            catch (System.Exception ex)
            {
                object[] state = new object[ConfigSettings.DetachCommand(118512)];
                state[ConfigSettings.DetachCommand(118516)] = this;
                state[ConfigSettings.DetachCommand(118520)] = sender;
                state[ConfigSettings.DetachCommand(118524)] = e;
                state[ConfigSettings.DetachCommand(118528)] = zoom;
                state[ConfigSettings.DetachCommand(118532)] = zoomError;
                state[ConfigSettings.DetachCommand(118536)] = frameTopLeft;
                state[ConfigSettings.DetachCommand(118540)] = frameTopRight;
                state[ConfigSettings.DetachCommand(118544)] = frameBottomLeft;
                state[ConfigSettings.DetachCommand(118548)] = frameCorners;
                state[ConfigSettings.DetachCommand(118552)] = sourceRect;
                state[ConfigSettings.DetachCommand(118556)] = overviewSourceRect;
                state[ConfigSettings.DetachCommand(118560)] = unit;
                state[ConfigSettings.DetachCommand(118564)] = imageAttributes;
                state[ConfigSettings.DetachCommand(118568)] = overviewTopLeft;
                state[ConfigSettings.DetachCommand(118572)] = overviewTopRight;
                state[ConfigSettings.DetachCommand(118576)] = overviewBottomLeft;
                state[ConfigSettings.DetachCommand(118580)] = overviewCorners;
                state[ConfigSettings.DetachCommand(118584)] = stampText;
                state[ConfigSettings.DetachCommand(118588)] = stampFont;
                state[ConfigSettings.DetachCommand(118592)] = stampBrush;
                state[ConfigSettings.DetachCommand(118596)] = stampLocation;
                state[ConfigSettings.DetachCommand(118600)] = gridStep;
                state[ConfigSettings.DetachCommand(118604)] = markerError;
                state[ConfigSettings.DetachCommand(118608)] = snapshotStream;
                state[ConfigSettings.DetachCommand(118612)] = qualityParameter;
                state[ConfigSettings.DetachCommand(118616)] = snapshotCodec;
                state[ConfigSettings.DetachCommand(118620)] = encoderParameters;
                state[ConfigSettings.DetachCommand(118624)] = qualityEncoder;
                state[ConfigSettings.DetachCommand(118628)] = snapshotGraphics;
                state[ConfigSettings.DetachCommand(118632)] = snapshotOverviewTopLeft;
                state[ConfigSettings.DetachCommand(118636)] = snapshotOverviewTopRight;
                state[ConfigSettings.DetachCommand(118640)] = snapshotOverviewBottomLeft;
                state[ConfigSettings.DetachCommand(118644)] = snapshotOverviewCorners;
                state[ConfigSettings.DetachCommand(118648)] = snapshotText;
                state[ConfigSettings.DetachCommand(118652)] = snapshotFont;
                state[ConfigSettings.DetachCommand(118656)] = snapshotBrush;
                state[ConfigSettings.DetachCommand(118660)] = snapshotTextLocation;
                state[ConfigSettings.DetachCommand(118664)] = snapshotGridStep;
                state[ConfigSettings.DetachCommand(118668)] = snapshotError;
                state[ConfigSettings.DetachCommand(118672)] = lockTaken;
                state[ConfigSettings.DetachCommand(118676)] = frameCornersBuffer;
                state[ConfigSettings.DetachCommand(118680)] = lockTarget;
                state[ConfigSettings.DetachCommand(118684)] = overviewCornersBuffer;
                state[ConfigSettings.DetachCommand(118688)] = dateNow;
                state[ConfigSettings.DetachCommand(118692)] = timeNow;
                state[ConfigSettings.DetachCommand(118696)] = snapshotOverviewBuffer;
                state[ConfigSettings.DetachCommand(118700)] = snapshotDateNow;
                state[ConfigSettings.DetachCommand(118704)] = snapshotTimeNow;
                BitmapSet.DetachCommand(ex, state);
                throw;
            }
        }

        private System.Drawing.Imaging.ImageCodecInfo DetachCommand(System.Drawing.Imaging.ImageFormat format)
        {
            System.Drawing.Imaging.ImageCodecInfo[] codecs = default;
            System.Drawing.Imaging.ImageCodecInfo codec = default, match = default;
            System.Drawing.Imaging.ImageCodecInfo[] codecList = default;
            int index = default;
            try
            {
                codecs = ActivatorManager.DetachCommand();
                codecList = codecs;
                index = ConfigSettings.DetachCommand(118708);

                for (; index < codecList.Length; index += ConfigSettings.DetachCommand(118712))
                {
                    codec = codecList[index];
                    if (DirectoryHelperDiskLayout.DetachCommand(PluginQueueDiskLayout.DetachCommand(codec), FormOptionsDiskLayout.DetachCommand(format)))
                    {
                        match = codec;
                        return match;
                    }
                }
                return null;
            }
            catch (System.Exception ex)
            {
                BitmapSet.HideToolbox(ex, this, format, codecs, codec, match, codecList, index);
                throw;
            }
        }

        private void DetachCommand(object sender, TouchlessLib.CameraEventArgs e)
        {
            System.Exception captureError = default;
            try
            {
                try
                {
                    bkv = EditorConverterDiskLayout.DetachCommand(e);
                    QueueCollection.SplitDisk(pictureBoxOverlay);
                }
                catch (System.Exception captureEx)
                {
                    captureError = captureEx;
                    FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(captureError)), ConfigSettings.DetachCommand(118716));
                }
            }
            catch (System.Exception ex)
            {
                BitmapSet.ReplaceBuilder(ex, this, sender, e, captureError);
                throw;
            }
        }
    }
}
