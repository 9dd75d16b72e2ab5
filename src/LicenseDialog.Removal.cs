using System;
using System.IO;
using System.Windows.Forms;

namespace RoutePro3000
{
    public partial class LicenseDialog : C1.Win.C1Ribbon.C1RibbonForm
    {
        private void SaveAspect(object generatorList, EventArgs sessionSet)
        {
            string result = default(string), message = default(string);
            bool removed = default(bool);
            VectorConverter key = default(VectorConverter);
            try
            {
                result = "";
                message = "";
                removed = ConfigSettings.DetachCommand(141096) != 0;
                key = this.DetachCommand(StreamInvoker.DetachCommand(97316));
                if (LineQueue.DetachCommand(StreamInvoker.DetachCommand(29469), ClientService.DetachCommand(Main.MainForm, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(141100), StreamInvoker.DetachCommand(187093)), StreamInvoker.DetachCommand(28001), (MessageBoxButtons)ConfigSettings.DetachCommand(141104), (MessageBoxExIcon)ConfigSettings.DetachCommand(141108), ConfigSettings.DetachCommand(141112), ConfigSettings.DetachCommand(141116) != 0, ConfigSettings.DetachCommand(141120) != 0)))
                {
                    if (!Globals.LaserPro && !Globals.DispPro && !Globals.PCBcalibrate && !Globals.RoutePro3000Extra && !Globals.QR_code && !Globals.RouteProAPI && !Globals.Scripting && !Globals.Wifi3000 && !Globals.Documentation && !Globals.Inspection)
                    {
                        result = this.DetachCommand(key, StreamInvoker.DetachCommand(97316), ConfigSettings.DetachCommand(141124) != 0, ref removed);
                        key.DetachCommand();
                        if (LineQueue.DetachCommand(result, ""))
                        {
                            ActivityToken.SplitDisk(Main.MainForm, StreamInvoker.DetachCommand(28001), ConfigSettings.DetachCommand(141128));
                            ClientService.DetachCommand(Main.MainForm, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(141132), StreamInvoker.DetachCommand(187235)), StreamInvoker.DetachCommand(28001), (MessageBoxButtons)ConfigSettings.DetachCommand(141136), (MessageBoxExIcon)ConfigSettings.DetachCommand(141140), ConfigSettings.DetachCommand(141144), ConfigSettings.DetachCommand(141148) != 0, ConfigSettings.DetachCommand(141152) != 0);
                            Globals.UCname = "";
                            Globals.UCcompany = "";
                            Globals.UCcountry = "";
                            Globals.UCtelephone = "";
                            Globals.UCemail = "";
                            Globals.UCmachinecode = "";
                            Globals.UCstartdate = "";
                            Globals.UCok = ConfigSettings.DetachCommand(141156) != 0;
                        }
                        else
                        {
                            ActivityToken.SplitDisk(Main.MainForm, StreamInvoker.DetachCommand(187348), ConfigSettings.DetachCommand(141160));
                            ClientService.DetachCommand(Main.MainForm, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(141164), StreamInvoker.DetachCommand(187387)), StreamInvoker.DetachCommand(28001), (MessageBoxButtons)ConfigSettings.DetachCommand(141168), (MessageBoxExIcon)ConfigSettings.DetachCommand(141172), ConfigSettings.DetachCommand(141176), ConfigSettings.DetachCommand(141180) != 0, ConfigSettings.DetachCommand(141184) != 0);
                        }
                        exitButtonClicked = ConfigSettings.DetachCommand(141188) != 0;
                        ControlConverter.DetachCommand(this);
                    }
                    else if (AssemblyConverter.DetachCommand())
                    {
                        bool baseRemoved = LineQueue.DetachCommand(result = this.DetachCommand(key, StreamInvoker.DetachCommand(106891), ConfigSettings.DetachCommand(141192) != 0, ref removed), "");
                        if (baseRemoved)
                        {
                            if (removed)
                            {
                                message = PathQueue.DetachCommand(message, StreamInvoker.DetachCommand(187539));
                            }
                            bool laserRemoved = LineQueue.DetachCommand(result = this.DetachCommand(key, StreamInvoker.DetachCommand(106925), ConfigSettings.DetachCommand(141196) != 0, ref removed), "");
                            if (laserRemoved)
                            {
                                if (removed)
                                {
                                    message = PathQueue.DetachCommand(message, StreamInvoker.DetachCommand(187574));
                                }
                                Globals.LaserPro = ConfigSettings.DetachCommand(141200) != 0;
                                bool dispRemoved = LineQueue.DetachCommand(result = this.DetachCommand(key, StreamInvoker.DetachCommand(106984), ConfigSettings.DetachCommand(141204) != 0, ref removed), "");
                                if (dispRemoved)
                                {
                                    if (removed)
                                    {
                                        message = PathQueue.DetachCommand(message, StreamInvoker.DetachCommand(187595));
                                    }
                                    Globals.DispPro = ConfigSettings.DetachCommand(141208) != 0;
                                    bool calibrateRemoved = LineQueue.DetachCommand(result = this.DetachCommand(key, StreamInvoker.DetachCommand(107043), ConfigSettings.DetachCommand(141212) != 0, ref removed), "");
                                    if (calibrateRemoved)
                                    {
                                        if (removed)
                                        {
                                            message = PathQueue.DetachCommand(message, StreamInvoker.DetachCommand(187614));
                                        }
                                        Globals.PCBcalibrate = ConfigSettings.DetachCommand(141216) != 0;
                                        bool fifthRemoved = LineQueue.DetachCommand(result = this.DetachCommand(key, StreamInvoker.DetachCommand(107079), ConfigSettings.DetachCommand(141220) != 0, ref removed), "");
                                        if (fifthRemoved)
                                        {
                                            if (removed)
                                            {
                                                message = PathQueue.DetachCommand(message, StreamInvoker.DetachCommand(187643));
                                            }
                                            bool sixthRemoved = LineQueue.DetachCommand(result = this.DetachCommand(key, StreamInvoker.DetachCommand(107088), ConfigSettings.DetachCommand(141224) != 0, ref removed), "");
                                            if (sixthRemoved)
                                            {
                                                if (removed)
                                                {
                                                    message = PathQueue.DetachCommand(message, StreamInvoker.DetachCommand(187672));
                                                }
                                                bool extraRemoved = LineQueue.DetachCommand(result = this.DetachCommand(key, StreamInvoker.DetachCommand(107124), ConfigSettings.DetachCommand(141228) != 0, ref removed), "");
                                                if (extraRemoved)
                                                {
                                                    if (removed)
                                                    {
                                                        message = PathQueue.DetachCommand(message, StreamInvoker.DetachCommand(187705));
                                                    }
                                                    Globals.RoutePro3000Extra = ConfigSettings.DetachCommand(141232) != 0;
                                                    bool qrRemoved = LineQueue.DetachCommand(result = this.DetachCommand(key, StreamInvoker.DetachCommand(107175), ConfigSettings.DetachCommand(141236) != 0, ref removed), "");
                                                    if (qrRemoved)
                                                    {
                                                        if (removed)
                                                        {
                                                            message = PathQueue.DetachCommand(message, StreamInvoker.DetachCommand(187744));
                                                        }
                                                        Globals.QR_code = ConfigSettings.DetachCommand(141240) != 0;
                                                        bool apiRemoved = LineQueue.DetachCommand(result = this.DetachCommand(key, StreamInvoker.DetachCommand(107199), ConfigSettings.DetachCommand(141244) != 0, ref removed), "");
                                                        if (apiRemoved)
                                                        {
                                                            if (removed)
                                                            {
                                                                message = PathQueue.DetachCommand(message, StreamInvoker.DetachCommand(187761));
                                                            }
                                                            Globals.RouteProAPI = ConfigSettings.DetachCommand(141248) != 0;
                                                            bool scriptingRemoved = LineQueue.DetachCommand(result = this.DetachCommand(key, StreamInvoker.DetachCommand(107236), ConfigSettings.DetachCommand(141252) != 0, ref removed), "");
                                                            if (scriptingRemoved)
                                                            {
                                                                if (removed)
                                                                {
                                                                    message = PathQueue.DetachCommand(message, StreamInvoker.DetachCommand(187772));
                                                                }
                                                                Globals.Scripting = ConfigSettings.DetachCommand(141256) != 0;
                                                                bool wifiRemoved = LineQueue.DetachCommand(result = this.DetachCommand(key, StreamInvoker.DetachCommand(107275), ConfigSettings.DetachCommand(141260) != 0, ref removed), "");
                                                                if (wifiRemoved)
                                                                {
                                                                    if (removed)
                                                                    {
                                                                        message = PathQueue.DetachCommand(message, StreamInvoker.DetachCommand(187795));
                                                                    }
                                                                    Globals.Wifi3000 = ConfigSettings.DetachCommand(141264) != 0;
                                                                    bool documentationRemoved = LineQueue.DetachCommand(result = this.DetachCommand(key, StreamInvoker.DetachCommand(107295), ConfigSettings.DetachCommand(141268) != 0, ref removed), "");
                                                                    if (documentationRemoved)
                                                                    {
                                                                        if (removed)
                                                                        {
                                                                            message = PathQueue.DetachCommand(message, StreamInvoker.DetachCommand(187808));
                                                                        }
                                                                        Globals.Documentation = ConfigSettings.DetachCommand(141272) != 0;
                                                                        bool inspectionRemoved = LineQueue.DetachCommand(result = this.DetachCommand(key, StreamInvoker.DetachCommand(107333), ConfigSettings.DetachCommand(141276) != 0, ref removed), "");
                                                                        if (inspectionRemoved)
                                                                        {
                                                                            if (removed)
                                                                            {
                                                                                message = PathQueue.DetachCommand(message, StreamInvoker.DetachCommand(187839));
                                                                            }
                                                                            Globals.Inspection = ConfigSettings.DetachCommand(141280) != 0;
                                                                            bool fourteenthRemoved = LineQueue.DetachCommand(result = this.DetachCommand(key, StreamInvoker.DetachCommand(107432), ConfigSettings.DetachCommand(141284) != 0, ref removed), "");
                                                                            if (fourteenthRemoved)
                                                                            {
                                                                                if (removed)
                                                                                {
                                                                                    message = PathQueue.DetachCommand(message, StreamInvoker.DetachCommand(187864));
                                                                                }
                                                                                Globals.Documentation = ConfigSettings.DetachCommand(141288) != 0;
                                                                                bool barcodeRemoved = LineQueue.DetachCommand(result = this.DetachCommand(key, StreamInvoker.DetachCommand(107394), ConfigSettings.DetachCommand(141292) != 0, ref removed), "");
                                                                                if (barcodeRemoved)
                                                                                {
                                                                                    if (removed)
                                                                                    {
                                                                                        message = PathQueue.DetachCommand(message, StreamInvoker.DetachCommand(187897));
                                                                                    }
                                                                                    Globals.BarcodeSpecial = ConfigSettings.DetachCommand(141296) != 0;
                                                                                    if (LineQueue.DetachCommand(result = this.DetachCommand(key, StreamInvoker.DetachCommand(97316), ConfigSettings.DetachCommand(141300) != 0, ref removed), ""))
                                                                                    {
                                                                                        if (removed)
                                                                                        {
                                                                                            message = PathQueue.DetachCommand(message, StreamInvoker.DetachCommand(187930));
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        if (LineQueue.DetachCommand(result, ""))
                        {
                            ActivityToken.SplitDisk(Main.MainForm, message, ConfigSettings.DetachCommand(141304));
                            Globals.UCname = "";
                            Globals.UCcompany = "";
                            Globals.UCcountry = "";
                            Globals.UCtelephone = "";
                            Globals.UCemail = "";
                            Globals.UCmachinecode = "";
                            Globals.UCstartdate = "";
                            Globals.UCok = ConfigSettings.DetachCommand(141308) != 0;
                            ClientService.DetachCommand(Main.MainForm, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(141312), StreamInvoker.DetachCommand(187235)), StreamInvoker.DetachCommand(28001), (MessageBoxButtons)ConfigSettings.DetachCommand(141316), (MessageBoxExIcon)ConfigSettings.DetachCommand(141320), ConfigSettings.DetachCommand(141324), ConfigSettings.DetachCommand(141328) != 0, ConfigSettings.DetachCommand(141332) != 0);
                        }
                        key.DetachCommand();
                        exitButtonClicked = ConfigSettings.DetachCommand(141336) != 0;
                        ControlConverter.DetachCommand(this);
                    }
                    else
                    {
                        ActivityToken.SplitDisk(Main.MainForm, StreamInvoker.DetachCommand(187959), ConfigSettings.DetachCommand(141340));
                        ClientService.DetachCommand(Main.MainForm, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(141344), StreamInvoker.DetachCommand(187387)), StreamInvoker.DetachCommand(28001), (MessageBoxButtons)ConfigSettings.DetachCommand(141348), (MessageBoxExIcon)ConfigSettings.DetachCommand(141352), ConfigSettings.DetachCommand(141356), ConfigSettings.DetachCommand(141360) != 0, ConfigSettings.DetachCommand(141364) != 0);
                        exitButtonClicked = ConfigSettings.DetachCommand(141368) != 0;
                        ControlConverter.DetachCommand(this);
                    }
                }
                ActionSerializer.DetachCommand();
            }
            catch (Exception ex)
            {
                BitmapSet.HideToolbox((Exception)ex, (object)this, generatorList, (object)sessionSet, (object)result, (object)message, (object)removed, (object)key);
                throw;
            }
        }
        private string DetachCommand(VectorConverter generatorList, string sessionSet, bool pathPosition, ref bool filterCache)
        {
            string result = default(string);
            try
            {
                result = "";
                generatorList.AddAspect =
               AssistantFactory.DetachCommand(StreamInvoker.DetachCommand(28674), sessionSet, StreamInvoker.DetachCommand(28695));
                if (!generatorList.ListLine())
                {
                    filterCache = ConfigSettings.DetachCommand(141372) != 0;
                    return "";
                }
                if (pathPosition)
                {
                    result = generatorList.AddDialog();
                    if (result == null)
                    {
                        filterCache = ConfigSettings.DetachCommand(141376) != 0;
                        ClientService.DetachCommand(Main.MainForm, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(141380), StreamInvoker.DetachCommand(187387)), StreamInvoker.DetachCommand(28001), (MessageBoxButtons)ConfigSettings.DetachCommand(141384), (MessageBoxExIcon)ConfigSettings.DetachCommand(141388), ConfigSettings.DetachCommand(141392), ConfigSettings.DetachCommand(141396) != 0, ConfigSettings.DetachCommand(141400) != 0);
                        return StreamInvoker.DetachCommand(14477);
                    }
                    generatorList.ProcessStub();
                    filterCache = ConfigSettings.DetachCommand(141404) != 0;
                    return "";
                }
                result = generatorList.UnregisterContext();
                filterCache = ConfigSettings.DetachCommand(141408) != 0;
                return result;
            }
            catch (Exception ex)
            {
                BitmapSet.TestPage((Exception)ex, (object)this, (object)generatorList, (object)sessionSet, (object)pathPosition, (object)filterCache, (object)result);
                throw;
            }
        }
        private void OpenDrive(object generatorList, EventArgs sessionSet)
        {
            bool removed = default(bool);
            string result = default(string);
            VectorConverter key = default(VectorConverter);
            DateTime now = default(DateTime);
            System.Collections.Hashtable info = default(System.Collections.Hashtable);
            StreamWriter writer = default(StreamWriter);
            Exception error = default(Exception);
            PartitionInvoker keyType = default(PartitionInvoker);
            try
            {
                removed = ConfigSettings.DetachCommand(141412) != 0;
                if (LineQueue.DetachCommand(StreamInvoker.DetachCommand(29469), ClientService.DetachCommand(Main.MainForm, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(141416), StreamInvoker.DetachCommand(187093)), StreamInvoker.DetachCommand(28001), (MessageBoxButtons)ConfigSettings.DetachCommand(141420), (MessageBoxExIcon)ConfigSettings.DetachCommand(141424), ConfigSettings.DetachCommand(141428), ConfigSettings.DetachCommand(141432) != 0, ConfigSettings.DetachCommand(141436) != 0)))
                {
                    result = "";
                    key = this.DetachCommand(StreamInvoker.DetachCommand(97316));
                    if (key.ListLine())
                    {
                        if ((int)key.TestPage != 0)
                        {
                            keyType = key.TestPage;
                            if ((int)keyType == ConfigSettings.DetachCommand(141440) ||
                            (int)keyType == ConfigSettings.DetachCommand(141444) ||
                            (int)keyType == ConfigSettings.DetachCommand(141448))
                            {
                                now = FunctionManager.DetachCommand();
                                DiskResolver.DetachCommand(bpw, (LineTree.DetachCommand(ref now) + ConfigSettings.DetachCommand(141452)) * ConfigSettings.DetachCommand(141456));
                                OutlineDictionary.DetachCommand(bpw,
                       ConfigSettings.DetachCommand(141460) != 0);
                            }
                        }
                        if (!IsEmptyString(key.UserData))
                        {
                            Method.DetachCommand(bqh, StreamInvoker.DetachCommand(188022));
                            info = key.bsx(StreamInvoker.DetachCommand(173891));
                            Method.DetachCommand(bqh, BuilderInvokerDiskLayout.DetachCommand(info, StreamInvoker.DetachCommand(162396)) as string);
                            BuilderType.DetachCommand(bqh,
                   Device.DetachCommand(StreamInvoker.DetachCommand(102027), BuilderInvokerDiskLayout.DetachCommand(info, StreamInvoker.DetachCommand(184871))));
                            BuilderType.DetachCommand(bqh,
                    Device.DetachCommand(StreamInvoker.DetachCommand(102027), BuilderInvokerDiskLayout.DetachCommand(info, StreamInvoker.DetachCommand(33421))));
                            BuilderType.DetachCommand(bqh,
                     Device.DetachCommand(StreamInvoker.DetachCommand(102027), BuilderInvokerDiskLayout.DetachCommand(info, StreamInvoker.DetachCommand(24356))));
                            BuilderType.DetachCommand(bqh,
                    Device.DetachCommand(StreamInvoker.DetachCommand(102027), BuilderInvokerDiskLayout.DetachCommand(info, StreamInvoker.DetachCommand(5133))));
                            BuilderType.DetachCommand(bqh, PathQueue.DetachCommand(StreamInvoker.DetachCommand(102027), brk.ProcessBitmap()));
                            result = this.DetachCommand(key, StreamInvoker.DetachCommand(106891), ConfigSettings.DetachCommand(141464) != 0, ref removed);
                            if (DomainStack.DetachCommand(result, ""))
                            {
                                BuilderType.DetachCommand(bqh, PathQueue.DetachCommand(StreamInvoker.DetachCommand(188067), result));
                            }
                            result = this.DetachCommand(key, StreamInvoker.DetachCommand(106925), ConfigSettings.DetachCommand(141468) != 0, ref removed);
                            if (DomainStack.DetachCommand(result, ""))
                            {
                                BuilderType.DetachCommand(bqh, PathQueue.DetachCommand(StreamInvoker.DetachCommand(188108), result));
                            }
                            result = this.DetachCommand(key, StreamInvoker.DetachCommand(106984), ConfigSettings.DetachCommand(141472) != 0, ref removed);
                            if (DomainStack.DetachCommand(result, ""))
                            {
                                BuilderType.DetachCommand(bqh, PathQueue.DetachCommand(StreamInvoker.DetachCommand(188145), result));
                            }
                            result = this.DetachCommand(key, StreamInvoker.DetachCommand(107043), ConfigSettings.DetachCommand(141476) != 0, ref removed);
                            if (DomainStack.DetachCommand(result, ""))
                            {
                                BuilderType.DetachCommand(bqh, PathQueue.DetachCommand(StreamInvoker.DetachCommand(188180), result));
                            }
                            result = this.DetachCommand(key, StreamInvoker.DetachCommand(107079), ConfigSettings.DetachCommand(141480) != 0, ref removed);
                            if (DomainStack.DetachCommand(result, ""))
                            {
                                BuilderType.DetachCommand(bqh, PathQueue.DetachCommand(StreamInvoker.DetachCommand(188217), result));
                            }
                            result = this.DetachCommand(key, StreamInvoker.DetachCommand(107088), ConfigSettings.DetachCommand(141484) != 0, ref removed);
                            if (DomainStack.DetachCommand(result, ""))
                            {
                                BuilderType.DetachCommand(bqh, PathQueue.DetachCommand(StreamInvoker.DetachCommand(188254), result));
                            }
                            result = this.DetachCommand(key, StreamInvoker.DetachCommand(107124), ConfigSettings.DetachCommand(141488) != 0, ref removed);
                            if (DomainStack.DetachCommand(result, ""))
                            {
                                BuilderType.DetachCommand(bqh, PathQueue.DetachCommand(StreamInvoker.DetachCommand(188279), result));
                            }
                            result = this.DetachCommand(key, StreamInvoker.DetachCommand(107175), ConfigSettings.DetachCommand(141492) != 0, ref removed);
                            if (DomainStack.DetachCommand(result, ""))
                            {
                                BuilderType.DetachCommand(bqh, PathQueue.DetachCommand(StreamInvoker.DetachCommand(188318), result));
                            }
                            result = this.DetachCommand(key, StreamInvoker.DetachCommand(107199), ConfigSettings.DetachCommand(141496) != 0, ref removed);
                            if (DomainStack.DetachCommand(result, ""))
                            {
                                BuilderType.DetachCommand(bqh, PathQueue.DetachCommand(StreamInvoker.DetachCommand(188341), result));
                            }
                            result = this.DetachCommand(key, StreamInvoker.DetachCommand(107236), ConfigSettings.DetachCommand(141500) != 0, ref removed);
                            if (DomainStack.DetachCommand(result, ""))
                            {
                                BuilderType.DetachCommand(bqh, PathQueue.DetachCommand(StreamInvoker.DetachCommand(188360), result));
                            }
                            result = this.DetachCommand(key, StreamInvoker.DetachCommand(107275), ConfigSettings.DetachCommand(141504) != 0, ref removed);
                            if (DomainStack.DetachCommand(result, ""))
                            {
                                BuilderType.DetachCommand(bqh, PathQueue.DetachCommand(StreamInvoker.DetachCommand(188391), result));
                            }
                            result = this.DetachCommand(key, StreamInvoker.DetachCommand(107295), ConfigSettings.DetachCommand(141508) != 0, ref removed);
                            if (DomainStack.DetachCommand(result, ""))
                            {
                                BuilderType.DetachCommand(bqh, PathQueue.DetachCommand(StreamInvoker.DetachCommand(188412), result));
                            }
                            result = this.DetachCommand(key, StreamInvoker.DetachCommand(107333), ConfigSettings.DetachCommand(141512) != 0, ref removed);
                            if (DomainStack.DetachCommand(result, ""))
                            {
                                BuilderType.DetachCommand(bqh, PathQueue.DetachCommand(StreamInvoker.DetachCommand(188451), result));
                            }
                            result = this.DetachCommand(key, StreamInvoker.DetachCommand(107432), ConfigSettings.DetachCommand(141516) != 0, ref removed);
                            if (DomainStack.DetachCommand(result, ""))
                            {
                                BuilderType.DetachCommand(bqh, PathQueue.DetachCommand(StreamInvoker.DetachCommand(188484), result));
                            }
                            result = this.DetachCommand(key, StreamInvoker.DetachCommand(107394), ConfigSettings.DetachCommand(141520) != 0, ref removed);
                            if (DomainStack.DetachCommand(result, ""))
                            {
                                BuilderType.DetachCommand(bqh, PathQueue.DetachCommand(StreamInvoker.DetachCommand(188525), result));
                            }
                            result = this.DetachCommand(key, StreamInvoker.DetachCommand(97316), ConfigSettings.DetachCommand(141524) != 0, ref removed);
                            if (DomainStack.DetachCommand(result, ""))
                            {
                                BuilderType.DetachCommand(bqh, PathQueue.DetachCommand(StreamInvoker.DetachCommand(188566), result));
                                key.ProcessStub();
                            }
                            Globals.LaserPro = ConfigSettings.DetachCommand(141528) != 0;
                            Globals.PCBcalibrate = ConfigSettings.DetachCommand(141532) != 0;
                            Globals.DispPro = ConfigSettings.DetachCommand(141536) != 0;
                            Globals.RoutePro3000Extra = ConfigSettings.DetachCommand(141540) != 0;
                            try
                            {
                                writer = ConnectionResolver.DetachCommand(Globals.DEACTIVATEFILE);
                                PageLoaderDiskLayout.DetachCommand(writer, (object)FunctionManager.DetachCommand());
                                PackageTable.DetachCommand(writer, StreamInvoker.DetachCommand(188603));
                                PackageTable.DetachCommand(writer, VectorStack.DetachCommand(bqh));
                                DeviceProvider.DetachCommand(writer);
                            }
                            catch (Exception writeError)
                            {
                                error = writeError;
                            }
                            PrintPage(generatorList, sessionSet);
                        }
                        else
                        {
                            ClientService.DetachCommand(Main.MainForm, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(141544), StreamInvoker.DetachCommand(188652)), StreamInvoker.DetachCommand(28001), (MessageBoxButtons)ConfigSettings.DetachCommand(141548), (MessageBoxExIcon)ConfigSettings.DetachCommand(141552), ConfigSettings.DetachCommand(141556), ConfigSettings.DetachCommand(141560) != 0, ConfigSettings.DetachCommand(141564) != 0);
                        }
                    }
                    else
                    {
                        ClientService.DetachCommand(Main.MainForm, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(141568), StreamInvoker.DetachCommand(188652)), StreamInvoker.DetachCommand(28001), (MessageBoxButtons)ConfigSettings.DetachCommand(141572), (MessageBoxExIcon)ConfigSettings.DetachCommand(141576), ConfigSettings.DetachCommand(141580), ConfigSettings.DetachCommand(141584) != 0, ConfigSettings.DetachCommand(141588) != 0);
                    }
                    key.DetachCommand();
                    exitButtonClicked = ConfigSettings.DetachCommand(141592) != 0;
                    ControlConverter.DetachCommand(this);
                }
            }
            catch (Exception ex)
            {
                object[] state = new object[ConfigSettings.DetachCommand(141596)];
                state[ConfigSettings.DetachCommand(141600)] = this;
                state[ConfigSettings.DetachCommand(141604)] = generatorList;
                state[ConfigSettings.DetachCommand(141608)] = sessionSet;
                state[ConfigSettings.DetachCommand(141612)] = (object)removed;
                state[ConfigSettings.DetachCommand(141616)] = result;
                state[ConfigSettings.DetachCommand(141620)] = key;
                state[ConfigSettings.DetachCommand(141624)] = (object)now;
                state[ConfigSettings.DetachCommand(141628)] = info;
                state[ConfigSettings.DetachCommand(141632)] = writer;
                state[ConfigSettings.DetachCommand(141636)] = error;
                state[ConfigSettings.DetachCommand(141640)] = (object)keyType;
                BitmapSet.DetachCommand((Exception)ex, state);
                throw;
            }
        }
        private void PrintPage(object generatorList, EventArgs sessionSet)
        {
            DataObject data = default(System.Windows.Forms.DataObject);
            try
            {
                data = DomainStackDiskLayout.DetachCommand(System.Windows.Forms.DataFormats.Text, VectorStack.DetachCommand(bqh));
                OutlineSiteDiskLayout.DetachCommand(data);
                ClientService.DetachCommand(Main.MainForm, AssistantFactory.DetachCommand(ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(141644), StreamInvoker.DetachCommand(188765)), EmailAddress, ProjectInfo.DetachCommand(Main.LT, ConfigSettings.DetachCommand(141648), StreamInvoker.DetachCommand(189107))), StreamInvoker.DetachCommand(28001), (MessageBoxButtons)ConfigSettings.DetachCommand(141652), (MessageBoxExIcon)ConfigSettings.DetachCommand(141656), ConfigSettings.DetachCommand(141660), ConfigSettings.DetachCommand(141664) != 0, ConfigSettings.DetachCommand(141668) != 0);
            }
            catch (Exception ex)
            {
                BitmapSet.ReplaceBuilder((Exception)ex, (object)this, generatorList, (object)sessionSet, (object)data);
                throw;
            }
        }
        private void ShowTreeNode(object generatorList, EventArgs sessionSet)
        {
            try
            {
                ControlConverter.DetachCommand(this);
            }
            catch (Exception ex)
            {
                BitmapSet.SplitDisk((Exception)ex, (object)this, generatorList, (object)sessionSet);
                throw;
            }
        }
    }
}
