using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.IO.Ports;
using System.Security.Cryptography;
using System.IO;
using System.Threading;
using System.Media;
using System.Net.NetworkInformation;
using AMS.Profile;
using RoutePro3000.Properties; //need for assembly
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using C1.Win.C1Ribbon;
using System.Management;
using System.Runtime.InteropServices.ComTypes;
using C1.Win.C1Command;
using Keys = System.Windows.Forms.Keys;
using MessageBox = System.Windows.Forms.MessageBox;
using static RoutePro3000.Main;
using System.Security.AccessControl;
using DirectShowLib;


namespace RoutePro3000
{
  public partial class Form1 : DevComponents.DotNetBar.RibbonForm
  {
 

    #region Service Interface Definition
    /// <summary>
    /// Contract shared by the listening screens and the Wi-Fi side. The four events push data out,
    /// and WiFi_TX_Action_Data takes commands in.
    /// </summary>
    public interface IMyService
    {
      event EventHandler<Update_EventArgs> Update_Message_Notified;
      event EventHandler<Message_EventArgs> Build_message_Notified;
      event EventHandler<RunInfo_EventArgs> Run_Info_message_Notified;
      event EventHandler<Camera_EventArgs> Camera_message_Notified;
      /// <summary>
      /// Every value arrives as a plain int, double or string. Callers pass enum values as their
      /// numbers.
      /// </summary>
      bool WiFi_TX_Action_Data(int cmd, string msgBoxReply, double Xpos, double Ypos, double Zpos,
                    int SliderValue, int Stepsize, int TabIndex);
      string GetInfoText();
    }
    #endregion

    #region Service Class Definition
    public partial class MyService : IMyService
    {

      // Function that does the real update message forwarding service.
      public void Update_Message(Update_EventArgs msg)
      {
        // With no subscriber the delegate is null, and invoking it would throw a
        // NullReferenceException.
        if (updateMessageNotified != null)
        {
          updateMessageNotified(this, msg);
        }
      }



      // Function that does the real update message forwarding service.
      public void Dialog_message(string text, string caption, MessageBoxButtons buttons, MessageBoxExIcon icon,
           int Timer, bool Chuck, bool WiFi)
      {
        Message_EventArgs msg = new Message_EventArgs();
        msg.caption = caption;
        msg.text = text;
        // Buttons and icon travel as plain ints, so listeners have to cast them back to their enum
        // types.
        msg.buttons = (int)buttons;
        msg.msg_icon = (int)icon;
        msg.msg_time = Timer;
        msg.msg_chuck = Chuck;

        // The event is raised only when at least one listener is attached.
        if (buildMessageNotified != null) { buildMessageNotified(this, msg); }
      }



      // for RouteControl screen
      public event EventHandler<RunInfo_EventArgs> Run_Info_message_Notified
      {
        // Delegate.Combine and Delegate.Remove return a new delegate, so the field is reassigned
        // each time. Removing the last handler leaves runInfoNotified null.
        add { runInfoNotified = (EventHandler<RunInfo_EventArgs>)Delegate.Combine(runInfoNotified, value); }
        remove { runInfoNotified = (EventHandler<RunInfo_EventArgs>)Delegate.Remove(runInfoNotified, value); }
      }

      // Function that does the real update message forwarding service.
      public void Run_Info_message(double Xpos, double Ypos, bool PenDown)
      {
        RunInfo_EventArgs msg = new RunInfo_EventArgs();
        msg.Total = Globals.ToolUsage;
        msg.Xpos = Xpos;
        msg.Ypos = Ypos;
        msg.PenDown = PenDown;
        // No null check here. A null runInfoNotified, or a listener whose form has closed, throws inside this
        // try and the exception is swallowed, so a position update never stops the caller.
        try
        {
          runInfoNotified(this, msg);
        }
        catch (Exception)
        {
          //control Form is closed
        }
      }

      public event EventHandler<Camera_EventArgs> Camera_message_Notified
      {
        add { cameraNotified = (EventHandler<Camera_EventArgs>)Delegate.Combine(cameraNotified, value); }
        remove { cameraNotified = (EventHandler<Camera_EventArgs>)Delegate.Remove(cameraNotified, value); }
      }

      public byte[] imgToByteArray(Image img)
      {
        MemoryStream ms = null;
        byte[] data = null;
        try
        {
          using (ms = new MemoryStream())
          {
            // Saving in img.RawFormat keeps the image's own encoding. img must not be null.
            img.Save(ms, img.RawFormat);
            data = ms.ToArray();
          }
          return data;
        }
        finally
        {
          // The using block has already disposed ms, and disposing a MemoryStream a second time
          // has no effect.
          if (ms != null)
            ms.Dispose();
        }
      }

      public void Camera_message(Image  img)
      {
        Camera_EventArgs msg = new Camera_EventArgs();

        // The image is converted to bytes even when no listener is attached.
        byte[] data = imgToByteArray(img);
        msg.Image = data;        
        if (cameraNotified != null)
        {
          try
          {
            // A failing or closed listener is ignored here as well, so camera frames never throw
            // into the caller.
            cameraNotified(this, msg);
          }
          catch (Exception)
          {
            //control Form is closed
          }
        }
      }


      // WiFi TX action data event - enums not useable via service message
      public bool WiFi_TX_Action_Data(int cmd,string msgBoxReply, double Xpos, double Ypos, double Zpos,
                          int SliderValue, int Stepsize, int TabIndex)
      {
        // This fills the shared static Form1.arp in place, so each call overwrites the previous
        // values. Form1.arp must not be null.
        WiFi_TX_Action_EventArgs msg = Form1.arp;
        msg.Command = cmd;
        msg.MsgboxReply = msgBoxReply;
        msg.Xpos = Xpos;
        msg.Ypos = Ypos;
        msg.Zpos = Zpos;
        msg.SliderValue = SliderValue;
        msg.Stepsize = Stepsize;
        msg.TabIndex = TabIndex;

        return false;
      }

      // WiFi / SharpPipes
      public string GetInfoText() 
      {
        // This is UTC time, formatted with the current culture's default pattern.
        DateTime dateTime = DateTime.UtcNow;
        return dateTime.ToString();
      }
    }
    #endregion

    #region Do not remove ! FeatureChecker
    /// <summary>
    /// The values are fixed numbers starting at 1. Keep them unchanged, or anything stored or
    /// compared by number will name a different feature.
    /// </summary>
    public enum MyFeatures
	  {
			RouteProStandard	=1,
			LanguageModule		=2,
			LaserPro			  =3,
			DispPro			    =4,
			PCBcalibrate		  =5,
			Manufacturer		  =6,
			Dealer				    =7,
			RoutePro3000Extra	=8,
			QRcode				    =9,
			API					      =10,
			Scripting			    =11,
			Wifi				      =12,
			Documentation		  =13,
			Inspection			  =14,
      MultipleLicense   = 15,
      BarcodeSpecial    = 16,
  }
    #endregion
    #region delegates
    private delegate void LineInvoker();
    private delegate int MemoryToken(object sender, EventArgs e, C1.Win.C1FlexGrid.C1FlexGrid Tool, int t, bool laser, bool mode, bool buffer_handling);

    private delegate int TreeNodeInfo(object sender, EventArgs e, C1.Win.C1FlexGrid.C1FlexGrid Tool, int t, bool mode, bool buffer_handling);
    private delegate void ConfigProvider();
    private delegate void AspectDesigner(bool enable); //delegate for frameWorkForm form.. stopping Line
    private delegate void ConditionConverter(bool status);  
    private delegate void DomainQueue(bool status);
    private delegate void StoreProvider();
    private delegate void MenuService(object sender, EventArgs e);

    /// <summary>
    /// Options takes the same arguments as Dialog_message but returns a string. ActivatorStream
    /// matches the NewMsgBox overload without buttons and chuck flag.
    /// </summary>
    private delegate string ActivatorStream(string text, string caption,
        MessageBoxExIcon icon, int Timer, bool WiFi);
    private delegate string Options(string text, string caption,
        MessageBoxButtons buttons, MessageBoxExIcon icon,
        int Timer, bool Chuck, bool WiFi);
    #endregion

  }
}
