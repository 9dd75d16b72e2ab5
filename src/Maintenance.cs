/*
 * Runs a timed, repeating request from a dockable tool window. SendIP_Click turns the three
 * numeric boxes into a timer interval, a one-byte command and a step count, then calls TestStep.
 * Each timer tick calls TestStep again until the count reaches zero, and DelLog_Click cancels a
 * run early. SE.TestMode and the SendIP button's enabled state mark whether a run is active.
 */
using System;
using System.Windows.Forms;
using DockFloat.Docking;

namespace RoutePro3000
{
  public class Maintenance : DockContent
  {
    private System.ComponentModel.IContainer components;
    private C1.Win.C1SuperTooltip.C1SuperTooltip c1SuperTooltip1;
    private SaveFileDialog saveFileDialog1;
    private Label label4;
    private Label lb_sessionSet;
    private Label label6;
    private Label label10;
    private Label label12;
    private NumericUpDown num_ImageCenterX;
    private NumericUpDown num_ImageCenterY;
    private NumericUpDown num_PhysicsCenterY;
    private Button SendIP;
    private GroupBox groupBox2;
    public Timer timer1;
    private ProgressBar bar;
    private GroupBox groupBox3;
    private Button DelLog;
    /// <summary>
    /// Steps still to run. It is loaded from num_ImageCenterY and decremented once per TestStep.
    /// </summary>
    private int FID;
    public Maintenance()
    {
      InitializeComponent();
    }

    /// <summary>
    ///   清理所有正在使用的资源。
    /// </summary>
    /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
    protected override void Dispose(bool disposing)
    {
      try
      {
        if (disposing)
        {
          if (components != null)
          {
            components.Dispose();
          }
        }
        base.Dispose(disposing);
      }
      catch (Exception ex)
      {
        ex.DoCatch(this, disposing);
        throw;
      }
    }

    private void InitializeComponent()
    {
      try
      {
        this.components = new System.ComponentModel.Container();
        this.c1SuperTooltip1 = new C1.Win.C1SuperTooltip.C1SuperTooltip(this.components);
        this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
        this.label4 = new System.Windows.Forms.Label();
        this.lb_sessionSet = new System.Windows.Forms.Label();
        this.label6 = new System.Windows.Forms.Label();
        this.label10 = new System.Windows.Forms.Label();
        this.label12 = new System.Windows.Forms.Label();
        this.num_ImageCenterX = new System.Windows.Forms.NumericUpDown();
        this.num_ImageCenterY = new System.Windows.Forms.NumericUpDown();
        this.num_PhysicsCenterY = new System.Windows.Forms.NumericUpDown();
        this.SendIP = new System.Windows.Forms.Button();
        this.groupBox2 = new System.Windows.Forms.GroupBox();
        this.timer1 = new System.Windows.Forms.Timer(this.components);
        this.bar = new System.Windows.Forms.ProgressBar();
        this.groupBox3 = new System.Windows.Forms.GroupBox();
        this.DelLog = new System.Windows.Forms.Button();
        ((System.ComponentModel.ISupportInitialize)(this.num_ImageCenterX)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.num_ImageCenterY)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.num_PhysicsCenterY)).BeginInit();
        this.groupBox2.SuspendLayout();
        this.groupBox3.SuspendLayout();
        this.SuspendLayout();
        // 
        // c1SuperTooltip1
        // 
        this.c1SuperTooltip1.Font = new System.Drawing.Font("Tahoma", 8F);
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Location = new System.Drawing.Point(6, 20);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(179, 12);
        this.label4.TabIndex = 3;
        this.label4.Text = "配置文件保存的目录";
        // 
        // lb_sessionSet
        // 
        this.lb_sessionSet.AutoSize = true;
        this.lb_sessionSet.Location = new System.Drawing.Point(6, 63);
        this.lb_sessionSet.Name = "lb_sessionSet";
        this.lb_sessionSet.Size = new System.Drawing.Size(179, 12);
        this.lb_sessionSet.TabIndex = 5;
        this.lb_sessionSet.Text = "Session设置文件保存的目录";
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.Location = new System.Drawing.Point(6, 106);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(179, 12);
        this.label6.TabIndex = 7;
        this.label6.Text = "压力数据保存的目录";
        // 
        // label10
        // 
        this.label10.AutoSize = true;
        this.label10.Location = new System.Drawing.Point(6, 150);
        this.label10.Name = "label10";
        this.label10.Size = new System.Drawing.Size(179, 12);
        this.label10.TabIndex = 13;
        this.label10.Text = "FTP服务器IP";
        // 
        // label12
        // 
        this.label12.AutoSize = true;
        this.label12.Location = new System.Drawing.Point(6, 257);
        this.label12.Name = "label12";
        this.label12.Size = new System.Drawing.Size(179, 12);
        this.label12.TabIndex = 29;
        this.label12.Text = "图像中心X偏差(±10)";
        // 
        // num_ImageCenterX
        // 
        this.num_ImageCenterX.Hexadecimal = true;
        this.num_ImageCenterX.Location = new System.Drawing.Point(6, 181);
        this.num_ImageCenterX.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
        this.num_ImageCenterX.Name = "num_ImageCenterX";
        this.num_ImageCenterX.Size = new System.Drawing.Size(179, 21);
        this.num_ImageCenterX.TabIndex = 30;
        this.num_ImageCenterX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // num_ImageCenterY
        // 
        this.num_ImageCenterY.Location = new System.Drawing.Point(6, 224);
        this.num_ImageCenterY.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
        this.num_ImageCenterY.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.num_ImageCenterY.Name = "num_ImageCenterY";
        this.num_ImageCenterY.Size = new System.Drawing.Size(179, 21);
        this.num_ImageCenterY.TabIndex = 31;
        this.num_ImageCenterY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.num_ImageCenterY.Value = new decimal(new int[] {
            19,
            0,
            0,
            0});
        this.num_ImageCenterY.ValueChanged += new System.EventHandler(this.num_ImageCenterY_ValueChanged);
        // 
        // num_PhysicsCenterY
        // 
        this.num_PhysicsCenterY.Location = new System.Drawing.Point(6, 272);
        this.num_PhysicsCenterY.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
        this.num_PhysicsCenterY.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.num_PhysicsCenterY.Name = "num_PhysicsCenterY";
        this.num_PhysicsCenterY.Size = new System.Drawing.Size(179, 21);
        this.num_PhysicsCenterY.TabIndex = 34;
        this.num_PhysicsCenterY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.num_PhysicsCenterY.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
        // 
        // timer1
        // 
        this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
        // 
        // SendIP
        // 
        this.SendIP.Location = new System.Drawing.Point(6, 20);
        this.SendIP.Name = "SendIP";
        this.SendIP.Size = new System.Drawing.Size(179, 23);
        this.SendIP.TabIndex = 38;
        this.SendIP.Text = "向GS1000发FTP地址";
        this.SendIP.UseVisualStyleBackColor = true;
        this.SendIP.Click += new System.EventHandler(this.SendIP_Click);
        // 
        // groupBox2
        // 
        this.groupBox2.Controls.Add(this.num_ImageCenterX);
        this.groupBox2.Controls.Add(this.label4);
        this.groupBox2.Controls.Add(this.num_PhysicsCenterY);
        this.groupBox2.Controls.Add(this.lb_sessionSet);
        this.groupBox2.Controls.Add(this.num_ImageCenterY);
        this.groupBox2.Controls.Add(this.label6);
        this.groupBox2.Controls.Add(this.label12);
        this.groupBox2.Controls.Add(this.label10);
        this.groupBox2.Location = new System.Drawing.Point(4, 4);
        this.groupBox2.Name = "groupBox2";
        this.groupBox2.Size = new System.Drawing.Size(191, 303);
        this.groupBox2.TabIndex = 39;
        this.groupBox2.TabStop = false;
        this.groupBox2.Text = "GS1000FTP端口管理";
        // 
        // bar
        // 
        this.bar.Location = new System.Drawing.Point(6, 49);
        this.bar.Maximum = 19;
        this.bar.Name = "bar";
        this.bar.Size = new System.Drawing.Size(179, 23);
        this.bar.Step = 1;
        this.bar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
        this.bar.TabIndex = 41;
        // 
        // groupBox3
        // 
        this.groupBox3.Controls.Add(this.DelLog);
        this.groupBox3.Controls.Add(this.bar);
        this.groupBox3.Controls.Add(this.SendIP);
        this.groupBox3.Location = new System.Drawing.Point(4, 313);
        this.groupBox3.Name = "groupBox3";
        this.groupBox3.Size = new System.Drawing.Size(191, 110);
        this.groupBox3.TabIndex = 42;
        this.groupBox3.TabStop = false;
        this.groupBox3.Text = "日志管理";
        // 
        // DelLog
        // 
        this.DelLog.Location = new System.Drawing.Point(6, 78);
        this.DelLog.Name = "DelLog";
        this.DelLog.Size = new System.Drawing.Size(179, 23);
        this.DelLog.TabIndex = 38;
        this.DelLog.Text = "删除日志文件";
        this.DelLog.UseVisualStyleBackColor = true;
        this.DelLog.Click += new System.EventHandler(this.DelLog_Click);
        // 
        // Maintenance
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
        this.ClientSize = new System.Drawing.Size(201, 474);
        this.CloseButton = false;
        this.CloseButtonVisible = false;
        this.Controls.Add(this.groupBox3);
        this.Controls.Add(this.groupBox2);
        this.DockAreas = ((((DockFloat.Docking.DockAreas.Float | DockFloat.Docking.DockAreas.DockLeft)
            | DockFloat.Docking.DockAreas.DockRight)));
        this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
        this.HideOnClose = true;
        this.Name = "Maintenance";
        this.ShowIcon = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.TabText = "程序维护";
        this.Text = "维护管理";
        this.Load += new System.EventHandler(this.Maintenance_Load);
        ((System.ComponentModel.ISupportInitialize)(this.num_ImageCenterX)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.num_ImageCenterY)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.num_PhysicsCenterY)).EndInit();
        this.groupBox2.ResumeLayout(false);
        this.groupBox2.PerformLayout();
        this.groupBox3.ResumeLayout(false);
        this.ResumeLayout(false);

      }
      catch (Exception ex)
      {
        ex.DoCatch(this);
        throw;
      }
    }

    private void Maintenance_Load(object sender, EventArgs e)
    {
      try
      {
        timer1.Enabled = false;
        SE.TestMode = false;
        SendIP.Enabled = true;
      }
      catch (Exception ex)
      {
        ex.DoCatch(this, sender, e);
        throw;
      }
    }

    private void SendIP_Click(object sender, EventArgs e)
    {
      try
      {
        // Interval is in milliseconds, and the box's minimum of 1 keeps it positive; with the
        // defaults, steps run 100 ms apart.
        timer1.Interval = (int)num_PhysicsCenterY.Value;
        // The box is hexadecimal with a range of 0–255, so the cast to byte never truncates.
        SE.CCDTestCmd = (byte)num_ImageCenterX.Value;
        SE.TestMode = true;
        // With the default of 19 this gives 19 steps, matching bar.Maximum, so the bar fills
        // exactly on the last step.
        FID = (int)num_ImageCenterY.Value;
        bar.Value = 0;
        SendIP.Enabled = false;
        TestStep();
      }
      catch (Exception ex)
      {
        ex.DoCatch(this, sender, e);
        throw;
      }
    }

    private void TestStep()
    {
      try
      {
        if (FID > 0)
        {
          FID -= 1;
          bar.PerformStep();
          // CCDdirectTestCmd is the stage that sends SE.CCDTestCmd; like the main window's
          // requests, the entry ends with the queue's separator.
          SE.IntReq = "CCDdirectTestCmd=";
          SE.CmdStageEntry();
          Application.DoEvents();
          // DoEvents can run DelLog_Click, which clears TestMode; checking it here keeps a
          // cancelled run from re-arming the timer.
          if (SE.TestMode)
            timer1.Enabled = true;
          return;
        }
        timer1.Enabled = false;
        SE.TestMode = false;
        SendIP.Enabled = true;
      }
      catch (Exception ex)
      {
        ex.DoCatch(this);
        throw;
      }
    }

    private void timer1_Tick(object sender, EventArgs e)
    {
      try
      {
        // The timer is disabled first so no tick fires while TestStep pumps messages; TestStep
        // re-enables it only if steps remain.
        timer1.Enabled = false;
        TestStep();
      }
      catch (Exception ex)
      {
        ex.DoCatch(this, sender, e);
        throw;
      }
    }

    private void DelLog_Click(object sender, EventArgs e)
    {
      try
      {
        timer1.Enabled = false;
        SE.TestMode = false;
        SendIP.Enabled = true;
        bar.Value = 0;
      }
      catch (Exception ex)
      {
        ex.DoCatch(this, sender, e);
        throw;
      }
    }

    private void num_ImageCenterY_ValueChanged(object sender, EventArgs e)
    {
      try
      {
        // Keeps the bar's range equal to the step count, since each step advances the bar by one.
        bar.Maximum = (int)num_ImageCenterY.Value;
      }
      catch (Exception ex)
      {
        ex.DoCatch(this, sender, e);
        throw;
      }
    }
  }
}
